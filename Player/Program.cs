// The start: loads the first scene (or the scene named on the command line, as the editor's Play
// does) and runs the engine stand-in on typed commands, one a line.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Start must run first, because it sets the writer that Command and Execute print to. Run then
/// feeds input lines until they end, a command returns false, or Engine.Quitting is set.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		return Run(args, Console.In, Console.Out);
	}

	public static int Run(string[] args, TextReader input, TextWriter output)
	{
		if (!Start(args, output)) return 1;
		string line;
		while (!Engine.Quitting && (line = input.ReadLine()) != null)
			if (!Command(line)) break;
		return 0;
	}

	static TextWriter output;

	/// <summary>Launches the player at the first scene, or at the scene named in args.</summary>
	public static bool Start(string[] args, TextWriter writer)
	{
		output = writer;
		Engine.Reset();
		Engine.Out = writer;
		Engine.SceneTable = Scenes.Table;
		Engine.Start(args.Length > 0 ? args[0] : Scenes.First);
		if (Engine.SceneName == null)
		{
			writer.WriteLine("no scene " + args[0]);
			return false;
		}
		Frames(1);
		return true;
	}

	/// <summary>Runs one typed command; false on quit.</summary>
	public static bool Command(string line)
	{
		// Case and extra spaces are ignored, so "TAP  10 20" reads as "tap 10 20", and a blank
		// line does nothing.
		string[] w = line.Trim().ToLowerInvariant().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		try
		{
			return Execute(w);
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
		{
			output.WriteLine("bad command: " + line);
			return true;
		}
	}

	static bool Execute(string[] w)
	{
		switch (w[0])
		{
		case "tap":
			Input.SetPointer(true, F(w[1]), F(w[2]));
			Frames(1);
			Input.SetPointer(false, F(w[1]), F(w[2]));
			Frames(1);
			return true;
		case "hold":
			Input.SetPointer(true, F(w[1]), F(w[2]));
			// Math.Max keeps a hold down for at least one frame when its seconds round to zero
			// frames.
			Frames(Math.Max(1, Seconds(w[3])));
			Input.SetPointer(false, F(w[1]), F(w[2]));
			Frames(1);
			return true;
		case "drag":
			const int steps = 10;
			Input.SetPointer(true, F(w[1]), F(w[2]));
			Frames(1);
			for (int i = 1; i <= steps; i++)
			{
				// Step i of 10 moves the pointer i tenths of the way, so from x 0 to 100 it passes
				// 10, 20 and so on up to 100, one frame each.
				Input.SetPointer(true, F(w[1]) + (F(w[3]) - F(w[1])) * i / steps, F(w[2]) + (F(w[4]) - F(w[2])) * i / steps);
				Frames(1);
			}
			Input.SetPointer(false, F(w[3]), F(w[4]));
			Frames(1);
			return true;
		case "key":
			if (w[1] != "escape") { output.WriteLine("unknown key " + w[1]); return true; }
			Input.SetKey(KeyCode.Escape);
			Frames(1);
			return true;
		case "wait":
			Frames(Seconds(w[1]));
			return true;
		case "screen":
			Frames(1);
			output.WriteLine("screen " + Engine.SceneName);
			foreach (string draw in Engine.Screen) output.WriteLine("  " + draw);
			return true;
		case "quit":
			return false;
		}
		output.WriteLine("commands: tap X Y | hold X Y SECONDS | drag X1 Y1 X2 Y2 | key escape | wait SECONDS | screen | quit");
		return true;
	}

	static void Frames(int count)
	{
		// Stops once the engine is quitting, so a quit during a hold or drag skips its remaining
		// frames.
		for (int i = 0; i < count && !Engine.Quitting; i++) Engine.Frame();
	}

	static int Seconds(string s)
	{
		// Seconds are rounded to whole frames: with a frame time of 0.02, 1.5 seconds gives 75
		// frames.
		return (int)Math.Round(F(s) / Engine.FrameTime);
	}

	static float F(string s)
	{
		// The invariant culture makes "1.5" parse the same under any machine locale.
		return float.Parse(s, CultureInfo.InvariantCulture);
	}
}
