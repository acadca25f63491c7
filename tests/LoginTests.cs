using MelsaNia;
using UnityEngine;
using Xunit;

public class LoginTests : EngineTest
{
    [Fact]
    public void GuestLoginWithoutHookReachesListenerWithTheDeviceSessionOnTheMainThread()
    {
        new GameObject("IGGSDK").AddComponent<IGGSDK>();
        JALVEDORLogin.shareInstance().setCheckStateBox(null);
        JALVEDORException exception = null;
        JALVEDORSession session = null;

        JALVEDORLogin.shareInstance().GuestLogin((e, s) => { exception = e; session = s; });
        Assert.Null(session);
        Engine.RunFrame();

        Assert.True(exception.isNone());
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, session.getJALVEDORId());
        Assert.Equal(JALVEDORLoginType.GUEST, session.getLoginType());
    }
}
