// The start: does Android's part for the app and no more. It finds the app (the assembly beside
// this program with an [Activity(MainLauncher = true)]), starts it through the stand-ins' runtime
// (Android.App.Host) with ACTION_MAIN, or ACTION_VIEW with the URI given (a manga360:// link),
// prints the screen, then takes the user's actions from standard input, one a line, printing the
// screen after each (see README, "The start"). End of input, `quit`, or the app's last activity
// ending, ends it; the first two leave the app as the Home key does first, so that what it saves on
// leaving is saved.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;

namespace Launcher
{
    static class Program
    {
        static int Main(string[] args)
        {
            var app = FindApp();
            if (app == null)
            {
                Console.Error.WriteLine("No app assembly with an [Activity(MainLauncher = true)] beside " + AppContext.BaseDirectory);
                return 1;
            }
            Host.Start(app, args.Length > 0 ? args[0] : null);
            Console.Write(Host.Screen());
            string line;
            while (!Host.Ended && (line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                    continue;
                Console.WriteLine("> " + line);
                if (line == "quit")
                    break;
                try
                {
                    Perform(line);
                }
                catch (InvalidOperationException e)
                {
                    Console.WriteLine("! " + e.Message);
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + e);
                }
                Console.Write(Host.Screen());
            }
            if (!Host.Ended)
                Host.Home();
            // The app's own threads (timers, workers) do not keep the process alive, as Android ends them with the app.
            Console.Out.Flush();
            Environment.Exit(0);
            return 0;
        }

        static Assembly FindApp()
        {
            foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                AssemblyName name;
                try { name = AssemblyName.GetAssemblyName(path); }
                catch (BadImageFormatException) { continue; }
                var assembly = Assembly.Load(name);
                if (assembly.GetReferencedAssemblies().Any(r => r.Name == "Stubs") && Host.FindMainActivity(assembly) != null)
                    return assembly;
            }
            return null;
        }

        /// <summary>One action line: screen, tap ID, item ID N, longtap ID [N], type ID TEXT, submit ID,
        /// menu NAME, swipe ID left|right, scroll ID N, back, home, recents, wait [S]. Behind the home
        /// screen only screen, home, recents and wait reach the app.</summary>
        static void Perform(string line)
        {
            var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int i) => i < parts.Length ? parts[i] : throw new InvalidOperationException("Missing argument: " + line);
            int Number(int i) => int.TryParse(Arg(i), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : throw new InvalidOperationException("Not a number: " + Arg(i));
            if (Host.InBackground && !new[] { "screen", "home", "recents", "wait" }.Contains(parts[0]))
                throw new InvalidOperationException("The app is in the background (recents brings it back)");
            switch (parts[0])
            {
                case "screen": break;
                case "tap": Host.Tap(Arg(1)); break;
                case "item": Host.Item(Arg(1), Number(2)); break;
                case "longtap": Host.LongTap(Arg(1), parts.Length > 2 ? Number(2) : (int?)null); break;
                case "type": Host.Type(Arg(1), parts.Length > 2 ? parts[2] : string.Empty); break;
                case "submit": Host.Submit(Arg(1)); break;
                case "menu": Host.Menu(Arg(1)); break;
                case "swipe": Host.Swipe(Arg(1), Arg(2)); break;
                case "scroll": Host.Scroll(Arg(1), Number(2)); break;
                case "back": Host.Back(); break;
                case "home": Host.Home(); break;
                case "recents": Host.Recents(); break;
                case "wait":
                    Host.RunFor(parts.Length > 1 && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) ? seconds : 2);
                    break;
                default: throw new InvalidOperationException("Unknown action: " + parts[0]);
            }
        }
    }
}
