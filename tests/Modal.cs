using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helper: runs an action and answers each message box it shows with the named button,
/// recording the boxes' texts, so that no test hangs on a modal dialog.
/// </summary>
static class Modal
{
    public static List<string> Answer(string Button, Action Action)
    {
        var Texts = new List<string>();
        var Timer = new Timer { Interval = 200 };
        Timer.Tick += (s, e) =>
        {
            foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Texts.Add((string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box));
                Box.Controls.OfType<Button>().First(b => b.Text == Button || Box.Controls.OfType<Button>().Count() == 1).PerformClick();
            }
        };
        Timer.Start();
        try { Action(); }
        finally { Timer.Stop(); Timer.Dispose(); }
        return Texts;
    }
}
