// The start: plays the host's part for the example scene, runs its frames through the Unity stand-in's loop
// and prints what each script did.
using System;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// A 32nd of a second per frame, so Run(32) advances Time.time by exactly one second.
	/// </summary>
	const float frameLength = 1f / 32;

	public static void Main () {
		ExampleScene scene = new ExampleScene();
		Material water = scene.surface.GetComponent<Renderer>().material;
		Material caustic = scene.projector.GetComponent<Projector>().material;
		water_presets presets = scene.surface.GetComponent<water_presets>();
		waterModule_splashEffects splashEffects = scene.module.GetComponent<waterModule_splashEffects>();

		// Each script's Start runs in the first of these frames, before its first Update.
		Run(8);
		Console.WriteLine("preset applied: " + presets.waterSystemState + ", animation speed " + water.GetFloat("_AnimSpeed") + ", trigger " + scene.surface.GetComponent<Collider>().isTrigger);
		Console.WriteLine("water shader: " + water.shader.name + ", refraction plane: " + scene.refractPlane.GetComponent<Renderer>().material.shader.name);
		Console.WriteLine("reflection cubemap: " + water.GetTexture("_CubeTex2").width + " px at " + GameObject.Find("CubemapCamera").transform.position);
		Console.WriteLine("caustic frame after 8 frames: " + caustic.GetTexture("_ShadowTex").name);

		presets.waterTargetState = PRESET.hotSpringMedicinal;
		presets.transitionLength = 1f;
		presets.transitionPreset = true;
		// With the one-second transition set above, these 32 frames give exactly enough time to
		// reach the target preset.
		Run(32);
		Console.WriteLine("transition finished: " + presets.waterSystemState + ", transitioning " + presets.transitionPreset + ", animation speed " + water.GetFloat("_AnimSpeed"));
		Console.WriteLine("caustic frame after the transition: " + caustic.GetTexture("_ShadowTex").name);

		// Lowered to height 0, the crate's box (y -0.5..0.5, x and z 4.5..5.5) overlaps the water
		// plane, so trigger messages reach the surface from the next frame on.
		scene.body.transform.position = new Vector3(5, 0, 5);
		Run(40);
		Console.WriteLine("splash particles after 40 frames in the water: rings " + splashEffects.particleRings.particleCount + ", ring foam " + splashEffects.particleRingFoam.particleCount
			+ ", splash " + splashEffects.particleSplash.particleCount + ", drops " + splashEffects.particleSplashDrop.particleCount);

		// At height -3, the downward ray from 4997 hits the plane at 0, and because -3 < 0 the
		// underwater effect sets isUnderwater.
		scene.mainCamera.transform.position = new Vector3(0, -3, -10);
		Run(2);
		Console.WriteLine("camera under water: " + waterModule_underwaterEffect.isUnderwater + ", caustic light " + caustic.GetTexture("_FalloffTex").name);
	}

	static void Run (int frames) {
		for (int i = 0; i < frames; i++)
			EngineLoop.RunFrame(frameLength);
	}
}
