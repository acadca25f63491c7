using System.IO;
using System.Threading;
using MelsaNia;
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
    [Fact]
    public void SwitchingGameTwiceWrapsToTheFirstGame()
    {
        StartSigned();
        Assert.True(Shows("GameID:1051029902"));
        // Each click moves to the next game ID, and the second click wraps back to the first.
        Click("切换语言");
        Assert.True(Shows("GameID:1051019902"));
        Click("切换语言");
        Assert.True(Shows("GameID:1051029902"));
    }

    [Fact]
    public void SupportPagesCarryTheGameAndTheSessionId()
    {
        StartSigned();
        Click("普通客服");
        // The support URL must carry both the current game ID and the session's IGGID.
        Assert.True(Logged("OpenURL: http://livechat.example/chat.php?g_id=1051029902&iggid=" + JALVEDORDefault.IGGID));
    }

    [Fact]
    public void RatingDisabledByDefaultGivesItsToast()
    {
        StartSigned();
        Click("评分(运营设置)");
        Assert.True(Logged("Toast: 评星关闭状态（通知运营打开）"));
    }

    [Fact]
    public void MinimizedRatingGoesToRating()
    {
        StartSigned();
        // The mode is set after start so it applies to the next rating click.
        JALVEDORDefault.AppRatingMode = JALVEDORAppRatingMode.Minimized;
        Click("评分(运营设置)");
        Assert.True(Logged("OnMinimizedAppRating"));
        Assert.True(Logged("OpenURL: http://store.example/review?g_id=1051029902"));
    }

    [Fact]
    public void StandardRatingLikesOrTakesBuiltInFeedback()
    {
        StartSigned();
        JALVEDORDefault.AppRatingMode = JALVEDORAppRatingMode.Standard;
        Click("评分(运营设置)");
        // The liked path ends at the same store review page as the minimized mode.
        Click("喜歡");
        Click("前往評分");
        Assert.True(Logged("OpenURL: http://store.example/review?g_id=1051029902"));

        Click("评分(运营设置)");
        // The disliked path sends built-in feedback with fixed star, content and category values.
        Click("不喜歡");
        Click("内置建议");
        Assert.True(Logged("IGGAppRating feedback:star:5 content:test category:1"));
        Assert.True(Logged("Toast: 内置建议完成"));
    }

    [Fact]
    public void ADroppedScreenshotIsOfferedForSharing()
    {
        StartSigned();
        // A fresh GUID keeps this file distinct from any screenshot left by an earlier run.
        string shot = Path.Combine(ScreenShotManager.screenshotsPath, "shot" + System.Guid.NewGuid().ToString("N") + ".png");
        File.WriteAllBytes(shot, new byte[] { 137, 80, 78, 71 });
        // The file is noticed over later frames, not on the write, so frames run until the box
        // appears.
        Assert.True(Engine.RunUntil(MsgBoxShown));
        Assert.True(Shows(shot));
        Click("分享");
        Assert.True(Logged("Toast: Share Successed"));
    }

    [Fact]
    public void BackOnTheFirstPanelLeavesNoPanelToReturnTo()
    {
        StartSigned();
        Click("返回");
        Assert.False(Shows("IGGSDK Demo"));

        // The panel is built on the next frame, so one frame runs before its back button is
        // clicked.
        IGGSDKAccountInfoUI.ShowUI();
        Engine.RunFrame();
        Click("返回");
        Assert.False(Shows("IGGSDK Demo"));
    }

    [Fact]
    public void ThreadedTaskWaitResumesTheCoroutineAfterTheAction()
    {
        var release = new ManualResetEventSlim();
        bool resumed = false;
        System.Collections.IEnumerator Routine()
        {
            // The action blocks on another thread until release is set.
            yield return new JALVEDORWaitForThreadedTask(() => release.Wait());
            resumed = true;
        }
        new GameObject("Runner").AddComponent<IGGSDK>().StartCoroutine(Routine());
        // Two frames with the action still blocked show the coroutine does not resume early.
        Engine.RunFrame();
        Engine.RunFrame();
        Assert.False(resumed);

        release.Set();
        Assert.True(Engine.RunUntil(() => resumed));

        resumed = false;
        System.Collections.IEnumerator Failing()
        {
            // A throwing action must still resume the coroutine, and its message must reach the
            // log.
            yield return new JALVEDORWaitForThreadedTask(() => throw new IOException("task failed"));
            resumed = true;
        }
        new GameObject("Runner").AddComponent<IGGSDK>().StartCoroutine(Failing());
        Assert.True(Engine.RunUntil(() => resumed));
        Assert.True(Logged("task failed"));
    }
}
