using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Watches the Screenshots folder under Application.persistentDataPath and reports each new image
/// file's path on the main thread.
/// </summary>
public class ScreenShotManager : JALVEDORObject {
    private static ScreenShotManager _instance = null;
    private FileSystemWatcher mWatcher;
    private Action<string> mListener;

    public static ScreenShotManager shareInstance() {
        if (_instance == null) {
            _instance = new ScreenShotManager();
        }
        return _instance;
    }

    public static string screenshotsPath {
        get { return Path.Combine(Application.persistentDataPath, "Screenshots"); }
    }

    public void startListen() {
        if (mWatcher != null) {
            return;
        }
        Directory.CreateDirectory(screenshotsPath);
        mWatcher = new FileSystemWatcher(screenshotsPath);
        mWatcher.Created += (sender, e) => {
            string ext = Path.GetExtension(e.FullPath).ToLowerInvariant();
            if (ext != ".png" && ext != ".jpg" && ext != ".jpeg") {
                return;
            }
            IGGSDK.shareInstance().RunInMainThread(() => {
                if (mListener != null) {
                    mListener(e.FullPath);
                }
            });
        };
        mWatcher.EnableRaisingEvents = true;
    }

    public void setListener(Action<string> listener) {
        mListener = listener;
    }
}
