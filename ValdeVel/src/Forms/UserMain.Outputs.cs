/*
 * Exports the rows of strShowContent, each read as four columns, as a temporary text file, an
 * Excel sheet, a Word document in %TEMP%, or a PDF converted from that document. Each export
 * invokes printDelegate first while strShowContent is still null. The PDF handler runs the Word
 * handler and then WordConvertTOPDF on the same %TEMP% file, so both must use the Results.doc
 * name. UserMain_Load wires the shared delegates to the Load* methods and runs LoadAll, which
 * chooses what to reload from the project name and the selected tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using System.Reflection;
using DevComponents.DotNetBar;
using SyneMex;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Microsoft.Office.Interop.Excel;
using ValdeVel.Common;

namespace ValdeVel.Forms
{
    public partial class UserMain : UserControl
    {
        int imgindex = -1;
        System.Drawing.Point zeroPoin = new System.Drawing.Point(0, 0);
        Dictionary<int, Bitmap> dicImgs = new Dictionary<int, Bitmap>();
        public UserMain()
        {
            InitializeComponent();
            
            // Bringing the batch button to the front and placing it at a fixed pixel position
            // keeps it above any control laid out over the same area.
            this.btnBatchComp.BringToFront();
            this.btnBatchComp.Location = new System.Drawing.Point(790, 10);

            this.tabflow1.Visible = false;//暂时未考虑，隐藏
            this.tabtenderText1.Visible = false;//暂时未考虑，隐藏
        }



        /// <summary>
        /// Looks up a public property of obj whose name equals the trimmed name, with a
        /// case-sensitive match, and returns its value as text. If no property matches, or the
        /// match holds null, the name itself comes back unchanged. For example, " Width " against
        /// an object whose Width is 5 returns "5".
        /// </summary>
        private string getValueForName(Object obj, string name)
        {
            string res = name;

            Type t = obj.GetType();

            PropertyInfo[] pi = t.GetProperties();

            foreach (PropertyInfo pReal in pi)
            {
                // The getter of every property is called before its name is compared, so each
                // property up to the match is read, and a getter that throws ends the lookup with
                // that exception.
                Object currentObj = pReal.GetValue(obj, null);

                if (name.Trim() == pReal.Name)
                {
                    if (currentObj == null)
                    {
                        res = name;
                    }
                    else
                    {
                        res = currentObj.ToString();
                    }

                    return res;
                }
            }
            return res;
        }


        /// <summary>
        /// Maps a few special words and then expands placeholder tokens. null becomes "", the word
        /// "null" becomes a single space and "return" becomes a newline. Any other text is kept and
        /// goes on to token replacement.
        /// </summary>
        private String replacePara(String strReplacedString)
        {
            String res = strReplacedString;

            switch (res)
            {
                case null: res = ""; break;
                case "null": res = " "; break;
                case "return": res = "\n"; break;
                default: break;
            }

            // Replace swaps every occurrence of a token, so "[sysyear]-[sysyear]" becomes two
            // copies of the four-digit year. [softver] is replaced by a fixed literal.
            if (res.IndexOf("[softver]") >= 0)
            {
                res = res.Replace("[softver]", "V3.0.3");
            }

            if (res.IndexOf("[sysyear]") >= 0)
            {
                res = res.Replace("[sysyear]", DateTime.Now.ToString("yyyy"));
            }

            if (res.IndexOf("[sysdate]") >= 0)
            {
                // The date uses a 24-hour clock, so 3 pm shows as 15.
                res = res.Replace("[sysdate]", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }


            return res;
        }

        private void btnShowTxt_Click(object sender, EventArgs e)
        {
            // printDelegate is invoked only when there is no content yet. The loop below reads
            // strShowContent directly, so it must be set by the time the delegate returns.
            if (strShowContent == null)
            {
                printDelegate();
            }

            String strTxt = "";
            //out put all row values to Result String
            for (int iIndex = 0; iIndex < strShowContent.GetLength(0); iIndex++)
            {
                // Columns 0 to 3 of each row are joined with no separator and the row ends with
                // CRLF, so a row {"A","B","C","D"} becomes "ABCD\r\n".
                strTxt += strShowContent[iIndex, 0];
                strTxt += strShowContent[iIndex, 1] + strShowContent[iIndex, 2] + strShowContent[iIndex, 3] + "\r\n";
            }

            string strFile = "c:\\Results.tmp";
            try
            {
                //open File Stream for writting
                FileStream fln = new FileStream(strFile, FileMode.Create);
                // The whole text is encoded as UTF-8 bytes and written at once. The file is
                // created fresh each time, so FileMode.Create truncates any earlier results.
                Byte[] bytFln = (new UTF8Encoding()).GetBytes(strTxt);
                fln.Write(bytFln, 0, bytFln.Length);
                fln.Flush();
                fln.Close();

                // Process.Start on the file path opens it with whatever program the system
                // associates with the .tmp extension. Any exception from writing or opening is
                // caught and ignored, so the user sees no message.
                System.Diagnostics.Process.Start(strFile);
            }
            catch (System.Exception exp)
            {
            }
        }


        private void btnShowExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (strShowContent == null)
                {
                    printDelegate();
                }
                //new excel App
                Microsoft.Office.Interop.Excel.Application app = (Microsoft.Office.Interop.Excel.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // Excel is made visible and left running, so the user can work with the filled
                // workbook after this handler returns.
                app.Visible = true;

                //new workbook and sheet
                Workbook wBook = app.Workbooks.Add(true);
                Microsoft.Office.Interop.Excel.Worksheet wSheet = (Microsoft.Office.Interop.Excel.Worksheet)wBook.ActiveSheet;

                //set sheet name
                wSheet.Name = "data";

                Range rangeBegin = (Microsoft.Office.Interop.Excel.Range)wSheet.Cells[1, 1];
                // The target block runs from A1 to column D of the last row. With 10 rows it is
                // A1:D10, which matches four columns per row of strShowContent.
                Range rangeEnd = (Microsoft.Office.Interop.Excel.Range)wSheet.get_Range("D" + strShowContent.GetLength(0).ToString(), System.Type.Missing);
                Range range = wSheet.get_Range(rangeBegin, rangeEnd);

                // Assigning the 2D array to Value2 writes every cell of the block in one call.
                range.Value2 = strShowContent;

                //set column width
                wSheet.Cells[1, 1].Columns.ColumnWidth = 60;

                //shutdown alertBeforeOverwriting
                app.DisplayAlerts = false;
                // Alerts are turned off only after the data is in place, and they stay off for the
                // rest of this Excel session.
                app.AlertBeforeOverwriting = false;
            }
            catch (System.Exception ex)
            {
            }
        }



        /// <summary>
        /// Builds the same row text as the text export, puts it in a new hidden Word document and
        /// saves it as Results.doc in the TEMP folder. The document is then closed and Word quits.
        /// Only when the sender is the btnShowWord button is the saved file opened for the user.
        /// </summary>
        public void btnShowWord_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Word.Application app = null;
            try
            {
                if (strShowContent == null)
                {
                    printDelegate();
                }

                //new word App
                app = (Microsoft.Office.Interop.Word.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));

                //new document
                Microsoft.Office.Interop.Word.Document wBook = app.Documents.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                object missing = System.Reflection.Missing.Value;

                string tempPath = Environment.GetEnvironmentVariable("TEMP");
                DirectoryInfo theFolder = new DirectoryInfo(tempPath);
                // This path is the file that btnShowPDF_Click later converts, so the two handlers
                // must use the same name.
                String resFilePath = theFolder.FullName + "/Results.doc";

                app.Visible = false;
                //out put all row values to the word
                String strTxt = "";
                // The null check skips the loop if printDelegate left strShowContent unset, which
                // gives an empty document.
                if (strShowContent != null)
                {
                    for (int iIndex = 0; iIndex < strShowContent.GetLength(0); iIndex++)
                    {
                        strTxt += strShowContent[iIndex, 0];
                        strTxt += strShowContent[iIndex, 1] + strShowContent[iIndex, 2] + strShowContent[iIndex, 3] + "\r\n";
                    }
                }

                // The font is set on the last paragraph's range, which is where the text is then
                // placed.
                wBook.Paragraphs.Last.Range.Font.Name = "宋体";
                wBook.Paragraphs.Last.Range.Font.Size = 9;
                wBook.Paragraphs.Last.Range.Font.Bold = 0;

                wBook.Paragraphs.Last.Range.Text = strTxt;


                object fn = resFilePath;

                // SaveAs overwrites the fixed TEMP path on each run, so only the latest export is
                // kept there.
                wBook.SaveAs(ref fn, ref missing, ref missing, ref missing, ref missing, ref missing,
                                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                        //close app's open sheet windows
                wBook.Close(ref missing, ref missing, ref missing); 
                //close app
                app.Quit(ref missing, ref missing, ref missing);

                //release Com App
                wBook = null;
                app = null;


                // btnShowPDF_Click passes its own sender through, so when this handler runs for
                // the PDF export the name check fails. The .doc is then only saved, not opened.
                if ((sender as SimpleButton).Name == "btnShowWord")
                {
                    try
                    {
                        // If no program can open the file, the catch offers a folder picker and
                        // copies the document there instead. File.Copy without an overwrite flag
                        // throws when Results.doc already exists in that folder.
                        System.Diagnostics.Process.Start(resFilePath);
                    }
                    catch
                    {
                        FolderBrowserDialog f = new FolderBrowserDialog();
                        f.Description = "另存为...";
                        DialogResult r = f.ShowDialog(this); //this 表明 Dialog 继承this窗口的风格

                        if (r == DialogResult.OK)
                        {
                            string path = f.SelectedPath;
                            System.IO.File.Copy(resFilePath, path + "/Results.doc");
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the steps above ends here, where QuitWord receives the current
                // app reference.
                QuitWord(app);
            }
        }

        /// <summary>
        /// Creates the Word file through the Word handler, converts it to Results.pdf in the same
        /// TEMP folder, then opens the PDF or offers to copy it like the Word export does.
        /// </summary>
        public void btnShowPDF_Click(object sender, EventArgs e)
        {
           
            //生成doc
            btnShowWord_Click(sender, e);

            //word转pdf
            string tempPath = Environment.GetEnvironmentVariable("TEMP");
            DirectoryInfo theFolder = new DirectoryInfo(tempPath);
            string resFilePathdoc = theFolder.FullName + "/Results.doc";
            string resFilePath = theFolder.FullName + "/Results.pdf";
            // Empty means the PDF was written; otherwise there is nothing to open or copy.
            if (WordConvertTOPDF(resFilePathdoc, resFilePath) != string.Empty)
            {
                return;
            }
            
            //导出pdf或另存
            try
            {
                // The PDF is opened with the system's associated viewer. If that throws, the same
                // folder picker and copy steps as the Word export follow.
                System.Diagnostics.Process.Start(resFilePath);
            }
            catch
            {
                FolderBrowserDialog f = new FolderBrowserDialog();
                f.Description = "另存为...";
                DialogResult r = f.ShowDialog(this); //this 表明 Dialog 继承this窗口的风格

                if (r == DialogResult.OK)
                {
                    string path = f.SelectedPath;
                    System.IO.File.Copy(resFilePath, path + "/Results.pdf");
                }
            }
        }

        //word转pdf
        public static string WordConvertTOPDF(string path, string saveFielPath)
        {

            object missing = System.Reflection.Missing.Value;

            string ans = "false";
            //文件路径，只读，忽略所有的错误，不处理对话框，文档视图，属性 
            object filePath = path;
            object readOnly = true;
            object visible = true;
            object confirmConversions = false;
            object openAndRepair = false;

            try
            {
                //创建一个使用Microsoft Word的类的实例
                Microsoft.Office.Interop.Word.Application appWord = (Microsoft.Office.Interop.Word.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));

                //定义一个word文档，为空
                Microsoft.Office.Interop.Word.Document doc = null;

                //打开文件
                doc = appWord.Documents.Open(ref filePath, ref confirmConversions, ref readOnly,
                     ref missing, ref missing, ref missing, ref missing, ref missing,
                     ref missing, ref missing, ref missing, ref visible,
                     ref openAndRepair, ref missing, ref missing, ref missing);

                //判断用户是否在浏览视图
                if (doc.ActiveWindow.ActivePane.View.Type != Microsoft.Office.Interop.Word.WdViewType.wdPrintView)
                {
                    if (doc.ActiveWindow.View.SplitSpecial == Microsoft.Office.Interop.Word.WdSpecialPane.wdPaneNone)
                    {
                        doc.ActiveWindow.ActivePane.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                    }
                    else
                    {
                        doc.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                    }
                }


                // The page count sets the end of the export range, so pages 1 to count cover the
                // whole document.
                int count = doc.ComputeStatistics(Microsoft.Office.Interop.Word.WdStatistic.wdStatisticPages, ref missing);

                try
                {
                    object oMissing = System.Reflection.Missing.Value;

                    // The call is made without opening the PDF afterwards and without document
                    // properties. It keeps IRM, creates no bookmarks, adds structure tags, bitmaps
                    // missing fonts and does not force ISO 19005-1 output.
                    doc.ExportAsFixedFormat(saveFielPath,
                                        Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF,
                                        false,
                                               Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,
                                        Microsoft.Office.Interop.Word.WdExportRange.wdExportFromTo, 1, count,
                                        Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent,
                                        false, true,
                                        Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                                        true, true, false, ref oMissing);
                    ans = string.Empty;
                }
                catch (System.Exception ex)
                {
                    ans = ex.ToString();
                }
                finally
                {
                    if (doc != null)
                    {
                        // The document is closed without saving, so the read-only source file is
                        // left untouched by the view change.
                        object saveOption = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                        doc.Close(ref saveOption, ref missing, ref missing);
                        doc = null;
                    }
                    if (appWord != null)
                    {
                        appWord.Quit(ref missing, ref missing, ref missing);
                        appWord = null;
                    }
                    // Collecting twice, with finalizers run in between, lets the COM wrappers
                    // dropped above be released so the Word process can exit.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                }
            }
            catch (System.Exception ex)
            {
                ans = ex.ToString();
            }

            return ans;
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "文件（*.xls）|*.xls|文件（*.xslx）|*.xslx|文件（*.csv）|*.csv";
            s.FilterIndex = 1;
            s.RestoreDirectory = true;
            if (s.ShowDialog() == DialogResult.OK)
            {
                string name = s.FileName.ToString();
            }
        }

        private void tabControlPanel7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hooks the shared delegates to this control's loaders and runs an initial full load.
        /// ChangeLangDelegate is assigned with = before its chain is built, which replaces any
        /// earlier chain. The other delegates use +=, which adds to whatever is already attached.
        /// </summary>
        private void UserMain_Load(object sender, EventArgs e)
        {
            //selected device type by next page refresh 
            ItemOutDelegate = (LoadOutZB);
            // The language-change chain runs its loaders in this order: LoadOutZB, LoadSupply,
            // LoadInterface, LoadTech, then LoadFile.
            ChangeLangDelegate = LoadOutZB;
            ChangeLangDelegate += LoadSupply;
            ChangeLangDelegate += LoadInterface;
            ChangeLangDelegate += LoadTech;
            ChangeLangDelegate += LoadFile;
            ChangeLangDatagridViewDelegate += LoadDataGridView;
            ChangeApplicationView += LoadApplication;
            BatchCalculateData = BatchCalculateMain;

            LoadData = LoadAll;
            printDelegate += ChangeLanguageForrtbShowText;

            // The initial load uses mode 0, which treats the project as new and disables the batch
            // button.
            LoadAll(0);

            MainCallExportPDF += exportPDF;

            // iBatchFlag is reset after the first load, so LoadDataGridView does not replay a
            // button click until the flag is set to 1 again.
            iBatchFlag = 0;
        }

        /// <summary>
        /// When batch mode is on (iBatchFlag is 1), the last device comparison is redone by calling
        /// the matching button handler directly with null event arguments. An iClickButton of 0
        /// means the same-device view; any other value means the other-device view.
        /// </summary>
        private void LoadDataGridView()
        {
            if (iBatchFlag == 1)
            {
                if (iClickButton == 0)
                {
                    btnSameDevice_Click(btnSameDevice, null);
                }
                else
                {
                    btnOtherDevice_Click(btnOtherDevice, null);
                }
            }

         
        }

        /// <summary>
        /// Does nothing while MainFrameDranora.Proname is null or empty. Otherwise it sets iSame
        /// from iCalculate and reloads every panel. Mode 0 starts a fresh project and mode 1 starts
        /// a batch calculation, and both record the project name.
        /// </summary>
        private void LoadAll(int iCalculate)
        {
            if (!string.IsNullOrEmpty(MainFrameDranora.Proname))
            {

                //iCalculate=1 batch calculate
                if (iCalculate == 0)
                {
                    iSame = 0;
                    strPronameOld = MainFrameDranora.Proname;
                    btnBatchComp.Enabled = false;
                }
                else if (iCalculate == 1)
                {
                    iSame = 1;
                    strPronameOld = MainFrameDranora.Proname;
                    btnBatchComp.Enabled = true;
                }
                else
                {
                    // For any other mode, iSame is 1 only if the project name is still the one
                    // recorded by the last mode 0 or 1 call. For example, LoadAll(2) right after
                    // LoadAll(0) on the same project gives iSame 1.
                    if (strPronameOld == MainFrameDranora.Proname)
                    {
                        iSame = 1;
                    }
                    else
                    {
                        iSame = 0;
                    }
                }

                LoadOutZB();

                LoadTech();
                LoadApplication();
                LoadSupply();
                LoadFile();


                // Only the selected tab's images or interface are loaded. Tab 3 loads the second
                // image set, tab 5 clears both image sets and loads the interface, tab 6 clears
                // the interface and loads the first image set, and any other tab clears all three.
                switch (menuTypeTab.SelectedTabIndex)
                {
                    case 3:
                        LoadImg2();
                        break;
                    case 5:
                        clearImg();
                        clearImg2();
                        LoadInterface();
                        break;
                    case 6:
                        clearInterface();
                        LoadImg();
                        break;
                    default:
                        clearInterface();
                        clearImg();
                        clearImg2();
                        break;
                }
            }
        }
    }
}
