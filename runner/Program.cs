// Starts the game on the title scene and reads one command per line (see README.md).
using System;

public static class Program
{
    public static void Main()
    {
        Host.Start("zombie_is_coming_title");
        string line;
        while ((line = Console.ReadLine()) != null && Host.Command(line)) { }
    }
}
