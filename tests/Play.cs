using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the program's own start in a process of its own, with commands on standard input.</summary>
public static class Play
{
    public static string NewDataDir()
    {
        // Each call gets a fresh random directory, so saves and settings from one run never reach
        // another.
        string dir = Path.Combine(Path.GetTempPath(), "ralnolor-test-" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Writes Archives/NAME.save: this version, a seed, the given items, then the player.</summary>
    public static void WriteSave(string data, string name, int hp, int leftPoint, string[] items, string player = null, int x = 0, int y = 0)
    {
        Directory.CreateDirectory(Path.Combine(data, "Archives"));
        var lines = new System.Collections.Generic.List<string> { "{\"_t\":0,\"_vc\":1,\"_vr\":1,\"_vx\":1}", "{\"_t\":1,\"_s\":42}" };
        lines.AddRange(items);
        // A given player line replaces the built one; hp, leftPoint, x and y are then unused.
        lines.Add(player ?? "{\"_t\":2,\"_gt\":0,\"_person\":{\"_p\":{\"x\":" + x + ",\"y\":" + y + "},\"_h\":" + hp + ",\"_abt\":{\"_l\":" + leftPoint +
            ",\"_s\":5,\"_a\":5,\"_i\":5}},\"_leftHandIndex\":-1,\"_rightHandIndex\":-1,\"_level\":1,\"_exp\":0}");
        File.WriteAllLines(Path.Combine(data, "Archives", name + ".save"), lines);
    }

    /// <summary>A pack or quick bar item line of a save.</summary>
    public static string Item(int packType, int index, int id, int count, int hp = 1)
    {
        return "{\"_t\":3,\"_pt\":" + packType + ",\"_pi\":" + index + ",\"_i\":" + id + ",\"_h\":" + hp + ",\"_c\":" + count + "}";
    }

    /// <summary>
    /// ArchiveLoad loads the first listed save, so callers keep only one save in Archives.
    /// </summary>
    public static readonly string[] LoadFirstSave = { "click Button_1", "click ArchiveLoad", "frames 40" };

    /// <summary>
    /// One session serves the whole test process, which is why parallel test runs are turned off.
    /// </summary>
    private static Host _session;
    private static readonly StringWriter _printed = new StringWriter();

    /// <summary>The program started inside the test process, with the configuration loaded: for the rules' tests,
    /// and for play whose timing depends on the monsters' path-finding threads.</summary>
    public static void InProcess()
    {
        // Only the first call starts the program; later calls reuse it with whatever state earlier
        // tests left behind.
        if (_session != null) return;
        UnityEngine.Application.persistentDataPath = NewDataDir();
        ConstString.ArchivesPath = UnityEngine.Application.persistentDataPath + "/Archives"; // in case a test touched it first
        _session = new Host(_printed);
        _session.Start();
        CfgController.Init();
        // Waits at most 100 frames for the configuration, and does not check that it finished.
        Until(() => CfgController.GetInstance().IsInitComplete(), 100);
    }

    /// <summary>Commands to the program in the test process; what they printed.</summary>
    public static string Do(params string[] commands)
    {
        InProcess();
        // Cleared so the return holds only what these commands printed.
        _printed.GetStringBuilder().Clear();
        foreach (string c in commands) _session.Run(c);
        Assert.DoesNotContain("error:", _printed.ToString());
        return _printed.ToString();
    }

    public static UnityEngine.GameObject Find(string name) { return _session.Find(name); }

    /// <summary>The tile count that the nth `show` of TILEMAP printed.</summary>
    public static int Tiles(string shown, string tilemap, int nth = 0)
    {
        // Throws if the output holds fewer than nth + 1 matching shows.
        return int.Parse(System.Text.RegularExpressions.Regex.Matches(shown, tilemap + " tiles=(\\d+)")[nth].Groups[1].Value);
    }

    /// <summary>The world x that the nth `show` of the object NAME printed.</summary>
    public static float X(string shown, string name, int nth = 0)
    {
        return float.Parse(System.Text.RegularExpressions.Regex.Matches(shown, System.Text.RegularExpressions.Regex.Escape(name) + "[^\\n]* pos=\\((-?[\\d.]+),")[nth].Groups[1].Value,
            System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>Runs frames until the condition holds, at most maxFrames; false if it never did.</summary>
    public static bool Until(System.Func<bool> condition, int maxFrames)
    {
        for (int i = 0; i < maxFrames; i++)
        {
            if (condition()) return true;
            UnityEngine.Engine.Step();
            System.Threading.Thread.Sleep(2); // the monsters' path-finding threads run in real time
        }
        // Checked once more after the last frame, so maxFrames steps are all given a chance.
        return condition();
    }

    /// <summary>From the main menu, loads a game of seed 42 saved with these items, in the program in the test process.</summary>
    public static void LoadInProcess(string[] items, int hp = 50, int x = 0, int y = 0)
    {
        InProcess();
        string data = Path.GetDirectoryName(ConstString.ArchivesPath);
        // Earlier saves are deleted so that LoadFirstSave picks the one written next.
        if (Directory.Exists(ConstString.ArchivesPath)) foreach (string f in Directory.GetFiles(ConstString.ArchivesPath, "*.save")) File.Delete(f);
        WriteSave(data, "game", hp, 0, items, null, x, y);
        Do(LoadFirstSave);
    }

    public static void QuitInProcess() { Do("click MenuButton", "click Button_3", "frames 5"); }

    public static string Run(string data, params string[] commands)
    {
        // RalnoLor.dll is looked for in the test output directory.
        var info = new ProcessStartInfo("dotnet", "RalnoLor.dll --data " + data)
        {
            WorkingDirectory = System.AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = System.Text.Encoding.UTF8,
        };
        using Process p = Process.Start(info);
        // Standard error is read and thrown away so the child never blocks on a full pipe.
        p.ErrorDataReceived += (s, e) => { };
        p.BeginErrorReadLine();
        foreach (string c in commands) p.StandardInput.WriteLine(c);
        // ReadToEnd returns only when the program closes its output, so the program has to end
        // once input runs out.
        p.StandardInput.Close();
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.DoesNotContain("error:", output);
        return output;
    }
}
