using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene (the engine stand-in is global state, as Unity's is) and
/// sees the log lines written while it runs.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly List<string> Log = new List<string>();

    protected EngineTest()
    {
        Engine.Reset();
        Application.logMessageReceived += OnLog;
    }

    void OnLog(string condition, string stackTrace, LogType type) { lock (Log) Log.Add(condition); }

    protected bool Logged(string text) { lock (Log) return Log.Exists(l => l.Contains(text)); }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Engine.Reset();
    }
}
