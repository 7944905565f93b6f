/*
 * Animates caustic patterns cast by every child Projector. A repeating invoke steps through
 * causticFrames as the _ShadowTex texture. Each frame, Update picks the falloff texture for above
 * or under water and reads an animation speed from the water surface below the main camera. When
 * that shared speed changes, Update restarts the invoke so the frame rate follows it.
 */
using UnityEngine;

[System.Serializable]
public class waterModule_causticEffect : MonoBehaviour
{
	public LayerMask ignoreTheseLayers;
	public Texture2D causticTexture;
	public Texture2D causticTextureUnder;
	public int causticFPS = 32;
	public float animationSpeed = 1f;
	public float baseSize = 1740;
	public Texture2D[] causticFrames;
	private Texture2D setTex;
	private bool isUnder;
	private int frameIndex;
	private float currentSpeed = 1f;
	private float ScaleFactor = 1f;
	
	public virtual void Start () {
		CausticEffectUpdate();
		InvokeRepeating("CausticEffectUpdate",1f/causticFPS, 1f/causticFPS);
	}
	
	public virtual void Update () {
			// Reset every frame, so the speed falls back to 1 whenever no water is found below the
			// camera.
			animationSpeed = 1f;		
			if(gameObject.GetComponent(typeof (waterModule_underwaterEffect)) != null){
				isUnder = waterModule_underwaterEffect.isUnderwater;
				
					RaycastHit hit;

					int layerMask = (1 << 4);
					GameObject mainCam = Camera.main.gameObject;
					Vector3 sphereStart = new Vector3(mainCam.transform.position.x, 
						mainCam.transform.position.y+5000, 
						mainCam.transform.position.z);
					// The ray starts 5000 above the camera and runs 10000 down, masked to layer 4
					// only. It therefore finds water up to 5000 units above or below the camera.
					if (Physics.Raycast (sphereStart, -Vector3.up, out hit, 10000, layerMask)) 
						if(hit.transform.gameObject.layer == 4)
							animationSpeed = hit.transform.GetComponent<Renderer>().material.GetFloat("_AnimSpeed");	

			}
			if(isUnder)
				setTex = causticTextureUnder;
			else
				setTex = causticTexture;
			
		    Component[] projectors = GetComponentsInChildren(typeof(Projector));
		    foreach(Projector projector in projectors){
			    projector.material.SetTexture("_FalloffTex", setTex);
				projector.ignoreLayers = ignoreTheseLayers.value;
			}
			
			// Example: causticFPS 32 and speed 2 give an interval of 1/64 s. CancelInvoke also
			// stops the schedule set up in Start.
			if(currentSpeed != animationSpeed){
				CancelInvoke();
				InvokeRepeating("CausticEffectUpdate",0f, 1f/(causticFPS*animationSpeed));
				currentSpeed = animationSpeed;
			}
	}
	
	public virtual void  CausticEffectUpdate (){

		if(enabled && animationSpeed > 0){
		    
		    Component[] projectors = GetComponentsInChildren(typeof(Projector));
		    foreach(Projector projector in projectors){
		    
				projector.material.SetTexture("_ShadowTex",causticFrames[frameIndex]);
				ScaleFactor = 1f;

				projector.material.SetTextureScale("_ShadowTex", new Vector2(baseSize*ScaleFactor,baseSize*ScaleFactor));
		    }	    	    	    
		
			// Wraps to the first frame after the last. For example, with 16 frames, index 15
			// advances to 16 and resets to 0.
			frameIndex++;
			if(frameIndex == causticFrames.Length)
				frameIndex = 0;

		}
	}
	
}
