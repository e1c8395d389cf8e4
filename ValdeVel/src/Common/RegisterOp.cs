using System;
using System.IO;
using Microsoft.Win32;

namespace ValdeVel.Common
{
    /// <summary>
    /// 注册信息: the registration file, and the last-run time kept in a hidden file and in the
    /// registry (HKEY_CURRENT_USER\GlobalConst.REGEDIT_PATH).
    /// </summary>
    public class RegisterOp
    {
        private static string HideFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PrivezaV2", "lastrun.dat");

        /// <summary>
        /// 上次运行时间(yyyyMMddHHmmss) from the hidden file, "-1" when there is none.
        /// </summary>
        public static string GetHideFile()
        {
            if (!File.Exists(HideFilePath))
            {
                return "-1";
            }
            return File.ReadAllText(HideFilePath).Trim();
        }

        public static void WriteHideFile(string value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(HideFilePath));
            // Windows refuses to overwrite a hidden file, so it is made normal first.
            if (File.Exists(HideFilePath))
            {
                File.SetAttributes(HideFilePath, FileAttributes.Normal);
            }
            File.WriteAllText(HideFilePath, value);
            File.SetAttributes(HideFilePath, FileAttributes.Hidden);
        }

        /// <summary>
        /// Value key under REGEDIT_PATH (plus section, when given), or def when it is not set.
        /// </summary>
        public static string getSetting(string section, string key, string def)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(GlobalConst.REGEDIT_PATH + section))
            {
                object value = rk == null ? null : rk.GetValue(key);
                return value == null ? def : value.ToString();
            }
        }

        public static void WriteSetting(string section, string key, string value)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(GlobalConst.REGEDIT_PATH + section))
            {
                rk.SetValue(key, value);
            }
        }

        /// <summary>
        /// 注册码文本("yyyyMMdd-yyyyMMdd") of the registration file, "-1" when it is missing.
        /// </summary>
        public static string GetRegFile(string path)
        {
            if (!File.Exists(path))
            {
                return "-1";
            }
            return File.ReadAllText(path).Trim();
        }
    }
}
