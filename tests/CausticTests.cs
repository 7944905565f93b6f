/*
 * Checks that waterModule_causticEffect drives the scene projector's material. The shadow texture
 * steps through causticFrames at a pace set by the water preset. The falloff texture switches when
 * the camera goes under the surface. The projector ignores layer 4.
 */
using UnityEngine;
using Xunit;

public class CausticTests : SceneTest
{
	waterModule_causticEffect caustics;
	Material projector;

	public CausticTests () {
		caustics = scene.module.GetComponent<waterModule_causticEffect>();
		projector = scene.projector.GetComponent<Projector>().material;
	}

	[Fact]
	public void ProjectorsStepThroughTheFramesAtTheWatersAnimationSpeed () {
		// With this preset the frame is 1 after two frames, still 1 after three, 2 after four and
		// back to 0 after six.
		scene.surface.GetComponent<water_presets>().waterSystemState = PRESET.hotSpringMedicinal;
		Run(2);
		Assert.Same(caustics.causticFrames[1], projector.GetTexture("_ShadowTex"));
		Run(1);
		Assert.Same(caustics.causticFrames[1], projector.GetTexture("_ShadowTex"));
		Run(1);
		Assert.Same(caustics.causticFrames[2], projector.GetTexture("_ShadowTex"));
		Run(2);
		Assert.Same(caustics.causticFrames[0], projector.GetTexture("_ShadowTex"));
		Assert.Equal(new Vector2(1740, 1740), projector.GetTextureScale("_ShadowTex"));
		Assert.Same(caustics.causticTexture, projector.GetTexture("_FalloffTex"));
		// Layer 4 is also the only layer the underwater raycast tests.
		Assert.Equal(1 << 4, scene.projector.GetComponent<Projector>().ignoreLayers);
	}

	[Fact]
	public void FramesStopWhileTheWaterDoesNotMove () {
		scene.surface.GetComponent<water_presets>().waterSystemState = PRESET.ice;
		// Ice writes an _AnimSpeed of 0 (see PresetTests), and 16 frames, half a second, leave the
		// first frame showing.
		Run(16);
		Assert.Same(caustics.causticFrames[0], projector.GetTexture("_ShadowTex"));
	}

	[Fact]
	public void UnderTheSurfaceTheUnderwaterCausticsShow () {
		scene.mainCamera.transform.position = new Vector3(0, -3, -10);
		Run(2);
		Assert.True(waterModule_underwaterEffect.isUnderwater);
		Assert.Same(caustics.causticTextureUnder, projector.GetTexture("_FalloffTex"));

		scene.mainCamera.transform.position = new Vector3(0, 2, -10);
		Run(2);
		Assert.False(waterModule_underwaterEffect.isUnderwater);
		Assert.Same(caustics.causticTexture, projector.GetTexture("_FalloffTex"));

		// no water above or below the camera
		scene.mainCamera.transform.position = new Vector3(500, -3, -10);
		Run(1);
		Assert.False(waterModule_underwaterEffect.isUnderwater);
	}
}
