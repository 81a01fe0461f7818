/*
 * Builds an EMVCo merchant-presented QR payload in the VietQR layout, entirely inside the
 * constructor, and exposes it through getValueQR. Every field is a tag-length-value triple made by
 * LengthStr_Str. Fields are joined in a fixed order: 00, 01, 38, 53, 54, 58, 62, then the CRC tag
 * 63 with length 04. Tags 54 and 62 are built only for dynamic codes. The CRC-16 from
 * calculateCRC16 is computed over the whole string including "6304", and its four uppercase hex
 * digits close the payload that DebugVietQrCode parses.
 */
using System;
using System.Text;

namespace SupportVirtualAccountTool.VietQr
{
    public class GenerateVietQr
    {
        /* CRC calculation constant */
        private const int INITIAL_VALUE = 0xffff;
        /// <summary>
        /// With the 0xFFFF start value and the MSB-first processing in calculateCRC16, these give
        /// CRC-16/CCITT-FALSE, the checksum EMVCo QR payloads carry in tag 63.
        /// </summary>
        private const int POLYNOMIAL = 0x1021;
        /// <summary>
        /// Goes uncapped into sub-field 00 of tag 38, giving "0010A000000727".
        /// </summary>
        private const string NAPAS_VALUE = "A000000727";

        /* String VietQR */
        private string valueQR;

        /* Country constants. */
        private const string COUNTRY_JAPAN = "JP";
        private const string COUNTRY_KOREA = "KR";
        private const string COUNTRY_MALAYSIA = "MY";
        private const string COUNTRY_CHINA = "RC";
        private const string COUNTRY_INDONESIA = "RI";
        private const string COUNTRY_PHILIPPINES = "RP";
        private const string COUNTRY_SINGAPORE = "SG";
        private const string COUNTRY_THAILAND = "TH";
        private const string COUNTRY_VIETNAM = "VN";

        /* Currency constants. */
        private const string CURRENCY_JAPAN = "392";
        private const string CURRENCY_KOREA = "410";
        private const string CURRENCY_MALAYSIA = "458";
        private const string CURRENCY_CHINA = "156";
        private const string CURRENCY_INDONESIA = "360";
        private const string CURRENCY_PHILIPPINES = "608";
        private const string CURRENCY_SINGAPORE = "702";
        private const string CURRENCY_THAILAND = "764";
        private const string CURRENCY_VIETNAM = "704";

        /* ID SENT TO IN VIETQR */

        private const string PAYLOAD_FORMAT_INDICATOR = "00";
        private const string POINT_OF_INITIATION_METHOD = "01";
        private const string MERCHANT_ACCOUNT_INFORMATION = "38";
        private const string MERCHANT_CATEGORY_CODE = "52";
        private const string TRANSACTION_CURRENCY = "53";
        private const string TRANSACTION_AMOUNT = "54";
        private const string TIP_OR_CONVENIENCE_INDICATOR = "55";
        private const string VALUE_OF_CONVENIENCE_FEE_FIXED = "56";
        private const string VALUE_OF_CONVENIENCE_FEE = "57";
        private const string COUNTRY_CODE = "58";
        private const string MERCHANT_NAME = "59";
        private const string MERCHANT_CITY = "60";
        private const string POSTAL_CODE = "61";
        private const string ADDITIONAL_DATA_FIELD_TEMPLATE = "62";
        private const string CRC = "63";

        /* Lengths of the various fields. Tag is always 2 and length is 2 bytes. */
        private const int MAX_LENGTH_PAYLOAD_FORMAT_INDICATOR = 2;
        private const int MAX_LENGTH_POINT_OF_INITIATION_METHOD = 2;
        private const int MAX_LENGTH_MERCHANT_ACCOUNT_INFORMATION = 99;
        private const int MAX_LENGTH_MERCHANT_CATEGORY_CODE = 4;
        private const int MAX_LENGTH_TRANSACTION_CURRENCY = 3;
        private const int MAX_LENGTH_TRANSACTION_AMOUNT = 13;
        private const int MAX_LENGTH_TIP_OR_CONVENIENCE_INDICATOR = 2;
        private const int MAX_LENGTH_VALUE_OF_CONVENIENCE_FEE_FIXED = 13;
        private const int MAX_LENGTH_VALUE_OF_CONVENIENCE_FEE = 5;
        private const int MAX_LENGTH_COUNTRY_CODE = 2;
        private const int MAX_LENGTH_MERCHANT_NAME = 25;
        private const int MAX_LENGTH_MERCHANT_CITY = 15;
        private const int MAX_LENGTH_POSTAL_CODE = 10;
        private const int MAX_LENGTH_RFU_FOR_EMVCO = 99;
        private const int MAX_LENGTH_CRC = 4;
        private const int MAX_LENGTH_ADDITIONAL_DATA_FIELD_TEMPLATE = 99;
        private const int MAX_LENGTH_MERCHANT_INFORMATION_LANGUAGE_TEMPLATE = 99;

