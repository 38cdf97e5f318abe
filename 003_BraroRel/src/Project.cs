using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NPOI.POIFS.FileSystem;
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
        public int DuplicatesNbr = 0;

        /// <summary>
        /// Reads the file's text and keeps, in order, every token that holds an '@', less a full
        /// stop that ends it.
        /// </summary>
        public Project(string FileName, FileTypes type)
        {
            string Text;

            if (type == FileTypes.Excel)
                Text = ReadExcel(FileName);
            else if (type == FileTypes.Word && Path.GetExtension(FileName).ToUpper() == ".DOCX")
                Text = ReadWord(FileName);
            else if (type == FileTypes.Word)
                Text = ReadDoc(FileName);
            else
                Text = File.ReadAllText(FileName);

            foreach (string Token in Text.Split(new char[] { ' ', '\t', '\r', '\n', ',', ';', '"', '\'' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Token.Contains("@"))
                    Emails.Add(new EmailInfo { Email = Token.TrimEnd('.'), Log = "" });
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

        /// <summary>
        /// A Word 97-2003 file keeps its text in pieces that the piece table (the Clx in the table
        /// stream, placed by the FIB) lists: each piece is UTF-16LE, or cp1252 where flagged. Fields'
        /// instructions are left out, and Word's marks below U+0020 (cell, row, line and field ends)
        /// end a token.
        /// </summary>
        string ReadDoc(string FileName)
        {
            POIFSFileSystem Fs;

            using (FileStream Stream = File.OpenRead(FileName))
                Fs = new POIFSFileSystem(Stream);

            byte[] Word = ReadStream(Fs, "WordDocument");
            byte[] Table = ReadStream(Fs, (BitConverter.ToUInt16(Word, 0x000A) & 0x0200) != 0 ? "1Table" : "0Table");

            // skip the Prc entries of the Clx; the Pcdt follows them
            int Pos = BitConverter.ToInt32(Word, 0x01A2);

            while (Table[Pos] == 0x01)
                Pos += 3 + BitConverter.ToInt16(Table, Pos + 1);

            int Plc = Pos + 5;
            int Pieces = (BitConverter.ToInt32(Table, Pos + 1) - 4) / 12;
            StringBuilder Text = new StringBuilder();

            for (int i = 0; i < Pieces; i++)
            {
                int Count = BitConverter.ToInt32(Table, Plc + 4 * (i + 1)) - BitConverter.ToInt32(Table, Plc + 4 * i);
                int Fc = BitConverter.ToInt32(Table, Plc + 4 * (Pieces + 1) + 8 * i + 2);

                if ((Fc & 0x40000000) != 0)
                    Text.Append(Encoding.GetEncoding(1252).GetString(Word, (Fc & 0x3FFFFFFF) / 2, Count));
                else
                    Text.Append(Encoding.Unicode.GetString(Word, Fc & 0x3FFFFFFF, 2 * Count));
            }

            // a field's instruction runs from its 0x13 up to its 0x14, or its 0x15 where it shows no text
            StringBuilder Shown = new StringBuilder();
            Stack<bool> InInstruction = new Stack<bool>();

            foreach (char c in Text.ToString())
            {
                if (c == '\x13')
                    InInstruction.Push(true);
                else if (c == '\x14' && InInstruction.Count > 0)
                {
                    InInstruction.Pop();
                    InInstruction.Push(false);
                }
                else if (c == '\x15' && InInstruction.Count > 0)
                    InInstruction.Pop();

                if (!InInstruction.Contains(true))
                    Shown.Append(c < ' ' ? '\n' : c);
            }

            return Shown.ToString();
        }

        static byte[] ReadStream(POIFSFileSystem Fs, string Name)
        {
            using (DocumentInputStream Stream = Fs.CreateDocumentInputStream(Name))
            {
                byte[] Bytes = new byte[Stream.Available()];
                Stream.Read(Bytes);
                return Bytes;
            }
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

            DuplicatesNbr = Emails.Count - Kept.Count;
            Emails = Kept;
        }
    }
}
