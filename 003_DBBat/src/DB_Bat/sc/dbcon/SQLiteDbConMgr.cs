/*
 * Works out one SQLite connection string for the program and hands out connections built from it.
 * The private constructor resolves the string once, in this order of precedence: the SQLiteConStr
 * config entry, then DB_Bat_SQLiteConStr, then a database file found beside the executable or web
 * root, then a fixed default. CreateSqlCon and GetSqlConStr build that shared instance on first
 * use and reuse it afterwards. The other static helpers build connections from a config name or a
 * file path without touching it.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;

namespace DB_Bat.sc.dbcon
{
    /// <summary>
    /// SQLite数据库连接管理类
    /// </summary>
    public class SQLiteDbConMgr
    {
        /// <summary>
        /// Resolved connection string; it is set only in the constructor, so the shared instance
        /// never sees later config changes.
        /// </summary>
        private string strCon = string.Empty;

        private static SQLiteDbConMgr dbcm;

        /// <summary>
        /// 私有构造方法
        /// </summary>
        private SQLiteDbConMgr()
        {
            // 获取根目录
            string dbFileName = "DB_Bat.db";
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["DBFileName"]))
                dbFileName = System.Configuration.ConfigurationManager.AppSettings["DBFileName"];

            string root = string.Empty;
            // A name without '/' is joined to the startup folder. A name containing '/' leaves
            // root empty, so the File.Exists check below fails and no file-based string is built.
            if (dbFileName.IndexOf(System.IO.Path.AltDirectorySeparatorChar) == -1)
                root = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, dbFileName);
            // Inside a web request the application's physical path replaces the startup folder,
            // e.g. DBFileName "app.db" becomes <web root>\app.db.
            if (dbFileName.IndexOf(System.IO.Path.AltDirectorySeparatorChar) == -1 && System.Web.HttpContext.Current != null)
                root = System.IO.Path.Combine(System.Web.HttpContext.Current.Request.PhysicalApplicationPath, dbFileName);

            if (string.IsNullOrEmpty(strCon) && System.IO.File.Exists(root))
            {
                strCon = @"Data Source={0};Version=3;New=False;Compress=True;";
                strCon = string.Format(strCon, root);
            }

            // These config entries are read after the file check, so either named connection
            // string overrides a database file that was found.
            if (ConfigurationManager.ConnectionStrings["SQLiteConStr"] != null)
                this.strCon = ConfigurationManager.ConnectionStrings["SQLiteConStr"].ConnectionString;
            else
            {
                if (ConfigurationManager.ConnectionStrings["DB_Bat_SQLiteConStr"] != null)
                    this.strCon = ConfigurationManager.ConnectionStrings["DB_Bat_SQLiteConStr"].ConnectionString;
            }

            // Reached only when no file was found and neither config entry exists.
            if (string.IsNullOrEmpty(this.strCon))
                this.strCon = @"Data Source=C:\Users\Administrator\Desktop\DB_Bat.db;Version=3;New=False;Compress=True;";
        }

        /// <summary>
        /// 获取新的SQLiteConnection
        /// </summary>
        /// <param name="SqlConStr"></param>
        /// <returns></returns>
        public static SQLiteConnection GetNewSqlConnection(string SqlConStr)
        {
            // The argument is the name of a connectionStrings entry, not a connection string
            // itself; a null or empty name returns null.
            if (SqlConStr != null && SqlConStr.Length > 0)
            {
                string strCon = ConfigurationManager.ConnectionStrings[SqlConStr].ConnectionString;
                return new SQLiteConnection(strCon);
            }
            else return null;
        }

        /// <summary>
        /// 创建Sqlite数据库链接 返回链接对象
        /// </summary>
        /// <returns></returns>
        public static SQLiteConnection CreateSqlCon()
        {
            if (dbcm == null) dbcm = new SQLiteDbConMgr();
            // Each call returns a new, unopened connection that the caller must open and dispose.
            return new SQLiteConnection(dbcm.strCon);
        }

        /// <summary>
        /// Sqlite连接字符
        /// </summary>
        /// <returns></returns>
        public static string GetSqlConStr()
        {
            if (dbcm == null) dbcm = new SQLiteDbConMgr();
            return dbcm.strCon;
        }

        /// <summary>
        /// 从指定SQLite数据库文件创建连接
        /// </summary>
        /// <param name="dbFile">SQLite数据库文件</param>
        /// <returns>sql连接</returns>
        public static SQLiteConnection GetNewSQLiteConnectionFromDbFile(String dbFile)
        {
            string strCon = @"Data Source=" + dbFile + ";Version=3;New=False;Compress=True;";
            return new SQLiteConnection(strCon);
        }

        /// <summary>
        /// 测试给予的连接是否成功
        /// </summary>
        /// <param name="sqliteCon"></param>
        /// <returns></returns>
        public static bool ConnectionIsSuccessful(SQLiteConnection sqliteCon, ref string errorMsg)
        {
            bool result = false; // 表示默认连接错误

            try
            {
                // Closing an already-open connection first lets Open act as a real test, and the
                // connection always ends closed. Only SQLiteException is caught, so other failures
                // propagate, and errorMsg is written only on that failure.
                if (sqliteCon.State == System.Data.ConnectionState.Open)
                {
                    sqliteCon.Close();
                }

                sqliteCon.Open();
                sqliteCon.Close();

                result = true; // 连接成功
            }
            catch (SQLiteException ex)
            {
                result = false;
                errorMsg = ex.Message;
            }

            return result;
        }

    }
}
