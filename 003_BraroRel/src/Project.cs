using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;

namespace BraroRel
{
    public class Project
    {
        public enum FileTypes
        {
            CSV,
            TXT,
            Excel,
            Word
        }

        public struct EmailInfo
        {
            public string Email;
            public bool IsValid;
            public bool IsChecked;
            public string Log;
        }

        public List<EmailInfo> Emails = new List<EmailInfo>();
        public int DuplacatesNbr = 0;

        /// <summary>
        /// Reads the file's text and keeps, in order, every token that holds an '@'.
        /// </summary>
        public Project(string FileName, FileTypes type)
        {
            string Text;

            if (type == FileTypes.Excel)
                Text = ReadExcel(FileName);
            else if (type == FileTypes.Word && Path.GetExtension(FileName).ToUpper() == ".DOCX")
                Text = ReadWord(FileName);
            else if (type == FileTypes.Word)
                Text = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(FileName));
            else
                Text = File.ReadAllText(FileName);

            foreach (string Token in Text.Split(new char[] { ' ', '\t', '\r', '\n', ',', ';', '"', '\'' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Token.Contains("@"))
                    Emails.Add(new EmailInfo { Email = Token, Log = "" });
            }
        }

        string ReadExcel(string FileName)
        {
            StringBuilder Text = new StringBuilder();

            using (FileStream Stream = File.OpenRead(FileName))
            {
                IWorkbook Book = WorkbookFactory.Create(Stream);

                for (int s = 0; s < Book.NumberOfSheets; s++)
                    foreach (IRow Row in Book.GetSheetAt(s))
                        foreach (NPOI.SS.UserModel.ICell Cell in Row)
                            Text.AppendLine(Cell.ToString());
            }

            return Text.ToString();
        }

        string ReadWord(string FileName)
        {
            StringBuilder Text = new StringBuilder();

            using (FileStream Stream = File.OpenRead(FileName))
            {
                XWPFDocument Doc = new XWPFDocument(Stream);

                foreach (XWPFParagraph Paragraph in Doc.Paragraphs)
                    Text.AppendLine(Paragraph.Text);

                foreach (XWPFTable Table in Doc.Tables)
                    Text.AppendLine(Table.Text);
            }

            return Text.ToString();
        }

        public bool HasDoubles
        {
            get
            {
                HashSet<string> Seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                foreach (EmailInfo Info in Emails)
                    if (!Seen.Add(Info.Email))
                        return true;

                return false;
            }
        }

        /// <summary>
        /// Keeps the first of each address (case ignored) and counts the ones merged.
        /// </summary>
        public void RemoveDoubles()
        {
            HashSet<string> Seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<EmailInfo> Kept = new List<EmailInfo>();

            foreach (EmailInfo Info in Emails)
                if (Seen.Add(Info.Email))
                    Kept.Add(Info);

            DuplacatesNbr = Emails.Count - Kept.Count;
            Emails = Kept;
        }
    }
}
