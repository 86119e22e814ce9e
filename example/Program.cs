using System;

/// <summary>Starts the game in its title scene and plays one typed command a line.</summary>
public static class Program
{
	public static void Main()
	{
		Host host = new Host();
		Console.Write(host.Start());
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.Write(host.Do(line));
	}
}
