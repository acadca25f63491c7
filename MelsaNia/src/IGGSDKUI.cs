using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Net.NetworkInformation;



#if UNITY_IPHONE || UNITY_TVOS
using UnityEngine.iOS;
#endif

public class IGGSDKUI : MonoBehaviour
{
    public static IGGSDKUI self;

    public enum AccountState
    {
        None = 0,
        Switch = 1,
        Bind = 2,
    }

    private IGGAgreementSigning mIGGAgreementSigning;
    private IGGAgreementSigningFile mIGGAgreementSigningFile;

    void Awake()
    {
        self = this;
    }

    // Use this for initialization
    void Start()
    {   
        InitIGGSDK();
        GameObject.DontDestroyOnLoad(this.gameObject);
    }

    public void InitIGGSDK()
    {
        IGGSDK mIGGSDK = IGGSDK.shareInstance();
        //方式1，从Assets/StreamingAssets/IGGSDK/Parameter.cfg读取参数
        mIGGSDK.loadParamFromConfig();

        mIGGSDK.initialize("server_config", OnAppConfigLoadFinished, OnAppConfigLoadFailure);
        mIGGSDK.setServerID(1);
        mIGGSDK.setCharID("1");

        //ScreenShot
        ScreenShotManager.shareInstance().startListen();
        ScreenShotManager.shareInstance().setListener(onScreenShot);
    }

    private void onScreenShot(string url)
    {
        IGGSDKUtils.shareInstance().ShareMore("title", "message", url, OnShareBack);
    }

    protected void OnShareBack(bool bShared)
    {
        if (bShared)
        {
            IGGSDKUtils.shareInstance().ShowToast("Share Successed");
        }
        else
        {
            IGGSDKUtils.shareInstance().ShowToast("Share Cancel");
        }
    }

    public void Restart()
    {
        IGGSDK mIGGSDK = IGGSDK.shareInstance();
        mIGGSDK.initialize("server_config", OnAppConfigLoadFinished, OnAppConfigLoadFailure);
    }

    private void OnAppConfigLoadFailure(IGGPrimaryAppConfigBackup appConfigBackup, IGGEasternStandardTime standardTime)
    {
        if (!appConfigBackup.isNull())
        {
            Debug.LogError("IGGSDK: Load app config backup");
            OnAppConfigLoadFinished(appConfigBackup.getAppconfig(), standardTime);
        }
        else
        {
            OnAppConfigLoadFinished(new IGGPrimaryAppConfig(), standardTime);
        }
    }

    private void OnAppConfigLoadFinished(IGGPrimaryAppConfig appConfig, IGGEasternStandardTime standardTime)
    {
        Debug.Log("OnAppConfigLoadFinished:" + (standardTime?.getTimestamp()));

        if (!appConfig.isNull())
        {
            JALVEDORLogin.shareInstance().setLoginDelegate(onSessionExpired);

            IGGServerConfig serverConfig = appConfig.getServerConfig();

            //登陆
            IGGSDK.shareInstance().RunInMainThread(() => 
            {
                JALVEDORLogin.shareInstance().AutoLogin(OnLoginFinished);
            });
        }
        else
        {
            Debug.LogError("IGGSDK: Load app config failure");
        }
    }

    private void OnLoginFinished(JALVEDORException exception, JALVEDORSession session)
    {
        if (exception == null || session == null)
        {
            IGGSDKUtils.shareInstance().ShowToast("获取Token失败，请重新登陆！");
            IGGSDKSwitchAccountUI.ShowUI(null);
            IGGSDKSwitchAccountUI.SetCanBack(false);
            IGGSDKSwitchAccountUI.SetCanClose(false);
            return;
        }

        if (exception.isNone())
        {
            //login success;

            IGGPushNotification.shareInstance().uninitialize();
            IGGPushNotification.shareInstance().initialize();

            // 获取IGGSDK用户协议
            mIGGAgreementSigning = IGGSDK.shareInstance().getAgreementSigning();

            // SDK登陆成功后，IGGSDK会向IGG框架获取当前玩家需要签署的用户协议，至少会包含一份IGG系统协议。有特殊需要的游戏会额外包含一份游戏的系统协议或服务协议
            // informKindly()会判断是否获取用户协议，如果发生(条款变更/SDK第一次登陆/获取用户协议超时/游戏开发设定SDK需要重新获取用户协议)游戏会收到签署请求，回调如下；否则回调表示不需要签署
            mIGGAgreementSigning.signing().informKindly(OnIGGAgreementSigingLoad);

        }
        else
        {
            if (exception.getCode().Equals("111303"))
            {
                IGGSDKUtils.shareInstance().ShowToast("多次取消登陆，需要到账号中心去登陆GameCenter！");
            }
            else if (exception.getUnderlyingException().getCode().Equals("911"))
            {
                IGGSDKUtils.shareInstance().ShowToast("账号被封！");
            }
            else
            {
                IGGSDKUtils.shareInstance().ShowToast("登陆失败 错误码:" + exception.getCode());
            }
        }
    }



