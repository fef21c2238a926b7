// Stand-in for RalviRio.exe, a desktop program that is not available here.
using System;

public static class RalviRioCmdEntryPoint
{
    public static int EntryPoint(string[] args, bool silent)
    {
        foreach (var arg in args)
            Console.WriteLine(arg);
        return args.Length;
    }
}
