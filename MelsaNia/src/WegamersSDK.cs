using UnityEngine;
/*
 * WegamersSDK Class
 *
 * Provides WeGamers SDK functions like startBrowser, checkNewNoticeMessage, setWGMsgReddotListener.
 *
 * WegamersSDK.shareInstance().startBrowser();
 *
 * */
public class WegamersSDK : MonoBehaviour
{
    /// <summary>
    /// ERR_NICKNAME_DEFECT and ERR_SESSIONKEY_DEFECT share 6002, so the two cannot be told apart by
    /// code.
    /// </summary>
    public class ErrorCode
    {
        public const int ERR_PARAMS_DEFECT = 6004;      //设置参数缺失
        public const int ERR_IGGID_DEFECT = 6000;       //JALVEDOR ID 缺失
        public const int ERR_SDKID_DEFECT = 6001;       //SDK ID 缺失
        public const int ERR_NICKNAME_DEFECT = 6002;    //昵称 缺失
        public const int ERR_SYS_VER = 6003;            //系统版本过低
        public const int ERR_SESSIONKEY_DEFECT = 6002;  //Session Key 缺失
    }

    public class WGSDKInitListener
    {
        public delegate void Listener1();
        public delegate void Listener2(bool show);  //是否显示wegamer入口
    };

    /**
    *游戏回调该接口获取SDK设置的消息监听
    *@return 监听器
    */
    public class WGMsgReddotListener
    {
        public delegate void Listener(bool bHasRed);//wegamers是否有消息更新   
    };

    private static WegamersSDK _instance;//单例
    private WeGamersSDKParams mParams;//初始化参数

    /**
    *游戏调用此接口获取wegamer实例
    */
    public static WegamersSDK shareInstance()
    {
        // Created on first use as a child named "WeGamer" under the IGGSDK object. That object
        // must already exist.
        if (_instance == null)
        {
            GameObject go = new GameObject();
            go.name = "WeGamer";
            go.transform.parent = IGGSDK.shareInstance().transform;
            _instance = go.AddComponent<WegamersSDK>();
        }

        return _instance;
    }

    /**
    *游戏调用该接口设置WeGamer的初始化参数
    *@param wegamersSDKParams 初始化参数
    *@see WeGamersSDKParams
    */
    public void setSdkParams(WeGamersSDKParams wegamersSDKParams)
    {
        mParams = wegamersSDKParams;
    }

    //KA注册消息监听
    public void setWGMsgReddotListener(WGMsgReddotListener.Listener listener)
    {
        // Calls the listener once, straight away and in the calling thread, always reporting an
        // update.
        listener(true);
    }

    /*
     * @method public void initialize(WGSDKInitListener.Listener1 listener1, WGSDKInitListener.Listener2 listener2)
     * @brief initialize WeGames SDK, initialize should be called before startBrowser
     * @param listener provide simple feedback for SDK initialize result
     */
    public void initialize(WGSDKInitListener.Listener1 listener1, WGSDKInitListener.Listener2 listener2)
    {
        // Both listeners run later on the main thread, in order: listener1 first, then listener2
        // with show = true.
        IGGSDK.shareInstance().RunInMainThread(delegate
        {
            listener1();
            listener2(true);
        });
    }

    /*
     * @method public void startBrowser()
     * @brief open the WeGamer browser default interface
     */
    public void startBrowser()
    {
        Debug.Log("startBrowser");
    }

    /*
     * @method private void checkNewNoticeMessage()
     * @brief Request WeGamer sdk to check new notifications
     */
    private void checkNewNoticeMessage()
    {
        Debug.Log("checkNewNoticeMessage");
    }

    /*
     * @method public void setInComBat(bool bInComBat)
     * @brief parameters let wegamer sdk know game is inbattle
     * @param bInComBat  yes for in battle
     */
    public void setInComBat(bool bInComBat)
    {
        Debug.Log("setInComBat");
    }

    /*
     * @method public void onDestroy()
     * @brief should be placed in MonoBehaviour.onDestroy()
     */
    public void onDestroy()
    {

    }

    // Android Edition uses this function
    public void onResume()
    {

    }

    // Android Edition uses this function
    public void onPause()
    {
        
    }

    private void OnApplicationPause(bool pause)
    {
    }

    /// <summary>
    /// Routes quit through onDestroy, so cleanup added there also runs on quit.
    /// </summary>
    private void OnApplicationQuit()
    {
        onDestroy();
    }

    /// <summary>
    /// Sets the parameters, initializes, then registers the notice listener. listener2 gets true
    /// before listener1 does, because initialize defers its callbacks to the main thread.
    /// </summary>
    public void CheckState(string accountId, string name, string sdkid, string key, WeGamersSDKParams.SkinType type,
        WGSDKInitListener.Listener2 listener1, WGMsgReddotListener.Listener listener2)
    {
        Debug.Log("WegamersSDK CheckState");
        WeGamersSDKParams param = new WeGamersSDKParams();
        param.setGameAccountId(accountId);              // 游戏内账户的id
        param.setLandscape(true);                       // sdk横屏
        param.setNickName(name);                        // 游戏内的角色名
        param.setSdkId(sdkid);                          // sdk id
        param.setSessionkey(key);                       // session key
        param.setSkinType(type);                        // sdk皮肤类型
        setSdkParams(param);

        /*
         * @brief 初始化WeGamer SDK
         * @note 确定SDK初始化成功之后再调用startBrowser接口
         * @param listener 监听初始化成功事件
         */
        initialize(delegate ()
        {
            checkNewNoticeMessage();
            Debug.Log("WegamersSDK Init Successed");
        }, delegate (bool show)
        {
            listener1(show);
            Debug.LogFormat("WegamersSDK Show Entrace={0}", show);
        });

        setWGMsgReddotListener(delegate (bool bHasRed)
        {
            Debug.LogFormat("WegamersSDK Has Red={0}", bHasRed);
            listener2(bHasRed);
        });
    }
}
