using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests {
	// Starts the host at a level, types the commands, and returns all it printed.
	static string Play (string level, params string[] commands) {
		// Console.Out is kept so the finally block can put it back; otherwise every later test
		// would print into a dead StringWriter.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			Program.Start (level);
			foreach (string command in commands)
				Program.Run (command);
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	[Fact]
	public void Level1MakesTheBatterAndGoesToLevel2 () {
		// Each wait runs round(seconds / 0.02) frames of 0.02 s, so "wait 2.5" is 125 frames; the
		// waits have to outlast the tweens that each drag starts.
		string output = Play ("1", "tap lid", "wait 1", "drag milk 0.5 0.5", "wait 5", "drag egg 0 0", "wait 2.5",
			"drag floor 0 0", "wait 5", "drag b2 0 0", "wait 5", "drag b3 0 0", "wait 4", "drag tray 0 0", "wait 5",
			"look c1", "look c4", "look ch3", "look next", "tap next");
		// The ad line must come straight after "level 1", so it is printed while the level starts,
		// before any command runs.
		Assert.StartsWith ("level 1" + Environment.NewLine + "TsAdsManager: AdMob interstitial asked to show", output);
		Assert.Contains ("egg drag", output);
		Assert.Contains ("tray drag", output);
		Assert.Contains ("c1 position (-0.47, -0.79) rotation (0.00, 0.00, 2160.00) scale (1.00, 1.00) alpha 1.00 button on parent b1", output);
		Assert.Contains ("c4 position (0.55, -0.79)", output);
		Assert.Contains ("parent b1", output.Substring (output.IndexOf ("ch3 position")));
		Assert.Contains ("next position (3.89, -0.05)", output);
		Assert.Contains ("level 2" + Environment.NewLine, output);
	}

	[Fact]
	public void Level2MixesOnceTheMachineIsOnTheBowl () {
		// The first tap comes too early and is refused; the second one works only after the
		// machine has been dragged onto the bowl.
		string output = Play ("2", "tap btn", "wait 1", "drag machine 0.5 0", "tap btn", "wait 5", "look machine", "look next", "tap next");
		Assert.Contains ("btn does not answer", output);
		Assert.Contains ("machine position (9.25, 0.00)", output);
		Assert.Contains ("next position (3.89, -0.05)", output);
		Assert.EndsWith ("level 3" + Environment.NewLine, output);
	}

	[Fact]
	public void Level3BakesWhileTheCountGoesDown () {
		// "wait 0.52" is 26 frames and "wait 0.6" is 30 more, so the count is read on each side of
		// a one-second tick, once as 9 and once as 8.
		string output = Play ("3", "wait 1", "drag b 0 0", "tap lid", "wait 2.5", "look lid", "tap btn1", "wait 0.52", "look count",
			"wait 0.6", "look count", "wait 5", "tap btn2", "wait 3.5", "look next", "tap next");
		Assert.Contains ("lid position (0.00, 0.00) rotation (0.00, -180.00, 0.00)", output);
		Assert.Contains ("count position (1.03, 0.38) rotation (0.00, 0.00, 0.00) scale (1.00, 1.00) alpha 1.00 button on parent none text \"9\"", output);
		Assert.Contains ("text \"8\"", output);
		Assert.Contains ("TsAdsManager: Unity ad asked to show", output);
		Assert.Contains ("next position (3.89, -0.05)", output);
		Assert.EndsWith ("level 4" + Environment.NewLine, output);
	}

	[Theory]
	[InlineData ("s1", "level 5")]
	[InlineData ("s2", "level 6")]
	public void Level4PicksTheShape (string shape, string next) {
		// Level 4's buttons s1 and s2 have no "=", so each one sends its own name as the message.
		Assert.EndsWith (next + Environment.NewLine, Play ("4", "tap " + shape));
	}

	[Theory]
	[InlineData ("5", "level 7", "holder5")]
	[InlineData ("6", "level 8", "holder6")]
	public void DecoratingKeepsOnlyTheChoiceForTheNextLevel (string level, string next, string holder) {
		// Level 7 and level 8 have an empty script name, so the level change only clears the
		// buttons, and the last two looks still find objects that were made before it.
		string output = Play (level, "tap cake", "wait 1", "tap up", "wait 1", "tap up", "wait 1", "tap cs4", "tap candle", "wait 1",
			"tap ms2", "tap fruit", "wait 1", "tap fs2", "wait 1", "look next", "tap next", "look cb4", "look next");
		Assert.Contains ("next position (3.89, -2.41)", output);
		Assert.EndsWith (next + Environment.NewLine
			+ "cb4 position (0.00, 0.00) rotation (0.00, 0.00, 0.00) scale (1.00, 1.00) alpha 1.00 button on parent " + holder + " text \"\"" + Environment.NewLine
			+ "next position (0.00, 0.00) rotation (0.00, 0.00, 0.00) scale (1.00, 1.00) alpha 1.00 button on parent none text \"\"" + Environment.NewLine, output);
	}

	[Fact]
	public void Scene4SwapsTheMoulds () {
		// "scene4" does not parse as a number and is not in the script list, so it is used as the
		// class name and the level has no buttons. A drop at x -2 is left of the midpoint (-2.79 +
		// 2.31) / 2 = -0.24.
		string output = Play ("scene4", "drag m1 -2 0", "look m1", "look m2", "drag m2 2 0", "drag m1 2 1", "look m1", "look m2");
		Assert.Contains ("m1 position (-2.79, -1.05)", output);
		Assert.Contains ("m2 position (2.31, -1.05)", output);
		Assert.Contains ("m1 position (2.31, -1.05)", output);
		Assert.Contains ("m2 position (-2.79, -1.05)", output);
	}

	[Fact]
	public void ADropAwayFromTheBowlGoesBackAndStartsNothing () {
		string output = Play ("1", "tap lid", "wait 1", "drag milk 5 5", "wait 5", "look milk");
		Assert.Contains ("milk position (0.00, 0.00) rotation (0.00, 0.00, 0.00)", output);
		Assert.DoesNotContain ("egg drag", output);
	}

	[Fact]
	public void OnlyAnEnabledButtonOfTheLevelAnswers () {
		// "btn" is not in level 3's button list, which holds lid, btn1, btn2 and next.
		string output = Play ("3", "tap lid", "tap btn", "wait 1", "drag b 0 0", "tap lid", "tap lid");
		Assert.Contains ("lid does not answer" + Environment.NewLine + "btn is not a button here", output);
		Assert.EndsWith ("lid does not answer" + Environment.NewLine, output);
	}

	[Theory]
	[InlineData ("cake", "up", "down", 3)]
	[InlineData ("candle", "up3", "down3", 5)]
	public void TheListScrollStopsAtBothEnds (string list, string up, string down, int steps) {
		// Tapping down first, at the top of the list, is refused. Then steps + 1 taps up reach the
		// far end, where the last one is refused, and steps + 1 taps down do the same at the
		// start, so the refusals come out as down, up, down.
		List<string> commands = new List<string> { "tap " + list, "wait 1", "tap " + down };
		for (int i = 0; i <= steps; i++)
			commands.AddRange (new[] { "tap " + up, "wait 1" });
		for (int i = 0; i <= steps; i++)
			commands.AddRange (new[] { "tap " + down, "wait 1" });
		string[] refused = Array.FindAll (Play ("5", commands.ToArray ()).Split (Environment.NewLine), line => line.EndsWith ("does not answer"));
		Assert.Equal (new[] { down, up, down }, Array.ConvertAll (refused, line => line.Split (' ') [0]));
	}
}
