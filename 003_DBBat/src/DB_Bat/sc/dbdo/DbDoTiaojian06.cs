/*
 * Reads and writes rows of the SQLite table Tiaojian06, whose thirty columns P00 to P29 pair one
 * to one with the string properties M_P00 to M_P29 of a Tiaojian06 object. P00 is the lookup key
 * everywhere except Update_3, which selects the row by rowid. One instance, created lazily by
 * either CreateSelfObject overload under a lock and kept in ddT, holds the connection that
 * SQLiteBaseDbDo uses for all execution and querying. Writes come in two styles: parameterized
 * statements that bind null properties as SQL NULL, and concatenated statements that quote values
 * through EscapeSql and store nulls as empty strings. Insert, Insert_2, Update, Update_2 and
 * Update_3 pass the object to CheckData first, and query results are turned into objects by
 * GetDbObjectFromDr.
 */
namespace DB_Bat.sc.dbdo
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SQLite;
    using System.Text;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Web.Security;
    using DB_Bat.sc.utils;
    using DB_Bat.sc.vo;
    using System.Data.SqlClient;

    /// <summary>
    /// Inherits strCon, WriteLog, Get_DataSet_BySql, Exec_InsUpdDel_Sql and
    /// Exec_InsUpdDel_Sql_bySParam from SQLiteBaseDbDo. Both constructors are private, so code
    /// outside the class can get an instance only through the CreateSelfObject overloads, and all
    /// of them share the one object stored in ddT.
    /// </summary>
    public class DbDoTiaojian06 : SQLiteBaseDbDo
    {
        /// <summary>
        /// Single shared instance for the whole process, read and written by both CreateSelfObject
        /// overloads. It is volatile so that a thread reading it in the lock-free first check sees
        /// the reference another thread assigned inside the lock.
        /// </summary>
        private static volatile DbDoTiaojian06 ddT = null;
        /// <summary>
        /// 无参构造函数
        /// </summary>
        private DbDoTiaojian06()
            : base()
        { 
        }
        /// <summary>
        /// 带有参数的构造函数，参数为配置文件中数据库联接字符串的名称
        /// </summary>
        /// <param name="newConStr"></param>
        private DbDoTiaojian06(string newConStr)
            : base(newConStr) { }
        /// <summary>
        /// static修饰该方法后，才可以用“类名.方法名”的形式进行调用
        /// 创建类的唯一实例ddT，使用默认数据库连接信息
        /// </summary>
        /// <returns>返回该类自身</returns>
        public static DbDoTiaojian06 CreateSelfObject()
        {
            // First check runs without the lock, so once the instance exists every later call
            // returns it at the cost of a single field read.
            if (ddT == null)
            {
                //加锁ddT，防止多线程同时访问时，多次创建类对象。
                lock (typeof(DbDoTiaojian06))
                {
                    // Second check inside the lock: a thread that was blocked while another thread
                    // created the instance finds ddT already set here and does not build a second
                    // object.
                    if (ddT == null)
                    {
                        // Uses the parameterless base construction, so the connection is whatever
                        // default SQLiteBaseDbDo sets up for itself.
                        ddT = new DbDoTiaojian06();
                    }
                }
            }

            // The same object is returned to every caller, so its connection settings are shared
            // by all code that uses this class.
            return ddT;
        }

        /// <summary>
        /// 使用已指定的数据库连接信息创建类的唯一实例ddT，该重载方法带有一个参数
        /// </summary>
        /// <param name="newCnfConStr">配置文件中的连接名称或数据库连接字符串</param>
        /// <returns>返回该类自身</returns>
        public static DbDoTiaojian06 CreateSelfObject(string newCnfConStr)
        {
            // Turns the argument into a connection string in two steps: first as the name of an
            // entry in the configuration's connectionStrings section, then, if that yields
            // nothing, as a literal connection string. Example: with an entry named MainDb the
            // entry's string is used; with a name that has no entry, the argument text itself
            // becomes the connection string.
            string strNewCon = string.Empty;

            // The collection indexer returns null for a name that has no entry, so the null test
            // must come before reading ConnectionString.
            if (System.Configuration.ConfigurationManager.ConnectionStrings[newCnfConStr] != null)
                strNewCon = System.Configuration.ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
            // Also reached when an entry exists but its connection string is empty; in both cases
            // the raw argument is used as the connection string.
            if (string.IsNullOrEmpty(strNewCon))
                strNewCon = newCnfConStr;  //如果没有在配置文件中则说明是指定了连接字符串

            // The resolution above runs on every call, but its result matters only while no
            // instance exists. If ddT was already created by either overload, it is returned
            // unchanged and the connection information passed in this call is not applied.
            if (ddT == null)
            {
                //加锁ddT，防止多线程同时访问时，多次创建类对象。
                lock (typeof(DbDoTiaojian06))
                {
                    if (ddT == null)
                    {
                        // strNewCon is empty here only when newCnfConStr itself was null or empty,
                        // because any other text that has no configuration entry was copied into
                        // strNewCon above.
                        if (!string.IsNullOrEmpty(strNewCon))
                        {
                            // The resolved string goes to the base constructor that takes a
                            // connection string.
                            ddT = new DbDoTiaojian06(strNewCon);
                        }
                        else
                        {
                            // Falls back to the default connection rather than failing, so the
                            // caller still receives a usable instance even with no connection
                            // information.
                            ddT = new DbDoTiaojian06();//如果没有数据库连接信息则使用默认连接并记录日志
                            // The exception is built only to carry the message into the log; it is
                            // never thrown, and the caller gets no sign of the fallback except the
                            // log entry.
                            Exception err = new Exception("请检查配置文件是否定义数据库连接字符串：" + newCnfConStr);
                            // Logs through the base class's own CreateSelfObject instance rather
                            // than through ddT, which has just been created.
                            SQLiteBaseDbDo.CreateSelfObject().WriteLog(err);
                        }
                    }
                }
            }

            // Returns the shared instance, whichever overload or connection created it.
            return ddT;
        }

        /// <summary>
        /// 转义sql字符串中的单引号，null按空字符串处理
        /// </summary>
        /// <param name="value">字段值</param>
        /// <returns>可放入单引号中的字符串</returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit between single quotes in a SQL
            // literal, and turns null into an empty string. Example: O'Neil becomes O''Neil, which
            // SQLite reads back as O'Neil. Used wherever this class places a property value or a
            // rowid inside a quoted literal.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据主键删除数据库中指定的记录
        /// </summary>
        /// <param name="tiaojian06">需要执行删除操作的对象，主键不能为空</param>
        /// <returns>返回所影响的记录数</returns>
        public int Delete(Tiaojian06 tiaojian06)
        {
            // A null argument deletes nothing and returns 0 without touching the database. No
            // length check runs before a delete.
            if (tiaojian06 != null)
            {
                // Matches on P00 alone; the 1=1 term lets the key condition be appended with and.
                // A null M_P00 becomes P00='' through EscapeSql, so it deletes rows whose P00 is
                // an empty string, not rows whose P00 is NULL.
                string strSql = "delete from Tiaojian06 where 1=1 and P00='" + EscapeSql(tiaojian06.M_P00) + "'";

                int iRtn = 0;
                try
                {
                    // The base method's return value is passed back unchanged as the count of
                    // affected rows.
                    iRtn = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception err)
                {
                    // Prints the stack trace to the console, then rethrows wrapped in a new
                    // Exception with an empty message, so callers must read InnerException to see
                    // the real database error. Every write method below handles execution errors
                    // the same way.
                    Console.WriteLine(err.StackTrace);
                    throw new Exception(string.Empty, err);
                }
                return iRtn;
            }
            else
            {
                // Reached only for a null object.
                return 0;
            }
        }
        /// <summary>
        /// 检查数据对象中字段长度是否超过定义的长度
        /// 执行新增和修改方法时需要判断该参数
        /// </summary>
        /// <param name="tiaojian06">类属性对象</param>
        /// <param name="CheckType">1:修改时判断;2:新增时判断</param>
        /// <returns>检查通过返回true，长度有误时抛出异常</returns>
        public bool CheckData(Tiaojian06 tiaojian06, string CheckType)
        {
            // Starts false so that a null object reports failure. Any length error throws instead
            // of returning, so false is returned only for null input.
            bool bRtn = false;

            if (tiaojian06 != null)
            {
                // From here the result stays true; a length problem leaves the method by
                // exception.
                bRtn = true;  //默认是检查通过的
                // Any CheckType other than "1" or "2" skips every check and returns true. The two
                // accepted values run identical checks.
                if (CheckType == "1" || CheckType == "2") //修改和新增时需要进行长度判断
                {
                    bool bError = false;
                    // Collects the name of every overlong field before failing, so a single
                    // exception reports all of them rather than only the first one found.
                    StringBuilder strBuild = new StringBuilder();
                    strBuild.Append("数据库中表：Tiaojian06中存在长度不符字段：");
                    string strMeg = "";
                    //判断P00长度
                    if (tiaojian06.M_P00 != null && tiaojian06.M_P00.Length > 200)
                    {
                        // The limit is 200 characters per field, counted by string Length; null
                        // values are not checked and always pass. The same rule is applied in turn
                        // to each of the thirty fields P00 to P29.
                        bError = true;
                        // Each name is followed by a full-width comma used as the separator in the
                        // message.
                        strBuild.Append("P00，");
                    }
                    //判断P01长度
                    if (tiaojian06.M_P01 != null && tiaojian06.M_P01.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P01，");
                    }
                    //判断P02长度
                    if (tiaojian06.M_P02 != null && tiaojian06.M_P02.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P02，");
                    }
                    //判断P03长度
                    if (tiaojian06.M_P03 != null && tiaojian06.M_P03.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P03，");
                    }
                    //判断P04长度
                    if (tiaojian06.M_P04 != null && tiaojian06.M_P04.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P04，");
                    }
                    //判断P05长度
                    if (tiaojian06.M_P05 != null && tiaojian06.M_P05.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P05，");
                    }
                    //判断P06长度
                    if (tiaojian06.M_P06 != null && tiaojian06.M_P06.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P06，");
                    }
                    //判断P07长度
                    if (tiaojian06.M_P07 != null && tiaojian06.M_P07.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P07，");
                    }
                    //判断P08长度
                    if (tiaojian06.M_P08 != null && tiaojian06.M_P08.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P08，");
                    }
                    //判断P09长度
                    if (tiaojian06.M_P09 != null && tiaojian06.M_P09.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P09，");
                    }
                    //判断P10长度
                    if (tiaojian06.M_P10 != null && tiaojian06.M_P10.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P10，");
                    }
                    //判断P11长度
                    if (tiaojian06.M_P11 != null && tiaojian06.M_P11.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P11，");
                    }
                    //判断P12长度
                    if (tiaojian06.M_P12 != null && tiaojian06.M_P12.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P12，");
                    }
                    //判断P13长度
                    if (tiaojian06.M_P13 != null && tiaojian06.M_P13.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P13，");
                    }
                    //判断P14长度
                    if (tiaojian06.M_P14 != null && tiaojian06.M_P14.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P14，");
                    }
                    //判断P15长度
                    if (tiaojian06.M_P15 != null && tiaojian06.M_P15.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P15，");
                    }
                    //判断P16长度
                    if (tiaojian06.M_P16 != null && tiaojian06.M_P16.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P16，");
                    }
                    //判断P17长度
                    if (tiaojian06.M_P17 != null && tiaojian06.M_P17.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P17，");
                    }
                    //判断P18长度
                    if (tiaojian06.M_P18 != null && tiaojian06.M_P18.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P18，");
                    }
                    //判断P19长度
                    if (tiaojian06.M_P19 != null && tiaojian06.M_P19.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P19，");
                    }
                    //判断P20长度
                    if (tiaojian06.M_P20 != null && tiaojian06.M_P20.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P20，");
                    }
                    //判断P21长度
                    if (tiaojian06.M_P21 != null && tiaojian06.M_P21.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P21，");
                    }
                    //判断P22长度
                    if (tiaojian06.M_P22 != null && tiaojian06.M_P22.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P22，");
                    }
                    //判断P23长度
                    if (tiaojian06.M_P23 != null && tiaojian06.M_P23.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P23，");
                    }
                    //判断P24长度
                    if (tiaojian06.M_P24 != null && tiaojian06.M_P24.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P24，");
                    }
                    //判断P25长度
                    if (tiaojian06.M_P25 != null && tiaojian06.M_P25.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P25，");
                    }
                    //判断P26长度
                    if (tiaojian06.M_P26 != null && tiaojian06.M_P26.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P26，");
                    }
                    //判断P27长度
                    if (tiaojian06.M_P27 != null && tiaojian06.M_P27.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P27，");
                    }
                    //判断P28长度
                    if (tiaojian06.M_P28 != null && tiaojian06.M_P28.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P28，");
                    }
                    //判断P29长度
                    if (tiaojian06.M_P29 != null && tiaojian06.M_P29.Length > 200)
                    {
                        bError = true;
                        strBuild.Append("P29，");
                    }

                    // Example: if only P03 and P17 exceed 200 characters, the builder holds the
                    // fixed prefix followed by P03，P17，; the message thrown below ends in P03，P17
                    // with the trailing separator removed.
                    if (bError)
                    {
                        bRtn = false;//如果检查出有长度不符的则为false
                        strMeg = strBuild.ToString();
                        // bError guarantees at least one name was appended, so the last character
                        // is always a separator and never part of the prefix.
                        strMeg = strMeg.Substring(0, strMeg.Length - 1); //去掉最后一个’，‘
                        // Callers call CheckData outside their try blocks, so this exception
                        // reaches them unwrapped, with its field list as the message, unlike
                        // database errors.
                        throw new Exception(strMeg);
                    }
                }
            }
            // True for any non-null object whose fields all fit, or whose CheckType skips the
            // checks.
            return bRtn;
        }

        /// <summary>
        /// 根据类属性，生成插入sql语句字符串
        /// </summary>
        /// <param name="tiaojian06">对象</param>
        /// <returns>生成的插入sqlstr</returns>
        public string GetInsertSqlStr(Tiaojian06 tiaojian06)
        {
            // Stays empty for a null object; Insert_2 depends on that empty result to skip
            // execution.
            string sqlStr = string.Empty;
            StringBuilder strB = new StringBuilder();//字符串构造器

            if (tiaojian06 != null)
            {
                // Overlong fields make CheckData throw, so no statement is returned for such an
                // object.
                if (CheckData(tiaojian06, "2"))  //检查字段长度是否符合规定
                {
                    // Column order in this list must match the order of the values appended below;
                    // columns and values are paired by position only.
                    strB.Append("insert into Tiaojian06(");
                    strB.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                    strB.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                    strB.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                    strB.Append("P24,P25,P26,P27,P28,P29");
                    // Values are written inline as quoted literals: a null property becomes ''
                    // rather than NULL, unlike the parameterized insert paths, which bind DBNull.
                    // Example: an object with M_P05 set to null stores an empty string in P05
                    // through this statement.
                    strB.Append(") values(");
                    //加入具体属性
                    strB.Append("'" + EscapeSql(tiaojian06.M_P00) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P01) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P02) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P03) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P04) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P05) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P06) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P07) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P08) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P09) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P10) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P11) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P12) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P13) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P14) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P15) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P16) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P17) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P18) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P19) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P20) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P21) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P22) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P23) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P24) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P25) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P26) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P27) + "',");
                    strB.Append("'" + EscapeSql(tiaojian06.M_P28) + "',");
                    // The last value closes the parenthesis instead of adding a comma, completing
                    // a statement with thirty values.
                    strB.Append("'" + EscapeSql(tiaojian06.M_P29) + "')");

                    // Only a checked, non-null object reaches this assignment.
                    sqlStr = strB.ToString();
                }
            }
            return sqlStr;

        }

        /// <summary>
        /// 批量插入语句，逐条生成参数化的insert语句及参数返回
        /// </summary>
        /// <param name="listObj">数据对象</param>
        /// <returns>返回insert语句与参数数组的列表</returns>
        public List<Tuple<string, SQLiteParameter[]>> GetInsertSqlParaList(List<Tiaojian06> listObj)
        {
            // Builds one independent statement per object and executes nothing. CheckData is not
            // called here, so field lengths are not checked before the statements are returned.
            List<Tuple<string, SQLiteParameter[]>> listT = new List<Tuple<string, SQLiteParameter[]>>();

            // An empty list gives an empty result; a null listObj or a null element raises
            // NullReferenceException when it is dereferenced.
            for (int i = 0; i < listObj.Count; i++)
            {
                Tiaojian06 tiaojian06 = listObj[i];
                SQLiteParameter[] sqliteParameter = null;

                StringBuilder strSql = new StringBuilder();
                string sqlStr = "";
                strSql.Append("insert into Tiaojian06(");
                strSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                strSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                strSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                strSql.Append("P24,P25,P26,P27,P28,P29");
                strSql.Append(") values(");
                // Placeholder names carry the row index as a suffix, so row 2 binds @P00_2 through
                // @P29_2 and no two statements in the returned list share a parameter name.
                strSql.Append("@P00_" + i.ToString() + ",");
                strSql.Append("@P01_" + i.ToString() + ",");
                strSql.Append("@P02_" + i.ToString() + ",");
                strSql.Append("@P03_" + i.ToString() + ",");
                strSql.Append("@P04_" + i.ToString() + ",");
                strSql.Append("@P05_" + i.ToString() + ",");
                strSql.Append("@P06_" + i.ToString() + ",");
                strSql.Append("@P07_" + i.ToString() + ",");
                strSql.Append("@P08_" + i.ToString() + ",");
                strSql.Append("@P09_" + i.ToString() + ",");
                strSql.Append("@P10_" + i.ToString() + ",");
                strSql.Append("@P11_" + i.ToString() + ",");
                strSql.Append("@P12_" + i.ToString() + ",");
                strSql.Append("@P13_" + i.ToString() + ",");
                strSql.Append("@P14_" + i.ToString() + ",");
                strSql.Append("@P15_" + i.ToString() + ",");
                strSql.Append("@P16_" + i.ToString() + ",");
                strSql.Append("@P17_" + i.ToString() + ",");
                strSql.Append("@P18_" + i.ToString() + ",");
                strSql.Append("@P19_" + i.ToString() + ",");
                strSql.Append("@P20_" + i.ToString() + ",");
                strSql.Append("@P21_" + i.ToString() + ",");
                strSql.Append("@P22_" + i.ToString() + ",");
                strSql.Append("@P23_" + i.ToString() + ",");
                strSql.Append("@P24_" + i.ToString() + ",");
                strSql.Append("@P25_" + i.ToString() + ",");
                strSql.Append("@P26_" + i.ToString() + ",");
                strSql.Append("@P27_" + i.ToString() + ",");
                strSql.Append("@P28_" + i.ToString() + ",");
                strSql.Append("@P29_" + i.ToString());
                strSql.Append(")");
                // Each row's statement is finished before its parameters are built, so the names
                // in both must be produced with the same index i.
                sqlStr = strSql.ToString();

                // Array position k holds column Pk, and every name must match its placeholder
                // above exactly for the value to bind.
                sqliteParameter = new SQLiteParameter[]{
                    new SQLiteParameter("@P00_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P01_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P02_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P03_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P04_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P05_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P06_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P07_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P08_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P09_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P10_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P11_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P12_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P13_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P14_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P15_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P16_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P17_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P18_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P19_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P20_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P21_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P22_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P23_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P24_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P25_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P26_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P27_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P28_" + i.ToString(),DbType.String)
					,new SQLiteParameter("@P29_" + i.ToString(),DbType.String)};
                // Null properties are bound as DBNull, so the column receives SQL NULL rather than
                // an empty string.
                sqliteParameter[0].Value = (tiaojian06.M_P00 != null) ? tiaojian06.M_P00 : System.Convert.DBNull;
                sqliteParameter[1].Value = (tiaojian06.M_P01 != null) ? tiaojian06.M_P01 : System.Convert.DBNull;
                sqliteParameter[2].Value = (tiaojian06.M_P02 != null) ? tiaojian06.M_P02 : System.Convert.DBNull;
                sqliteParameter[3].Value = (tiaojian06.M_P03 != null) ? tiaojian06.M_P03 : System.Convert.DBNull;
                sqliteParameter[4].Value = (tiaojian06.M_P04 != null) ? tiaojian06.M_P04 : System.Convert.DBNull;
                sqliteParameter[5].Value = (tiaojian06.M_P05 != null) ? tiaojian06.M_P05 : System.Convert.DBNull;
                sqliteParameter[6].Value = (tiaojian06.M_P06 != null) ? tiaojian06.M_P06 : System.Convert.DBNull;
                sqliteParameter[7].Value = (tiaojian06.M_P07 != null) ? tiaojian06.M_P07 : System.Convert.DBNull;
                sqliteParameter[8].Value = (tiaojian06.M_P08 != null) ? tiaojian06.M_P08 : System.Convert.DBNull;
                sqliteParameter[9].Value = (tiaojian06.M_P09 != null) ? tiaojian06.M_P09 : System.Convert.DBNull;
                sqliteParameter[10].Value = (tiaojian06.M_P10 != null) ? tiaojian06.M_P10 : System.Convert.DBNull;
                sqliteParameter[11].Value = (tiaojian06.M_P11 != null) ? tiaojian06.M_P11 : System.Convert.DBNull;
                sqliteParameter[12].Value = (tiaojian06.M_P12 != null) ? tiaojian06.M_P12 : System.Convert.DBNull;
                sqliteParameter[13].Value = (tiaojian06.M_P13 != null) ? tiaojian06.M_P13 : System.Convert.DBNull;
                sqliteParameter[14].Value = (tiaojian06.M_P14 != null) ? tiaojian06.M_P14 : System.Convert.DBNull;
                sqliteParameter[15].Value = (tiaojian06.M_P15 != null) ? tiaojian06.M_P15 : System.Convert.DBNull;
                sqliteParameter[16].Value = (tiaojian06.M_P16 != null) ? tiaojian06.M_P16 : System.Convert.DBNull;
                sqliteParameter[17].Value = (tiaojian06.M_P17 != null) ? tiaojian06.M_P17 : System.Convert.DBNull;
                sqliteParameter[18].Value = (tiaojian06.M_P18 != null) ? tiaojian06.M_P18 : System.Convert.DBNull;
                sqliteParameter[19].Value = (tiaojian06.M_P19 != null) ? tiaojian06.M_P19 : System.Convert.DBNull;
                sqliteParameter[20].Value = (tiaojian06.M_P20 != null) ? tiaojian06.M_P20 : System.Convert.DBNull;
                sqliteParameter[21].Value = (tiaojian06.M_P21 != null) ? tiaojian06.M_P21 : System.Convert.DBNull;
                sqliteParameter[22].Value = (tiaojian06.M_P22 != null) ? tiaojian06.M_P22 : System.Convert.DBNull;
                sqliteParameter[23].Value = (tiaojian06.M_P23 != null) ? tiaojian06.M_P23 : System.Convert.DBNull;
                sqliteParameter[24].Value = (tiaojian06.M_P24 != null) ? tiaojian06.M_P24 : System.Convert.DBNull;
                sqliteParameter[25].Value = (tiaojian06.M_P25 != null) ? tiaojian06.M_P25 : System.Convert.DBNull;
                sqliteParameter[26].Value = (tiaojian06.M_P26 != null) ? tiaojian06.M_P26 : System.Convert.DBNull;
                sqliteParameter[27].Value = (tiaojian06.M_P27 != null) ? tiaojian06.M_P27 : System.Convert.DBNull;
                sqliteParameter[28].Value = (tiaojian06.M_P28 != null) ? tiaojian06.M_P28 : System.Convert.DBNull;
                sqliteParameter[29].Value = (tiaojian06.M_P29 != null) ? tiaojian06.M_P29 : System.Convert.DBNull;

                // Pairs each statement with its own parameter array, in the same order as listObj,
                // and leaves execution to the caller.
                listT.Add(new Tuple<string, SQLiteParameter[]>(sqlStr, sqliteParameter));
            }

            // One entry per input object, in input order.
            return listT;
        }

        /// <summary>
        /// 对insert语句进行sql参数化返回
        /// </summary>
        /// <param name="tiaojian06">对象</param>
        /// <param name="sqliteParameter">sqliteParameter数组对象</param>
        /// <returns>insert语句</returns>
        public string GetInsertSqlPara(Tiaojian06 tiaojian06,out SQLiteParameter[] sqliteParameter)
        {
            // Builds the same statement Insert executes, but hands it back with its parameters for
            // the caller to run. There is no null check and no CheckData call, so a null object
            // throws when its properties are read and overlong values are not reported.
            sqliteParameter = null;
            StringBuilder strSql = new StringBuilder();
            string sqlStr = "";
            strSql.Append("insert into Tiaojian06(");
            strSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
            strSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
            strSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
            strSql.Append("P24,P25,P26,P27,P28,P29");
            strSql.Append(") values(");
            // Plain placeholder names without an index suffix, meant for one statement per
            // command.
            strSql.Append("@P00,");
            strSql.Append("@P01,");
            strSql.Append("@P02,");
            strSql.Append("@P03,");
            strSql.Append("@P04,");
            strSql.Append("@P05,");
            strSql.Append("@P06,");
            strSql.Append("@P07,");
            strSql.Append("@P08,");
            strSql.Append("@P09,");
            strSql.Append("@P10,");
            strSql.Append("@P11,");
            strSql.Append("@P12,");
            strSql.Append("@P13,");
            strSql.Append("@P14,");
            strSql.Append("@P15,");
            strSql.Append("@P16,");
            strSql.Append("@P17,");
            strSql.Append("@P18,");
            strSql.Append("@P19,");
            strSql.Append("@P20,");
            strSql.Append("@P21,");
            strSql.Append("@P22,");
            strSql.Append("@P23,");
            strSql.Append("@P24,");
            strSql.Append("@P25,");
            strSql.Append("@P26,");
            strSql.Append("@P27,");
            strSql.Append("@P28,");
            strSql.Append("@P29)");
            // The text is fixed and does not depend on the object; only the parameter values below
            // vary.
            sqlStr = strSql.ToString();

            // Index k binds column Pk, and the names must match the placeholders above.
            sqliteParameter = new SQLiteParameter[]{
					new SQLiteParameter("@P00",DbType.String)
					,new SQLiteParameter("@P01",DbType.String)
					,new SQLiteParameter("@P02",DbType.String)
					,new SQLiteParameter("@P03",DbType.String)
					,new SQLiteParameter("@P04",DbType.String)
					,new SQLiteParameter("@P05",DbType.String)
					,new SQLiteParameter("@P06",DbType.String)
					,new SQLiteParameter("@P07",DbType.String)
					,new SQLiteParameter("@P08",DbType.String)
					,new SQLiteParameter("@P09",DbType.String)
					,new SQLiteParameter("@P10",DbType.String)
					,new SQLiteParameter("@P11",DbType.String)
					,new SQLiteParameter("@P12",DbType.String)
					,new SQLiteParameter("@P13",DbType.String)
					,new SQLiteParameter("@P14",DbType.String)
					,new SQLiteParameter("@P15",DbType.String)
					,new SQLiteParameter("@P16",DbType.String)
					,new SQLiteParameter("@P17",DbType.String)
					,new SQLiteParameter("@P18",DbType.String)
					,new SQLiteParameter("@P19",DbType.String)
					,new SQLiteParameter("@P20",DbType.String)
					,new SQLiteParameter("@P21",DbType.String)
					,new SQLiteParameter("@P22",DbType.String)
					,new SQLiteParameter("@P23",DbType.String)
					,new SQLiteParameter("@P24",DbType.String)
					,new SQLiteParameter("@P25",DbType.String)
					,new SQLiteParameter("@P26",DbType.String)
					,new SQLiteParameter("@P27",DbType.String)
					,new SQLiteParameter("@P28",DbType.String)
					,new SQLiteParameter("@P29",DbType.String)};
            // Null properties become DBNull, so the column stores SQL NULL.
            sqliteParameter[0].Value = (tiaojian06.M_P00 !=null )?tiaojian06.M_P00:System.Convert.DBNull;
            sqliteParameter[1].Value = (tiaojian06.M_P01 !=null )?tiaojian06.M_P01:System.Convert.DBNull;
            sqliteParameter[2].Value = (tiaojian06.M_P02 !=null )?tiaojian06.M_P02:System.Convert.DBNull;
            sqliteParameter[3].Value = (tiaojian06.M_P03 !=null )?tiaojian06.M_P03:System.Convert.DBNull;
            sqliteParameter[4].Value = (tiaojian06.M_P04 !=null )?tiaojian06.M_P04:System.Convert.DBNull;
            sqliteParameter[5].Value = (tiaojian06.M_P05 !=null )?tiaojian06.M_P05:System.Convert.DBNull;
            sqliteParameter[6].Value = (tiaojian06.M_P06 !=null )?tiaojian06.M_P06:System.Convert.DBNull;
            sqliteParameter[7].Value = (tiaojian06.M_P07 !=null )?tiaojian06.M_P07:System.Convert.DBNull;
            sqliteParameter[8].Value = (tiaojian06.M_P08 !=null )?tiaojian06.M_P08:System.Convert.DBNull;
            sqliteParameter[9].Value = (tiaojian06.M_P09 !=null )?tiaojian06.M_P09:System.Convert.DBNull;
            sqliteParameter[10].Value = (tiaojian06.M_P10 !=null )?tiaojian06.M_P10:System.Convert.DBNull;
            sqliteParameter[11].Value = (tiaojian06.M_P11 !=null )?tiaojian06.M_P11:System.Convert.DBNull;
            sqliteParameter[12].Value = (tiaojian06.M_P12 !=null )?tiaojian06.M_P12:System.Convert.DBNull;
            sqliteParameter[13].Value = (tiaojian06.M_P13 !=null )?tiaojian06.M_P13:System.Convert.DBNull;
            sqliteParameter[14].Value = (tiaojian06.M_P14 !=null )?tiaojian06.M_P14:System.Convert.DBNull;
            sqliteParameter[15].Value = (tiaojian06.M_P15 !=null )?tiaojian06.M_P15:System.Convert.DBNull;
            sqliteParameter[16].Value = (tiaojian06.M_P16 !=null )?tiaojian06.M_P16:System.Convert.DBNull;
            sqliteParameter[17].Value = (tiaojian06.M_P17 !=null )?tiaojian06.M_P17:System.Convert.DBNull;
            sqliteParameter[18].Value = (tiaojian06.M_P18 !=null )?tiaojian06.M_P18:System.Convert.DBNull;
            sqliteParameter[19].Value = (tiaojian06.M_P19 !=null )?tiaojian06.M_P19:System.Convert.DBNull;
            sqliteParameter[20].Value = (tiaojian06.M_P20 !=null )?tiaojian06.M_P20:System.Convert.DBNull;
            sqliteParameter[21].Value = (tiaojian06.M_P21 !=null )?tiaojian06.M_P21:System.Convert.DBNull;
            sqliteParameter[22].Value = (tiaojian06.M_P22 !=null )?tiaojian06.M_P22:System.Convert.DBNull;
            sqliteParameter[23].Value = (tiaojian06.M_P23 !=null )?tiaojian06.M_P23:System.Convert.DBNull;
            sqliteParameter[24].Value = (tiaojian06.M_P24 !=null )?tiaojian06.M_P24:System.Convert.DBNull;
            sqliteParameter[25].Value = (tiaojian06.M_P25 !=null )?tiaojian06.M_P25:System.Convert.DBNull;
            sqliteParameter[26].Value = (tiaojian06.M_P26 !=null )?tiaojian06.M_P26:System.Convert.DBNull;
            sqliteParameter[27].Value = (tiaojian06.M_P27 !=null )?tiaojian06.M_P27:System.Convert.DBNull;
            sqliteParameter[28].Value = (tiaojian06.M_P28 !=null )?tiaojian06.M_P28:System.Convert.DBNull;
            sqliteParameter[29].Value = (tiaojian06.M_P29 !=null )?tiaojian06.M_P29:System.Convert.DBNull;
 

            // The out array holds the bound values; both outputs must be used together.
            return sqlStr;
        }
        /// <summary>
        /// 对insert语句进行sql参数化执行语句
        /// </summary>
        /// <param name="tiaojian06">对象</param>
        /// <returns>返回影响行数</returns>
        public int Insert(Tiaojian06 tiaojian06)
        {
            // A null object returns 0 without touching the database.
            if (tiaojian06 != null)
            {
                // Length errors throw from CheckData before the statement is built, and they are
                // not wrapped like execution errors.
                if (CheckData(tiaojian06, "2"))  //检查字段长度是否符合规定
                {
                    int iRtn = 0;

                    StringBuilder strSql = new StringBuilder();
                    string sqlStr = "";
                    // Builds the same parameterized insert as GetInsertSqlPara; a change to the
                    // column list has to be made here, there and in GetInsertSqlParaList to keep
                    // them in step.
                    strSql.Append("insert into Tiaojian06(");
                    strSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                    strSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                    strSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                    strSql.Append("P24,P25,P26,P27,P28,P29");
                    strSql.Append(") values(");
                    strSql.Append("@P00,");
                    strSql.Append("@P01,");
                    strSql.Append("@P02,");
                    strSql.Append("@P03,");
                    strSql.Append("@P04,");
                    strSql.Append("@P05,");
                    strSql.Append("@P06,");
                    strSql.Append("@P07,");
                    strSql.Append("@P08,");
                    strSql.Append("@P09,");
                    strSql.Append("@P10,");
                    strSql.Append("@P11,");
                    strSql.Append("@P12,");
                    strSql.Append("@P13,");
                    strSql.Append("@P14,");
                    strSql.Append("@P15,");
                    strSql.Append("@P16,");
                    strSql.Append("@P17,");
                    strSql.Append("@P18,");
                    strSql.Append("@P19,");
                    strSql.Append("@P20,");
                    strSql.Append("@P21,");
                    strSql.Append("@P22,");
                    strSql.Append("@P23,");
                    strSql.Append("@P24,");
                    strSql.Append("@P25,");
                    strSql.Append("@P26,");
                    strSql.Append("@P27,");
                    strSql.Append("@P28,");
                    strSql.Append("@P29)");
                    sqlStr = strSql.ToString();

                    // Index k binds column Pk; order and names must match the placeholders.
                    SQLiteParameter[] sqliteParameter = new SQLiteParameter[]{
					new SQLiteParameter("@P00",DbType.String)
					,new SQLiteParameter("@P01",DbType.String)
					,new SQLiteParameter("@P02",DbType.String)
					,new SQLiteParameter("@P03",DbType.String)
					,new SQLiteParameter("@P04",DbType.String)
					,new SQLiteParameter("@P05",DbType.String)
					,new SQLiteParameter("@P06",DbType.String)
					,new SQLiteParameter("@P07",DbType.String)
					,new SQLiteParameter("@P08",DbType.String)
					,new SQLiteParameter("@P09",DbType.String)
					,new SQLiteParameter("@P10",DbType.String)
					,new SQLiteParameter("@P11",DbType.String)
					,new SQLiteParameter("@P12",DbType.String)
					,new SQLiteParameter("@P13",DbType.String)
					,new SQLiteParameter("@P14",DbType.String)
					,new SQLiteParameter("@P15",DbType.String)
					,new SQLiteParameter("@P16",DbType.String)
					,new SQLiteParameter("@P17",DbType.String)
					,new SQLiteParameter("@P18",DbType.String)
					,new SQLiteParameter("@P19",DbType.String)
					,new SQLiteParameter("@P20",DbType.String)
					,new SQLiteParameter("@P21",DbType.String)
					,new SQLiteParameter("@P22",DbType.String)
					,new SQLiteParameter("@P23",DbType.String)
					,new SQLiteParameter("@P24",DbType.String)
					,new SQLiteParameter("@P25",DbType.String)
					,new SQLiteParameter("@P26",DbType.String)
					,new SQLiteParameter("@P27",DbType.String)
					,new SQLiteParameter("@P28",DbType.String)
					,new SQLiteParameter("@P29",DbType.String)};
                    // Nulls become SQL NULL here, whereas Insert_2 stores empty strings for the
                    // same object.
                    sqliteParameter[0].Value = (tiaojian06.M_P00 != null) ? tiaojian06.M_P00 : System.Convert.DBNull;
                    sqliteParameter[1].Value = (tiaojian06.M_P01 != null) ? tiaojian06.M_P01 : System.Convert.DBNull;
                    sqliteParameter[2].Value = (tiaojian06.M_P02 != null) ? tiaojian06.M_P02 : System.Convert.DBNull;
                    sqliteParameter[3].Value = (tiaojian06.M_P03 != null) ? tiaojian06.M_P03 : System.Convert.DBNull;
                    sqliteParameter[4].Value = (tiaojian06.M_P04 != null) ? tiaojian06.M_P04 : System.Convert.DBNull;
                    sqliteParameter[5].Value = (tiaojian06.M_P05 != null) ? tiaojian06.M_P05 : System.Convert.DBNull;
                    sqliteParameter[6].Value = (tiaojian06.M_P06 != null) ? tiaojian06.M_P06 : System.Convert.DBNull;
                    sqliteParameter[7].Value = (tiaojian06.M_P07 != null) ? tiaojian06.M_P07 : System.Convert.DBNull;
                    sqliteParameter[8].Value = (tiaojian06.M_P08 != null) ? tiaojian06.M_P08 : System.Convert.DBNull;
                    sqliteParameter[9].Value = (tiaojian06.M_P09 != null) ? tiaojian06.M_P09 : System.Convert.DBNull;
                    sqliteParameter[10].Value = (tiaojian06.M_P10 != null) ? tiaojian06.M_P10 : System.Convert.DBNull;
                    sqliteParameter[11].Value = (tiaojian06.M_P11 != null) ? tiaojian06.M_P11 : System.Convert.DBNull;
                    sqliteParameter[12].Value = (tiaojian06.M_P12 != null) ? tiaojian06.M_P12 : System.Convert.DBNull;
                    sqliteParameter[13].Value = (tiaojian06.M_P13 != null) ? tiaojian06.M_P13 : System.Convert.DBNull;
                    sqliteParameter[14].Value = (tiaojian06.M_P14 != null) ? tiaojian06.M_P14 : System.Convert.DBNull;
                    sqliteParameter[15].Value = (tiaojian06.M_P15 != null) ? tiaojian06.M_P15 : System.Convert.DBNull;
                    sqliteParameter[16].Value = (tiaojian06.M_P16 != null) ? tiaojian06.M_P16 : System.Convert.DBNull;
                    sqliteParameter[17].Value = (tiaojian06.M_P17 != null) ? tiaojian06.M_P17 : System.Convert.DBNull;
                    sqliteParameter[18].Value = (tiaojian06.M_P18 != null) ? tiaojian06.M_P18 : System.Convert.DBNull;
                    sqliteParameter[19].Value = (tiaojian06.M_P19 != null) ? tiaojian06.M_P19 : System.Convert.DBNull;
                    sqliteParameter[20].Value = (tiaojian06.M_P20 != null) ? tiaojian06.M_P20 : System.Convert.DBNull;
                    sqliteParameter[21].Value = (tiaojian06.M_P21 != null) ? tiaojian06.M_P21 : System.Convert.DBNull;
                    sqliteParameter[22].Value = (tiaojian06.M_P22 != null) ? tiaojian06.M_P22 : System.Convert.DBNull;
                    sqliteParameter[23].Value = (tiaojian06.M_P23 != null) ? tiaojian06.M_P23 : System.Convert.DBNull;
                    sqliteParameter[24].Value = (tiaojian06.M_P24 != null) ? tiaojian06.M_P24 : System.Convert.DBNull;
                    sqliteParameter[25].Value = (tiaojian06.M_P25 != null) ? tiaojian06.M_P25 : System.Convert.DBNull;
                    sqliteParameter[26].Value = (tiaojian06.M_P26 != null) ? tiaojian06.M_P26 : System.Convert.DBNull;
                    sqliteParameter[27].Value = (tiaojian06.M_P27 != null) ? tiaojian06.M_P27 : System.Convert.DBNull;
                    sqliteParameter[28].Value = (tiaojian06.M_P28 != null) ? tiaojian06.M_P28 : System.Convert.DBNull;
                    sqliteParameter[29].Value = (tiaojian06.M_P29 != null) ? tiaojian06.M_P29 : System.Convert.DBNull;
 

                    try
                    {
                        //执行语句
                        iRtn = Exec_InsUpdDel_Sql_bySParam(sqlStr, sqliteParameter);
                    }
                    catch (Exception err)
                    {
                        // Execution errors are printed and rethrown wrapped with an empty message,
                        // as in Delete.
                        Console.WriteLine(err.StackTrace);
                        throw new Exception(string.Empty, err);
                    }
                    return iRtn;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据类属性，组合insert语句并执行语句
        /// </summary>
        /// <param name="tiaojian06">对象</param>
        /// <returns>返回影响行数</returns>
        public int Insert_2(Tiaojian06 tiaojian06)
        {
            // Stays 0 when no statement is executed.
            int iRtn = 0;

            string strSql = "";
            // GetInsertSqlStr runs CheckData, which may throw, and returns an empty string for
            // null input; the test below turns that into a result of 0.
            strSql = GetInsertSqlStr(tiaojian06);

            if (tiaojian06 != null && !String.IsNullOrEmpty(strSql))
            {
                try
                {
                    // Sends the literal statement, in which null properties were stored as empty
                    // strings.
                    iRtn = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception err)
                {
                    // Only errors from execution are wrapped; a length error from GetInsertSqlStr
                    // has already left the method unwrapped.
                    Console.WriteLine(err.StackTrace);
                    throw new Exception(string.Empty, err);
                }
                return iRtn;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据类属性，对update语句进行sql参数化执行
        /// </summary>
        /// <param name="tiaojian06">对象</param>
        /// <returns>返回影响行数</returns>
        public int Update(Tiaojian06 tiaojian06)
        {
            // A null object returns 0 without touching the database.
            if (tiaojian06 != null)
            {
                // CheckType "1" runs the same length checks as an insert; overlong fields throw
                // before any SQL is built.
                if (CheckData(tiaojian06, "1"))  //检查字段长度是否符合规定
                {
                    // P00 is not in the SET list: it picks the row through a quoted literal in
                    // WHERE, while the other 29 columns are bound as parameters. A null M_P00
                    // matches only rows whose P00 is an empty string.
                    string strSql = "update Tiaojian06 set P01=@P01,P02=@P02,P03=@P03,P04=@P04,P05=@P05,P06=@P06,P07=@P07,P08=@P08,P09=@P09,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,P16=@P16,P17=@P17,P18=@P18,P19=@P19,P20=@P20,P21=@P21,P22=@P22,P23=@P23,P24=@P24,P25=@P25,P26=@P26,P27=@P27,P28=@P28,P29=@P29 where 1=1 and P00='" + EscapeSql(tiaojian06.M_P00) + "'";
                    // This array holds 29 parameters starting at P01, so index k binds column
                    // P(k+1): sqliteParameter[0] is @P01 and sqliteParameter[28] is @P29.
                    SQLiteParameter[] sqliteParameter = new SQLiteParameter[]{
					new SQLiteParameter("@P01",DbType.String)
					,new SQLiteParameter("@P02",DbType.String)
					,new SQLiteParameter("@P03",DbType.String)
					,new SQLiteParameter("@P04",DbType.String)
					,new SQLiteParameter("@P05",DbType.String)
					,new SQLiteParameter("@P06",DbType.String)
					,new SQLiteParameter("@P07",DbType.String)
					,new SQLiteParameter("@P08",DbType.String)
					,new SQLiteParameter("@P09",DbType.String)
					,new SQLiteParameter("@P10",DbType.String)
					,new SQLiteParameter("@P11",DbType.String)
					,new SQLiteParameter("@P12",DbType.String)
					,new SQLiteParameter("@P13",DbType.String)
					,new SQLiteParameter("@P14",DbType.String)
					,new SQLiteParameter("@P15",DbType.String)
					,new SQLiteParameter("@P16",DbType.String)
					,new SQLiteParameter("@P17",DbType.String)
					,new SQLiteParameter("@P18",DbType.String)
					,new SQLiteParameter("@P19",DbType.String)
					,new SQLiteParameter("@P20",DbType.String)
					,new SQLiteParameter("@P21",DbType.String)
					,new SQLiteParameter("@P22",DbType.String)
					,new SQLiteParameter("@P23",DbType.String)
					,new SQLiteParameter("@P24",DbType.String)
					,new SQLiteParameter("@P25",DbType.String)
					,new SQLiteParameter("@P26",DbType.String)
					,new SQLiteParameter("@P27",DbType.String)
					,new SQLiteParameter("@P28",DbType.String)
					,new SQLiteParameter("@P29",DbType.String)};
                    // Indices are one lower than the column numbers, unlike the insert arrays; a
                    // null property writes SQL NULL into its column.
                    sqliteParameter[0].Value = (tiaojian06.M_P01 != null) ? tiaojian06.M_P01 : System.Convert.DBNull;
                    sqliteParameter[1].Value = (tiaojian06.M_P02 != null) ? tiaojian06.M_P02 : System.Convert.DBNull;
                    sqliteParameter[2].Value = (tiaojian06.M_P03 != null) ? tiaojian06.M_P03 : System.Convert.DBNull;
                    sqliteParameter[3].Value = (tiaojian06.M_P04 != null) ? tiaojian06.M_P04 : System.Convert.DBNull;
                    sqliteParameter[4].Value = (tiaojian06.M_P05 != null) ? tiaojian06.M_P05 : System.Convert.DBNull;
                    sqliteParameter[5].Value = (tiaojian06.M_P06 != null) ? tiaojian06.M_P06 : System.Convert.DBNull;
                    sqliteParameter[6].Value = (tiaojian06.M_P07 != null) ? tiaojian06.M_P07 : System.Convert.DBNull;
                    sqliteParameter[7].Value = (tiaojian06.M_P08 != null) ? tiaojian06.M_P08 : System.Convert.DBNull;
                    sqliteParameter[8].Value = (tiaojian06.M_P09 != null) ? tiaojian06.M_P09 : System.Convert.DBNull;
                    sqliteParameter[9].Value = (tiaojian06.M_P10 != null) ? tiaojian06.M_P10 : System.Convert.DBNull;
                    sqliteParameter[10].Value = (tiaojian06.M_P11 != null) ? tiaojian06.M_P11 : System.Convert.DBNull;
                    sqliteParameter[11].Value = (tiaojian06.M_P12 != null) ? tiaojian06.M_P12 : System.Convert.DBNull;
                    sqliteParameter[12].Value = (tiaojian06.M_P13 != null) ? tiaojian06.M_P13 : System.Convert.DBNull;
                    sqliteParameter[13].Value = (tiaojian06.M_P14 != null) ? tiaojian06.M_P14 : System.Convert.DBNull;
                    sqliteParameter[14].Value = (tiaojian06.M_P15 != null) ? tiaojian06.M_P15 : System.Convert.DBNull;
                    sqliteParameter[15].Value = (tiaojian06.M_P16 != null) ? tiaojian06.M_P16 : System.Convert.DBNull;
                    sqliteParameter[16].Value = (tiaojian06.M_P17 != null) ? tiaojian06.M_P17 : System.Convert.DBNull;
                    sqliteParameter[17].Value = (tiaojian06.M_P18 != null) ? tiaojian06.M_P18 : System.Convert.DBNull;
                    sqliteParameter[18].Value = (tiaojian06.M_P19 != null) ? tiaojian06.M_P19 : System.Convert.DBNull;
                    sqliteParameter[19].Value = (tiaojian06.M_P20 != null) ? tiaojian06.M_P20 : System.Convert.DBNull;
                    sqliteParameter[20].Value = (tiaojian06.M_P21 != null) ? tiaojian06.M_P21 : System.Convert.DBNull;
                    sqliteParameter[21].Value = (tiaojian06.M_P22 != null) ? tiaojian06.M_P22 : System.Convert.DBNull;
                    sqliteParameter[22].Value = (tiaojian06.M_P23 != null) ? tiaojian06.M_P23 : System.Convert.DBNull;
                    sqliteParameter[23].Value = (tiaojian06.M_P24 != null) ? tiaojian06.M_P24 : System.Convert.DBNull;
                    sqliteParameter[24].Value = (tiaojian06.M_P25 != null) ? tiaojian06.M_P25 : System.Convert.DBNull;
                    sqliteParameter[25].Value = (tiaojian06.M_P26 != null) ? tiaojian06.M_P26 : System.Convert.DBNull;
                    sqliteParameter[26].Value = (tiaojian06.M_P27 != null) ? tiaojian06.M_P27 : System.Convert.DBNull;
                    sqliteParameter[27].Value = (tiaojian06.M_P28 != null) ? tiaojian06.M_P28 : System.Convert.DBNull;
                    sqliteParameter[28].Value = (tiaojian06.M_P29 != null) ? tiaojian06.M_P29 : System.Convert.DBNull;

                    // Stays 0 only if execution throws, which leaves the method before the return.
                    int iRtn = 0;

                    //执行语句
                    try
                    {
                        // Returns the base method's result; when no row has the given P00, nothing
                        // is updated.
                        iRtn = Exec_InsUpdDel_Sql_bySParam(strSql, sqliteParameter);
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.StackTrace);
                        throw new Exception(string.Empty, err);
                    }
                    return iRtn;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据类属性，组合update语句并执行
        /// </summary>
        /// <param name="tiaojian06">对象</param>
        /// <returns>返回影响行数</returns>
        public int Update_2(Tiaojian06 tiaojian06)
        {
            // A null object returns 0 without touching the database.
            if (tiaojian06 != null)
            {
                // Same length check as Update; overlong fields throw unwrapped.
                if (CheckData(tiaojian06, "1"))  //检查字段长度是否符合规定
                {
                    // Rewrites all thirty columns as quoted literals, including P00 set to the
                    // same value it is matched on, so the key does not change. Null properties
                    // overwrite their columns with '' rather than NULL, unlike Update, which binds
                    // DBNull.
                    string strSql = "update Tiaojian06 set P00='" + EscapeSql(tiaojian06.M_P00) + "',P01='" + EscapeSql(tiaojian06.M_P01) + "',P02='" + EscapeSql(tiaojian06.M_P02) + "',P03='" + EscapeSql(tiaojian06.M_P03) + "',P04='" + EscapeSql(tiaojian06.M_P04) + "',P05='" + EscapeSql(tiaojian06.M_P05) + "',P06='" + EscapeSql(tiaojian06.M_P06) + "',P07='" + EscapeSql(tiaojian06.M_P07) + "',P08='" + EscapeSql(tiaojian06.M_P08) + "',P09='" + EscapeSql(tiaojian06.M_P09) + "',P10='" + EscapeSql(tiaojian06.M_P10) + "',P11='" + EscapeSql(tiaojian06.M_P11) + "',P12='" + EscapeSql(tiaojian06.M_P12) + "',P13='" + EscapeSql(tiaojian06.M_P13) + "',P14='" + EscapeSql(tiaojian06.M_P14) + "',P15='" + EscapeSql(tiaojian06.M_P15) + "',P16='" + EscapeSql(tiaojian06.M_P16) + "',P17='" + EscapeSql(tiaojian06.M_P17) + "',P18='" + EscapeSql(tiaojian06.M_P18) + "',P19='" + EscapeSql(tiaojian06.M_P19) + "',P20='" + EscapeSql(tiaojian06.M_P20) + "',P21='" + EscapeSql(tiaojian06.M_P21) + "',P22='" + EscapeSql(tiaojian06.M_P22) + "',P23='" + EscapeSql(tiaojian06.M_P23) + "',P24='" + EscapeSql(tiaojian06.M_P24) + "',P25='" + EscapeSql(tiaojian06.M_P25) + "',P26='" + EscapeSql(tiaojian06.M_P26) + "',P27='" + EscapeSql(tiaojian06.M_P27) + "',P28='" + EscapeSql(tiaojian06.M_P28) + "',P29='" + EscapeSql(tiaojian06.M_P29) + "' where 1=1 and P00='" + EscapeSql(tiaojian06.M_P00) + "'";

                    int iRtn = 0;

                    //执行语句
                    try
                    {
                        // Executes the literal statement with no parameters; the result is passed
                        // back as the count of affected rows.
                        iRtn = Exec_InsUpdDel_Sql(strSql);
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.StackTrace);
                        throw new Exception(string.Empty, err);
                    }

                    return iRtn;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据类属性和给定的rowid，执行update操作
        /// </summary>
        /// <param name="net02">类属性对象</param>
        /// <param name="rowid">需修改记录的rowid</param>
        /// <returns>影响行数</returns>
        public int Update_3(Tiaojian06 net02, string rowid)
        {
                        // The parameter named net02 holds a Tiaojian06. The row is chosen by
                        // SQLite's rowid instead of P00, so this method can change P00 as well as
                        // the other columns.
                        if (net02 != null)
                        {
                            // Same length check as the other updates; overlong fields throw
                            // unwrapped.
                            if (CheckData(net02, "1"))  //检查字段长度是否符合规定
                            {
                                // All thirty columns, P00 included, are written from net02, with
                                // nulls stored as empty strings. rowid arrives as text and is
                                // placed in a quoted literal after passing through EscapeSql.
                                string strSql = "update Tiaojian06 set P00='" + EscapeSql(net02.M_P00) + "',P01='" + EscapeSql(net02.M_P01) + "',P02='" + EscapeSql(net02.M_P02) + "',P03='" + EscapeSql(net02.M_P03) + "',P04='" + EscapeSql(net02.M_P04) + "',P05='" + EscapeSql(net02.M_P05) + "',P06='" + EscapeSql(net02.M_P06) + "',P07='" + EscapeSql(net02.M_P07) + "',P08='" + EscapeSql(net02.M_P08) + "',P09='" + EscapeSql(net02.M_P09) + "',P10='" + EscapeSql(net02.M_P10) + "',P11='" + EscapeSql(net02.M_P11) + "',P12='" + EscapeSql(net02.M_P12) + "',P13='" + EscapeSql(net02.M_P13) + "',P14='" + EscapeSql(net02.M_P14) + "',P15='" + EscapeSql(net02.M_P15) + "',P16='" + EscapeSql(net02.M_P16) + "',P17='" + EscapeSql(net02.M_P17) + "',P18='" + EscapeSql(net02.M_P18) + "',P19='" + EscapeSql(net02.M_P19) + "',P20='" + EscapeSql(net02.M_P20) + "',P21='" + EscapeSql(net02.M_P21) + "',P22='" + EscapeSql(net02.M_P22) + "',P23='" + EscapeSql(net02.M_P23) + "',P24='" + EscapeSql(net02.M_P24) + "',P25='" + EscapeSql(net02.M_P25) + "',P26='" + EscapeSql(net02.M_P26) + "',P27='" + EscapeSql(net02.M_P27) + "',P28='" + EscapeSql(net02.M_P28) + "',P29='" + EscapeSql(net02.M_P29) + "' where 1=1 and rowid='" + EscapeSql(rowid) + "'";
                                int iRtn = 0;
                                //执行语句
                                try
                                {
                                    // Returns the base method's result; a rowid that matches no
                                    // row updates nothing.
                                    iRtn = Exec_InsUpdDel_Sql(strSql);
                                }
                                catch (Exception err)
                                {
                                    Console.WriteLine(err.StackTrace);
                                    throw new Exception(string.Empty, err);
                                }
        
                                return iRtn;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            return 0;
                        }
        }

        /// <summary>
        /// 获取数据表中所有记录，返回ｓｅｔ
        /// </summary>
        /// <returns>返回ｓｅｔ</returns>
        public DataSet GetAllDs()
        {
            // Unfiltered select of every row and every column. The DataSet is whatever
            // Get_DataSet_BySql produces for this statement.
            string strAllSql = "select * from Tiaojian06";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(strAllSql);
            return ds;
        }
        /// <summary>
        /// 获取所有实例
        /// </summary>
        /// <returns>把实例放在数组中，返回数组</returns>
        public Tiaojian06[] GetAllObjectToSZ()
        {
            // Same query as GetAllDs, but each row is converted into an object.
            string strAllSql = "select * from Tiaojian06";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(strAllSql);
            // A null DataSet gives null rather than an empty array, so callers have to handle both
            // null and a zero-length result.
            if (ds != null)
            {
                 // Array length is the row count of the first table, and iIndex fills it in row
                 // order.
                 Tiaojian06[] tiaojian06 = new Tiaojian06[ds.Tables[0].Rows.Count];
                 int iIndex = 0;
                 foreach (DataRow dr in ds.Tables[0].Rows)
                 {
                     tiaojian06[iIndex] = new Tiaojian06();
                     // Each element is a new object built from its row by GetDbObjectFromDr.
                     tiaojian06[iIndex] = GetDbObjectFromDr(dr);
                     iIndex++;
                 }
                // An empty table gives a zero-length array.
                return tiaojian06;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 根据sql条件获取对象数组
        /// </summary>
        /// <param name="sqlStr">查询sql</param>
        /// <returns>返回对象数组</returns>
        public Tiaojian06[] GetObjectToSZBySql(string sqlStr)
        {
            // Null or empty SQL falls back to selecting the whole table; any other text is run
            // exactly as given, and only result columns named P00 to P29 are copied into the
            // objects.
            if (sqlStr == null || sqlStr.Length == 0)
                sqlStr = "select * from Tiaojian06";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(sqlStr);
            if (ds != null)
            {
                // One array slot per row of the first result table.
                Tiaojian06[] tiaojian06 = new Tiaojian06[ds.Tables[0].Rows.Count];
                int iIndex = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    tiaojian06[iIndex] = new Tiaojian06();
                    // Columns missing from a custom query leave the matching properties at their
                    // defaults.
                    tiaojian06[iIndex] = GetDbObjectFromDr(dr);
                    iIndex++;
                }
                return tiaojian06;
            }
            else
            {
                // Null when no DataSet came back from the query.
                return null;
            }

        }
        /// <summary>
        /// 用sql语句查询数据表，并把结果放置到列表中返回
        /// </summary>
        /// <param name="sqlStr">sql语句</param>
        /// <returns>返回列表</returns>
        public ArrayList Get_ListObject_BySql(string sqlStr)
        {
            DataSet ds = new DataSet();
            ArrayList al = new ArrayList();
            // sqlStr goes straight to the base query with no default, unlike GetObjectToSZBySql,
            // so the caller must supply a complete statement.
            ds = Get_DataSet_BySql(sqlStr);
            if (ds != null)
            {
                Tiaojian06 tiaojian06 = null;

                // Each row becomes one Tiaojian06 added in row order; the untyped ArrayList
                // requires a cast when elements are read.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    tiaojian06 = new Tiaojian06();
                    tiaojian06 = GetDbObjectFromDr(dr); //自定义方法，把dr中的信息赋值到对象中
                    al.Add(tiaojian06);  //添加到列表中
                }

                // An empty result gives an empty list, not null.
                return al;
            }
            else
            {
                // Null only when the query produced no DataSet.
                return null;
            }

        }
        /// <summary>
        /// 根据对象的主键，查询数据表中对应的数据值
        /// </summary>
        /// <param name="tiaojian06">对象，主键不能为空</param>
        /// <returns>如果没有记录，则返回0，否则返回该对象中的内容以及记录数</returns>
        public int GetOneObject(ref Tiaojian06 tiaojian06)
        {
            DataSet ds = null;
            // Stays 0 unless at least one row matches.
            int iRecNumber = 0;
            if (tiaojian06 != null)
            {
                // Looks up by P00 as a quoted literal; a null M_P00 searches for an empty string.
                string strSql = "select * from Tiaojian06 where 1=1 and P00='" + EscapeSql(tiaojian06.M_P00) + "'";
                ds = new DataSet();
                ds = Get_DataSet_BySql(strSql); //自定义方法根据sql返回记录集。
                // A null DataSet or zero rows leaves the caller's object untouched and returns 0.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The return value is the number of rows that share this P00, not a flag: two
                    // rows with the same P00 return 2, and only the first is loaded.
                    iRecNumber = ds.Tables[0].Rows.Count; //第一行也代表记录数。
                    DataRow dr = ds.Tables[0].Rows[0];

                    // Replaces the caller's reference with a new object instead of filling the
                    // passed one in place; properties whose column is NULL end up at the new
                    // object's defaults, not at the values the caller had set.
                    tiaojian06 = GetDbObjectFromDr(dr);  //自定义方法，把dr中的信息赋值到对象中
                }

                // Zero here means the key was looked up and not found.
                return iRecNumber;
            }
            return 0;
        }


        /// <summary>
        /// 根据对象的主键，查询数据表中对应的数据值，带有返回新创建的对象
        /// </summary>
        /// <param name="tiaojian06">对象，主键不能为空</param>
        /// <param name="tiaojian06_New">返回的新对象</param>
        /// <returns>如果没有记录，则返回0，否则返回该对象中的内容以及记录数</returns>
        public int GetOneObject(Tiaojian06 tiaojian06,out Tiaojian06 tiaojian06_New)
        {
            // The out object is first set to an empty Tiaojian06, so on a miss or null input the
            // caller gets an empty object, never null.
            tiaojian06_New = new Tiaojian06();// 新对象
            DataSet ds = null;
            int iRecNumber = 0;
            if (tiaojian06 != null)
            {
                // Only P00 is read from the input object, which is never modified.
                string strSql = "select * from Tiaojian06 where 1=1 and P00='" + EscapeSql(tiaojian06.M_P00) + "'";
                ds = new DataSet();
                ds = Get_DataSet_BySql(strSql); //自定义方法根据sql返回记录集。
                // A null DataSet or zero rows leaves tiaojian06_New as the empty object and
                // returns 0.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // As in the ref overload, duplicate keys return their count while only the
                    // first row is loaded.
                    iRecNumber = ds.Tables[0].Rows.Count; //第一行也代表记录数。
                    DataRow dr = ds.Tables[0].Rows[0];

                    // Replaces the empty object with one built from the first matching row.
                    tiaojian06_New = GetDbObjectFromDr(dr);  //自定义方法，把dr中的信息赋值到对象中
                }

                return iRecNumber;
            }
            return 0;
        }

        /// <summary>
        /// 根据数据行，组合成一个数据对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>返回一个对象</returns>
        private Tiaojian06 GetDbObjectFromDr(DataRow dr)
        {
            // Stays null when no row is given.
            Tiaojian06 tiaojian06 = null;
            // A null row returns null, which callers above would store as a null element.
            if (dr != null)
            {
               tiaojian06 = new Tiaojian06();
                // A column is copied only if the row's table has it and its value is not DBNull;
                // otherwise the property keeps the default from new Tiaojian06(), so queries that
                // select only some columns still map. Convert.DBNull is the DBNull.Value
                // singleton, so this reference comparison detects NULL.
                if(dr.Table.Columns.Contains("P00")&&!(dr["P00"]==System.Convert.DBNull))
                {
                    // ToString yields the text form of any stored type, so a numeric value 12
                    // arrives as the string 12.
                    tiaojian06.M_P00 = dr["P00"].ToString();				
                }
                if(dr.Table.Columns.Contains("P01")&&!(dr["P01"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P01 = dr["P01"].ToString();				
                }
                if(dr.Table.Columns.Contains("P02")&&!(dr["P02"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P02 = dr["P02"].ToString();				
                }
                if(dr.Table.Columns.Contains("P03")&&!(dr["P03"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P03 = dr["P03"].ToString();				
                }
                if(dr.Table.Columns.Contains("P04")&&!(dr["P04"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P04 = dr["P04"].ToString();				
                }
                if(dr.Table.Columns.Contains("P05")&&!(dr["P05"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P05 = dr["P05"].ToString();				
                }
                if(dr.Table.Columns.Contains("P06")&&!(dr["P06"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P06 = dr["P06"].ToString();				
                }
                if(dr.Table.Columns.Contains("P07")&&!(dr["P07"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P07 = dr["P07"].ToString();				
                }
                if(dr.Table.Columns.Contains("P08")&&!(dr["P08"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P08 = dr["P08"].ToString();				
                }
                if(dr.Table.Columns.Contains("P09")&&!(dr["P09"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P09 = dr["P09"].ToString();				
                }
                if(dr.Table.Columns.Contains("P10")&&!(dr["P10"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P10 = dr["P10"].ToString();				
                }
                if(dr.Table.Columns.Contains("P11")&&!(dr["P11"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P11 = dr["P11"].ToString();				
                }
                if(dr.Table.Columns.Contains("P12")&&!(dr["P12"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P12 = dr["P12"].ToString();				
                }
                if(dr.Table.Columns.Contains("P13")&&!(dr["P13"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P13 = dr["P13"].ToString();				
                }
                if(dr.Table.Columns.Contains("P14")&&!(dr["P14"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P14 = dr["P14"].ToString();				
                }
                if(dr.Table.Columns.Contains("P15")&&!(dr["P15"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P15 = dr["P15"].ToString();				
                }
                if(dr.Table.Columns.Contains("P16")&&!(dr["P16"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P16 = dr["P16"].ToString();				
                }
                if(dr.Table.Columns.Contains("P17")&&!(dr["P17"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P17 = dr["P17"].ToString();				
                }
                if(dr.Table.Columns.Contains("P18")&&!(dr["P18"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P18 = dr["P18"].ToString();				
                }
                if(dr.Table.Columns.Contains("P19")&&!(dr["P19"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P19 = dr["P19"].ToString();				
                }
                if(dr.Table.Columns.Contains("P20")&&!(dr["P20"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P20 = dr["P20"].ToString();				
                }
                if(dr.Table.Columns.Contains("P21")&&!(dr["P21"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P21 = dr["P21"].ToString();				
                }
                if(dr.Table.Columns.Contains("P22")&&!(dr["P22"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P22 = dr["P22"].ToString();				
                }
                if(dr.Table.Columns.Contains("P23")&&!(dr["P23"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P23 = dr["P23"].ToString();				
                }
                if(dr.Table.Columns.Contains("P24")&&!(dr["P24"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P24 = dr["P24"].ToString();				
                }
                if(dr.Table.Columns.Contains("P25")&&!(dr["P25"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P25 = dr["P25"].ToString();				
                }
                if(dr.Table.Columns.Contains("P26")&&!(dr["P26"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P26 = dr["P26"].ToString();				
                }
                if(dr.Table.Columns.Contains("P27")&&!(dr["P27"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P27 = dr["P27"].ToString();				
                }
                if(dr.Table.Columns.Contains("P28")&&!(dr["P28"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P28 = dr["P28"].ToString();				
                }
                if(dr.Table.Columns.Contains("P29")&&!(dr["P29"]==System.Convert.DBNull))
                {
                    tiaojian06.M_P29 = dr["P29"].ToString();				
                }
            }
            // The object's thirty properties reflect only the columns present and non-null in this
            // row.
            return tiaojian06;
        }

        /// <summary>
        /// 用适配器按页填充查询结果，查询语句中须包含表名Tiaojian06
        /// </summary>
        /// <param name="strSql">ＳＱＬ语句</param>
        /// <param name="pageSize">单页显示记录数</param>
        /// <param name="pageNo">页码</param>
        /// <returns>数据ds</returns>
        public DataSet GetDsByDataAdapterSplitPage(string strSql, int pageSize, int pageNo)
        {
            // Stays null when the arguments are rejected; a database error throws instead, so a
            // null return means no query was run.
            DataSet ds = null;
            // Runs only for non-empty SQL that contains Tiaojian06 somewhere after its first
            // character, and for positive pageSize and pageNo. The name test is case-sensitive, so
            // a query spelling the table in another case is rejected.
            if (strSql != null && strSql.Length > 0 &&strSql.IndexOf("Tiaojian06")>0 && pageSize > 0 && pageNo > 0)
            {
                // Zero-based offset of the page's first row: pageSize 20 and pageNo 3 give iBegin
                // 40, so the fill returns result rows 40 to 59 when that many exist.
                int iBegin = (pageNo - 1) * pageSize; // 开始记录

                /// 创建一个空集准备填充使用
                ds = new DataSet();
                try
                {
                    // Opens its own connection from the base class's strCon rather than using
                    // Get_DataSet_BySql; the using statements dispose the adapter after the fill
                    // and the connection on exit, with the adapter's using applying only to the
                    // Fill call below it.
                    using (SQLiteConnection myCon1 = new SQLiteConnection(strCon))
                    {
                        /// 数据库联接打开
                        myCon1.Open();

                        /// 实例化适配器
                        using (SQLiteDataAdapter sda1 = new SQLiteDataAdapter(strSql, myCon1))

                        //分页语句抽取执行
                        sda1.Fill(ds, iBegin, pageSize, "Tiaojian06");
                    }
                }
                catch (Exception err)
                {
                    ds = null;
                    // The error is logged through the base WriteLog and printed before being
                    // rethrown wrapped with an empty message.
                    WriteLog(err); //写日志
                    Console.WriteLine(err.StackTrace);
                    throw new Exception(string.Empty, err);
                }
            }
            // Rows of the requested page sit in a table named Tiaojian06 inside the returned
            // DataSet.
            return ds;
        }
        /// <summary>
        /// 用limit语句分页查询
        /// </summary>
        /// <param name="pageSize">单页记录数</param>
        /// <param name="pageNo">当前页码</param>
        /// <returns>返回ｓｅｔ</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo)
        {
        
            DataSet ds = new DataSet();

            // The statement below uses SQLite's LIMIT offset,count form: pageSize 10 and pageNo 3
            // build limit 20,10, skipping the first 20 rows in ascending P00 order and returning
            // the next 10.
            string sqlStr="" ;

            //按P00升序分页
            sqlStr = "select * from Tiaojian06 order by P00 Asc limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
		
            // The page's rows come back in whatever DataSet Get_DataSet_BySql produces; a page
            // past the end gives no rows.
            ds = Get_DataSet_BySql(sqlStr);

            return ds;
        }
        /// <summary>
        /// 按条件和排序用limit语句分页查询
        /// </summary>
        /// <param name="pageSize">单页记录数</param>
        /// <param name="pageNo">当前页码</param>
        /// <param name="orderByCondtion">排序条件</param>
        /// <param name="whereCondtion">查询条件</param>
        /// <returns>返回ｓｅｔ</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo, string orderByCondtion, string whereCondtion)
        {

            DataSet ds = new DataSet();

            string sqlStr = "";
            // Default ordering. A non-empty orderByCondtion replaces this whole clause, so it must
            // include the words order by itself, for example order by P05 desc.
            string strOrderType = "order by P00";

            //默认为ｐ０子项排序
            if (orderByCondtion != null && orderByCondtion.Length > 0)
                strOrderType = orderByCondtion;
            //组合sql语句
            sqlStr = "select * from Tiaojian06 where 1=1" + (string.IsNullOrEmpty(whereCondtion) ? "" : " and " + whereCondtion) + " " + strOrderType + " limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            // whereCondtion and orderByCondtion are inserted verbatim, so any quoting inside them
            // is the caller's job; 1=1 lets an optional condition be joined with and. Example:
            // pageSize 10, pageNo 2 and whereCondtion P01='a' give select * from Tiaojian06 where
            // 1=1 and P01='a' order by P00 limit 10,10.
            ds = Get_DataSet_BySql(sqlStr);

            // Same offset arithmetic as the other LIMIT overload, applied after the filter and
            // ordering.
            return ds;
        }
    }
}
