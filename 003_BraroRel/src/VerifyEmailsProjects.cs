/*
 * Loads a list of email addresses from a file into a Project and shows one grid row per address,
 * with an icon, a state text and a log. A checking process reports each result through
 * SetEmailState, which updates both the Project's EmailInfo entry and the grid row, then refreshes
 * the title with progress and counts. Users can override the state of selected rows, filter the
 * grid to valid, invalid or all entries, and export the rows currently shown to CSV, tab-separated
 * text, Excel, Word or the clipboard. Each grid row's Tag holds its index into TheProject.Emails,
 * which links a row back to its entry after filtering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace BraroRel
{
    public partial class VerifyEmailsProjects : Form
    {
        /// <summary>
        /// SetFilter and SetState read this differently: in SetFilter, All shows every entry, while
        /// in SetState, All resets the selected rows to Unchecked.
        /// </summary>
        public enum FilterType
        {
            Valid,
            Invalid,
            All
        }

        /// <summary>
        /// Holds every email and its flags. The grid only shows some or all of them, so changes
        /// made in the grid are also written back here by index.
        /// </summary>
        public Project TheProject;
        /// <summary>
        /// Base title such as "a.csv - 120 emails", which SetEmailState extends with progress text.
        /// </summary>
        public string ProjectName;

        /// <summary>
        /// Ext must be one of the six upper-case values below. Any other value leaves TheProject
        /// null, so the duplicates check that follows throws.
        /// </summary>
        public VerifyEmailsProjects(string FileName, string Ext)
        {
            InitializeComponent();

            //Figure out extansion type
            if (Ext == "CSV")
                TheProject = new Project(FileName, Project.FileTypes.CSV);

            if (Ext == "TXT")
                TheProject = new Project(FileName, Project.FileTypes.TXT);

            if (Ext == "XLS")
                TheProject = new Project(FileName, Project.FileTypes.Excel);

            if (Ext == "XLSX")
                TheProject = new Project(FileName, Project.FileTypes.Excel);

            if (Ext == "DOC")
                TheProject = new Project(FileName, Project.FileTypes.Word);

            if (Ext == "DOCX")
                TheProject = new Project(FileName, Project.FileTypes.Word);


            //check for doubles
            if (TheProject.HasDoubles && Program.AppSettings.CheckForDuplicates)
                if (MessageBox.Show("There are doubles in data! Do you want to remove doubles?", "Doubles", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    // Only a Yes answer removes duplicates. No and Cancel both keep the list as it
                    // is.
                    TheProject.RemoveDoubles();
                }

            //Set Project name
            string[] FolderArray = FileName.Split('\\');
            // Splitting on backslashes, "C:\lists\a.csv" yields "a.csv". A name without
            // backslashes is used whole, since Split always returns at least one element.
            string NameFile = "";

            if (FolderArray.Length > 0)
                NameFile = FolderArray[FolderArray.Length - 1];


            // The count is taken after any duplicate removal above.
            ProjectName = string.Format("{0} - {1} emails", NameFile, TheProject.Emails.Count);

            this.Text = ProjectName;

            //Output emails
            OutEmails();

            //Show message
            if (TheProject.DuplicatesNbr == 0)
                MessageBox.Show(string.Format("List {0} correctly imported. Click on START to check all emails", NameFile));
            else
                MessageBox.Show(string.Format("List {0} correctly imported. {1} duplicate emails found and merged. Click on START to check all emails", NameFile, TheProject.DuplicatesNbr));
        }


        /// <summary>
        /// Rebuilds every row as Unchecked with an empty log, whatever the stored flags and logs
        /// are.
        /// </summary>
        void OutEmails()
        {
            //cleanup
            dgv.Rows.Clear();

            for (int i = 0; i < TheProject.Emails.Count; i++)
            {
                // Row i mirrors Emails[i], and its Tag holds i. Columns are email, icon, state and
                // log. Images 0, 1 and 2 are the unchecked, valid and invalid icons.
                dgv.Rows[dgv.Rows.Add(new object[] { TheProject.Emails[i].Email, imageList.Images[0], "Unchecked", "" })].Tag = i;
            }
        }


        /// <summary>
        /// Index serves both as the list index and as the grid row position, so the two match only
        /// while the grid lists all emails in list order. RowIndex feeds only the progress
        /// percentage in the title.
        /// </summary>
        public void SetEmailState(int Index, bool IsChecked, bool IsValid, string Responses="", string ProcessName = "", int RowIndex = 0)
        {
            //store results

            Project.EmailInfo Info = TheProject.Emails[Index];

            Info.IsValid = IsValid;
            Info.IsChecked = IsChecked;
            // Responses replaces any earlier log for this email.
            Info.Log = Responses;

            TheProject.Emails[Index] = Info;


            if (!IsChecked)
            {
                dgv.Rows[Index].Cells[1].Value = imageList.Images[0];
                // An unchecked result leaves the state text empty rather than "Unchecked", so the
                // counts below skip this row.
                dgv.Rows[Index].Cells[2].Value = "";
                dgv.Rows[Index].Cells[3].Value = Responses;
            }
            else
            {
                if (IsValid)
                {
                    dgv.Rows[Index].Cells[1].Value = imageList.Images[1];
                    dgv.Rows[Index].Cells[2].Value = "Valid";
                    dgv.Rows[Index].Cells[3].Value = Responses;
                }
                else
                {
                    dgv.Rows[Index].Cells[1].Value = imageList.Images[2];
                    dgv.Rows[Index].Cells[2].Value = "Invalid";

                    // For invalid emails, syntax and domain checks show fixed messages instead of
                    // Responses, while filter checks and any other process show Responses.
                    if (ProcessName == "syntax verification")
                        dgv.Rows[Index].Cells[3].Value = "Incorrect syntax!";

                    if (ProcessName == "filters verification")
                        dgv.Rows[Index].Cells[3].Value = Responses;
                    else if (ProcessName == "domains verification")
                        dgv.Rows[Index].Cells[3].Value = "Incorrect domain!";
                    else if (ProcessName == "syntax verification")
                        dgv.Rows[Index].Cells[3].Value = "Incorrect syntax!";
                    else
                        dgv.Rows[Index].Cells[3].Value = Responses;

                }

            }

            // Counts are rebuilt by scanning every row's state text on each call, so each update
            // costs time in proportion to the row count.
            int CountValid = 0;
            int CountInvalid = 0;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[2].Value.ToString() == "Valid")
                    CountValid++;
                else if (dgv.Rows[i].Cells[2].Value.ToString() == "Invalid")
                    CountInvalid++;
            }

            // For example, RowIndex 30 with 120 rows gives "25.00% completed". The n2 format gives
            // two decimals.
            this.Text = ProjectName + string.Format(", {0} - {1:n2}% completed... {2} valid / {3} invalid found", ProcessName, ((100f * RowIndex) / dgv.Rows.Count), CountValid, CountInvalid);

            // Lets the grid and title repaint while checks run in a loop on the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Counts only the rows currently shown, so under the Invalid filter the result is 0. Cells
        /// with no state value are skipped.
        /// </summary>
        public int GetValidEmailsCount()
        {
            int ValidCount = 0;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[2].Value != null)
                {
                    if (dgv.Rows[i].Cells[2].Value.ToString() == "Valid")
                        ValidCount++;
                }
            }

            return ValidCount;
        }


        /// <summary>
        /// Clears both flags on every entry but keeps each Log. OutEmails then shows all rows as
        /// Unchecked with empty log cells.
        /// </summary>
        public void ResetAllStates()
        {
            for (int i = 0; i < TheProject.Emails.Count; i++)
            {
                Project.EmailInfo Info = TheProject.Emails[i];
                Info.IsChecked = false;
                Info.IsValid = false;
                TheProject.Emails[i] = Info;
            }


            //out emaile in gridview
            OutEmails();
        }

        /// <summary>
        /// Each selected cell is handled separately, so a row with several selected cells is set
        /// more than once, to the same result. The log cell is left unchanged.
        /// </summary>
        public void SetState(FilterType Type)
        {

            //get selected cells
            if (dgv.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please select email!"); return;
            }



            for (int i = 0; i < dgv.SelectedCells.Count; i++)
            {
                int SelectedRow = dgv.SelectedCells[i].RowIndex;

                // The row's Tag holds its index into TheProject.Emails, in any view.
                int Index = (int)dgv.Rows[SelectedRow].Tag;
                Project.EmailInfo Info = TheProject.Emails[Index];


                if (Type == FilterType.All)
                {
                    Info.IsChecked = false;
                    Info.IsValid = false;

                    dgv.Rows[SelectedRow].Cells[1].Value = imageList.Images[0];
                    dgv.Rows[SelectedRow].Cells[2].Value = "Unchecked";
                }

                if (Type == FilterType.Valid)
                {
                    Info.IsChecked = true;
                    Info.IsValid = true;

                    dgv.Rows[SelectedRow].Cells[1].Value = imageList.Images[1];
                    dgv.Rows[SelectedRow].Cells[2].Value = "Valid";
                }

                if (Type == FilterType.Invalid)
                {
                    Info.IsChecked = true;
                    Info.IsValid = false;

                    dgv.Rows[SelectedRow].Cells[1].Value = imageList.Images[2];
                    dgv.Rows[SelectedRow].Cells[2].Value = "Invalid";
                }


                //save back
                TheProject.Emails[Index] = Info;

            }
        }

        /// <summary>
        /// Rebuilds the grid from TheProject.Emails, so after filtering, row positions no longer
        /// match list indices; each row's Tag keeps its list index.
        /// </summary>
        public void SetFilter(FilterType Type)
        {
            //cleanup
            dgv.Rows.Clear();

            for (int i = 0; i < TheProject.Emails.Count; i++)
            {
                // Invalid requires IsChecked, while Valid below tests IsValid alone.
                if (Type == FilterType.Invalid)
                {
                    if (TheProject.Emails[i].IsChecked && !TheProject.Emails[i].IsValid)
                        dgv.Rows[dgv.Rows.Add(new object[] { TheProject.Emails[i].Email, imageList.Images[2], "Invalid", TheProject.Emails[i].Log })].Tag = i;
                }

                if (Type == FilterType.Valid)
                {

                    if (TheProject.Emails[i].IsValid)
                        dgv.Rows[dgv.Rows.Add(new object[] { TheProject.Emails[i].Email, imageList.Images[1], "Valid", TheProject.Emails[i].Log })].Tag = i;
                }


                // The branches cover every flag combination: checked and invalid shows Invalid,
                // any IsValid entry shows Valid, and the rest show Unchecked. Every entry
                // therefore gets a row.
                if (Type == FilterType.All)
                {
                    if (TheProject.Emails[i].IsChecked && !TheProject.Emails[i].IsValid)
                        dgv.Rows[dgv.Rows.Add(new object[] { TheProject.Emails[i].Email, imageList.Images[2], "Invalid", TheProject.Emails[i].Log })].Tag = i;
                    else if (TheProject.Emails[i].IsValid)
                        dgv.Rows[dgv.Rows.Add(new object[] { TheProject.Emails[i].Email, imageList.Images[1], "Valid", TheProject.Emails[i].Log })].Tag = i;
                    else if (!TheProject.Emails[i].IsChecked)
                        dgv.Rows[dgv.Rows.Add(new object[] { TheProject.Emails[i].Email, imageList.Images[0], "Unchecked", TheProject.Emails[i].Log })].Tag = i;
                }
            }
        }

        /// <summary>
        /// Uses the row of the first selected cell and hands a mailto link for its address to the
        /// system's default mail handler.
        /// </summary>
        public void SendEmail()
        {
            if (dgv.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please select email!"); return;
            }

            string Email = dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0].Value.ToString();

            System.Diagnostics.Process.Start("mailto:" + Email);
        }

        public void OpenDomain()
        {
            if (dgv.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please select email!"); return;
            }

            string Email = dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0].Value.ToString();

            string[] e = Email.Split(new char[] { '@' });

            string domain = "";
            if (e.Length > 1)
                domain = e[1];

            System.Diagnostics.Process.Start("https://" + domain);
        }

        /// <summary>
        /// Writes only the rows currently shown, in grid order, under a header line.
        /// </summary>
        public void SaveToCSV(string FileName)
        {
            //get all emails
            string ToWrite = "\"Email\",\"State\",\"Comments\"" + Environment.NewLine;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Line breaks in the log become "| ", so each email stays on one output line.
                ToWrite += string.Format("\"{0}\",\"{1}\",\"{2}\"{3}", dgv.Rows[i].Cells[0].Value, dgv.Rows[i].Cells[2].Value, dgv.Rows[i].Cells[3].Value.ToString().Replace(Environment.NewLine, "| "), Environment.NewLine);
            }


            //save
            File.WriteAllText(FileName, ToWrite);

        }

        public void SaveToTXT(string FileName)
        {
            //get all emails
            string ToWrite = "Email\tState\tComments" + Environment.NewLine;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Log line breaks become "; ", so each tab-separated record stays on one line.
                ToWrite += string.Format("{0}\t{1}\t{2}{3}", dgv.Rows[i].Cells[0].Value, dgv.Rows[i].Cells[2].Value, dgv.Rows[i].Cells[3].Value.ToString().Replace(Environment.NewLine, "; "), Environment.NewLine);

            }


            //save
            File.WriteAllText(FileName, ToWrite);

        }

        /// <summary>
        /// Writes only the email column: the header goes in row 0 and the row i email in row i + 1.
        /// </summary>
        public void SaveToExcel(string FileName)
        {
            //create excel
            ExcelDocument ED = new ExcelDocument();

            //create spreadsheet

            ED.Create();

            //write headers
            ED.SetCellValue(0, 0, "Email");

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                ED.SetCellValue(i + 1, 0, dgv.Rows[i].Cells[0].Value.ToString());
            }

            //save
            ED.Save(FileName);

            //close
            ED.Close();
        }

        /// <summary>
        /// Builds a Word document with NPOI's XWPF model: a header paragraph, then one paragraph
        /// per email shown in the grid.
        /// </summary>
        public void SaveToWord(string FileName)
        {
            //create word document
            NPOI.XWPF.UserModel.XWPFDocument Doc = new NPOI.XWPF.UserModel.XWPFDocument();

            //write header, then the emails
            Doc.CreateParagraph().CreateRun().SetText("Email");

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Doc.CreateParagraph().CreateRun().SetText(dgv.Rows[i].Cells[0].Value.ToString());
            }

            //save
            using (FileStream Stream = File.Create(FileName))
                Doc.Write(Stream);
        }

        public void SaveToClipboard()
        {
            string ToCopy = "";
            //get all emails
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // There is no header row here, and unlike the file exports, line breaks in the log
                // are kept as they are.
                ToCopy += string.Format("{0}\t{1}\t{2}{3}", dgv.Rows[i].Cells[0].Value, dgv.Rows[i].Cells[2].Value, dgv.Rows[i].Cells[3].Value, Environment.NewLine);
            }

            Clipboard.SetText(ToCopy);
        }

    }

    public struct Filter
    {
        public string Domain;
        public string Status;
    }

    public struct Script
    {
        public string Name;
        public string Url;
        public string Status;
    }
}
