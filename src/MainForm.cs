/*
 * Runs two jobs from one window: turning device serials read from an Excel column into virtual
 * account numbers, and building a VietQR payload from typed fields, then breaking a payload back
 * down. Every button handler passes its work to Run, so any exception ends that action and appears
 * as a message box. The Excel job needs Load header before Generate, because only Load header
 * stores the handler and its header list in excelHandler.
 */
using SupportVirtualAccountTool.Core;
using SupportVirtualAccountTool.FileHandle;
using SupportVirtualAccountTool.VietQr;
using System;
using System.Windows.Forms;

namespace SupportVirtualAccountTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set only by Load header and read by Generate; it stays null until Load header runs, and
        /// the resulting exception in Generate is reported by Run.
        /// </summary>
        private ExcelHandler excelHandler;

        public MainForm()
        {
            InitializeComponent();
            // Selecting the first item of every list gives cbBank.Text, cbBinBank.Text and the
            // type and mode indices a value from the start: "ocb", "OCB", Static and Account.
            cbBank.SelectedIndex = 0;
            cbBinBank.SelectedIndex = 0;
            cbQrType.SelectedIndex = 0;
            cbMode.SelectedIndex = 0;
        }

        private ExcelHandler CreateExcelHandler()
        {
            // Reads the path and both row numbers at call time, so later edits to them only count
            // once Load header is clicked again.
            return new ExcelHandler(txtFile.Text, (int)numHeaderRow.Value, (int)numDataRow.Value);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) { return; }
                txtFile.Text = dialog.FileName;
            }
            // The handler built here is thrown away; the only lasting effect is that a LoadFile
            // failure is shown at once.
            Run(() => CreateExcelHandler().LoadFile());
        }

        private void btnLoadHeader_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                excelHandler = CreateExcelHandler();
                excelHandler.LoadHeader();
                // Cleared before refilling so a second click does not duplicate entries; items
                // follow lHeader's order, which lets Generate map SelectedIndex straight back to a
                // header.
                cbHeader.Items.Clear();
                foreach (HeaderExcel header in excelHandler.lHeader)
                {
                    cbHeader.Items.Add(header.toString());
                }
            });
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // With no header chosen SelectedIndex is -1 and the list indexer throws, which Run
                // reports.
                excelHandler.LoadDataByColumn(0, excelHandler.lHeader[cbHeader.SelectedIndex].index);
                txtResult.Clear();
                foreach (string serial in excelHandler.lDataByColunm)
                {
                    // Blank cells come back as null or empty and are skipped without writing a
                    // line.
                    if (string.IsNullOrEmpty(serial)) { continue; }
                    string account;
                    // Caught per serial so one bad device, such as an unknown model giving "Device
                    // is invalid", becomes that row's text while the other rows still run.
                    try
                    {
                        account = GenerateVirtualAccount.ByDeviceSN(serial, cbBank.Text);
                    }
                    catch (Exception ex)
                    {
                        account = ex.Message;
                    }
                    // Every row ends with a newline, so txtResult.Lines always ends with an empty
                    // entry.
                    txtResult.AppendText(serial + "\t" + account + Environment.NewLine);
                }
            });
        }

        private void btnGenerateQr_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // Only index 1 picks Dynamic or Card; index 0 gives static and account.
                GenerateVietQr vietQr = new GenerateVietQr(
                    cbQrType.SelectedIndex == 1 ? GenerateVietQr.DYNAMIC_QR : GenerateVietQr.STATIC_QR,
                    cbMode.SelectedIndex == 1 ? GenerateVietQr.MODE_CARD : GenerateVietQr.MODE_ACCOUNT,
                    ConstBinBank.GetBinBank(cbBinBank.Text),
                    txtAccount.Text,
                    txtAmount.Text,
                    txtBill.Text,
                    txtPurpose.Text,
                    txtReferenceLabel.Text,
                    txtStoreLabel.Text,
                    chkDebug.Checked);
                txtPayload.Text = vietQr.getValueQR();
            });
        }

        private void btnDebugQr_Click(object sender, EventArgs e)
        {
            // Parses whatever text is in txtPayload, so a hand-edited payload is broken down as
            // well.
            Run(() => DebugVietQrCode.debugInTextBox(ref txtBoxDebug, txtPayload.Text));
        }

        /// <summary>
        /// Catches every exception and shows only its message; nothing is rethrown.
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
