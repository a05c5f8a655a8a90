// The start: a console player that does the engine's part. It loads the prefs and scene 0, runs the
// frames, and takes the user's taps, strokes, keys and waits as typed commands, one a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Player
{
    public class ConsolePlayer
    {
        Vector3 pointer;

        /// <summary>Loads the prefs file and scene 0.</summary>
        public ConsolePlayer()
        {
            Engine.LoadPrefs();
            Engine.RegisterScene(0, Scene.Build);
            Engine.LoadScene(0);
        }

        /// <summary>True once the game has quit.</summary>
        public bool stopped => Engine.quitRequested;

        /// <summary>Runs one command: tap NAME, touch X,Y [X,Y ...], key NAME, wait SECONDS or show.</summary>
        public void Run(string line)
        {
            try
            {
                Execute(line);
            }
            catch (FormatException)
            {
                Console.WriteLine("unknown command: " + line.Trim());
            }
        }

        void Execute(string line)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) return;
            switch (words[0])
            {
                case "tap" when words.Length == 2:
                    Tap(words[1]);
                    break;
                case "touch" when words.Length > 1:
                    Touch(words.Skip(1).Select(Point).ToArray());
                    break;
                case "key" when words.Length == 2:
                    // A key that the game does not name still counts as a key press.
                    Frame(key: Enum.TryParse(words[1], out KeyCode key) ? key : KeyCode.None);
                    break;
                case "wait" when words.Length == 2:
                    int frames = (int)Math.Round(double.Parse(words[1], CultureInfo.InvariantCulture) * 60);
                    for (int i = 0; i < frames && !stopped; i++) Frame();
                    break;
                case "show":
                    Console.Write(Screen.Print());
                    break;
                default:
                    Console.WriteLine("unknown command: " + line.Trim());
                    break;
            }
        }

        /// <summary>As the engine does on quit, the prefs are written to their file.</summary>
        public void Stop() => PlayerPrefs.Save();

        /// <summary>A press and a release on the UI object of that name, the pointer on its position.</summary>
        void Tap(string name)
        {
            GameObject target = Engine.sceneObjects.FirstOrDefault(o => o.name == name && o.activeInHierarchy && UnderUI(o.transform));
            if (target == null)
            {
                Console.WriteLine("no " + name + " on screen");
                return;
            }
            pointer = target.transform.position;
            Frame(press: true, ui: target);
            if (!stopped) Frame(release: true, ui: target);
        }

        /// <summary>A stroke: press at the first point, one frame at each point, release at the last.</summary>
        void Touch(Vector3[] points)
        {
            pointer = points[0];
            Frame(press: true);
            foreach (Vector3 point in points)
            {
                pointer = point;
                if (!stopped) Frame();
            }
            if (!stopped) Frame(release: true);
        }

        void Frame(bool press = false, bool release = false, KeyCode? key = null, GameObject ui = null)
        {
            Engine.Frame(pointer, press, release, key, ui);
        }

        static bool UnderUI(Transform t)
        {
            for (; t != null; t = t.parent)
            {
                if (t.name == Scene.UIRoot) return true;
            }
            return false;
        }

        static Vector3 Point(string text)
        {
            string[] xy = text.Split(',');
            return new Vector3(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
        }

        public static void Main()
        {
            var player = new ConsolePlayer();
            string line;
            while (!player.stopped && (line = Console.ReadLine()) != null) player.Run(line);
            player.Stop();
        }
    }
}
