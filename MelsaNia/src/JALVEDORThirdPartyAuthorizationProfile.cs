using UnityEngine;
using LitJson;

/**
 第三方平台授权实体类
 */
public class JALVEDORThirdPartyAuthorizationProfile : JALVEDORObject {
    private string mPlatform = "None";
    private string mToken = "";

    /**
 第三方平台类型
 枚举类型见附录
 */
    public void setPlatform(string platform) {
        mPlatform = platform;
    }

    public string getPlatform() {
        return mPlatform;
    }

    /**
    授权凭证
    */
    public void setToken(string token) {
        mToken = token;
    }

    public string getToken() {
        return mToken;
    }

    /**
 序列化成字符串
 */
    public override string ToString() {
        // Prints the token in full, so logging this object writes the credential.
        return string.Format("platform:{0} token:{1}", getPlatform(), getToken());
    }
}
