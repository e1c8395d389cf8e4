/*
 * Exports a DataTable to an Excel workbook through COM interop and reads or rewrites appSettings
 * entries in the executable's configuration file. It also declares delegate types that forms use
 * to call one another. The export starts its own hidden Excel instance per call and calls Quit on
 * both the success and failure paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using ValdeVel.Common;

namespace ValdeVel.Common
{
    /// <summary>
    /// excel操作类
    /// </summary>
    public static class appconfigOpt
    {
        /// <summary>
        /// 批量计算进度条显示
        /// </summary>
        public delegate int ShowPro(double t,string[] inputs);
        /// <summary>
        /// 批量显示表格到excel
        /// </summary>
        /// <param name="excelTable"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool SaveDataTableToExcel(DataTable excelTable, string filePath)
        {
            Excel.Application objApp = new Excel.Application();//创建新的excel程序
            try
            {
                objApp.Visible = false;
                Excel.Workbook objBook = objApp.Workbooks.Add(true);
                // Worksheet indexes are 1-based in Excel, so this is the first sheet of the new
                // workbook.
                Excel.Worksheet sheet = objBook.Worksheets[1] as Excel.Worksheet;
                if (excelTable.Rows.Count > 0)
                {
                    int rowCount = 0;
                    rowCount = excelTable.Rows.Count;
                    int colCount = excelTable.Columns.Count;
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < colCount; j++)
                        {
                            // Every cell is written as text from ToString, so DBNull becomes an
                            // empty cell and numbers land as strings.
                            string str = excelTable.Rows[i][j].ToString();
                            // Data starts on row 2 because row 1 gets the column names below; e.g.
                            // table row 0, column 0 goes to cell (2,1).
                            sheet.Cells[i + 2, j + 1] = str;
                        }
                    }
                }
                // Headers are written even for an empty table, which then yields a file with only
                // row 1.
                int cc = excelTable.Columns.Count;
                for (int i = 0; i < cc; i++)
                {
                    sheet.Cells[1, i + 1] = excelTable.Columns[i].ColumnName;
                }
                // With alerts off, SaveAs replaces an existing file at filePath without asking.
                objApp.DisplayAlerts = false;
                objApp.AlertBeforeOverwriting = false;
                objBook.Save();
                objApp.ActiveWorkbook.SaveAs(filePath, Type.Missing, Type.Missing,Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Quit ends the Excel process started above before the reference is dropped.
                objApp.Quit();
                objApp = null;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged to debug output and reported only as false; errors while
                // quitting Excel are ignored.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                try
                {
                    objApp.DisplayAlerts = false;
                    objApp.Quit();
                }
                catch (Exception)
                {
                }
                return false;
            }
        }

        public delegate void BarDelegate(List<string> Pname);
        public delegate void BatchCalculate();
        public delegate void ChangeALlUnit();
        public delegate void ChangeApplicationDelegate();
        public delegate void ChangeLang();
        public delegate void ChangeLangDatagridView();


        /// <summary>
        /// 计算制冷剂
        /// </summary>
        /// <param name="iCalculate"></param>
        public delegate void LoadDataDelegate(int iCalculate);
        public delegate void LoadUnitTranslationDelegate();

        public delegate void MainCallUserMainExportPDF(string flag);
        public delegate void MsgDelegate();
        public delegate void NewFormSetupBatchMenu(bool bStatus);

        public delegate void OutDelegate();

        public delegate void Print();

        public delegate string[] getDevices();
        public delegate int isInDeviceListForR290Delegate(string inProname);
        public delegate void refreshDefaultValueDelegate();
        public delegate void refreshS13Delegate();

        /// <summary>
        /// 刷新建议值的数据
        /// </summary>
        public delegate void refreshS3Delegate();



        /// <summary>
        /// 批量导出WORD
        /// </summary>
        /// <param name="excelTable"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool SaveDataTableToWord(DataTable excelTable, string filePath)
        {
            //批量导出WORD
            return true;
        }



        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public static string getAppConfig(string strKey)
        {
            // Keys are compared with ==, so the lookup is case-sensitive and an absent key returns
            // null.
            foreach (string key in System.Configuration.ConfigurationManager.AppSettings)
            {
                if (key == strKey)
                {
                    return System.Configuration.ConfigurationManager.AppSettings[strKey];
                }
            }
            return null;
        }
        //追加文件写入...
        /// <summary>
        /// 配置文件追加更新
        /// </summary>
        /// <param name="newKey"></param>
        /// <param name="newValue"></param>
        public static void UpdateAppConfig(string newKey, string newValue)
        {
            // Adds or replaces one appSettings entry in the executable's config file on disk,
            // saving only modified sections. It then refreshes appSettings so that getAppConfig in
            // this process returns the new value.
            bool isModified = false;
            // isModified only decides whether Remove is called; the new value is always added.
            foreach (string key in System.Configuration.ConfigurationManager.AppSettings)
            {
                if (key == newKey)
                {
                    isModified = true;
                }
            }

            // Open App.Config of executable
            System.Configuration.Configuration config =
                System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

            // You need to remove the old settings object before you can replace it
            if (isModified)
            {
                config.AppSettings.Settings.Remove(newKey);
            }
            // Add an Application Setting.
            config.AppSettings.Settings.Add(newKey, newValue);

            // Save the changes in App.config file.
            config.Save(System.Configuration.ConfigurationSaveMode.Modified);

            // Force a reload of a changed section.
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
