using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene (the engine stand-in is global state, as Unity's is) and
/// sees the log lines written while it runs.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly List<string> Log = new List<string>();

    static readonly string GoogleplayToken = MelsaNia.JALVEDORDefault.GoogleplayToken;

    protected EngineTest()
    {
        Engine.Reset();
        MelsaNia.JALVEDORDefault.IGGID = SystemInfo.deviceUniqueIdentifier;
        MelsaNia.JALVEDORDefault.GoogleplayToken = GoogleplayToken;
        MelsaNia.JALVEDORDefault.EmailHasBound = false;
        MelsaNia.JALVEDORDefault.AppRatingMode = MelsaNia.JALVEDORAppRatingMode.Disable;
        Application.logMessageReceived += OnLog;
    }

    void OnLog(string condition, string stackTrace, LogType type) { lock (Log) Log.Add(type == LogType.Log ? condition : type + ": " + condition); }

    protected bool Logged(string text) { lock (Log) return Log.Exists(l => l.Contains(text)); }

    protected void RunUntilLogged(string text) { Assert.True(Engine.RunUntil(() => Logged(text)), "not logged: " + text); }

    /// <summary>The program's start as the player does it: a scene object with IGGSDKDemo.</summary>
    protected void StartDemo()
    {
        new GameObject("Main").AddComponent<IGGSDKDemo>();
        Engine.RunFrame();
        Engine.RunFrame();
    }

    /// <summary>Starts with a fresh account and signs its agreements: the main menu shows.</summary>
    protected void StartSigned()
    {
        NewAccount();
        StartDemo();
        Click("同意并签署");
    }

    /// <summary>A fresh account (the agreements it signs are its own).</summary>
    protected static void NewAccount() { MelsaNia.JALVEDORDefault.IGGID = Guid.NewGuid().ToString("N"); }

    protected static IEnumerable<GameObject> Active()
    {
        return Engine.Roots().SelectMany(r => r.GetComponentsInChildren<Transform>()).Select(t => t.gameObject).Where(g => g.activeInHierarchy);
    }

    protected static bool Shows(string text) { return Active().Any(g => g.GetComponent<Text>() != null && g.GetComponent<Text>().text.Contains(text)); }

    protected static bool MsgBoxShown() { return IGGSDKUtils.shareInstance().mMsgBox.activeInHierarchy; }

    /// <summary>Clicks the active button with this label, then runs two frames.</summary>
    protected static void Click(string label)
    {
        Button button = Active().Select(g => g.GetComponent<Button>()).FirstOrDefault(b => b != null && b.GetComponentInChildren<Text>().text == label);
        Assert.True(button != null, "no active button " + label);
        button.onClick.Invoke();
        Engine.RunFrame();
        Engine.RunFrame();
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Engine.Reset();
    }
}
