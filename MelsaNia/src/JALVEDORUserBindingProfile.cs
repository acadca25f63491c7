/*
 * Describes one platform binding of a user through four getters: type, bound flag, display name
 * and key. getTypeEnum maps the type string to a login-type enum through a chain of string
 * comparisons. ToString formats the same four getter values.
 */
using UnityEngine;
using LitJson;

/**
 账户绑定平台信息实体类
 */
public class JALVEDORUserBindingProfile : JALVEDORObject {

    /**
  字符串类型的平台标识
  此处枚举描述中也有相应的类型说明，可参见附录。
 */
    public string getType() {
        // Fixed value; getTypeEnum compares this string against the platform constants.
        return "NONE";
    }
    /**
   布尔类型标识用户是否绑定过该平台到 JALVEDOR 账号
 */
    public bool isHasBound() {
        return false;
    }
    /**
    平台公开名称
    不同平台方法名称 简单描述返回的示例
    guest 返回Guest Account 游客登录
    iggid 返回IGG ID
    facebook 返回Facebook名称
    google play   返回Google账户姓名
    wechat 返回微信名称
    vk 返回VK账户名称
    twitter 返回Twitter昵称
    amazon 返回Amazon账户昵称
    phone 返回缺失手机号
    line 返回line名称
   instagram 返回instagram账户昵称
    */
    public string getDisplayName() {
        return "";
    }

    /**
 用户标识
 用户账户唯一ID。
 */
    public string getKey() {
        return "";
    }

    /**
返回当前平台账户对应的枚举IGGLoginType类型
可参考getLoginType 说明
*/
    public MelsaNia.JALVEDORLoginType getTypeEnum() {

        // The type is read once and then compared with ==, which for C# strings is ordinal value
        // equality, so case must match exactly.
        string type = getType();
        // The first matching constant wins. If two platform constants had the same value, the
        // later branch could never be reached.
        if (type == MelsaNia.ThirdAccountPlatformType.GUEST) {
            return MelsaNia.JALVEDORLoginType.GUEST;
        } else if (type == MelsaNia.ThirdAccountPlatformType.GOOGLE_PLAY) {
            return MelsaNia.JALVEDORLoginType.GOOGLE_PLAY;
        } else if (type == MelsaNia.ThirdAccountPlatformType.JALVEDOR) {
            return MelsaNia.JALVEDORLoginType.JALVEDOR;
        } else if (type == MelsaNia.ThirdAccountPlatformType.EMAIL) {
            return MelsaNia.JALVEDORLoginType.Email;
        } else if (type == MelsaNia.ThirdAccountPlatformType.FACEBOOK) {
            return MelsaNia.JALVEDORLoginType.FACEBOOK;
        } else if (type == MelsaNia.ThirdAccountPlatformType.PHONE_NO) {
            return MelsaNia.JALVEDORLoginType.PHONE_NO;
        } else if (type == MelsaNia.ThirdAccountPlatformType.WECHAT) {
            return MelsaNia.JALVEDORLoginType.WECHAT;
        } else if (type == MelsaNia.ThirdAccountPlatformType.AMAZON) {
            return MelsaNia.JALVEDORLoginType.AMAZON;
        } else if (type == MelsaNia.ThirdAccountPlatformType.VK) {
            return MelsaNia.JALVEDORLoginType.VK;
        } else if (type == MelsaNia.ThirdAccountPlatformType.TWITTER) {
            return MelsaNia.JALVEDORLoginType.TWITTER;
        } else if (type == MelsaNia.ThirdAccountPlatformType.LINE) {
            return MelsaNia.JALVEDORLoginType.LINE;
        } else if (type == MelsaNia.ThirdAccountPlatformType.INSTAGRAM) {
            return MelsaNia.JALVEDORLoginType.INSTAGRAM;
        } else if (type == MelsaNia.ThirdAccountPlatformType.IGGACCOUNT) {
            // The IGGACCOUNT platform maps to JALVEDOR_PASSPORT, not to JALVEDOR.
            return MelsaNia.JALVEDORLoginType.JALVEDOR_PASSPORT;
        } else if (type == MelsaNia.ThirdAccountPlatformType.GAMECENTER) {
            return MelsaNia.JALVEDORLoginType.GAMECENTER;
        } else {
            // Any string that matches none of the constants falls back to NONE.
            return MelsaNia.JALVEDORLoginType.NONE;
        }
    }
    /**
 序列化为字符串
 */
    public override string ToString() {
        // With the current getters this yields "type:NONE name: bind:False key:"; a bool formats
        // as False or True.
        return string.Format("type:{0} name:{1} bind:{2} key:{3}", getType(), getDisplayName(), isHasBound(), getKey());
    }
}
