using UnityEngine;
using System.Text;
using System.Runtime.InteropServices;
using LitJson;

public class JALVEDORSession : JALVEDORObject {

    /// <summary>
    /// Not cached: each read returns a new session built from defaults, so identity comparisons
    /// never match.
    /// </summary>
    public static JALVEDORSession currentSession {
        get {
            return new JALVEDORSession();
        }
    }

    /**
  接口功能：清理本地与鉴权相关登录信息
  该接口直接清理
 */
    [DllImport("__Internal")]
    private static extern void JALVEDORSession_invalidateCurrentSession();
    /// <summary>
    /// 本机没有原生SDK, 不调用上面的导入: 清掉登录替身(JALVEDORDefault)给出的访问密钥,
    /// 并在主线程把失效的会话交给账号管理代理(若已设置)。
    /// </summary>
    public static void invalidateCurrentSession() {
        JALVEDORSession expiredSession = currentSession;
        MelsaNia.JALVEDORDefault.Token = "";
        JALVEDORAccountManagementGuideline.JALVEDORAccountManagementGuidelineDelegate.Listener listener = JALVEDORAccountManagementGuideline.shareInstance().mDelegate;
        if (listener != null) {
            IGGSDK.shareInstance().RunInMainThread(delegate() {
                listener(expiredSession);
            });
        }
    }
    /// <summary>
    /// 获取用户访问密钥
    /// </summary>
    /// <returns>用户访问密钥</returns>
    public string getAccesskey() {
        return MelsaNia.JALVEDORDefault.Token;
    }

    /// <summary>
    /// Gets the user login Bind JALVEDOR
    /// </summary>
    /// <returns>true绑定IGGState, false否</returns>
    public bool isHasBind() {
        return false;
    }

    /// <summary>
    /// 本登录会话是否是合法并且可用
    /// <ul> 
    /// <li>除非调用接口invalidateCurrentSession判断为false时需要重新进行登录流程，
    /// 否则每次拉起游戏的时候都应该调用该接口，预加载并检查登录会话。</li>
    /// </ul> 
    /// </summary>
    /// <returns>True:合法可用  False:非法不可用</returns>
    public bool isValid() {
        return true;
    }

    /// <summary>
    /// Gets the login type.
    /// </summary>
    /// <returns>登录类型枚举 详情见参照附录中账户类型定义</returns>
    public MelsaNia.JALVEDORLoginType getLoginType() {
        return MelsaNia.JALVEDORDefault.LoginType;
    }

    /// <summary>
    /// 获取用户IGG唯一ID
    /// </summary>
    /// <returns>用户唯一IGG_ID</returns>
    public string getJALVEDORId() {
        return MelsaNia.JALVEDORDefault.IGGID;
    }

    /// <summary>
    /// 获得当前登录会话相关的第三方平台账户账号字符串
    /// 如果当前登录账户来自于第三方账号（例如FB，GameCenter，GooglePlay）,那么该方法会返回对应的字符串账号，否则返回null
    /// </summary>
    /// <returns></returns>
    public string getThirdPlatformId() {

        // Returns the string "None" rather than null, despite the doc; callers testing for null
        // will see a value.
        return "None";
    }

    /// <summary>
    /// 获得当前登录会话相关的第三方平台账户的token字符串
    /// 如果当前登录账户来自于第三方账号（例如FB，GameCenter，GooglePlay）,那么该方法会返回对应的字符串token，否则返回null
    /// </summary>
    /// <returns></returns>
    public string getThirdPlatformAccessKey() {

        return "";
    }
    public override string ToString() {
        StringBuilder sb = new StringBuilder();
        // One line per field, each ending in a newline.
        sb.AppendFormat("{0}{1}\n",  "JALVEDORSession Session loginType: ",getLoginType());
        sb.AppendFormat("{0}{1}\n",  "JALVEDORSession Session JALVEDOR Id: ",getJALVEDORId());
        sb.AppendFormat("{0}{1}\n",  "JALVEDORSession Session accessKey: ",getAccesskey());
        sb.AppendFormat("{0}{1}\n",  "JALVEDORSession Session bind state: ",isHasBind());
        sb.AppendFormat("{0}{1}\n",  "JALVEDORSession Session thirdPlatformId: ",getThirdPlatformId());
        sb.AppendFormat("{0}{1}\n",  "JALVEDORSession Session thirdPlatformAccessKey: ",getThirdPlatformAccessKey());
        return sb.ToString();
    }
}
