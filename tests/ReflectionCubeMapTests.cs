/*
 * Checks water_reflectionCubeMap. It renders a cubemap into the surface material's _CubeTex2 from
 * a camera placed above the main camera. It renders again only when updateCubemap is set or on an
 * autoUpdate timer, and it clamps a new resolution.
 */
using UnityEngine;
using Xunit;

public class ReflectionCubeMapTests : SceneTest
{
	water_reflectionCubeMap reflection;

	public ReflectionCubeMapTests () {
		reflection = scene.surface.GetComponent<water_reflectionCubeMap>();
	}

	[Fact]
	public void RendersTheCubemapAboveTheMainCameraAndAgainWhenAsked () {
		scene.surface.transform.position = new Vector3(0, 1, 0);
		reflection.cameraHeight = 3f;
		Run(1);
		Assert.Equal(1024, ((Cubemap)water.GetTexture("_CubeTex2")).width);
		Transform cubemapCamera = GameObject.Find("CubemapCamera").transform;
		// The surface at y 1 plus a cameraHeight of 3 puts the cubemap camera at y 4, under the
		// main camera's x and z.
		Assert.Equal(new Vector3(0, 4, -10), cubemapCamera.position);
		Assert.Equal(reflection.clipDistance, cubemapCamera.GetComponent<Camera>().farClipPlane);
		Assert.True(cubemapCamera.GetComponent<Camera>().nearClipPlane < reflection.clipDistance);
		Assert.False(reflection.updateCubemap);

		scene.mainCamera.transform.position = new Vector3(7, 2, 3);
		Run(64);
		Assert.Equal(new Vector3(0, 4, -10), cubemapCamera.position);
		reflection.updateCubemap = true;
		Run(1);
		Assert.Equal(new Vector3(7, 4, 3), cubemapCamera.position);
		Assert.False(reflection.updateCubemap);
	}

	[Theory]
	[InlineData(4096, 2048)]
	[InlineData(8, 16)]
	public void ANewResolutionIsClampedAndMakesANewCubemap (int asked, int rendered) {
		Run(1);
		reflection.textureResolution = asked;
		reflection.updateCubemap = true;
		Run(1);
		// 4096 is cut to 2048, and 8 is raised to 16.
		Assert.Equal(rendered, ((Cubemap)water.GetTexture("_CubeTex2")).width);
	}

	[Fact]
	public void AutoUpdateRendersEverySoOftenUntilItIsZero () {
		reflection.autoUpdate = 0.25f;
		Run(1);
		Assert.True(reflection.IsInvoking("RenderUpdate"));
		scene.mainCamera.transform.position = new Vector3(7, 2, 3);
		// Eight frames make up the 0.25 s of autoUpdate, by which time the camera has followed the
		// main camera's x and z.
		Run(8);
		Assert.Equal(new Vector3(7, 0, 3), GameObject.Find("CubemapCamera").transform.position);

		reflection.autoUpdate = 0;
		Run(1);
		Assert.False(reflection.IsInvoking("RenderUpdate"));
	}
}
