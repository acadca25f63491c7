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
            task();
            // If the task throws, this line is never reached and the coroutine waits forever.
            isRunning = false;
        }).Start();
    }
    public override bool keepWaiting{get{return isRunning;}}
}
