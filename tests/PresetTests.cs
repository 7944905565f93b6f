/*
 * Checks how water_presets writes a preset's values onto the surface material. The chosen state
 * appears one frame later, and a transition blends every value from the current state to the
 * target over transitionLength. The custom state leaves the material as it is, and publishing
 * prints the material's values once as preset code. Preset and PresetColor read the expected
 * values back through GetPreset.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PresetTests : SceneTest
{
	water_presets presets;

	public PresetTests () {
		presets = scene.surface.GetComponent<water_presets>();
	}

	float Preset (PRESET preset, string setting) {
		// GetPreset gives a boxed value, and Convert.ToSingle takes an int as well as a float.
		return Convert.ToSingle(presets.GetPreset(preset, setting));
	}

	Color PresetColor (PRESET preset, string setting) {
		return (Color)presets.GetPreset(preset, setting);
	}

	[Fact]
	public void TheChosenPresetIsWrittenOnTheNextFrame () {
		Run(1);
		Assert.Equal(PresetColor(PRESET.clearBlue, "_SurfaceColor"), water.GetColor("_SurfaceColor"));
		Assert.Equal(1f, water.GetFloat("_AnimSpeed"));

		presets.waterSystemState = PRESET.ice;
		Run(1);
		Assert.Equal(PresetColor(PRESET.ice, "_SurfaceColor"), water.GetColor("_SurfaceColor"));
		Assert.Equal(new Vector2(10, 8), water.GetTextureScale("_HeightMap"));
		Assert.Equal(50f, water.GetFloat("_ReflDist"));
		Assert.Equal(0f, water.GetFloat("_AnimSpeed"));
		Assert.False(scene.surface.GetComponent<Collider>().isTrigger);
	}

	[Fact]
	public void ATransitionBlendsToTheTargetAndEndsOnIt () {
		Run(1);
		presets.waterTargetState = PRESET.ice;
		presets.transitionLength = 0.5f;
		presets.transitionPreset = true;
		// 0.5 s is 16 frames of 1/32 s, so after 8 the colour and _EdgeAmt sit halfway, compared
		// to five decimal places. _AnimSpeed and the trigger flag keep the starting state's values
		// until the end.
		Run(8);
		Color from = PresetColor(PRESET.clearBlue, "_SurfaceColor");
		Color to = PresetColor(PRESET.ice, "_SurfaceColor");
		Assert.Equal((from.r + to.r) / 2, water.GetColor("_SurfaceColor").r, 5);
		Assert.Equal((Preset(PRESET.clearBlue, "_EdgeAmt") + Preset(PRESET.ice, "_EdgeAmt")) / 2, water.GetFloat("_EdgeAmt"), 5);
		Assert.Equal(1f, water.GetFloat("_AnimSpeed"));
		Assert.True(scene.surface.GetComponent<Collider>().isTrigger);

		Run(8);
		Assert.Equal(to.r, water.GetColor("_SurfaceColor").r, 5);
		Assert.Equal(Preset(PRESET.ice, "_RefrSpeed"), water.GetFloat("_RefrSpeed"));
		Assert.Equal(0f, water.GetFloat("_AnimSpeed"));
		Assert.False(scene.surface.GetComponent<Collider>().isTrigger);
		// On arrival the target becomes the state, and the transition flag and clock are cleared.
		Assert.Equal(PRESET.ice, presets.waterSystemState);
		Assert.False(presets.transitionPreset);
		Assert.Equal(0f, presets.transitionTime);
	}

	[Fact]
	public void TheCustomPresetKeepsTheMaterialsValuesAndATransitionLeavesFromThem () {
		Run(1);
		Color own = new Color(0.25f, 0.5f, 0.75f, 1f);
		water.SetColor("_SurfaceColor", own);
		presets.waterSystemState = PRESET.custom;
		// Custom writes nothing, so the colour set straight on the material survives the frame.
		Run(1);
		Assert.Equal(own, water.GetColor("_SurfaceColor"));
		Assert.Equal(1f, water.GetFloat("_AnimSpeed"));

		presets.waterTargetState = PRESET.ice;
		presets.transitionLength = 0.5f;
		presets.transitionPreset = true;
		Run(16);
		Assert.Equal(PresetColor(PRESET.ice, "_SurfaceColor").r, water.GetColor("_SurfaceColor").r, 5);
		Assert.Equal(PRESET.ice, presets.waterSystemState);
		Assert.False(scene.surface.GetComponent<Collider>().isTrigger);
	}

	[Fact]
	public void PublishLogsThePresetAsTheMaterialHoldsItOnce () {
		Run(1);
		water.SetColor("_FoamColor", new Color(0.25f, 0.5f, 0.75f, 1f));
		presets.publishPreset = true;
		string log = Output(() => Run(1));
		Assert.StartsWith("PRESET STRING", log);
		// 33 settings are printed, each as a tab-indented line of the form if(pSetting == "name")
		// return value.
		Assert.Equal(33, Regex.Matches(log, @"\tif\(pSetting == ""\w+""\) return ").Count);
		Assert.Contains("if(pSetting == \"_FoamColor\") return Color(0.25,0.5,0.75,1);", log);
		Assert.Contains("if(pSetting == \"collider\") return true;", log);
		Assert.Contains("if(pSetting == \"_HeightMap\") return Vector2(10,8);", log);
		Assert.False(presets.publishPreset);
		Assert.Equal("", Output(() => Run(1)));
	}
}
