using System;

namespace ProductValidation
{
    /// <summary>
    /// The settings that the host program and the sign-in dialogs share, and the serial check that
    /// follows a sign-in.
    /// </summary>
    public class ProductValidation
    {
        /// <summary>Set by the host program before ELROVOVerify is shown.</summary>
        public static string WHBsoftwareV = "";
        public static string WHBverifyID = "";
        public static string WHBusername = "";
        /// <summary>The licence server's host, put in place of license.vendor.example in its URL.</summary>
        public static string curDomain = "license.vendor.example";
        public static string OpenId = "";
        public static string lname = "";
        public static string lemail = "";
        public static string lpaycode = "";
        public static string lsoftware = "";
        public static string youjianname = "";
        public static string youjianemail = "";
        public static string FlagMarker = "";
        public static string softwaredetail = "";
        public static string isWBHString = "";
        public static bool youjiandenglu;
        public static bool zhifuban;
        public static bool shiyong;

        /// <summary>The caller's record of the licence; RecordStatus is set only by a check that passed.</summary>
        public class LicenseRecord
        {
            public int RecordStatus;
            public string CorrectToken;
        }

        /// <summary>
        /// Checks the serial number through ValidationCore.Access and throws its refusal; the record
        /// is marked only when the check passes.
        /// </summary>
        public void DovalidationCD(string productName, LicenseRecord record, string name, string email, string serialNumber)
        {
            string error = "";
            if (!ValidationCore.Access(name, email, serialNumber, false, ref error))
                throw new Exception(string.IsNullOrEmpty(error) ? "The serial number for " + productName + " was refused." : error);
            record.RecordStatus = record.CorrectToken.Length;
        }
    }
}
