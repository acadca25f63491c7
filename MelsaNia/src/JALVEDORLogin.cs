/*
 * Runs the login, account-switch and binding flows on top of the guideline singleton's scene
 * objects. Each switch flow first asks a scene's checkCandidate whether the account already has a
 * bound passport. It then calls login when the account is bound, or createAndLogin when it is not,
 * and the registered CheckStateBox can ask for confirmation first. A failed check goes back to the
 * caller with a null session. The start, guest and third-party flows post results through
 * RunInMainThread. The GameCenter, passport and bind flows hand the caller's delegate to the scene
 * without that step.
 */
using UnityEngine;
using LitJson;

public class JALVEDORLogin : JALVEDORObject {
    /// <summary>
    /// Shared by every caller of shareInstance, so the CheckStateBox stored on it applies to every
    /// flow started through it.
    /// </summary>
    private static JALVEDORLogin _instance = null;

    /**
   接口功能：获取单例对象
   
   参数：无
   
   返回值： JALVEDORLogin 单例对象
   
*/
    public static JALVEDORLogin shareInstance() {
        if (_instance == null) {
            _instance = new JALVEDORLogin();
        }
        return _instance;
    }

    /// <summary>
    /// Optional confirmation hook. When it is null, every flow goes ahead without asking. When it
    /// is set, a flow continues only if the hook invokes its callback with true.
    /// </summary>
    private CheckStateBox mCheckStateBox=null;

    /**
    JALVEDORLogin 业务代理接口
     */

    /**
    接口功能：设置IGG登录业务代理
    参数： 继承 JALVEDORLoginDelegate 回调接口，实现登录成功后的回调处理。
    返回值： 无
    接口示例：
    代理方法的第一个参数是成功创建初始化后的 JALVEDORSession 对象。开发人员获取 JALVEDORSession 中的成功登录的IGG ID和uuid,上传到游戏服务器进行游戏登录校验。
    */
    public void setLoginDelegate(JALVEDORLoginDelegate.Listener callback) {
        // Wraps the callback in the guideline delegate type; the guideline keeps it and calls it
        // with the expired session when the current session is invalidated.
        JALVEDORAccountManagementGuideline.shareInstance().setAccountManagementGuidelineDelegate(new JALVEDORAccountManagementGuideline.JALVEDORAccountManagementGuidelineDelegate.Listener(callback));
    }

    /**
    登录过程监听器对象，继承 JALVEDORLoginListener 类。
   */
    public class JALVEDORLoginListener {
        /**
        接口功能： 登录完成的回调接口，开发人员根据该回调进行相应的登录成功或者未成功处理。
        参数：
        error  标识登录 成功或者失败（IGGERROR）.error.code == JALVEDOR_ERROR_NONE 成功。
            其他情况标识登录出错， error.description 标识具体的出错原因。
            error.suggestion 标识出错的建议。
        session 成功创建初始化后的 JALVEDORSession 对象，开发人员可以在该对象中获取相关vuid等。
        返回值：无
        NO JALVEDORError 错误码描述 参考使用指引中的错误码文档。
     */
        public delegate void Listener(JALVEDORException exception, JALVEDORSession session);
        /// <summary>
        /// Bind-result shape with an exception and the bound id. Its signature matches the bind
        /// scenes' listener delegates, which lets BindToGameCenter and BindToJALVEDORPassport wrap
        /// it directly.
        /// </summary>
        public delegate void Listener2(JALVEDORException exception, string iggid);
    }

    /// <summary>
    /// setLoginDelegate converts this single-session delegate into the guideline's delegate type,
    /// which has the same signature.
    /// </summary>
    public class JALVEDORLoginDelegate {
        /**
     账号信息处理回调接口
    */
        /**
        参数：
        JALVEDORSession *_currentSession
        登录成功后对象，该对象中包含了登录的游戏ID和Accesskey用于发送到游戏服务器进行验证。
        返回值： 无
        */
        public delegate void Listener(JALVEDORSession session);
    }
    /**
    工具接口
    辅助登录使用的便捷接口。用于游戏授权，游戏切换账号等。
    */