    private void OnIGGAssignedAgreementsLoad(JALVEDORException exception, IGGAssignedAgreements agreements)
    {
        List<IGGAgreement> list = agreements.getAgreements();

        for (int i = 0; i < list.Count; i++)
        {
            Debug.Log(list[i].ToString());
        }
    }

    private void OnIGGAgreementSigingLoad(JALVEDORException exception, IGGAgreementSigningStatus signingStatus)
    {
        Debug.Log(exception.ToString() + "\t" + exception.getUnderlyingException().ToString());

        if (exception.isNone())
        {
            Debug.Log(String.Format("OnIGGAgreementSigingLoad:{0}", signingStatus.getAgreeType()));
            if (!signingStatus.isNull())
            {
                mIGGAgreementSigningFile = signingStatus.prepareFileToBeSigned();

                if (!mIGGAgreementSigningFile.isNull())
                {
                    Debug.Log("mIGGAgreementSigningFile.isNotNull()");
                    //IGGSDK没发现玩家签署的协议
                    List<IGGAgreement> list = mIGGAgreementSigningFile.getAgreements();

                    for (int i = 0; i < list.Count; i++)
                    {
                        Debug.Log(list[i].ToString());
                    }
                    //弹出IGGSDK要求玩家签署协议的界面
                    IGGSDKUtils.shareInstance().ShowMsgBox(mIGGAgreementSigningFile.getLocalizedCaption(), mIGGAgreementSigningFile.getLocalizedTitle(), mIGGAgreementSigningFile.getLocalizedActionSign(),
                        (bool bSure) => 
                        {
                            if (bSure)
                            {
                                //玩家点击了Signature按钮
                                mIGGAgreementSigning.sign(mIGGAgreementSigningFile, (signException) =>
                                {
                                    if (signException.isNone())
                                    {
                                        //玩家签署协议成功
                                        ShowMainUI();
                                    }
                                    else
                                    {
                                        //签署失败: 提示错误, 再次请玩家签署
                                        IGGSDKUtils.shareInstance().ShowToast("签署协议失败 错误码:" + signException.getCode());
                                        mIGGAgreementSigning.signing().informKindly(OnIGGAgreementSigingLoad);
                                    }
                                }
                                );
                            }
                        }
                        );
                    return;
                }
                else
                {
                    Debug.Log("mIGGAgreementSigningFile.isNull()");
                }
            }
        }
        
        ShowMainUI();
    }

    private void onSessionExpired(JALVEDORSession expiredSession)
    {
        IGGSDKUtils.shareInstance().ShowMsgBox(
            "账号Session失效，请重新登陆！",
            "账号绑定", "重新登陆", "更多登陆",
            (bool bSure) =>
            {
                if (bSure)
                {
                    MelsaNia.JALVEDORLoginType loginType = expiredSession.getLoginType();

                    if (loginType == MelsaNia.JALVEDORLoginType.FACEBOOK)
                    {
                        return;
                    }
                    else if (loginType == MelsaNia.JALVEDORLoginType.GOOGLE_PLAY)
                    {
                        JALVEDORLogin.shareInstance().SwitchToGooglePlay(OnLoginFinished);
                        return;
                    }
                    else if (loginType == MelsaNia.JALVEDORLoginType.GAMECENTER)
                    {
                        JALVEDORLogin.shareInstance().SwitchToGameCenter(OnLoginFinished);
                        return;
                    }
                    else if (loginType == MelsaNia.JALVEDORLoginType.GUEST)
                    {
                        JALVEDORLogin.shareInstance().GuestLogin(OnLoginFinished);
                        return;
                    }
                }

                IGGSDKSwitchAccountUI.ShowUI(null);
                IGGSDKSwitchAccountUI.SetCanBack(false);
                IGGSDKSwitchAccountUI.SetCanClose(false);
            }
        );
    }

    private void ShowMainUI()
    {
        IGGSDKMainUI.ShowUI(null);
    }

}
