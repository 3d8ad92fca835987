using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Drives Launcher through the player's scene and frame step, 60 frames a second, touches at screen pixels from the top-left.
public class LauncherTests : IDisposable {
	/// <summary>
	/// The same screen spot is Start, Stop or Resume depending on the state, and the next one is
	/// Score/Option or Give Up.
	/// </summary>
	private const string Start = "tap 348 648";
	private const string Stop = Start;
	private const string Resume = Start;
	private const string ScoreOption = "tap 348 744";
	private const string GiveUp = ScoreOption;
	private const string Yes = "tap 168 420";
	private const string No = "tap 312 420";

	// A swipe for each layer [axis x, y, z][layer 0..2] that turns it a quarter turn the positive way about its axis.
	private static readonly string[,] Swipes = {
		{ "256 493 256 453", "314 464 314 424", "365 438 365 398" },
		{ "275 527 235 545", "276 464 236 482", "277 394 237 412" },
		{ "312 319 272 333", "148 364 148 394", "215 275 175 289" },
	};

	/// <summary>
	/// Each test gets its own prefs file, and Dispose deletes it.
	/// </summary>
	private readonly string prefs = Path.GetTempFileName();
	private readonly Player player;

	public LauncherTests() {
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		// A fixed 1/60 s a frame keeps the timer exact; each command adds 30 frames, which is 0.5
		// s.
		player = new Player(() => 1 / 60f);
	}

	public void Dispose() {
		File.Delete(prefs);
	}