    public delegate void CheckStateBox(string iggid, MelsaNia.AccountState accountState, MelsaNia.JALVEDORLoginType loginType, CheckStateReturn callback);

    /// <summary>
    /// A true answer runs the chosen login or createAndLogin path. A false answer ends the flow
    /// without ever calling the caller's listener.
    /// </summary>
    public delegate void CheckStateReturn(bool bSure);

    /**
    接口功能：启动基础登录服务
    参数： callback 登录过程监听器对象，继承 JALVEDORLoginListener 类
    返回值：无
    接口示例：
    代理方法的第一个参数是成功创建初始化后的 JALVEDORSession 对象。登录成功后，开发人员获取 JALVEDORSession 中的成功登录的IGG ID和uuid,上传到游戏服务器进行游戏登录校验。
    */
    public void start(JALVEDORLoginListener.Listener callback) {
        // The result is handed to RunInMainThread rather than invoked inline; the callback
        // receives a new exception and a new session.
        IGGSDK.shareInstance().RunInMainThread(delegate() {
            callback(new JALVEDORException(), new JALVEDORSession());
        });

    }
    /**
    接口功能：自动登录
    参数：  listener 登录过程监听器对象，继承 JALVEDORLoginListener 类
    返回值：无
    接口示例：
    代理方法的第一个参数是成功创建初始化后的 JALVEDORSession 对象。登录成功后，开发人员获取 JALVEDORSession 中的成功登录的IGG ID和uuid,上传到游戏服务器进行游戏登录校验。
  */
    public void AutoLogin(JALVEDORLoginListener.Listener listener) {
        // Identical to start; there is no separate auto-login path.
        start(listener);
    }

    /// <summary>
    /// Replaces any earlier hook; setting null turns confirmation off for flows started afterwards.
    /// </summary>
    public void setCheckStateBox(CheckStateBox checkStateBox) {
        mCheckStateBox = checkStateBox;
    }

    /**
   游客帐号登录入口函数，用于指导开发人员如何调用游客账号登录
   **/

    public void GuestLogin(JALVEDORLoginListener.Listener listener) {

        //开发人员软件账户登录入口对象
        JALVEDORGuestLoginScene loginScene = JALVEDORAccountManagementGuideline.shareInstance().getAccountLoginScene().getGuestLoginScene();

        //开发人员游客账号登录预判断流程入口
        loginScene.checkCandidate(delegate(JALVEDORException exception, bool hasBound, string iggid) {
            //登录状态检查中发生错误
            if (exception.isOccurred()) {
                // The error is logged and then passed on with a null session, so listeners must
                // handle a null session.
                Debug.LogError(exception);
                IGGSDK.shareInstance().RunInMainThread(delegate() {
                    //返回后台登录列表界面
                    listener(exception, null);
                });
                // Returning here keeps login and createAndLogin from running after a failed check.
                return;
            }
            //通行证没有绑定已存账户
            if (!hasBound) {
                //开发人员账户账户切换提示
                if (mCheckStateBox != null) {
                    // Unbound guest: the hook is asked about creating an account, with the iggid
                    // exactly as the check reported it.
                    mCheckStateBox(iggid, MelsaNia.AccountState.CreateAccount, MelsaNia.JALVEDORLoginType.GUEST, (bool bSure) => {
                        // If the answer is false, nothing further happens and the listener is
                        // never called.
                        if (bSure) {
                            //开发人员在切换账号到游客账号，使用降级登录
                            loginScene.createAndLogin(delegate(JALVEDORException exception2, JALVEDORSession session) {
                                IGGSDK.shareInstance().RunInMainThread(delegate() {
                                    //返回后台登录列表界面 
                                    listener(exception2, session);
                                });
                            });
                        }

                    });
                } else {
                    //开发人员账户账户切换提示
                    loginScene.createAndLogin(delegate(JALVEDORException exception2, JALVEDORSession session) {
                        // With no hook registered, the unbound guest goes straight to
                        // createAndLogin.
                        IGGSDK.shareInstance().RunInMainThread(delegate() {
                            //返回后台登录列表界面 
                            listener(exception2, session);
                        });
                    });
                }
            } else {
                //开发人员账户账户切换提示
                if (mCheckStateBox != null) {
                    // Bound guest: the hook is asked about changing to the existing account before
                    // login runs.
                    mCheckStateBox(iggid, MelsaNia.AccountState.ChangeAccount, MelsaNia.JALVEDORLoginType.GUEST, (bool bSure) => {
                        if (bSure) {
                            //开发人员在当前的游客账号已经绑定过通行证，直接登录
                            loginScene.login(delegate(JALVEDORException exception2, JALVEDORSession session) {
                                IGGSDK.shareInstance().RunInMainThread(delegate() {
                                    //返回后台登录列表界面
                                    listener(exception2, session);
                                });
                            });
                        }
                    });
                } else {
                    //开发人员账户账户切换提示
                    //开发者自行选择开发人员在当前的游客账号已经绑定过通行证，直接登录
                    loginScene.login(delegate(JALVEDORException exception2, JALVEDORSession session) {
                        // Same hand-off as the confirmed path: the session is forwarded through
                        // RunInMainThread.
                        IGGSDK.shareInstance().RunInMainThread(delegate() {
                            //返回后台登录列表界面
                            listener(exception2, session);
                        });
                    });
                }
            }
        });
    }


