/*
 * Drives the example's scene through its commands and checks the title and content text, the
 * cameras, the toggle buttons' labels and the turns of the Moon and Earth. xUnit makes a new class
 * instance for each test, so each one builds and starts its own scene first.
 */
using System;
using UnityEngine;
using Xunit;

// The engine's state is static: no two tests run at once, and each loads the example's scene anew
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests {
	/// <summary>
	/// The Scene constructor clears the static object list, so no object from the previous test's
	/// scene can be found by tag.
	/// </summary>
	Scene scene = new Scene();
	
	public SceneTests () {
		scene.Start();
	}
	
	[Fact]
	public void ContentPagesStepThroughTheTopicsAndHideThePanelOnPhasesVisual ()
	{
		Assert.Equal("Lunar Phase", Scene.TextOf("titleText"));
		Assert.StartsWith("The lunar phase or phase of the moon", Scene.TextOf("contentText"));
		scene.Command("next");
		Assert.Equal("The Calendar", Scene.TextOf("titleText"));
		Assert.StartsWith("The average calendrical month", Scene.TextOf("contentText"));
		scene.Command("next");
		Assert.Equal("Phases Visual", Scene.TextOf("titleText"));
		// FindWithTag skips inactive objects, so null here means the panel was set inactive.
		Assert.Null(GameObject.FindWithTag("contentTextPanel"));
		Assert.Null(GameObject.FindWithTag("contentBackground"));
		scene.Command("last");
		Assert.Equal("Misconceptions", Scene.TextOf("titleText"));
		Assert.StartsWith("It might be expected", Scene.TextOf("contentText"));
		Assert.NotNull(GameObject.FindWithTag("contentTextPanel"));
		Assert.NotNull(GameObject.FindWithTag("contentBackground"));
		// A next on the last page, like a previous on the first, leaves the page unchanged.
		scene.Command("next");
		Assert.Equal("Misconceptions", Scene.TextOf("titleText"));
		scene.Command("first");
		Assert.Equal("Lunar Phase", Scene.TextOf("titleText"));
		scene.Command("previous");
		Assert.Equal("Lunar Phase", Scene.TextOf("titleText"));
	}
	
	[Fact]
	public void MoonOrbitsTheOriginAndEarthSpins ()
	{
		// A wait of 0.1 runs Math.Round(0.1 / 0.02) = 5 frames of Update.
		scene.Command("wait 0.1");
		AssertTurned(-2.4, 72);
	}
	
	[Fact]
	public void SpeedPausesAndResumesMoonAndEarth ()
	{
		scene.Command("speed");
		Assert.Equal(">", Scene.TextOf("speedToggle"));
		scene.Command("wait 0.1");
		AssertTurned(0, 0);
		scene.Command("speed");
		Assert.Equal("||", Scene.TextOf("speedToggle"));
		scene.Command("wait 0.1");
		AssertTurned(-2.4, 72);
	}
	
	[Fact]
	public void ViewSwitchesBetweenTheTopDownAndMoonFaceCameras ()
	{
		scene.Command("view");
		Assert.Equal("face view", Scene.TextOf("viewToggle"));
		Assert.False(GameObject.FindWithTag("topDown").camera.enabled);
		Assert.True(GameObject.FindWithTag("moonFace").camera.enabled);
		scene.Command("view");
		Assert.Equal("top view", Scene.TextOf("viewToggle"));
		Assert.True(GameObject.FindWithTag("topDown").camera.enabled);
		Assert.False(GameObject.FindWithTag("moonFace").camera.enabled);
	}
	
	// The Moon's turn about the origin and the Earth's about its own axis, in degrees
	static void AssertTurned (double moonDegrees, double earthDegrees)
	{
		Assert.Equal(moonDegrees, MoonAngle(), 0.01);
		// eulerAngles gives degrees in [0, 360), so this angle is never read as negative.
		Assert.Equal(earthDegrees, GameObject.FindWithTag("earth").transform.eulerAngles.y, 0.01);
	}
	
	// Degrees about the up axis from where the Moon starts, on the x axis
	static double MoonAngle ()
	{
		Vector3 position = GameObject.FindWithTag("moon").transform.position;
		// Negating z makes a positive turn about up read as a positive angle: turning (10, 0, 0)
		// by 90 degrees gives (0, 0, -10), and Atan2(10, 0) is 90.
		return Math.Atan2(-position.z, position.x) * 180 / Math.PI;
	}
}
