/*
 * Reads string values from an INI file through the Win32 GetPrivateProfileString call. Callers set
 * IniPath and Section first and then call Reader once per key. Both settings are static, so a
 * change affects every later read in the process.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace SyneMex.Common
{
    /// <summary>
    /// INIファイルを読む
    /// </summary>
    public static class IniFileReader
    {
        /// <summary>区切り</summary>
        private static string section;
        /// <summary>INIファイルパス</summary>
        private static string iniPath;

        //==============================================================================
        /// <summary>
        /// INIファイルパスプロパティ
        /// </summary>
        public static string IniPath
        {
            get { return iniPath; }
            set { iniPath = value; }
        }
        /// <summary>
        /// セクションのプロパティ
        /// </summary>
        public static string Section
        {
            get { return section; }
            set { section = value; }
        }
        //==============================================================================
        
        #region WinApi用
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section,
                                         string key,
                                         string def,
                                         StringBuilder retVal,
                                         int size,
                                         string filePath);
        #endregion

        /// <summary>
        /// INIファイルから読込
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">値</param>
        /// <returns>StringBuilder化したデータ</returns>
        public static string Reader(string key, string defaultValue)
        {
            // The capacity matches the size passed to the call. The size counts characters, so
            // longer values come back truncated.
            StringBuilder stringBuilder = new StringBuilder(500);

            try
            {
                // The returned character count is unused. When the section or key is missing, the
                // API copies defaultValue into the buffer instead.
                int returnKey = GetPrivateProfileString(Section, key, defaultValue,
                                                        stringBuilder, 500, IniPath);

                // Each key and its resulting value are echoed to the console.
                Console.WriteLine(key + "=" + stringBuilder.ToString());
            }
            catch (Exception ie)
            {
                Console.Out.WriteLine("IniFileReader.Reader:" + ie.ToString());
            }

            // If the call threw, nothing was written to the buffer, so an empty string is
            // returned.
            return stringBuilder.ToString();
        }
    }
}
