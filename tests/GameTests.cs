/*
 * Runs the host in-process and checks what comes back: each test starts a scene with
 * Program.Start, sends commands with Program.Run, then reads the report text or looks objects up
 * in Engine.scene. Start clears the scene, quit flag, queued sounds and loaded levels, so each
 * test starts from its own scene. Engine.time is never reset, but coroutines wait on due times
 * relative to it, so waits still measure from the command. Timing checks wait just short of a
 * change and then a few frames more.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	private static string Label(string name)
	{
		return GameObject.Find(name).GetComponent<UILabel>().text;
	}

	private static string Texture(string name)
	{
		return GameObject.Find(name).renderer.materials[0].mainTexture.name;
	}

	private static string[] Sounds(string report)
	{
		// Keeps only the "sound name xN" lines, so a test can compare the sounds of one report
		// exactly.
		return report.Split('\n').Where(line => line.StartsWith("sound ")).ToArray();
	}

	// The report of the command with what the scripts logged during it.
	private static string Logged(string command)
	{
		// Debug.Log writes to the console, so redirecting it captures what the scripts log during
		// the command, which is then appended to the report.
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		return Program.Run(command) + log;
	}

	[Fact]
	public void IntroPlaysTheMovieThenLoadsTheMainMenu()
	{
		Assert.Contains("texture Movie playing", Program.Start("Intro"));
		// The first wait stops just short of the moment the menu is requested; the next five
		// frames pass it.
		Assert.DoesNotContain("level ", Program.Run("wait 4.9"));
		Assert.Contains("level MainMenu", Program.Run("wait 0.1"));
	}

	[Fact]
	public void MainMenuPlaysItsSoundAndPlayLoadsTheInstructions()
	{
		Assert.Contains("sound bunnyScream x1", Program.Start("MainMenu"));
		string report = Logged("click Play");
		Assert.Contains("Play Button was Clicked!", report);
		Assert.Contains("level InstOne", report);
	}

	[Fact]
	public void ExitQuits()
	{
		Program.Start("MainMenu");
		string report = Logged("click Exit");
		Assert.Contains("Exit Button was Clicked!", report);
		Assert.Contains("quit", report);
	}

	/// <summary>
	/// Each row names a screen, the wait that just misses its change, the scene it moves to and the
	/// clip it starts with, or null where no clip is checked.
	/// </summary>
	[Theory]
	[InlineData("InstOne", "4.9", "Motiv1", null)]
	[InlineData("Motiv1", "4.9", "First", "trainingLife")]
	[InlineData("InstTwo", "5.9", "Motiv2", null)]
	[InlineData("Motiv2", "2.2", "Second", "handWin")]
	[InlineData("CutScreen", "4.9", "Motiv2", "grasshopper")]
	public void TimedScreensMoveOnWhenTheirTimeIsUp(string scene, string almost, string next, string sound)
	{
		string started = Program.Start(scene);
		if (sound != null)
		{
			Assert.Contains("sound " + sound + " x1", started);
		}
		Assert.DoesNotContain("level ", Program.Run("wait " + almost));
		Assert.Contains("level " + next, Program.Run("wait 0.1"));
	}

	[Fact]
	public void FirstLevelChangesLanesAndRecoloursTheWord()
	{
		Program.Start("First");
		Assert.Equal("Blue", Label("Texty"));
		Assert.Equal("Gems: 3", Label("Life"));
		LaneScript player = GameObject.Find("Player").GetComponent<LaneScript>();
		// Taken before the key so the test can check that the player moved forward during that
		// frame.
		float z = player.transform.position.z;
		Program.Run("key RightArrow");
		// Lanes sit 5 units apart: lane 1 at x 0, lane 2 at x 5, lane 3 at x 10.
		Assert.Equal(2, player.lane);
		Assert.Equal(5f, player.transform.position.x);
		Assert.InRange(player.speed, 10, 12);
		Assert.True(player.transform.position.z > z);
		Program.Run("wait 3");
		Assert.Contains(GameObject.Find("Texty").GetComponent<UILabel>().color, new[] { Color.magenta, Color.blue, Color.green, Color.yellow });
	}

	[Fact]
	public void LanesStopAtTheEdges()
	{
		Program.Start("First");
		LaneScript player = GameObject.Find("Player").GetComponent<LaneScript>();
		Program.Run("key LeftArrow");
		Assert.Equal(1, player.lane);
		Assert.Equal(0f, player.transform.position.x);
		Assert.Equal(4, player.speed);
		for (int i = 0; i < 3; i++)
		{
			Program.Run("key RightArrow");
		}
		Assert.Equal(3, player.lane);
		Assert.Equal(10f, player.transform.position.x);
	}

	[Theory]
	[InlineData("First")]
	[InlineData("Second")]
	public void EscapeGoesToTheIntroAndShowsTheCursor(string scene)
	{
		Program.Start(scene);
		// Hidden by hand so the report proves that Escape shows the cursor again.
		Screen.showCursor = false;
		string report = Program.Run("key Escape");
		Assert.Contains("level Intro", report);
		Assert.Contains("cursor shown", report);
	}

	[Fact]
	public void FirstLevelWordsAndGemsEndInAGameOver()
	{
		Program.Start("First");
		Program.Run("hit Word");
		Assert.Equal("Green", Label("Texty"));
		Program.Run("hit Wrong");
		Assert.Equal("Gems: 2", Label("Life"));
		Program.Run("hit Wrong");
		Program.Run("hit Wrong");
		Assert.Equal("Awww....", Label("Texty"));
		Assert.Equal("Game Over - Out of Lives!", Label("Life"));
		Assert.Equal(0, GameObject.Find("Player").GetComponent<LaneScript>().speed);
		Assert.DoesNotContain("level ", Program.Run("wait 4.9"));
		Assert.Contains("level CutScreen", Program.Run("wait 0.1"));
	}

	[Fact]
	public void OnlyWrongBlocksCostGemsAndGemsStopAtZero()
	{
		Program.Start("First");
		LaneScript player = GameObject.Find("Player").GetComponent<LaneScript>();
		Program.Run("hit Block");
		Assert.Equal(3, player.lives);
		// Four wrong hits against three gems leave zero, not minus one.
		for (int i = 0; i < 4; i++)
		{
			Program.Run("hit Wrong");
		}
		Assert.Equal(0, player.lives);
	}

	[Fact]
	public void TrainingIsCompleteAtTheEleventhWord()
	{
		Program.Start("First");
		// Ten words step through the colours to Purple, and the eleventh ends the training.
		for (int i = 0; i < 10; i++)
		{
			Program.Run("hit Word");
		}
		Assert.Equal("Purple", Label("Texty"));
		Program.Run("hit Word");
		Assert.StartsWith("Your have Completed your training!", Label("Texty"));
		Assert.Equal(string.Empty, Label("Life"));
		Assert.Equal(0, GameObject.Find("Player").GetComponent<LaneScript>().speed);
	}

	[Fact]
	public void SecondLevelRunsOverNewTracksAndWarnsFromTwentySeconds()
	{
		Program.Start("Second");
		Assert.Empty(Sounds(Program.Run("wait 9.9")));
		// The start frame plus 495 frames of the wait make 496 frames of 0.02 seconds, which is
		// 9.92 seconds.
		Assert.Equal("Time: 9.92", Label("Timer"));
		Assert.True(GameObject.Find("Player").transform.position.z > 29f);
		GameObject[] tracks = Engine.scene.Where(o => o.name.EndsWith("(Clone)")).ToArray();
		// Past the first clone, new tracks are placed 14 units apart, at 142 and 156.
		Assert.Equal(new[] { 142f, 156f }, tracks.Skip(1).Select(t => t.transform.position.z));
		string texture = tracks[0].renderer.materials[0].mainTexture.name;
		Assert.Contains(texture, new[] { "Texture1", "Texture2", "Texture3", "Texture4" });
		// Every clone shares the first track's material array through Instantiate, so a single
		// retexture shows on all of them.
		Assert.All(tracks, t => Assert.Equal(texture, t.renderer.materials[0].mainTexture.name));
		// This takes game time to about 20.12 seconds, past the twenty-second warning, which plays
		// once.
		Assert.Equal(new[] { "sound grasshopper x1" }, Sounds(Program.Run("wait 10.2")));
	}

	[Fact]
	public void SecondLevelEndsAtTwentyFiveSecondsWithoutAnotherWarning()
	{
		Program.Start("Second");
		// The start frame plus 1249 frames make 1250 frames, exactly 25 seconds, with no level
		// yet; the next frame loads CutScreen.
		Assert.DoesNotContain("level ", Program.Run("wait 24.98"));
		string last = Program.Run("wait 0.02");
		Assert.Contains("level CutScreen", last);
		Assert.Empty(Sounds(last));
	}

	[Fact]
	public void JumpRaisesTheMultiplierToFourAndFillsTheBar()
	{
		Program.Start("Second");
		string[] bar = { "Onefour", "Half", "Threefour", "Full", "Full" };
		for (int i = 0; i < bar.Length; i++)
		{
			Program.Run("key Space");
			// The multiplier stops at 4, so the fifth jump still shows 4x and a Full bar.
			Assert.Equal(Math.Min(i + 1, 4) + "x", Label("Speed"));
			Assert.Equal(bar[i], Texture("Empty"));
		}
	}

	[Fact]
	public void FallingPlaysTheTwoSongsInTurnAndLiftsThePlayerBackUntilAFallEndsTheRun()
	{
		// One fall in eleven ends the run; with this seed the first three do not.
		UnityEngine.Random.seed = 1;
		Program.Start("Second");
		Program.Run("key Space");
		foreach (string song in new[] { "savagery", "wayoff", "savagery" })
		{
			// Dropping the player to y -3 counts as a fall: one song each time, in turn, and the
			// multiplier and bar go back to 0x and Empty.
			Assert.Equal(new[] { "sound " + song + " x1" }, Sounds(Program.Run("move Player 0 -3 0")));
			Assert.True(GameObject.Find("Player").transform.position.y > -2f);
			Assert.Equal("0x", Label("Speed"));
			Assert.Equal("Empty", Texture("Empty"));
		}
		string report = "";
		// Falls until a report names a level, at most 100 times, because which fall ends the run
		// depends on the random sequence.
		for (int falls = 0; falls < 100 && !report.Contains("level "); falls++)
		{
			report = Program.Run("move Player 0 -3 0");
		}
		Assert.Contains("level Intro", report);
		Assert.Contains("cursor shown", report);
	}

	[Fact]
	public void ViewportFollowsItsCorners()
	{
		// The scene is built by hand here, without Start; only the main camera, the viewport and
		// its two corners are in it.
		Engine.Clear();
		Screen.width = 1000;
		Screen.height = 1000;
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		GameObject view = new GameObject("Viewport");
		Camera camera = view.AddComponent<Camera>();
		UIViewport viewport = view.AddComponent<UIViewport>();
		viewport.topLeft = new GameObject("TopLeft").transform;
		viewport.topLeft.position = new Vector3(100f, 500f, 0f);
		viewport.bottomRight = new GameObject("BottomRight").transform;
		viewport.bottomRight.position = new Vector3(300f, 200f, 0f);
		Program.Run("wait 0.02");
		// With the main camera at the origin and a 1000 by 1000 screen: x 100/1000 = 0.1, y
		// 200/1000 = 0.2, width (300 - 100)/1000 = 0.2, height (500 - 200)/1000 = 0.3.
		Assert.Equal(new Rect(0.1f, 0.2f, 0.2f, 0.3f), camera.rect);
		Assert.Equal(0.3f, camera.orthographicSize);
	}

	[Fact]
	public void TiledSpriteIsAlwaysTiled()
	{
		UISprite sprite = new UITiledSprite();
		Assert.Equal(UISprite.Type.Tiled, sprite.type);
	}
}
