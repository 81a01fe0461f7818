/*
 * Checks the account number built from a device serial and the way ExcelHandler reads a sheet,
 * using workbooks written by TestWorkbook.
 */
using SupportVirtualAccountTool.Core;
using SupportVirtualAccountTool.FileHandle;
using System;
using System.Linq;
using Xunit;

namespace SupportVirtualAccountTool.Tests
{
    public class GenerateVirtualAccountTests
    {
        /// <summary>
        /// The expected accounts are TPS, a bank code (01 for ocb, 02 for ACB in either case), then
        /// the serial minus its first two digits and its two letters: 54001234XX567890 gives 001234
        /// and 567890.
        /// </summary>
        [Theory]
        [InlineData("54001234XX567890", "ocb", "TPS01001234567890")]
        [InlineData("54015678YY123456", "ACB", "TPS02015678123456")]
        public void ByDeviceSN_BuildsAccountFromBankModelAndSerial(string deviceSN, string bank, string expected)
        {
            Assert.Equal(expected, GenerateVirtualAccount.ByDeviceSN(deviceSN, bank));
        }

        [Fact]
        public void ByDeviceSN_RejectsUnknownModel()
        {
            // Assert.Throws needs the exact type, so an unknown model must throw a plain Exception
            // with this message.
            Exception ex = Assert.Throws<Exception>(() => GenerateVirtualAccount.ByDeviceSN("99001234XX567890", "ocb"));
            Assert.Equal("Device is invalid", ex.Message);
        }
    }

    public class ExcelHandlerTests
    {
        [Fact]
        public void LoadHeaderAndLoadDataByColumn_ReadTheSheet()
        {
            string path = TestWorkbook.Write(
                new object[] { " Id ", "Device SN " },
                new object[] { 1, "54001234XX567890" },
                new object[] { 2, null },
                new object[] { 3, "54015678YY123456" });
            // Header on row 1, data from row 2; column 2 is read, matching the 1-based "2->"
            // numbering, header names come back trimmed, and the empty row stays as null.
            ExcelHandler handler = new ExcelHandler(path, 1, 2);

            handler.LoadHeader();
            handler.LoadDataByColumn(0, 2);

            Assert.Equal(new[] { "1->Id", "2->Device SN" }, handler.lHeader.Select(h => h.toString()));
            Assert.Equal(new[] { "54001234XX567890", null, "54015678YY123456" }, handler.lDataByColunm);
        }
    }
}
