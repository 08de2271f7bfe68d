using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// What an error report leaves behind: the boxes it showed (closed at once) and the entries it wrote
// into Mono's local event log, which MONO_EVENTLOG_TYPE points at a folder of the test's own.
public class Reports : IDisposable
{
    public readonly List<string> Boxes = new List<string>();
    private readonly string logDirectory = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid().ToString("N"));

    public Reports()
    {
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + logDirectory);
    }

    public void Run(Action action)
    {
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's message box draws its text, kept in a field of its own.
                    Boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
        }
    }

    public string[] LogEntries()
    {
        return Directory.Exists(logDirectory)
            ? Directory.GetFiles(logDirectory, "*", SearchOption.AllDirectories).Select(File.ReadAllText).ToArray()
            : new string[0];
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
        if (Directory.Exists(logDirectory))
            Directory.Delete(logDirectory, true);
    }
}
