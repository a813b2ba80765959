using System;

/// <summary>Plays a Pong match to the points given as the first argument (default 5).</summary>
public static class Program
{
	public static int Main(string[] args)
	{
		int points = args.Length > 0 ? int.Parse(args[0]) : 5;
		PongScene.Build(points).Play(Console.WriteLine);
		return 0;
	}
}
