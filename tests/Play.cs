using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the program's own start in a process of its own, with commands on standard input.</summary>
public static class Play
{
    public static string NewDataDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "ralnolor-test-" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Writes Archives/NAME.save: this version, a seed, the given items, then the player.</summary>
    public static void WriteSave(string data, string name, int hp, int leftPoint, string[] items, string player = null)
    {
        Directory.CreateDirectory(Path.Combine(data, "Archives"));
        var lines = new System.Collections.Generic.List<string> { "{\"_t\":0,\"_vc\":1,\"_vr\":1,\"_vx\":1}", "{\"_t\":1,\"_s\":42}" };
        lines.AddRange(items);
        lines.Add(player ?? "{\"_t\":2,\"_gt\":0,\"_person\":{\"_p\":{\"x\":0,\"y\":0},\"_h\":" + hp + ",\"_abt\":{\"_l\":" + leftPoint +
            ",\"_s\":5,\"_a\":5,\"_i\":5}},\"_leftHandIndex\":-1,\"_rightHandIndex\":-1,\"_level\":1,\"_exp\":0}");
        File.WriteAllLines(Path.Combine(data, "Archives", name + ".save"), lines);
    }

    /// <summary>A pack or quick bar item line of a save.</summary>
    public static string Item(int packType, int index, int id, int count, int hp = 1)
    {
        return "{\"_t\":3,\"_pt\":" + packType + ",\"_pi\":" + index + ",\"_i\":" + id + ",\"_h\":" + hp + ",\"_c\":" + count + "}";
    }

    public static readonly string[] LoadFirstSave = { "click Button_1", "click ArchiveLoad", "frames 40" };

    private static bool _booted;

    /// <summary>The program started inside the test process, with the configuration loaded, for the rules' tests.</summary>
    public static void InProcess()
    {
        if (_booted) return;
        _booted = true;
        UnityEngine.Application.persistentDataPath = NewDataDir();
        new Host(TextWriter.Null).Start();
        CfgController.Init();
        for (int i = 0; i < 100 && !CfgController.GetInstance().IsInitComplete(); i++) UnityEngine.Engine.Step();
    }

    public static string Run(string data, params string[] commands)
    {
        var info = new ProcessStartInfo("dotnet", "RalnoLor.dll --data " + data)
        {
            WorkingDirectory = System.AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = System.Text.Encoding.UTF8,
        };
        using Process p = Process.Start(info);
        p.ErrorDataReceived += (s, e) => { };
        p.BeginErrorReadLine();
        foreach (string c in commands) p.StandardInput.WriteLine(c);
        p.StandardInput.Close();
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.DoesNotContain("error:", output);
        return output;
    }
}
