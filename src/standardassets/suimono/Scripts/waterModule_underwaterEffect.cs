using UnityEngine;

[System.Serializable]
public class waterModule_underwaterEffect : MonoBehaviour
{
	//true while the main camera is below the water surface
	public static bool isUnderwater;

	public virtual void Update () {
		//find the water surface above or below the camera
		RaycastHit hit;
		int layerMask = (1 << 4);
		Vector3 camPosition = Camera.main.transform.position;
		Vector3 sphereStart = new Vector3(camPosition.x, camPosition.y+5000, camPosition.z);
		if (Physics.Raycast (sphereStart, -Vector3.up, out hit, 10000, layerMask))
			isUnderwater = camPosition.y < hit.point.y;
		else
			isUnderwater = false;
	}
}
