/*
 * Drives the email-list windows directly, without the main form. Files are written to a shared
 * temporary folder and opened with the confirmation answered. The tests then call CheckAll, the
 * filters, marking, export and shell commands, and read the results back from the grid, the
 * project's entries, written files and the clipboard. The grid is read as email in cell 0, state
 * in cell 2 and comment in cell 3. Most tests build on the same four-address fixture: two entries
 * differing only in case, one with an unresolvable domain and one with bad syntax.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraroRel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;

public class BraroRelTests
{
    /// <summary>
    /// Created once for the whole class, so tests that reuse a file name overwrite each other's
    /// file.
    /// </summary>
    static string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "brarotests")).FullName;

    /// <summary>
    /// Always opens with the "TXT" tag whatever the file name says, so a name ending in .csv is
    /// still read as text. Answer replies to the question about doubles.
    /// </summary>
    static VerifyEmailsProjects Open(string Name, string Content, string Answer = "Yes")
    {
        string File = Path.Combine(Dir, Name);
        System.IO.File.WriteAllText(File, Content);
        VerifyEmailsProjects Project = null;
        Modal.Answer(Answer, () => Project = new VerifyEmailsProjects(File, "TXT"));
        return Project;
    }

    /// <summary>
    /// Reads only the rows the grid currently shows, so the result follows the active filter.
    /// </summary>
    static string[] States(VerifyEmailsProjects p) =>
        p.dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[2].Value).ToArray();

    /// <summary>
    /// With the doubles merged, the two case-variant entries become one, leaving three rows that
    /// have all been checked before the fixture is returned.
    /// </summary>
    static VerifyEmailsProjects Checked()
    {
        var p = Open("check.txt", "ana@localhost ANA@localhost\nbob@nosuch.invalid;bad@");
        Modal.Answer("OK", () => MainForm.CheckAll(p));
        return p;
    }

    [Fact]
    public void OpenListAsksForDoublesAndReadsEveryFileType()
    {
        // Addresses are separated by commas, semicolons, quotes and spaces. The word with no @ is
        // dropped, while the one ending in @ is kept for the later syntax check.
        string Text = "ana@localhost, ANA@localhost; \"bob@nosuch.invalid\" bad@ nothing";
        VerifyEmailsProjects Merged = null;
        var Shown = Modal.Answer("Yes", () => Merged = new VerifyEmailsProjects(WriteText("a.txt", Text), "TXT"));
        // The two messages come in order: the question about doubles, then the import summary with
        // one merge. Matching is case-insensitive and keeps the first spelling.
        Assert.Equal(new[] { "There are doubles in data! Do you want to remove doubles?", "List " + Path.Combine(Dir, "a.txt") + " correctly imported. 1 duplicate emails found and merged. Click on START to check all emails" }, Shown);
        Assert.EndsWith("a.txt - 3 emails", Merged.Text);
        Assert.Equal(new[] { "ana@localhost=Unchecked", "bob@nosuch.invalid=Unchecked", "bad@=Unchecked" }, States(Merged));

        // Answering No keeps both spellings, so all four addresses stay.
        Assert.Equal(4, Open("b.csv", Text, "No").TheProject.Emails.Count);

        // The cells sit in the third row and in the first and fourth columns, so the Excel reader
        // must scan every used cell rather than only the first column or row.
        var Book = new XSSFWorkbook();
        var Row = Book.CreateSheet("s").CreateRow(2);
        Row.CreateCell(0).SetCellValue("x@a.example");
        Row.CreateCell(3).SetCellValue("y@b.example");
        using (var f = File.Create(Path.Combine(Dir, "c.xlsx"))) Book.Write(f);
        Assert.Equal(new[] { "x@a.example", "y@b.example" }, new Project(Path.Combine(Dir, "c.xlsx"), Project.FileTypes.Excel).Emails.Select(m => m.Email));

        // The addresses sit inside sentences, and the trailing full stop is not taken into the
        // second one.
        var Doc = new XWPFDocument();
        Doc.CreateParagraph().CreateRun().SetText("mail x@a.example or");
        Doc.CreateParagraph().CreateRun().SetText("write to y@b.example.");
        using (var f = File.Create(Path.Combine(Dir, "d.docx"))) Doc.Write(f);
        Assert.Equal(new[] { "x@a.example", "y@b.example" }, new Project(Path.Combine(Dir, "d.docx"), Project.FileTypes.Word).Emails.Select(m => m.Email));

        // Saved by LibreOffice as Word 97-2003, with a mailto link (a field), a line break and a table.
        Assert.Equal(new[] { "ana@localhost", "ANA@localhost", "x@nosuch.invalid", "bad@", "@x.com", "eve@localhost", "carl@127.0.0.1" }, new Project(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "words.doc"), Project.FileTypes.Word).Emails.Select(m => m.Email));
    }

    /// <summary>
    /// Returns the full path, so the project's title and the import message can be compared against
    /// it.
    /// </summary>
    static string WriteText(string Name, string Content)
    {
        File.WriteAllText(Path.Combine(Dir, Name), Content);
        return Path.Combine(Dir, Name);
    }

    [Fact]
    public void StartChecksSyntaxThenDomainAndCountsValid()
    {
        // After the merge, three checks run: the host-name address resolves, the domain under the
        // reserved invalid top-level name does not, and the address ending in @ fails on syntax.
        var p = Open("check.txt", "ana@localhost ANA@localhost\nbob@nosuch.invalid;bad@");
        var Shown = Modal.Answer("OK", () => MainForm.CheckAll(p));
        Assert.Equal(new[] { "Checking done: 1 valid emails" }, Shown);
        Assert.Equal(new[] { "ana@localhost=Valid", "bob@nosuch.invalid=Invalid", "bad@=Invalid" }, States(p));
        // Comments follow the same branch: empty for valid, a domain message for the failed
        // lookup, a syntax message for the malformed address.
        Assert.Equal(new[] { "", "Incorrect domain!", "Incorrect syntax!" }, p.dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
        // The syntax failure is the third of three entries, so the title shows that stage at
        // 100.00% with the running counts 1 valid and 2 invalid.
        Assert.Contains("syntax verification - 100.00% completed... 1 valid / 2 invalid found", p.Text);
    }

    [Fact]
    public void MarkSelectedAndResetAll()
    {
        // Doubles kept, and marked in filtered views: each selected row's own entry changes.
        var p = Open("mark.txt", "ana@localhost ANA@localhost\nbob@nosuch.invalid;bad@", "No");
        // Marking with nothing selected only shows a prompt and changes no state.
        Modal.Answer("OK", () => MainForm.CheckAll(p));
        Assert.Equal(new[] { "Please select email!" }, Modal.Answer("OK", () => { p.dgv.ClearSelection(); p.SetState(VerifyEmailsProjects.FilterType.Valid); }));

        // The Invalid view shows the unresolved address and the malformed one. Row 1 is the
        // malformed address, which is then marked Valid; in the Valid view, row 1 becomes the
        // uppercase double, which is marked back to Unchecked.
        p.SetFilter(VerifyEmailsProjects.FilterType.Invalid);
        p.dgv.Rows[1].Cells[0].Selected = true;
        p.SetState(VerifyEmailsProjects.FilterType.Valid);
        p.SetFilter(VerifyEmailsProjects.FilterType.Valid);
        p.dgv.ClearSelection();
        // Selecting any cell of a row selects that row's entry; here it is the state cell.
        p.dgv.Rows[1].Cells[2].Selected = true;
        p.SetState(VerifyEmailsProjects.FilterType.All);
        // The view is not re-filtered after marking, so the now-unchecked double is still listed
        // in the Valid view.
        Assert.Equal(new[] { "ana@localhost=Valid", "ANA@localhost=Unchecked", "bad@=Valid" }, States(p));
        p.SetFilter(VerifyEmailsProjects.FilterType.All);
        Assert.Equal(new[] { "ana@localhost=Valid", "ANA@localhost=Unchecked", "bob@nosuch.invalid=Invalid", "bad@=Valid" }, States(p));
        // Entry 3 is the malformed address, now valid and checked; entry 1 is the uppercase
        // double, now unchecked.
        Assert.True(p.TheProject.Emails[3].IsValid && p.TheProject.Emails[3].IsChecked);
        Assert.False(p.TheProject.Emails[1].IsChecked);

        p.ResetAllStates();
        Assert.All(States(p), s => Assert.EndsWith("=Unchecked", s));
        Assert.All(p.TheProject.Emails, m => Assert.False(m.IsChecked || m.IsValid));
    }

    [Fact]
    public void FilterShowsValidInvalidOrAll()
    {
        var p = Checked();
        p.SetFilter(VerifyEmailsProjects.FilterType.Valid);
        Assert.Equal(new[] { "ana@localhost=Valid" }, States(p));
        p.SetFilter(VerifyEmailsProjects.FilterType.Invalid);
        Assert.Equal(new[] { "bob@nosuch.invalid=Invalid", "bad@=Invalid" }, States(p));
        p.SetFilter(VerifyEmailsProjects.FilterType.All);
        Assert.Equal(3, States(p).Length);

        // Entries never checked are not invalid.
        p.ResetAllStates();
        p.SetFilter(VerifyEmailsProjects.FilterType.Invalid);
        Assert.Empty(States(p));
    }

    [Fact]
    public void ExportsTheShownRows()
    {
        var p = Checked();
        // Every export below writes only the two rows the Invalid filter shows.
        p.SetFilter(VerifyEmailsProjects.FilterType.Invalid);
        string Csv = Path.Combine(Dir, "o.csv"), Txt = Path.Combine(Dir, "o.txt"), Xlsx = Path.Combine(Dir, "o.xlsx"), Xls = Path.Combine(Dir, "o.xls"), Docx = Path.Combine(Dir, "o.docx");
        p.SaveToCSV(Csv);
        // CSV quotes every field and starts with a header line.
        Assert.Equal(new[] { "\"Email\",\"State\",\"Comments\"", "\"bob@nosuch.invalid\",\"Invalid\",\"Incorrect domain!\"", "\"bad@\",\"Invalid\",\"Incorrect syntax!\"" }, File.ReadAllLines(Csv));
        p.SaveToTXT(Txt);
        // TXT separates fields with tabs; index 2 is the second data line after the header.
        Assert.Equal("bad@\tInvalid\tIncorrect syntax!", File.ReadAllLines(Txt)[2]);

        // Both Excel formats are written and then read back with the project's own reader. The
        // header cell holds no address, so only the two exported addresses return.
        foreach (string f in new[] { Xlsx, Xls })
        {
            p.SaveToExcel(f);
            Assert.Equal(new[] { "bob@nosuch.invalid", "bad@" }, new Project(f, Project.FileTypes.Excel).Emails.Select(m => m.Email));
            Assert.Equal("Email", WorkbookFactory.Create(f).GetSheetAt(0).GetRow(0).GetCell(0).StringCellValue);
        }
        p.SaveToWord(Docx);
        // Word output is one paragraph per row, holding the address only, after a heading
        // paragraph.
        Assert.Equal(new[] { "Email", "bob@nosuch.invalid", "bad@" }, new XWPFDocument(File.OpenRead(Docx)).Paragraphs.Select(x => x.Text));

        p.SaveToClipboard();
        // The clipboard gets no header, tab-separated fields, and a line end after every row,
        // including the last.
        Assert.Equal("bob@nosuch.invalid\tInvalid\tIncorrect domain!" + Environment.NewLine + "bad@\tInvalid\tIncorrect syntax!" + Environment.NewLine, Clipboard.GetText());
    }

    [Fact]
    public void SendEmailAndOpenDomainHandTheAddressToTheShell()
    {
        // Mono 6.8 runs a shell-executed name only when it finds it as a program (its xdg-open
        // fallback never runs), so the test puts a recording program under each expected name.
        string Bin = Directory.CreateDirectory(Path.Combine(Dir, "shell", "https:")).Parent.FullName, Log = Path.Combine(Dir, "opened.txt");
        // The second name has a slash, so its script lands in the https: folder created above. The
        // shell later receives the same path with a double slash, which the log records.
        foreach (string Name in new[] { "mailto:bob@nosuch.invalid", "https:/nosuch.invalid" })
        {
            File.WriteAllText(Path.Combine(Bin, Name), "#!/bin/sh\necho \"$0\" >> " + Log + "\n");
            // The scripts must be executable for the shell to run them.
            System.Diagnostics.Process.Start("chmod", "+x '" + Path.Combine(Bin, Name) + "'").WaitForExit();
        }
        // Removing the log first means only launches from this run are counted.
        File.Delete(Log);
        string Path0 = Environment.GetEnvironmentVariable("PATH"), Cwd = Environment.CurrentDirectory;
        // The folder goes first on PATH and becomes the current directory, so both the plain name
        // and the name containing slashes lead to the recording scripts. Both settings are
        // restored in finally.
        Environment.SetEnvironmentVariable("PATH", Bin + ":" + Path0);
        Environment.CurrentDirectory = Bin;
        try
        {
            var p = Checked();
            // With the All filter, row 1 is the address whose domain does not resolve.
            p.dgv.Rows[1].Cells[0].Selected = true;
            p.SendEmail();
            p.OpenDomain();
            // Waits up to 50 × 100 ms = 5 seconds for both launches to write their line, since
            // they start in the background.
            for (int i = 0; i < 50 && (!File.Exists(Log) || File.ReadAllLines(Log).Length < 2); i++) System.Threading.Thread.Sleep(100);
            // Sorted, because the two launches may finish in either order.
            Assert.Equal(new[] { Path.Combine(Bin, "https://nosuch.invalid"), Path.Combine(Bin, "mailto:bob@nosuch.invalid") }, File.ReadAllLines(Log).OrderBy(l => l));
        }
        finally { Environment.SetEnvironmentVariable("PATH", Path0); Environment.CurrentDirectory = Cwd; }
    }
}
