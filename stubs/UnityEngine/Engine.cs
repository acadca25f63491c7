// Stand-in for the Unity player loop: the frame runner (not a Unity API) that the host example and
// the tests drive, coroutines and their yield instructions, and Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>The frame runner: Start before a script's first Update, Update every frame, then coroutines and main-thread work.</summary>
    public static class Engine
    {
        static readonly Queue<Action> mainThread = new Queue<Action>();

        /// <summary>Queues work (from any thread) to run on the main thread during the next frame.</summary>
        public static void Post(Action action)
        {
            lock (mainThread) mainThread.Enqueue(action);
        }

        public static void RunFrame()
        {
            foreach (var mb in Behaviours().Where(b => !b.started).ToList())
            {
                if (!mb.Runs) continue;
                mb.started = true;
                mb.Send("Start");
            }
            foreach (var mb in Behaviours().Where(b => b.started).ToList())
                if (mb.Runs) mb.Send("Update");
            foreach (var mb in Behaviours().ToList())
                foreach (var routine in mb.coroutines.ToList())
                    if (mb.coroutines.Contains(routine) && !Step(routine)) mb.coroutines.Remove(routine);
            while (true)
            {
                Action next;
                lock (mainThread)
                {
                    if (mainThread.Count == 0) break;
                    next = mainThread.Dequeue();
                }
                next();
            }
            Time.time += Time.deltaTime;
        }

        /// <summary>Runs frames until the condition holds or the time is up; true when it held.</summary>
        public static bool RunUntil(Func<bool> condition, double seconds = 10)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end) return false;
                RunFrame();
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>The scene's root objects, in creation order.</summary>
        public static GameObject[] Roots() { return GameObject.roots.ToArray(); }

        /// <summary>Ends the scene: every live object goes, as when the player quits.</summary>
        public static void Reset()
        {
            foreach (var root in GameObject.roots.ToList())
            {
                root.SetActive(false);
                foreach (var go in root.SelfAndDescendants()) { go.live = false; go.ended = true; }
            }
            GameObject.roots.Clear();
            lock (mainThread) mainThread.Clear();
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return GameObject.roots.ToList().SelectMany(r => r.SelfAndDescendants()).SelectMany(g => g.components).OfType<MonoBehaviour>();
        }

        /// <summary>Advances a routine when what it last yielded lets it; false once it has ended.</summary>
        internal static bool Step(IEnumerator routine)
        {
            object waiting = routine.Current;
            if (waiting is WaitForSeconds w && Time.time < w.until) return true;
            if (waiting is CustomYieldInstruction c && c.keepWaiting) return true;
            return routine.MoveNext();
        }
    }

    public static class Time
    {
        public static float deltaTime = 1f / 60f;
        public static float time;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float until;
        public WaitForSeconds(float seconds) { until = Time.time + seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
}
