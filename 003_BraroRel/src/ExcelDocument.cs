/*
 * Create must run first: it builds an in-memory .xlsx workbook with one sheet, which SetCellValue
 * fills with strings. Save writes that workbook directly for .xlsx names, and for any other name
 * copies its cells into a binary workbook first. Close releases the in-memory workbook.
 */
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace BraroRel
{
    /// <summary>
    /// One worksheet written through NPOI: .xlsx when the file name says so, otherwise .xls.
    /// </summary>
    public class ExcelDocument
    {
        IWorkbook Book;
        ISheet Sheet;

        public void Create()
        {
            Book = new XSSFWorkbook();
            Sheet = Book.CreateSheet("Emails");
        }

        public void SetCellValue(int Row, int Col, string Text)
        {
            // Reusing an existing row keeps the cells already written on it.
            IRow R = Sheet.GetRow(Row) ?? Sheet.CreateRow(Row);
            R.CreateCell(Col).SetCellValue(Text);
        }

        public void Save(string FileName)
        {
            IWorkbook Target = Book;

            // For example, "out.XLSX" is written as is, while "out.xls" or "out.csv" takes the
            // binary copy.
            if (Path.GetExtension(FileName).ToLower() != ".xlsx")
            {
                //copy the cells into a binary workbook
                Target = new HSSFWorkbook();
                ISheet Copy = Target.CreateSheet("Emails");

                // StringCellValue fits every cell, because SetCellValue only ever writes strings.
                foreach (IRow Row in Sheet)
                    foreach (ICell Cell in Row)
                        (Copy.GetRow(Row.RowNum) ?? Copy.CreateRow(Row.RowNum)).CreateCell(Cell.ColumnIndex).SetCellValue(Cell.StringCellValue);
            }

            using (FileStream Stream = File.Create(FileName))
                Target.Write(Stream);
        }

        public void Close()
        {
            Book.Close();
        }
    }
}