        /* EMVCo Merchant Account Information */
        public static string MODE_CARD = "0208QRIBFTTC";
        public static string MODE_ACCOUNT = "0208QRIBFTTA";

        /* EMVCo QR Code Mode */
        public static string STATIC_QR = "11";
        public static string DYNAMIC_QR = "12";

        private const string BILL_NUMBER = "01";
        private const string MOBILE_NUMBER = "02";
        private const string STORE_LABEL = "03";
        private const string LOYALTY_NUMBER = "04";
        private const string REFERENCE_LABEL = "05";
        private const string CUSTOMER_LABEL = "06";
        private const string TERMINAL_LABEL = "07";
        private const string PURPOSE_OF_TRANSACTION = "08";
        private const string ADDITIONAL_CONSUMER_DATA_REQ = "09";

        private const int MAX_LENGTH_BILL_NUMBER = 25;
        private const int MAX_LENGTH_MOBILE_NUMBER = 25;
        private const int MAX_LENGTH_STORE_LABEL = 25;
        private const int MAX_LENGTH_LOYALTY_NUMBER = 25;
        private const int MAX_LENGTH_REFERENCE_LABEL = 25;
        private const int MAX_LENGTH_CUSTOMER_LABEL = 25;
        private const int MAX_LENGTH_TERMINAL_LABEL = 25;
        private const int MAX_LENGTH_PURPOSE_OF_TRANSACTION = 25;
        private const int MAX_LENGTH_ADDITIONAL_CONSUMER_DATA_REQ = 3;

        /// <summary>
        /// These are the sub-field ids inside tag 38: GUID is 00 at the first level and NHTV is 01.
        /// Inside NHTV, the bank id is 00 and the customer id is 01.
        /// </summary>
        private const string GUID = "00";
        private const string NHTV = "01";
        private const string NHTV_BNB_ID = "00";
        private const string NHTV_MERCHANT_ID = "01";

