using UnityEngine;
using Xunit;

public class StartTests : EngineTest
{
    [Fact]
    public void StartShowsAgreementsThenTheMainMenuOnceSigned()
    {
        // A new account has signed nothing, so the agreement box must come first.
        NewAccount();
        StartDemo();
        Assert.True(MsgBoxShown());
        Assert.True(Shows("系统协议"));
        // The main menu stays hidden until the agreement is signed.
        Assert.False(Shows("LoginType:"));

        Click("同意并签署");

        Assert.True(Shows("IGGID:" + MelsaNia.JALVEDORDefault.IGGID + " GameID:1051029902"));
        Assert.True(Shows("LoginType:GUEST"));
        Assert.True(Shows("账户中心") && Shows("EC"));
        Assert.False(MsgBoxShown());

        // After a restart the signature is kept, so no box appears again.
        Engine.Reset();
        StartDemo();
        Assert.False(MsgBoxShown());
        Assert.True(Shows("LoginType:GUEST"));
    }

    [Fact]
    public void AgreementListAndTerminationMakeTheNextLoginAskAgain()
    {
        NewAccount();
        StartDemo();
        Click("同意并签署");

        Click("协议列表");
        Assert.True(Logged("Toast: [1] 系统协议(Terms of Service) v1.0[2] 隐私政策(Privacy Policy) v1.0"));

        Click("终止协议(CN)");
        Assert.True(MsgBoxShown());
        Click("终止");
        Assert.True(Logged("Toast: agreement terrminate success"));

        // After termination the next start asks again and lists both agreements.
        Engine.Reset();
        StartDemo();
        Assert.True(MsgBoxShown());
        Assert.True(Shows("系统协议、隐私政策"));
    }

    [Fact]
    public void InitializeWithoutGameConfigTakesTheFailurePath()
    {
        IGGSDK sdk = new GameObject("IGGSDK").AddComponent<IGGSDK>();
        bool loaded = false;
        IGGPrimaryAppConfigBackup backup = null;

        // The failure listener gets a backup object that reports isNull, not a C# null.
        sdk.initialize("server_config", (config, time) => loaded = true, (b, time) => backup = b);
        Engine.RunFrame();

        Assert.False(loaded);
        Assert.True(backup.isNull());
    }
}
