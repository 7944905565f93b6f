// The example scene: a main camera, the Suimono module with its water surface, caustic projector and
// splash particle systems, and a floating body, joined as a Unity scene joins them. The example and the tests build it.
using System;
using UnityEngine;

public class ExampleScene
{
	public GameObject mainCamera;
	public GameObject module;
	public GameObject surface;
	public GameObject projector;
	public GameObject refractPlane;
	public GameObject body;

	public ExampleScene () {
		mainCamera = new GameObject("Main Camera", typeof(Camera));
		// Camera.main, which the underwater effect reads each frame, finds the camera by this tag;
		// at (0, 2, -10) the camera starts above the water plane at height 0.
		mainCamera.tag = "MainCamera";
		mainCamera.transform.position = new Vector3(0, 2, -10);

		// The module object carries the four scene-wide scripts, and Child parents the surface,
		// projector and particle objects under it.
		module = new GameObject("SUIMONO_Module", typeof(waterModule_quality), typeof(waterModule_splashEffects), typeof(waterModule_causticEffect), typeof(waterModule_underwaterEffect));
		module.GetComponent<waterModule_quality>().unityVersionState = UNITY_VERSION.UnityPro;

		surface = Child("SUIMONO_Surface", "Suimono/water_full", typeof(Renderer), typeof(Collider), typeof(water_presets), typeof(water_quality), typeof(water_reflectionCubeMap), typeof(water_splashHandler));
		// Layer 4 is the only layer that the underwater raycast mask 1 << 4 hits, and the same bit
		// goes into the caustics' ignore mask below.
		surface.layer = 4;
		// A y scale of 0 makes the collider a flat box: centred at the origin, it spans -50..50 on
		// x and z at height 0.
		surface.transform.localScale = new Vector3(100, 0, 100);
		// As a trigger, the surface's own scripts get OnTriggerEnter, OnTriggerStay and
		// OnTriggerExit while another collider's box overlaps it.
		surface.GetComponent<Collider>().isTrigger = true;

		projector = Child("caustic_projector", null, typeof(Projector));
		projector.GetComponent<Projector>().material = new Material(Shader.Find("Projector/Multiply"));
		waterModule_causticEffect caustics = module.GetComponent<waterModule_causticEffect>();
		caustics.causticTexture = Texture("caustic_light");
		caustics.causticTextureUnder = Texture("caustic_light_under");
		caustics.causticFrames = new Texture2D[] { Texture("caustic_frame_0"), Texture("caustic_frame_1"), Texture("caustic_frame_2") };
		caustics.ignoreTheseLayers.value = 1 << 4;

		waterModule_splashEffects splashEffects = module.GetComponent<waterModule_splashEffects>();
		splashEffects.particleRings = Particles("splash_rings");
		splashEffects.particleRingFoam = Particles("splash_ringfoam");
		splashEffects.particleSplash = Particles("splash");
		splashEffects.particleSplashDrop = Particles("splash_drops");
		splashEffects.splashSound = new AudioClip { name = "splash_sound" };

		refractPlane = new GameObject("effect_refract_plane", typeof(Renderer));
		refractPlane.GetComponent<Renderer>().material = new Material(Shader.Find("Suimono/effect_refractionViewDepth"));

		// The crate's unit box spans heights 2.5..3.5, so it stays clear of the water plane until
		// Program moves it down.
		body = new GameObject("floating_crate", typeof(Collider), typeof(Rigidbody));
		body.transform.position = new Vector3(5, 3, 5);
		body.GetComponent<Rigidbody>().velocity = new Vector3(2, 0, 0);
	}

	/// <summary>
	/// Parents the new object under the module; pass null as shaderName for an object without a
	/// Renderer, since the material is set through GetComponent&lt;Renderer&gt;().
	/// </summary>
	GameObject Child (string name, string shaderName, params Type[] components) {
		GameObject child = new GameObject(name, components);
		child.transform.parent = module.transform;
		if (shaderName != null)
			child.GetComponent<Renderer>().material = new Material(Shader.Find(shaderName));
		return child;
	}

	ParticleSystem Particles (string name) {
		return Child(name, "Particles/Alpha Blended", typeof(ParticleSystem), typeof(Renderer)).GetComponent<ParticleSystem>();
	}

	/// <summary>
	/// Blank 256-pixel textures told apart only by name, which is what Program prints to show the
	/// current caustic frame.
	/// </summary>
	static Texture2D Texture (string name) {
		return new Texture2D(256, 256) { name = name };
	}
}
