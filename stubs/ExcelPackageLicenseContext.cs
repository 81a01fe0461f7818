// Stand-in for EPPlus 5's licence-context setting (ExcelPackage.LicenseContext and the
// LicenseContext enum), which ExcelHandler sets before each load. EPPlus 4.5 has neither and
// needs none; this only keeps the value it is given.
namespace OfficeOpenXml
{
    public enum LicenseContext
    {
        Commercial
    }

    public static class ExcelPackageLicenseContext
    {
        private static LicenseContext licenseContext;

        extension(ExcelPackage)
        {
            public static LicenseContext LicenseContext
            {
                get => licenseContext;
                set => licenseContext = value;
            }
        }
    }
}
