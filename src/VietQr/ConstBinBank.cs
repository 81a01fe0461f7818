/*
 * Maps short bank names to six-digit bank identification strings and returns null for any name
 * outside the six listed cases.
 */
using System;

namespace SupportVirtualAccountTool.VietQr
{
    public class ConstBinBank
    {
        public static String VIETCOMBANK = "970436";
        public static String OCB = "970448";
        public static String EXIMBANK = "970431";
        public static String TECHCOMBANK = "970407";
        public static String AGRIBANK = "970407";
        public static String MBBANK = "970422";
        public static String ACBANK = "970416";
        public static String BIDV = "970418";
        public static String VIETINBANK = "970415";
        public static String MSB = "970426";

        /// <summary>
        /// Matching is exact and case-sensitive, so "ocb" yields null. The fields are public static
        /// and assignable, so the result is whatever they hold at call time.
        /// </summary>
        public static string GetBinBank(String bank) => bank switch
        {
            "OCB" => OCB,
            "ACB" => ACBANK,
            "MBB" => MBBANK,
            "BIDV" => BIDV,
            "MSB" => MSB,
            "VTB" => VIETINBANK,
            _ => null,
        };
    }
}
