using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Newtonsoft.Json;

/// <summary>
/// SDK entry component on the IGGSDK prefab: game config, app config start-up, the main-thread
/// queue drained in Update, and the SDK services.
/// </summary>
public class IGGSDK : MonoBehaviour {
    private static IGGSDK _instance = null;

    public class AppConfigListener {
        public delegate void OnLoaded(IGGPrimaryAppConfig appConfig, IGGEasternStandardTime standardTime);
        public delegate void OnFailure(IGGPrimaryAppConfigBackup appConfigBackup, IGGEasternStandardTime standardTime);
    }

    private readonly Queue<Action> mMainThreadActions = new Queue<Action>();
    private JALVEDORGameConfig mGameConfig;
    private string mGameId = "";
    private IGGPrimaryAppConfig mLastAppConfig;
    private int mServerID;
    private string mCharID;
    private IGGAgreementSigning mAgreementSigning = new IGGAgreementSigning();
    private IGGAppRating mAppRating = new IGGAppRating();

    /// <summary>
    /// 当前平台配置的游戏列表
    /// </summary>
    public List<JALVEDORGameConfig.GamesItem> gameItems = new List<JALVEDORGameConfig.GamesItem>();

    public static IGGSDK shareInstance() {
        // Null until Awake has run, so every shareInstance().RunInMainThread call needs this
        // component to be awake first.
        return _instance;
    }

    void Awake() {
        // If several IGGSDK components wake, the last one becomes the instance.
        _instance = this;
    }

    void Update() {
        while (true) {
            Action action;
            // The lock covers only the dequeue. An action can queue further actions without
            // deadlock, and those also run in this same Update.
            lock (mMainThreadActions) {
                if (mMainThreadActions.Count == 0) {
                    break;
                }
                action = mMainThreadActions.Dequeue();
            }
            // An exception thrown here leaves Update. The remaining actions stay queued and run on
            // the next frame.
            action();
        }
    }

    /// <summary>
    /// 在主线程(下一帧的Update)中执行, 可从任何线程调用
    /// </summary>
    public void RunInMainThread(Action action) {
        lock (mMainThreadActions) {
            mMainThreadActions.Enqueue(action);
        }
    }

    /// <summary>
    /// 从Assets/StreamingAssets/IGGSDK/Parameter.cfg读取参数, 选出默认语言的游戏
    /// </summary>
    public void loadParamFromConfig() {
        string path = Path.Combine(Application.streamingAssetsPath, "IGGSDK", "Parameter.cfg");
        mGameConfig = JsonConvert.DeserializeObject<JALVEDORGameConfig>(File.ReadAllText(path));
        // Only the Android game list is read. A config without it gives an empty list.
        gameItems = mGameConfig.Android ?? new List<JALVEDORGameConfig.GamesItem>();
        // Falls back to the first game when no language matches. With no games the id is empty,
        // and initialize then reports failure.
        JALVEDORGameConfig.GamesItem item = gameItems.Find(g => g.Language == mGameConfig.DefaultLanguage) ?? (gameItems.Count > 0 ? gameItems[0] : null);
        mGameId = item == null ? "" : item.GameId;
    }

    public string getGameId() {
        return mGameId;
    }

    public void ChangeGame(string gameId) {
        // The id is stored unchecked. Later config lookups and requests use it.
        mGameId = gameId;
    }

    /// <summary>
    /// 加载App配置, 在主线程回调; 没有加载游戏配置时回调失败, 附上次成功的配置作为备份
    /// </summary>
    public void initialize(string appConfigName, AppConfigListener.OnLoaded onLoaded, AppConfigListener.OnFailure onFailure) {
        IGGEasternStandardTime standardTime = new IGGEasternStandardTime(MelsaNia.JALVEDORDefault.AppConfigTime);
        // Fails when loadParamFromConfig has not run or chose no game.
        if (mGameConfig == null || mGameId == "") {
            IGGPrimaryAppConfigBackup backup = new IGGPrimaryAppConfigBackup(mLastAppConfig);
            RunInMainThread(() => onFailure(backup, standardTime));
            return;
        }
        // Each success replaces the last config, and that config is what a later failure hands out
        // as the backup.
        mLastAppConfig = new IGGPrimaryAppConfig(new IGGServerConfig());
        IGGPrimaryAppConfig appConfig = mLastAppConfig;
        RunInMainThread(() => onLoaded(appConfig, standardTime));
    }

    public void setServerID(int serverID) {
        mServerID = serverID;
    }

    public void setCharID(string charID) {
        mCharID = charID;
    }

    public IGGAgreementSigning getAgreementSigning() {
        return mAgreementSigning;
    }

    public IGGAppRating getAppRating() {
        return mAppRating;
    }
}
