using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Toasts, the message box view on the IGGSDK prefab, and the device services the demo uses
/// (browser, share sheet, Google sign-in).
/// </summary>
public class IGGSDKUtils : MonoBehaviour {
    /// <summary>
    /// Set only in Awake, so shareInstance returns null until this component has awoken, and a
    /// later Awake replaces the earlier instance.
    /// </summary>
    private static IGGSDKUtils _instance = null;

    public GameObject mMsgBox;
    public Text mMsgTitle;
    public Text mMsgContent;
    public Button mMsgSure;
    public Button mMsgCancel;

    private MsgBoxReturnListener.Listener mMsgListener;

    public class MsgBoxReturnListener {
        public delegate void Listener(bool bSure);
    }

    public class GooglePlayTokenListener {
        public delegate void Listener(bool success, string token);
    }

    public static IGGSDKUtils shareInstance() {
        return _instance;
    }

    void Awake() {
        _instance = this;
        // The box starts hidden. ShowMsgBox is the only place that shows it.
        mMsgBox.SetActive(false);
        mMsgSure.onClick.AddListener(() => OnMsgBoxReturn(true));
        mMsgCancel.onClick.AddListener(() => OnMsgBoxReturn(false));
    }

    public void ShowToast(string message) {
        Debug.Log("Toast: " + message);
    }

    /// <summary>
    /// 只有确认按钮的提示框; listener可以为null
    /// </summary>
    public void ShowMsgBox(string content, string title, string sureText, MsgBoxReturnListener.Listener listener) {
        // A null cancelText hides the cancel button, which leaves only the confirm button.
        ShowMsgBox(content, title, sureText, null, listener);
    }

    /// <summary>
    /// 确认/取消提示框; cancelText为null时不显示取消按钮; listener可以为null
    /// </summary>
    public void ShowMsgBox(string content, string title, string sureText, string cancelText, MsgBoxReturnListener.Listener listener) {
        mMsgTitle.text = title;
        mMsgContent.text = content;
        mMsgSure.GetComponentInChildren<Text>().text = sureText;
        mMsgCancel.gameObject.SetActive(cancelText != null);
        if (cancelText != null) {
            mMsgCancel.GetComponentInChildren<Text>().text = cancelText;
        }
        // A second call before the box is answered replaces the pending listener, and the first
        // listener is then never called.
        mMsgListener = listener;
        mMsgBox.SetActive(true);
    }

    void OnMsgBoxReturn(bool bSure) {
        // The listener is taken and cleared, and the box hidden, before it runs. A listener that
        // opens another box therefore keeps that box and its new listener.
        MsgBoxReturnListener.Listener listener = mMsgListener;
        mMsgListener = null;
        mMsgBox.SetActive(false);
        if (listener != null) {
            listener(bSure);
        }
    }

    public void OpenBrowser(string url) {
        Application.OpenURL(url);
    }

    /// <summary>
    /// 系统分享面板: 通过提示框询问玩家是否分享
    /// </summary>
    public void ShareMore(string title, string message, string url, MsgBoxReturnListener.Listener listener) {
        // The url goes on its own line: message "Hi" and url "u" give "Hi\nu". The share answer
        // reaches the listener as true.
        ShowMsgBox(string.Format("{0}\n{1}", message, url), title, "分享", "取消", listener);
    }

    /// <summary>
    /// 设备的Google登录: 返回JALVEDORDefault.GoogleplayToken, 为空时失败
    /// </summary>
    public void FetchGooglePlayToken(GooglePlayTokenListener.Listener listener) {
        // The listener is answered before this method returns. It is called directly, so it must
        // not be null.
        string token = MelsaNia.JALVEDORDefault.GoogleplayToken;
        if (string.IsNullOrEmpty(token)) {
            listener(false, null);
        } else {
            listener(true, token);
        }
    }
}
