/*
 * Checks a server for a newer build of the application, downloads it into a temp folder under the
 * program directory, starts the downloaded installer and then ends the named application process.
 * AutoUpdateMianLoad drives the whole sequence: it confirms that AutoUpdaterServer.xml exists at
 * GlobalConst.URL, clears the temp folder, downloads the XML and reads its version. It compares
 * that version with GlobalConst.Version_Num and, when the remote one is higher, downloads every
 * file from GlobalConst.getFilelist. Progress is reported throughout by writing Splash.Status and
 * Splash.PROGRESSBARVALUE. The static fields MAINEXEFILE and remoteDBVersion are shared state, set
 * as side effects of the loaders and of GetTheLastUpdateVersion. Almost every failure is swallowed
 * and simply ends the update early.
 */
using System;
using System.Xml;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using ValdeVel.Common;
namespace ValdeVel.Common
{
    /// <summary>
    /// 软件更新类，用于服务器判断是否有网上更新
    /// </summary>
    public class softAutoUpdate
    {
        /// <summary>
        /// Holds "0.1" until GetTheLastUpdateVersion reads a DBVersion element, which then
        /// overwrites it with that element's Num attribute.
        /// </summary>
        public static string remoteDBVersion = "0.1";
        /// <summary>
        /// Name of the installer to launch from the temp folder. Both loaders set it from
        /// GlobalConst.UpdateFileName, and GetDownFileList overwrites it with any entry marked
        /// isMain="1".
        /// </summary>
        private static string MAINEXEFILE;

        [DllImport("User32.dll", EntryPoint = "SetParent")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);


        /// <summary>
        /// 开始运行
        /// </summary>
        public static void AutoUpdateMianLoad()
        {
            // Short pause in milliseconds placed between status updates.
            int iSleep = 50;
            MAINEXEFILE = "";
            string strHomePath = FileOperate.getCurPath();
            //服务器上的xml文件名
            string strFileName = "AutoUpdaterServer.xml";
            // Every download lands in the temp subfolder of the program directory, and the server
            // XML is kept there under its own name.
            string strlocalPath = strHomePath + "/temp/";
            string localXmlFile = strlocalPath + strFileName;
            string url = "";
            


            try
            {
                url = GlobalConst.URL;
                MAINEXEFILE = GlobalConst.UpdateFileName;


                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "判断远程服务器xml文件是否存在...";
                Splash.PROGRESSBARVALUE = 5;
                // A request that fails or throws is treated as "server unreachable", and the
                // update stops before anything local is touched.
                if (URLFileExists(url + "/" + strFileName))
                {
                    //清理整个临时目录
                    DeleteDir(strlocalPath);
                    // DeleteDir removes files but leaves the folder, and on first run it fails
                    // quietly because the folder does not exist yet; this check creates the folder
                    // in that case.
                    if (!Directory.Exists(strlocalPath))
                    {
                        Directory.CreateDirectory(strlocalPath);
                    }
                    // downloadServerFile swallows errors. If the XML did not arrive,
                    // GetTheLastUpdateVersion returns "", float.Parse throws, and no update
                    // follows.
                    downloadServerFile(url + "/" + strFileName, localXmlFile);
                }
                else
                {
                    System.Threading.Thread.Sleep(iSleep);
                    Splash.Status = "远程服务器无法访问...";
                    System.Threading.Thread.Sleep(iSleep);
                    return;
                }

                #region 对比版本号
                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "判断版本号是否有最新版本...";
                Splash.PROGRESSBARVALUE = 10;

                string remoteVersion = GetTheLastUpdateVersion(localXmlFile);
                LogBasic.WriteLogFile("远程服务器版本：" + remoteVersion);

                string curVersion = GlobalConst.Version_Num;
                LogBasic.WriteLogFile("本地版本：" + curVersion);

                // Stays 0 if either version string fails to parse, so a malformed or empty version
                // never triggers a download.
                int bUpdateMain = 0;
                try
                {
                    // Versions are compared as invariant-culture floats. For example, local "1.2"
                    // and remote "1.3" give 1.2 < 1.3, so bUpdateMain becomes 1, while equal
                    // strings give >= and no update.
                    float fcurVersion = float.Parse(curVersion, CultureInfo.InvariantCulture);
                    float fremoteVersion = float.Parse(remoteVersion, CultureInfo.InvariantCulture);

                    if (fcurVersion >= fremoteVersion)
                    {
                        //无需更新；
                        bUpdateMain = 0;
                    }
                    else
                    {
                        //需要更新；
                        bUpdateMain = 1;
                    }
                   
                }
                catch (Exception ex)
                {

                }
                #endregion
               

                if (bUpdateMain == 1)
                {

                    System.Threading.Thread.Sleep(iSleep);
                    Splash.Status = "下载最新版本的安装包...";
                    Splash.PROGRESSBARVALUE = 10;


                    // Returns 0 only when GlobalConst.getFilelist gives no files. Errors on
                    // individual files are swallowed inside DownloadFile, so 1 does not mean every
                    // file arrived.
                    int idownloadFiles = downloadFiles(url, MAINEXEFILE, strHomePath + "/temp/");
                    if (idownloadFiles == 0)
                    {
                       return;
                    }
                    // With no installer name there is nothing to launch, even though files were
                    // downloaded.
                    if (MAINEXEFILE == "")
                    {
                        return;
                    }



                    System.Threading.Thread.Sleep(iSleep);
                    Splash.Status = "启动安装程序...";
                    // The installer is started only if it exists on disk after the downloads. The
                    // process named by GlobalConst.AppNameName is then killed after a one-second
                    // pause, giving the installer time to start first.
                    if (System.IO.File.Exists(strHomePath + "/temp/" + MAINEXEFILE))
                    {
                        StartProcess((strHomePath + "/temp/" + MAINEXEFILE), strHomePath + "/temp/", "", System.Diagnostics.ProcessWindowStyle.Normal);
                        System.Threading.Thread.Sleep(iSleep);
                        Splash.Status = "关闭当前程序...";
                        System.Threading.Thread.Sleep(1000);

                        string strProessNamePriveza = GlobalConst.AppNameName;
                        if (strProessNamePriveza != "")
                        {
                            // Skipped when the configured name is empty; only the first process
                            // whose name matches is killed.
                            killProcess(strProessNamePriveza);
                        }

                    }
                    else
                    {
                        return;
                    }

                   

                }

            }
            catch (Exception ex)
            {
            }
        }







