using System.Collections.Generic;
using MelsaNia;
using UnityEngine;
using Xunit;

/// <summary>Needs the web services stand-in, reached through http_proxy (bash run.sh test).</summary>
public class WebTests : EngineTest
{
    /// <summary>
    /// From the assertions, the service answers with the source text prefixed by "[en] ".
    /// </summary>
    readonly JALVEDORTranslator translator = new JALVEDORTranslator(JALVEDORLanguage.Zh_CN, JALVEDORLanguage.En);

    [Fact]
    public void TranslateMenuItemShowsTheTranslationFromTheService()
    {
        StartSigned();
        Click("语言翻译");
        RunUntilLogged("Toast: 我是谁(zh-CN) -> [en] 我是谁(en)");
    }

    [Fact]
    public void BatchesAreKeyedByPositionAndAFailedTextReachesTheFailureListener()
    {
        new GameObject("IGGSDK").AddComponent<IGGSDK>();
        JALVEDORTranslationSet set = null;
        var texts = new List<JALVEDORTranslationSource> { new JALVEDORTranslationSource("一"), new JALVEDORTranslationSource("二"), new JALVEDORTranslationSource("三") };
        translator.translateTexts(texts, s => set = s);
        // The answer comes over HTTP across several frames, so frames run until it arrives.
        Assert.True(Engine.RunUntil(() => set != null));
        // The results are keyed by each text's position in the input list.
        Assert.Equal("[en] 二", set.getByIndex(1).getText());
        Assert.Equal("[en] 三", set.getByIndex(2).getText());

        JALVEDORException failure = null;
        List<JALVEDORTranslationSource> failed = null;
        // An empty text fails with 5002, and the failure listener receives the failing sources.
        translator.translateTexts(new List<JALVEDORTranslationSource> { new JALVEDORTranslationSource("一"), new JALVEDORTranslationSource("") }, s => set = null, (e, sources) => { failure = e; failed = sources; });
        Assert.True(Engine.RunUntil(() => failure != null));
        Assert.Equal("5002", failure.getCode());
        Assert.Equal("", failed[0].getText());
        // The success listener would null set, so a non-null set shows it was not called before
        // the failure.
        Assert.NotNull(set);

        failure = null;
        // Named sources refuse an empty text with the same code.
        translator.translateNamedTexts(new List<JALVEDORTranslationNamedSource> { new JALVEDORTranslationNamedSource("name", "") }, s => set = null, (e, sources) => failure = e);
        Assert.True(Engine.RunUntil(() => failure != null));
        Assert.Equal("5002", failure.getCode());
    }

    [Fact]
    public void ReportIsAcceptedThroughTheMenuAndRefusedWithoutATarget()
    {
        StartSigned();
        Click("举报玩家");
        RunUntilLogged("Toast: 举报成功");

        IGGInGameReporting.WebRequestReturn refused = null;
        // A refusal arrives with ok true and the error inside the return, so only ok results are
        // kept.
        IGGInGameReporting.shareInstance().ReportComplain("", "test", "content", (ok, ret) => refused = ok ? ret : null);
        Assert.True(Engine.RunUntil(() => refused != null));
        Assert.Equal(5002, refused.error.code);
        Assert.Equal("invalid field: reported", refused.error.message);
    }

    [Fact]
    public void BattleReportDownloadFailsBeforeUploadThenReturnsTheUploadedBytes()
    {
        StartSigned();
        Click("下载战报");
        // Before any upload the download has no URL and fails with 5002.
        Assert.True(Logged("Toast: 战报下载失败:code:5002 message:url is empty"));

        Click("上传战报");
        Click("临时");
        Assert.True(Engine.RunUntil(() => Shows("战报上传完成:http://storage.example/files/1051029902/iggsdkdemofile")));
        Click("");
        Click("下载战报");
        Assert.True(Engine.RunUntil(() => Shows("战报下载完成:测试战报数据:")));

        byte[] bytes = { 0, 1, 2, 250 };
        string saved = null;
        // The upload returns the file URL in data, and the download returns the saved file path.
        IGGStorageService.shareInstance().UploadFile(IGGStorageTime.None, "bytes.bin", (ok, ret) =>
            IGGStorageService.shareInstance().DownloadFile(ret.data, (ok2, ret2) => saved = ret2.data, false), bytes, false);
        Assert.True(Engine.RunUntil(() => saved != null));
        // The bytes include 0 and 250, so the compare shows binary data comes back unchanged.
        Assert.Equal(bytes, System.IO.File.ReadAllBytes(saved));
    }

    [Fact]
    public void PushedEventReachesTheCollectionService()
    {
        StartSigned();
        Click("EC");
        // Only the prefix is matched because the count varies between runs.
        RunUntilLogged("EventCollection push account.init: {\"errcode\":0,\"count\":");
    }
}
