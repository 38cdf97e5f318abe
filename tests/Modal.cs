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
    public static List<string> Answer(string Button, Action Action, string FileName = null)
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
            foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
            {
                // A file dialog gets FileName and its Open/Save button; any other modal window is recorded and closed.
                var Accept = All(Dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
                var Input = All(Dialog).OfType<TextBox>().FirstOrDefault();
                if (Accept == null && Input != null && FileName != null)
                {
                    // An input box gets FileName as its answer.
                    Input.Text = FileName;
                    All(Dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                    continue;
                }
                if (Accept == null) { Texts.Add(Dialog.GetType().Name); Dialog.Close(); continue; }
                foreach (var Box in All(Dialog).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown)) Box.Text = FileName;
                Accept.PerformClick();
            }
        };
        Timer.Start();
        try { Action(); }
        finally { Timer.Stop(); Timer.Dispose(); }
        return Texts;
    }

    static IEnumerable<Control> All(Control Parent) => Parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    /// <summary>Lets the window's messages run until Done holds, for at most Seconds.</summary>
    public static void Until(Func<bool> Done, int Seconds = 30)
    {
        var End = DateTime.Now.AddSeconds(Seconds);
        while (!Done() && DateTime.Now < End) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        Xunit.Assert.True(Done(), "waited " + Seconds + " s");
    }
}
