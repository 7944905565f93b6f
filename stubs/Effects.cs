// A stand-in for the Unity engine: particle systems and sound. Particles are counted, not simulated;
// a sound played is printed as one line.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public struct EmitParams
		{
			public Vector3 position;
			public float startSize;
			public float rotation;
		}

		public struct Particle
		{
			public Vector3 position;
			public float startSize;
			public float rotation;
		}

		List<Particle> particles = new List<Particle>();

		public int particleCount {
			get { return particles.Count; }
		}

		/// <summary>
		/// Emitted particles are never removed here, unlike Unity, where each dies when its
		/// lifetime ends, so particleCount only grows.
		/// </summary>
		public void Emit (EmitParams emitParams, int count) {
			for (int i = 0; i < count; i++)
				particles.Add(new Particle { position = emitParams.position, startSize = emitParams.startSize, rotation = emitParams.rotation });
		}

		public int GetParticles (Particle[] output) {
			int count = Math.Min(output.Length, particles.Count);
			particles.CopyTo(0, output, 0, count);
			return count;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume) {
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "sound {0} at {1}, volume {2:0.###}", clip.name, position, volume));
		}
	}
}
