using System;
using System.IO;
using System.Windows.Forms;

namespace ValdeVel.Common
{
    /// <summary>
    /// 日志：每次调用向程序目录下的 log.txt 追加一行（带时间）
    /// </summary>
    public class LogBasic
    {
        public static void WriteLogFile(string input)
        {
            try
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + input + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // A log that cannot be written must not stop the caller.
            }
        }
    }
}
