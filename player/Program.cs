// The host example: does Unity's part for the game's scripts on the stand-in, and no more.
// It builds the first scene, runs frames, and reads typed lines from standard input as a player's taps.
using System;

public static class Program
{
    public static void Main()
    {
        using var host = new Host(Console.WriteLine);
        host.Start();
        string line;
        while (!host.Quit && (line = Console.ReadLine()) != null)
            host.Execute(line);
    }
}
