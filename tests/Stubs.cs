using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

// The outside tools run by relative path and share one temp folder: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the tests where the program runs: in stubs/, with sox for test sounds and the radio
/// stand-in on a pseudo-terminal.
/// </summary>
static class Stubs
{
    public static string Folder
    {
        get
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "stubs");
        }
    }

    public static void EnterFolder()
    {
        Environment.CurrentDirectory = Folder;
    }

    /// <summary>
    /// A 16-bit mono WAV of a tone, made by sox.
    /// </summary>
    public static string Tone(int rate, double seconds)
    {
        string path = Path.Combine(Path.GetTempPath(), "test-tone.wav");
        Run("sox", "-n -r " + rate + " -b 16 -c 1 \"" + path + "\" synth " + seconds + " sine 440").WaitForExit();
        return path;
    }

    /// <summary>
    /// Starts the radio stand-in for a handshake and waits for its port link.
    /// </summary>
    public static Process Radio(string handshake, string link, string image, string fault = "")
    {
        File.Delete(image);
        File.Delete(link);
        Process radio = Run("python3", "\"" + Path.Combine(Folder, "radio") + "\" " + link + " " + handshake + " " + image + " " + fault);
        for (int i = 0; i < 100 && !File.Exists(link); i++) Thread.Sleep(50);
        return radio;
    }

    /// <summary>
    /// Closes each message box that the code shows on this thread until disposed.
    /// </summary>
    public static IDisposable CloseMessageBoxes()
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 200;
        timer.Tick += (s, e) =>
        {
            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()) form.Close();
        };
        timer.Start();
        return timer;
    }

    private static Process Run(string file, string arguments)
    {
        ProcessStartInfo start = new ProcessStartInfo(file, arguments);
        start.UseShellExecute = false;
        return Process.Start(start);
    }
}