    /**
    第三方平台账号绑定操作入口参考
    绑定物理上执行一次登录操作
    */

    /// <summary>
    /// 指导开发人员如何将第三方账号和IGG账号进行绑定
    /// </summary>
    /// <param name="loginType">实际的账号类型（必要）</param>
    /// <param name="token">登陆产生的鉴权信息（必要）</param>
    /// <param name="listener">JALVEDORLoginListener2 接口对象（回调）</param>
    public void BindByThirdAccount(MelsaNia.JALVEDORLoginType loginType, string token, JALVEDORLoginListener.Listener2 listener) {
        // Only FACEBOOK and GOOGLE_PLAY set a platform here. For any other login type this method
        // leaves the platform unset but still sets the token.
        JALVEDORThirdPartyAuthorizationProfile auth = new JALVEDORThirdPartyAuthorizationProfile();
        if (loginType == MelsaNia.JALVEDORLoginType.FACEBOOK) {
            auth.setPlatform(MelsaNia.ThirdAccountPlatformType.FACEBOOK);
        } else if (loginType == MelsaNia.JALVEDORLoginType.GOOGLE_PLAY) {
            auth.setPlatform(MelsaNia.ThirdAccountPlatformType.GOOGLE_PLAY);
        }

        auth.setToken(token);

        // The caller's listener is called directly inside the bind callback, without
        // RunInMainThread, unlike in SwitchByThirdAccount.
        JALVEDORAccountManagementGuideline.shareInstance().getAccountBindScene().getThirdPartyAccountBindingScene().bind(auth, delegate (JALVEDORException exception, string iggid) {
            //处理，进行账户相关UI更新
            listener(exception, iggid);
        });
    }


