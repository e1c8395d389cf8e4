/*
 * Keeps a decoded product configuration XML in step with its encrypted copy, and builds paths
 * under the start-up folder. xmlFileDecodeTofile creates xmlfile.config from
 * ProductsConfig_EDIT.xml when the config is missing, then decrypts the config into a hidden
 * ProductsConfig.xml that other code reads. DeleteXMLFile clears that decoded copy before it is
 * rewritten, and getPicturefileName loads a bitmap or returns null. getFilePath builds every path
 * and, as a side effect, resets the working directory.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using SyneMex.Common;

namespace ValdeVel.Common
{
    public class FileOperate
    {
        /// <summary>
        /// Resets the working directory to the start-up folder and appends filename with no
        /// separator, so callers pass a name starting with a backslash: a start-up folder C:\App
        /// and "\resources\ProductsConfig.xml" give C:\App\resources\ProductsConfig.xml.
        /// </summary>
        public static string getFilePath(string filename)
        {
            string currentDir = "";
            currentDir = Application.StartupPath;
            currentDir = Application.StartupPath;
            System.IO.Directory.SetCurrentDirectory(currentDir);
            string size = System.IO.Directory.GetCurrentDirectory() + filename;
            return size;
        }
        /// <summary>
        /// Returns the start-up folder without changing the working directory, unlike getFilePath.
        /// </summary>
        public static string getCurPath()
        {
            string currentDir = "";
            currentDir = Application.StartupPath;
            return currentDir;
        }
        /// <summary>
        /// 解码并生成XML文件并向其写入内容
        /// </summary>
        public static void xmlFileDecodeTofile()
        {
            string XmlPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            string XmlPatheEdit = FileOperate.getFilePath("\\resources\\ProductsConfig_EDIT.xml");
            string ConfigPath = FileOperate.getFilePath("\\resources\\xmlfile.config"); //编码后的config串文件全路径
            try
            {
                System.IO.FileInfo fileConfig = new System.IO.FileInfo(ConfigPath);
                // Runs only while the encrypted config is absent: it builds the config from the
                // edit file if that file exists, then regenerates the decoded XML. With neither
                // file present, opening ConfigPath throws and the inner catch drops the rest of
                // this stage.
                if (!fileConfig.Exists)
                {
                    try
                    {
                        System.IO.FileInfo fileETConfig = new System.IO.FileInfo(XmlPatheEdit);
                        if (fileETConfig.Exists)
                        {
                            string strCont, strContEncry;
                            XmlDocument docConfig = new XmlDocument();
                            // A null resolver keeps the loader from fetching external DTDs or
                            // entities; each document loaded in this class sets it.
                            docConfig.XmlResolver = null;
                            docConfig.Load(XmlPatheEdit);//往新文档中加载XML文件中的内容
                            strCont = docConfig.OuterXml;
                            // OuterXml serialises the whole document into one string for EncryPW;
                            // DisEncryPW below reverses it with the same key.
                            strContEncry = Encryption.EncryPW(strCont, "CONFIG_KEY_PLACEHOLDER");
                            try
                            {
                                // FileMode.Create truncates any old file, and FileInfo.ToString
                                // returns the path it was built from, here ConfigPath.
                                System.IO.FileStream fs = new System.IO.FileStream(fileConfig.ToString(), System.IO.FileMode.Create);
                                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Unicode);//这里的编码是Unicode
                                // The writer emits a UTF-16 byte-order mark, which lets the
                                // StreamReader below detect the encoding without being told.
                                sw.WriteLine(strContEncry);
                                sw.Flush();
                                sw.Close();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        // The decoded copy is deleted first so Save writes a fresh file instead of
                        // writing over the hidden one from an earlier run.
                        DeleteXMLFile();
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(ConfigPath))
                        {
                            string contentEncry = sr.ReadToEnd();//返回的是string类型
                            string contentDEncry = Encryption.DisEncryPW(contentEncry, "CONFIG_KEY_PLACEHOLDER");//返回的是string类型
                            XmlDocument doc = new XmlDocument();    //创建XML对象
                            doc.XmlResolver = null;
                            doc.LoadXml(contentDEncry);//把数据传进XML文档对象中
                            doc.Save(XmlPath);
                            try
                            {
                                //设置属性
                                FileAttributes attr = File.GetAttributes(XmlPath);
                                // OR-ing keeps the existing attributes; if this fails the file
                                // stays visible, but its content is already saved.
                                File.SetAttributes(XmlPath, attr | FileAttributes.Hidden);
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Runs on every call. When the config already existed the first stage was skipped, so
            // a missing decoded file is rebuilt here. After the first stage has written the file,
            // this step finds it and does nothing.
            try
            {
                System.IO.FileInfo fileET = new System.IO.FileInfo(XmlPath);
                if (!fileET.Exists)
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(ConfigPath))
                    {
                        string contentEncry = sr.ReadToEnd();//返回的是string类型
                        string contentDEncry = Encryption.DisEncryPW(contentEncry, "CONFIG_KEY_PLACEHOLDER");//返回的是string类型
                        XmlDocument doc = new XmlDocument();    //创建XML对象
                        doc.XmlResolver = null;
                        doc.LoadXml(contentDEncry);//把数据传进XML文档对象中
                        doc.Save(XmlPath);
                        try
                        {
                            //设置属性
                            FileAttributes attr = File.GetAttributes(XmlPath);
                            File.SetAttributes(XmlPath, attr | FileAttributes.Hidden);
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same three files without the config-existence check: it always deletes the
        /// decoded XML, re-encrypts the edit file over the config whenever the edit file exists,
        /// then decodes. The final read is outside any try, so a missing config or undecodable
        /// content reaches the caller as an exception.
        /// </summary>
        public static void xmlFileDecodeTofile_bak20211127()
        {
            string XmlPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            string XmlPatheEdit = FileOperate.getFilePath("\\resources\\ProductsConfig_EDIT.xml");
            string ConfigPath = FileOperate.getFilePath("\\resources\\xmlfile.config"); //编码后的config串文件全路径

            DeleteXMLFile();

            try
            {
                System.IO.FileInfo fileETConfig = new System.IO.FileInfo(XmlPatheEdit);
                if (fileETConfig.Exists)
                {
                    string strCont, strContEncry;
                    XmlDocument docConfig = new XmlDocument();
                    docConfig.XmlResolver = null;
                    docConfig.Load(XmlPatheEdit);//往新文档中加载XML文件中的内容
                    strCont = docConfig.OuterXml;
                    strContEncry = Encryption.EncryPW(strCont, "CONFIG_KEY_PLACEHOLDER");
                    try
                    {
                        System.IO.FileInfo fileConfig = new System.IO.FileInfo(ConfigPath);
                        if (fileConfig.Exists)
                        {
                            //文件删除
                            fileConfig.Delete();
                        }
                        System.IO.FileStream fs = new System.IO.FileStream(fileConfig.ToString(), System.IO.FileMode.Create);
                        System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Unicode);//这里的编码是Unicode
                        sw.WriteLine(strContEncry);
                        sw.Flush();
                        sw.Close();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
            using (System.IO.StreamReader sr = new System.IO.StreamReader(ConfigPath))
            {
                string contentEncry = sr.ReadToEnd();//返回的是string类型
                string contentDEncry = Encryption.DisEncryPW(contentEncry, "CONFIG_KEY_PLACEHOLDER");//返回的是string类型
                XmlDocument doc = new XmlDocument();    //创建XML对象
                doc.XmlResolver = null;
                doc.LoadXml(contentDEncry);//把数据传进XML文档对象中
                doc.Save(XmlPath);
                try
                {
                    //设置属性
                    FileAttributes attr = File.GetAttributes(XmlPath);
                    File.SetAttributes(XmlPath, attr | FileAttributes.Hidden);
                }
                catch (Exception e)
                {
                }
            }
        }
        /// <summary>
        /// Deletes the decoded ProductsConfig.xml, not the edit file, whatever the local name
        /// suggests; any error is ignored.
        /// </summary>
        public static void DeleteXMLFile()
        {
            //文件路径
            string XmlPathEdit = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            try
            {
                System.IO.FileInfo fileConfig = new System.IO.FileInfo(XmlPathEdit);
                if (fileConfig.Exists)
                {
                    //文件删除
                    fileConfig.Delete();
                }
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Yields null when strPicture is missing or cannot be decoded as an image; otherwise the
        /// caller owns the new Bitmap built straight from the path.
        /// </summary>
        public static Bitmap getPicturefileName(string strPicture, int isBig)
        {
            string path = strPicture;
            Bitmap objBit = null;
            if (!System.IO.File.Exists(strPicture))
            {
                objBit = null;
            }
            else
            {
                try
                {
                    objBit = new Bitmap(path);
                }
                catch (Exception e) { }
            }
            return objBit;
        }
    }
}
