// Stand-in for the Unity player and the game's scene: it builds the scene that Launcher looks up, calls Launcher's
// Start, Update and OnGUI as Unity does, takes touches from console commands and prints what the screen shows.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;

public class Player {
	private const int Width = 480;
	private const int Height = 800;
	private const string Usage = "commands: tap X Y | swipe X1 Y1 X2 Y2 | wait S | quit   (pixels from the top-left)";

	// Cube n is cubes[n - 1].
	public readonly GameObject[] cubes = new GameObject[27];
	public readonly Launcher launcher;

	// Waits for the next frame and gives its deltaTime.
	private readonly Func<float> tick;

	public Player(Func<float> tick) {
		this.tick = tick;
		Screen.width = Width;
		Screen.height = Height;
		GameObject.DestroyAll();
		for (int n = 1; n <= cubes.Length; n++) {
			GameObject cube = new GameObject("Cube" + n);
			cube.tag = "Cube" + n;
			cube.transform.position = new Vector3((n - 1) % 3, (n - 1) / 3 % 3, (n - 1) / 9);
			cube.AddComponent<Renderer>();
			cube.AddComponent<BoxCollider>();
			cubes[n - 1] = cube;
		}
		// 10 units back from the block's centre, looking at its front, top and left faces.
		GameObject main = new GameObject("Main Camera");
		main.transform.rotation = Quaternion.Euler(30, 40, 0);
		main.transform.position = new Vector3(1, 1, 1) - main.transform.rotation * new Vector3(0, 0, 10);
		main.AddComponent<Camera>();
		launcher = main.AddComponent<Launcher>();
		Call("Start");
	}

	public static void Main() {
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0;
		Player player = new Player(() => {
			Thread.Sleep(16);
			double now = clock.Elapsed.TotalSeconds;
			float delta = (float)(now - last);
			last = now;
			return delta;
		});
		player.Frame(false, 0, 0);
		Console.WriteLine(Usage);
		Console.WriteLine(player.Show());
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
			if (line.Trim() == "") {
				continue;
			}
			try {
				player.Command(line);
				Console.WriteLine(player.Show());
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
				Console.WriteLine(Usage);
			}
		}
	}

	// Runs one command, then frames for half a second so that a turn or the shuffle finishes.
	public void Command(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float[] n = Array.ConvertAll(words[1..], word => float.Parse(word, CultureInfo.InvariantCulture));
		switch (words[0]) {
		case "tap":
			Frame(true, n[0], n[1]);
			Frame(false, n[0], n[1]);
			break;
		case "swipe":
			Frame(true, n[0], n[1]);
			Frame(true, n[2], n[3]);
			Frame(false, n[2], n[3]);
			break;
		case "wait":
			Run(n[0]);
			break;
		default:
			throw new ArgumentException(words[0]);
		}
		Run(0.5f);
	}

	// One frame: the finger down or not at (x, y) from the top-left, then Update and OnGUI. Gives the frame's deltaTime.
	public float Frame(bool down, float x, float y) {
		Time.deltaTime = tick();
		Input.SetFinger(down, new Vector3(x, Height - y, 0));
		GUI.drawn.Clear();
		Call("Update");
		// OnGUI runs once a frame here, whereas Unity calls it at least twice, for layout and
		// repaint.
		Call("OnGUI");
		return Time.deltaTime;
	}

	private void Run(float seconds) {
		for (float time = 0; time < seconds; ) {
			time += Frame(false, 0, 0);
		}
	}

	// The texts that OnGUI drew in the last frame, then where the cubes stand.
	private string Show() {
		StringBuilder screen = new StringBuilder("screen: " + string.Join(" | ", GUI.drawn.FindAll(text => text != "")));
		if (!cubes[0].renderer.enabled) {
			return screen.Append("\ncubes: hidden").ToString();
		}
		screen.Append("\ncubes   z=0 front  z=1        z=2 back   (x = 0..2 in each)");
		for (int y = 2; y >= 0; y--) {
			screen.Append("\ny=" + y + "  ");
			for (int z = 0; z < 3; z++) {
				screen.Append("  ");
				for (int x = 0; x < 3; x++) {
					screen.Append(CubeAt(x, y, z).PadLeft(3));
				}
			}
		}
		return screen.ToString();
	}

	private string CubeAt(int x, int y, int z) {
		for (int i = 0; i < cubes.Length; i++) {
			Vector3 p = cubes[i].transform.position;
			if (Math.Round(p.x) == x && Math.Round(p.y) == y && Math.Round(p.z) == z) {
				return (i + 1).ToString();
			}
		}
		return ".";
	}

	// Unity finds Start, Update and OnGUI by name, private as they are.
	private void Call(string method) {
		typeof(Launcher).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(launcher, null);
	}
}
