/*
 * Runs the main window as a container of list windows. Opening a file creates a
 * VerifyEmailsProjects child tagged with its upper-cased extension. Every other menu command acts
 * on whichever child is active, and does nothing when there is none. The four save commands share
 * Save, which asks for a path and hands it, with the project, to a writer delegate. CheckAll walks
 * the rows in list order, tests syntax first and resolves the domain only of addresses that pass,
 * records each result on the project, and finally reports how many are valid.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BraroRel
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null both when no child window is open and when the active child is not a
        /// VerifyEmailsProjects, because of the as cast; that is why every handler below tests it
        /// first.
        /// </summary>
        VerifyEmailsProjects ActiveProject
        {
            get { return this.ActiveMdiChild as VerifyEmailsProjects; }
        }

        private void openListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            Dialog.Filter = "Email lists|*.csv;*.txt;*.xls;*.xlsx;*.doc;*.docx|All files|*.*";

            if (Dialog.ShowDialog() != DialogResult.OK)
                return;

            // The type tag is the extension without its dot, upper-cased: a chosen file ending in
            // .docx gives "DOCX".
            VerifyEmailsProjects Project = new VerifyEmailsProjects(Dialog.FileName, Path.GetExtension(Dialog.FileName).TrimStart('.').ToUpper());
            // Setting MdiParent before Show makes the new list a child window, which is what
            // ActiveProject later finds.
            Project.MdiParent = this;
            Project.Show();
        }

        /// <summary>
        /// Shared by the save commands: it returns at once when no list is active, shows a dialog
        /// limited to Filter, and calls Writer with the active project and the chosen path only
        /// when the user confirms.
        /// </summary>
        private void Save(string Filter, Action<VerifyEmailsProjects, string> Writer)
        {
            if (ActiveProject == null)
                return;

            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.Filter = Filter;

            // ActiveProject is read again after the modal dialog closes, so the writer gets
            // whichever child is active at that moment.
            if (Dialog.ShowDialog() == DialogResult.OK)
                Writer(ActiveProject, Dialog.FileName);
        }

        private void saveCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each lambda only adapts one project method to the (project, path) shape that Save
            // expects.
            Save("CSV|*.csv", (p, f) => p.SaveToCSV(f));
        }

        private void saveTXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save("TXT|*.txt", (p, f) => p.SaveToTXT(f));
        }

        private void saveExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save("Excel|*.xlsx;*.xls", (p, f) => p.SaveToExcel(f));
        }

        private void saveWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save("Word|*.docx", (p, f) => p.SaveToWord(f));
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.SaveToClipboard();
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                CheckAll(ActiveProject);
        }

        /// <summary>
        /// Checks the syntax of every email, then resolves the domain of each well-formed one.
        /// </summary>
        public static void CheckAll(VerifyEmailsProjects Project)
        {
            //every email in list order, so row i is Emails[i]
            Project.SetFilter(VerifyEmailsProjects.FilterType.All);

            // Because the All filter is set first, the index i names both the list entry and its
            // grid row.
            for (int i = 0; i < Project.TheProject.Emails.Count; i++)
            {
                string Email = Project.TheProject.Emails[i].Email;

                // The local part allows word characters, dots, plus and hyphen. The domain is one
                // or more labels of word characters or hyphens joined by dots, and no dot is
                // required. A bare host name after the @ therefore passes, while an address ending
                // in @ fails because the domain cannot be empty.
                if (!Regex.IsMatch(Email, @"^[\w.+-]+@[\w-]+(\.[\w-]+)*$"))
                {
                    // A syntax failure is stored as checked but not valid, and the last argument
                    // is the number of entries handled so far. The continue skips the network
                    // lookup for this entry.
                    Project.SetEmailState(i, true, false, "Incorrect syntax!", "syntax verification", i + 1);
                    continue;
                }

                bool Valid = true;
                try
                {
                    // Only the text after the first @ is resolved. An unresolvable name throws,
                    // and any exception marks the entry invalid. Lookups run on the calling
                    // thread, one entry after another.
                    Dns.GetHostAddresses(Email.Substring(Email.IndexOf('@') + 1));
                }
                catch (Exception)
                {
                    Valid = false;
                }

                // A resolved entry gets an empty comment. The stage label differs from the syntax
                // branch, so the progress text names whichever stage handled the most recent
                // entry.
                Project.SetEmailState(i, true, Valid, Valid ? "" : "Incorrect domain!", "domains verification", i + 1);
            }

            // The count is taken only after every entry has been given a state in this pass.
            MessageBox.Show(string.Format("Checking done: {0} valid emails", Project.GetValidEmailsCount()));
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.ResetAllStates();
        }

        private void markValidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.SetState(VerifyEmailsProjects.FilterType.Valid);
        }

        private void markInvalidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.SetState(VerifyEmailsProjects.FilterType.Invalid);
        }

        private void markUncheckedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marking with All is what returns the selected entries to the unchecked state.
            if (ActiveProject != null)
                ActiveProject.SetState(VerifyEmailsProjects.FilterType.All);
        }

        private void sendEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both commands act on the row selected in the active list.
            if (ActiveProject != null)
                ActiveProject.SendEmail();
        }

        private void openDomainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.OpenDomain();
        }

        private void showValidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.SetFilter(VerifyEmailsProjects.FilterType.Valid);
        }

        private void showInvalidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.SetFilter(VerifyEmailsProjects.FilterType.Invalid);
        }

        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveProject != null)
                ActiveProject.SetFilter(VerifyEmailsProjects.FilterType.All);
        }
    }
}
