/*
 * Reads and writes key values in Windows INI files through three kernel32 profile functions. Each
 * is exposed by a thin public wrapper that passes its arguments straight through.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace TorvaTix
{
    public static class INILibrary
    {
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize,string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt", CharSet = CharSet.Auto)]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        /// <summary>
        /// When the key is absent, the Win32 call returns nDefault.
        /// </summary>
        public static int ReadINI_Int(string lpAppName,string lpKeyName,int nDefault,string lpFileName)
        {
            return GetPrivateProfileInt(lpAppName, lpKeyName, nDefault, lpFileName);
        }

        /// <summary>
        /// bufSize sets the StringBuilder capacity, which is also passed as the size limit, so
        /// longer values come back cut short. The call's returned count is ignored and the buffer's
        /// text is returned, which is lpDefault when the key is missing.
        /// </summary>
        public static string ReadINI_String(string lpAppName,string lpKeyName,string lpDefault,int bufSize,string lpFileName)
        {
            System.Text.StringBuilder lpReturnedString = new System.Text.StringBuilder();
            lpReturnedString.Capacity = bufSize;
            
            GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, lpReturnedString.Capacity, lpFileName);
            
            return lpReturnedString.ToString();
        }

        public static void WriteINI(string lpAppName,string lpKeyName,string lpString,string lpFileName)
        {
            WritePrivateProfileString(lpAppName, lpKeyName,lpString , lpFileName);
        }

     


    }
}
