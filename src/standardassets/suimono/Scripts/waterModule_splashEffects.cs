/*
 * Picks one of four particle systems by effect name and emits count particles at one position,
 * size and rotation, and plays the splash clip louder for faster impacts. The particle systems and
 * the clip are fields assigned from outside, as ExampleScene does.
 */
using UnityEngine;

[System.Serializable]
public class waterModule_splashEffects : MonoBehaviour
{
	public bool alwaysEmitRipples;
	public ParticleSystem particleRings;
	public ParticleSystem particleRingFoam;
	public ParticleSystem particleSplash;
	public ParticleSystem particleSplashDrop;
	public AudioClip splashSound;

	public virtual void AddEffect (string effect, Vector3 position, int count, float size, float rotation) {
		ParticleSystem setSystem = null;
		if(effect == "rings")
			setSystem = particleRings;
		if(effect == "ringfoam")
			setSystem = particleRingFoam;
		if(effect == "splash")
			setSystem = particleSplash;
		if(effect == "splashDrop")
			setSystem = particleSplashDrop;

		ParticleSystem.EmitParams emitParams = new ParticleSystem.EmitParams();
		emitParams.position = position;
		emitParams.startSize = size;
		emitParams.rotation = rotation;
		setSystem.Emit(emitParams, count);
	}

	/// <summary>
	/// A speed of 2, for example, gives volume 0.2, and a speed of 15 is clamped to 1.
	/// </summary>
	public virtual void AddSound (string sound, Vector3 position, Vector3 velocity) {
		//louder the faster the object hits the water, full volume from 10 units a second
		if(sound == "splash")
			AudioSource.PlayClipAtPoint(splashSound, position, Mathf.Clamp01(velocity.magnitude / 10f));
	}
}
