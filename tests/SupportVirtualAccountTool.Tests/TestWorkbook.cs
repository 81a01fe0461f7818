using OfficeOpenXml;
using System.IO;
using Xunit;

// Controls share Mono's one X11 driver: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SupportVirtualAccountTool.Tests
{
    internal static class TestWorkbook
    {
        /// <summary>
        /// Writes the rows, from A1 on, into a new one-sheet .xlsx in a temp folder and returns its path.
        /// </summary>
        public static string Write(params object[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Devices");
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        sheet.Cells[r + 1, c + 1].Value = rows[r][c];
                    }
                }
                package.SaveAs(new FileInfo(path));
            }
            return path;
        }
    }
}
