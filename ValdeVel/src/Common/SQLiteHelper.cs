using System;
using System.Data;
using System.Data.SQLite;

namespace ValdeVel.Common
{
/// <summary>
/// 操作SQLite 数据类: the statements without a connection argument run on the connection string
/// kept by GetConnectionString.
/// </summary>
public abstract class SQLiteHelper
{
    private static string connectionString = "";

    /// <summary>
    /// Keeps and returns the connection string of dbFile; a non-empty password is the key the
    /// file was encrypted with (SQLiteConnection.ChangePassword).
    /// </summary>
    public static string GetConnectionString(string dbFile, string password)
    {
        SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
        builder.DataSource = dbFile;
        builder.FailIfMissing = true;
        if (!string.IsNullOrEmpty(password))
        {
            builder.Password = password;
        }
        connectionString = builder.ToString();
        return connectionString;
    }

    /// <summary>
    /// 1 when the database opens and can be read, 0 when it cannot (missing file, wrong key, not a
    /// database).
    /// </summary>
    public static int testConnectionOpen()
    {
        try
        {
            ExecuteScalar("select count(*) from sqlite_master");
            return 1;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    public static void createTable(SQLiteConnection conn, string sql)
    {
        ExecuteQuery(conn, sql);
    }

    public static int ExecuteQuery(SQLiteConnection conn, string sql)
    {
        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
        {
            return cmd.ExecuteNonQuery();
        }
    }

    public static object ExecuteScalar(string sql)
    {
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return cmd.ExecuteScalar();
            }
        }
    }

    public static int ExecuteNonQuery(string sql)
    {
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }

    public static DataTable ExecuteDataTable(string sql)
    {
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, connection))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }
    }
}

}
