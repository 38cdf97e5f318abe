/*
 * Drives the invite extractor and the invite filter through their buttons, using Modal to answer
 * message boxes and file dialogs. Private fields such as the page offset and the browser are read
 * by reflection. The extractor test covers starting, pausing and resuming from the saved offset,
 * stopping, saving and opening the filter window. The filter test covers importing, repeated runs
 * whose counts and grids accumulate, stopping mid-run, and export of both grids.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsGruposPro;
using WhatsGruposPro.My;
using Xunit;

public class GroupSearchTests
{
    static string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "groupsearch")).FullName;

    /// <summary>
    /// Reads the private page offset, a double, which the extractor also puts into the search
    /// address as the start parameter.
    /// </summary>
    static double Page(extrator_grupos f) => (double)typeof(extrator_grupos).GetField("page", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);

    [Fact]
    public void ExtractorCollectsEachInviteOnceOverThePages()
    {
        var f = MyProject.Forms.extrator_grupos;
        f.Show();
        // Starting before the browser is open only shows a warning.
        Assert.Equal(new[] { "Não é possivel iniciar a extração, você precisa abrir o google." }, Modal.Answer("OK", f.enviar.PerformClick));
        f.abrir_google.PerformClick();
        try
        {
            Assert.Equal("Fechar Google", f.abrir_google.Text);
            f.palavra_chave.Text = "vendas"; f.city.Text = "Recife"; f.uf.Text = "PE"; f.origem.Text = "facebook.com";
            f.enviar.PerformClick();
            // Waits for seven distinct invites; an invite found again on a later page is not added
            // twice.
            Modal.Until(() => f.lista.Items.Count == 7);
            // The last of the two result pages is read again, and the offset stays on it.
            var Read = DateTime.Now;
            Modal.Until(() => DateTime.Now > Read.AddSeconds(2));
            // Offsets step by 10, so two result pages end at 10. After the last page is read, the
            // value stays on it instead of moving on.
            Assert.Equal(10.0, Page(f));
            var Links = new[] { "VendasRecife01", "VendasOlinda02", "RecifeEmpregos03", "Desconhecido1", "PEVendasOnline04", "CarrosVendas05", "Desconhecido2" }.Select(c => "https://chat.whatsapp.com/" + c).ToArray();
            Assert.Equal(Links, f.lista.Items.Cast<string>());

            // Clicking during a run asks whether to stop or pause; No pauses and keeps the offset.
            Assert.Equal(new[] { "Você deseja parar(Sim) ou pausar(Não)?" }, Modal.Answer("No", f.enviar.PerformClick));
            double Paused = Page(f);
            Assert.True(Paused > 0);
            f.enviar.PerformClick();
            var Google = (OpenQA.Selenium.IWebDriver)typeof(extrator_grupos).GetField("google", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
            // Resuming loads the search again from the paused offset.
            Assert.Contains("start=" + Paused + "&", Google.Url);
            Modal.Answer("Yes", f.enviar.PerformClick);
            // Stopping with Yes sets the offset back to 0, and the count label keeps the number of
            // invites collected.
            Assert.Equal(0.0, Page(f));
            Assert.Equal("7", f.qtd.Text);

            string Saved = Path.Combine(Dir, "links.txt");
            File.Delete(Saved);
            // The third argument answers the save dialog with this path.
            Modal.Answer("OK", f.Button1.PerformClick, Saved);
            Assert.Equal(Links, File.ReadAllLines(Saved));
            // Button2 opens the filter window, whose name is what Modal reports.
            Assert.Equal(new[] { "FrmFilter" }, Modal.Answer("OK", f.Button2.PerformClick));
        }
        finally { f.abrir_google.PerformClick(); f.Close(); }
    }

    [Fact]
    public void FilterSortsValidAndInvalidInvitesAndExportsThem()
    {
        var f = new FrmFilter();
        f.Show();
        string List = Path.Combine(Dir, "import.txt");
        File.WriteAllLines(List, new[] { "https://chat.whatsapp.com/VendasRecife01", "https://chat.whatsapp.com/Desconhecido1", "https://chat.whatsapp.com/FutebolSP06" });
        Assert.Equal(new[] { "Importação Concluída" }, Modal.Answer("OK", f.Button2.PerformClick, List));
        Assert.Equal("3", f.qtdgrupos.Text);

        // Each run goes through the whole imported list again without clearing the grids. The
        // counts therefore grow by two valid and one invalid per run: 2/1, then 4/2.
        for (int Run = 1; Run <= 2; Run++)
        {
            f.Button3.PerformClick();
            Assert.Equal("Iniciar Filtragem de Grupos", f.Button3.Text);
            Assert.Equal((2 * Run).ToString(), f.qtdvalidos.Text);
            Assert.Equal(Run.ToString(), f.qtdinvalidos.Text);
        }
        // Valid rows hold the group's heading as name; the invite link is written beside it on
        // export.
        Assert.Equal(new[] { "Vendas Recife PE", "Futebol SP" }, f.lista2.Rows.Cast<DataGridViewRow>().Take(2).Select(r => (string)r.Cells[0].Value));
        Assert.Equal("https://chat.whatsapp.com/Desconhecido1", f.lista3.Rows[0].Cells[0].Value);

        string Valid = Path.Combine(Dir, "valid.txt"), Invalid = Path.Combine(Dir, "invalid.txt");
        File.Delete(Valid); File.Delete(Invalid);
        Modal.Answer("OK", f.Button1.PerformClick, Valid);
        Assert.Equal("Vendas Recife PE,https://chat.whatsapp.com/VendasRecife01", File.ReadAllLines(Valid)[0]);
        // Four lines: two valid invites from each of the two runs.
        Assert.Equal(4, File.ReadAllLines(Valid).Length);
        Modal.Answer("OK", f.Button4.PerformClick, Invalid);
        // The same unknown invite appears twice because both runs added it.
        Assert.Equal(new[] { "https://chat.whatsapp.com/Desconhecido1", "https://chat.whatsapp.com/Desconhecido1" }, File.ReadAllLines(Invalid));

        // Stop after the first checked invite: the rest of the list is left.
        var Stopper = new Timer { Interval = 50 };
        // The timer can fire during the run, so the run must pump messages. Clicking again once
        // the valid grid has grown past five rows stops the run after this run's first invite.
        // That makes 5 valid while invalid stays at 2.
        Stopper.Tick += (s, e) => { if (f.lista2.Rows.Count > 5) { Stopper.Stop(); f.Button3.PerformClick(); } };
        Stopper.Start();
        f.Button3.PerformClick();
        Assert.Equal("Iniciar Filtragem de Grupos", f.Button3.Text);
        Assert.Equal("5", f.qtdvalidos.Text);
        Assert.Equal("2", f.qtdinvalidos.Text);

        // A page with no group heading is an invalid invite; the blank line ends the run.
        File.WriteAllLines(List, new[] { "https://www.google.com/", "https://chat.whatsapp.com/VendasOlinda02", "" });
        // Importing appends: 3 + 3 lines make 6, the blank line included.
        Modal.Answer("OK", f.Button2.PerformClick, List);
        Assert.Equal("6", f.qtdgrupos.Text);
        f.Button3.PerformClick();
        // A new run starts at the top of the list, not where the stopped one ended. It finds 3
        // more valid invites before the blank line, taking the count from 5 to 8.
        Assert.Equal("8", f.qtdvalidos.Text);
        // Row 3 follows the unknown invite from the two full runs and from this run; the stopped
        // run added none.
        Assert.Equal("https://www.google.com/", f.lista3.Rows[3].Cells[0].Value);
        f.Close();
    }
}
