/*
 * Shows the signed-in account's IGG ID, login type and the binding state of each platform, and
 * starts binding flows from its buttons. onBindUI wires the buttons once, and onShow runs each
 * time the panel is enabled and redraws from the current user profile. Each bind call reports back
 * through OnBindFinished, which shows a message and redraws only on success. The switch button
 * hands over to the switch-account panel through the shared panel stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Through the generic template this panel is a singleton, so IGGSDKAccountInfoUI.ShowUI() hides
/// and pushes the previous panel and makes this one current.
/// </summary>
public class IGGSDKAccountInfoUI : IGGSDKBaseUITemplate<IGGSDKAccountInfoUI>
{
    public Button mSwitch;

    public Text mIGGID;
    public Text mLoginType;

    public Button mFacebookBind;
    public Button mGooglePlayBind;
    public Button mGameCenterBind;
    public Button mJALVEDORPassportBind;

    /// <summary>
    /// The parent of mBinTipText is shown only while none of Facebook, Game Center or Passport is
    /// bound; the guest device state does not count.
    /// </summary>
    public Text mBinTipText;
    public Text mDeviceName;
    public Text mFacebookName;
    public Text mGooglePlayName;
    public Text mGameCenterName;
    public Text mJALVEDORPassportName;

    /// <summary>
    /// The template's Awake calls this once per instance, so each button gets exactly one listener.
    /// </summary>
    public override void onBindUI()
    {
        this.mFacebookBind.onClick.AddListener(onFacebookBind);
        this.mGooglePlayBind.onClick.AddListener(onGooglePlayBind);
        this.mGameCenterBind.onClick.AddListener(onGameCenterBind);
        this.mSwitch.onClick.AddListener(onSwitch);
        this.mJALVEDORPassportBind.onClick.AddListener(onJALVEDORPassportBind);
    }

    public override void onShow()
    {
        // Redrawing on every show means that coming back through Back shows the profile as it is
        // now, not as it was when the panel was hidden.
        UpdateAccount();
        Debug.LogFormat("JALVEDORSession currentSession:{0}", JALVEDORSession.currentSession.ToString());
    }

    public override void onHide() { }

    void onFacebookBind()
    {
    }

    void onGooglePlayBind()
    {
        // All bind calls share OnBindFinished, so the callback does not know which platform was
        // requested.
        JALVEDORLogin.shareInstance().BindToGooglePlay(OnBindFinished);
    }

    void onGameCenterBind()
    {
        JALVEDORLogin.shareInstance().BindToGameCenter(OnBindFinished);
    }

    void onJALVEDORPassportBind()
    {
        JALVEDORLogin.shareInstance().BindToJALVEDORPassport(OnBindFinished);
    }

    void onSwitch()
    {
        // ShowUI pushes this panel, so Back on the switch panel returns here, and onShow redraws
        // it.
        IGGSDKSwitchAccountUI.ShowUI();
    }
    public void OnItemBuy(JALVEDORException ex, bool bUserCancel)
    {
        Debug.LogFormat("OnItemBuy:{0}", ex.ToString());
    }

    /// <summary>
    /// The cases are checked in order. An error with a non-empty iggid gets a dialog naming that
    /// IGG ID. Code "111405" gets its own toast, and any other error shows its code. An isNone
    /// state counts as success and redraws the panel. A null exception with a null iggid reports a
    /// token failure, and a null exception with a non-null iggid shows nothing.
    /// </summary>
    void OnBindFinished(JALVEDORException exception, String iggid)
    {
        if (exception != null)
        {
            if (exception.isOccurred() && iggid != "")
            {
                IGGSDKUtils.shareInstance().ShowMsgBox(String.Format("绑定失败。改账号在游戏内已经绑定了IGG ID：{0}", iggid), "账号绑定", "确认", null);
            }
            else if (exception.isOccurred())
            {
                if (exception.getCode().Equals("111405"))
                {
                    IGGSDKUtils.shareInstance().ShowToast("多次取消登陆，需要到账号中心去登陆GameCenter！");
                }
                else
                {
                    IGGSDKUtils.shareInstance().ShowToast("操作失败 错误码:" + exception.getCode());
                }
            }
            else if (exception.isNone())
            {
                IGGSDKUtils.shareInstance().ShowToast("绑定成功!");
                UpdateAccount();
            }
            return;
        }
        if (exception == null && iggid == null)
        {
            IGGSDKUtils.shareInstance().ShowToast("获取Token失败，请重新绑定！");
        }
    }

    /// <summary>
    /// Reads the profile again on each call and sets every row. A bound platform shows its display
    /// name and hides its bind button; an unbound one clears the name and shows the button. For
    /// example, with only Game Center bound, its name shows and its button hides, the Facebook and
    /// Passport buttons show, and the tip hides.
    /// </summary>
    void UpdateAccount()
    {
        JALVEDORUserProfile userProfile = JALVEDORAccountManagementGuideline.shareInstance().getUserProfile();
        this.mIGGID.text = String.Format("IGGID:{0}", userProfile.getIGGID());
        this.mLoginType.text = String.Format("LoginType:{0}", userProfile.getLoginType());

        List<JALVEDORUserBindingProfile> listPro = userProfile.getBindingProfiles();
        Debug.LogFormat("UpdateAccount:{0}", listPro.Count);

        for (int i = 0; i < listPro.Count; i++)
        {
            Debug.Log(listPro[i].ToString());
        }

        // Starts true and is cleared by any bound third-party platform.
        bool bShowBinTip = true;
        JALVEDORUserBindingProfile pro = userProfile.getBindingProfile(MelsaNia.JALVEDORLoginType.GUEST);
        // The guest row depends only on the device bind state: the current device, another device,
        // or anything else, which is shown as none.
        if (userProfile.getDeviceBindState() == MelsaNia.GuestBindState.BIND_CURRENT_DEVICE)
        {
            this.mDeviceName.text = "已绑定(当前设备)";
        }
        else if (userProfile.getDeviceBindState() == MelsaNia.GuestBindState.BIND_NO_CURRENT_DEVICE)
        {
            this.mDeviceName.text = "已绑定(其它设备)";
        }
        else
        {
            this.mDeviceName.text = "无";
        }
        pro = userProfile.getBindingProfile(MelsaNia.JALVEDORLoginType.FACEBOOK);
        if (pro != null && pro.isHasBound())
        {
            this.mFacebookName.text = pro.getDisplayName();
            this.mFacebookBind.transform.gameObject.SetActive(false);
            bShowBinTip = false;
        }
        else
        {
            this.mFacebookName.text = "";
            this.mFacebookBind.transform.gameObject.SetActive(true);
        }
        // The whole Google Play row, which is the button's parent, is hidden whatever the profile
        // holds.
        this.mGooglePlayBind.transform.parent.gameObject.SetActive(false);
        pro = userProfile.getBindingProfile(MelsaNia.JALVEDORLoginType.GAMECENTER);
        if (pro != null && pro.isHasBound())
        {
            this.mGameCenterName.text = pro.getDisplayName();
            this.mGameCenterBind.transform.gameObject.SetActive(false);
            bShowBinTip = false;
        }
        else
        {
            this.mGameCenterName.text = "";
            this.mGameCenterBind.transform.gameObject.SetActive(true);
        }
        pro = userProfile.getBindingProfile(MelsaNia.JALVEDORLoginType.JALVEDOR_PASSPORT);
        if (pro != null && pro.isHasBound())
        {
            this.mJALVEDORPassportName.text = pro.getDisplayName();
            this.mJALVEDORPassportBind.transform.gameObject.SetActive(false);
            bShowBinTip = false;
        }
        else
        {
            this.mJALVEDORPassportName.text = "";
            this.mJALVEDORPassportBind.transform.gameObject.SetActive(true);
        }
        this.mBinTipText.transform.parent.gameObject.SetActive(bShowBinTip);
    }
}
