using MelsaNia;
using UnityEngine;
using Xunit;

public class LoginTests : EngineTest
{
    [Fact]
    public void GuestLoginWithoutHookReachesListenerWithTheDeviceSessionOnTheMainThread()
    {
        new GameObject("IGGSDK").AddComponent<IGGSDK>();
        // A null hook sends the guest login straight to the listener.
        JALVEDORLogin.shareInstance().setCheckStateBox(null);
        JALVEDORException exception = null;
        JALVEDORSession session = null;

        JALVEDORLogin.shareInstance().GuestLogin((e, s) => { exception = e; session = s; });
        // The listener must not fire inside GuestLogin; its answer is delivered during the next
        // frame.
        Assert.Null(session);
        Engine.RunFrame();

        Assert.True(exception.isNone());
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, session.getJALVEDORId());
        Assert.Equal(JALVEDORLoginType.GUEST, session.getLoginType());
    }

    [Fact]
    public void InvalidatedSessionAsksToLogInAgainOrOffersTheOtherLogins()
    {
        StartSigned();
        Click("账号失效");
        Assert.True(Shows("账号Session失效，请重新登陆！"));
        // Clearing the log makes the next Logged check see only what the re-login wrote.
        Log.Clear();
        Click("重新登陆");
        Assert.True(Logged("IGGPushNotification initialize:" + JALVEDORDefault.IGGID));
        Assert.False(MsgBoxShown());
        Assert.True(Shows("LoginType:GUEST"));

        Click("账号失效");
        // The other-logins path hides the main panel until a login is confirmed.
        Click("更多登陆");
        Assert.False(Shows("IGGSDK Demo"));
        Click("GameCenter");
        Click("确认");
        Assert.True(Shows("IGGSDK Demo"));
    }
}
