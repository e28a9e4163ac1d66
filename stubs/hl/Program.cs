/*
 * Stand-in for hl.exe, the game engine the launcher starts: not the engine. It prints each argument
 * it received on a line of its own, so a run shows the command line the launcher built.
 */
using System;

internal static class Program
{
    private static void Main(string[] args)
    {
        foreach (string arg in args)
            Console.WriteLine(arg);
    }
}
