/*
 * Chooses water and effect shaders from three feature flags. It applies them to the renderers
 * under this object and to a few effect objects found by name. Start looks up the shaders by name
 * and schedules QualityUpdate every 0.1 s. Update recomputes setShader and setEffectShader each
 * frame, and QualityUpdate writes them onto materials, so a flag change reaches materials within
 * about 0.1 s. Setting unityVersionState to UNITY_VERSION.Unity forces the basic variants in both
 * steps.
 */
using UnityEngine;

[System.Serializable]
public class waterModule_quality : MonoBehaviour
{
    /// <summary>
    /// Each water_quality child also reads this through its parent. In legacy mode that child stops
    /// setting its own shader.
    /// </summary>
    public UNITY_VERSION unityVersionState;

    //Used to determine wich shader is chosen by the module direct controller. Don't touch!
    public bool showReflection = true;
    public bool showRefraction = true; 
    public bool showDepthVolume = true; 
	public Shader[] shaderReferences;
    private Shader shaderBasic, 
	shaderDepth,
	shaderDepthRefr, 
	shaderDepthRefl, 
	shaderRefr, 
	shaderRefl,
	shaderReflRefr, 
	shaderFull,
	shaderFullFwd;
	private Shader effectShader1, 
	effectShader2, 
	effectShader3,
	effectShader1Ind,
	effectShader2Ind,
	effectShader2fwd, 
	effectShader3Ind,
	effectBasic, 
	effectFull, 
	effectrefr, 
	effectdepth;
	private Shader setShader;
	private Shader setEffectShader;
	private GameObject setCamera;
	private GameObject refPlaneObj;
	private GameObject dropletsObj;
	private GameObject transPlaneObj;
	private GameObject particleRingsNormalObj;
	
	public virtual void  Start () {
  		// Cached once, and both later steps read its Camera renderingPath to pick forward
  		// variants. A main camera must therefore exist when Start runs.
  		setCamera = Camera.main.gameObject;
		//particle effects
		effectShader1= Shader.Find("Suimono/water_wave_overlay");
		effectShader1Ind = Shader.Find("Suimono/water_wave_overlay");
		effectShader2= Shader.Find("Suimono/effect_refractionViewDepth");
		effectShader2fwd = Shader.Find("Suimono/effect_refractionViewDepthFwd");
		effectShader2Ind = Shader.Find("Suimono/effect_refractionViewDepthBasic");
		effectShader3 = Shader.Find("Suimono/effect_refractDroplets");
		effectShader3Ind = Shader.Find("Suimono/effect_refractDropletsBasic");
		//set shaders IND
		shaderBasic = Shader.Find("Suimono/water_basic");
		shaderDepth = Shader.Find("Suimono/water_depth");
		shaderDepthRefr = Shader.Find("Suimono/water_depthRefractive");
		shaderDepthRefl = Shader.Find("Suimono/water_depthReflective");
		shaderRefr = Shader.Find("Suimono/water_refractive");
		shaderRefl = Shader.Find("Suimono/water_reflective");
		shaderReflRefr = Shader.Find("Suimono/water_reflectiveRefractive");
		shaderFullFwd = Shader.Find("Suimono/water_full_fwd");

		//set shaders (IND)
		shaderFull = Shader.Find("Suimono/water_full");
		effectBasic = Shader.Find("Suimono/effect_refractionViewDepthBasic");
		effectFull = Shader.Find("Suimono/effect_refractionViewDepth");
		effectrefr = Shader.Find("Suimono/effect_refractionViewDepthNoDepth");
		effectdepth = Shader.Find("Suimono/effect_refractionViewDepthNoRefract");
	    
	    //start the quality update
		InvokeRepeating("QualityUpdate",0.1f,0.1f);
	}
			
	//Set the material referenced to all shaders.
	public virtual void  Update () {  
    
		//find all references to effect GameObjects
		refPlaneObj = GameObject.Find("effect_refract_plane");
		// These objects are looked up by name every frame, so ones created later are picked up.
		// Any object not found stays null, and QualityUpdate skips it.
		transPlaneObj = GameObject.Find("effect_water_fade");
		dropletsObj = GameObject.Find("effect_dropletsParticle");
		particleRingsNormalObj = GameObject.Find("splash_rings_normal_prefab");

		//Set materials to a different shader depending on set options
		setShader = shaderBasic;
		// Later checks override earlier ones, so the richest matching combination wins. For
		// example, reflection with refraction and no depth ends on shaderReflRefr, and all three
		// flags end on shaderFull. With all three and a forward-rendering main camera, the result
		// is shaderFullFwd.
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
		if(showReflection && showRefraction && showDepthVolume)
			setShader = shaderFull;
		if(showReflection && showRefraction && showDepthVolume && setCamera.GetComponent<Camera>().renderingPath == RenderingPath.Forward)
			setShader = shaderFullFwd;
			
		// The same override order applies to the effect shader. Reflection alone keeps
		// effectBasic, and depth with reflection gives effectdepth. Reflection with refraction
		// gives effectrefr, and depth with refraction, with or without reflection, gives
		// effectFull.
		setEffectShader = effectBasic;
		if(showRefraction)
			setEffectShader = effectrefr;
		if(showReflection)
			setEffectShader = effectBasic;
		if(showDepthVolume)
			setEffectShader = effectdepth;
		if(showDepthVolume && showReflection)
			setEffectShader = effectdepth;
		if(showDepthVolume && showRefraction)
			setEffectShader = effectFull;
		if(showReflection && showRefraction)
			setEffectShader = effectrefr;
		if(showReflection && showRefraction && showDepthVolume)
			setEffectShader = effectFull;
			
		// Legacy mode overrides whatever the flags chose.
		if(unityVersionState == UNITY_VERSION.Unity)
			{
			setShader = 			shaderBasic;
			setEffectShader = effectBasic;
			}
			

	}	
	