    /// <summary>
    /// 开发人员账户账户切换提示
    /// 执行转换账户会清空最近登录的游客账户，以及第三方平台的授权
    /// </summary>
    /// <param name="loginType">账户类型</param>
    /// <param name="token">第三方登录授权</param>
    /// <param name="listener">登录监听器</param>
    public void SwitchByThirdAccount(MelsaNia.JALVEDORLoginType loginType, string token, JALVEDORLoginListener.Listener listener) {
        // Same platform mapping as BindByThirdAccount; the profile is captured by the closures
        // below and reused for login or createAndLogin.
        JALVEDORThirdPartyAuthorizationProfile profile = new JALVEDORThirdPartyAuthorizationProfile();
        if (loginType == MelsaNia.JALVEDORLoginType.FACEBOOK) {
            profile.setPlatform(MelsaNia.ThirdAccountPlatformType.FACEBOOK);
        } else if (loginType == MelsaNia.JALVEDORLoginType.GOOGLE_PLAY) {
            profile.setPlatform(MelsaNia.ThirdAccountPlatformType.GOOGLE_PLAY);
        }
        profile.setToken(token);

        //开发人员软件账户登录入口对象
        JALVEDORThirdPartyAccountLoginScene loginScene = JALVEDORAccountManagementGuideline.shareInstance().getAccountLoginScene().getThirdPartyAccountLoginScene();

        //开发人员第三方账号登录预判断流程入口
        loginScene.checkCandidate(profile, delegate(JALVEDORException exception, bool hasBound, string iggid) {
            //登录状态检查中发生错误
            if (exception.isOccurred()) {
                // The check failure is logged and returned with a null session; the profile is not
                // used further.
                Debug.LogError(exception);
                IGGSDK.shareInstance().RunInMainThread(delegate() {
                    //返回后台登录列表界面
                    listener(exception, null);
                });
                return;
            }
            //通行证没有绑定已存账户
            if (!hasBound) {
                //开发人员账户账户切换提示
                if (mCheckStateBox != null) {
                    // Unlike the guest flow, the hook receives the caller's loginType, which may
                    // be any value that was passed in.
                    mCheckStateBox(iggid, MelsaNia.AccountState.CreateAccount, loginType, (bool bSure) => {
                        // Declining leaves the listener uncalled, as in the guest flow.
                        if (bSure) {
                            //开发人员在进行第三方账号登录的时候，将当前的账号与IGG通行证进行绑定登录
                            loginScene.createAndLogin(profile, delegate(JALVEDORException exception2, JALVEDORSession session) {

                                IGGSDK.shareInstance().RunInMainThread(delegate() {
                                    //返回后台登录列表界面
                                    listener(exception2, session);
                                });
                            });
                        }
                    });
                } else {
                    //开发人员账户账户切换提示
                    //开发人员在进行第三方账号登录的时候，将当前的账号与IGG通行证进行绑定登录
                    loginScene.createAndLogin(profile, delegate(JALVEDORException exception2, JALVEDORSession session) {
                        // Without a hook, an unbound third-party account is created and logged in
                        // immediately.
                        IGGSDK.shareInstance().RunInMainThread(delegate() {
                            //返回后台登录列表界面
                            listener(exception2, session);
                        });
                    });
                }

            } else {
                //开发人员账户账户切换提示
                if (mCheckStateBox != null) {
                    // Bound third-party account: the hook is asked about changing to it, again
                    // with the caller's loginType.
                    mCheckStateBox(iggid, MelsaNia.AccountState.ChangeAccount, loginType, (bool bSure) => {
                        if (bSure) {
                            //开发人员账户账户切换提示
                            //开发人员在当前的账户已经与IGG通行证绑定，直接登录
                            loginScene.login(profile, delegate(JALVEDORException exception2, JALVEDORSession session) {
                                IGGSDK.shareInstance().RunInMainThread(delegate() {
                                    //返回后台登录列表界面
                                    listener(exception2, session);
                                });
                            });
                        }
                    });
                } else {
                    //开发人员账户账户切换提示
                    //开发人员在当前的账户已经与IGG通行证绑定，直接登录
                    loginScene.login(profile, delegate(JALVEDORException exception2, JALVEDORSession session) {
                        // Without a hook, a bound account logs in at once with the same profile
                        // used for the check.
                        IGGSDK.shareInstance().RunInMainThread(delegate() {
                            //返回后台登录列表界面
                            listener(exception2, session);
                        });
                    });
                }
            }
        });
    }

