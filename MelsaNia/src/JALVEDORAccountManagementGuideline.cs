/*
 * Keeps one lazily created guideline object that stores the session-invalidation delegate and
 * hands out new login, bind and user-profile entry objects on each request.
 * loadUserFromServerOrCache builds a profile, compares it with JALVEDORSession.currentSession, and
 * then either reports that profile or falls back to loadUser. On both paths the listener is called
 * directly, before the method returns.
 */
using UnityEngine;
using LitJson;

public class JALVEDORAccountManagementGuideline : JALVEDORObject {
    /// <summary>
    /// Created on the first shareInstance call and then reused; nothing here resets it.
    /// </summary>
    private static JALVEDORAccountManagementGuideline _instance=null;
    /**
   获取单例接口对象

   通过shareInstance 接口获取单例对象使用即可。

 */

    /**
    接口功能：获取单例对象

    参数：无

    返回值： JALVEDORAccountManagementGuideline 单例对象

    */
    public static JALVEDORAccountManagementGuideline shareInstance() {
        if (_instance == null) {
            _instance = new JALVEDORAccountManagementGuideline();
        }
        return _instance;
    }

    /**
    接口功能：设置IGG账号管理SDK登录业务代理接口

    参数： Listener 代理接口

    返回值：无

    */
    public void setAccountManagementGuidelineDelegate(JALVEDORAccountManagementGuidelineDelegate.Listener listener) {
        // Replaces any earlier delegate; passing null clears it.
        mDelegate = listener;
    }
    /// <summary>
    /// 会话失效时由JALVEDORSession.invalidateCurrentSession回调
    /// </summary>
    internal JALVEDORAccountManagementGuidelineDelegate.Listener mDelegate = null;
    /**
     @desc 加载用户账号信息，包括游客账号、第三方平台账号和IGG通行证账号
     @param listener 异步登录回调
     */
    public void loadUser(JALVEDORAccountManagementGuidelineListener.Listener listener) {
        listener(new JALVEDORException(), new JALVEDORUserProfile());
    }

    public JALVEDORAccountLoginScene getAccountLoginScene() {
        return new JALVEDORAccountLoginScene();
    }

    public JALVEDORAccountBindScene getAccountBindScene() {
        return new JALVEDORAccountBindScene();
    }

    /// <summary>
    /// Returns a new profile object on every call rather than a stored one.
    /// </summary>
    public JALVEDORUserProfile getUserProfile() {
        return new JALVEDORUserProfile();
    }

   

    public void loadUserFromServerOrCache(JALVEDORAccountManagementGuidelineListener.Listener listener) {
        JALVEDORUserProfile curProfile = getUserProfile();
        // The isNull test comes first, so getBindingProfiles is not reached for a null-flagged
        // profile. A reload happens when there are no binding entries, when the profile's id
        // differs from the session's, or when the login types differ. Otherwise the built profile
        // is reported with a new exception object.
        if (curProfile.isNull()|| curProfile.getBindingProfiles().Count==0||curProfile.getIGGID()!=JALVEDORSession.currentSession.getJALVEDORId()||JALVEDORSession.currentSession.getLoginType()!=curProfile.getLoginTypeEnum()) {
            loadUser(listener);
        } else {
            listener(new JALVEDORException(),curProfile);

        }
    }

    /**
 账号信息处理回调接口
 */
    public class JALVEDORAccountManagementGuidelineDelegate {
        /**
        参数：

        JALVEDORSession *_currentSession

        登录成功后对象，该对象中包含了登录的游戏ID和Accesskey用于发送到游戏服务器进行验证。

        返回值： 无
        */
        public delegate void Listener(JALVEDORSession session);
    }

    public class JALVEDORAccountManagementGuidelineListener {
        public delegate void Listener(JALVEDORException exception, JALVEDORUserProfile userProfile);
    }



}