	public virtual void  QualityUpdate (){

		if(enabled){
		
		    // Renderers already using one of the three main effect shaders are left alone. Other
		    // renderers without a particle system take the water shader. Those that also carry
		    // water_quality are changed here only in legacy mode, since water_quality sets its own
		    // shader otherwise.
		    Component[] myRenderers = GetComponentsInChildren(typeof(Renderer));
		    foreach(Renderer myRenderer in myRenderers){
				//particle systems are handled separately
				if(myRenderer.gameObject.GetComponent(typeof (ParticleSystem)) == null){
					//NOT SEND TO THESE IF ITS AN EFFECT		
					if(myRenderer.material.shader != effectShader3 && myRenderer.material.shader != effectShader1 && myRenderer.material.shader != effectShader2)
						//set specialty effects shader
						if(myRenderer.gameObject.GetComponent(typeof (water_quality)) == null){
							myRenderer.material.shader = setShader;
						}else{
							//Do legacy behaviour
							if(unityVersionState == UNITY_VERSION.Unity){
								// This also writes the shared setShader field, but Update already
								// sets the same value in legacy mode.
								setShader = shaderBasic;
								myRenderer.material.shader = setShader;
							}
						}
				}else{
					//Wave effect IND
					if(myRenderer.material.shader == effectShader1)
						if(unityVersionState == UNITY_VERSION.Unity)
							myRenderer.material.shader = effectShader1Ind;
						else
							myRenderer.material.shader = effectShader1;				
				}

			}
		  	 	
			//Do legacy behaviour
			//Independent, if they are not null
			if(unityVersionState == UNITY_VERSION.Unity){
				// In legacy mode, the refraction plane gets effectShader2Ind and the other three
				// effect objects get effectShader3Ind.
				if(particleRingsNormalObj != null)
	    			particleRingsNormalObj.GetComponent<Renderer>().material.shader = effectShader3Ind;
				if(refPlaneObj != null)
	    			refPlaneObj.GetComponent<Renderer>().material.shader = effectShader2Ind;
    			if(dropletsObj != null)		
	    			dropletsObj.GetComponent<Renderer>().material.shader = effectShader3Ind;
				if(transPlaneObj != null)
	    			transPlaneObj.GetComponent<Renderer>().material.shader = effectShader3Ind;
	    			
	    	}else if(setEffectShader != effectFull && setEffectShader != effectrefr){
				if(particleRingsNormalObj != null)
	    			particleRingsNormalObj.GetComponent<Renderer>().material.shader = effectShader3Ind;
				if(refPlaneObj != null)
	    			refPlaneObj.GetComponent<Renderer>().material.shader = setEffectShader;
    			if(dropletsObj != null)		
	    			dropletsObj.GetComponent<Renderer>().material.shader = effectShader3Ind;
				if(transPlaneObj != null)
	    			transPlaneObj.GetComponent<Renderer>().material.shader = effectShader3Ind;
	    			
	    	//Use FWD version - Actually not very good, but better then suspend for water effects
	    	}else if(setCamera.GetComponent<Camera>().renderingPath == RenderingPath.Forward){
				//only the refraction plane gets the forward shader
				if(refPlaneObj != null)
	    			refPlaneObj.GetComponent<Renderer>().material.shader = effectShader2fwd;
	    	
	    	
	    	//If none of the above is taken
			}else{
				// With refraction on under a non-forward path, the objects get the full effect
				// shaders. The plane takes effectFull or effectrefr.
				if(particleRingsNormalObj != null)
	    			particleRingsNormalObj.GetComponent<Renderer>().material.shader = effectShader3;
				if(refPlaneObj != null)
	    			refPlaneObj.GetComponent<Renderer>().material.shader = setEffectShader;
    			if(dropletsObj != null)		
	    			dropletsObj.GetComponent<Renderer>().material.shader = effectShader3;
				if(transPlaneObj != null)
	    			transPlaneObj.GetComponent<Renderer>().material.shader = effectShader3;
			}
		}
	}
}
