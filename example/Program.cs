using System;

/// <summary>Reads one event a line from standard input and plays it on the scene, until the input ends.</summary>
public static class Program
{
	public static void Main()
	{
		var scene = new Scene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var output = scene.Run(line);
			if (output.Length > 0)
				Console.WriteLine(output);
		}
	}
}
