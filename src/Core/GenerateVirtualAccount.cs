/*
 * Builds a virtual account number from a device serial number and a bank name by joining fixed
 * pieces: the "TPS" prefix, a two-digit bank id, a two-digit model id and two slices of the
 * serial. The two static lookup lists map bank names and model codes to those ids. ByDeviceSN is
 * the entry point and calls the two private lookups in order, each of which throws when nothing
 * matches.
 */
using System;
using System.Collections.Generic;

namespace SupportVirtualAccountTool.Core
{
    public class GenerateVirtualAccount
    {
        private const string VA_ID_TPS = "TPS";
        private static List<Bank> lBank = new List<Bank>
        {
            new Bank("01", "ocb"),
            new Bank("02", "acb")
        };
        private static List<DeviceModel> lModel = new List<DeviceModel>
        {
            new DeviceModel("00", "5400"),
            new DeviceModel("01", "5401")
        };

        /// <summary>
        /// Example: bank "OCB" and serial "540112345678901234" give "TPS" + "01" + "01" + "1234" +
        /// "901234" = "TPS01011234901234". A serial shorter than eight characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public static string ByDeviceSN(string DeviceSN, string BankName)
        {
            string vaNumber = VA_ID_TPS;

            vaNumber += DetectBankCode(BankName);

            string model = DeviceSN.Substring(0, 4);
            vaNumber += DetectDeviceCode(model);

            string serial = DeviceSN.Substring(4, 4);
            vaNumber += serial;
            vaNumber += DeviceSN.Substring(DeviceSN.Length-6);

            Console.WriteLine("DeviceSN={0} VaNumer={1}", DeviceSN, vaNumber);

            return vaNumber;
        }
        private static string DetectDeviceCode(string model)
        {
            DeviceModel deviceModel = lModel.Find(e => e.GetCode.Equals(model, StringComparison.InvariantCultureIgnoreCase));
            if (deviceModel == null) { throw new Exception("Device is invalid"); }
            return deviceModel.GetId;
        }
        private static string DetectBankCode(string BankName)
        {
            // Matching ignores case. An unknown name makes Find return null, so reading GetId
            // throws NullReferenceException.
            return lBank.Find(e => e.GetName.Equals(BankName, StringComparison.InvariantCultureIgnoreCase)).GetId;
        }
    }

    class Bank
    {
        private string _id;
        private string _name;

        public Bank(string id, string name)
        {
            this._id = id;
            this._name = name;
        }

        public string GetId { get => _id; }
        public string GetName { get => _name; }
    }

    class DeviceModel
    {
        private string _id;
        private string _code;

        public DeviceModel(string id, string code)
        {
            this._id = id;
            this._code = code;
        }

        public string GetId { get => _id; }
        public string GetCode { get => _code; }
    }
}
