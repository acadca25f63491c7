/*
 * On Start, instantiates a Resources prefab at the world origin, unrotated.
 */
using UnityEngine;
public class IGGSDKDemo : MonoBehaviour {

	void Start () {
        Instantiate(Resources.Load<GameObject>("IGGSDK"), Vector3.zero, Quaternion.identity);
    }
}
