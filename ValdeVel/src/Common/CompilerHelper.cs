/*
 * Compiles one C# source file into a library with the compiler path returned by
 * FileOperate.getFilePath, writing the result over the given DLL path. When compilation fails, it
 * shows the compiler's messages in a message box.
 */
using System.Windows.Forms;
using System.Diagnostics;

namespace ValdeVel.Common
{
    /// <summary>
    /// 重新生成dll
    /// </summary>
    public static class CompilerHelper
    {
        /// <summary>
        /// 编译并替换掉DLL重的内容
        /// </summary>
        /// <param name="csFilePath">c#文件</param>
        /// <param name="dllFilePath">需要替换掉的dll文件地址</param>
        public static void CompileAndReplaceDll(string csFilePath, string dllFilePath)
        {
            string strcsc = FileOperate.getFilePath("\\csc ");

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = strcsc;
            // /target:library builds a DLL, and /out makes the compiler write to dllFilePath,
            // replacing any file already there; both paths are quoted so that spaces in them
            // survive.
            psi.Arguments = string.Format("/target:library /out:\"{0}\" \"{1}\"", dllFilePath, csFilePath);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.CreateNoWindow = true;
            using (Process process = Process.Start(psi))
            {
                System.Text.StringBuilder error = new System.Text.StringBuilder();
                // Standard error is collected by this handler while standard output is read to the
                // end on this thread, so neither redirected pipe can fill up and stall the
                // compiler.
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) error.AppendLine(e.Data); };
                process.BeginErrorReadLine();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    MessageBox.Show(output + error.ToString());
                }
            }
        }



    }


}
