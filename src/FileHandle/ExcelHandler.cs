/*
 * Reads one worksheet of an Excel workbook through EPPlus and opens the file anew on each call.
 * LoadFile echoes every cell to the console, LoadHeader collects the header row into lHeader, and
 * LoadDataByColumn collects one column from the first data row downward into lDataByColunm. The
 * row numbers given to the constructor are EPPlus 1-based row indexes, and each load replaces its
 * list rather than adding to it.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;

namespace SupportVirtualAccountTool.FileHandle
{
    public class ExcelHandler
    {
        private string pathFile;
        private int headerIndexAt;
        private int dataIndexAt;

        public List<HeaderExcel> lHeader { get; set; }
        public List<string> lDataByColunm { get; set; }

        public ExcelHandler(string pathFile, int headerIndexAt, int dataIndexAt)
        {
            this.pathFile = pathFile;
            this.headerIndexAt = headerIndexAt;
            this.dataIndexAt = dataIndexAt;
        }

        public void LoadFile(int sheetIndex = 0)
        {
            // EPPlus will not open a package until a license context is set, so every load sets it
            // before creating the ExcelPackage.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using (ExcelPackage package = new ExcelPackage(new System.IO.FileInfo(pathFile)))
            {
                var sheet = package.Workbook.Worksheets[sheetIndex];

                // Dimension spans the used range, so the loops stop at the last used row and
                // column; an empty sheet has no Dimension and this line throws.
                for (int r = 1; r <= sheet.Dimension.Rows; r++)
                {
                    for (int c = 1; c <= sheet.Dimension.Columns; c++)
                    {
                        var data = sheet.Cells[r, c].Value?.ToString();

                        Console.Write(data + "\t");
                    }
                    Console.WriteLine();
                }
            }
        }

        public void LoadHeader(int sheetIndex = 0)
        {
            lHeader = new List<HeaderExcel>();

            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using (ExcelPackage package = new ExcelPackage(new System.IO.FileInfo(pathFile)))
            {
                var sheet = package.Workbook.Worksheets[sheetIndex];

                for (int c = 1; c <= sheet.Dimension.Columns; c++)
                {
                    var data = sheet.Cells[headerIndexAt, c].Value?.ToString();
                    // Each HeaderExcel keeps the 1-based column number, so it can be passed back
                    // as the columnIndex of LoadDataByColumn.
                    lHeader.Add(new HeaderExcel(c,data));
                    Console.Write(data + "\t");
                }

            }
        }
    
        public void LoadDataByColumn(int sheetIndex = 0, int columnIndex = 0)
        {
            lDataByColunm = new List<string>();

            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using (ExcelPackage package = new ExcelPackage(new System.IO.FileInfo(pathFile)))
            {
                var sheet = package.Workbook.Worksheets[sheetIndex];

                for (int r = dataIndexAt; r <= sheet.Dimension.Rows; r++)
                {
                    // An empty cell adds null, so the list keeps one entry per row from
                    // dataIndexAt to the last used row.
                    var data = sheet.Cells[r, columnIndex].Value?.ToString();

                    lDataByColunm.Add(data);
                    Console.Write(data + "\t");
                    Console.WriteLine();

                }
             
            }
        }
    }

    public class HeaderExcel
    {
        public int index { get;  }
        public string name { get;  }

        public HeaderExcel(int index, string name)
        {
            this.index = index;
            this.name = name?.Trim();
        }

        /// <summary>
        /// Example: index 3 and name " Serial " give "3-&gt;Serial", because the constructor trims
        /// the name.
        /// </summary>
        public string toString() => $"{index}->{name}";
    }
}
