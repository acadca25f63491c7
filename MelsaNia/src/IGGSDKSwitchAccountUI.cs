/*
 * Lets the player switch login method. onBindUI wires each button to a JALVEDORLogin switch call
 * that reports to OnLoginFinished. While the screen is shown, CheckStateBox is registered with
 * JALVEDORLogin to confirm or refuse a switch. A successful login restarts push notifications,
 * closes this screen and shows the main menu, and failures are shown as toasts. UpdateAccount
 * fills the labels from the user profile.
 */
using UnityEngine;
using UnityEngine.UI;

public class IGGSDKSwitchAccountUI : IGGSDKBaseUITemplate<IGGSDKSwitchAccountUI>
{
    public Button mFaceBook;
    public Button mGooglePlay;
    public Button mGameCenter;
    public Button mDevice;
    public Button mIGGPassport;
    public Text mIGGID;
    public Text mLoginType;

    public override void onBindUI()
    {
        mFaceBook.onClick.AddListener(onFacebook);
        mGooglePlay.onClick.AddListener(onGooglePlay);
        mGameCenter.onClick.AddListener(onGameCenter);
        mDevice.onClick.AddListener(onDevice);
        mIGGPassport.onClick.AddListener(onIGGPassport);
    }
    public override void onShow()
    {
        UpdateAccount();
        // Registered only while the screen is visible; onHide sets it back to null.
        JALVEDORLogin.shareInstance().setCheckStateBox(CheckStateBox);
    }
    public override void onHide()
    {
        JALVEDORLogin.shareInstance().setCheckStateBox(null);
    }
    /// <summary>
    /// Called by JALVEDORLogin before a switch completes. The decision is passed back through callback,
    /// and returning without invoking it leaves that switch unanswered.
    /// </summary>
    void CheckStateBox(string iggid, MelsaNia.AccountState accountState, MelsaNia.JALVEDORLoginType loginType, JALVEDORLogin.CheckStateReturn callback)
    {
        string strMsg = "";
        // Only CreateAccount and ChangeAccount are answered; any other state reaches the end
        // without calling callback. In the dialogs, callback.Invoke receives the player's choice
        // directly.
        if (accountState == MelsaNia.AccountState.CreateAccount)
        { // 需要帐号合并
            strMsg = "没有绑定过IGGID 要以全新IGG ID进入游戏吗？";
            IGGSDKUtils.shareInstance().ShowMsgBox(strMsg, "提示", "确认", "取消", callback.Invoke);
        }
        else if (accountState == MelsaNia.AccountState.ChangeAccount)
        {
            // With no valid current session there is nothing to compare against, so the switch is
            // accepted without a prompt.
            if (!JALVEDORSession.currentSession.isValid())
            {
                callback.Invoke(true);
                return;
            }
            // Switching to the same account with the same login type is refused: callback gets
            // false.
            if (loginType == JALVEDORSession.currentSession.getLoginType() && iggid == JALVEDORSession.currentSession.getJALVEDORId())
            {
                IGGSDKUtils.shareInstance().ShowToast("已经是当前账号，无需切换");
                callback.Invoke(false);
                return;
            }
            strMsg = string.Format("是否以IGGID {0} 进入游戏吗？", iggid);
            IGGSDKUtils.shareInstance().ShowMsgBox(strMsg, "提示", "确认", "取消", callback.Invoke);
            //  账号切换
        }
    }
    void onFacebook()
    {
    }
    void onGooglePlay()
    {
        JALVEDORLogin.shareInstance().SwitchToGooglePlay(OnLoginFinished);
    }
    void onGameCenter()
    {
        JALVEDORLogin.shareInstance().SwitchToGameCenter(OnLoginFinished);
    }
    void onDevice()
    {
        JALVEDORLogin.shareInstance().GuestLogin(OnLoginFinished);
    }
    void onIGGPassport()
    {
        JALVEDORLogin.shareInstance().SwitchToJALVEDORPassport(OnLoginFinished);
    }
    void OnLoginFinished(JALVEDORException exception, JALVEDORSession session)
    {
        // A non-null exception carries the outcome, and isNone means success. On failure, code
        // 111303 is checked first and then the underlying exception's 911, each with its own toast
        // and an early return. Any other failure gets the generic toast showing the code.
        if (exception != null)
        {
            if (exception.isNone())
            {
                // Push notifications are restarted after the account has changed.
                IGGPushNotification.shareInstance().uninitialize();
                IGGPushNotification.shareInstance().initialize();
                CloseUI();
                IGGSDKBaseUITemplate<IGGSDKMainUI>.ShowUI(null);
            }
            else
            {
                if (exception.getCode().Equals("111303"))
                {
                    IGGSDKUtils.shareInstance().ShowToast("多次取消登陆，需要到账号中心去登陆GameCenter！");
                    return;
                }
                if (exception.getUnderlyingException().getCode().Equals("911"))
                {
                    IGGSDKUtils.shareInstance().ShowToast("账号被封！");
                    return;
                }
                IGGSDKUtils.shareInstance().ShowToast("登陆失败 错误码:" + exception.getCode());
            }
            return;
        }
        // Reached only with a null exception. A null session then shows the token toast, while a
        // non-null session does nothing.
        if (exception == null && session == null)
        {
            IGGSDKUtils.shareInstance().ShowToast("获取Token失败，请重新登陆！");
        }
    }
    void UpdateAccount()
    {
        JALVEDORUserProfile userProfile = JALVEDORAccountManagementGuideline.shareInstance().getUserProfile();
        // An empty id in the profile clears both labels, so no prefixed empty values are shown.
        if (userProfile.getIGGID() != "")
        {
            mIGGID.text = string.Format("IGGID:{0}", userProfile.getIGGID());
            mLoginType.text = string.Format("LoginType:{0}", userProfile.getLoginType());
        }
        else
        {
            mIGGID.text = "";
            mLoginType.text = "";
        }
    }
}