    //GooglePlay 执行不同的操作
    void LoginGooglePlay(JALVEDORLoginListener.Listener loginListener, JALVEDORLoginListener.Listener2 bindListener, bool bBind) {
        // Fetches a token first. The bBind flag then chooses between binding and switching, and
        // the token is passed on unchanged.
        IGGSDKUtils.shareInstance().FetchGooglePlayToken(delegate(bool success, string token) {
            if (success == true) {
                if (bBind == true) {
                    //绑定
                    BindByThirdAccount(MelsaNia.JALVEDORLoginType.GOOGLE_PLAY, token, bindListener);
                } else {
                    //开发人员账户账户切换提示
                    SwitchByThirdAccount(MelsaNia.JALVEDORLoginType.GOOGLE_PLAY, token, loginListener);
                }
            } else {
                // On a failed fetch, whichever listener is set receives null for both arguments,
                // including a null exception. Each public entry point sets only one listener,
                // which is why both are checked for null.
                Debug.LogWarning("LoginGooglePlay Empty Response\n");

                if (null != bindListener) {
                    // The exception passed here is null, so bind callers must null-check it before
                    // calling isOccurred.
                    bindListener(null, null);
                }

                if (null != loginListener) {
                    loginListener(null, null);
                }
            }
        });
    }
    /**
    切换到GooglePlay平台账户
    */
    public void SwitchToGooglePlay(JALVEDORLoginListener.Listener listener) {
        // Switch path: only the login listener is set, so a failed token fetch reports (null,
        // null) to it.
        LoginGooglePlay(listener, null, false);
    }

    public void BindToGooglePlay(JALVEDORLoginListener.Listener2 listener) {
        // Bind path: only the bind listener is set; a successful fetch continues in
        // BindByThirdAccount with GOOGLE_PLAY.
        LoginGooglePlay(null, listener, true);
    }

    /**
     
     GameCenter 平台账户登录入口参考 
    */

    /// <summary>
    /// GameCenter平台账户登录入口
    /// </summary>
    /// <param name="listener">GameCenter登录监听器</param>
    public void SwitchToGameCenter(JALVEDORLoginListener.Listener listener) {
        //开发人员软件账户登录入口对象
        JALVEDORGameCenterLoginScene loginScene = JALVEDORAccountManagementGuideline.shareInstance().getAccountLoginScene().getGameCenterLoginScene();

        //开发人员GameCenter账号登录预判断流程入口
        loginScene.checkCandidate(delegate(JALVEDORException exception, bool bHasBound, string iggid) {
            //登录状态检查中发生错误
            if (exception.isOccurred()) {
               // A failed check is logged as a warning here, where the guest and third-party flows
               // use an error log.
               Debug.LogWarning("GameCenter Login Fail");
               Debug.LogWarning(exception);

                IGGSDK.shareInstance().RunInMainThread(delegate() {
                    //返回后台登录列表界面
                    listener(exception, null);
                });
                return;
            }
            // Bound is tested first here, but the mapping matches the other flows: bound accounts
            // log in, unbound ones go through createAndLogin.
            if (bHasBound) {
                //开发人员账户账户切换提示
                if (mCheckStateBox != null) {
                    // The login type passed to the hook is fixed to GAMECENTER.
                    mCheckStateBox(iggid, MelsaNia.AccountState.ChangeAccount, MelsaNia.JALVEDORLoginType.GAMECENTER, (bool bSure) => {
                        if (bSure) {
                            //开发人员在当前的账户已经与IGG通行证绑定，直接登录
                            loginScene.login(new JALVEDORGameCenterLoginScene.JALVEDORGameCenterLoginListener.Listener(listener));
                        }
                    });
                } else {
                    //开发人员在当前的账户已经与IGG通行证绑定，直接登录
                    loginScene.login(new JALVEDORGameCenterLoginScene.JALVEDORGameCenterLoginListener.Listener(listener));
                }
            } else {
                if (mCheckStateBox != null) {
                    // Unbound GameCenter account: the hook is asked about creating an account; a
                    // false answer leaves the listener uncalled.
                    mCheckStateBox(iggid, MelsaNia.AccountState.CreateAccount, MelsaNia.JALVEDORLoginType.GAMECENTER, (bool bSure) => {
                        if (bSure) {
                            //开发人员在进行第三方账号登录的时候，将当前的账号与IGG通行证进行绑定登录
                            loginScene.createAndLogin(new JALVEDORGameCenterLoginScene.JALVEDORGameCenterCreateAndLoginListener.Listener(listener));
                        }
                    });
                } else {
                    //开发人员在进行第三方账号登录的时候，将当前的账号与IGG通行证进行绑定登录
                    loginScene.createAndLogin(new JALVEDORGameCenterLoginScene.JALVEDORGameCenterCreateAndLoginListener.Listener(listener));
                }
            }
        });
    }

