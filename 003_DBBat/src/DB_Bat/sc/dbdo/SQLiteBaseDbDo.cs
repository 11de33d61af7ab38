/*
 * Wraps SQLite access behind methods that each open a fresh connection from the instance's
 * connection string, run one statement or a batch, and dispose the connection before returning.
 * The connection string comes from SQLiteDbConMgr by default or is supplied by the caller, and
 * CreateSelfObject keeps one shared default instance. Query, count and non-query methods treat a
 * null or empty SQL string as a no-op. On failure they log the SQL through WriteLog and rethrow a
 * new Exception that wraps the original. Batch methods run all their statements in one transaction
 * and roll back on any error.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using DB_Bat.sc.dbcon;
using System.Web;

namespace DB_Bat.sc.dbdo
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class SQLiteBaseDbDo
    {
        /// <summary>
        /// Shared instance returned by CreateSelfObject; it uses the default connection string.
        /// </summary>
        private static SQLiteBaseDbDo baseDbDo;
        /// <summary>
        /// This field is public and writable, so callers can repoint an existing instance; every
        /// method reads it when it opens its connection.
        /// </summary>
        public string strCon = string.Empty;

        /// <summary>
        /// 初始化数据处理类
        /// </summary>
        public SQLiteBaseDbDo()
        {
            // strCon is always empty at this point, so the default constructor always takes the
            // string resolved by SQLiteDbConMgr.
            if (this.strCon == null || this.strCon.Length == 0)
            {
                this.strCon = SQLiteDbConMgr.GetSqlConStr();
            }
        }

        /// <summary>
        /// 初始化数据处理类并指定数据库类型、连接字符串
        /// </summary>
        /// <param name="newSqlConStr"></param>
        public SQLiteBaseDbDo(string newSqlConStr)
        {
            // A null or blank argument leaves strCon empty rather than falling back to the default
            // string.
            if (newSqlConStr != null && newSqlConStr.Trim().Length > 0)
            {
                this.strCon = newSqlConStr;
            }
        }

        /// <summary>
        /// 获取操作类对象
        /// </summary>
        /// <returns></returns>
        public static SQLiteBaseDbDo CreateSelfObject()
        {
            if (baseDbDo == null)
                baseDbDo = new SQLiteBaseDbDo();

            return baseDbDo;
        }

        /// <summary>
        /// 用于查询得到DataSet（返回一个结果集）
        /// </summary>
        /// <param name="strSql">Sql语句</param>
        /// <returns>DataSet</returns>
        public DataSet Get_DataSet_BySql(string strSql, SQLiteParameter[] sqliteParam)
        {
            DataSet ds = null;
            // A null or empty statement returns null without opening a connection, so callers must
            // check for null as well as for empty tables.
            if (strSql != null && strSql.Length > 0)
            {
                ds = new DataSet();
                SQLiteDataAdapter adapter = null;
                try
                {
                    using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
                    {
                        sqlCon.Open();
                        using (SQLiteCommand sqlCmd = sqlCon.CreateCommand())
                        {
                            sqlCmd.CommandText = strSql;

                            // Each parameter object is attached to this command; Fill then creates
                            // one DataTable per result set the statement returns.
                            if (sqliteParam != null)
                            {
                                foreach (SQLiteParameter parameter in sqliteParam)
                                    sqlCmd.Parameters.Add(parameter);
                            }

                            adapter = new SQLiteDataAdapter(sqlCmd);
                            adapter.Fill(ds);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The log entry records the SQL text, and the rethrown Exception keeps the
                    // original message with the original exception as InnerException.
                    ds = null;
                    WriteLog(strSql, ex);
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(ex.Message, ex);
                }
            }
            return ds;
        }

        /// <summary>
        /// 用于查询得到DataSet（返回一个结果集）
        /// </summary>
        /// <param name="strSql">Sql语句</param>
        /// <returns>DataSet</returns>
        public DataSet Get_DataSet_BySql(string strSql)
        {
            return Get_DataSet_BySql(strSql, null);
        }

        /// <summary>
        /// 用于统计（返回一个统计值）
        /// </summary>
        /// <param name="strSql">统计语句</param>
        /// <returns>统计值</returns>
        public int GetTotalCount(string strSql)
        {
            int count = 0;
            if (strSql != null && strSql.Length > 0)
            {
                try
                {
                    using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
                    {
                        sqlCon.Open();
                        using (SQLiteCommand sqlcmd = sqlCon.CreateCommand())
                        {
                            sqlcmd.CommandText = strSql;
                            SQLiteDataReader objReader = sqlcmd.ExecuteReader();

                            if (objReader.Read())
                            {
                                // Only the first column of the first row is read, through its
                                // string form, so "SELECT COUNT(*) ..." yields that count. No rows
                                // leaves 0, and a NULL value gives an empty string that
                                // Int32.Parse rejects, which surfaces as the wrapped exception.
                                count = Int32.Parse(objReader[0].ToString());
                            }

                            // The reader is closed explicitly before the command and connection
                            // are disposed by their using blocks.
                            objReader.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLog(strSql, ex);
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(ex.Message, ex);
                }
            }
            return count;
        }

        /// <summary>
        /// 用于更新删除插入等操作，执行一条SQL语句
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>返回影响的行数</returns>
        public int Exec_InsUpdDel_Sql(string strSql)
        {
            int result = 0;
            if (strSql != null && strSql.Length > 0)
            {
                try
                {
                    using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
                    {
                        sqlCon.Open();
                        using (SQLiteCommand sqlCmd = sqlCon.CreateCommand())
                        {
                            sqlCmd.CommandText = strSql;
                            // Returns the number of rows the statement changed; an empty statement
                            // returns 0 without opening a connection.
                            result = sqlCmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLog(strSql, ex);
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(ex.Message, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// 用于更新删除插入等操作，执行一条SQL语句
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>返回影响的行数</returns>
        public int Exec_InsUpdDel_Sql_bySParam(string strSql, SQLiteParameter[] sqliteParam)
        {
            int result = 0;
            if (strSql != null && strSql.Length > 0)
            {
                try
                {
                    using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
                    {
                        sqlCon.Open();
                        using (SQLiteCommand sqlCmd = sqlCon.CreateCommand())
                        {
                            sqlCmd.CommandText = strSql;

                            // Same flow as Exec_InsUpdDel_Sql, but values are bound as parameters
                            // instead of being written into the SQL text.
                            if (sqliteParam != null)
                            {
                                foreach (SQLiteParameter parameter in sqliteParam)
                                    sqlCmd.Parameters.Add(parameter);
                            }

                            result = sqlCmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLog(strSql, ex);
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(ex.Message, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务(带Param)。
        /// </summary>
        /// <param name="listSqlPara"></param>
        /// <returns></returns>
        public int ExecuteSqlTran(List<Tuple<string, SQLiteParameter[]>> listSqlPara)
        {
            int result = 0;
            using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
            {
                // sqlTran and sqlStr are declared outside the try so the catch block can roll back
                // and log the statement that was running when the error occurred.
                SQLiteTransaction sqlTran = null;
                string sqlStr = string.Empty;
                SQLiteParameter[] param = null;
                try
                {
                    sqlCon.Open();
                    sqlTran = sqlCon.BeginTransaction();
                    using (SQLiteCommand cmd = sqlCon.CreateCommand())
                    {
                        for (int i = 0; i < listSqlPara.Count; i++)
                        {
                            cmd.Transaction = sqlTran;
                            sqlStr = listSqlPara[i].Item1;
                            param = listSqlPara[i].Item2;
                            // Entries whose trimmed text has one character or fewer are skipped
                            // and not counted, so the result is the number of statements run, not
                            // rows affected; e.g. ["INSERT ...", " ", "UPDATE ..."] returns 2.
                            if (sqlStr.Trim().Length > 1)
                            {
                                cmd.CommandText = sqlStr;
                                // The command object is reused across iterations, so the previous
                                // statement's parameters must be cleared before this statement's
                                // set is added.
                                cmd.Parameters.Clear();
                                if (param != null)
                                    cmd.Parameters.AddRange(param);

                                cmd.ExecuteNonQuery();
                                result++;
                            }
                        }
                        // Commit happens only after every statement has succeeded; any exception
                        // rolls all of them back and the method throws instead of returning.
                        sqlTran.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs only if BeginTransaction had already succeeded; the reset
                    // result is never seen because the method rethrows.
                    result = 0;
                    if (sqlTran != null)
                        sqlTran.Rollback();

                    WriteLog(sqlStr, ex);
                    throw new Exception(ex.Message, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务(不带Param)。
        /// </summary>
        /// <param name="arrySqlStr"></param>
        /// <returns></returns>
        public int ExecuteSqlTran(string[] arrySqlStr)
        {
            int result = 0;
            using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
            {
                SQLiteTransaction sqlTran = null;
                string sqlStr = string.Empty;
                try
                {
                    sqlCon.Open();
                    sqlTran = sqlCon.BeginTransaction();
                    using (SQLiteCommand cmd = sqlCon.CreateCommand())
                    {
                        for (int i = 0; i < arrySqlStr.Length; i++)
                        {
                            cmd.Transaction = sqlTran;
                            sqlStr = arrySqlStr[i];
                            // Same skip rule and counting as the parameterized overload:
                            // statements of one character or fewer after trimming are ignored.
                            if (sqlStr.Trim().Length > 1)
                            {
                                cmd.CommandText = sqlStr;
                                cmd.ExecuteNonQuery();
                                result++;
                            }
                        }
                        sqlTran.Commit();
                    }
                }
                catch (Exception ex)
                {
                    result = 0;
                    if (sqlTran != null)
                        sqlTran.Rollback();

                    WriteLog(sqlStr, ex);
                    throw new Exception(ex.Message, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务(不带Param)。
        /// </summary>
        /// <param name="sqlStringList"></param>
        /// <returns></returns>
        public int ExecuteSqlTran(ArrayList sqlStringList)
        {
            // ExecuteSqlTran 已对Param支持。

            int result = 0;
            // ToArray(typeof(string)) needs every element to be a string, otherwise it throws
            // InvalidCastException before any connection is opened; an empty list returns 0
            // without touching the database.
            string[] arrySqlStr = (string[])sqlStringList.ToArray(typeof(string));
            if (arrySqlStr != null && arrySqlStr.Length != 0)
            {
                result = ExecuteSqlTran(arrySqlStr);
            }
            return result;
        }

        /// <summary>
        /// 运行存储过程（返回一个结果集）
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataSet RunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            DataSet dataSet = null;
            try
            {
                using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
                {
                    dataSet = new DataSet();
                    sqlCon.Open();
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter();
                    using (SQLiteCommand sqlCmd = new SQLiteCommand(storedProcName, sqlCon))
                    {
                        // The name is executed as ordinary SQL text, so storedProcName must hold a
                        // complete statement.
                        sqlCmd.CommandType = CommandType.Text;//SQLite无存储过程，storedProcName按SQL语句执行

                        if (parameters != null)
                        {
                            // The foreach casts each IDataParameter to SQLiteParameter, so any
                            // other parameter type throws InvalidCastException, which is logged
                            // and wrapped like other failures.
                            foreach (SQLiteParameter parameter in parameters)
                                sqlCmd.Parameters.Add(parameter);
                        }

                        adapter.SelectCommand = sqlCmd;
                        adapter.Fill(dataSet);
                    }
                }
            }
            catch (Exception ex)
            {
                dataSet = null;
                WriteLog(storedProcName, ex);
                Console.WriteLine(ex.StackTrace);
                throw new Exception(ex.Message, ex);
            }
            return dataSet;
        }

        /// <summary>
        /// 运行存储过程（返回值）
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="parameters"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        public string RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected, out List<string> listReturnVal)
        {
            // Unlike the other methods, this overload has no catch, so errors reach the caller
            // unlogged and unwrapped.
            string result = string.Empty;
            listReturnVal = new List<string>();
            using (SQLiteConnection sqlCon = new SQLiteConnection(this.strCon))
            {
                sqlCon.Open();
                using (SQLiteCommand sqlCmd = new SQLiteCommand(storedProcName, sqlCon))
                {
                    sqlCmd.CommandType = CommandType.Text;//SQLite无存储过程，storedProcName按SQL语句执行

                    if (parameters != null)
                    {
                        foreach (SQLiteParameter parameter in parameters)
                            sqlCmd.Parameters.Add(parameter);
                    }

                    rowsAffected = sqlCmd.ExecuteNonQuery();

                    // After execution the parameters are scanned: a ReturnValue parameter becomes
                    // the string result, and each Output or InputOutput parameter adds an entry
                    // such as "@id = 5" to listReturnVal. With no such parameters the result stays
                    // empty.
                    if (parameters != null)
                    {
                        foreach (SQLiteParameter parameter in parameters)
                        {
                            if (parameter.Direction == ParameterDirection.ReturnValue)
                                result = parameter.Value.ToString();

                            if (parameter.Direction == ParameterDirection.Output || parameter.Direction == ParameterDirection.InputOutput)
                            {
                                listReturnVal.Add(parameter.ParameterName + " = " + parameter.Value.ToString());
                            }
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 运行存储过程（返回值）
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="parameters"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        public string RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            // The list is discarded; this overload exposes only the return value and the row
            // count.
            List<string> listReturnVal = new List<string>();
            return RunProcedure(storedProcName, parameters, out rowsAffected, out listReturnVal);
        }

        /// <summary>
        /// 记录Log
        /// </summary>
        /// <param name="ex"></param>
        public void WriteLog(Exception ex)
        {
            WriteLog(string.Empty, ex);
        }

        /// <summary>
        /// 记录Log
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public void WriteLog(string msg, Exception ex)
        {
            string strErrMsg = string.Empty;
            string curdate = DateTime.Now.ToString("yyyy");
            // The log root is the web application's physical path inside a request, otherwise the
            // process's current directory.
            string fPath = System.Web.HttpContext.Current != null ? HttpContext.Current.Request.PhysicalApplicationPath : (System.Environment.CurrentDirectory ?? "C:/Log");
            // Files are grouped by year, with one file per day, e.g.
            // <root>\error\<yyyy>\err<yyyyMMdd>.txt.
            fPath = fPath + "\\error\\" + curdate + "\\err" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            FileStream objfs = null;
            FileInfo objFile = new FileInfo(fPath);
            if (!objFile.Directory.Exists)
                objFile.Directory.Create();

            // The file is created and closed first so that it exists before the read-only check
            // and the append.
            if (!File.Exists(fPath))
            {
                objfs = File.Create(fPath);
                if (objfs != null) objfs.Close();
            }
            // A read-only log file is skipped silently, so nothing is written and no error is
            // raised.
            if (File.Exists(fPath) && !objFile.IsReadOnly)
            {
                objfs = objFile.Open(FileMode.Append, FileAccess.Write);
                // Each entry starts with a timestamp line, then the exception message, the
                // optional msg (the failing SQL when called from the data methods), source, stack
                // trace and throwing method. Inside a web request it adds the request URL and
                // referrer, and it ends with a separator line.
                strErrMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "----------------------------------------------------------";
                strErrMsg += "\r\n" + "错误信息" + ex.Message + "\r\n";
                if (!string.IsNullOrEmpty(msg)) strErrMsg += msg + "\r\n";
                strErrMsg += "导致错误的应用程序或对像名称" + ex.Source + "\r\n";
                strErrMsg += "堆栈内容：" + ex.StackTrace + "\r\n";
                strErrMsg += "引发异常的方法：" + (ex.TargetSite != null ? ex.TargetSite.ToString() : "") + "\r\n";
                if (HttpContext.Current != null)
                {
                    strErrMsg += "错误页面" + HttpContext.Current.Request.RawUrl + "\r\n";
                    strErrMsg += "原始页面" + (HttpContext.Current.Request.UrlReferrer != null ? HttpContext.Current.Request.UrlReferrer.ToString() : "") + "\r\n";
                }
                strErrMsg += "====================================================================================\r\n";
                // The entry is appended as UTF-8 bytes with no byte order mark, and the stream is
                // closed after the write.
                Byte[] buffer = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(strErrMsg);
                objfs.Write(buffer, 0, buffer.Length);
                if (objfs != null) objfs.Close();
            }
        }
    }
}
