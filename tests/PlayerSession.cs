using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the console player, as a user starts it, on a prefs file of its own. The player and
/// the game are loaded into an assembly context of their own, so each run starts with fresh static
/// state, as a new process does.
/// </summary>
sealed class PlayerSession : IDisposable
{
    readonly Context context = new Context();
    readonly object player;
    readonly Type playerType;

    public PlayerSession(string prefsFile = null)
    {
        PrefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
        Environment.SetEnvironmentVariable("PLAYERPREFS", PrefsFile);
        playerType = context.LoadFromAssemblyName(new AssemblyName("Player")).GetType("Player.ConsolePlayer");
        object started = null;
        StartOutput = Capture(() => started = Activator.CreateInstance(playerType));
        player = started;
    }

    public string PrefsFile { get; }

    /// <summary>What the player printed while it started.</summary>
    public string StartOutput { get; }

    public bool Stopped => (bool)playerType.GetProperty("stopped").GetValue(player);

    /// <summary>Runs the command lines and returns what they printed.</summary>
    public string Run(params string[] lines) =>
        Capture(() => { foreach (string line in lines) playerType.GetMethod("Run").Invoke(player, new object[] { line }); });

    /// <summary>Calls a static method of the game or a stand-in in this run.</summary>
    public object CallStatic(string assembly, string type, string method, params object[] args) =>
        context.LoadFromAssemblyName(new AssemblyName(assembly)).GetType(type).GetMethod(method).Invoke(null, args);

    public void Dispose()
    {
        playerType.GetMethod("Stop").Invoke(player, null);
        context.Unload();
    }

    static string Capture(Action action)
    {
        TextWriter before = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(before);
        }
        return output.ToString();
    }

    /// <summary>The board of a printed screen: "x,y" to the cell's text.</summary>
    public static Dictionary<string, string> Board(string screen)
    {
        var board = new Dictionary<string, string>();
        foreach (Match row in Regex.Matches(screen, @"^  (\d) (.*)$", RegexOptions.Multiline))
        {
            string[] cells = row.Groups[2].Value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            for (int x = 0; x < cells.Length; x++) board[x + "," + row.Groups[1].Value] = cells[x];
        }
        return board;
    }

    /// <summary>The cells of the last printed board whose text starts with that material letter.</summary>
    public static List<string> Cells(string screen, string letter) =>
        Board(screen.Substring(screen.LastIndexOf("sky ", StringComparison.Ordinal)))
            .Where(c => c.Value.StartsWith(letter)).Select(c => c.Key).ToList();

    /// <summary>The names of the UI objects on screen in the last printed screen.</summary>
    public static List<string> UI(string screen) =>
        screen.Substring(screen.LastIndexOf("\nui\n", StringComparison.Ordinal) + 4).Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(l => l.Trim().Split(' ')[0]).ToList();

    sealed class Context : AssemblyLoadContext
    {
        public Context() : base(isCollectible: true)
        {
        }

        protected override Assembly Load(AssemblyName name)
        {
            string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
            return name.Name is "Player" or "Game" or "Stubs" ? LoadFromAssemblyPath(path) : null;
        }
    }
}