    /// <summary>
    /// 绑定GameCenter平台账户
    /// </summary>
    /// <param name="listener">GameCenter平台账户绑定监听器</param>
    public void BindToGameCenter(JALVEDORLoginListener.Listener2 listener) {
        // The caller's Listener2 is rewrapped as the GameCenter bind listener, since both take an
        // exception and an id; no confirmation hook is consulted.
        JALVEDORAccountManagementGuideline.shareInstance().getAccountBindScene().getGameCenterBindingScene().
            bind(new JALVEDORGameCenterBindingScene.JALVEDORGameCenterBindListener.Listener(listener));
    }

    /// <summary>
    /// 切换到IGG通行证平台账户
    /// </summary>
    /// <param name="listener">IGG通行证平台账户登录监听器</param>
    public void SwitchToJALVEDORPassport(JALVEDORLoginListener.Listener listener) {
        //开发人员软件账户登录入口对象
        JALVEDORPassportLoginScene loginScene = JALVEDORAccountManagementGuideline.shareInstance().getAccountLoginScene().getJALVEDORPassportLoginScene();
        //开发人员IGG通行证账号登录预判断流程入口
        loginScene.checkCandidate(delegate(JALVEDORException exception, bool bHasBound, string iggid) {
            //登录状态检查中发生错误
            if (exception.isOccurred()) {
               Debug.LogWarning("GameCenter Login Fail");
               Debug.LogWarning(exception);

                // As in the other flows, the error goes back with a null session and the method
                // stops.
                IGGSDK.shareInstance().RunInMainThread(delegate() {
                    //返回后台登录列表界面
                    listener(exception, null);
                });
                return;
            }
            if (bHasBound) {
                //开发人员账户账户切换提示
                if (mCheckStateBox != null) {
                    // The login type passed to the hook is fixed to JALVEDOR_PASSPORT.
                    mCheckStateBox(iggid, MelsaNia.AccountState.ChangeAccount, MelsaNia.JALVEDORLoginType.JALVEDOR_PASSPORT, (bool bSure) => {
                        if (bSure) {
                            //开发人员账户账户切换提示
                            //开发人员在当前的账户已经与IGG通行证绑定，直接登录
                            loginScene.login(new JALVEDORPassportLoginScene.JALVEDORPassportLoginListener.Listener(listener));
                        }
                    });
                } else {
                    //开发人员账户账户切换提示
                    //开发人员在当前的账户已经与IGG通行证绑定，直接登录
                    loginScene.login(new JALVEDORPassportLoginScene.JALVEDORPassportLoginListener.Listener(listener));
                }
            } else {
                if (mCheckStateBox != null) {
                    // Unbound passport account: the hook is asked about creating an account before
                    // createAndLogin runs.
                    mCheckStateBox(iggid, MelsaNia.AccountState.CreateAccount, MelsaNia.JALVEDORLoginType.JALVEDOR_PASSPORT, (bool bSure) => {
                        if (bSure) {
                            //开发人员在进行IGG通行证登录的时候，将当前的账号与IGG通行证进行绑定登录
                            loginScene.createAndLogin(new JALVEDORPassportLoginScene.JALVEDORPassportCreateAndLoginListener.Listener(listener));
                        }
                    });
                } else {
                    //开发人员在进行IGG通行证登录的时候，将当前的账号与IGG通行证进行绑定登录
                    loginScene.createAndLogin(new JALVEDORPassportLoginScene.JALVEDORPassportCreateAndLoginListener.Listener(listener));
                }
            }
        });
    }

    /// <summary>
    /// 绑定IGG通行证平台账户
    /// </summary>
    /// <param name="listener">IGG通行证平台账户绑定监听器</param>
    public void BindToJALVEDORPassport(JALVEDORLoginListener.Listener2 listener) {
        // Binding goes straight to the passport bind scene with the caller's listener rewrapped;
        // there is no candidate check or confirmation.
        JALVEDORAccountManagementGuideline.shareInstance().getAccountBindScene().getJALVEDORPassportBindingScene().
            bind(new JALVEDORPassportBindingScene.JALVEDORPassportBindingListener.Listener(listener));
    }
}
