using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test empties the stand-in's scene and builds the example scene anew.
public abstract class SceneTest
{
	/// <summary>
	/// 32 frames a second, so Run(32) is one second.
	/// </summary>
	protected const float frameLength = 1f / 32;
	protected ExampleScene scene;
	protected Material water;

	protected SceneTest () {
		// The engine loop is static and shared, so every test resets it and tests cannot run in
		// parallel.
		EngineLoop.Reset();
		scene = new ExampleScene();
		water = scene.surface.GetComponent<Renderer>().material;
	}

	protected static void Run (int frames) {
		for (int i = 0; i < frames; i++)
			EngineLoop.RunFrame(frameLength);
	}

	// what the action wrote to standard output
	protected static string Output (Action action) {
		TextWriter console = Console.Out;
		StringWriter captured = new StringWriter();
		Console.SetOut(captured);
		try {
			action();
		} finally {
			// Restores the console even if the action throws.
			Console.SetOut(console);
		}
		return captured.ToString();
	}
}
