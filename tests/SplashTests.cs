/*
 * Checks how water_splashHandler turns a rigidbody in the surface trigger into particles from
 * waterModule_splashEffects and a logged sound. Fast bodies splash on a timer, slow ones only
 * ripple, and still ones ripple only when their object_splashEffects asks. Bodies without a
 * rigidbody, or that have left or been destroyed, add nothing. Counts gives rings, ring foam,
 * splash and splash drop particles, in that order.
 */
using UnityEngine;
using Xunit;

public class SplashTests : SceneTest
{
	water_splashHandler handler;
	waterModule_splashEffects effects;

	public SplashTests () {
		handler = scene.surface.GetComponent<water_splashHandler>();
		effects = scene.module.GetComponent<waterModule_splashEffects>();
	}

	int[] Counts () {
		return new int[] { effects.particleRings.particleCount, effects.particleRingFoam.particleCount, effects.particleSplash.particleCount, effects.particleSplashDrop.particleCount };
	}

	ParticleSystem.Particle FirstRing () {
		ParticleSystem.Particle[] rings = new ParticleSystem.Particle[1];
		effects.particleRings.GetParticles(rings);
		return rings[0];
	}

	void EnterTheWater (Vector3 velocity) {
		scene.body.GetComponent<Rigidbody>().velocity = velocity;
		Run(1);
		// The body is moved after the frame that runs with the new velocity, so its entry into the
		// water is seen from the next frame on.
		scene.body.transform.position = new Vector3(5, 0.2f, 5);
	}

	[Fact]
	public void AFastBodySplashesEveryUpdateSpeedSeconds () {
		EnterTheWater(new Vector3(2, 0, 0));
		// The first splash comes on frame 18, and the seventeen frames before it emit nothing.
		Run(16);
		Assert.Equal(new int[] { 0, 0, 0, 0 }, Counts());
		string sound = Output(() => Run(1));
		Assert.Equal(new int[] { 1, 1, 10, 40 }, Counts());
		Assert.Equal(new Vector3(5, 0.01f, 5), FirstRing().position);
		Assert.Equal(0.17f, FirstRing().startSize);
		Assert.Equal(130f, FirstRing().rotation, 3);
		Assert.Equal("sound splash_sound at (5.00, 0.01, 5.00), volume 0.2", sound.Trim());

		Output(() => Run(17));
		Assert.Equal(new int[] { 2, 2, 20, 80 }, Counts());
	}

	[Fact]
	public void AColliderWithoutARigidbodyInTheWaterIsLeftOut () {
		GameObject post = new GameObject("pier_post", typeof(Collider));
		post.transform.position = new Vector3(-5, 0, -5);
		EnterTheWater(new Vector3(2, 0, 0));
		Output(() => Run(17));
		// Only the body's splash is counted, none for the post.
		Assert.Equal(new int[] { 1, 1, 10, 40 }, Counts());
	}

	[Fact]
	public void ASlowBodyOnlyRipples () {
		handler.rippleSensitivity = 0.05f;
		EnterTheWater(new Vector3(0.1f, 0, 0));
		string sound = Output(() => Run(17));
		Assert.Equal(new int[] { 1, 0, 0, 0 }, Counts());
		Assert.Equal("", sound);
	}

	[Fact]
	public void ABodyAtRestRipplesOnlyWhenItsEffectsSaySo () {
		handler.rippleSensitivity = 0.05f;
		EnterTheWater(new Vector3(0, 0, 0));
		Run(17);
		Assert.Equal(new int[] { 0, 0, 0, 0 }, Counts());

		object_splashEffects bodyEffects = scene.body.AddComponent<object_splashEffects>();
		bodyEffects.alwaysEmitRipples = true;
		bodyEffects.splashRingsSize = 0.5f;
		// A nonzero rotation replaces the 130 degrees the handler gave the fast body.
		bodyEffects.splashRingsRotation = 30f;
		Run(17);
		Assert.Equal(new int[] { 1, 0, 0, 0 }, Counts());
		Assert.Equal(0.5f, FirstRing().startSize);
		Assert.Equal(30f, FirstRing().rotation);
	}

	[Fact]
	public void ABodyThatLeavesOrIsDestroyedStopsSplashing () {
		EnterTheWater(new Vector3(2, 0, 0));
		Output(() => Run(17));
		scene.body.transform.position = new Vector3(5, 3, 5);
		Run(34);
		Assert.Equal(new int[] { 1, 1, 10, 40 }, Counts());

		scene.body.transform.position = new Vector3(5, 0.2f, 5);
		Output(() => Run(1));
		// Destroying the body while it is inside sends no trigger exit, yet no further splash
		// comes.
		Object.Destroy(scene.body);
		Run(34);
		Assert.Equal(new int[] { 1, 1, 10, 40 }, Counts());
	}
}
