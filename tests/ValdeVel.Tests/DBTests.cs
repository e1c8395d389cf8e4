/*
 * Checks DBHelper against real databases. Before each MariaDbTests test, a tiny product XML is
 * written and a matching srm_device row is added; the test then runs one of DBHelper's
 * XML-to-MariaDB copies and compares the rows read back, scoped by Series, as sorted pipe-joined
 * strings. Dispose deletes those rows and restores the file and the working directory. SqliteTests
 * builds a SQLite file and drives the parts tree and the password handling through the static
 * DBHelper and SQLiteHelper calls, so each test points SQLiteHelper at its file before querying.
 * Both classes share the "Startup folder" collection, so xUnit never runs them in parallel with
 * each other or with other members of it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MySqlHelper = ValdeVel.Common.MySqlHelper;
using ValdeVel.Common;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>
    /// DBHelper's copy of the product data into MariaDB (GlobalConst.Conn_NewAPP_test). Needs the
    /// server set up by ValdeVel/resources/privezanew-setup.sh (.ci/run runs it). The tests
    /// put a small resources/ProductsConfig.xml in the startup folder, where DBHelper reads it,
    /// and list its product in srm_device; both are put back afterwards.
    /// </summary>
    [Collection("Startup folder")]
    public class MariaDbTests : IDisposable
    {
        /// <summary>
        /// The ptype value on every row the tests insert, delete or select, so only the test's own
        /// rows are touched and a real series is never cleared.
        /// </summary>
        private const string Series = "TSTcrew";

        /// <summary>
        /// Built to hit edge cases: note holds an apostrophe inside double quotes, Vol has 3 list
        /// values, Many has 13 values (one more than the P1 to P12 columns), Russian has only
        /// argum1, and the English Range has only xBegin.
        /// </summary>
        private const string Products =
            "<root><Products><TSTcrew>" +
            "<Product name='TST-100' img='a.png' note=\"it's\" Vol='V1=1.5,V2=2,V3=3' Many='a=1,a=2,a=3,a=4,a=5,a=6,a=7,a=8,a=9,a=10,a=11,a=12,a=13'>" +
            "<TechnicalData><Chinese argum1='排量;120[m3/h]' argum2='启动;直接'/>" +
            "<English argum1='Displacement;120[m3/h]' argum2='Start;direct' argum3='Oil;POE'/>" +
            "<Russian argum1='Объём;120[m3/h]'/></TechnicalData>" +
            "<OperatingLimits><LimitType name='TST-100R22'>" +
            "<Chinese><Range xBegin='-40' xEnd='10' xStep='5' yBegin='20' yEnd='60' yStep='5' limitarray='(-40,20);(10,60)'/></Chinese>" +
            "<English><Range xBegin='0'/></English></LimitType></OperatingLimits>" +
            "</Product></TSTcrew></Products></root>";

        /// <summary>
        /// Dispose sets the working directory back to this value, whatever the calls under test
        /// left it as.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();
        private readonly string file = Path.Combine(Application.StartupPath, "resources", "ProductsConfig.xml");
        /// <summary>
        /// The file's original bytes, or null when there was none; Dispose restores the bytes or
        /// deletes the test's file accordingly.
        /// </summary>
        private readonly byte[] kept;

        public MariaDbTests()
        {
            // Fails at once, without DBHelper's message box, when the server is not set up.
            MySqlHelper.ExecuteScalar("select count(*) from srm_device");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            File.WriteAllText(file, Products);
            // The delete comes first so that rows left by an earlier run that failed before
            // Dispose do not leave a second TST-100 device row.
            MySqlHelper.ExecuteNonQuery("delete from srm_device where ptype=@p", new MySqlParameter("@p", Series));
            MySqlHelper.ExecuteNonQuery("insert into srm_device(ptype,ename) values(@p,'TST-100')", new MySqlParameter("@p", Series));
        }

        public void Dispose()
        {
            // Covers srm_device and the four tables the copy methods fill, all filtered by the
            // same ptype.
            foreach (string table in new[] { "srm_device", "srm_product_params", "srm_product_fittingparams", "srm_product_techparams", "srm_OperatingLimits_params" })
            {
                MySqlHelper.ExecuteNonQuery("delete from " + table + " where ptype=@p", new MySqlParameter("@p", Series));
            }
            if (kept == null) File.Delete(file); else File.WriteAllBytes(file, kept);
            Directory.SetCurrentDirectory(cwd);
        }

        private static DataTable Rows(string sql)
        {
            // Binds @p to Series on every call, so each query passed in must filter with @p.
            return MySqlHelper.ExecuteDataTable(sql, new MySqlParameter("@p", Series));
        }

        private static string[] Texts(DataTable table)
        {
            // string.Join turns a DBNull cell into an empty string, which is why unfilled columns
            // show as "||"; the ordinal sort makes the comparison independent of the order the
            // database returns rows in.
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void TechnicalDataIsCopiedPerLanguage()
        {
            // Each argumN value "key;value[unit]" is expected as key, number and bracketed unit,
            // and "Oil;POE" leaves the unit empty; the argum2 start entries do not appear as
            // written, and Chinese and English carry a star-mode row instead.
            DBHelper.xmlToMySqlALL();
            Assert.Equal(new[]
            {
                "Chinese|启动模式|星三角|",
                "Chinese|排量|120|[m3/h]",
                "English|Displacement|120|[m3/h]",
                "English|Oil|POE|",
                "English|Star mode|Star Delta(SD)|",
                "Russian|Объём|120|[m3/h]",
            }, Texts(Rows("select language,skey,svalue,sunit from srm_product_techparams where ptype=@p and dname='TST-100'")));
        }

        [Fact]
        public void ListValuesAreSplitIntoFittingParameters()
        {
            // Unlike the other two tests, this one runs xmlReaderInit before the copy method.
            DBHelper.xmlReaderInit();
            DBHelper.xmlToMySqlForProductConfig();
            // Every attribute of the Product element, name included, becomes a key/value row; only
            // the comma lists of "x=y" pairs also go to srm_product_fittingparams.
            Assert.Equal(new[] { "Many|a=1,a=2,a=3,a=4,a=5,a=6,a=7,a=8,a=9,a=10,a=11,a=12,a=13", "Vol|V1=1.5,V2=2,V3=3", "img|a.png", "name|TST-100", "note|it's" },
                Texts(Rows("select skey,svalue from srm_product_params where ptype=@p")));
            // The values after "=" fill P1 onward: Many's 13th value finds no column and is
            // dropped, and Vol's three values leave P4 to P12 empty.
            Assert.Equal(new[] { "Many|1|2|3|4|5|6|7|8|9|10|11|12", "Vol|1.5|2|3|||||||||" },
                Texts(Rows("select skey,P1,P2,P3,P4,P5,P6,P7,P8,P9,P10,P11,P12 from srm_product_fittingparams where ptype=@p")));
        }

        [Fact]
        public void OperatingLimitsCopyTheChineseRanges()
        {
            DBHelper.xmlToMySqlForProductOperatingLimits();
            // Only the Chinese Range is expected; the English Range (xBegin 0) is not copied, and
            // slines and chars stay empty.
            Assert.Equal(new[] { "TST-100|TST-100R22|-40|10|5|20|60|5|(-40,20);(10,60)||" },
                Texts(Rows("select dname,Refrigerantname,xBegin,xEnd,xStep,yBegin,yEnd,yStep,limitarray,slines,chars from srm_OperatingLimits_params where ptype=@p")));
        }
    }

    /// <summary>DBHelper's SQLite parts catalogue through SQLiteHelper.</summary>
    [Collection("Startup folder")]
    public class SqliteTests
    {
        /// <summary>
        /// Finds a node by its Chinese name; null when no node has it, and SingleOrDefault throws
        /// if two do.
        /// </summary>
        private static DataRow Node(string cnname)
        {
            return DBHelper.getDataMainInfo("").Rows.Cast<DataRow>().SingleOrDefault(r => r["cnname"].ToString() == cnname);
        }

        private static string SortNum(string nodeid)
        {
            // Single throws when nodeid is absent, so this is called only for nodes known to
            // exist.
            return DBHelper.getSqlData("select nodeid,sortnum from vas_maininfo").Rows.Cast<DataRow>().Single(r => r["nodeid"].ToString() == nodeid)["sortnum"].ToString();
        }

        [Fact]
        public void PartsTreeNodesAreAddedRenamedExchangedAndDeleted()
        {
            // A new database in a new folder with an empty password; testConnectionOpen gives 1
            // when the open succeeds and 0 when it fails.
            string db = Path.Combine(LibraryTests.NewDir(), "priveza.db");
            DBHelper.createNewDatabase(db, "");
            SQLiteHelper.GetConnectionString(db, "");
            Assert.Equal(1, SQLiteHelper.testConnectionOpen());
            // The home node "首页" must already exist in the newly created database; the added nodes
            // hang under it.
            string home = Node("首页")["nodeid"].ToString();

            DBHelper.addDataMainInfo(home, "阀门", 1);
            string valve = Node("阀门")["nodeid"].ToString();
            Assert.Equal(home, Node("阀门")["parentnodeid"].ToString());

            Assert.True(DBHelper.updateDataMainInfo(valve, "球阀", "Ball valve", "阀门", "阀门"));
            // After the rename, the old name finds nothing and the new name carries the English
            // name.
            Assert.Null(Node("阀门"));
            Assert.Equal("Ball valve", Node("球阀")["enname"]);

            // A node added by addDataMainInfo has no sort number; the home node's 1 moves to it.
            DBHelper.exchangeMainInfo(home, valve);
            Assert.Equal("1", SortNum(valve));
            Assert.NotEqual("1", SortNum(home));

            DBHelper.addDataMainInfo(valve, "阀芯", 1);
            // Deleting the valve must also remove its child 阀芯 while leaving the home node.
            DBHelper.delTreenodeDBData(valve);
            Assert.Null(Node("球阀"));
            Assert.Null(Node("阀芯"));
            Assert.NotNull(Node("首页"));
        }

        [Fact]
        public void PasswordEncryptsTheDatabase()
        {
            // The program's own path, which sqlitedbInit opens; the file is not shipped.
            string db = GlobalConst.SQLITE_DB_FILE;
            try
            {
                SQLiteHelper.GetConnectionString(db, "");
                // The file does not exist yet, so the open fails.
                Assert.Equal(0, SQLiteHelper.testConnectionOpen());

                DBHelper.createNewDatabase(db, "secret");
                // The connection string still has an empty password, so opening the now-encrypted
                // file fails.
                Assert.Equal(0, SQLiteHelper.testConnectionOpen());
                GlobalConst.SQLITE_DB_PWORD = "secret";
                // With the password in GlobalConst, sqlitedbInit must open the file without any
                // message, and the dbversion row proves the data is readable through the password.
                Assert.Empty(FlowNONewFormTests.Messages(DBHelper.sqlitedbInit));
                Assert.Equal(1, SQLiteHelper.testConnectionOpen());
                Assert.Equal("V1.0.0", DBHelper.getSqlData("select valueEN from datadirectory where typename='dbversion'").Rows[0][0]);
            }
            finally
            {
                // Resets the global password and removes the file so later tests see the program's
                // database path as before.
                GlobalConst.SQLITE_DB_PWORD = "";
                File.Delete(db);
            }
        }
    }
}
