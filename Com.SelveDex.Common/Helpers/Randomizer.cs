using System;
using System.Security.Cryptography;

namespace Com.SelveDex.Common.Helpers
{
    public static class Randomizer
    {
        public static string CreateRandomPassword(int passwordLength)
        {
            string _allowedChars = "abcdefghjkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            char[] chars = new char[passwordLength];
            using (var rng = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < passwordLength; i++)
                {
                    rng.GetBytes(buffer);
                    uint value = BitConverter.ToUInt32(buffer, 0);
                    // Each character takes index value % 55; for example 1000 % 55 = 10 gives 'm'.
                    // A length of zero returns an empty string.
                    chars[i] = _allowedChars[(int)(value % (uint)_allowedChars.Length)];
                }
            }

            return new string(chars);
        }
    }
}
