using UnityEngine;

/// <summary>
/// 推送注册: 登录成功后以当前账号重新注册
/// </summary>
public class IGGPushNotification : JALVEDORObject {
    private static IGGPushNotification _instance = null;
    private string mRegisteredId = null;

    public static IGGPushNotification shareInstance() {
        if (_instance == null) {
            _instance = new IGGPushNotification();
        }
        return _instance;
    }

    public void initialize() {
        // The account is read at call time, so this must run again after each login to register
        // the new one.
        mRegisteredId = JALVEDORSession.currentSession.getJALVEDORId();
        Debug.LogFormat("IGGPushNotification initialize:{0} game:{1}", mRegisteredId, IGGSDK.shareInstance().getGameId());
    }

    public void uninitialize() {
        // Only forgets the account id. Nothing else is undone.
        mRegisteredId = null;
    }
}
