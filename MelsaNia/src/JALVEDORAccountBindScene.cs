using UnityEngine;
using LitJson;


/// <summary>
/// Factory for the binding entry points; every getter builds a new instance, so callers hold no
/// shared state.
/// </summary>
public class JALVEDORAccountBindScene : JALVEDORObject {
    /// <summary>
    /// 获取第三方平台账号绑定入口
    /// </summary>
    /// <returns>第三方平台账号绑定实体,调用bind</returns>
    public JALVEDORThirdPartyAccountBindingScene getThirdPartyAccountBindingScene() {
        return new JALVEDORThirdPartyAccountBindingScene();
    }

    /// <summary>
    /// 获取GameCenter账号绑定入口
    /// </summary>
    /// <returns>GameCenter账号绑定，调用bind</returns>
    public JALVEDORGameCenterBindingScene getGameCenterBindingScene() {
        return new JALVEDORGameCenterBindingScene();
    }

    /// <summary>
    /// 获取IGG通行证账号绑定入口
    /// </summary>
    /// <returns>IGG通行证账号绑定，调用bind</returns>
    public JALVEDORPassportBindingScene getJALVEDORPassportBindingScene() {
        return new JALVEDORPassportBindingScene();
    }
}
/// <summary>
/// 第三方平台账号绑定入口
/// </summary>
public class JALVEDORThirdPartyAccountBindingScene : JALVEDORObject {

    /// <summary>
    /// 绑定第三方平台账号
    /// </summary>
    /// <param name="profile">第三方平台账号授权信息</param>
    /// <param name="listener">绑定结果监听器</param>

    public void bind(JALVEDORThirdPartyAuthorizationProfile profile, JALVEDORThirdPartyAccountBindListener.Listener listener) {
        // The listener is invoked synchronously, before bind returns, with a fresh exception
        // object and the default id; the profile argument is not read.
        listener(new JALVEDORException(), MelsaNia.JALVEDORDefault.IGGID);
    }

    /// <summary>
    /// Holder class so each binding kind has its own delegate type, even though all three
    /// signatures are identical.
    /// </summary>
    public class JALVEDORThirdPartyAccountBindListener {
        /// <summary>
        /// 第三方账号绑定监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="iggid">绑定账号的iggid,成功时返回</param>
        public delegate void Listener(JALVEDORException exception, string iggid);
    }
}
/// <summary>
/// GameCenter平台账号绑定入口
/// </summary>
public class JALVEDORGameCenterBindingScene : JALVEDORObject {

    /// <summary>
    /// 绑定GameCenter账号
    /// </summary>
    /// <param name="listener">绑定结果监听器</param>
    public void bind(JALVEDORGameCenterBindListener.Listener listener) {
        // Completes immediately on the calling thread with the default id; nothing is marshalled
        // to the main thread here.
        listener(new JALVEDORException(), MelsaNia.JALVEDORDefault.IGGID);
    }

    public class JALVEDORGameCenterBindListener {
        /// <summary>
        /// GameCenter账号绑定监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="iggid">绑定账号的iggid,成功时返回</param>
        public delegate void Listener(JALVEDORException exception, string iggid);
    }
}

/// <summary>
/// IGG通行证平台账号绑定入口
/// </summary>
public class JALVEDORPassportBindingScene : JALVEDORObject {

    /// <summary>
    /// 绑定IGG通行证账号
    /// </summary>
    /// <param name="listener">绑定结果监听器</param>
    public void bind(JALVEDORPassportBindingListener.Listener listener) {
        // Same immediate callback as the other bind calls; callers that touch Unity objects must
        // marshal to the main thread themselves.
        listener(new JALVEDORException(), MelsaNia.JALVEDORDefault.IGGID);
    }

    public class JALVEDORPassportBindingListener {
        /// <summary>
        /// IGG通行证平台账号绑定监听器
        /// </summary>
        /// <param name="exception">异常实体IGGException.</param>
        /// <param name="iggid">绑定账号的iggid,成功时返回</param>
        public delegate void Listener(JALVEDORException exception, string iggid);
    }
}
