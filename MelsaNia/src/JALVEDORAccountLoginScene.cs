using UnityEngine;
using LitJson;

/// <summary>
/// Factory for the login entry points; each getter returns a new scene object.
/// </summary>
public class JALVEDORAccountLoginScene : JALVEDORObject {

    /// <summary>
    /// 获取游客账号登录入口
    /// </summary>
    /// <returns>游客账号登录实体,调用login</returns>
    public JALVEDORGuestLoginScene getGuestLoginScene() {
        return new JALVEDORGuestLoginScene();
    }

    /// <summary>
    /// 获取第三方平台账号登录入口
    /// </summary>
    /// <returns>第三方平台账号登录实体,调用login</returns>
    public JALVEDORThirdPartyAccountLoginScene getThirdPartyAccountLoginScene() {
        return new JALVEDORThirdPartyAccountLoginScene();
    }

    /// <summary>
    /// 获取GameCenter账号登录入口
    /// </summary>
    /// <returns>GameCenter账号登录实体,调用login</returns>
    public JALVEDORGameCenterLoginScene getGameCenterLoginScene() {
        return new JALVEDORGameCenterLoginScene();
    }

    /// <summary>
    /// 获取IGG通行证账号登录入口
    /// </summary>
    /// <returns>IGG通行证登录实体,调用login</returns>
    public JALVEDORPassportLoginScene getJALVEDORPassportLoginScene() {
        return new JALVEDORPassportLoginScene();
    }
}

/// <summary>
///游客账号登录入口
/// </summary>
public class JALVEDORGuestLoginScene : JALVEDORObject {

    /// <summary>
    /// 预判断待登录游客账号是否已经绑定过IGG通行证账号
    /// </summary>
    /// <param name="listener">监听器1 提供boolean值hasBound,true:已绑定,false:未绑定</param>
    public void checkCandidate(JALVEDORGuestLoginCheckingListener.Listener listener) {

        // Always reports the bound flag from the defaults, so which branch callers take (login or
        // createAndLogin) is fixed by that constant, not by any real account.
        listener(new JALVEDORException(),MelsaNia.JALVEDORDefault.EmailHasBound,MelsaNia.JALVEDORDefault.IGGID);
    }

    /// <summary>
    /// 使用已经绑定过IGG通行证的游客账号登录
    /// </summary>
    /// <param name="listener">游客账号登录监听器</param>
    public void login(JALVEDORGuestLoginListener.Listener listener) {

        // Hands back a new session whose getters all read fixed defaults; the callback runs before
        // login returns.
        listener(new JALVEDORException(),new JALVEDORSession());
    }

    /// <summary>
    /// 使用未绑定过IGG通行证的游客账号降级登录
    /// </summary>
    /// <param name="listener">游客账号登录监听器</param>
    public void createAndLogin(JALVEDORGuestCreateAndLoginListener.Listener listener) {

        // Identical result to login: creating and logging in yields the same default session.
        listener(new JALVEDORException(), new JALVEDORSession());
    }

    public class JALVEDORGuestCreateAndLoginListener {
        /// <summary>
        /// 游客账号降级登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORGuestLoginListener {
        /// <summary>
        /// 游客账号登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    /// <summary>
    /// Check listeners carry the bound flag and an id; the docs say the id is null when unbound,
    /// but here it is always the default id.
    /// </summary>
    public class JALVEDORGuestLoginCheckingListener {
        /// <summary>
        /// 判断游客账号是否已经绑定过IGG通行证账号监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="hasBound">布尔类型,当前游客账号是否已经绑定IGG通行证</param>
        /// <param name="iggid">IGG通行证iggid,已绑定时返回,否则返回nil</param>
        public delegate void Listener(JALVEDORException exception, bool hasBound, string iggid);
    }
}

/// <summary>
/// 第三方平台账号登录入口
/// </summary>
public class JALVEDORThirdPartyAccountLoginScene : JALVEDORObject {

    /// <summary>
    /// 预判断第三方登录账号是否已经绑定过IGG通行证账号
    /// </summary>
    /// <param name="profile">第三方授权实体</param>
    /// <param name="listener">监听器提供boolean值hasBound,true:已绑定，false:未绑定</param>

    public void checkCandidate(JALVEDORThirdPartyAuthorizationProfile profile, JALVEDORThirdPartyAccountLoginCheckListener.Listener listener) {
        // The profile is ignored; every third-party check gives the same answer whatever the
        // platform or token.
        listener(new JALVEDORException(), MelsaNia.JALVEDORDefault.EmailHasBound, MelsaNia.JALVEDORDefault.IGGID);
    }
    /// <summary>
    /// 使用已经绑定过IGG通行证的第三方账号登录
    /// </summary>
    /// <param name="profile">第三方授权实体</param>
    /// <param name="listener">第三方平台账号登录监听器</param>
    public void login(JALVEDORThirdPartyAuthorizationProfile profile, JALVEDORThirdPartyAccountLoginListener.Listener listener) {
        // Profile is ignored; the session comes from defaults regardless of the token passed in.
        listener(new JALVEDORException(), new JALVEDORSession());
    }
    /// <summary>
    /// 使用未使用IGG通行证的第三方账号降级登录
    /// </summary>
    /// <param name="profile">第三方授权实体</param>
    /// <param name="listener">第三方平台账号登录监听器</param>
    public void createAndLogin(JALVEDORThirdPartyAuthorizationProfile profile, JALVEDORThirdPartyAccountCreateAndLoginListener.Listener listener) {
        
        listener(new JALVEDORException(), new JALVEDORSession());
    }

