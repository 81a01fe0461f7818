/*
 * Parses a VietQR payload string and appends a readable summary of its fields to a Windows Forms
 * text box. debugInTextBox reads tag 01 to label the code static or dynamic, then descends into
 * tag 38 and its sub-field 01 for the bank id and account. When tag 62 is present, it also shows
 * that tag's bill, store label and purpose sub-fields. Every lookup goes through detectValueQr,
 * which walks only the top-level fields of the string it is given, so nested fields are found by
 * calling it again on the parent's value.
 */
using System;

namespace SupportVirtualAccountTool.VietQr
{
    public class DebugVietQrCode
    {
        public static void debugInTextBox(ref System.Windows.Forms.TextBox txtBoxDebug, String qrCode)
        {

            String QR_TYPE = String.Empty;
            txtBoxDebug.AppendText("========= START DEBUG ==========" + Environment.NewLine);
            String value = detectValueQr("01", qrCode);
            // Any tag 01 value other than STATIC_QR is reported as dynamic. A payload without tag
            // 01 gives null here, and the Equals call throws NullReferenceException.
            if (value.Equals(GenerateVietQr.STATIC_QR))
            {
                QR_TYPE = "QR_STATIC";
            }
            else
            {
                QR_TYPE = "QR_DYNAMIC";
            }
            txtBoxDebug.AppendText("1. QR_TYPE: " + QR_TYPE + Environment.NewLine);

            String MerchantAccountInfo38 = detectValueQr("38", qrCode);
            // If tag 38 is missing, null is passed on and this lookup throws when it reads Length.
            String MerchantAccountInfo38_01 = detectValueQr("01", MerchantAccountInfo38);
            String BinBank = detectValueQr("00", MerchantAccountInfo38_01);
            txtBoxDebug.AppendText("2. BinBank: " + BinBank + Environment.NewLine);


            String BankAccount = detectValueQr("01", MerchantAccountInfo38_01);
            txtBoxDebug.AppendText("3. BankAccount: " + BankAccount + Environment.NewLine);

            String AdditionDataField62 = detectValueQr("62", qrCode);
            if (AdditionDataField62 != null)
            {
                txtBoxDebug.AppendText("4. AdditionData: " + AdditionDataField62 + Environment.NewLine);


                String BillNumber = detectValueQr("01", AdditionDataField62);
                if (BillNumber != null)
                {
                    txtBoxDebug.AppendText("4.1 BillNumber: " + BillNumber + Environment.NewLine);
                }
                String MerchaneLabel = detectValueQr("03", AdditionDataField62);
                if (MerchaneLabel != null)
                {
                    txtBoxDebug.AppendText("4.2 Store Label: " + MerchaneLabel + Environment.NewLine);
                }
                String Purpose_of_Transaction = detectValueQr("08", AdditionDataField62);
                if (Purpose_of_Transaction != null)
                {
                    txtBoxDebug.AppendText("4.3 Purpose of Transaction: " + Purpose_of_Transaction + Environment.NewLine);
                }
            }




            txtBoxDebug.AppendText("========= FINAL DEBUG ==========" + Environment.NewLine + Environment.NewLine);
        }

        /// <summary>
        /// Returns the value of the field with the two-digit id, stepping from tag to tag so that
        /// digits inside an earlier value cannot match. Example: "000201010211" with id "01" gives
        /// "11", not the "01" of tag 00.
        /// </summary>
        private static String detectValueQr(String id_detect, String qrCode)
        {
            int position = 0;
            while (position < qrCode.Length && !qrCode.Substring(position, 2).Equals(id_detect))
            {
                // Skips the whole field: two id digits, two length digits and the value; with a
                // CRC field "6304" plus four digits at the end, this lands exactly on the string's
                // length.
                position += 4 + int.Parse(qrCode.Substring(position + 2, 2));
            }
            // Landing exactly on the end after the last field means the id is not at this level.
            // If a single character is left over instead, the Substring in the loop condition
            // throws.
            if (position >= qrCode.Length)
            {
                return null;
            }
            // Reads the two length digits after the id; a field cut short, or a non-numeric length,
            // throws instead of returning null.
            int length = int.Parse(qrCode.Substring(position + 2, 2));
            return qrCode.Substring(position + 4, length);
        }




    }
}