        /// <summary>
        /// 开始运行
        /// </summary>
        public static void AutoUpdateMianLoad_old()
        {
            int iSleep = 50;
            MAINEXEFILE = "";
            string strHomePath = FileOperate.getCurPath();
            //服务器上的xml文件名
            string strFileName = "AutoUpdaterServer.xml";
            string strlocalPath = strHomePath + "/temp/";
            string localXmlFile = strlocalPath + strFileName;
            string url = "";

            try
            {
                url = GlobalConst.URL;
                MAINEXEFILE = GlobalConst.UpdateFileName;


                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "判断远程服务器xml文件是否存在...";
                Splash.PROGRESSBARVALUE = 5;
                if (URLFileExists(url + "/" + strFileName))
                {
                    //清理整个临时目录
                    DeleteDir(strlocalPath);
                    if (!Directory.Exists(strlocalPath))
                    {
                        Directory.CreateDirectory(strlocalPath);
                    }
                    downloadServerFile(url + "/" + strFileName, localXmlFile);
                }
                else
                {
                    System.Threading.Thread.Sleep(iSleep);
                    Splash.Status = "远程服务器无法访问...";
                    System.Threading.Thread.Sleep(iSleep);
                    return;
                }

                #region 对比版本号
                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "判断版本号是否有最新版本...";
                Splash.PROGRESSBARVALUE = 10;
                
                string remoteVersion =  GetTheLastUpdateVersion(localXmlFile);
                string curVersion = GlobalConst.Version_Num;
                

                float fcurVersion;
                float fremoteVersion;
                try
                {
                    fcurVersion = float.Parse(curVersion, CultureInfo.InvariantCulture);
                    fremoteVersion = float.Parse(remoteVersion, CultureInfo.InvariantCulture);

                    // Example: local "2.0" and remote "2.0" give 2.0 >= 2.0, so the method returns
                    // without downloading anything.
                    if (fcurVersion >= fremoteVersion)
                    {
                        //无需更新；
                        return;
                    }
                }
                catch (Exception ex)
                {
                    return;
                }
                #endregion
               

               
                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "下载最新版本的安装包...";
                Splash.PROGRESSBARVALUE = 10;


                // The second argument is not read inside downloadFiles, so the file list still
                // comes from GlobalConst.getFilelist.
                int idownloadFiles = downloadFiles(url, "", strHomePath + "/temp/");
                if (idownloadFiles == 0)
                {
                    return;
                }
                if (MAINEXEFILE == "")
                {
                    return;
                }

                

                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "启动安装程序...";
                if (System.IO.File.Exists(strHomePath + "/temp/" + MAINEXEFILE))
                {
                    StartProcess((strHomePath + "/temp/" + MAINEXEFILE),strHomePath + "/temp/","",System.Diagnostics.ProcessWindowStyle.Normal);


                    
                }
                else
                {
                    return;
                }

                System.Threading.Thread.Sleep(iSleep);
                Splash.Status = "关闭当前程序...";
                System.Threading.Thread.Sleep(1000);

                string strProessNamePriveza = GlobalConst.AppNameName;
                if (strProessNamePriveza!="")
                {
                    killProcess(strProessNamePriveza);
                }

               

            }
            catch (Exception ex)
            {
            }
        }

      
        /// <summary>
        /// 下载服务器上的文件
        /// </summary>
        /// <param name="serverFile">服务器中文件地址</param>
        /// <param name="localFile">本机中文件地址</param>
        private static void downloadServerFile(string serverFile, string localFile)
        {


            // WebClient.DownloadFile writes the whole response to localFile. Any failure is
            // swallowed, so the only sign of it is a missing or stale file, which later steps must
            // detect themselves.
            WebClient client = new WebClient();
            try
            {
                client.DownloadFile(serverFile, localFile);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 从服务器上下载要更新的文件到本地
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="localXmlFile"></param>
        /// <param name="tempPath"></param>
        /// <returns></returns>
        private static int downloadFiles(string URL, string localXmlFile, string tempPath)
        {
            Splash.Status = "下载更新文件...";
            Splash.PROGRESSBARVALUE = 0;

            // The list of names comes from GlobalConst.getFilelist, not from the downloaded XML;
            // null or empty stops the update with return 0.
            System.Collections.ArrayList list = GlobalConst.getFilelist();
            if (list == null || list.Count == 0)
            {
                Splash.Status = "未获取下载文件...";
                return 0;
            }
            string[] FileList = new string[list.Count];
            list.CopyTo(FileList, 0);

            Splash.PROGRESSBARVALUE = 10;


            string filename = "";
            // Each non-empty name is fetched from URL/name and saved under the same name in
            // tempPath; empty entries are skipped without a status change.
            for (int i = 0; i < FileList.Count(); i++)
            {
                filename = FileList[i];
                if (filename != "")
                { 
                    DownloadFile(URL + "/" + filename, tempPath + "/" + filename);
                    } 
            }

            
            // Forced to 100 after the loop, whatever percentage the last DownloadFile call
            // reported.
            Splash.PROGRESSBARVALUE = 100;
            return 1;
        }

        /// <summary>
        /// 判断文件是否存在URL中
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool URLFileExists(string url)
        {
            // Any response at all counts as "exists"; a WebException, such as the one raised for
            // an HTTP error status, makes the result false.
            bool result = false;
            WebResponse response = null;

            try
            {
                var req = WebRequest.Create(url);
                response = req.GetResponse();
                result = response != null;
            }
            catch (Exception ex)
            {
                result = false;
            }
            finally
            {
                // The response is closed in finally so the underlying connection is released
                // whether the check succeeded or threw.
                if (response != null)
                {
                    response.Close();
                }
            }
            return result;
        }



        /// <summary>
        /// 强行删除文件夹
        /// </summary>
        /// <param name="Path"></param>
        public static void DeleteDir(string Path)
        {

            // Deletes every file under Path at any depth but never deletes a directory, so the
            // folder tree stays in place. Any exception, including the one raised when Path does
            // not exist, stops the rest of that call and is only written to the console.
            try
            {
                //去掉文件夹和子文件的只读属性
                //去掉文件夹的只读属性
                System.IO.DirectoryInfo fileInfo = new DirectoryInfo(Path);
                fileInfo.Attributes = FileAttributes.Normal & FileAttributes.Directory;
                //去掉文件的只读属性
                System.IO.File.SetAttributes(Path, System.IO.FileAttributes.Normal);
                //判断文件夹是否还存在
                if (Directory.Exists(Path))
                {
                    // A subfolder entry fails File.Exists and recurses; an exception inside the
                    // recursion is caught there, so the outer loop continues with the next entry.
                    foreach (string f in Directory.GetFileSystemEntries(Path))
                    {
                        if (File.Exists(f))
                        {
                            //如果有子文件删除文件
                            File.Delete(f);
                            Console.WriteLine(f);
                        }
                        else
                        {
                            //循环递归删除子文件夹 
                            DeleteDir(f);
                        }
                    }

                    Console.WriteLine(Path);
                }
            }
            catch (Exception e)
            {

                Console.WriteLine(e.Message.ToString());
            }
        }




        /// <summary>
        /// 从本地xml文件中读取到要下载的文件列表
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns></returns>
        private static System.Collections.ArrayList GetDownFileList(string xmlFile)
        {
            // Returns null when the file is missing, which differs from an empty list when the
            // file has no UpdateFile elements.
            System.Collections.ArrayList arrList = new System.Collections.ArrayList();
            string openfile = xmlFile;
            if (!System.IO.File.Exists(openfile))
            {
                return null;
            }
            string tmp = "";
            System.IO.FileStream fs = new System.IO.FileStream(openfile, System.IO.FileMode.Open);
            XmlTextReader xreader = new XmlTextReader(fs);
            // With the resolver set to null, the reader resolves no external resources referenced
            // by the XML.
            xreader.XmlResolver = null;
            while (xreader.Read())
            {
                if (xreader.Name == "URLAddres")
                {
                    tmp = xreader.GetAttribute("URL");
                }

                // Each UpdateFile element adds its FileName attribute to the list. An element with
                // isMain="1" also becomes MAINEXEFILE, so when several are marked the last one
                // read wins.
                if (xreader.Name == "UpdateFile")
                {
                    tmp = xreader.GetAttribute("FileName");
                    arrList.Add(tmp);

                    try
                    {
                        if (xreader.GetAttribute("isMain") == "1")
                        {
                            MAINEXEFILE = tmp;
                        }
                    }
                    catch (Exception ex)
                    { 
                    }


                }
                
            }
            xreader.Close();
            fs.Close();
            return arrList;

        }

        /// <summary>
        /// 从本地xml文件中读取AppName
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns></returns>
        private static string GetAppName(string xmlFile)
        {
            // Returns "" both when the file is missing and when no AppName element exists; only
            // the first AppName element is read, because of the break.
            string AppName = "";
            string openfile = xmlFile;

            if (!System.IO.File.Exists(openfile))
            {
                return AppName;
            }

            System.IO.FileStream fs = new System.IO.FileStream(openfile, System.IO.FileMode.Open);
            XmlTextReader xreader = new XmlTextReader(fs);
            xreader.XmlResolver = null;

            while (xreader.Read())
            {
                if (xreader.Name == "AppName")
                {
                    AppName = xreader.GetAttribute("Name");
                    break;
                }
            }
            xreader.Close();
            fs.Close();
            return AppName;

        }

        /// <summary>
        /// 文件更新后启动应用程序
        /// </summary>
        /// <param name="file"></param>
        /// <param name="args"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        public static bool StartProcess(string file, string workdirectory, string args, ProcessWindowStyle style)
        {
            try
            {
                // UseShellExecute is true, so the file is opened through the Windows shell in
                // workdirectory with the given window style.
                System.Diagnostics.Process ExeProcess = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(file, args);
                info.WindowStyle = style;
                info.WorkingDirectory = workdirectory;
                ExeProcess.StartInfo = info;
                ExeProcess.StartInfo.UseShellExecute = true;


                
                ExeProcess.Start();

                // true only means Start did not throw; failures show a message box and return
                // false.
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("启动应用程序时出错！原因：" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 杀進程
        /// </summary>
        /// <param name="strProcessName"></param>
        private static void killProcess(string strProcessName)
        {
            // Names are compared after trimming and lower-casing both sides. Process.ProcessName
            // carries no ".exe" extension, so strProcessName must be given without one.
            Process[] ps = Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ps)
            {
                string processName = strProcessName;
                if (processName.ToLower().Trim() == p.ProcessName.ToLower().Trim())
                {
                    // Only the first matching process is acted on; the method returns right after
                    // killing it.
                    for (int i = 0; i < p.Threads.Count; i++)
                    {
                        p.Threads[i].Dispose();
                    }
                    p.Kill();
                    return;
                }
            }
        }

        /// <summary>
        /// 从指定的URL下载文件
        /// </summary>
        /// <param name="URL">服务器文件所在的地址</param>
        /// <param name="filename">DUI文件保存地址</param>
        public static void DownloadFile(string URL, string filename)
        { float percent = 0; try
            {
                // Streams the response into filename, which is created or overwritten, in
                // 1024-byte chunks. ContentLength serves as the total for the progress figures.
                System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(URL);
                System.Net.HttpWebResponse myrp = (System.Net.HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                System.IO.Stream st = myrp.GetResponseStream(); System.IO.Stream so = new System.IO.FileStream(filename, System.IO.FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0) { totalDownloadedByte = osize + totalDownloadedByte;
                    // Application.DoEvents is called once per chunk, so the UI thread keeps
                    // processing messages during a long download.
                    System.Windows.Forms.Application.DoEvents();
                    so.Write(by, 0, osize);
                    // The percentage counts bytes already written against the total. Example: a
                    // 4096-byte file at 1024 bytes written shows 25, and the integer cast puts 25
                    // into PROGRESSBARVALUE.
                    osize = st.Read(by, 0, by.Length); percent = (float)totalDownloadedByte / (float)totalBytes * 100; Splash.Status = "下载进度" + percent.ToString() + "%（" + totalDownloadedByte + "/" + totalBytes + ")";
                    Splash.PROGRESSBARVALUE = ((int)percent);
                } so.Close();
                // Any failure ends the download quietly, and a partly written file may remain at
                // filename.
                st.Close();
            }
            catch (System.Exception ex) { }
        }

        /// <summary>
        /// Returns null when the file is missing, but "" when the file exists without a URLAddres
        /// element; otherwise it returns the first URLAddres URL attribute.
        /// </summary>
        private static string GetURL(string xmlFile)
        {
            string openfile = xmlFile;
            if (!System.IO.File.Exists(openfile))
            {
                return null;
            }
            string URL = "";
            System.IO.FileStream fs = new System.IO.FileStream(openfile, System.IO.FileMode.Open);
            XmlTextReader xreader = new XmlTextReader(fs);
            xreader.XmlResolver = null;
            while (xreader.Read())
            {
                if (xreader.Name == "URLAddres")
                {
                    URL = xreader.GetAttribute("URL");
                    break;
                }
            }
            xreader.Close();
            fs.Close();
            return URL;
        }

       

        /// <summary>
        /// Scans the whole XML, so the last Version element's Num wins. Any DBVersion element is
        /// written to the static remoteDBVersion as a side effect, and "" is returned when the file
        /// is missing.
        /// </summary>
        private static string GetTheLastUpdateVersion(string xmlFile)
        {
            string Ver = "";
            string openfile = xmlFile;
            if (!System.IO.File.Exists(openfile))
            {
                return Ver;
            }

            System.IO.FileStream fs = new System.IO.FileStream(openfile, System.IO.FileMode.Open);
            XmlTextReader xreader = new XmlTextReader(fs);
            xreader.XmlResolver = null;
            while (xreader.Read())
            {
                if (xreader.Name == "Version")
                {
                    Ver = xreader.GetAttribute("Num");
                }
                if (xreader.Name == "DBVersion")
                {
                    remoteDBVersion = xreader.GetAttribute("Num");
                }
            }
            xreader.Close();
            fs.Close();
            return Ver;
        }

    }
}