    public class JALVEDORThirdPartyAccountCreateAndLoginListener {
        /// <summary>
        /// 第三方账号降级登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORThirdPartyAccountLoginListener {
        /// <summary>
        /// 第三方账号登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORThirdPartyAccountLoginCheckListener {
        /// <summary>
        /// 判断第三方账号是否已经绑定过IGG通行证账号监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="hasBound">布尔类型,当前第三方账号是否已经绑定IGG通行证</param>
        /// <param name="iggid">IGG通行证iggid,已绑定时返回,否则返回nil</param>
        public delegate void Listener(JALVEDORException exception, bool hasBound, string iggid);
    }
}

/// <summary>
/// GameCenter账号登录入口
/// </summary>
public class JALVEDORGameCenterLoginScene : JALVEDORObject {

    /// <summary>
    /// 预判断GameCenter登录账号是否已经绑定过IGG通行证账号
    /// </summary>
    /// <param name="listener">监听器提供boolean值hasBound,true:已绑定，false:未绑定</param>
    public void checkCandidate(JALVEDORGameCenterLoginCheckListener.Listener listener) {

        // Same fixed check result as the guest and third-party scenes.
        listener(new JALVEDORException(), MelsaNia.JALVEDORDefault.EmailHasBound, MelsaNia.JALVEDORDefault.IGGID);
    }

    /// <summary>
    /// 使用已经绑定过IGG通行证的GameCenter账号登录
    /// </summary>
    /// <param name="listener">GameCenter账号登录监听器</param>
    public void login(JALVEDORGameCenterLoginListener.Listener listener) {
        listener(new JALVEDORException(), new JALVEDORSession());
    }

    /// <summary>
    /// 使用未使用IGG通行证的GameCenter账号降级登录
    /// </summary>
    /// <param name="listener">GameCenter账号登录监听器</param>
    public void createAndLogin(JALVEDORGameCenterCreateAndLoginListener.Listener listener) {
        listener(new JALVEDORException(), new JALVEDORSession());
    }

    public class JALVEDORGameCenterCreateAndLoginListener {
        /// <summary>
        /// GameCenter账号降级登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORGameCenterLoginListener {
        /// <summary>
        /// GameCenter账号登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORGameCenterLoginCheckListener {
        /// <summary>
        /// 判断GameCenter账号是否已经绑定过IGG通行证账号监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="hasBound">布尔类型,当前GameCenter账号是否已经绑定IGG通行证</param>
        /// <param name="iggid">IGG通行证iggid,已绑定时返回,否则返回nil</param>
        public delegate void Listener(JALVEDORException exception, bool hasBound, string iggid);
    }
}

/// <summary>
/// IGG通行证账号登录入口
/// </summary>
public class JALVEDORPassportLoginScene : JALVEDORObject {
    /// <summary>
    /// Declared but never read or written in this class.
    /// </summary>
    private static JALVEDORObject mLoginResult;

    /// <summary>
    /// 预判断IGG通行证账号登录是否已经绑定过IGG通行证账号
    /// </summary>
    /// <param name="listener">监听器提供boolean值hasBound,true:已绑定，false:未绑定</param>
    public void checkCandidate(JALVEDORPassportLoginCheckListener.Listener listener) {
        // Fixed answer from the defaults, as in the other check calls.
        listener(new JALVEDORException(), MelsaNia.JALVEDORDefault.EmailHasBound, MelsaNia.JALVEDORDefault.IGGID);
    }

    /// <summary>
    /// 使用已经绑定过IGG通行证的账号登录
    /// </summary>
    /// <param name="listener">IGG通行证账号登录监听器</param>
    public void login(JALVEDORPassportLoginListener.Listener listener) {
        listener(new JALVEDORException(), new JALVEDORSession());
    }

    /// <summary>
    /// 使用未使用IGG通行证的账号降级登录
    /// </summary>
    /// <param name="listener">IGG通行证账号登录监听器</param>
    public void createAndLogin(JALVEDORPassportCreateAndLoginListener.Listener listener) {
        listener(new JALVEDORException(), new JALVEDORSession());
    }

    public class JALVEDORPassportCreateAndLoginListener {
        /// <summary>
        /// IGG通行证账号降级登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORPassportLoginListener {
        /// <summary>
        /// IGG通行证账号登录监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="session">Session实体,成功登录后返回.</param>
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
    }

    public class JALVEDORPassportLoginCheckListener {
        /// <summary>
        /// 判断IGG通行证账号是否已经绑定过IGG通行证账号监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="hasBound">布尔类型,当前IGG通行证账号是否已经绑定IGG通行证</param>
        /// <param name="iggid">IGG通行证iggid,已绑定时返回,否则返回nil</param>
        public delegate void Listener(JALVEDORException exception, bool hasBound, string iggid);
    }
}