        private const int MAX_LENGTH_GUID = 10;
        private const int MAX_LENGTH_NHTV = 32;
        private const int MAX_LENGTH_NHTV_BNB_ID = 6;
        private const int MAX_LENGTH_NHTV_MERCHANT_ID = 19;
        /// <summary>
        /// Example for tag 38 with BinBank "970436" and CustomerId "0123456789": the bank part is
        /// "0006970436" and the account part is "01100123456789". Together these 24 characters
        /// become "0124" plus both parts, 28 characters in all. Adding "0010A000000727" (14
        /// characters) and the 12-character mode string makes 54 characters of content, so the
        /// field starts "3854". A null mode, BinBank or CustomerId throws NullReferenceException
        /// inside LengthStr_Str.
        /// </summary>
        public GenerateVietQr(String ModeQRStaticOrDynamic,
                              String ModeBankAccountOrCard,
                              String BinBank,
                              String CustomerId,
                              String Amount,
                              String Bill,
                              String Purpose_of_Transaction,
                              String referenceLabel,
                              String storeLabel,
                              bool isDebug)
        {

            /* Build Id_00 */
            String Id00 = PAYLOAD_FORMAT_INDICATOR + LengthStr_Str("01", MAX_LENGTH_PAYLOAD_FORMAT_INDICATOR);
            /* Build Id_01 */
            String Id01 = POINT_OF_INITIATION_METHOD + LengthStr_Str(ModeQRStaticOrDynamic, -1);
            /* Build Id Merchant Account Info Id */
            String IdMerchantAccountInfo = MERCHANT_ACCOUNT_INFORMATION;
            /* Build Id_00 Merchant Account Info Id */
            String MerchantAccount_Id00 = GUID + LengthStr_Str(NAPAS_VALUE, -1);
            /* MerchantAccount_01 */
            String MerchantAccount_Id01_bankNumber = NHTV_BNB_ID + LengthStr_Str(BinBank, MAX_LENGTH_NHTV_BNB_ID);
            String MerchantAccount_Id01_accountNumber = NHTV_MERCHANT_ID + LengthStr_Str(CustomerId, MAX_LENGTH_NHTV_MERCHANT_ID);
            String MerchantAccount_Id01 = NHTV + LengthStr_Str(MerchantAccount_Id01_bankNumber + MerchantAccount_Id01_accountNumber, MAX_LENGTH_NHTV);
            /* Set Full Merchant Account Info */
            IdMerchantAccountInfo += LengthStr_Str(MerchantAccount_Id00 + MerchantAccount_Id01 + ModeBankAccountOrCard, MAX_LENGTH_MERCHANT_ACCOUNT_INFORMATION);
            /* Build Currency */
            String Id_53_TransactionCurrency = TRANSACTION_CURRENCY + LengthStr_Str(CURRENCY_VIETNAM, MAX_LENGTH_TRANSACTION_CURRENCY);
            /* Build Mount */
            String Id_54_amount = "";
            if (ModeQRStaticOrDynamic == DYNAMIC_QR)
            {
                // The amount goes in as the caller's text, unformatted and cut to 13 characters.
                // For a static code, Id_54_amount stays empty and adds nothing to the payload.
                Id_54_amount = TRANSACTION_AMOUNT + LengthStr_Str(Amount, MAX_LENGTH_TRANSACTION_AMOUNT);
            }
            /* Build Country */
            String Id_58_country = COUNTRY_CODE + LengthStr_Str(COUNTRY_VIETNAM, MAX_LENGTH_COUNTRY_CODE);
            /* Build adding purpose_of_transaction_info */
            String Id_62_additionalDataFieldTemplate = "";
            String purpose_of_transaction_id_08 = "";
            String bill_number_id_01 = "";
            String merchantLable_id_03 = "";
            String full_sessionId_id_05 = "";

            if (ModeQRStaticOrDynamic == DYNAMIC_QR)
            {

                // Sub-fields are built in ascending id order 01, 03, 05, 08. A null or empty input
                // leaves its piece empty, so an omitted sub-field disappears from the
                // concatenation.
                if (!isNullOrEmpty(Bill))
                {
                    bill_number_id_01 = BILL_NUMBER + LengthStr_Str(Bill, MAX_LENGTH_BILL_NUMBER);
                }
                if (!isNullOrEmpty(storeLabel))
                {
                    merchantLable_id_03 = STORE_LABEL + LengthStr_Str(storeLabel, MAX_LENGTH_STORE_LABEL);
                }
                if (!isNullOrEmpty(referenceLabel))
                {
                    full_sessionId_id_05 = REFERENCE_LABEL + LengthStr_Str(referenceLabel, MAX_LENGTH_REFERENCE_LABEL);
                }
                if (!isNullOrEmpty(Purpose_of_Transaction))
                {
                    purpose_of_transaction_id_08 = PURPOSE_OF_TRANSACTION + LengthStr_Str(Purpose_of_Transaction, MAX_LENGTH_PURPOSE_OF_TRANSACTION);
                }
                String dataAdd = bill_number_id_01 + merchantLable_id_03 + full_sessionId_id_05 + purpose_of_transaction_id_08;
                // Tag 62 is built when any of its sub-fields is.
                if (!isNullOrEmpty(dataAdd))
                {
                    Id_62_additionalDataFieldTemplate = ADDITIONAL_DATA_FIELD_TEMPLATE + LengthStr_Str(dataAdd, MAX_LENGTH_ADDITIONAL_DATA_FIELD_TEMPLATE);
                }
            }
            /* Build string to call checkSum */
            String QR_Code_New = "";
            QR_Code_New = QR_Code_New + Id00;
            QR_Code_New = QR_Code_New + Id01;
            QR_Code_New = QR_Code_New + IdMerchantAccountInfo;
            QR_Code_New = QR_Code_New + Id_53_TransactionCurrency;
            QR_Code_New = QR_Code_New + Id_54_amount;
            QR_Code_New = QR_Code_New + Id_58_country;
            // Tag 62 is appended only when it was built, as in the debug output below.
            if (!isNullOrEmpty(Id_62_additionalDataFieldTemplate))
            {
                QR_Code_New = QR_Code_New + Id_62_additionalDataFieldTemplate;
            }
            // Tag 63 and its length are appended before the checksum because the CRC must cover
            // them too; only the four value digits come after.
            QR_Code_New = QR_Code_New + CRC + string.Format("{0:D2}", MAX_LENGTH_CRC);
            /* Debug if user want */
            if (isDebug)
            {
                /* IDSENDTOVIETQRCODE */
                Console.WriteLine("=========================");
                Console.WriteLine("1: " + Id00);
                Console.WriteLine("2: " + Id01);
                // Substring(0, 4) prints just the tag and length of a container field, whose parts
                // follow on their own lines.
                Console.WriteLine("3: " + IdMerchantAccountInfo.Substring(0, 4));
                Console.WriteLine("3.1: " + MerchantAccount_Id00);
                Console.WriteLine("3.2: " + MerchantAccount_Id01.Substring(0, 4));
                Console.WriteLine("3.2.1: " + MerchantAccount_Id01_bankNumber);
                Console.WriteLine("3.2.2: " + MerchantAccount_Id01_accountNumber);
                Console.WriteLine("3.3: " + ModeBankAccountOrCard);
                Console.WriteLine("4: " + Id_53_TransactionCurrency);
                Console.WriteLine("5: " + Id_54_amount);
                Console.WriteLine("6: " + Id_58_country);
                if (!isNullOrEmpty(Id_62_additionalDataFieldTemplate))
                {
                    Console.WriteLine("7: " + Id_62_additionalDataFieldTemplate.Substring(0, 4));
                    if (!isNullOrEmpty(Bill))
                    {
                        Console.WriteLine("7.1: " + bill_number_id_01);
                    }
                    if (!isNullOrEmpty(storeLabel))
                    {
                        Console.WriteLine("7.2: " + merchantLable_id_03);
                    }
                    if (!isNullOrEmpty(referenceLabel))
                    {
                        Console.WriteLine("7.3: " + full_sessionId_id_05);
                    }
                    if (!isNullOrEmpty(Purpose_of_Transaction))
                    {
                        Console.WriteLine("7.4: " + purpose_of_transaction_id_08);
                    }
                }
                // The CRC line is numbered 8 when tag 62 was printed as 7, and 7 otherwise.
                Console.WriteLine((!isNullOrEmpty(Id_62_additionalDataFieldTemplate) ? "8" : "7") + ": " + CRC + string.Format("{0:D2}", MAX_LENGTH_CRC));

                Console.WriteLine("=========================");
                Console.WriteLine(QR_Code_New);
                Console.WriteLine("=========================");
            }
            /* Re Update checkSum */
            var bytes = System.Text.Encoding.UTF8.GetBytes(QR_Code_New);
            int checkSum = calculateCRC16(bytes);
            // x4 zero-pads to four hex digits, so 0x0A1F becomes "0a1f" and then "0A1F". The
            // payload is stored only after this step.
            string _stringCheckSum = string.Format("{0:x4}", checkSum).ToUpper();
            QR_Code_New = QR_Code_New + _stringCheckSum;
            valueQR = QR_Code_New;
            Console.WriteLine("=============VietQr============\n{0}\n=========================", valueQR);
        }
        /// <summary>
        /// Prefixes text with its length as two digits, cutting text longer than max; a negative max
        /// means no cap. Example: ("970436", 6) gives "06970436". Uncapped lengths over 99 give
        /// three digits.
        /// </summary>
        public String LengthStr_Str(String text, int max)
        {
            if (max < 0)
            {
                max = text.Length;
            }
            // Example of a cut: ("ABCDEFG", 4) gives "04ABCD".
            int size = (text.Length > max) ? max : text.Length;

            return $"{size:D2}{text.Substring(0, size)}";
        }

