namespace SupportVirtualAccountTool
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpExcel = new System.Windows.Forms.GroupBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblHeaderRow = new System.Windows.Forms.Label();
            this.numHeaderRow = new System.Windows.Forms.NumericUpDown();
            this.lblDataRow = new System.Windows.Forms.Label();
            this.numDataRow = new System.Windows.Forms.NumericUpDown();
            this.btnLoadHeader = new System.Windows.Forms.Button();
            this.cbHeader = new System.Windows.Forms.ComboBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cbBank = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.grpVietQr = new System.Windows.Forms.GroupBox();
            this.lblBinBank = new System.Windows.Forms.Label();
            this.cbBinBank = new System.Windows.Forms.ComboBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.lblQrType = new System.Windows.Forms.Label();
            this.cbQrType = new System.Windows.Forms.ComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblBill = new System.Windows.Forms.Label();
            this.txtBill = new System.Windows.Forms.TextBox();
            this.lblPurpose = new System.Windows.Forms.Label();
            this.txtPurpose = new System.Windows.Forms.TextBox();
            this.lblReferenceLabel = new System.Windows.Forms.Label();
            this.txtReferenceLabel = new System.Windows.Forms.TextBox();
            this.lblStoreLabel = new System.Windows.Forms.Label();
            this.txtStoreLabel = new System.Windows.Forms.TextBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.btnGenerateQr = new System.Windows.Forms.Button();
            this.txtPayload = new System.Windows.Forms.TextBox();
            this.grpDebug = new System.Windows.Forms.GroupBox();
            this.btnDebugQr = new System.Windows.Forms.Button();
            this.txtBoxDebug = new System.Windows.Forms.TextBox();
            this.grpExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeaderRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataRow)).BeginInit();
            this.grpVietQr.SuspendLayout();
            this.grpDebug.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpExcel
            // 
            this.grpExcel.Controls.Add(this.lblFile);
            this.grpExcel.Controls.Add(this.txtFile);
            this.grpExcel.Controls.Add(this.btnBrowse);
            this.grpExcel.Controls.Add(this.lblHeaderRow);
            this.grpExcel.Controls.Add(this.numHeaderRow);
            this.grpExcel.Controls.Add(this.lblDataRow);
            this.grpExcel.Controls.Add(this.numDataRow);
            this.grpExcel.Controls.Add(this.btnLoadHeader);
            this.grpExcel.Controls.Add(this.cbHeader);
            this.grpExcel.Controls.Add(this.lblBank);
            this.grpExcel.Controls.Add(this.cbBank);
            this.grpExcel.Controls.Add(this.btnGenerate);
            this.grpExcel.Controls.Add(this.txtResult);
            this.grpExcel.Location = new System.Drawing.Point(12, 12);
            this.grpExcel.Name = "grpExcel";
            this.grpExcel.Size = new System.Drawing.Size(460, 576);
            this.grpExcel.TabIndex = 0;
            this.grpExcel.TabStop = false;
            this.grpExcel.Text = "Virtual accounts from an Excel sheet";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 28);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "Excel file";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(100, 25);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(260, 20);
            this.txtFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(366, 23);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblHeaderRow
            // 
            this.lblHeaderRow.AutoSize = true;
            this.lblHeaderRow.Location = new System.Drawing.Point(12, 60);
            this.lblHeaderRow.Name = "lblHeaderRow";
            this.lblHeaderRow.Text = "Header row";
            // 
            // numHeaderRow
            // 
            this.numHeaderRow.Location = new System.Drawing.Point(100, 57);
            this.numHeaderRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numHeaderRow.Name = "numHeaderRow";
            this.numHeaderRow.Size = new System.Drawing.Size(60, 20);
            this.numHeaderRow.TabIndex = 2;
            this.numHeaderRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDataRow
            // 
            this.lblDataRow.AutoSize = true;
            this.lblDataRow.Location = new System.Drawing.Point(190, 60);
            this.lblDataRow.Name = "lblDataRow";
            this.lblDataRow.Text = "Data row";
            // 
            // numDataRow
            // 
            this.numDataRow.Location = new System.Drawing.Point(260, 57);
            this.numDataRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDataRow.Name = "numDataRow";
            this.numDataRow.Size = new System.Drawing.Size(60, 20);
            this.numDataRow.TabIndex = 3;
            this.numDataRow.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // btnLoadHeader
            // 
            this.btnLoadHeader.Location = new System.Drawing.Point(12, 90);
            this.btnLoadHeader.Name = "btnLoadHeader";
            this.btnLoadHeader.Size = new System.Drawing.Size(82, 24);
            this.btnLoadHeader.TabIndex = 4;
            this.btnLoadHeader.Text = "Load header";
            this.btnLoadHeader.Click += new System.EventHandler(this.btnLoadHeader_Click);
            // 
            // cbHeader
            // 
            this.cbHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeader.Location = new System.Drawing.Point(100, 92);
            this.cbHeader.Name = "cbHeader";
            this.cbHeader.Size = new System.Drawing.Size(346, 21);
            this.cbHeader.TabIndex = 5;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(12, 128);
            this.lblBank.Name = "lblBank";
            this.lblBank.Text = "Bank";
            // 
            // cbBank
            // 
            this.cbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBank.Items.AddRange(new object[] { "ocb", "acb" });
            this.cbBank.Location = new System.Drawing.Point(100, 125);
            this.cbBank.Name = "cbBank";
            this.cbBank.Size = new System.Drawing.Size(100, 21);
            this.cbBank.TabIndex = 6;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(210, 123);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(80, 24);
            this.btnGenerate.TabIndex = 7;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 158);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResult.Size = new System.Drawing.Size(434, 404);
            this.txtResult.TabIndex = 8;
            this.txtResult.WordWrap = false;
            // 
            // grpVietQr
            // 
            this.grpVietQr.Controls.Add(this.lblBinBank);
            this.grpVietQr.Controls.Add(this.cbBinBank);
            this.grpVietQr.Controls.Add(this.lblAccount);
            this.grpVietQr.Controls.Add(this.txtAccount);
            this.grpVietQr.Controls.Add(this.lblQrType);
            this.grpVietQr.Controls.Add(this.cbQrType);
            this.grpVietQr.Controls.Add(this.lblMode);
            this.grpVietQr.Controls.Add(this.cbMode);
            this.grpVietQr.Controls.Add(this.lblAmount);
            this.grpVietQr.Controls.Add(this.txtAmount);
            this.grpVietQr.Controls.Add(this.lblBill);
            this.grpVietQr.Controls.Add(this.txtBill);
            this.grpVietQr.Controls.Add(this.lblPurpose);
            this.grpVietQr.Controls.Add(this.txtPurpose);
            this.grpVietQr.Controls.Add(this.lblReferenceLabel);
            this.grpVietQr.Controls.Add(this.txtReferenceLabel);
            this.grpVietQr.Controls.Add(this.lblStoreLabel);
            this.grpVietQr.Controls.Add(this.txtStoreLabel);
            this.grpVietQr.Controls.Add(this.chkDebug);
            this.grpVietQr.Controls.Add(this.btnGenerateQr);
            this.grpVietQr.Controls.Add(this.txtPayload);
            this.grpVietQr.Location = new System.Drawing.Point(484, 12);
            this.grpVietQr.Name = "grpVietQr";
            this.grpVietQr.Size = new System.Drawing.Size(464, 362);
            this.grpVietQr.TabIndex = 1;
            this.grpVietQr.TabStop = false;
            this.grpVietQr.Text = "VietQR payload";
            // 
            // lblBinBank
            // 
            this.lblBinBank.AutoSize = true;
            this.lblBinBank.Location = new System.Drawing.Point(12, 28);
            this.lblBinBank.Name = "lblBinBank";
            this.lblBinBank.Text = "Bank code";
            // 
            // cbBinBank
            // 
            this.cbBinBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBinBank.Items.AddRange(new object[] { "OCB", "ACB", "MBB", "BIDV", "MSB", "VTB" });
            this.cbBinBank.Location = new System.Drawing.Point(130, 25);
            this.cbBinBank.Name = "cbBinBank";
            this.cbBinBank.Size = new System.Drawing.Size(120, 21);
            this.cbBinBank.TabIndex = 0;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(12, 55);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Account number";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(130, 52);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(320, 20);
            this.txtAccount.TabIndex = 1;
            // 
            // lblQrType
            // 
            this.lblQrType.AutoSize = true;
            this.lblQrType.Location = new System.Drawing.Point(12, 82);
            this.lblQrType.Name = "lblQrType";
            this.lblQrType.Text = "QR type";
            // 
            // cbQrType
            // 
            this.cbQrType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQrType.Items.AddRange(new object[] { "Static", "Dynamic" });
            this.cbQrType.Location = new System.Drawing.Point(130, 79);
            this.cbQrType.Name = "cbQrType";
            this.cbQrType.Size = new System.Drawing.Size(120, 21);
            this.cbQrType.TabIndex = 2;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(12, 109);
            this.lblMode.Name = "lblMode";
            this.lblMode.Text = "Account or card";
            // 
            // cbMode
            // 
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.Items.AddRange(new object[] { "Account", "Card" });
            this.cbMode.Location = new System.Drawing.Point(130, 106);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(120, 21);
            this.cbMode.TabIndex = 3;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 136);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(130, 133);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(320, 20);
            this.txtAmount.TabIndex = 4;
            // 
            // lblBill
            // 
            this.lblBill.AutoSize = true;
            this.lblBill.Location = new System.Drawing.Point(12, 163);
            this.lblBill.Name = "lblBill";
            this.lblBill.Text = "Bill number";
            // 
            // txtBill
            // 
            this.txtBill.Location = new System.Drawing.Point(130, 160);
            this.txtBill.Name = "txtBill";
            this.txtBill.Size = new System.Drawing.Size(320, 20);
            this.txtBill.TabIndex = 5;
            // 
            // lblPurpose
            // 
            this.lblPurpose.AutoSize = true;
            this.lblPurpose.Location = new System.Drawing.Point(12, 190);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Text = "Purpose";
            // 
            // txtPurpose
            // 
            this.txtPurpose.Location = new System.Drawing.Point(130, 187);
            this.txtPurpose.Name = "txtPurpose";
            this.txtPurpose.Size = new System.Drawing.Size(320, 20);
            this.txtPurpose.TabIndex = 6;
            // 
            // lblReferenceLabel
            // 
            this.lblReferenceLabel.AutoSize = true;
            this.lblReferenceLabel.Location = new System.Drawing.Point(12, 217);
            this.lblReferenceLabel.Name = "lblReferenceLabel";
            this.lblReferenceLabel.Text = "Reference label";
            // 
            // txtReferenceLabel
            // 
            this.txtReferenceLabel.Location = new System.Drawing.Point(130, 214);
            this.txtReferenceLabel.Name = "txtReferenceLabel";
            this.txtReferenceLabel.Size = new System.Drawing.Size(320, 20);
            this.txtReferenceLabel.TabIndex = 7;
            // 
            // lblStoreLabel
            // 
            this.lblStoreLabel.AutoSize = true;
            this.lblStoreLabel.Location = new System.Drawing.Point(12, 244);
            this.lblStoreLabel.Name = "lblStoreLabel";
            this.lblStoreLabel.Text = "Store label";
            // 
            // txtStoreLabel
            // 
            this.txtStoreLabel.Location = new System.Drawing.Point(130, 241);
            this.txtStoreLabel.Name = "txtStoreLabel";
            this.txtStoreLabel.Size = new System.Drawing.Size(320, 20);
            this.txtStoreLabel.TabIndex = 8;
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(130, 272);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.TabIndex = 9;
            this.chkDebug.Text = "Debug";
            // 
            // btnGenerateQr
            // 
            this.btnGenerateQr.Location = new System.Drawing.Point(250, 268);
            this.btnGenerateQr.Name = "btnGenerateQr";
            this.btnGenerateQr.Size = new System.Drawing.Size(100, 24);
            this.btnGenerateQr.TabIndex = 10;
            this.btnGenerateQr.Text = "Generate QR";
            this.btnGenerateQr.Click += new System.EventHandler(this.btnGenerateQr_Click);
            // 
            // txtPayload
            // 
            this.txtPayload.Location = new System.Drawing.Point(12, 302);
            this.txtPayload.Multiline = true;
            this.txtPayload.Name = "txtPayload";
            this.txtPayload.Size = new System.Drawing.Size(438, 48);
            this.txtPayload.TabIndex = 11;
            // 
            // grpDebug
            // 
            this.grpDebug.Controls.Add(this.btnDebugQr);
            this.grpDebug.Controls.Add(this.txtBoxDebug);
            this.grpDebug.Location = new System.Drawing.Point(484, 380);
            this.grpDebug.Name = "grpDebug";
            this.grpDebug.Size = new System.Drawing.Size(464, 208);
            this.grpDebug.TabIndex = 2;
            this.grpDebug.TabStop = false;
            this.grpDebug.Text = "Payload breakdown";
            // 
            // btnDebugQr
            // 
            this.btnDebugQr.Location = new System.Drawing.Point(12, 20);
            this.btnDebugQr.Name = "btnDebugQr";
            this.btnDebugQr.Size = new System.Drawing.Size(100, 24);
            this.btnDebugQr.TabIndex = 0;
            this.btnDebugQr.Text = "Debug QR";
            this.btnDebugQr.Click += new System.EventHandler(this.btnDebugQr_Click);
            // 
            // txtBoxDebug
            // 
            this.txtBoxDebug.Location = new System.Drawing.Point(12, 50);
            this.txtBoxDebug.Multiline = true;
            this.txtBoxDebug.Name = "txtBoxDebug";
            this.txtBoxDebug.ReadOnly = true;
            this.txtBoxDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxDebug.Size = new System.Drawing.Size(438, 146);
            this.txtBoxDebug.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.grpExcel);
            this.Controls.Add(this.grpVietQr);
            this.Controls.Add(this.grpDebug);
            this.Name = "MainForm";
            this.Text = "Support Virtual Account Tool";
            this.grpExcel.ResumeLayout(false);
            this.grpExcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeaderRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataRow)).EndInit();
            this.grpVietQr.ResumeLayout(false);
            this.grpVietQr.PerformLayout();
            this.grpDebug.ResumeLayout(false);
            this.grpDebug.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpExcel;
        private System.Windows.Forms.Label lblFile;
        internal System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblHeaderRow;
        internal System.Windows.Forms.NumericUpDown numHeaderRow;
        private System.Windows.Forms.Label lblDataRow;
        internal System.Windows.Forms.NumericUpDown numDataRow;
        internal System.Windows.Forms.Button btnLoadHeader;
        internal System.Windows.Forms.ComboBox cbHeader;
        private System.Windows.Forms.Label lblBank;
        internal System.Windows.Forms.ComboBox cbBank;
        internal System.Windows.Forms.Button btnGenerate;
        internal System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.GroupBox grpVietQr;
        private System.Windows.Forms.Label lblBinBank;
        internal System.Windows.Forms.ComboBox cbBinBank;
        private System.Windows.Forms.Label lblAccount;
        internal System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Label lblQrType;
        internal System.Windows.Forms.ComboBox cbQrType;
        private System.Windows.Forms.Label lblMode;
        internal System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.Label lblAmount;
        internal System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblBill;
        internal System.Windows.Forms.TextBox txtBill;
        private System.Windows.Forms.Label lblPurpose;
        internal System.Windows.Forms.TextBox txtPurpose;
        private System.Windows.Forms.Label lblReferenceLabel;
        internal System.Windows.Forms.TextBox txtReferenceLabel;
        private System.Windows.Forms.Label lblStoreLabel;
        internal System.Windows.Forms.TextBox txtStoreLabel;
        internal System.Windows.Forms.CheckBox chkDebug;
        internal System.Windows.Forms.Button btnGenerateQr;
        internal System.Windows.Forms.TextBox txtPayload;
        private System.Windows.Forms.GroupBox grpDebug;
        internal System.Windows.Forms.Button btnDebugQr;
        internal System.Windows.Forms.TextBox txtBoxDebug;
    }
}
