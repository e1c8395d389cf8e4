/*
 * Copies product data from an XML configuration file into MySQL tables, and builds and edits a
 * password-protected SQLite database holding a tree of nodes with sub-records, index records and
 * cart rows. The XML importers share the static xmlReader, so xmlReaderInit must run before any of
 * them. Each importer empties its target table, reads (ptype, ename) pairs from srm_device, looks
 * up the matching XML attributes and issues one INSERT per attribute or parsed value. Product
 * types beginning with SS5 all read the same XML section, SS5Crew. The SQLite methods build SQL
 * text with EscapeSql and run it through SQLiteHelper, turning most failures into null, false, a
 * message box or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SyneMex.Common;

namespace ValdeVel.Common
{
	/// <summary>
	/// Holds no per-call state; the only shared state is the three static fields at the bottom,
	/// which every importer reads.
	/// </summary>
	public static class DBHelper
	{
		/// <summary>
		/// Runs a fixed import sequence: build the XML reader, probe MySQL, then import technical
		/// data. The reader must exist before the import step, because
		/// xmlToMySqlForProductTechnicalData reads DBHelper.xmlReader on every row.
		/// </summary>
		public static void xmlToMySqlALL()
		{
			DBHelper.xmlReaderInit();
			// Set to 0 before the connection probe so that both the probe and the import below run
			// with this setting.
			MySqlHelper.iDBFROM = 0;
			DBHelper.mysqldbInit();
			// Only the technical-data import runs in this sequence; the other xmlToMySql methods
			// are separate entry points and are not called here.
			DBHelper.xmlToMySqlForProductTechnicalData();
		}

		/// <summary>
		/// Replaces any earlier reader with a new one loaded from fileAllPath, so calling it again
		/// reloads the XML. A failure in construction or xfInit is passed on to the caller
		/// unchanged.
		/// </summary>
		public static void xmlReaderInit()
		{
			try
			{
				DBHelper.xmlReader = new xmlFileReader();
				DBHelper.xmlReader.xfInit(DBHelper.fileAllPath);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Checks the SQLite database at startup: first that the file exists, then that a
		/// connection opens. Each failure shows a bilingual warning, and the process exits only
		/// when the user presses OK.
		/// </summary>
		public static void sqlitedbInit()
		{
			// Called before both checks, so the connection test on the next lines uses the
			// configured file and password.
			SQLiteHelper.GetConnectionString(GlobalConst.SQLITE_DB_FILE, GlobalConst.SQLITE_DB_PWORD);
			// The && short-circuits: the dialog appears only when the file is missing. Pressing
			// Cancel skips Environment.Exit and goes on to the connection test, which will then
			// run against a missing file.
			if (!System.IO.File.Exists(GlobalConst.SQLITE_DB_FILE) && MessageBox.Show("数据库文件不存在,程序将退出。\nThe database file does not exist, the program will exit.", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				Environment.Exit(0);
			}
			// A return value of 0 from testConnectionOpen is treated as failure; any other value
			// passes silently.
			if (SQLiteHelper.testConnectionOpen() == 0 && MessageBox.Show("数据库无法连接,程序将退出。\nThe database cannot be connected, the program will exit.", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				Environment.Exit(0);
			}
		}

		/// <summary>
		/// Tests MySQL reachability by running a full select on srm_device and discarding the
		/// result. Any exception from the helper is treated as a failed connection.
		/// </summary>
		public static void mysqldbInit()
		{
			string sql = "select * from srm_device";
			try
			{
				MySqlHelper.ExecuteDataTable(sql);
			}
			catch (Exception ex)
			{
				// The exception text is appended to the warning. Pressing Cancel returns normally,
				// so callers such as xmlToMySqlALL carry on with the import anyway.
				if (MessageBox.Show("mysql数据库无法连接,程序将退出。\nThe database mysql cannot be connected, the program will exit.\n 【Alarm】:" + ex.Message, "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				{
					Environment.Exit(0);
				}
			}
		}

		/// <summary>
		/// Rebuilds srm_product_params from every attribute of each device's XML Product node. Any
		/// value containing commas also gets a row in srm_product_fittingparams, split into at most
		/// twelve P columns. The first exception ends the whole import; rows inserted before it
		/// stay in place.
		/// </summary>
		public static void xmlToMySqlForProductConfig()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string text = string.Empty;
			string ename = string.Empty;
			string value = string.Empty;
			string sKey = string.Empty;
			string[] array = null;
			int num = 0;
			string sql = "";
			try
			{
				// A failed delete is ignored so the import still runs, in which case new rows are
				// added to whatever the table already holds.
				sql = "delete from srm_product_params";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			sql = "select ptype,ename from srm_device";
			string text2 = "";
			try
			{
				DataTable dataTable = MySqlHelper.ExecuteDataTable(sql);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					text = dataTable.Rows[i]["ptype"].ToString();
					ename = dataTable.Rows[i]["ename"].ToString();
					text2 = text;
					// ptype must be at least three characters long, or Substring throws and the
					// outer catch ends the import. Only the XML lookup path uses SS5Crew; the rows
					// inserted below keep the original ptype in text.
					if (text.Substring(0, 3) == "SS5")
					{
						text2 = "SS5Crew";
					}
					// This path has no "/root/Products/" prefix, unlike the getnodeAttrList calls
					// elsewhere in this class; the lookup goes through getProductALLAttribute
					// instead.
					dictionary = DBHelper.xmlReader.getProductALLAttribute(text2 + "/Product", ename);
					if (dictionary != null && dictionary.Keys.Count != 0)
					{
						foreach (KeyValuePair<string, string> current in dictionary)
						{
							sKey = current.Key.ToString();
							value = current.Value.ToString();
							// Backslashes are doubled before quotes are escaped. The order
							// matters: doing quotes first would turn \' into \\' and end the
							// string literal early. Example: a\b'c becomes a\\b\'c.
							if (value.IndexOf("\\") > -1)
							{
								value = value.Replace("\\", "\\\\");
							}
							value = value.Replace("'", "\\'");
							empty = string.Concat(new string[]
							{
								"insert into  srm_product_params(ptype,dname,skey,svalue) values('",
								text,
								"','",
								ename,
								"','",
								sKey,
								"','",
								value,
								"')"
							});
							MySqlHelper.ExecuteScalar(empty);
							// A comma in the value marks a list such as "a=1,b=2,c=3". Each item
							// keeps only the text after its first '=', and an item without '=' is
							// kept whole because IndexOf returns -1 and Substring starts at 0.
							if (value.IndexOf(",") > -1)
							{
								array = value.Split(new char[]
								{
									','
								});
								empty = string.Concat(new string[]
								{
									"insert into  srm_product_fittingparams(ptype,dname,skey,P1,P2,P3,P4,P5,P6,P7,P8,P9,P10,P11,P12) values('",
									text,
									"','",
									ename,
									"','",
									sKey,
									"',"
								});
								// Caps the written items at twelve to match P1..P12. Example:
								// "a=1,b=2,c=3" gives num = 3 and writes '1','2','3'; a 15-item
								// list writes its first twelve and drops the rest.
								num = array.Count<string>();
								if (num > 12)
								{
									num = 12;
								}
								for (int j = 0; j < num; j++)
								{
									string text3 = empty;
									empty = string.Concat(new string[]
									{
										text3,
										"'",
										array[j].Substring(array[j].IndexOf("=") + 1),
										"',"
									});
								}
								// Pads the missing P columns with empty strings. The loop starts
								// at the real item count, so three items add nine '' values and a
								// list of twelve or more adds none.
								for (int j = array.Count<string>(); j < 12; j++)
								{
									empty += "'',";
								}
								// Removes the trailing comma left by the last value before the
								// closing parenthesis is added.
								empty = empty.Substring(0, empty.Length - 1);
								empty += ")";
								MySqlHelper.ExecuteScalar(empty);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The message names the device being processed when the exception was thrown.
				// Devices after it are not imported.
				MessageBox.Show(" protype=" + text + " proname=" + ename + "  error=" + ex.Message);
			}
		}

		/// <summary>
		/// Rebuilds srm_product_techparams from each device's TechnicalData attributes in all six
		/// languages of arrayLanguage. Each value is read as "name;amount[unit]" and split into the
		/// skey, svalue and sunit columns. Start-mode entries are replaced by fixed text chosen by
		/// product family and language.
		/// </summary>
		public static void xmlToMySqlForProductTechnicalData()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string text = string.Empty;
			string ename = string.Empty;
			string language = string.Empty;
			string text2 = string.Empty;
			string empty2 = string.Empty;
			string empty3 = string.Empty;
			string sql = "";
			try
			{
				// Delete errors are ignored, so a failed clear leaves old rows beside the new
				// ones.
				sql = "delete from srm_product_techparams";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			sql = "select ptype,ename from srm_device";
			string text3 = "";
			string empty4 = string.Empty;
			string text4 = "";
			try
			{
				DataTable dataTable = MySqlHelper.ExecuteDataTable(sql);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					text = dataTable.Rows[i]["ptype"].ToString();
					ename = dataTable.Rows[i]["ename"].ToString();
					text3 = text;
					// Same three-character precondition as in xmlToMySqlForProductConfig; text3 is
					// used only for the XML path and the start-mode check, while the insert stores
					// the original text.
					if (text.Substring(0, 3) == "SS5")
					{
						text3 = "SS5Crew";
					}
					// Runs one XML lookup per language, so a device yields up to six sets of rows,
					// in the order of arrayLanguage.
					for (int j = 0; j < DBHelper.arrayLanguage.Length; j++)
					{
						language = DBHelper.arrayLanguage[j];
						dictionary = DBHelper.xmlReader.getnodeAttrList("/root/Products/" + text3 + "/Product", ename, "TechnicalData", language);
						if (dictionary != null && dictionary.Keys.Count != 0)
						{
							foreach (KeyValuePair<string, string> current in dictionary)
							{
								text2 = current.Key;
								empty2 = current.Value;
								empty3 = "";
								text2 = text2.Replace("'", "\\'");
								empty2 = empty2.Replace("'", "\\'");
								// The start-mode entry is argum2 for ordinary products and argum3
								// for the SS5Crew family. Whatever the XML holds for that key is
								// replaced by the fixed text below.
								if ((text2 == "argum2" && text3 != "SS5Crew") || (text2 == "argum3" && text3 == "SS5Crew"))
								{
									// Devices listed in GlobalConst.startPWTypes get the
									// part-winding wording; all others get the star-delta wording.
									if (GlobalConst.startPWTypes.IndexOf(ename) > -1)
									{
										if (language == "English")
										{
											empty2 = "Star mode;Part Winding(PW)";
										}
										else if (language == "Russian")
										{
											empty2 = "Тип Пуска;Частичная обмотка";
										}
										else
										{
											empty2 = "启动模式;部分绕组";
										}
									}
									else if (language == "English")
									{
										empty2 = "Star mode;Star Delta(SD)";
									}
									else if (language == "Russian")
									{
										empty2 = "Тип Пуска;Звездная дельта (SD)";
									}
									else
									{
										empty2 = "启动模式;星三角";
									}
								}
								// The text before the first ';' becomes skey. A value with no ';'
								// yields the whole string here, since Split returns at least one
								// element.
								try
								{
									empty4 = empty2.Split(new char[]
									{
										';'
									})[0];
								}
								catch (Exception)
								{
									empty4 = " ";
								}
								// When there is no ';', index 1 throws and the catch sets both
								// svalue and sunit to empty strings.
								try
								{
									string text5 = empty2.Split(new char[]
									{
										';'
									})[1];
									string text6 = "";
									string text7 = "";
									// A '[' splits the amount from its unit, and the unit keeps
									// its brackets. Example: "Power;15[kW]" gives skey "Power",
									// svalue "15", sunit "[kW]"; "Power;15" gives sunit "".
									if (text5.Contains("["))
									{
										text6 = text5.Substring(0, text5.IndexOf("["));
										text7 = text5.Substring(text5.IndexOf("["));
									}
									else
									{
										text6 = text5;
									}
									text4 = text6;
									empty3 = text7;
								}
								catch (Exception)
								{
									text4 = "";
									empty3 = "";
								}
								// Only the key and value parts are quote-escaped; ptype, ename and
								// language go in as read.
								empty = string.Concat(new string[]
								{
									"insert into  srm_product_techparams(ptype,dname,language,skey,svalue,sunit) values('",
									text,
									"','",
									ename,
									"','",
									language,
									"','",
									empty4,
									"','",
									text4,
									"','",
									empty3,
									"')"
								});
								MySqlHelper.ExecuteScalar(empty);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					text,
					" proname=",
					ename,
					" refrigerant=",
					language,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Builds srm_OperatingLimits_params from the XML by way of getnodeAttrList, using one
		/// refrigerant per device from a join with srm_refrigerant. Each matched Range element
		/// becomes one row of nine range fields. SPTScrew devices try four limit-type names in a
		/// chain; SS5 types use the SS5Crew section, and all other types use their own section.
		/// </summary>
		public static void xmlToMySqlForProductOperatingLimits_old()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string text = string.Empty;
			string ename = string.Empty;
			string empty2 = string.Empty;
			string xBegin_L = string.Empty;
			string xEnd_L = string.Empty;
			string xStep_L = string.Empty;
			string yBegin_L = string.Empty;
			string yEnd_L = string.Empty;
			string yStep_L = string.Empty;
			string limitarray_L = string.Empty;
			string lines_L = string.Empty;
			string chars_L = string.Empty;
			string sql = "";
			try
			{
				sql = "delete from srm_OperatingLimits_params";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			// A device with no refrigerant row still appears because of the left join; its
			// refrigerant converts to an empty string, so the limit-type names searched become "",
			// "-L" and so on.
			sql = "select a.ptype,a.ename,b.refrigerant from srm_device a left join  srm_refrigerant  b on a.ptype = b.ptype";
			try
			{
				DataTable dataTable = MySqlHelper.ExecuteDataTable(sql);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					text = dataTable.Rows[i]["ptype"].ToString();
					ename = dataTable.Rows[i]["ename"].ToString();
					empty2 = dataTable.Rows[i]["refrigerant"].ToString();
					// For SPTScrew the refrigerant name gets the suffixes -L, -L-Y, -H and -H-Y.
					// Each lookup is nested inside the previous one's success check, so a missing
					// -L entry skips all four rows for that device.
					if (text == "SPTScrew")
					{
						dictionary = DBHelper.xmlReader.getnodeAttrList(string.Concat(new string[]
						{
							"/root/Products/",
							text,
							"/Product"
						}), ename, "OperatingLimits", "LimitType", empty2 + "-L", "Chinese", "Range");
						if (dictionary != null && dictionary.Keys.Count != 0)
						{
							// Each key is read on its own: a missing attribute throws
							// KeyNotFoundException and becomes "". This also stops a value from
							// the previous row carrying over into this one.
							try
							{
								xBegin_L = dictionary["xBegin"];
							}
							catch (Exception)
							{
								xBegin_L = "";
							}
							try
							{
								xEnd_L = dictionary["xEnd"];
							}
							catch (Exception)
							{
								xEnd_L = "";
							}
							try
							{
								xStep_L = dictionary["xStep"];
							}
							catch (Exception)
							{
								xStep_L = "";
							}
							try
							{
								yBegin_L = dictionary["yBegin"];
							}
							catch (Exception)
							{
								yBegin_L = "";
							}
							try
							{
								yEnd_L = dictionary["yEnd"];
							}
							catch (Exception)
							{
								yEnd_L = "";
							}
							try
							{
								yStep_L = dictionary["yStep"];
							}
							catch (Exception)
							{
								yStep_L = "";
							}
							try
							{
								limitarray_L = dictionary["limitarray"];
							}
							catch (Exception)
							{
								limitarray_L = "";
							}
							try
							{
								lines_L = dictionary["lines"];
							}
							catch (Exception)
							{
								lines_L = "";
							}
							try
							{
								chars_L = dictionary["chars"];
							}
							catch (Exception)
							{
								chars_L = "";
							}
							empty = string.Concat(new string[]
							{
								"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
								text,
								"','",
								ename,
								"','",
								empty2,
								"','",
								xBegin_L,
								"','",
								xEnd_L,
								"','",
								xStep_L,
								"','",
								yBegin_L,
								"','",
								yEnd_L,
								"','",
								yStep_L,
								"','",
								limitarray_L,
								"','",
								lines_L,
								"','",
								chars_L,
								"')"
							});
							MySqlHelper.ExecuteScalar(empty);
							// Reached only when the -L lookup found attributes. Every row stores
							// the bare refrigerant name in Refrigerantname, so the four SPTScrew
							// rows differ only in their range values.
							dictionary = DBHelper.xmlReader.getnodeAttrList(string.Concat(new string[]
							{
								"/root/Products/",
								text,
								"/Product"
							}), ename, "OperatingLimits", "LimitType", empty2 + "-L-Y", "Chinese", "Range");
							if (dictionary != null && dictionary.Keys.Count != 0)
							{
								try
								{
									xBegin_L = dictionary["xBegin"];
								}
								catch (Exception)
								{
									xBegin_L = "";
								}
								try
								{
									xEnd_L = dictionary["xEnd"];
								}
								catch (Exception)
								{
									xEnd_L = "";
								}
								try
								{
									xStep_L = dictionary["xStep"];
								}
								catch (Exception)
								{
									xStep_L = "";
								}
								try
								{
									yBegin_L = dictionary["yBegin"];
								}
								catch (Exception)
								{
									yBegin_L = "";
								}
								try
								{
									yEnd_L = dictionary["yEnd"];
								}
								catch (Exception)
								{
									yEnd_L = "";
								}
								try
								{
									yStep_L = dictionary["yStep"];
								}
								catch (Exception)
								{
									yStep_L = "";
								}
								try
								{
									limitarray_L = dictionary["limitarray"];
								}
								catch (Exception)
								{
									limitarray_L = "";
								}
								try
								{
									lines_L = dictionary["lines"];
								}
								catch (Exception)
								{
									lines_L = "";
								}
								try
								{
									chars_L = dictionary["chars"];
								}
								catch (Exception)
								{
									chars_L = "";
								}
								empty = string.Concat(new string[]
								{
									"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
									text,
									"','",
									ename,
									"','",
									empty2,
									"','",
									xBegin_L,
									"','",
									xEnd_L,
									"','",
									xStep_L,
									"','",
									yBegin_L,
									"','",
									yEnd_L,
									"','",
									yStep_L,
									"','",
									limitarray_L,
									"','",
									lines_L,
									"','",
									chars_L,
									"')"
								});
								MySqlHelper.ExecuteScalar(empty);
								// Reached only after both -L and -L-Y were found.
								dictionary = DBHelper.xmlReader.getnodeAttrList(string.Concat(new string[]
								{
									"/root/Products/",
									text,
									"/Product"
								}), ename, "OperatingLimits", "LimitType", empty2 + "-H", "Chinese", "Range");
								if (dictionary != null && dictionary.Keys.Count != 0)
								{
									try
									{
										xBegin_L = dictionary["xBegin"];
									}
									catch (Exception)
									{
										xBegin_L = "";
									}
									try
									{
										xEnd_L = dictionary["xEnd"];
									}
									catch (Exception)
									{
										xEnd_L = "";
									}
									try
									{
										xStep_L = dictionary["xStep"];
									}
									catch (Exception)
									{
										xStep_L = "";
									}
									try
									{
										yBegin_L = dictionary["yBegin"];
									}
									catch (Exception)
									{
										yBegin_L = "";
									}
									try
									{
										yEnd_L = dictionary["yEnd"];
									}
									catch (Exception)
									{
										yEnd_L = "";
									}
									try
									{
										yStep_L = dictionary["yStep"];
									}
									catch (Exception)
									{
										yStep_L = "";
									}
									try
									{
										limitarray_L = dictionary["limitarray"];
									}
									catch (Exception)
									{
										limitarray_L = "";
									}
									try
									{
										lines_L = dictionary["lines"];
									}
									catch (Exception)
									{
										lines_L = "";
									}
									try
									{
										chars_L = dictionary["chars"];
									}
									catch (Exception)
									{
										chars_L = "";
									}
									empty = string.Concat(new string[]
									{
										"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
										text,
										"','",
										ename,
										"','",
										empty2,
										"','",
										xBegin_L,
										"','",
										xEnd_L,
										"','",
										xStep_L,
										"','",
										yBegin_L,
										"','",
										yEnd_L,
										"','",
										yStep_L,
										"','",
										limitarray_L,
										"','",
										lines_L,
										"','",
										chars_L,
										"')"
									});
									MySqlHelper.ExecuteScalar(empty);
									// The last link of the chain, reached only when -L, -L-Y and
									// -H all exist.
									dictionary = DBHelper.xmlReader.getnodeAttrList(string.Concat(new string[]
									{
										"/root/Products/",
										text,
										"/Product"
									}), ename, "OperatingLimits", "LimitType", empty2 + "-H-Y", "Chinese", "Range");
									if (dictionary != null && dictionary.Keys.Count != 0)
									{
										try
										{
											xBegin_L = dictionary["xBegin"];
										}
										catch (Exception)
										{
											xBegin_L = "";
										}
										try
										{
											xEnd_L = dictionary["xEnd"];
										}
										catch (Exception)
										{
											xEnd_L = "";
										}
										try
										{
											xStep_L = dictionary["xStep"];
										}
										catch (Exception)
										{
											xStep_L = "";
										}
										try
										{
											yBegin_L = dictionary["yBegin"];
										}
										catch (Exception)
										{
											yBegin_L = "";
										}
										try
										{
											yEnd_L = dictionary["yEnd"];
										}
										catch (Exception)
										{
											yEnd_L = "";
										}
										try
										{
											yStep_L = dictionary["yStep"];
										}
										catch (Exception)
										{
											yStep_L = "";
										}
										try
										{
											limitarray_L = dictionary["limitarray"];
										}
										catch (Exception)
										{
											limitarray_L = "";
										}
										try
										{
											lines_L = dictionary["lines"];
										}
										catch (Exception)
										{
											lines_L = "";
										}
										try
										{
											chars_L = dictionary["chars"];
										}
										catch (Exception)
										{
											chars_L = "";
										}
										empty = string.Concat(new string[]
										{
											"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
											text,
											"','",
											ename,
											"','",
											empty2,
											"','",
											xBegin_L,
											"','",
											xEnd_L,
											"','",
											xStep_L,
											"','",
											yBegin_L,
											"','",
											yEnd_L,
											"','",
											yStep_L,
											"','",
											limitarray_L,
											"','",
											lines_L,
											"','",
											chars_L,
											"')"
										});
										MySqlHelper.ExecuteScalar(empty);
									}
								}
							}
						}
					}
					else if (text.Substring(0, 3) == "SS5")
					{
						// Every SS5 type reads the shared SS5Crew section, but the row stores the
						// device's own ptype. Here the limit-type name is the refrigerant with no
						// suffix.
						dictionary = DBHelper.xmlReader.getnodeAttrList("/root/Products/SS5Crew/Product", ename, "OperatingLimits", "LimitType", empty2, "Chinese", "Range");
						if (dictionary != null && dictionary.Keys.Count != 0)
						{
							try
							{
								xBegin_L = dictionary["xBegin"];
							}
							catch (Exception)
							{
								xBegin_L = "";
							}
							try
							{
								xEnd_L = dictionary["xEnd"];
							}
							catch (Exception)
							{
								xEnd_L = "";
							}
							try
							{
								xStep_L = dictionary["xStep"];
							}
							catch (Exception)
							{
								xStep_L = "";
							}
							try
							{
								yBegin_L = dictionary["yBegin"];
							}
							catch (Exception)
							{
								yBegin_L = "";
							}
							try
							{
								yEnd_L = dictionary["yEnd"];
							}
							catch (Exception)
							{
								yEnd_L = "";
							}
							try
							{
								yStep_L = dictionary["yStep"];
							}
							catch (Exception)
							{
								yStep_L = "";
							}
							try
							{
								limitarray_L = dictionary["limitarray"];
							}
							catch (Exception)
							{
								limitarray_L = "";
							}
							try
							{
								lines_L = dictionary["lines"];
							}
							catch (Exception)
							{
								lines_L = "";
							}
							try
							{
								chars_L = dictionary["chars"];
							}
							catch (Exception)
							{
								chars_L = "";
							}
							empty = string.Concat(new string[]
							{
								"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
								text,
								"','",
								ename,
								"','",
								empty2,
								"','",
								xBegin_L,
								"','",
								xEnd_L,
								"','",
								xStep_L,
								"','",
								yBegin_L,
								"','",
								yEnd_L,
								"','",
								yStep_L,
								"','",
								limitarray_L,
								"','",
								lines_L,
								"','",
								chars_L,
								"')"
							});
							MySqlHelper.ExecuteScalar(empty);
						}
					}
					else
					{
						// Non-SPTScrew, non-SS5 types read their own section. A ptype shorter than
						// three characters has already thrown in the SS5 test above, ending the
						// import.
						dictionary = DBHelper.xmlReader.getnodeAttrList(string.Concat(new string[]
						{
							"/root/Products/",
							text,
							"/Product"
						}), ename, "OperatingLimits", "LimitType", empty2, "Chinese", "Range");
						if (dictionary != null && dictionary.Keys.Count != 0)
						{
							try
							{
								xBegin_L = dictionary["xBegin"];
							}
							catch (Exception)
							{
								xBegin_L = "";
							}
							try
							{
								xEnd_L = dictionary["xEnd"];
							}
							catch (Exception)
							{
								xEnd_L = "";
							}
							try
							{
								xStep_L = dictionary["xStep"];
							}
							catch (Exception)
							{
								xStep_L = "";
							}
							try
							{
								yBegin_L = dictionary["yBegin"];
							}
							catch (Exception)
							{
								yBegin_L = "";
							}
							try
							{
								yEnd_L = dictionary["yEnd"];
							}
							catch (Exception)
							{
								yEnd_L = "";
							}
							try
							{
								yStep_L = dictionary["yStep"];
							}
							catch (Exception)
							{
								yStep_L = "";
							}
							try
							{
								limitarray_L = dictionary["limitarray"];
							}
							catch (Exception)
							{
								limitarray_L = "";
							}
							try
							{
								lines_L = dictionary["lines"];
							}
							catch (Exception)
							{
								lines_L = "";
							}
							try
							{
								chars_L = dictionary["chars"];
							}
							catch (Exception)
							{
								chars_L = "";
							}
							empty = string.Concat(new string[]
							{
								"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
								text,
								"','",
								ename,
								"','",
								empty2,
								"','",
								xBegin_L,
								"','",
								xEnd_L,
								"','",
								xStep_L,
								"','",
								yBegin_L,
								"','",
								yEnd_L,
								"','",
								yStep_L,
								"','",
								limitarray_L,
								"','",
								lines_L,
								"','",
								chars_L,
								"')"
							});
							MySqlHelper.ExecuteScalar(empty);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					text,
					" proname=",
					ename,
					" refrigerant=",
					empty2,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Builds srm_OperatingLimits_params by walking the XML DOM directly rather than through
		/// xmlReader. Every LimitType under the device's OperatingLimits becomes one row per
		/// Chinese/Range child, and the LimitType name serves as the refrigerant name. No
		/// refrigerant table is consulted.
		/// </summary>
		public static void xmlToMySqlForProductOperatingLimits()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			XmlDocument xmlDocument = new XmlDocument();
			// Runs outside any try, so a missing or malformed file throws to the caller before the
			// table is cleared.
			xmlDocument.Load(FileOperate.getFilePath("\\resources\\ProductsConfig.xml"));
			Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
			string text = string.Empty;
			string text2 = string.Empty;
			string text3 = string.Empty;
			string empty = string.Empty;
			string empty2 = string.Empty;
			string xBegin_L = string.Empty;
			string xEnd_L = string.Empty;
			string xStep_L = string.Empty;
			string yBegin_L = string.Empty;
			string yEnd_L = string.Empty;
			string yStep_L = string.Empty;
			string limitarray_L = string.Empty;
			string lines_L = string.Empty;
			string chars_L = string.Empty;
			string sql = "";
			try
			{
				sql = "delete from srm_OperatingLimits_params";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			// Reads only ptype and ename, because here the refrigerant name comes from the XML
			// LimitType elements themselves.
			sql = "select a.ptype,a.ename from srm_device a ";
			string xpath = "";
			try
			{
				DataTable dataTable = MySqlHelper.ExecuteDataTable(sql);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					empty2 = dataTable.Rows[i]["ptype"].ToString();
					text2 = dataTable.Rows[i]["ename"].ToString();
					// Unlike the Substring tests elsewhere, IndexOf matches "SS5" anywhere in the
					// string and never throws on short values. The rewritten name is also what
					// gets stored, so these rows carry ptype SS5Crew rather than the device's own
					// type.
					if (empty2.IndexOf("SS5") > -1)
					{
						empty2 = "SS5Crew";
					}
					xpath = (xpath = "/root/Products/" + empty2 + "/Product");
					XmlNodeList xmlNodeList = xmlDocument.SelectNodes(xpath);
					foreach (XmlNode xmlNode in xmlNodeList)
					{
						XmlElement xmlElement = (XmlElement)xmlNode;
						text = xmlElement.GetAttribute("name");
						// Only the Product element whose name attribute equals the device's ename
						// is walked. Products with the same name in one section each add their own
						// rows.
						if (text == text2)
						{
							foreach (XmlNode xmlNode2 in xmlNode.ChildNodes)
							{
								if (xmlNode2.Name.Equals("OperatingLimits"))
								{
									foreach (XmlNode xmlNode3 in xmlNode2.ChildNodes)
									{
										if (xmlNode3.Name.Equals("LimitType"))
										{
											XmlElement xmlElement2 = (XmlElement)xmlNode3;
											// text now holds the LimitType name; the product-name
											// comparison above has already been made for this
											// node, and the next Product overwrites text again.
											text = xmlElement2.GetAttribute("name");
											foreach (XmlNode xmlNode4 in xmlNode3.ChildNodes)
											{
												if (xmlNode4.Name.Equals("Chinese"))
												{
													foreach (XmlNode xmlNode5 in xmlNode4.ChildNodes)
													{
														if (xmlNode5.Name.Equals("Range"))
														{
															// The cast only follows the name check, and comment
															// or text nodes carry names such as "#comment", so
															// only real Range elements are cast.
															XmlElement xmlElement3 = (XmlElement)xmlNode5;
															dictionary2 = DBHelper.getAttributeDic(xmlElement3);
															dictionary = dictionary2;
															if (dictionary != null && dictionary.Keys.Count != 0)
															{
																try
																{
																	xBegin_L = dictionary["xBegin"];
																}
																catch (Exception)
																{
																	xBegin_L = "";
																}
																try
																{
																	xEnd_L = dictionary["xEnd"];
																}
																catch (Exception)
																{
																	xEnd_L = "";
																}
																try
																{
																	xStep_L = dictionary["xStep"];
																}
																catch (Exception)
																{
																	xStep_L = "";
																}
																try
																{
																	yBegin_L = dictionary["yBegin"];
																}
																catch (Exception)
																{
																	yBegin_L = "";
																}
																try
																{
																	yEnd_L = dictionary["yEnd"];
																}
																catch (Exception)
																{
																	yEnd_L = "";
																}
																try
																{
																	yStep_L = dictionary["yStep"];
																}
																catch (Exception)
																{
																	yStep_L = "";
																}
																try
																{
																	limitarray_L = dictionary["limitarray"];
																}
																catch (Exception)
																{
																	limitarray_L = "";
																}
																try
																{
																	lines_L = dictionary["lines"];
																}
																catch (Exception)
																{
																	lines_L = "";
																}
																try
																{
																	chars_L = dictionary["chars"];
																}
																catch (Exception)
																{
																	chars_L = "";
																}
																// Column order: ptype, device name, then the
																// LimitType name as Refrigerantname, followed by the
																// nine range attributes.
																empty = string.Concat(new string[]
																{
																	"insert into  srm_OperatingLimits_params(ptype,dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars) values('",
																	empty2,
																	"','",
																	text2,
																	"','",
																	text,
																	"','",
																	xBegin_L,
																	"','",
																	xEnd_L,
																	"','",
																	xStep_L,
																	"','",
																	yBegin_L,
																	"','",
																	yEnd_L,
																	"','",
																	yStep_L,
																	"','",
																	limitarray_L,
																	"','",
																	lines_L,
																	"','",
																	chars_L,
																	"')"
																});
																MySqlHelper.ExecuteScalar(empty);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					empty2,
					" proname=",
					text2,
					" refrigerant=",
					text3,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Copies every attribute of an element into a name-to-value dictionary and returns an
		/// empty dictionary when there are none. Passing a node that is not an XmlElement makes the
		/// cast throw.
		/// </summary>
		public static Dictionary<string, string> getAttributeDic(XmlNode xmlNode)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			XmlElement xmlElement = (XmlElement)xmlNode;
			if (xmlElement.HasAttributes)
			{
				foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
				{
					dictionary.Add(xmlAttribute.Name, xmlAttribute.Value);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Rebuilds srm_product_Supplyparams from each device's SupplyScope attributes in all six
		/// languages. Each attribute value must split into exactly three comma-separated parts to
		/// produce a row.
		/// </summary>
		public static void xmlToMySqlForProductSupplyScope()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string text = string.Empty;
			string ename = string.Empty;
			string empty2 = string.Empty;
			string sCode = string.Empty;
			string sTitle = string.Empty;
			string sAccessory = string.Empty;
			string sConfig = string.Empty;
			string sql = "";
			try
			{
				sql = "delete from srm_product_Supplyparams";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			sql = "select ptype,ename from srm_device";
			try
			{
				DataTable dataTable = MySqlHelper.ExecuteDataTable(sql);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					text = dataTable.Rows[i]["ptype"].ToString();
					ename = dataTable.Rows[i]["ename"].ToString();
					for (int j = 0; j < DBHelper.arrayLanguage.Length; j++)
					{
						empty2 = DBHelper.arrayLanguage[j];
						// StartsWith maps SS5 types to SS5Crew without the three-character
						// Substring used elsewhere, so short ptype values do not throw here.
						dictionary = DBHelper.xmlReader.getnodeAttrList(string.Concat(new string[]
						{
							"/root/Products/",
							text.StartsWith("SS5") ? "SS5Crew" : text,
							"/Product"
						}), ename, "SupplyScope", empty2);
						if (dictionary != null && dictionary.Keys.Count != 0)
						{
							foreach (KeyValuePair<string, string> current in dictionary)
							{
								string[] array = current.Value.Split(new char[]
								{
									','
								});
								// A value with more or fewer than three parts, such as one holding
								// a comma inside a title, is skipped without notice.
								if (array.Length == 3)
								{
									sCode = array[0];
									sTitle = array[1];
									sAccessory = array[2];
									sCode = sCode.Replace("'", "\\'");
									sTitle = sTitle.Replace("'", "\\'");
									sAccessory = sAccessory.Replace("'", "\\'");
									// Values fill the seven listed columns in order: the attribute
									// key goes into scode, and the three parts into stitle,
									// saccessory and sconfig.
									empty = string.Concat(new string[]
									{
										"insert into  srm_product_Supplyparams(ptype,dname,language,scode,stitle,saccessory,sconfig) values('",
										text,
										"','",
										ename,
										"','",
										empty2,
										"','",
										current.Key,
										"','",
										sCode,
										"','",
										sTitle,
										"','",
										sAccessory,
										"')"
									});
									MySqlHelper.ExecuteScalar(empty);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					text,
					" proname=",
					ename,
					" refrigerant=",
					empty2,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Rebuilds srm_product_Dimensionparams from each device's DimensionConnection attributes
		/// in all six languages, keeping only values that split into exactly two comma-separated
		/// parts.
		/// </summary>
		public static void xmlToMySqlForProductDimensionConnection()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string text = string.Empty;
			string ename = string.Empty;
			string empty2 = string.Empty;
			string sCode = string.Empty;
			string sKey = string.Empty;
			string sValue = string.Empty;
			string sql = "";
			try
			{
				sql = "delete from srm_product_Dimensionparams";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			sql = "select ptype,ename from srm_device";
			string text2 = "";
			try
			{
				DataTable dataTable = MySqlHelper.ExecuteDataTable(sql);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					text = dataTable.Rows[i]["ptype"].ToString();
					ename = dataTable.Rows[i]["ename"].ToString();
					text2 = text;
					// ptype must be at least three characters; a shorter value throws and the
					// outer catch ends the import.
					if (text.Substring(0, 3) == "SS5")
					{
						text2 = "SS5Crew";
					}
					for (int j = 0; j < DBHelper.arrayLanguage.Length; j++)
					{
						empty2 = DBHelper.arrayLanguage[j];
						dictionary = DBHelper.xmlReader.getnodeAttrList("/root/Products/" + text2 + "/Product", ename, "DimensionConnection", empty2);
						if (dictionary != null && dictionary.Keys.Count != 0)
						{
							foreach (KeyValuePair<string, string> current in dictionary)
							{
								string[] array = current.Value.Split(new char[]
								{
									','
								});
								// Any other part count, including a value with no comma, produces
								// no row.
								if (array.Length == 2)
								{
									sCode = array[0];
									sKey = array[1];
									sCode = sCode.Replace("'", "\\'");
									sKey = sKey.Replace("'", "\\'");
									// Columns are filled in order: attribute key into scode, first
									// part into skey, second part into svalue, and sunit is always
									// written as an empty string.
									empty = string.Concat(new string[]
									{
										"insert into  srm_product_Dimensionparams(ptype,dname,language,scode,skey,svalue,sunit) values('",
										text,
										"','",
										ename,
										"','",
										empty2,
										"','",
										current.Key,
										"','",
										sCode,
										"','",
										sKey,
										"','')"
									});
									MySqlHelper.ExecuteScalar(empty);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					text,
					" proname=",
					ename,
					" refrigerant=",
					empty2,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Imports every attribute of the /root/VE node under ptype 'VE', deriving the device name
		/// from each attribute key. Comma lists also go to srm_product_fittingparams, following the
		/// same twelve-column rules as xmlToMySqlForProductConfig.
		/// </summary>
		public static void xmlToMySqlForTechVEConfig()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string pType = "OSScrew";
			string ename = string.Empty;
			string empty2 = string.Empty;
			string sKey = string.Empty;
			string[] array = null;
			int num = 0;
			string sql = "";
			try
			{
				// Only the fitting rows for 'VE' are removed beforehand; the srm_product_params
				// rows written below are not cleared by this method.
				sql = "delete from srm_product_fittingparams   where ptype='VE'";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			try
			{
				pType = "VE";
				// The node path and the fixed second argument select which attributes
				// getNodeALLAttribute returns.
				dictionary = DBHelper.xmlReader.getNodeALLAttribute("/root/VE", "202206");
				if (dictionary != null && dictionary.Keys.Count > 0)
				{
					foreach (KeyValuePair<string, string> current in dictionary)
					{
						sKey = current.Key.ToString();
						empty2 = current.Value.ToString();
						// The device name is the text after the last underscore in the key.
						// Example: "a_b_X1" gives "X1"; a key with no underscore is used whole,
						// because LastIndexOf returns -1.
						ename = sKey.Substring(sKey.LastIndexOf("_") + 1);
						empty = string.Concat(new string[]
						{
							"insert into  srm_product_params(ptype,dname,skey,svalue) values('",
							pType,
							"','",
							ename,
							"','",
							sKey,
							"','",
							empty2,
							"')"
						});
						MySqlHelper.ExecuteScalar(empty);
						// Same split, '=' trimming, twelve-value cap and '' padding as in
						// xmlToMySqlForProductConfig.
						if (empty2.IndexOf(",") > -1)
						{
							array = empty2.Split(new char[]
							{
								','
							});
							empty = string.Concat(new string[]
							{
								"insert into  srm_product_fittingparams(ptype,dname,skey,P1,P2,P3,P4,P5,P6,P7,P8,P9,P10,P11,P12) values('",
								pType,
								"','",
								ename,
								"','",
								sKey,
								"',"
							});
							num = array.Count<string>();
							if (num > 12)
							{
								num = 12;
							}
							for (int i = 0; i < num; i++)
							{
								empty = empty + "'" + array[i].Substring(array[i].IndexOf("=") + 1) + "',";
							}
							for (int i = array.Count<string>(); i < 12; i++)
							{
								empty += "'',";
							}
							empty = empty.Substring(0, empty.Length - 1);
							empty += ")";
							MySqlHelper.ExecuteScalar(empty);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					pType,
					" proname=",
					ename,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Same procedure as xmlToMySqlForTechVEConfig, but for the /root/IE node and ptype 'IE'.
		/// </summary>
		public static void xmlToMySqlForTechIEConfig()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string empty = string.Empty;
			string pType = "OSScrew";
			string ename = string.Empty;
			string empty2 = string.Empty;
			string sKey = string.Empty;
			string[] array = null;
			int num = 0;
			string sql = "";
			try
			{
				// Only the 'IE' fitting rows are cleared; the srm_product_params inserts below
				// have no matching delete here.
				sql = "delete from srm_product_fittingparams   where ptype='IE'";
				MySqlHelper.ExecuteScalar(sql);
			}
			catch (Exception)
			{
			}
			try
			{
				pType = "IE";
				dictionary = DBHelper.xmlReader.getNodeALLAttribute("/root/IE", "202206");
				if (dictionary != null && dictionary.Keys.Count > 0)
				{
					foreach (KeyValuePair<string, string> current in dictionary)
					{
						sKey = current.Key.ToString();
						empty2 = current.Value.ToString();
						ename = sKey.Substring(sKey.LastIndexOf("_") + 1);
						empty = string.Concat(new string[]
						{
							"insert into  srm_product_params(ptype,dname,skey,svalue) values('",
							pType,
							"','",
							ename,
							"','",
							sKey,
							"','",
							empty2,
							"')"
						});
						MySqlHelper.ExecuteScalar(empty);
						if (empty2.IndexOf(",") > -1)
						{
							array = empty2.Split(new char[]
							{
								','
							});
							empty = string.Concat(new string[]
							{
								"insert into  srm_product_fittingparams(ptype,dname,skey,P1,P2,P3,P4,P5,P6,P7,P8,P9,P10,P11,P12) values('",
								pType,
								"','",
								ename,
								"','",
								sKey,
								"',"
							});
							num = array.Count<string>();
							if (num > 12)
							{
								num = 12;
							}
							for (int i = 0; i < num; i++)
							{
								empty = empty + "'" + array[i].Substring(array[i].IndexOf("=") + 1) + "',";
							}
							for (int i = array.Count<string>(); i < 12; i++)
							{
								empty += "'',";
							}
							empty = empty.Substring(0, empty.Length - 1);
							empty += ")";
							MySqlHelper.ExecuteScalar(empty);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					" protype=",
					pType,
					" proname=",
					ename,
					"  error=",
					ex.Message
				}));
			}
		}

		/// <summary>
		/// Rebuilds srm_refrigerant_params with one row per (refrigerant, key, value) for a fixed
		/// list of refrigerants, reading each set of constants from xmlReader.
		/// </summary>
		public static void xmlToMySqlForRefrigerantConfig()
		{
			new Dictionary<string, string>();
			string empty = string.Empty;
			string empty2 = string.Empty;
			Dictionary<string, string> dictionary = null;
			string text = "";
			try
			{
				empty = "delete from srm_refrigerant_params ";
				MySqlHelper.ExecuteScalar(empty);
			}
			catch (Exception)
			{
			}
			try
			{
				// Only these ten refrigerants are imported, in this order; a refrigerant absent
				// from this list gets no rows.
				string[] array = new string[]
				{
					"R717",
					"R448A",
					"R134a",
					"R22",
					"R404A",
					"R410A",
					"R507a",
					"R290",
					"R1270",
					"R744"
				};
				for (int i = 0; i < array.Count<string>(); i++)
				{
					text = array[i];
					dictionary = DBHelper.xmlReader.getRefrigerantConstantStr(text);
					// getRefrigerantConstantStr must return a dictionary. A null result makes the
					// foreach throw, and the catch then skips every refrigerant after this one.
					foreach (KeyValuePair<string, string> current in dictionary)
					{
						empty2 = "insert into  srm_refrigerant_params(refrigerant,skey,svalue) values('" + text + "','";
						string prefix = empty2;
						empty2 = string.Concat(new string[]
						{
							prefix,
							current.Key,
							"','",
							current.Value,
							"'"
						});
						empty2 += ")";
						MySqlHelper.ExecuteScalar(empty2);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(" RefrigerantName=" + text + "  error=" + ex.Message);
			}
		}

		/// <summary>
		/// Creates a new SQLite file, sets its password, creates the node-tree, index, directory,
		/// parts and cart tables, and seeds a root node and four directory rows. An existing file
		/// at dbfile is overwritten by CreateFile. Any failure shows a message and leaves a partly
		/// built database.
		/// </summary>
		public static void createNewDatabase(string dbfile, string pass)
		{
			try
			{
				SQLiteConnection.CreateFile(dbfile);
				SQLiteConnection sQLiteConnection = new SQLiteConnection("Data Source=" + dbfile);
				sQLiteConnection.Open();
				// The password is set on the open, still empty connection, so every table below is
				// created inside the protected database.
				sQLiteConnection.ChangePassword(pass);
				string sql = "CREATE TABLE vas_maininfo(nodeid INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,nodetype INTEGER,parentnodeid INTEGER,sortnum  INTEGER,enname NVARCHAR(300),cnname NVARCHAR(300),filepath NVARCHAR(300), outlinejpg NVARCHAR(100), sizejpg NVARCHAR(300), cnallname text,enallname text,cnallnamecur text,enallnamecur text,inserttime text)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				// Seeds the root node with nodetype 0 and parentnodeid -1. As the first row it
				// gets nodeid 1, which matches the "(1)" in its full-path names;
				// updateDataMainInfo relies on this "name(nodeid)" path format.
				sql = "insert into vas_maininfo values(null,0,-1,1,'home','首页','\\Resources\\home\\','首页.jpg','','首页(1)','home(1)','首页','home',datetime('now','localtime'))";
				SQLiteHelper.ExecuteQuery(sQLiteConnection, sql);
				sql = "CREATE TABLE vas_subinfo(subid INTEGER not null PRIMARY KEY AUTOINCREMENT,nodeid INTEGER,viewfile NVARCHAR(300),balllength INTEGER)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				sql = "CREATE TABLE vas_indexinfo(indexid INTEGER not null PRIMARY KEY AUTOINCREMENT,nodeid INTEGER,indexnum text,relateid text,num text,relatetype text,sdemo text)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				sql = "CREATE TABLE vas_indexlocation(objid INTEGER not null PRIMARY KEY AUTOINCREMENT,objecttype text,subid INTEGER not null,indexid INTEGER not null,textname text,sp_x INTEGER,sp_y INTEGER,ep_x INTEGER,ep_y INTEGER)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				sql = "CREATE TABLE datadirectory(nid INTEGER not null PRIMARY KEY AUTOINCREMENT,pid INTEGER,typename text,valueEN text,valueCN text,formname text)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				// These rows set nid explicitly (0, 3, 1, 2) instead of letting AUTOINCREMENT
				// choose, so other code can look them up by fixed id.
				sql = "insert into datadirectory values(0,0,'dbversion','V1.0.0','V1.0.0','')";
				SQLiteHelper.ExecuteQuery(sQLiteConnection, sql);
				sql = "insert into datadirectory values(3,0,'language','CN','CN','')";
				SQLiteHelper.ExecuteQuery(sQLiteConnection, sql);
				sql = "insert into datadirectory values(1,1,'类别','component','零件','')";
				SQLiteHelper.ExecuteQuery(sQLiteConnection, sql);
				sql = "insert into datadirectory values(2,1,'类别','figure','图号','')";
				SQLiteHelper.ExecuteQuery(sQLiteConnection, sql);
				sql = "CREATE TABLE classlibrary(classid INTEGER not null PRIMARY KEY AUTOINCREMENT,twocode text,classificationCn text,classificationEn text,nid int)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				sql = "CREATE TABLE Partslibrary(partid INTEGER not null PRIMARY KEY AUTOINCREMENT,partcode text,partnameCn NVARCHAR(300),partnameEn NVARCHAR(300),classid INTEGER ,specCN NVARCHAR(300),specEN NVARCHAR(300),standardCN NVARCHAR(300),standardEn NVARCHAR(300))";
				SQLiteHelper.createTable(sQLiteConnection, sql);
				sql = "CREATE TABLE shoppingCart(rid INTEGER not null PRIMARY KEY AUTOINCREMENT,nodeid INTEGER,partid INTEGER not null,buynum INTEGER,remarks text)";
				SQLiteHelper.createTable(sQLiteConnection, sql);
			}
			catch (Exception ex)
			{
				MessageBox.Show(" dbfile=" + dbfile + "  error=" + ex.Message);
			}
		}

		/// <summary>
		/// Inserts a child node under pid with the same text in both name columns and the current
		/// local time. sortnum, filepath and the full-path columns are left unset.
		/// </summary>
		public static int addDataMainInfo(string pid, string name, int itype)
		{
			int result = -1;
			string sql = "select max(sortnum) sortnum from vas_maininfo where parentnodeid ='" + DBHelper.EscapeSql(pid) + "'";
			SQLiteHelper.ExecuteScalar(sql);
			// itype is concatenated as a number; pid and name pass through EscapeSql, so "it's" is
			// stored as it''s in SQL and reads back as it's.
			sql = string.Concat(new object[]
			{
				"insert into vas_maininfo(nodetype,parentnodeid,enname,cnname,inserttime) values(",
				itype,
				",'",
				DBHelper.EscapeSql(pid),
				"','",
				DBHelper.EscapeSql(name),
				"','",
				DBHelper.EscapeSql(name),
				"',datetime('now','localtime'))"
			});
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
				return result;
			}
			// The method returns -1 whether the insert succeeds or throws.
			return result;
		}

		/// <summary>
		/// sWhere is appended verbatim after the table name, so it must begin with its own keyword,
		/// for example " where nodeid='5'". Returns null when the query throws.
		/// </summary>
		public static DataTable getDataMainInfo(string sWhere)
		{
			string sql = "select nodeid,nodetype,parentnodeid,enname,cnname,filepath,outlinejpg,sizejpg,cnallname,enallname,cnallnamecur,enallnamecur  from vas_maininfo ";
			sql += sWhere;
			DataTable result = null;
			try
			{
				result = SQLiteHelper.ExecuteDataTable(sql);
			}
			catch (Exception)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Assembles "select &lt;select&gt; from &lt;table&gt; &lt;sWhere&gt;" from raw caller
		/// text. On error it shows the message and returns null.
		/// </summary>
		public static DataTable getData(string select, string table, string sWhere)
		{
			string sql = "select " + select + " from  " + table + " " + sWhere;
			DataTable dataTable = null;
			DataTable result;
			try
			{
				dataTable = SQLiteHelper.ExecuteDataTable(sql);
				result = dataTable;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Runs a caller-built query and returns null on any exception, so callers must check for
		/// null.
		/// </summary>
		public static DataTable getSqlData(string sql)
		{
			DataTable result = null;
			try
			{
				result = SQLiteHelper.ExecuteDataTable(sql);
			}
			catch (Exception)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Renames a node, then rewrites the stored full paths of the node and every row under it.
		/// Returns true when nothing changed or every update succeeded, and false when an update
		/// throws.
		/// </summary>
		public static bool updateDataMainInfo(string nodeid, string cnname, string enname, string sNameCnOld, string sNameEnOld)
		{
			string sql = "";
			// Returns early when neither name changed, which skips both updates.
			if (cnname == sNameCnOld && enname == sNameEnOld)
			{
				return true;
			}
			string cnNameSql = DBHelper.EscapeSql(cnname);
			string enNameSql = DBHelper.EscapeSql(enname);
			string cnOldSql = DBHelper.EscapeSql(sNameCnOld);
			string enOldSql = DBHelper.EscapeSql(sNameEnOld);
			string nodeIdSql = DBHelper.EscapeSql(nodeid);
			sql = "update vas_maininfo set cnname='" + cnNameSql + "'";
			sql = sql + ",enname='" + enNameSql + "'";
			sql = sql + " where nodeid='" + nodeIdSql + "'";
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
				return false;
			}
			// Reads the parent's full-path names, which form the unchanged prefix of this node's
			// paths. When the parent lookup finds no row, as for the seeded root with parentnodeid
			// -1, only the name columns are changed.
			DataTable dataMainInfo = DBHelper.getDataMainInfo(" where nodeid=(select parentnodeid from vas_maininfo where nodeid = '" + nodeIdSql + "')");
			if (dataMainInfo.Rows.Count > 0)
			{
				string cnAllName = DBHelper.EscapeSql(dataMainInfo.Rows[0]["cnallname"].ToString());
				string enAllName = DBHelper.EscapeSql(dataMainInfo.Rows[0]["enallname"].ToString());
				string cnAllNameCur = DBHelper.EscapeSql(dataMainInfo.Rows[0]["cnallnamecur"].ToString());
				string enAllNameCur = DBHelper.EscapeSql(dataMainInfo.Rows[0]["enallnamecur"].ToString());
				// Replaces "parent->old(id)" with "parent->new(id)" inside each path. Example:
				// with parent enallname "home(1)" and node 5 renamed from A to B,
				// "home(1)->A(5)->C(9)" becomes "home(1)->B(5)->C(9)", so descendants follow.
				sql = string.Concat(new string[]
				{
					"update vas_maininfo set cnallname=replace(cnallname,'",
					cnAllName,
					"->",
					cnOldSql,
					"(",
					nodeIdSql,
					")','",
					cnAllName,
					"->",
					cnNameSql,
					"(",
					nodeIdSql,
					")')"
				});
				sql = string.Concat(new string[]
				{
					sql,
					",enallname=replace(enallname,'",
					enAllName,
					"->",
					enOldSql,
					"(",
					nodeIdSql,
					")','",
					enAllName,
					"->",
					enNameSql,
					"(",
					nodeIdSql,
					")')"
				});
				// The "cur" paths carry no ids, so for node 5 the pattern is "home->A" rewritten
				// to "home->B".
				sql = sql + ",cnallnamecur=replace(cnallnamecur,'" + cnAllNameCur + "->" + cnOldSql + "','" + cnAllNameCur + "->" + cnNameSql + "')";
				sql = sql + ",enallnamecur=replace(enallnamecur,'" + enAllNameCur + "->" + enOldSql + "','" + enAllNameCur + "->" + enNameSql + "')";
				// Only rows whose Chinese full path contains the old segment with this node's id
				// are touched, which limits the change to the node and its descendants.
				sql = sql + " where cnallname like '%" + cnAllName + "->" + cnOldSql + "(" + nodeIdSql + ")%'";
				try
				{
					SQLiteHelper.ExecuteNonQuery(sql);
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Swaps the sortnum values of two nodes. Both values are read before either write, so the
		/// second read is not affected by the first update. Any exception ends the method without
		/// notice, even after the first update has been applied.
		/// </summary>
		public static void exchangeMainInfo(string nodeid1, string nodeid2)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			try
			{
				text = "select sortnum from  vas_maininfo where nodeid='" + DBHelper.EscapeSql(nodeid1) + "'";
				text2 = SQLiteHelper.ExecuteScalar(text).ToString();
				text = "select sortnum from  vas_maininfo where nodeid='" + DBHelper.EscapeSql(nodeid2) + "'";
				text3 = SQLiteHelper.ExecuteScalar(text).ToString();
				text = string.Concat(new string[]
				{
					"update vas_maininfo set sortnum='",
					DBHelper.EscapeSql(text2),
					"' where nodeid='",
					DBHelper.EscapeSql(nodeid2),
					"'"
				});
				SQLiteHelper.ExecuteNonQuery(text);
				text = string.Concat(new string[]
				{
					"update vas_maininfo set sortnum='",
					DBHelper.EscapeSql(text3),
					"' where nodeid='",
					DBHelper.EscapeSql(nodeid1),
					"'"
				});
				SQLiteHelper.ExecuteNonQuery(text);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// sWhere goes between the table name and the appended " order by nodeid", so it must not
		/// carry its own ORDER BY clause.
		/// </summary>
		public static DataTable getVasPartsInDevice(string sWhere)
		{
			string sql = "select nodeid,enname,cnname  from vas_maininfo ";
			sql += sWhere;
			sql += " order by nodeid";
			DataTable result = null;
			try
			{
				result = SQLiteHelper.ExecuteDataTable(sql);
			}
			catch (Exception)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Deletes a node and its whole subtree, recursing depth-first so every child is removed
		/// before its parent. Each delete ignores its own errors, so one failing table does not
		/// stop the others.
		/// </summary>
		public static void delTreenodeDBData(string nodeid)
		{
			string sql = "select * from  vas_maininfo ";
			string nodeIdSql = DBHelper.EscapeSql(nodeid.Trim());
			sql = sql + " where parentnodeid='" + nodeIdSql + "'";
			// A failed child query stops the method here, leaving this node and its subtree
			// undeleted.
			DataTable sqlData = DBHelper.getSqlData(sql);
			if (sqlData == null)
			{
				return;
			}
			for (int i = 0; i < sqlData.Rows.Count; i++)
			{
				DBHelper.delTreenodeDBData(sqlData.Rows[i]["nodeid"].ToString());
			}
			// Must run before vas_subinfo is cleared: it finds the location rows through that
			// table's subid values, and after the next delete the subquery would match nothing.
			sql = "delete from vas_indexlocation where subid in(select subid from vas_subinfo where nodeid='" + nodeIdSql + "')";
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
			}
			sql = "delete from vas_subinfo  where nodeid='" + nodeIdSql + "'";
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
			}
			sql = "delete from vas_indexinfo  where nodeid='" + nodeIdSql + "'";
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
			}
			sql = "delete from shoppingCart  where nodeid='" + nodeIdSql + "'";
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
			}
			// The node row goes last, after every dependent table has been cleared of rows with
			// this nodeid.
			sql = "delete from vas_maininfo  where nodeid='" + nodeIdSql + "'";
			try
			{
				SQLiteHelper.ExecuteNonQuery(sql);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Updates one classlibrary row by classid with escaped values. Returns false only if the
		/// update throws; a classid that matches no row still returns true.
		/// </summary>
		public static bool updateDataClassLibrary(string cid, string tcode, string cnEn, string cnCn, string nid)
		{
			string text = "";
			text = string.Concat(new string[]
			{
				"update classlibrary set twocode= '",
				DBHelper.EscapeSql(tcode),
				"',classificationCn='",
				DBHelper.EscapeSql(cnCn),
				"',classificationEn='",
				DBHelper.EscapeSql(cnEn),
				"',nid='",
				DBHelper.EscapeSql(nid),
				"' where classid='",
				DBHelper.EscapeSql(cid),
				"'"
			});
			bool result;
			try
			{
				SQLiteHelper.ExecuteNonQuery(text);
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Doubles single quotes, so the value can sit inside a SQLite string literal: it's becomes
		/// it''s. Null comes back as null, and concatenation then turns it into an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Set only by xmlReaderInit. Every importer that goes through it fails with a null
		/// reference, shown in its message box, if that method has not run.
		/// </summary>
		private static xmlFileReader xmlReader;

		/// <summary>
		/// Evaluated once during static initialisation; xmlToMySqlForProductOperatingLimits loads
		/// the same file path on its own.
		/// </summary>
		private static string fileAllPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");

		/// <summary>
		/// The language node names that the technical-data, supply-scope and dimension importers
		/// loop over, in this order; each name is also stored in the language column.
		/// </summary>
		private static string[] arrayLanguage = new string[]
		{
			"Chinese",
			"Russian",
			"English",
			"Italy",
			"Korean",
			"Arabic"
		};
	}
}
