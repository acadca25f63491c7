using System.Reflection;
using MelsaNia;
using Xunit;

public class AccountTests : EngineTest
{
    void OpenSwitchPanel()
    {
        StartSigned();
        Click("账户中心");
        Click("切换账号");
        // The switch panel replaces the main menu, so the demo title is gone.
        Assert.False(Shows("IGGSDK Demo"));
    }

    [Theory]
    [InlineData("设备(游客)")]
    [InlineData("GameCenter")]
    [InlineData("通行证")]
    [InlineData("Google Play")]
    public void EachSwitchCreatesTheAccountOnceConfirmedAndShowsTheMainMenu(string button)
    {
        OpenSwitchPanel();
        Click(button);
        // A switch to an account with no IGG ID asks before creating one. Cancelling leaves the
        // switch panel open.
        Assert.True(Shows("没有绑定过IGGID 要以全新IGG ID进入游戏吗？"));
        Click("取消");
        Assert.False(Shows("IGGSDK Demo"));

        Click(button);
        Click("确认");
        Assert.True(Shows("IGGSDK Demo"));
        Assert.True(Shows("LoginType:GUEST"));
    }

    [Fact]
    public void BoundAccountsAskToChangeAndTheSameGuestAccountIsRefused()
    {
        OpenSwitchPanel();
        // With a bound account, the GameCenter switch asks to change account instead of creating
        // one.
        JALVEDORDefault.EmailHasBound = true;

        Click("设备(游客)");
        Assert.True(Logged("Toast: 已经是当前账号，无需切换"));
        // Refusing the same guest account only raises a toast, with no message box.
        Assert.False(MsgBoxShown());

        Click("GameCenter");
        Assert.True(Shows("是否以IGGID " + JALVEDORDefault.IGGID + " 进入游戏吗？"));
        Click("确认");
        Assert.True(Shows("IGGSDK Demo"));

        // The switch panel closed itself: Back on the menu does not reopen it.
        Click("返回");
        Assert.False(Shows("切换账号"));
    }

    [Fact]
    public void GooglePlayTokenFailureIsReported()
    {
        OpenSwitchPanel();
        // An empty token makes the token fetch fail.
        JALVEDORDefault.GoogleplayToken = "";
        Click("Google Play");
        Assert.True(Logged("Toast: 获取Token失败，请重新登陆！"));
        Assert.False(MsgBoxShown());
    }

    [Fact]
    public void AccountCentreShowsTheSessionAndEachBindSucceeds()
    {
        StartSigned();
        Click("账户中心");
        Assert.True(Shows("IGGID:" + JALVEDORDefault.IGGID));
        Assert.True(Shows("LoginType:GUEST"));
        Assert.True(Shows("已绑定(当前设备)"));
        // The account centre has no Google Play entry, so that bind is called directly below.
        Assert.False(Shows("Google Play:"));

        Click("绑定GameCenter");
        Assert.True(Logged("Toast: 绑定成功!"));
        Log.Clear();
        Click("绑定通行证");
        Assert.True(Logged("Toast: 绑定成功!"));

        string bound = null;
        JALVEDORLogin.shareInstance().BindToGooglePlay((e, iggid) => bound = e.isNone() ? iggid : null);
        Assert.Equal(JALVEDORDefault.IGGID, bound);
    }

    [Fact]
    public void BindErrorsGiveTheAlreadyBoundBoxOrTheirToast()
    {
        StartSigned();
        Click("账户中心");
        // OnBindFinished is private, so it is fed chosen error codes through reflection. 111201
        // gives the already-bound box with the returned IGG ID, and 111405 gives a toast.
        MethodInfo onBindFinished = typeof(IGGSDKAccountInfoUI).GetMethod("OnBindFinished", BindingFlags.Instance | BindingFlags.NonPublic);
        object panel = IGGSDKAccountInfoUI.self;

        onBindFinished.Invoke(panel, new object[] { new JALVEDORException("111201", "bound"), "42" });
        Assert.True(Shows("绑定失败。改账号在游戏内已经绑定了IGG ID：42"));
        // Closing the box first keeps it from covering the next check.
        Click("确认");

        onBindFinished.Invoke(panel, new object[] { new JALVEDORException("111405", "cancelled"), "" });
        Assert.True(Logged("Toast: 多次取消登陆，需要到账号中心去登陆GameCenter！"));
    }
}
