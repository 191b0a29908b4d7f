using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

public class Tests
{
    static Process Start(string file, string args)
    {
        ProcessStartInfo i = new ProcessStartInfo(file, args);
        i.UseShellExecute = false;
        i.RedirectStandardOutput = true;
        i.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
        return Process.Start(i);
    }

    [Fact]
    public void StartRunsBothCarriedProgramsAndDeletesThem()
    {
        Process p = Start("mono", "Program.exe");
        string window = Start("xdotool", "search --sync --onlyvisible --name ^OK$").StandardOutput.ReadLine();
        Start("xdotool", "mousemove --window " + window + " 5 5 click 1").WaitForExit();
        string[] lines = p.StandardOutput.ReadToEnd().Split('\n');
        Assert.Contains("embedded_rgp", lines[0]);
        Assert.Contains("embedded_daic", lines[1]);
        Assert.Empty(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*embedded_*"));
    }

    [Fact]
    public void SecondStartLeavesAtOnce()
    {
        using (new Mutex(true, "daic_demo_run"))
        {
            Thread t = new Thread(() => Assembly.Load("Program").EntryPoint.Invoke(null, null));
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(10000));
        }
    }
}
