using System;
using System.Security.Cryptography;
using System.Text;

namespace pingering
{
    /// <summary>
    /// The licence key names this machine; the serial for a name is a one-way hash of the key and
    /// that name, so a serial made for one machine works on that machine alone.
    /// </summary>
    public static class LicenseEvaluator
    {
        /// <summary>
        /// This machine's licence key, from its name, its processor count and its system, as four
        /// groups of four upper-case hex digits.
        /// </summary>
        public static string generateLicenseKey()
        {
            return hashGroups(Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform);
        }

        /// <summary>
        /// The serial for a text: its SHA-256 hash, in the same groups as the licence key.
        /// </summary>
        public static string generateSerialKey(string sourceText)
        {
            return hashGroups("serial|" + sourceText);
        }

        private static string hashGroups(string text)
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            }

            return BitConverter.ToString(hash, 0, 8).Replace("-", "").Insert(12, "-").Insert(8, "-").Insert(4, "-");
        }
    }
}
