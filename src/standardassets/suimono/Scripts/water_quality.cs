using UnityEngine;

[System.Serializable]
public class water_quality : MonoBehaviour
{
    //Used to determine wich shader is chosen by the module direct controller. Don't touch!
    public bool showReflection = true;
    public bool showRefraction = true; 
    public bool showDepthVolume = true; 
	public Shader[] shaderReferences;
    Shader shaderBasic, 
	shaderDepth,
	shaderDepthRefr, 
	shaderDepthRefl, 
	shaderRefr, 
	shaderRefl,	 
	shaderReflRefr, 
	shaderFull,
	shaderFullFwd;

    GameObject setCamera;
	public virtual void  Start () {
  		// The main camera is captured once. Its rendering path is read every frame to choose
  		// between shaderFull and shaderFullFwd.
  		setCamera = Camera.main.gameObject;
		shaderBasic = Shader.Find("Suimono/water_basic");
		shaderDepth = Shader.Find("Suimono/water_depth");
		shaderDepthRefr = Shader.Find("Suimono/water_depthRefractive");
		shaderDepthRefl = Shader.Find("Suimono/water_depthReflective");
		shaderRefr = Shader.Find("Suimono/water_refractive");
		shaderRefl = Shader.Find("Suimono/water_reflective");
		shaderReflRefr = Shader.Find("Suimono/water_reflectiveRefractive");
		shaderFull = Shader.Find("Suimono/water_full");
		shaderFullFwd = Shader.Find("Suimono/water_full_fwd");
	}
			
	//Set the material referenced to all shaders.
	public virtual void  Update () {  

		// Same override order as waterModule_quality. The last two tests split the all-three case
		// by rendering path, so exactly one of them applies.
		Shader setShader = shaderBasic;
		if(showRefraction)
			setShader = shaderRefr;
		if(showReflection)
			setShader = shaderRefl;
		if(showDepthVolume)
			setShader = shaderDepth;
		if(showDepthVolume && showReflection)
			setShader = shaderDepthRefl;
		if(showDepthVolume && showRefraction)
			setShader = shaderDepthRefr;
		if(showReflection && showRefraction)
			setShader = shaderReflRefr;
		if(showReflection && showRefraction && showDepthVolume && setCamera.GetComponent<Camera>().renderingPath == RenderingPath.Forward)
			setShader = shaderFullFwd;
		if(showReflection && showRefraction && showDepthVolume && setCamera.GetComponent<Camera>().renderingPath != RenderingPath.Forward)
			setShader = shaderFull;
		//Set materials to a different shader depending on set options in the watermodule editor (ONLY FOR STAND ALONE)
		//Stop auto shader set if mode is set to legacy
		if(((waterModule_quality)transform.parent.gameObject.GetComponent(typeof (waterModule_quality))).unityVersionState != UNITY_VERSION.Unity)
			GetComponent<Renderer>().material.shader = setShader;
		
	}	
}