        /// <summary>
        /// Processes each byte from its top bit down. The incoming bit is compared with bit 15 of
        /// the register, the register shifts left, and the polynomial is XORed in when the two bits
        /// differ. For the ASCII text "123456789" this yields 0x29B1.
        /// </summary>
        public int calculateCRC16(byte[] bytes)
        {
            int crc = INITIAL_VALUE;
            foreach (byte b in bytes)
            {
                for (int i = 0; i < 8; i++)
                {
                    bool bit = ((b >> (7 - i) & 1) == 1);
                    bool c15 = ((crc >> 15 & 1) == 1);
                    crc <<= 1;
                    if (c15 ^ bit) crc ^= POLYNOMIAL;
                }
            }
            // crc is an int, so shifts leave bits above bit 15. Only bit 15 is ever read, so those
            // higher bits never affect the result, and one mask at the end keeps the low 16.
            crc &= INITIAL_VALUE;
            return crc;
        }

        /// <summary>
        /// Returns the payload fixed by the constructor; valueQR is assigned only there.
        /// </summary>
        public String getValueQR()
        {
            return valueQR;
        }
        /// <summary>
        /// Same test as string.IsNullOrEmpty, so an absent optional input produces no field.
        /// </summary>
        private bool isNullOrEmpty(String value)
        {
            if (value == null || value.Length == 0) return true;
            else return false;
        }
    }
}
