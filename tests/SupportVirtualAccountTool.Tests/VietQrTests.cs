/*
 * Pins the VietQR payload built by GenerateVietQr, its checksum, and the breakdown written by
 * DebugVietQrCode. Payloads are chains of fields, each a two-digit tag, a two-digit length and the
 * value, which the expected substrings below rely on.
 */
using SupportVirtualAccountTool.VietQr;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SupportVirtualAccountTool.Tests
{
    public class VietQrTests
    {
        /// <summary>
        /// Shared dynamic OCB sample with amount, bill, purpose and store label set, reference
        /// label empty and debug off.
        /// </summary>
        private static GenerateVietQr Dynamic()
        {
            return new GenerateVietQr(GenerateVietQr.DYNAMIC_QR, GenerateVietQr.MODE_ACCOUNT, ConstBinBank.OCB,
                "0000000004", "50000", "HD001", "Thanh toan", "", "Shop1", false);
        }

        [Fact]
        public void StaticCode_HasNoAmountNorAdditionalData_AndEndsWithFourDigitCrc()
        {
            // The second assert shows a static code ignores bill and purpose and that the debug
            // flag does not change the payload.
            GenerateVietQr vietQr = new GenerateVietQr(GenerateVietQr.STATIC_QR, GenerateVietQr.MODE_ACCOUNT,
                "970448", "0000000004", "", "", "", "", "", false);
            string payload = vietQr.getValueQR();

            Assert.Equal("00020101021138540010A00000072701240006970448011000000000040208QRIBFTTA53037045802VN63040833", payload);
            // The last four characters are the checksum as four uppercase hex digits, computed
            // over everything before them, including the "6304" tag and length.
            string body = payload.Substring(0, payload.Length - 4);
            Assert.Equal(vietQr.calculateCRC16(Encoding.UTF8.GetBytes(body)).ToString("X4"), payload.Substring(body.Length));
            Assert.Equal(payload, new GenerateVietQr(GenerateVietQr.STATIC_QR, GenerateVietQr.MODE_ACCOUNT,
                "970448", "0000000004", "", "HD001", "Thanh toan", "", "", true).getValueQR());
        }

        [Fact]
        public void DynamicCode_CarriesAmountAndAdditionalData()
        {
            string payload = Dynamic().getValueQR();

            // Tag 54, length 05, value 50000.
            Assert.Contains("540550000", payload);
            // Tag 62 has length 32 = 0105HD001 (9) + 0305Shop1 (9) + 0810Thanh toan (14); the
            // empty reference label adds no subfield, and 6304 follows at once.
            Assert.Contains("62320105HD0010305Shop10810Thanh toan6304", payload);
        }

        /// <summary>
        /// Empty fields are left out: with only REF01 the group is 0505REF01, length 09. A
        /// 30-character bill is cut to its first 25 characters, giving 0125 and a group length of
        /// 29.
        /// </summary>
        [Theory]
        [InlineData("", "REF01", "62090505REF016304")]
        [InlineData("HD0012345678901234567890123456", "", "62290125HD001234567890123456789016304")]
        public void DynamicCode_KeepsTagsAndLengthsOfAdditionalData(string bill, string referenceLabel, string expected)
        {
            string payload = new GenerateVietQr(GenerateVietQr.DYNAMIC_QR, GenerateVietQr.MODE_ACCOUNT, ConstBinBank.OCB,
                "0000000004", "50000", bill, "", referenceLabel, "", false).getValueQR();

            Assert.Contains(expected, payload);
        }

        [Fact]
        public void CalculateCRC16_MatchesCheckValue()
        {
            // Fixes the checksum routine to 0x29B1 for the nine ASCII digits, apart from any
            // payload.
            Assert.Equal(0x29B1, Dynamic().calculateCRC16(Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void DebugInTextBox_BreaksDownPayload()
        {
            TextBox txtBoxDebug = new TextBox { Multiline = true };

            DebugVietQrCode.debugInTextBox(ref txtBoxDebug, Dynamic().getValueQR());

            Assert.Contains("2. BinBank: 970448", txtBoxDebug.Text);
            Assert.Contains("3. BankAccount: 0000000004", txtBoxDebug.Text);
            Assert.Contains("4.1 BillNumber: HD001", txtBoxDebug.Text);

            TextBox staticDebug = new TextBox { Multiline = true };
            DebugVietQrCode.debugInTextBox(ref staticDebug, new GenerateVietQr(GenerateVietQr.STATIC_QR,
                GenerateVietQr.MODE_ACCOUNT, ConstBinBank.OCB, "1234562789", "", "", "", "", "", false).getValueQR());

            Assert.Contains("3. BankAccount: 1234562789", staticDebug.Text);
            // A static payload yields no additional data section in the breakdown.
            Assert.DoesNotContain("4. AdditionData", staticDebug.Text);
        }
    }
}
