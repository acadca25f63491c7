using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;

/// <summary>
/// 游戏内举报, 表单提交到举报服务
/// </summary>
public class IGGInGameReporting : JALVEDORObject {
    private static IGGInGameReporting _instance = null;

    public class WebRequestReturn {
        public class Error {
            public int code;
            public string message;
        }

        public Error error;
    }

    public class ReportListener {
        public delegate void Listener(bool bSuccessed, WebRequestReturn requestReturn);
    }

    public static IGGInGameReporting shareInstance() {
        if (_instance == null) {
            _instance = new IGGInGameReporting();
        }
        return _instance;
    }

    /// <summary>
    /// 举报玩家; 连接失败时bSuccessed为false, 服务的结果在requestReturn.error中(code为0表示受理)
    /// </summary>
    public void ReportComplain(string reportedIggid, string reason, string content, ReportListener.Listener listener) {
        // The reporter is the current session's account, read at call time.
        Dictionary<string, string> form = new Dictionary<string, string>();
        form.Add("gameId", IGGSDK.shareInstance().getGameId());
        form.Add("iggid", JALVEDORSession.currentSession.getJALVEDORId());
        form.Add("reported", reportedIggid);
        form.Add("reason", reason);
        form.Add("content", content);
        // UnityWebRequest.Post with a dictionary sends the fields as a URL-encoded form body.
        UnityWebRequest www = UnityWebRequest.Post("http://report.example/api/complain.php", form);
        www.SendWebRequest().completed += (operation) => {
            // using disposes the request once the callback ends, on the early-return error path as
            // well.
            using (www) {
                if (www.isNetworkError || www.isHttpError) {
                    Debug.LogError("ReportComplain Error: " + www.error);
                    // On a network or HTTP error requestReturn is null, so callers must test
                    // bSuccessed before reading it.
                    listener(false, null);
                    return;
                }
                // Malformed JSON makes DeserializeObject throw inside this callback, and the
                // listener is then not called. A body without an error field leaves error null.
                listener(true, JsonConvert.DeserializeObject<WebRequestReturn>(www.downloadHandler.text));
            }
        };
    }
}
