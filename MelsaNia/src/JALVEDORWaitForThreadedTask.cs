using System.Threading;
using UnityEngine;

/// <summary>
/// Lets a coroutine yield until an action finishes on a new background thread. The action must not
/// touch Unity objects.
/// </summary>
class JALVEDORWaitForThreadedTask : CustomYieldInstruction
{
    bool isRunning = true;

    public JALVEDORWaitForThreadedTask(System.Action task) {
        new Thread(() => {
            // An exception from the task is logged, and the coroutine still resumes.
            try {
                task();
            } catch (System.Exception e) {
                Debug.LogException(e);
            }
            isRunning = false;
        }).Start();
    }
    public override bool keepWaiting{get{return isRunning;}}
}
