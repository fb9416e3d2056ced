// The host's console: one command a line on standard input, everything shown on standard output.
using System;
using System.IO;

public static class Program
{
    public static void Main()
    {
        var host = new GameHost(Console.Out, Path.Combine(AppContext.BaseDirectory, "playerprefs.txt"));
        host.Start();
        string line;
        while (!host.Quit && (line = Console.ReadLine()) != null) host.Execute(line);
    }
}
