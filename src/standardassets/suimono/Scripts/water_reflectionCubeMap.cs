/*
 * Renders the scene around the main camera into a cubemap and gives it to this object's material
 * as _CubeTex2. RenderUpdate does the work with a helper camera it creates once. Start renders
 * immediately and then every 0.5 s. Update can request one extra render through updateCubemap and
 * replaces the schedule when autoUpdate changes.
 */
using UnityEngine;

[System.Serializable]
public class water_reflectionCubeMap : MonoBehaviour
{
	public bool updateCubemap = true;
	public bool renderInStep;
	public int textureResolution = 1024;
	public float autoUpdate;
	public float clipDistance = 10000f;
	public float cameraHeight;
	private Cubemap cubemap;
	private int cubemapFacemask = 63;
	private GameObject tempCam;
 	private float updateTime;
 	private int currentRes = 1024;
 	private RenderTexture rendertex;
 	
 	public virtual void  Start () {
		RenderUpdate();
		InvokeRepeating("RenderUpdate",1f,0.5f);
	}
	
	
	public virtual void  Update () {
	
	
		if(updateCubemap)
			RenderUpdate();
		// An autoUpdate of 0 stops periodic renders, including the one Start scheduled. Because
		// updateTime starts at 0, any nonzero value replaces Start's 0.5 s schedule on the first
		// frame.
		if(autoUpdate == 0){
			if(IsInvoking("RenderUpdate"))
				CancelInvoke("RenderUpdate");
			}else if(autoUpdate != updateTime){
				CancelInvoke("RenderUpdate");
				InvokeRepeating("RenderUpdate",0f, autoUpdate);
			}

		updateTime = autoUpdate;
	}
	
	public virtual void  RenderUpdate (){

		if(enabled){
			
			if(tempCam == null)
				tempCam = new GameObject("CubemapCamera", typeof(Camera));


			// Clamped to 16..2048; for example, 4096 becomes 2048.
			if(textureResolution < 16)
				textureResolution = 16;
			if(textureResolution > 2048)
				textureResolution = 2048;

			if(cubemap == null)
				cubemap = new Cubemap(textureResolution, TextureFormat.RGB24, false);
			else if(currentRes != textureResolution){
				Destroy(cubemap);
				cubemap = new Cubemap(textureResolution, TextureFormat.RGB24, false);
				currentRes = textureResolution;
			}
			
			tempCam.transform.position = Camera.main.transform.position;
			tempCam.transform.position = new Vector3(tempCam.transform.position.x, (transform.position.y+cameraHeight), tempCam.transform.position.z);
			tempCam.GetComponent<Camera>().nearClipPlane = Camera.main.GetComponent<Camera>().nearClipPlane;
			tempCam.GetComponent<Camera>().farClipPlane = clipDistance;
		
			if (renderInStep){
				// Renders one face per call, chosen by frame count. For example, frame 14 gives
				// face 2 and mask 4. A mask of 63 sets all six face bits.
				int faceToRender = Time.frameCount % 6;
				cubemapFacemask = 1 << faceToRender;
			}
			else
				cubemapFacemask = 63;

			// Enabled only around the render so the helper camera does not also draw to the
			// screen.
			tempCam.GetComponent<Camera>().enabled = true;
			tempCam.GetComponent<Camera>().RenderToCubemap(cubemap, cubemapFacemask);
			tempCam.GetComponent<Camera>().enabled = false;
			GetComponent<Renderer>().material.SetTexture("_CubeTex2",cubemap);
			updateCubemap = false;
		}
	}
}
