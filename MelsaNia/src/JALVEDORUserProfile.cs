using System.Collections.Generic;

/**
 用户账号信息实体类, 取自当前登录会话
 */
public class JALVEDORUserProfile : JALVEDORObject {
    private JALVEDORSession mSession = JALVEDORSession.currentSession;
    private List<JALVEDORUserBindingProfile> mBindingProfiles = new List<JALVEDORUserBindingProfile>();

    public string getIGGID() {
        return mSession.getJALVEDORId();
    }

    public string getLoginType() {
        return mSession.getLoginType().ToString();
    }

    public MelsaNia.JALVEDORLoginType getLoginTypeEnum() {
        return mSession.getLoginType();
    }

    public List<JALVEDORUserBindingProfile> getBindingProfiles() {
        return mBindingProfiles;
    }

    /// <summary>
    /// 该平台的绑定信息, 没有时返回null
    /// </summary>
    public JALVEDORUserBindingProfile getBindingProfile(MelsaNia.JALVEDORLoginType type) {
        return mBindingProfiles.Find(p => p.getTypeEnum() == type);
    }

    /// <summary>
    /// 游客账号登录的即是当前设备
    /// </summary>
    public MelsaNia.GuestBindState getDeviceBindState() {
        return getLoginTypeEnum() == MelsaNia.JALVEDORLoginType.GUEST ? MelsaNia.GuestBindState.BIND_CURRENT_DEVICE : MelsaNia.GuestBindState.NONE;
    }

    public override bool isNull() {
        return string.IsNullOrEmpty(getIGGID());
    }
}
