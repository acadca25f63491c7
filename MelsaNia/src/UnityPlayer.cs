/*
 * UnityPlayer Class
 * */
using UnityEngine;

/// <summary>
/// Empty component. It exists only so the name resolves.
/// </summary>
public class UnityPlayer : MonoBehaviour {
}
