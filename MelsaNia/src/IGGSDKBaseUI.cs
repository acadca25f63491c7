/*
 * Enabling or disabling a panel's GameObject runs its onShow/onHide hooks. Every panel type shares
 * the static current panel and back stack.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class IGGSDKBaseUI : MonoBehaviour
{
    protected static IGGSDKBaseUI s_Current = null;
    protected static Stack<IGGSDKBaseUI> s_UIs = new Stack<IGGSDKBaseUI>();

    public Button mClose;
    public Button mBack;
    public Text mTitle;

    public virtual void onBindUI() { }
    public virtual void onShow() { }
    public virtual void onHide() { }
    void OnEnable()
    {
        onShow();
    }
    void OnDisable()
    {
        onHide();
    }

    public void Show()
    {
        gameObject.SetActive(true);
        // The coroutine runs on IGGSDKUI.self because Unity cannot start coroutines on an inactive
        // object and stops them when one is deactivated.
        IGGSDKUI.self.StartCoroutine(DelayShow());
    }

    public void Close()
    {
        gameObject.SetActive(false);
        IGGSDKUI.self.StartCoroutine(DelayHide());
    }

    IEnumerator DelayShow()
    {
        yield return new WaitForSeconds(0f);
        this.gameObject.SetActive(true);
    }

    IEnumerator DelayHide()
    {
        yield return new WaitForSeconds(0f);
        this.gameObject.SetActive(false);
    }
}
