using UnityEngine;

[System.Serializable]
public class object_splashEffects : MonoBehaviour
{
	//how often this object makes rings, as the splash handler's UpdateSpeed
	public float setSplashRingsTimer = 0.5f;
	/// <summary>
	/// Start size of each ring particle the handler emits for this object.
	/// </summary>
	public float splashRingsSize = 0.17f;
	//0 keeps the rotation the splash handler works out
	public float splashRingsRotation;
	/// <summary>
	/// Makes rings even for a body at rest in the water.
	/// </summary>
	public bool alwaysEmitRipples;
}
