// Stand-in for the phone platform: starts the real ArtX.App and takes taps typed as commands.
using System;
using ArtX;

namespace TextHost
{
    public static class Program
    {
        public static void Main()
        {
            StandInPlatform.Init();
            var screen = new Screen(new App());
            while (true)
            {
                foreach (var line in screen.Render())
                    Console.WriteLine(line);
                Console.Write("> ");
                var command = Console.ReadLine();
                if (command == null || command.Trim() == "quit")
                    break;
                Console.WriteLine();
                var message = screen.Execute(command);
                if (message != null)
                    Console.WriteLine("(" + message + ")");
            }
        }
    }
}
