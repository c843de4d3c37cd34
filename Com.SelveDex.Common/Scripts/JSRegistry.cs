/*
 * Reads typed values from the Windows registry through the static Registry.GetValue. Each reader
 * returns the caller's default when the key is absent, and throws ApplicationException naming the
 * value when the stored type differs. The three readers differ only in the expected type: string,
 * int or long.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Win32;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;


namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Class provides methods and properties to acces the windows registry.
    /// </summary>
    public sealed class JSRegistry
    {
        public JSRegistry()
        {
        }

        public string GetValueSZ(string path, string valueName, string defaultValue)
        {
            // Registry.GetValue returns null when the key itself is missing, and returns the boxed
            // default when the key exists but the value name does not, so that default passes the
            // type check below.
            object ret = Registry.GetValue(path, valueName, defaultValue);

            if (ret == null)
            {
                return defaultValue;
            }

            if (ret is string)
            {
                return (string) ret;
            }

            throw new ApplicationException(string.Format(ResourceStrings.GetResourceText221(), valueName));
        }//method

        public int GetValueDWORD(string path, string valueName, int defaultValue)
        {
            object ret = Registry.GetValue(path, valueName, defaultValue);

            if (ret == null)
            {
                return defaultValue;
            }

            // A REG_DWORD value arrives boxed as int, while a REG_QWORD value arrives as long and
            // so fails this check.
            if (ret is int)
            {
                return (int) ret;
            }

            throw new ApplicationException(string.Format(ResourceStrings.GetResourceText222(), valueName));
        }//method

        public long GetValueQWORD(string path, string valueName, long defaultValue)
        {
            object ret = Registry.GetValue(path, valueName, defaultValue);

            if (ret == null)
            {
                return defaultValue;
            }

            if (ret is long)
            {
                return (long) ret;
            }

            throw new ApplicationException(string.Format(ResourceStrings.GetResourceText223(), valueName));
        }//method
    }
}
