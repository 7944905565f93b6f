/*
 * Drives a water material from a table of named presets and can blend between them over time. Each
 * Update compares the inspector-chosen waterSystemState with currentState, the last preset
 * applied. When they differ, AssignPreset fetches each setting from GetPreset and writes it to the
 * shared material and to the collider's trigger flag. While transitionPreset is set, Update also
 * blends the material from the current preset's table values toward waterTargetState, then stores
 * the target in waterSystemState so the next frame's full assignment completes it. Setting
 * publishPreset logs the material's live values as text laid out like GetPreset's branches.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Unity call Update in the editor as well as in play mode, so changing
/// waterSystemState or ticking publishPreset in the inspector takes effect without entering play
/// mode.
/// </summary>
[Serializable]
[ExecuteInEditMode()]
public class water_presets : MonoBehaviour {
	/// <summary>
	/// Preset the material should show. Update compares it with currentState every frame, and the
	/// end of a transition writes waterTargetState into it. Choosing PRESET.custom makes GetPreset
	/// read each value back from the material, so applying custom writes the material's own values
	/// back onto it.
	/// </summary>
	public PRESET waterSystemState;
	/// <summary>
	/// One-shot flag. Update clears it on the same frame it is seen and logs the material's values
	/// once, so it must be ticked again to get another log.
	/// </summary>
	public bool publishPreset;
	/// <summary>
	/// While true, each Update advances transitionTime and blends the material toward
	/// waterTargetState. Update clears it on the frame transitionTime reaches 1.
	/// </summary>
	public bool transitionPreset;
	/// <summary>
	/// Length of a transition in seconds, because each frame adds Time.deltaTime / transitionLength
	/// to transitionTime. With the default 1 at a steady 60 frames per second, a transition takes
	/// about 60 frames; with 4 it takes about 240. A value of 0 with a positive deltaTime makes the
	/// step infinite, so the transition completes on its first frame.
	/// </summary>
	public float transitionLength = 1;
	/// <summary>
	/// Blend factor shared by every lerp in Update. It can step past 1 on the last frame;
	/// Mathf.Lerp, Vector2.Lerp and Color.Lerp clamp their factor, so that frame lands exactly on
	/// the target values. It is reset to 0 when the transition ends. Because the field is public, a
	/// non-zero value set before a transition starts makes the blend begin part way.
	/// </summary>
	public float transitionTime;
	/// <summary>
	/// Preset a transition blends toward. It is read only while transitionPreset is true, and it
	/// becomes waterSystemState when the blend finishes.
	/// </summary>
	public PRESET waterTargetState;
	/// <summary>
	/// Last preset written by AssignPreset, used only to detect a change of waterSystemState. Start
	/// overwrites this initializer with PRESET.custom. Any other waterSystemState therefore differs
	/// on the first Update and gets applied, while a waterSystemState of custom applies nothing
	/// until it is changed.
	/// </summary>
	PRESET currentState = PRESET.clearBlue;
	/// <summary>
	/// Preset whose table values a transition blends from. Update copies currentState into it on
	/// every transition frame, so it is the last applied preset, not whatever values the material
	/// actually shows.
	/// </summary>
	PRESET waterStartState;
	
	
	
	// Use this for initialization
	public virtual void Start() {
        //set current state to a value that can never match first preset
        //so that it will definitley run our speific script
        currentState = PRESET.custom;
    }
	
	
	
	// Update is called once per frame
	public virtual void Update() {
        // This check runs before the transition block. On the frame after a transition stores
        // waterTargetState in waterSystemState, this branch applies the whole target preset,
        // including _FoamTex, which the transition never blends. If waterSystemState is edited
        // mid-transition, this branch applies the new preset at once and the blend then continues
        // from it, because waterStartState is taken from currentState.
        if (currentState != waterSystemState)
        {
            // the state has changed, so assign the values of the new preset
            AssignPreset(waterSystemState);
            //reset current state to system state so this
            //function will not fire again until a new preset
            //is assigned
            currentState = waterSystemState;

        }

        // Only 29 settings are blended here. The collider flag, _RefrSpeed and _AnimSpeed are set
        // once at the end, and _FoamTex is left to AssignPreset on the following frame. Both ends
        // come from the preset tables (custom reads the material instead), so values edited by
        // hand jump to the start preset's values on the first blended frame. Reading
        // Renderer.material gives this renderer its own material copy, which sharedMaterial then
        // returns too. With transitionLength 2 and 0.02 s frames, each frame adds 0.01 and the
        // blend ends after 100 frames.
        if (transitionPreset)
        {

            //set start state
            waterStartState = currentState;
            //advance the transition
            transitionTime = transitionTime + (Time.deltaTime / transitionLength);

            //lerp each explicit setting towards the target preset
            #region lerps

            //apply new lerped material properties
            GetComponent<Renderer>().material.SetTextureScale("_HeightMap", Vector2.Lerp((Vector2)(GetPreset(waterStartState, "_HeightMap")), (Vector2)(GetPreset(waterTargetState, "_HeightMap")), transitionTime));
            // Texture tilings blend component by component. For example, clearBlue's _HeightMap2
            // of (30,30) blended toward deepBlue's (40,40) gives (35,35) at transitionTime 0.5.
            GetComponent<Renderer>().material.SetTextureScale("_HeightMap2", Vector2.Lerp((Vector2)(GetPreset(waterStartState, "_HeightMap2")), (Vector2)(GetPreset(waterTargetState, "_HeightMap2")), transitionTime));
            // _IlluminColor is handled as a float despite its name. GetPreset returns whole values
            // such as 0 or 1 as boxed ints, which is why both ends go through
            // RuntimeServices.UnboxSingle: a plain (float) cast would throw InvalidCastException
            // on a boxed int.
            GetComponent<Renderer>().material.SetFloat("_IlluminColor", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_IlluminColor")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_IlluminColor")), transitionTime));
            // Color.Lerp blends red, green, blue and alpha independently, so the alpha stored with
            // each preset color moves along with the visible channels.
            GetComponent<Renderer>().material.SetColor("_SpecColor", Color.Lerp((Color)(GetPreset(waterStartState, "_SpecColor")), (Color)(GetPreset(waterTargetState, "_SpecColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_SurfaceColor", Color.Lerp((Color)(GetPreset(waterStartState, "_SurfaceColor")), (Color)(GetPreset(waterTargetState, "_SurfaceColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_DepthColor", Color.Lerp((Color)(GetPreset(waterStartState, "_DepthColor")), (Color)(GetPreset(waterTargetState, "_DepthColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_EdgeColor", Color.Lerp((Color)(GetPreset(waterStartState, "_EdgeColor")), (Color)(GetPreset(waterTargetState, "_EdgeColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_DistColor", Color.Lerp((Color)(GetPreset(waterStartState, "_DistColor")), (Color)(GetPreset(waterTargetState, "_DistColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_FoamColor", Color.Lerp((Color)(GetPreset(waterStartState, "_FoamColor")), (Color)(GetPreset(waterTargetState, "_FoamColor")), transitionTime));
            // clearBlue and lavaSingle share the same fog red, green and blue, but their alphas
            // are 0.05 and 0. Blending between them therefore changes only alpha, which is 0.05 +
            // 0.25 * (0 - 0.05) = 0.0375 at transitionTime 0.25.
            GetComponent<Renderer>().material.SetColor("_FogColor", Color.Lerp((Color)(GetPreset(waterStartState, "_FogColor")), (Color)(GetPreset(waterTargetState, "_FogColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_ReflColor", Color.Lerp((Color)(GetPreset(waterStartState, "_ReflColor")), (Color)(GetPreset(waterTargetState, "_ReflColor")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_ReflColor2", Color.Lerp((Color)(GetPreset(waterStartState, "_ReflColor2")), (Color)(GetPreset(waterTargetState, "_ReflColor2")), transitionTime));
            GetComponent<Renderer>().material.SetColor("_ReflColor3", Color.Lerp((Color)(GetPreset(waterStartState, "_ReflColor3")), (Color)(GetPreset(waterTargetState, "_ReflColor3")), transitionTime));
            // Every table preset returns 50 for _ReflDist and 0.005 for _ReflBlend. These two
            // lines therefore change the material only when one end of the blend is custom.
            GetComponent<Renderer>().material.SetFloat("_ReflDist", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_ReflDist")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_ReflDist")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_ReflBlend", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_ReflBlend")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_ReflBlend")), transitionTime));
            // _FogFar is 1200 in every table preset except lavaSingle, which has 1700. A blend
            // from clearBlue to lavaSingle gives 1200 + 0.5 * 500 = 1450 at transitionTime 0.5.
            GetComponent<Renderer>().material.SetFloat("_FogFar", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_FogFar")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_FogFar")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_FogAlpha", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_FogAlpha")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_FogAlpha")), transitionTime));
            // _DepthAmt spans a wide range, from 0.022 for sacredPool up to 16.98 for the two mud
            // presets. From clearBlue's 0.025 toward mudBrown's 16.98, transitionTime 0.1 gives
            // 0.025 + 0.1 * 16.955 = 1.7205.
            GetComponent<Renderer>().material.SetFloat("_DepthAmt", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_DepthAmt")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_DepthAmt")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_EdgeAmt", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_EdgeAmt")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_EdgeAmt")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_EdgeBlend", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_EdgeBlend")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_EdgeBlend")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_DistFar", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_DistFar")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_DistFar")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_DistBlend", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_DistBlend")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_DistBlend")), transitionTime));
            // Negative preset values such as -0.1 or lavaSingle's -2.9 are interpolated like any
            // other number; nothing on this path clamps a property to a range.
            GetComponent<Renderer>().material.SetFloat("_FoamAmt", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_FoamAmt")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_FoamAmt")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_FoamBlend", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_FoamBlend")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_FoamBlend")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_Emissive", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_Emissive")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_Emissive")), transitionTime));
            // _BumpStrength reaches 26.27 for lavaPlane3 and -0.69 for mudGrey, and both extremes
            // are passed through unchanged.
            GetComponent<Renderer>().material.SetFloat("_BumpStrength", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_BumpStrength")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_BumpStrength")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_SpecStrength", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_SpecStrength")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_SpecStrength")), transitionTime));
            GetComponent<Renderer>().material.SetFloat("_Wetness", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_Wetness")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_Wetness")), transitionTime));
            // _RefrStrength is the last blended property. The matching _RefrSpeed is not blended,
            // so it keeps its old value until the end of the transition.
            GetComponent<Renderer>().material.SetFloat("_RefrStrength", Mathf.Lerp(RuntimeServices.UnboxSingle(GetPreset(waterStartState, "_RefrStrength")), RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_RefrStrength")), transitionTime));

            #endregion


            //if 'ratio' has reached 1 (max value), end and cleanup
            if (transitionTime >= 1)
            {


                // hard set the target values that are not lerped
                if ((GetComponent<Collider>() != null))
                {
                    // Reached only on the frame transitionTime gets to 1. A trigger flag cannot be
                    // interpolated, so it switches straight to the target's value. The null check
                    // is needed because reading isTrigger when GetComponent finds no Collider
                    // would throw.
                    GetComponent<Collider>().isTrigger = RuntimeServices.UnboxBoolean(GetPreset(waterTargetState, "collider"));
                }
                // _RefrSpeed and _AnimSpeed jump from whatever the material held to the target's
                // value on this final frame. Until then the material keeps its earlier speeds for
                // the whole blend.
                GetComponent<Renderer>().material.SetFloat("_RefrSpeed", RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_RefrSpeed")));
                GetComponent<Renderer>().material.SetFloat("_AnimSpeed", RuntimeServices.UnboxSingle(GetPreset(waterTargetState, "_AnimSpeed")));

                //declare preset change
                waterSystemState = waterTargetState;
                //turn transition off
                transitionPreset = false;
                // Resetting to 0 lets the next transition start from its beginning. Because
                // waterSystemState now equals waterTargetState, the next Update sees it differ
                // from currentState and runs AssignPreset on the target. That call writes _FoamTex
                // and rewrites every value the blend has just reached.
                transitionTime = 0;

            }

        }
			
		

		//if the publish bool is checked, publish preset string
		//to copy and paste into script
		if (publishPreset == true)
		{
			//publish preset string and turn off bool
			publishPreset = false;
			
		
			//declare and build a large aggregated string
			//first item in string is setup
			string pString = "PRESET STRING - copy the below into \u0027water_presets.js\u0027...\n\n";
			// Scratch color reused for each color property below. Its starting value is never
			// logged, because each use assigns it first.
			Color catColor = new Color(0,0,0,0);
			
			//set this preset string to the value found inside the preset module
			pString = RuntimeServices.op_Addition(pString, "if (pSet == PRESET.new_preset){\n");	
			
			//collider set
			pString = RuntimeServices.op_Addition(pString, "\t//collider set\n");
            // Stays "false" when the object has no collider. A block logged from such an object
            // therefore returns false for "collider", and applying it would clear isTrigger on an
            // object that does have one.
            string isTriggerText = "false";
			
			// Reading isTrigger when GetComponent finds no Collider would throw, so the collider
			// is checked before its flag is read.
			if ((GetComponent<Collider>() != null))
			{
				if (GetComponent<Collider>().isTrigger)
				{
					isTriggerText = "true";
				}
			}
			
			// Emits a line such as: tab, if(pSetting == "collider") return true; and a newline.
			// This matches the if/return shape of GetPreset's branches, so the logged block lines
			// up with the existing ones.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"collider\") return ", isTriggerText), ";\n"));

			//UV set ==================================
			pString = RuntimeServices.op_Addition(pString, "\t//set UVs\n");
			// Writes the x and y tiling separated by a comma inside Vector2(...). These values
			// come from Renderer.material, the renderer's own copy, which is also where
			// transitions write.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_HeightMap\") return Vector2(", GetComponent<Renderer>().material.GetTextureScale("_HeightMap").x), ","), GetComponent<Renderer>().material.GetTextureScale("_HeightMap").y), ");\n"));
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_HeightMap2\") return Vector2(", GetComponent<Renderer>().material.GetTextureScale("_HeightMap2").x), ","), GetComponent<Renderer>().material.GetTextureScale("_HeightMap2").y), ");\n"));
			// _FoamTex is logged and applied by AssignPreset, even though transitions never blend
			// it.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FoamTex\") return Vector2(", GetComponent<Renderer>().material.GetTextureScale("_FoamTex").x), ","), GetComponent<Renderer>().material.GetTextureScale("_FoamTex").y), ");\n"));
			
			//Illumination Value =================================
			pString = RuntimeServices.op_Addition(pString, "\t//set Illumination Value\n");
            // _IlluminColor is read with GetFloat, matching how AssignPreset, the transition and
            // the custom preset all treat it.
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_IlluminColor\") return ", GetComponent<Renderer>().material.GetFloat("_IlluminColor")), ";\n"));
			
			//colors ==============================
			pString = RuntimeServices.op_Addition(pString, "\t//set colors\n");
			
			// Each color is read into catColor and then formatted from its r, g, b and a fields,
			// so alpha is logged alongside the visible channels.
			catColor = GetComponent<Renderer>().material.GetColor("_SpecColor");
			// Produces Color(r,g,b,a) with all four channels in that order, the same argument
			// order the table branches pass to new Color.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_SpecColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			// The same read-then-format pair repeats for the ten color properties, in the order
			// AssignPreset applies them.
			catColor = GetComponent<Renderer>().material.GetColor("_SurfaceColor");
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_SurfaceColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			catColor = GetComponent<Renderer>().material.GetColor("_DepthColor");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_DepthColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			catColor = GetComponent<Renderer>().material.GetColor("_EdgeColor");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_EdgeColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			catColor = GetComponent<Renderer>().material.GetColor("_DistColor");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_DistColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			catColor = GetComponent<Renderer>().material.GetColor("_FoamColor");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FoamColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));

			// _FogColor holds the same value in almost every table preset. A logged block matches
			// them here unless the material's fog color was changed.
			catColor = GetComponent<Renderer>().material.GetColor("_FogColor");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FogColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));

			catColor = GetComponent<Renderer>().material.GetColor("_ReflColor");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_ReflColor\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			catColor = GetComponent<Renderer>().material.GetColor("_ReflColor2");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_ReflColor2\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			// _ReflColor3 is logged last among the colors. lavaSingle and murkyGreen are the only
			// table presets whose value for it differs from the others.
			catColor = GetComponent<Renderer>().material.GetColor("_ReflColor3");		
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_ReflColor3\") return Color(", catColor.r), ","), catColor.g), ","), catColor.b), ","), catColor.a), ");\n"));
			
			
			//Depth and Fog settings ==================================
			pString = RuntimeServices.op_Addition(pString, "\t//set fog and Depth parameters\n");
			// Each float is emitted as a single return of the material's current number. The float
			// settings follow in the same order as the clearBlue branch of GetPreset.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_ReflDist\") return ", GetComponent<Renderer>().material.GetFloat("_ReflDist")), ";\n"));
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_ReflBlend\") return ", GetComponent<Renderer>().material.GetFloat("_ReflBlend")), ";\n"));
			// _FogFar and _FogAlpha are logged even though the table presets vary them only for
			// lavaSingle.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FogFar\") return ", GetComponent<Renderer>().material.GetFloat("_FogFar")), ";\n"));
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FogAlpha\") return ", GetComponent<Renderer>().material.GetFloat("_FogAlpha")), ";\n"));
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_DepthAmt\") return ", GetComponent<Renderer>().material.GetFloat("_DepthAmt")), ";\n"));
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_EdgeAmt\") return ", GetComponent<Renderer>().material.GetFloat("_EdgeAmt")), ";\n"));
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_EdgeBlend\") return ", GetComponent<Renderer>().material.GetFloat("_EdgeBlend")), ";\n"));
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_DistFar\") return ", GetComponent<Renderer>().material.GetFloat("_DistFar")), ";\n"));
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_DistBlend\") return ", GetComponent<Renderer>().material.GetFloat("_DistBlend")), ";\n"));
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FoamAmt\") return ", GetComponent<Renderer>().material.GetFloat("_FoamAmt")), ";\n"));
            // _FoamBlend closes the depth and fog group. Its table values run from 1 for ice up to
            // 28.9 for lavaSingle.
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_FoamBlend\") return ", GetComponent<Renderer>().material.GetFloat("_FoamBlend")), ";\n"));
			
			//Bump and Spec settings =============================
			pString = RuntimeServices.op_Addition(pString, "\t//set norm and spec parameters\n");
			// _Emissive opens the normal and specular group, which AssignPreset writes in the same
			// order.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_Emissive\") return ", GetComponent<Renderer>().material.GetFloat("_Emissive")), ";\n"));
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_BumpStrength\") return ", GetComponent<Renderer>().material.GetFloat("_BumpStrength")), ";\n"));
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_SpecStrength\") return ", GetComponent<Renderer>().material.GetFloat("_SpecStrength")), ";\n"));
			// _Wetness is the last of the four normal and specular values, which are blended one
			// after another in the same order during a transition.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_Wetness\") return ", GetComponent<Renderer>().material.GetFloat("_Wetness")), ";\n"));
			
			// refraction ==========================================
			pString = RuntimeServices.op_Addition(pString, "\t//set refraction parameters\n");
			// _RefrStrength is logged with _RefrSpeed below it. A transition blends the strength
			// but sets the speed only at its end.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_RefrStrength\") return ", GetComponent<Renderer>().material.GetFloat("_RefrStrength")), ";\n"));
            // _RefrSpeed comes from the same material copy as the other values, so a transition
            // still in progress logs the start preset's speed.
            pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_RefrSpeed\") return ", GetComponent<Renderer>().material.GetFloat("_RefrSpeed")), ";\n"));


			//settings by speed ================================
			pString = RuntimeServices.op_Addition(pString, "\t//set animation speed parameter\n");
			// _AnimSpeed closes the list. Together with the collider, 33 settings are logged, the
			// same 33 that AssignPreset writes.
			pString = RuntimeServices.op_Addition(pString, RuntimeServices.op_Addition(RuntimeServices.op_Addition("\tif(pSetting == \"_AnimSpeed\") return ", GetComponent<Renderer>().material.GetFloat("_AnimSpeed")), ";\n"));
			
			
			//close brace and publish in console
			pString = RuntimeServices.op_Addition(pString, "}\n\n");
			
			
			// Debug.Log prints the whole block as one console entry. Nothing is written back to
			// the material, and no field other than publishPreset is changed by publishing.
			Debug.Log(pString);
			
		}
		
	}
	
	
	
	/// <summary>
	/// Applies one preset in full with no blending. It sets the collider trigger flag, three
	/// texture tilings and 29 float and color properties, each fetched separately from GetPreset,
	/// and writes them to sharedMaterial, so every renderer using that material sees the change.
	/// Each lookup must return a value. GetPreset returns null for a setting a table branch does
	/// not list, and unboxing null into Vector2 or Color throws NullReferenceException, which stops
	/// the remaining writes.
	/// </summary>
	public virtual void AssignPreset(PRESET aspSet) {
		
		//collider =========================
		if ((GetComponent<Collider>() != null))
		{
			// With the custom preset, this reads isTrigger back and writes the same value, leaving
			// the collider unchanged.
			GetComponent<Collider>().isTrigger = RuntimeServices.UnboxBoolean(GetPreset(aspSet, "collider"));
		}
		
		//set UVs ====================================
		GetComponent<Renderer>().sharedMaterial.SetTextureScale("_HeightMap", (Vector2)(GetPreset(aspSet, "_HeightMap")));
		// The (Vector2) cast unboxes GetPreset's object result. The table branches build these
		// values with new Vector2, so the cast matches for them.
		GetComponent<Renderer>().sharedMaterial.SetTextureScale("_HeightMap2", (Vector2)(GetPreset(aspSet, "_HeightMap2")));
		// _FoamTex is set only here. The foam tiling of a transition's target therefore arrives
		// one frame after the blend ends, when waterSystemState triggers this method.
		GetComponent<Renderer>().sharedMaterial.SetTextureScale("_FoamTex", (Vector2)(GetPreset(aspSet, "_FoamTex")));
		
		//Illumination Value ==============================
		GetComponent<Renderer>().sharedMaterial.SetFloat("_IlluminColor", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_IlluminColor")));

		//colors=====================================
		GetComponent<Renderer>().sharedMaterial.SetColor("_SpecColor", (Color)(GetPreset(aspSet, "_SpecColor")));
		// The (Color) casts rely on the table branches returning new Color values for every name
		// ending in Color except _IlluminColor; the custom preset returns the material's own
		// Color.
		GetComponent<Renderer>().sharedMaterial.SetColor("_SurfaceColor", (Color)(GetPreset(aspSet, "_SurfaceColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_DepthColor", (Color)(GetPreset(aspSet, "_DepthColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_EdgeColor", (Color)(GetPreset(aspSet, "_EdgeColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_DistColor", (Color)(GetPreset(aspSet, "_DistColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_FoamColor", (Color)(GetPreset(aspSet, "_FoamColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_FogColor", (Color)(GetPreset(aspSet, "_FogColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_ReflColor", (Color)(GetPreset(aspSet, "_ReflColor")));
		GetComponent<Renderer>().sharedMaterial.SetColor("_ReflColor2", (Color)(GetPreset(aspSet, "_ReflColor2")));
		// _ReflColor3 completes the ten colors, in the same order as the transition and the
		// publish output.
		GetComponent<Renderer>().sharedMaterial.SetColor("_ReflColor3", (Color)(GetPreset(aspSet, "_ReflColor3")));

		
		//setup blending =======================
		GetComponent<Renderer>().sharedMaterial.SetFloat("_ReflDist", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_ReflDist")));
		// Whole-number floats such as _ReflDist's 50 come back as boxed ints, and
		// RuntimeServices.UnboxSingle is used so that they still become floats.
		GetComponent<Renderer>().sharedMaterial.SetFloat("_ReflBlend", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_ReflBlend")));
		GetComponent<Renderer>().sharedMaterial.SetFloat("_FogFar", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_FogFar")));
        GetComponent<Renderer>().sharedMaterial.SetFloat("_FogAlpha", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_FogAlpha")));
        // _DepthAmt goes from 0.022 to 16.98 across the table presets. Applying a preset here
        // switches between such values in one frame, unlike a transition.
        GetComponent<Renderer>().sharedMaterial.SetFloat("_DepthAmt", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_DepthAmt")));
        GetComponent<Renderer>().sharedMaterial.SetFloat("_EdgeAmt", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_EdgeAmt")));
        GetComponent<Renderer>().sharedMaterial.SetFloat("_EdgeBlend", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_EdgeBlend")));
		// _DistFar is written as stored, including ice's negative -6.9 and deepDark's 116.5.
		GetComponent<Renderer>().sharedMaterial.SetFloat("_DistFar", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_DistFar")));
		GetComponent<Renderer>().sharedMaterial.SetFloat("_DistBlend", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_DistBlend")));
        GetComponent<Renderer>().sharedMaterial.SetFloat("_FoamAmt", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_FoamAmt")));
        // _FoamBlend closes the blending group, which follows the same order as the depth and fog
        // values in the publish output.
        GetComponent<Renderer>().sharedMaterial.SetFloat("_FoamBlend", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_FoamBlend")));
		
		
		//normals and spec settings ===============================
		GetComponent<Renderer>().sharedMaterial.SetFloat("_Emissive", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_Emissive")));
		// _BumpStrength is written as stored, including lavaPlane3's 26.27 and mudGrey's -0.69;
		// this method clamps nothing.
		GetComponent<Renderer>().sharedMaterial.SetFloat("_BumpStrength", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_BumpStrength")));
		GetComponent<Renderer>().sharedMaterial.SetFloat("_SpecStrength", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_SpecStrength")));
		// _Wetness ranges from 0 for the mud and lava presets up to 7.6 for deepDark.
		GetComponent<Renderer>().sharedMaterial.SetFloat("_Wetness", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_Wetness")));
		
		
        //refraction settings
        GetComponent<Renderer>().sharedMaterial.SetFloat("_RefrStrength", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_RefrStrength")));
        // _RefrSpeed takes effect immediately here, whereas a transition holds it until its last
        // frame.
        GetComponent<Renderer>().sharedMaterial.SetFloat("_RefrSpeed", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_RefrSpeed")));

        //animation speed settings
        GetComponent<Renderer>().sharedMaterial.SetFloat("_AnimSpeed", RuntimeServices.UnboxSingle(GetPreset(aspSet, "_AnimSpeed")));
		
		
	}
	
	
	
	/// <summary>
	/// Looks up one setting of one preset and returns it boxed: a bool for "collider", a Vector2
	/// for the three texture names, a Color for the color names, and a float or int for the rest.
	/// Whole-number literals such as 0, 1 or 50 box as int. Branches are tested in order and the
	/// first match returns. In a table preset, a setting name that no branch lists falls through to
	/// the final null. The custom branch reads the live material instead of constants.
	/// </summary>
	public virtual object GetPreset(PRESET pSet, string pSetting) {
		// clearBlue has a trigger collider, _HeightMap tiling (10,8), _HeightMap2 (30,30),
		// _FoamTex (10,10), an _IlluminColor of 0 and a _SurfaceColor with alpha 0. Its
		// _RefrStrength of 4 is half clearDark's 8, and its _DepthAmt of 0.025 is half clearDark's
		// 0.05.
		if ((pSet == PRESET.clearBlue))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				// Returned as a boxed int 0 rather than 0F, which callers turn into a float
				// through RuntimeServices.UnboxSingle.
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.50196081399918F,
									    0.50196081399918F,
									    0.50196081399918F,
									    0.043137256056071F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.2506126F,
									    0.3815854F,
									    0.4477612F,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.1344398F,
									    0.2199293F,
									    0.2537314F,
									    0.5607843F);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.5458343F,
									    0.7381463F,
									    0.9029851F,
									    0.3686275F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.3835486F,
									    0.4653959F,
									    0.5298507F,
									    0.6313726F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.633787F,
									    0.6716418F,
									    0.536311F,
									    0.6901961F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.35820898413658F,
									    0.35820898413658F,
									    0.35820898413658F,
									    1);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.7164179F,
									    0.7164179F,
									    0.7164179F,
									    0.2862745F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				// Every table preset returns 50 here and 0.005 for _ReflBlend, so neither value
				// changes when switching between table presets.
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				// 1200 here and a _FogAlpha of 0.1 are shared by every table preset except
				// lavaSingle.
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.025F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.39F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 18.45F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.006F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.5F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.07F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.5F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.5F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 4;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				// 0.18 is the refraction speed used by most table presets. Exceptions include
				// clearWarm with 0 and the lava presets, which use 0.2, 0.1 or -0.1.
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// clearDark differs from clearBlue mainly in _FoamTex (20,20), lower _DepthColor channels,
		// _DepthAmt 0.05, _DistFar 43.8, _Emissive 2.7, _Wetness 1 and _RefrStrength 8. Its
		// collider and both height tilings are the same as clearBlue's.
		if ((pSet == PRESET.clearDark))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.50196081399918F,
									    0.50196081399918F,
									    0.50196081399918F,
									    0.1098039F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.2506126F,
									    0.3815854F,
									    0.4477612F,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.08627451F,
									    0.08235294F,
									    0.09803922F,
									    0.5490196F);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.4699822F,
									    0.5853906F,
									    0.7238806F,
									    0.4705882F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.18039216101169586F,
									    0.27450981736183167F,
									    0.43137255311012268F,
									    0.1960784F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.7037202F,
									    0.7863631F,
									    0.8059701F,
									    0.4078431F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.50196081399918F,
									    0.50196081399918F,
									    0.50196081399918F,
									    0.5411765F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.6313726F,
									    0.70196080207824707F,
									    0.7686274647712708F,
									    0.3411765F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.39F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 43.8F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.01F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.7F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.35F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 1;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 8;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// clearWarm is the only table preset with a _RefrSpeed of 0. A transition into it
		// therefore stops refraction movement only on its last frame. It also sets _DistFar to
		// 76.86, gives _DepthColor a blue channel of 0 and gives _ReflColor a red channel of 1.
		if ((pSet == PRESET.clearWarm))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.5215687F,
									    0.5215687F,
									    0.5215687F,
									    0.52549022436142F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.2506126F,
									    0.3815854F,
									    0.4477612F,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.6716418F,
									    0.4839378F,
									    0,
									    0.2509804F);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.7014925F,
									    0.6973191F,
									    0.4030965F,
									    0.5450981F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.082352943718433F,
									    0.14509804546833F,
									    0.17254902422428F,
									    0.1647059F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.6119403F,
									    0.5842206F,
									    0.3288037F,
									    0.772549F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(1,
									    0.358209F,
									    0.358209F,
									    0.372549F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.9402985F,
									    0.9346063F,
									    0.5333036F,
									    0.3019608F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.39F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 76.86F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.01F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.4F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.24F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 1;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 8;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				// Boxed int 0. Applied through AssignPreset this takes effect at once; a
				// transition sets it only when it finishes.
				return 0;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// deepBlue uses _HeightMap2 (40,40), _EdgeAmt 2.06, _EdgeBlend 0.76, _FoamAmt 0.15,
		// _FoamBlend 3.09, _DepthAmt 0.1 and _DistBlend 0.1. deepDark shares its _EdgeAmt and
		// _EdgeBlend.
		if ((pSet == PRESET.deepBlue))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(40,40);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0,
									    0.2155306F,
									    0.5223881F,
									    0.039215686917305F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.1483627F,
									    0.4393958F,
									    0.5373135F,
									    0.145098F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.07919359F,
									    0.1025121F,
									    0.1343284F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.6567164F,
									    0.8415616F,
									    1,
									    1);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.3159389F,
									    0.4560707F,
									    0.6940298F,
									    0.015686275437474F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.6871062F,
									    0.7164179F,
									    0.6308755F,
									    0.5254902F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(1,
									    1,
									    1,
									    0.2862745F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.2352417F,
									    0.399952F,
									    0.4925373F,
									    0.5137255F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 2.06F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.76F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 60.1F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.15F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 3.09F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.5F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.07F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.5F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 4;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// swimmingPool is the first table preset with a non-zero _IlluminColor, 0.1. It also has
		// the smallest positive _DistFar, 0.2, along with _SpecStrength 0.1, _BumpStrength 1.52
		// and _Emissive 2.8.
		if ((pSet == PRESET.swimmingPool))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0.1F;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.3734913F,
									    0.4650837F,
									    0.5253665F,
									    0.5977209F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0,
									    1,
									    0.4965036F,
									    0.20784313976764F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.009022047F,
									    0.3546358F,
									    0.6044776F,
									    0.5568628F);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.5522388F,
									    1,
									    0.9436384F,
									    0.411764711141586F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.08543106F,
									    0.3758709F,
									    0.4402985F,
									    0.2235294F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.6313726F,
									    0.7019608F,
									    0.7686275F,
									    0);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.3998538F,
									    1,
									    0.141791F,
									    0.43137255311012268F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.6313726F,
									    0.7019608F,
									    0.7686275F,
									    0);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.39F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 0.2F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.8F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.52F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// ice is the only table preset whose collider flag is false, so applying it sets isTrigger
		// to false when a collider exists. It also stops animation with _AnimSpeed 0 and has the
		// only negative _DistFar, -6.9. Its _RefrStrength is 12.1, its _FoamAmt is 0 and its
		// _EdgeColor is pure white with full alpha.
		if ((pSet == PRESET.ice))
		{
			if ((pSetting == "collider"))
			{
				// During a transition into ice, this false reaches the collider only on the final
				// frame, through the hard-set block in Update.
				return false;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(12,12);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.415506F,
									    0.5215935F,
									    0.5903718F,
									    1);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.6549342F,
									    0.7945763F,
									    0.8955224F,
									    0.36078432202339F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.07991758F,
									    0.1956377F,
									    0.2611941F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(1,
									    1,
									    1,
									    1);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.6791044F,
									    0.6791044F,
									    0.6791044F,
									    0.17647059261799F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.8358209F,
									    0.9380023F,
									    1,
									    0.72156864404678F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0,
									    1,
									    0.9160838F,
									    0.64313727617264F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.2958343F,
									    0.462241F,
									    0.619403F,
									    0.30980393290519F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.4F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.97F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				// The negative distance is applied unchanged; nothing in this class limits
				// _DistFar to positive values.
				return -6.9F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.02F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.4F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.24F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.2F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 12.1F;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0;
			}
			
		}
		
		// murkyBrown shares many values with murkyGreen: _HeightMap2 (50,50), _SurfaceColor
		// (1,1,1,0), _SpecColor, _FoamColor, _ReflColor, _DepthAmt 0.07, _DistFar 43.8 and
		// _AnimSpeed 0.7. It differs in its depth, edge and distance colors, _EdgeAmt 0.19 and
		// _Wetness 0.1.
		if ((pSet == PRESET.murkyBrown))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(50,50);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.50196081399918F,
									    0.50196081399918F,
									    0.50196081399918F,
									    0.027450980618596F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(1,
									    1,
									    1,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.2910448F,
									    0.2520403F,
									    0.05864335F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.1492537F,
									    0.1283791F,
									    0,
									    0.29803922772408F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.2944813F,
									    0.3134328F,
									    0.138004F,
									    0.29411765933036F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.5024208F,
									    0.5298507F,
									    0.2846959F,
									    0.36862745881080F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.3059701F,
									    0.6214381F,
									    1,
									    0.47450980544090F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.5597015F,
									    0.5120326F,
									    0.3466808F,
									    0.16862745583057F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.19F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 43.8F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.01F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.7F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.35F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.7F;
			}
			
		}
		
		// mudBrown and mudGrey share _DepthAmt 16.98, _EdgeAmt 0.14, _DistFar 70.48, _FoamAmt
		// -0.1, _Wetness 0, _AnimSpeed 0 and the same _EdgeColor. mudBrown keeps _HeightMap2 at
		// (30,30) and a _BumpStrength of 0.63.
		if ((pSet == PRESET.mudBrown))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.30588236451149F,
									    0.33725491166115F,
									    0.078431375324726F,
									    0.89411765336990F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.7014925F,
									    0.5428312F,
									    0.1832257F,
									    1);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.5149254F,
									    0.4427897F,
									    0.195979F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.1492537F,
									    0.1283791F,
									    0,
									    0.33725491166115F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.61568629741669F,
									    0.72941178083420F,
									    0.98823529481888F,
									    0.039215687662363F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.6940298F,
									    0.6211022F,
									    0.4350635F,
									    0.45490199327469F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.3214524F,
									    0.4242516F,
									    0.8283582F,
									    1);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.6313726F,
									    0.7019608F,
									    0.7686275F,
									    0);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			// 16.98 is the largest _DepthAmt in the tables. Blending to or from it changes this
			// property far more than any other preset pair does.
			if ((pSetting == "_DepthAmt"))
			{
				return 16.98F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.14F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 70.48F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.01F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.4F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 0.63F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.24F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0;
			}
			
		}
		
		// mudGrey differs from mudBrown in _HeightMap2 (40,40), its gray colors and a negative
		// _BumpStrength of -0.69, the only negative bump value in the tables.
		if ((pSet == PRESET.mudGrey))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(40,40);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.22352941334248F,
									    0.22352941334248F,
									    0.22352941334248F,
									    0.89411765336990F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.4925373F,
									    0.4598538F,
									    0.3197817F,
									    1);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.40000000596046F,
									    0.37254899740219F,
									    0.25490197539329F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.1492537F,
									    0.1283791F,
									    0,
									    0.33725491166115F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.49411764740944F,
									    0.48235294222832F,
									    0.36078432202339F,
									    1);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.9179105F,
									    0.8883611F,
									    0.7809089F,
									    0.56470590829849F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.5F,
									    0.7134342F,
									    1,
									    0.57647061347961F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.6313726F,
									    0.7019608F,
									    0.7686275F,
									    0);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 16.98F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.14F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 70.48F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.01F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.4F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return -0.69F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.24F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0;
			}
			
		}
		
		// hotSpringMedicinal shares with hotSpringSulfuric the _EdgeColor, _DepthAmt 0.07,
		// _EdgeAmt 1.12, _EdgeBlend 0.46, _Emissive 2.8, _SpecStrength 0.1 and _Wetness 0.1. It
		// keeps _HeightMap at (10,8), uses _DistFar 25.6 and _DistBlend 0.009, and animates at
		// 0.5.
		if ((pSet == PRESET.hotSpringMedicinal))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.36862745881080F,
									    0.427451F,
									    0.56078433990479F,
									    1);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.1777679F,
									    0.5671642F,
									    0.5486474F,
									    0.09411764889955F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.3306661F,
									    0.4328358F,
									    0.1776565F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.6093526F,
									    0.8358209F,
									    0.4678102F,
									    0.43137255311012268F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.21960784494877F,
									    0.448101F,
									    0.94509804248810F,
									    0.13333334028721F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.5591941F,
									    0.858209F,
									    0.3906772F,
									    0.20000000298023F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(1,
									    1,
									    1,
									    0);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.3163288F,
									    0.5616837F,
									    0.5970149F,
									    0.30588236451149F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 1.12F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.46F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 25.6F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.009F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.8F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.07F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.5F;
			}
			
		}
		
		// hotSpringSulfuric swaps the usual _HeightMap tiling to (8,10) and raises _HeightMap2 to
		// (35,35). It returns _DistFar as the boxed int 22 with a _DistBlend of 0.02, and animates
		// at 1.
		if ((pSet == PRESET.hotSpringSulfuric))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(8,10);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(35,35);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.36862745881080F,
									    0.427451F,
									    0.5607843F,
									    1);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.4440823F,
									    0.5671642F,
									    0.1777679F,
									    0.07843137532473F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.3461919F,
									    0.5298507F,
									    0.2095678F,
									    0.72941178083420F);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.6093526F,
									    0.8358209F,
									    0.4678102F,
									    0.43137255311012268F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.5373135F,
									    0.5164891F,
									    0.04410782F,
									    0.22745098173618F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.4874136F,
									    0.6567164F,
									    0.3381599F,
									    0.40392157435417F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.7313433F,
									    0.3091954F,
									    0,
									    0.41960784792900F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.5522388F,
									    0.5946441F,
									    1,
									    0.07843137532473F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 1.12F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.46F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 22;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.02F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.8F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.07F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// sacredPool has an _IlluminColor of 0.15 and the only negative _Emissive, -0.17, plus an
		// _EdgeAmt of 0.04. It shares _SurfaceColor, the red, green and blue of _EdgeColor, and
		// _DistFar 12.77 with toxicSludge, but its edge alpha is about a third where toxicSludge's
		// is 1.
		if ((pSet == PRESET.sacredPool))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0.15F;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.17254902422428F,
									    0.36470589041710F,
									    0.49803921580315F,
									    0.031372550129890F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.4440823F,
									    0.5671642F,
									    0.1777679F,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0,
									    0.5820895F,
									    0.5696477F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.7622372F,
									    1,
									    0,
									    0.33333334326744F);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.2073959F,
									    0.5369739F,
									    0.5671642F,
									    0.13725490868092F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.4342281F,
									    0.8432836F,
									    0.587624F,
									    0.30588236451149F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.3722993F,
									    1,
									    0.2761194F,
									    1);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.2390845F,
									    0.4270009F,
									    0.6044776F,
									    0.25882354378700F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.022F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.04F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.46F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 12.77F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.02F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.08F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return -0.17F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.08F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.5F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 1;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 8;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// toxicSludge uses _HeightMap (5,8), _IlluminColor 0.3, _EdgeBlend 1.11 and the boxed int
		// 0 for _RefrStrength. Its _ReflColor is (1,0,0,0), and like the lava planes it returns
		// _FoamAmt -0.1 and _FoamBlend 4.72.
		if ((pSet == PRESET.toxicSludge))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(5,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(30,30);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0.3F;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0,
									    1,
									    0.07692337F,
									    0.070588238537312F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.4440823F,
									    0.5671642F,
									    0.1777679F,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.4657134F,
									    0.6865672F,
									    0,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.7622372F,
									    1,
									    0,
									    1);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.00540209F,
									    0.7238806F,
									    0.1712048F,
									    0.26666668057442F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.9720278F,
									    1,
									    0,
									    1);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(1,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.4443555F,
									    1,
									    0,
									    0.60000002384186F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.32F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1.11F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 12.77F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.015F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 4.72F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 1;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.16F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.5F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 1;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				// Boxed int 0, read back as 0F through RuntimeServices.UnboxSingle.
				return 0;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.5F;
			}
			
		}
		
		// lavaPlane1 has the largest _IlluminColor in the tables, 14.5. It tiles at (5,5), (10,10)
		// and (15,15), sets _BumpStrength and _Wetness to 0, and uses _RefrStrength 6, _RefrSpeed
		// 0.2 and _AnimSpeed 0.5. The three lava planes share _SpecColor, _DepthAmt 0.05, _EdgeAmt
		// 0.07, _EdgeBlend 1.63, _DistFar 60, _DistBlend 0.02, _FoamAmt -0.1, _FoamBlend 4.72,
		// _Emissive 1 and _SpecStrength 0.1.
		if ((pSet == PRESET.lavaPlane1))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(5,5);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(15,15);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 14.5F;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.85882353782654F,
									    0.5215687F,
									    0.2156863F,
									    0);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(1,
									    0.434965F,
									    0,
									    0.9450980424881F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(1,
									    0.4151082F,
									    0,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(1,
									    0.9860146F,
									    0,
									    1);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.6865672F,
									    0.6096382F,
									    0,
									    0);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(1,
									    0.8811189F,
									    0,
									    1);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.85490196943283F,
									    0.50196081399918F,
									    0.20784313976764F,
									    1);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.6313726F,
									    0.7019608F,
									    0.7686275F,
									    0.5137255191802979F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1.63F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 60;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.02F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 4.72F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 1;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 0;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 6;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.2F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.5F;
			}
			
		}
		
		// lavaPlane2 raises _HeightMap to (20,20) and uses _IlluminColor 6.53. It zeroes every
		// channel of _DistColor, _ReflColor and _ReflColor2, slows _RefrSpeed to 0.1 and sets
		// _AnimSpeed to 0.2.
		if ((pSet == PRESET.lavaPlane2))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 6.53F;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.85882353782654F,
									    0.5215687F,
									    0.2156863F,
									    0);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(1,
									    0.434965F,
									    0,
									    0.19607843458652F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(1,
									    0.8713787F,
									    0,
									    0);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(1,
									    0.9860146F,
									    0,
									    0);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.06716418F,
									    0.02363157F,
									    0,
									    1);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1.63F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 60;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.02F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 4.72F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 1;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 0;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 6;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.2F;
			}
			
		}
		
		// lavaPlane3 returns a fractional _HeightMap2 tiling of (0.1,0.1) and an _IlluminColor of
		// 1 as a boxed int. It has the largest _BumpStrength, 26.27, and a negative _RefrSpeed of
		// -0.1, which a transition applies only on its final frame.
		if ((pSet == PRESET.lavaPlane3))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(5,10);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(0.1F,0.1F);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 1;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.85882353782654F,
									    0.5215687F,
									    0.2156863F,
									    0);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(1,
									    0.434965F,
									    0,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(1,
									    0.3146854F,
									    0,
									    0.5058823823928800F);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(1,
									    0.9860146F,
									    0,
									    0);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.2761194F,
									    0.162196F,
									    0,
									    0.52549022436142F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0,
									    0,
									    0,
									    0);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1.63F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 60;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.02F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 4.72F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 1;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 26.27F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return -0.1F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// deepDark tiles at (6,12) and (15,15) and is the only table preset whose _FogColor red,
		// green and blue differ from the shared value. It uses the largest _Wetness, 7.6, and the
		// largest _DistFar, 116.5, with a _FoamAmt of 0.4 and a _SurfaceColor of black with alpha
		// about 0.125.
		if ((pSet == PRESET.deepDark))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(6,12);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(15,15);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.07006016F,
									    0.09349736F,
									    0.1268657F,
									    0.10980392247439F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0,
									    0,
									    0,
									    0.12549020349979F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.008854972F,
									    0.0145786F,
									    0.02238804F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.6567164F,
									    0.8415616F,
									    1,
									    0);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.00852083F,
									    0.06347333F,
									    0.06716418F,
									    1);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.6567164F,
									    0.6567164F,
									    0.6567164F,
									    0);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.6089572F,
									    0.7076123F,
									    0.7703075F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.7164179F,
									    0.7164179F,
									    0.7164179F,
									    0.65882354974747F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.3214524F,
									    0.385265F,
									    0.3880597F,
									    0.117647059261799F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.56F,0.674F,0.749F,0.52F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.12F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 2.06F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.76F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 116.5F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.008F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.4F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 2.98F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.5F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.07F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 7.6F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 4;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 1;
			}
			
		}
		
		// lavaSingle is the only table preset with a _FogFar of 1700, a _FogAlpha of 0.1182, a
		// _FogColor alpha of 0 and its own _ReflColor3. It also has a _HeightMap tiling of (1,2),
		// a _FoamAmt of -2.9, a _FoamBlend of 28.9, a _DepthAmt of 7.01 and a _DistFar of 108,
		// returned as a boxed int.
		if ((pSet == PRESET.lavaSingle))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(1,2);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(10,10);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(15,15);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 2;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.85882353782654F,
									    0.5215687F,
									    0.2156863F,
									    0);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(0.0820895507931709F,
									    0,
									    0,
									    0.45490199327469F);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(1,
									    0.4151082F,
									    0,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(1,
									    0.3986021F,
									    0,
									    1);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(1,
									    0,
									    0,
									    0.5333334207534790F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0,
									    0,
									    0,
									    1);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.6716418F,
									    0.2395366F,
									    0,
									    1);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(1,
									    0.04195804F,
									    0,
									    0.81568628549576F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(1,
									    0.3356643F,
									    0,
									    0.40392157435417F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1700;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1182F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 7.01F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 0.09F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 1.33F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 108;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.0149F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return -2.9F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 28.9F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.376F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1.112F;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 0.012F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 0.12F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2.925F;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.4F;
			}
			
		}
		
		// murkyGreen keeps murkyBrown's tilings, _SpecColor, _SurfaceColor, _FoamColor,
		// _ReflColor, _DepthAmt, _DistFar and _AnimSpeed. It changes the depth, edge and distance
		// colors, has its own _ReflColor and _ReflColor2 values, and uses _EdgeAmt 1.29,
		// _EdgeBlend 0.59, _Emissive 2.74 and _Wetness 1.29.
		if ((pSet == PRESET.murkyGreen))
		{
			if ((pSetting == "collider"))
			{
				return true;
			}
			
			if ((pSetting == "_HeightMap"))
			{
				return new Vector2(10,8);
			}
			
			if ((pSetting == "_HeightMap2"))
			{
				return new Vector2(50,50);
			}
			
			if ((pSetting == "_FoamTex"))
			{
				return new Vector2(20,20);
			}
			
			if ((pSetting == "_IlluminColor"))
			{
				return 0;
			}
			
				if ((pSetting == "_SpecColor"))
				{
					return new Color(0.50196081399918F,
									    0.50196081399918F,
									    0.50196081399918F,
									    0.027450980618596F);
				}
				
				if ((pSetting == "_SurfaceColor"))
				{
					return new Color(1,
									    1,
									    1,
									    0);
				}
				
				if ((pSetting == "_DepthColor"))
				{
					return new Color(0.2186246F,
									    0.3432836F,
									    0.08453998F,
									    1);
				}
				
				if ((pSetting == "_EdgeColor"))
				{
					return new Color(0.8392651F,
									    1,
									    0.6716418F,
									    1);
				}
				
				if ((pSetting == "_DistColor"))
				{
					return new Color(0.7241383F,
									    1,
									    0,
									    0.2941176891326900F);
				}
				
				if ((pSetting == "_FoamColor"))
				{
					return new Color(0.5024208F,
									    0.5298507F,
									    0.2846959F,
									    0.36862745881080F);
				}
				
				if ((pSetting == "_FogColor"))
				{
					return new Color(0.5615616F,
									    0.6760732F,
									    0.7489667F,
									    0.05F);
				}
				
				if ((pSetting == "_ReflColor"))
				{
					return new Color(0.3059701F,
									    0.6214381F,
									    1,
									    0.47450980544090F);
				}
				
				if ((pSetting == "_ReflColor2"))
				{
					return new Color(0.5373135F,
									    0.5373135F,
									    0.5373135F,
									    0.16862745583057F);
				}
				
				if ((pSetting == "_ReflColor3"))
				{
					return new Color(0.7089552F,
									    0.7089552F,
									    0.7089552F,
									    0.52156865596771F);
				}
			
			if ((pSetting == "_ReflDist"))
			{
				return 50;
			}
			
			if ((pSetting == "_ReflBlend"))
			{
				return 0.005F;
			}
			
			if ((pSetting == "_FogFar"))
			{
				return 1200;
			}
			
			if ((pSetting == "_FogAlpha"))
			{
				return 0.1F;
			}
			
			if ((pSetting == "_DepthAmt"))
			{
				return 0.07F;
			}
			
			if ((pSetting == "_EdgeAmt"))
			{
				return 1.29F;
			}
			
			if ((pSetting == "_EdgeBlend"))
			{
				return 0.59F;
			}
			
			if ((pSetting == "_DistFar"))
			{
				return 43.8F;
			}
			
			if ((pSetting == "_DistBlend"))
			{
				return 0.01F;
			}
			
			if ((pSetting == "_FoamAmt"))
			{
				return 0.05F;
			}
			
			if ((pSetting == "_FoamBlend"))
			{
				return 1.53F;
			}
			
			if ((pSetting == "_Emissive"))
			{
				return 2.74F;
			}
			
			if ((pSetting == "_BumpStrength"))
			{
				return 1;
			}
			
			if ((pSetting == "_SpecStrength"))
			{
				return 1.35F;
			}
			
			if ((pSetting == "_Wetness"))
			{
				return 1.29F;
			}
			
			if ((pSetting == "_RefrStrength"))
			{
				return 2;
			}
			
			if ((pSetting == "_RefrSpeed"))
			{
				return 0.18F;
			}
			
			if ((pSetting == "_AnimSpeed"))
			{
				return 0.7F;
			}
			
		}
		
		//custom keeps the values that the material holds
		if ((pSet == PRESET.custom))
		{
			// Reads isTrigger with no null check. AssignPreset and the end of a transition ask for
			// "collider" only after confirming a Collider exists.
			if ((pSetting == "collider"))
			{
				return GetComponent<Collider>().isTrigger;
			}
			
			// The three texture names are matched explicitly because their values are tilings,
			// which GetTextureScale returns as a Vector2 to match the (Vector2) casts in the
			// callers.
			if ((pSetting == "_HeightMap") || (pSetting == "_HeightMap2") || (pSetting == "_FoamTex"))
			{
				return GetComponent<Renderer>().sharedMaterial.GetTextureScale(pSetting);
			}
			
			// Any other name containing "Color" is read as a color. _IlluminColor is excluded
			// because every caller unboxes it as a float, so it must take the GetFloat path below.
			if (pSetting.Contains("Color") && (pSetting != "_IlluminColor"))
			{
				return GetComponent<Renderer>().sharedMaterial.GetColor(pSetting);
			}
			
			// Every remaining name is read as a float, so under custom no setting falls through to
			// the null at the end.
			return GetComponent<Renderer>().sharedMaterial.GetFloat(pSetting);
		}
		
		// Reached for a PRESET value with no branch above, or for a setting a table branch does
		// not list. Callers then unbox null and throw, so a new preset needs its own branch before
		// it can be applied or used in a transition.
		return null;
	}
}