	[Fact]
	public void StartHidesTheCubesTurnsThemNineTimesAndPlaysWithARunningTimer() {
		Assert.Equal(9, TapStartAndCountTurns());

		Assert.Contains("Give Up", Screen());
		AssertCubesStandWhereTCubesHasThem();
		float time = Timer();
		player.Command("wait 1");
		Assert.True(Timer() >= time + 1);

		// a long shuffle draws each of the 18 turns
		player.Command(GiveUp);
		player.Command(Yes);
		// 400 turns are enough to draw all 18: 3 axes, times 3 layers, times 2 ways.
		PlayerPrefs.SetInt("Difficulty", 400);
		player.Command(Start);
		HashSet<object> drawn = new HashSet<object>();
		while (!Screen().Contains("Give Up")) {
			player.Frame(false, 0, 0);
			drawn.Add(typeof(Launcher).GetField("prevPattern", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(player.launcher));
		}
		Assert.Equal(18, drawn.Count);
	}

	[Fact]
	public void ASwipeTurnsTheSquaresLayerTheWayOfTheSwipeAndATapOffTheBlockTurnsNothing() {
		StartGame(2);
		int[][] before = Cells();

		player.Command("tap 20 100");
		Assert.Equal(before, Cells());

		// up across the front face's left column: the layer turns 10 degrees a frame
		int front = Array.FindIndex(before, cell => cell.SequenceEqual(new[] { 0, 0, 0 }));
		Drag(256, 493, 256, 453);
		for (int turned = 10; turned < 90; turned += 10) {
			Vector3 p = player.cubes[front].transform.position;
			// Cell (0,0,0) starts at atan2(-1, -1) = -135 degrees about the x axis through the
			// centre (1,1,1). The drag's three frames turn it 10, each further frame adds 10, and
			// after the eighth it has reached 90.
			Assert.Equal(turned - 135, Math.Atan2(p.z - 1, p.y - 1) * 180 / Math.PI, 0.5);
			player.Frame(false, 0, 0);
		}
		AssertTurned(before, 0, 0);
		Assert.Equal(new[] { 0, 2, 0 }, Cell(front));
		AssertCubesStandWhereTCubesHasThem();

		// rightwards along the front face's middle row and on off the block
		before = Cells();
		Drag(256, 473, 314, 444, 460, 380);
		player.Command("wait 0.5");
		AssertTurned(before, 1, 1);
		int left = Array.FindIndex(before, cell => cell.SequenceEqual(new[] { 0, 1, 0 }));
		// (2,1,0) is where a quarter turn the negative way about y takes (0,1,0); Turned would
		// give (0,1,2), so a rightward swipe turns the other way.
		Assert.Equal(new[] { 2, 1, 0 }, Cell(left));
	}

	[Fact]
	public void TurningTheBlockWholeCongratulatesStoresTheTimeAndTheBoxReturnsToTheTitle() {
		Clear();

		Assert.Contains("Congratulations", Screen());
		Assert.Equal(Timer(), PlayerPrefs.GetFloat("0_0000"), 0.01);
		player.Command("tap 240 360");
		Assert.Equal(new[] { "Start", "Score/Option" }, Screen().Take(2));
	}

	[Fact]
	public void TheRankingKeepsTheFiveFastestTimes() {
		float[] slow = { 50, 40, 30, 20, 10 };
		StoreRanking(slow);
		Clear();
		float[] kept = Ranking();
		// A clear of one shuffle takes under a second here, so the 50 drops out and the new time
		// is the only one below 1.
		Assert.Equal(new float[] { 40, 30, 20, 10 }, kept.Where(time => time >= 1));
		Assert.Single(kept, time => time < 1);

		float[] fast = { 0.05f, 0.04f, 0.03f, 0.02f, 0.01f };
		StoreRanking(fast);
		player.Command("tap 240 360");
		Clear();
		Assert.Equal(fast, Ranking());
	}

	[Fact]
	public void ScoreOptionShowsTheTimesFastestFirstAndStoresTheShuffleCountForTheNextStart() {
		StoreRanking(new[] { 3725.5f, 5, 61.25f });

		player.Command(ScoreOption);
		// Times are hh:mm:ss:cc, so 3725.5 shows as 01:02:05:50. The times are stored unsorted and
		// listed fastest first, and the last text is the timer.
		Assert.Equal(new[] { "Score/Option", "Result ranking", "1ST", "00:00:05:00", "2ND", "00:01:01:25", "3RD", "01:02:05:50", "Shuffle", "9", "00:00:00:00" }, Screen());

		player.Command("tap 318 666");
		Assert.Contains("12", Screen());
		player.Command(ScoreOption);
		Assert.Equal(12, TapStartAndCountTurns());
	}

	[Fact]
	public void GiveUpAsksNoPlaysOnAsTheCubesStoodAndYesPutsThemHomeAtTheTitle() {
		StartGame(3);
		int[][] stood = Cells();

		player.Command(GiveUp);
		Assert.Equal(new[] { "Give up?", "Yes", "No" }, Screen().Take(3));
		player.Command(No);
		Assert.Contains("Give Up", Screen());
		Assert.Equal(stood, Cells());

		player.Command(GiveUp);
		player.Command(Yes);
		Assert.Equal(new[] { "Start", "Score/Option", "00:00:00:00" }, Screen());
		Assert.Equal(Enumerable.Range(0, 27).Select(Home), Cells());

		// Give Up and Yes in the middle of a turn: the next game's cubes stand where the game has them
		StartGame(3);
		Drag(256, 493, 256, 453);
		// This is a tap on Give Up two frames into the turn, before it ends.
		Drag(348, 744);
		player.Command(Yes);
		player.Command(Start);
		AssertCubesStandWhereTCubesHasThem();
	}

	[Fact]
	public void TheTimerCountsWhileShufflingAndWhileGiveUpIsOpenAndTheRankingOutlivesARestart() {
		PlayerPrefs.SetInt("Difficulty", 6);
		TapStartAndCountTurns();
		// At 1/60 s a frame, 0.08 to 0.1 s is five to six frames, so the shuffle's frames count on
		// the timer.
		Assert.InRange(Timer(), 0.08f, 0.1f);

		player.Command(GiveUp);
		float time = Timer();
		player.Command("wait 1");
		Assert.True(Timer() >= time + 1);
		player.Command(Yes);

		Clear();
		string cleared = Screen().Last();
		Player restarted = new Player(() => 1 / 60f);
		restarted.Command(ScoreOption);
		Assert.Equal(new[] { "1ST", cleared }, Screen().Skip(2).Take(2));
	}

	[Fact]
	public void StopHoldsTheTimerAndTheCubesResumePlaysOnAndGiveUpFromStopReturnsThere() {
		StartGame(2);
		player.Command(Stop);
		Assert.Equal(new[] { "Resume", "Give Up" }, Screen().Take(2));
		float time = Timer();
		int[][] stood = Cells();
		player.Command("swipe 256 493 256 453");
		player.Command("wait 1");
		Assert.Equal(time, Timer());
		Assert.Equal(stood, Cells());

		player.Command(Resume);
		Assert.Equal(new[] { "Stop", "Give Up" }, Screen().Take(2));
		Assert.True(Timer() > time);

		player.Command(Stop);
		player.Command(GiveUp);
		player.Command(No);
		Assert.Equal(new[] { "Resume", "Give Up" }, Screen().Take(2));
		player.Command(GiveUp);
		player.Command(Yes);
		Assert.Equal(new[] { "Start", "Score/Option" }, Screen().Take(2));
	}

	[Fact]
	public void ASidewaysSwipeOnTheFrontTopMiddleSquareTurnsTheTopLayer() {
		StartGame(2);
		int[][] before = Cells();

		player.Command("swipe 300 386 340 366");
		AssertTurned(before, 1, 2);
		player.Command("swipe 340 366 300 386");
		Assert.Equal(before, Cells());
	}

	// Taps Start, runs the shuffle a frame at a time and gives the number of turns; the cubes stay hidden until the last.
	private int TapStartAndCountTurns() {
		Drag(348, 648);
		int turns = 0;
		// The 100-frame cap makes a shuffle that never ends fail the test instead of hanging it.
		for (int frame = 0; frame < 100 && !Screen().Contains("Give Up"); frame++) {
			// On the frame straight after the tap the cubes need not be hidden yet.
			Assert.True(frame == 0 || Hidden());
			int[][] before = Cells();
			player.Frame(false, 0, 0);
			// Any frame that changes a cube's cell counts as one turn, so this count holds only if
			// each shuffle turn lands within a single frame.
			if (!Same(before, Cells())) {
				turns++;
			}
		}
		Assert.False(Hidden());
		return turns;
	}

	// A finger down at the first point, held at each next one and lifted at the last, a frame each.
	private void Drag(params float[] points) {
		for (int i = 0; i < points.Length; i += 2) {
			player.Frame(true, points[i], points[i + 1]);
		}
		player.Frame(false, points[points.Length - 2], points[points.Length - 1]);
	}

	private void StartGame(int shuffles) {
		PlayerPrefs.SetInt("Difficulty", shuffles);
		player.Command(Start);
	}

	// Starts a game of one shuffle and turns back the layer that it turned.
	private void Clear() {
		StartGame(1);
		int[] moved = Enumerable.Range(0, 27).Where(i => !Cell(i).SequenceEqual(Home(i))).ToArray();
		int[] home = Home(moved[0]);
		// One turn moves the eight cubes of one layer, and only the turned axis has the same home
		// coordinate for all eight.
		int axis = Enumerable.Range(0, 3).First(a => moved.All(i => Home(i)[a] == home[a]));
		string[] swipe = Swipes[axis, home[axis]].Split(' ');
		// If the shuffle turned the positive way, the swipe is run backwards ("x2 y2 x1 y1") to
		// undo it.
		bool turnedPositive = Cell(moved[0]).SequenceEqual(Turned(home, axis));
		player.Command("swipe " + (turnedPositive ? string.Join(" ", swipe[2], swipe[3], swipe[0], swipe[1]) : string.Join(" ", swipe)));
	}

	// The cell a quarter turn the positive way about the axis through the block's centre takes the cell to.
	private static int[] Turned(int[] cell, int axis) {
		int p = (axis + 1) % 3;
		int q = (axis + 2) % 3;
		int[] turned = (int[])cell.Clone();
		// For axis 0, p is y and q is z, so (0,0,0) goes to (0,2,0).
		turned[p] = 2 - cell[q];
		turned[q] = cell[p];
		return turned;
	}

	// Every cube of the layer has moved but its centre, and no other cube has.
	private void AssertTurned(int[][] before, int axis, int layer) {
		for (int i = 0; i < 27; i++) {
			// The centre cube of the layer lies on the axis and does not move.
			bool centre = before[i].Where((c, a) => a != axis).All(c => c == 1);
			Assert.Equal(before[i][axis] == layer && !centre, !before[i].SequenceEqual(Cell(i)));
		}
	}

	private void AssertCubesStandWhereTCubesHasThem() {
		// tCubes is indexed [x, y, z] by cell.
		GameObject[,,] tCubes = (GameObject[,,])typeof(Launcher).GetField("tCubes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(player.launcher);
		for (int i = 0; i < 27; i++) {
			int[] cell = Home(i);
			Assert.Equal(cell, Cell(Array.IndexOf(player.cubes, tCubes[cell[0], cell[1], cell[2]])));
		}
	}

	private void StoreRanking(float[] times) {
		for (int i = 0; i < times.Length; i++) {
			PlayerPrefs.SetFloat(i + "_0000", times[i]);
		}
	}

	private static float[] Ranking() {
		return Enumerable.Range(0, 5).Select(i => PlayerPrefs.GetFloat(i + "_0000")).ToArray();
	}

	private static List<string> Screen() {
		return GUI.drawn.FindAll(text => text != "");
	}

	// The timer, the last text drawn, in seconds.
	private static float Timer() {
		int[] part = Screen().Last().Split(':').Select(int.Parse).ToArray();
		// "01:02:05:50" gives 3600 + 120 + 5 + 0.5 = 3725.5.
		return part[0] * 3600 + part[1] * 60 + part[2] + part[3] / 100f;
	}

	private bool Hidden() {
		return !player.cubes[0].renderer.enabled;
	}

	/// <summary>
	/// Cube 13 is home at (1,1,1), the centre.
	/// </summary>
	private static int[] Home(int cube) {
		return new[] { cube % 3, cube / 3 % 3, cube / 9 };
	}

	private int[] Cell(int cube) {
		Vector3 p = player.cubes[cube].transform.position;
		// Rounding absorbs the float error that rotated positions carry.
		return new[] { (int)Math.Round(p.x), (int)Math.Round(p.y), (int)Math.Round(p.z) };
	}

	private static bool Same(int[][] a, int[][] b) {
		return a.Zip(b, (x, y) => x.SequenceEqual(y)).All(same => same);
	}

	private int[][] Cells() {
		return Enumerable.Range(0, 27).Select(Cell).ToArray();
	}
}
