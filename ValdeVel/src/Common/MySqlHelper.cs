/*
 * Runs SQL text against a MySQL database and returns a row count, a single value, a live reader or
 * a DataTable. Every call opens its own connection from the connectionString property, so the
 * database used is decided by iDBFROM at the moment of the call. The overloads that take
 * parameters all go through PrepareCommand, which opens the connection and attaches the
 * parameters. Apart from ExecuteReader, every method closes its connection before returning.
 */
using System;
using System.Data;
using System.Collections;
using MySql.Data.MySqlClient;

namespace ValdeVel.Common
{
/// <summary>
/// 操作MySql 数据类
/// </summary>
public abstract class MySqlHelper
{

    /// <summary>
    /// 存储可用的数据库类型，0，为测试数据   1，为正式数据
    /// </summary>
    public static int iDBFROM = 0;


    #region 数据库连接字符串

    /// <summary>
    /// Read on every access, so changing iDBFROM redirects all later calls; 0 picks
    /// GlobalConst.Conn_NewAPP_test and any other value picks GlobalConst.Conn_NewAPP.
    /// </summary>
    private static string connectionString
    {
        get
        {
            string strConn = "";
            if (iDBFROM == 0)
            {
                strConn = GlobalConst.Conn_NewAPP_test;
            }
            else
            {
                strConn = GlobalConst.Conn_NewAPP;
            }
            return strConn;
        }


    }
    #endregion

    #region 增删改

    /// <summary>
    /// Returns the affected row count reported by MySqlCommand.ExecuteNonQuery; the connection is
    /// closed in finally even when the statement throws.
    /// </summary>
    public static int ExecuteNonQuery(string SQLString)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
            {
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
                catch(Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
    }

    /// <summary>
    /// PrepareCommand opens the connection here, so this overload has no explicit Open call of its
    /// own.
    /// </summary>
    public static int ExecuteNonQuery(string SQLString, params MySqlParameter[] cmdParms)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
            {
                try
                {
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    int rows = cmd.ExecuteNonQuery();
                    // Clearing the collection detaches the caller's parameter objects from this
                    // command before it is disposed.
                    cmd.Parameters.Clear();
                    return rows;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
    }
    #endregion
    #region 使用执行SQL字符串返回命令执行对象值


    public static object ExecuteScalar(string SQLString)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
            {
                try
                {
                    connection.Open();
                    object returnValue = cmd.ExecuteScalar();
                    // A query with no rows yields null and a NULL column yields DBNull.Value; both
                    // come back as plain null, so callers test only for null.
                    if (object.Equals(returnValue, null) || object.Equals(returnValue, System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return returnValue;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
    }


    /// <summary>
    /// Same null and DBNull mapping as the plain overload, with parameters attached through
    /// PrepareCommand first.
    /// </summary>
    public static object ExecuteScalar(string SQLString, params MySqlParameter[] cmdParms)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
            {
                try
                {
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    object returnValue = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    if (object.Equals(returnValue, null) || object.Equals(returnValue, System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return returnValue;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }
    }
    #endregion
    #region 执行简单SQL语句

    /// <summary>
    /// The reader is returned while its connection is still open; CommandBehavior.CloseConnection
    /// makes closing the reader close the connection too, so the caller owns the reader and must
    /// close it.
    /// </summary>
    public static MySqlDataReader ExecuteReader(string strSQL)
    {
        MySqlConnection conn = new MySqlConnection(connectionString);
        MySqlCommand cmd = new MySqlCommand(strSQL, conn);
        MySqlDataReader rdr = null;
        try
        {
            conn.Open();
            rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return rdr;
        }
        catch (MySqlException ex)
        {
            // Only a MySqlException closes the connection here; when opening or executing fails,
            // no reader exists to close it.
            conn.Close();
            throw ex;
        }
    }

    /// <summary>
    /// Same ownership rule as the plain ExecuteReader: the caller must close the returned reader to
    /// release the connection opened in PrepareCommand.
    /// </summary>
    public static MySqlDataReader ExecuteReader(string SQLString, params MySqlParameter[] cmdParms)
    {
        MySqlConnection connection = new MySqlConnection(connectionString);
        MySqlCommand cmd = new MySqlCommand();
        MySqlDataReader myReader = null;
        try
        {
            PrepareCommand(cmd, connection, null, SQLString, cmdParms);
            myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            cmd.Parameters.Clear();
            return myReader;
        }
        catch (MySqlException ex)
        {
            connection.Close();
            throw ex;
        }
    }

    /// <summary>
    /// The adapter fills a new DataSet under the table name "ds" and only the first table is
    /// returned. SQLString must therefore produce a result set; if it produces none, Tables is
    /// empty and Tables[0] throws.
    /// </summary>
    public static DataTable ExecuteDataTable(string SQLString)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            DataSet ds = new DataSet();
            try
            {
                connection.Open();
                MySqlDataAdapter command = new MySqlDataAdapter(SQLString, connection);
                command.Fill(ds, "ds");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            return ds.Tables[0];
        }
    }

    /// <summary>
    /// PrepareCommand runs outside the try, so failures while opening or binding propagate
    /// unchanged. During Fill, a MySqlException is rethrown as a plain Exception that carries only
    /// its message.
    /// </summary>
    public static DataTable ExecuteDataTable(string SQLString, params MySqlParameter[] cmdParms)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                {
                    try
                    {
                        DataSet ds = new DataSet();
                        da.Fill(ds, "ds");
                        cmd.Parameters.Clear();


                        return ds.Tables[0];
                    }
                    catch (MySqlException ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
        }
    }

    #endregion
    #region 存储过程操作

    /// <summary>
    /// 构建 MySqlCommand 对象(用来返回一个结果集，而不是一个整数值)
    /// </summary>
    /// <param name="cmd">MySqlCommand</param>
    /// <param name="conn">MySqlConnection</param>
    /// <param name="trans">MySqlTransaction</param>
    /// <param name="cmdText">存储过程名或SQL语句</param>
    /// <param name="cmdParms">MySqlCommand</param>
    private static void PrepareCommand(MySqlCommand cmd, MySqlConnection conn, MySqlTransaction trans, string cmdText, MySqlParameter[] cmdParms)
    {
        // Opens the connection only when it is not already open, so callers may pass a connection
        // in any state.
        if (conn.State != ConnectionState.Open)
            conn.Open();

        cmd.Connection = conn;
        cmd.CommandText = cmdText;

        // Every caller shown here passes null, so commands run without an explicit transaction.
        if (trans != null)
            cmd.Transaction = trans;

        // CommandType is always Text, so cmdText is run as SQL text.
        cmd.CommandType = CommandType.Text;

        if (cmdParms != null)
        {
            foreach (MySqlParameter parm in cmdParms)
            {
                // Input and InputOutput parameters left as null are sent as DBNull.Value, which
                // stores SQL NULL; output and return parameters keep their value untouched.
                if (((parm.Direction == ParameterDirection.InputOutput) || (parm.Direction == ParameterDirection.Input)) &&
                    (parm.Value == null))
                {
                    parm.Value = DBNull.Value;
                }
                cmd.Parameters.Add(parm);
            }
        }

    }
    #endregion
    #region 缓存参数变量
    /// <summary>
    /// Wrapped by Hashtable.Synchronized so that concurrent writers go through the wrapper's lock.
    /// </summary>
    private static Hashtable parmCache = System.Collections.Hashtable.Synchronized(new System.Collections.Hashtable());
    #endregion
}

}
