using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;

/// <summary>
/// 事件采集: initialize记录游戏和账号, push把事件发送到采集服务
/// </summary>
public class EventCollectionHelper : JALVEDORObject {
    private static EventCollectionHelper _instance = null;
    private string mGameId = "";
    private string mIGGID = "";

    /// <summary>
    /// Creates the helper on first call and returns the same object afterwards, so the ids read by
    /// initialize carry over to every later push.
    /// </summary>
    public static EventCollectionHelper sharedInstance() {
        if (_instance == null) {
            _instance = new EventCollectionHelper();
        }
        return _instance;
    }

    /// <summary>
    /// Reads the game id and the current account at call time. Push sends whatever was read last,
    /// and before the first call both fields go out as their empty initial values.
    /// </summary>
    public void initialize() {
        mGameId = IGGSDK.shareInstance().getGameId();
        mIGGID = JALVEDORSession.currentSession.getJALVEDORId();
    }

    public void push(string name, string key, string value, MelsaNia.IGGEventEscalation level) {
        Dictionary<string, string> ev = new Dictionary<string, string>();
        ev.Add("gameId", mGameId);
        ev.Add("iggid", mIGGID);
        ev.Add("name", name);
        // key must not be gameId, iggid, name or level. Dictionary.Add throws on a duplicate key,
        // so push would throw before any request is sent.
        ev.Add(key, value);
        ev.Add("level", level.ToString());
        UploadHandlerRaw body = new UploadHandlerRaw(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(ev)));
        body.contentType = "application/json";
        UnityWebRequest www = new UnityWebRequest("http://ec.example/api/event.php", "POST", new DownloadHandlerBuffer(), body);
        // push returns before the request finishes. The outcome is only logged and never reported
        // to the caller.
        www.SendWebRequest().completed += (operation) => {
            if (www.isNetworkError || www.isHttpError) {
                Debug.LogError("EventCollection push Error: " + www.error);
            } else {
                Debug.LogFormat("EventCollection push {0}: {1}", name, www.downloadHandler.text);
            }
        };
    }
}
