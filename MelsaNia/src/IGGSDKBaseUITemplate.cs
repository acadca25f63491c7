using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Generic panel with one static instance per T, set in Awake. The static helpers need that
/// instance to have woken first, or self is null.
/// </summary>
public class IGGSDKBaseUITemplate<T> : IGGSDKBaseUI where T : IGGSDKBaseUI
{

    public static IGGSDKBaseUITemplate<T> self;

    protected object mUserData;
    void Awake()
    {
        IGGSDKBaseUITemplate<T>.self = this;
        // Starts hidden. Setting it inactive here fires OnDisable and onHide before onBindUI has
        // run.
        this.gameObject.SetActive(false);
        onBindUI();
    }

    void Start()
    {
        if (this.mClose)
        {
            this.mClose.onClick.AddListener(onClose);
        }
        if (this.mBack)
        {
            this.mBack.onClick.AddListener(onBack);
        }
    }

    void onClose()
    {
        IGGSDKBaseUITemplate<T>.CloseUI();
    }

    void onBack()
    {
        IGGSDKBaseUITemplate<T>.BackUI();
    }

    public static void SetCanBack(bool enable)
    {
        if (IGGSDKBaseUITemplate<T>.self.mBack)
        {
            IGGSDKBaseUITemplate<T>.self.mBack.gameObject.SetActive(enable);
        }
    }

    public static void SetCanClose(bool enable)
    {
        if (IGGSDKBaseUITemplate<T>.self.mClose)
        {
            IGGSDKBaseUITemplate<T>.self.mClose.gameObject.SetActive(enable);
        }
    }

    /// <summary>
    /// Hides the current panel and pushes it for Back, then shows T. Showing T while it is already
    /// current shows it again without pushing it onto its own stack.
    /// </summary>
    public static void ShowUI(object userData = null)
    {
        IGGSDKBaseUITemplate<T>.SetCanBack(true);
        IGGSDKBaseUITemplate<T>.SetCanClose(true);

        if (IGGSDKBaseUI.s_Current)
        {
            IGGSDKBaseUI.s_Current.Close();
            if (IGGSDKBaseUI.s_Current != IGGSDKBaseUITemplate<T>.self)
            {
                IGGSDKBaseUI.s_UIs.Push(IGGSDKBaseUI.s_Current);
            }
            IGGSDKBaseUI.s_Current = null;
        }

        IGGSDKBaseUITemplate<T>.self.mUserData = userData;
        IGGSDKBaseUITemplate<T>.self.Show();
        IGGSDKBaseUI.s_Current = IGGSDKBaseUITemplate<T>.self;
    }

    /// <summary>
    /// Closes T and clears the whole history; no panel is current afterwards.
    /// </summary>
    public static void CloseUI()
    {
        IGGSDKBaseUITemplate<T>.self.Close();
        IGGSDKBaseUI.s_UIs.Clear();
        IGGSDKBaseUI.s_Current = null;
    }

    /// <summary>
    /// Closes T and reopens the previous panel. On an empty stack nothing reopens, and no panel is
    /// current.
    /// </summary>
    public static void BackUI()
    {
        IGGSDKBaseUITemplate<T>.self.Close();
        IGGSDKBaseUI ui = IGGSDKBaseUI.s_UIs.Count > 0 ? IGGSDKBaseUI.s_UIs.Pop() : null;
        if (ui)
        {
            ui.Show();
            IGGSDKBaseUI.s_Current = ui;
        }
        else
        {
            IGGSDKBaseUI.s_Current = null;
        }
    }
}
