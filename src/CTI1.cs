namespace ctiencrypt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// One way encryption: the code is a SHA-256 digest of the text, the keys and the hardware
    /// IDs, written out in the chosen characters. It cannot be turned back into the text.
    /// </summary>
    public static class CTI1
    {
        public enum OutputCharFormat
        {
            All,
            TextOnly,
            NumberOnly,
            SymbolOnly,
            TextSymbol,
            NumberSymbol,
            UpperCaseText,
            UpperCaseTextNumber,
            LowerCaseText,
            LowerCaseTextNumber,
            TextNumber
        }

        private const string Upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string Lower = "abcdefghijklmnopqrstuvwxyz";
        private const string Number = "0123456789";
        private const string Symbol = "!@#$%^&*()_+=[]{}<>?~";
        // The characters the form's type-safe label lists as easily mistaken for each other.
        private const string NotTypeSafe = "Il1i0Oo";

        public static string CpuID = "";
        public static string HddID = "";
        public static string Separator = "-";
        public static bool EnableTypeSafe = false;
        public static OutputCharFormat OutputFormat = OutputCharFormat.All;

        /// <summary>
        /// Returns one block for each entry of blockSizes, each that many characters long, joined
        /// by Separator. Every input is length-prefixed before hashing, so moving characters from
        /// one input to the next changes the code too.
        /// </summary>
        public static string Encrypt(string text, List<string> keys, int[] blockSizes)
        {
            StringBuilder seed = new StringBuilder();
            foreach (string part in new[] { text }.Concat(keys).Concat(new[] { CpuID, HddID }))
            {
                seed.Append(part.Length).Append(':').Append(part);
            }
            string chars = new string(CharacterSet().Where(c => !EnableTypeSafe || NotTypeSafe.IndexOf(c) < 0).ToArray());

            // The digest of the seed and a counter is taken as many times as needed. Bytes at or
            // above the last whole multiple of the set's size are skipped, so no character is
            // favoured.
            StringBuilder code = new StringBuilder();
            int limit = 256 - (256 % chars.Length);
            int length = blockSizes.Sum();
            using (SHA256 sha = SHA256.Create())
            {
                for (int counter = 0; code.Length < length; counter++)
                {
                    byte[] digest = sha.ComputeHash(Encoding.UTF8.GetBytes(counter + "|" + seed));
                    foreach (byte b in digest.Where(b => b < limit))
                    {
                        code.Append(chars[b % chars.Length]);
                    }
                }
            }

            List<string> blocks = new List<string>();
            int start = 0;
            foreach (int size in blockSizes)
            {
                blocks.Add(code.ToString(start, size));
                start += size;
            }
            return string.Join(Separator, blocks);
        }

        private static string CharacterSet()
        {
            switch (OutputFormat)
            {
                case OutputCharFormat.TextOnly:
                    return Upper + Lower;
                case OutputCharFormat.NumberOnly:
                    return Number;
                case OutputCharFormat.SymbolOnly:
                    return Symbol;
                case OutputCharFormat.TextSymbol:
                    return Upper + Lower + Symbol;
                case OutputCharFormat.NumberSymbol:
                    return Number + Symbol;
                case OutputCharFormat.UpperCaseText:
                    return Upper;
                case OutputCharFormat.UpperCaseTextNumber:
                    return Upper + Number;
                case OutputCharFormat.LowerCaseText:
                    return Lower;
                case OutputCharFormat.LowerCaseTextNumber:
                    return Lower + Number;
                case OutputCharFormat.TextNumber:
                    return Upper + Lower + Number;
                default:
                    return Upper + Lower + Number + Symbol;
            }
        }

        public static string FindProcessorId()
        {
            return FindFirst("SELECT ProcessorId FROM Win32_Processor", "ProcessorId");
        }

        public static string FindHardDiskId()
        {
            return FindFirst("SELECT SerialNumber FROM Win32_DiskDrive", "SerialNumber");
        }

        /// <summary>
        /// Returns the first value of the property that WMI has, or "" where it has none.
        /// </summary>
        private static string FindFirst(string query, string property)
        {
            foreach (ManagementObject mo in new ManagementObjectSearcher(query).Get())
            {
                if (mo[property] != null)
                {
                    return mo[property].ToString();
                }
            }
            return "";
        }
    }
}
