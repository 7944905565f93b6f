/*
 * Checks which shaders waterModule_quality gives. A renderer under the module keeps its shader for
 * four frames and gets one matching the options on the fifth. The legacy mode uses the basic
 * shaders for the surface and the refraction plane too. The surface and the refraction plane
 * choose their shaders from the main camera's rendering path.
 */
using UnityEngine;
using Xunit;

public class QualityTests : SceneTest
{
	waterModule_quality moduleQuality;
	GameObject plane;

	public QualityTests () {
		moduleQuality = scene.module.GetComponent<waterModule_quality>();
		// A plane under the module that starts with the basic shader, so that a change to it can
		// be seen.
		plane = new GameObject("water_plane", typeof(Renderer));
		plane.transform.parent = scene.module.transform;
		plane.GetComponent<Renderer>().material = new Material(Shader.Find("Suimono/water_basic"));
	}

	static string ShaderOf (GameObject obj) {
		return obj.GetComponent<Renderer>().material.shader.name;
	}

	[Fact]
	public void TheModuleGivesItsRenderersTheShaderOfItsOptions () {
		Run(4);
		Assert.Equal("Suimono/water_basic", ShaderOf(plane));
		Run(1);
		Assert.Equal("Suimono/water_full_fwd", ShaderOf(plane));

		moduleQuality.showRefraction = false;
		moduleQuality.showDepthVolume = false;
		Run(4);
		Assert.Equal("Suimono/water_reflective", ShaderOf(plane));
		// The surface and the particle rings keep their own shaders when the options change.
		Assert.Equal("Suimono/water_full_fwd", ShaderOf(scene.surface));
		Assert.Equal("Particles/Alpha Blended", ShaderOf(scene.module.GetComponent<waterModule_splashEffects>().particleRings.gameObject));
	}

	[Fact]
	public void TheLegacyModeUsesTheBasicShadersEvenOnTheSurface () {
		moduleQuality.unityVersionState = UNITY_VERSION.Unity;
		Run(6);
		Assert.Equal("Suimono/water_basic", ShaderOf(plane));
		Assert.Equal("Suimono/water_basic", ShaderOf(scene.surface));
		Assert.Equal("Suimono/effect_refractionViewDepthBasic", ShaderOf(scene.refractPlane));
	}

	[Theory]
	[InlineData(RenderingPath.DeferredLighting)]
	[InlineData(RenderingPath.UsePlayerSettings)]
	public void TheSurfaceSetsItsOwnShader (RenderingPath path) {
		scene.mainCamera.GetComponent<Camera>().renderingPath = path;
		Run(1);
		// In the first test the default Forward path gives the surface water_full_fwd instead.
		Assert.Equal("Suimono/water_full", ShaderOf(scene.surface));
	}

	[Theory]
	[InlineData(RenderingPath.Forward, true, "Suimono/effect_refractionViewDepthFwd")]
	[InlineData(RenderingPath.DeferredLighting, true, "Suimono/effect_refractionViewDepth")]
	[InlineData(RenderingPath.DeferredLighting, false, "Suimono/effect_refractionViewDepthBasic")]
	public void TheRefractionPlaneGetsTheEffectShaderOfTheOptions (RenderingPath path, bool refractAndDepth, string shader) {
		scene.mainCamera.GetComponent<Camera>().renderingPath = path;
		moduleQuality.showRefraction = refractAndDepth;
		moduleQuality.showDepthVolume = refractAndDepth;
		Run(5);
		Assert.Equal(shader, ShaderOf(scene.refractPlane));
	}
}
