/*
 * Drives MainForm through its buttons as a user would, reading its internal controls directly to
 * check the Excel and VietQR jobs from start to finish.
 */
using Xunit;

namespace SupportVirtualAccountTool.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ExcelJob_GivesAnAccountPerSerial_AndTheErrorForAnUnknownModel()
        {
            string path = TestWorkbook.Write(
                new object[] { "Id", "Device SN" },
                new object[] { 1, "54001234XX567890" },
                new object[] { 2, "54015678YY123456" },
                new object[] { 3, "99001234XX567890" });
            using (MainForm form = new MainForm())
            {
                // Show is needed because Button.PerformClick raises Click only when the button can
                // be selected, which a hidden form's buttons cannot.
                form.Show();
                form.txtFile.Text = path;
                form.btnLoadHeader.PerformClick();
                // Chosen by text, so it must match the "index->name" form Load header fills in.
                form.cbHeader.SelectedItem = "2->Device SN";
                form.btnGenerate.PerformClick();

                // The bank stays at the default ocb, so both valid serials get 01 after TPS,
                // unlike the ACB case in CoreTests; the final empty line comes from the trailing
                // newline.
                Assert.Equal(new[] { "54001234XX567890\tTPS01001234567890", "54015678YY123456\tTPS01015678123456",
                    "99001234XX567890\tDevice is invalid", "" }, form.txtResult.Lines);
            }
        }

        [Fact]
        public void VietQrJob_GeneratesPayload_AndBreaksItDown()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                form.cbBinBank.SelectedItem = "OCB";
                form.txtAccount.Text = "0000000004";
                form.cbQrType.SelectedItem = "Dynamic";
                form.txtAmount.Text = "50000";
                form.txtBill.Text = "HD001";
                form.btnGenerateQr.PerformClick();
                form.btnDebugQr.PerformClick();

                // "0006970448" is tag 00, length 06, value 970448: the bank code field that the
                // breakdown labels BinBank.
                Assert.Contains("0006970448", form.txtPayload.Text);
                Assert.Contains("2. BinBank: 970448", form.txtBoxDebug.Text);
                Assert.Contains("4.1 BillNumber: HD001", form.txtBoxDebug.Text);
            }
        }
    }
}
