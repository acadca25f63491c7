using System;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using Newtonsoft.Json;

/// <summary>
/// 文件存储(战报): 上传得到文件地址, 下载保存到本地, data为本地路径
/// </summary>
public class IGGStorageService : JALVEDORObject {
    /// <summary>
    /// Created lazily on first access, with no lock around the check.
    /// </summary>
    private static IGGStorageService _instance = null;

    public class WebRequestReturn {
        public int errcode;
        public string errmsg;
        public string data;
    }

    public class StorageListener {
        public delegate void Listener(bool successed, WebRequestReturn respon);
    }

    public static IGGStorageService shareInstance() {
        if (_instance == null) {
            _instance = new IGGStorageService();
        }
        return _instance;
    }

    /// <summary>
    /// 上传文件, 成功时respon.data为文件地址; overwrite为false时同名文件另存为新名字
    /// </summary>
    public void UploadFile(MelsaNia.IGGStorageTime storageTime, string fileName, StorageListener.Listener listener, byte[] data, bool overwrite) {
        // The game id and file name are escaped. storageTime goes in by its ToString name, and
        // overwrite goes in as "True" or "False".
        string url = string.Format("http://storage.example/api/upload.php?gameId={0}&name={1}&storageTime={2}&overwrite={3}",
            Uri.EscapeDataString(IGGSDK.shareInstance().getGameId()), Uri.EscapeDataString(fileName), storageTime, overwrite);
        UnityWebRequest www = new UnityWebRequest(url, "POST", new DownloadHandlerBuffer(), new UploadHandlerRaw(data));
        www.SendWebRequest().completed += (operation) => {
            // www is disposed once the listener returns, so the listener must not keep a reference
            // to it.
            using (www) {
                // Transport errors and HTTP errors both reach the listener with a null respon.
                if (www.isNetworkError || www.isHttpError) {
                    Debug.LogError("UploadFile Error: " + www.error);
                    listener(false, null);
                    return;
                }
                WebRequestReturn respon = JsonConvert.DeserializeObject<WebRequestReturn>(www.downloadHandler.text);
                // Success means the server's errcode is 0. The parsed respon is passed on either
                // way.
                listener(respon.errcode == 0, respon);
            }
        };
    }

    /// <summary>
    /// 下载文件并保存到本地, 成功时respon.data为本地路径; useCache为true且本地已有时不再下载
    /// </summary>
    public void DownloadFile(string url, StorageListener.Listener listener, bool useCache) {
        if (string.IsNullOrEmpty(url)) {
            // Answered synchronously, before any request is made.
            listener(false, new WebRequestReturn { errcode = MelsaNia.ServiceErrorCode.ILLEGAL_REQUEST_PARAM_ERROR, errmsg = "url is empty" });
            return;
        }
        string localPath = Path.Combine(Application.persistentDataPath, "Storage", Path.GetFileName(new Uri(url).LocalPath));
        // A cache hit is answered synchronously and a download is answered later, so listeners
        // must handle both cases.
        if (useCache && File.Exists(localPath)) {
            listener(true, new WebRequestReturn { errcode = 0, errmsg = "", data = localPath });
            return;
        }
        UnityWebRequest www = UnityWebRequest.Get(url);
        www.SendWebRequest().completed += (operation) => {
            using (www) {
                if (www.isNetworkError) {
                    Debug.LogError("DownloadFile Error: " + www.error);
                    listener(false, null);
                    return;
                }
                // An HTTP error carries its status code as errcode, for example 404. A network
                // error instead gives a null respon.
                if (www.isHttpError) {
                    listener(false, new WebRequestReturn { errcode = (int)www.responseCode, errmsg = www.error });
                    return;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                // This replaces any existing file, so useCache false refreshes the local copy.
                File.WriteAllBytes(localPath, www.downloadHandler.data);
                listener(true, new WebRequestReturn { errcode = 0, errmsg = "", data = localPath });
            }
        };
    }
}
