// Stand-in for the Spine runtime's Unity component (Spine.Unity.SkeletonAnimation), which the
// bindings only name.
namespace Spine.Unity
{
    public class SkeletonAnimation : UnityEngine.MonoBehaviour { }
}
