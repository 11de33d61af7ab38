/*
 * Reads and writes the Net02 SQLite table, whose thirty text columns P00 to P29 map one-to-one
 * onto the Net02 object's M_P00 to M_P29 properties, with P00 serving as the row key for delete,
 * lookup and two of the three updates. Callers get one shared instance from either
 * CreateSelfObject factory, and the connection string, logging and SQL execution helpers all come
 * from the SQLiteBaseDbDo base class. Insert, Insert_2 and the Update methods first pass the
 * object through CheckData, which throws when any text exceeds 200 characters. They then build
 * either literal SQL, with quotes doubled by EscapeSqlValue, or a statement with bound SQLite
 * parameters. Read methods run a query through the base helper and turn each DataRow into a Net02
 * with GetDbObjectFromDr, and paging is offered both as SQLite LIMIT clauses and as a DataAdapter
 * Fill window.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using DB_Bat.sc.vo;
using System.Configuration;
using System.Data.OleDb;
namespace DB_Bat.sc.dbdo
{
    /// <summary>
    /// Singleton data-access object for the Net02 table, built on SQLiteBaseDbDo, whose strCon
    /// connection string, WriteLog and execute helpers it relies on; it keeps no per-call state in
    /// fields, so each method builds its SQL and parameters locally.
    /// </summary>
    public class DbDoNet02:SQLiteBaseDbDo
    {
        #region  构造函数
        /// <summary>
        /// Shared instance returned by both CreateSelfObject overloads; volatile so that a thread
        /// reading it outside the lock in the double-checked pattern sees a fully constructed
        /// object rather than a reference published before construction finished.
        /// </summary>
        private static volatile DbDoNet02 ddN;
        /// <summary>
        /// Private so that instances come only from the factories; this one leaves the choice of
        /// connection to the SQLiteBaseDbDo parameterless constructor.
        /// </summary>
        private DbDoNet02()
            :
            base()
        {
            
        }
        /// <summary>
        /// Receives an already resolved connection string, not a configuration name, and hands it
        /// to the base class.
        /// </summary>
        private DbDoNet02(string newConStr)
            :
            base(newConStr)
        {
        }
        public static DbDoNet02 CreateSelfObject()
        {
            // First check skips the lock on every call after the instance exists, which is the
            // common path.
            if (ddN == null)
            {
                // Locks on the Type object so that two threads arriving together cannot both
                // construct an instance.
                lock (typeof(DbDoNet02))
                {
                    // Second check inside the lock: a thread that waited here while another
                    // created ddN must reuse that instance instead of replacing it.
                    if (ddN == null)
                        ddN = new DbDoNet02();
                }
            }
            return ddN;
        }
        /// <summary>
        /// 根据：配置文件（[App|Web].config）已定义的连接字符串，或直接定义的连接字符串创建对象
        /// </summary>
        /// <param name="newCnfConStr">配置文件（[App|Web].config）已定义的连接字符串的名，或直接定义的连接字符串</param>
        public static DbDoNet02 CreateSelfObject(string newCnfConStr)
        {
            // Resolution order: first treat the argument as a connection-string name in App.config
            // or Web.config; if no entry has that name or its value is empty, use the argument
            // itself as a literal connection string. A defined name yields that entry's
            // ConnectionString, while text such as Data Source=x.db matches no name and is used
            // verbatim.
            string strConStr = string.Empty;
            // ConnectionStrings returns null for an unknown name, so this guard keeps
            // ConnectionString from being read off a missing entry.
            if (ConfigurationManager.ConnectionStrings[newCnfConStr] != null)
                strConStr = ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
            // Reached with an empty string both when the name was not found and when the entry
            // exists but holds no value.
            if (string.IsNullOrEmpty(strConStr))
                strConStr = newCnfConStr;
            // The argument only matters for the call that creates the instance: once ddN exists,
            // every later call returns that same object and the resolved string is discarded, so
            // another database cannot be selected through this overload afterwards.
            if (ddN == null)
            {
                lock (typeof(DbDoNet02))
                {
                    if (ddN == null)
                    {
                        // An empty string at this point means the argument itself was null or
                        // empty, since a non-empty argument is always kept as the fallback.
                        if (!string.IsNullOrEmpty(strConStr))
                            ddN = new DbDoNet02(strConStr);
                        else
                        {
                            // Falls back to the base default connection instead of failing, so the
                            // caller still receives a usable instance and no exception is thrown.
                            ddN = new DbDoNet02();
                            // The message asks to check the configuration for the requested key
                            // and includes that key, so the log shows which name was missing.
                            Exception e = new Exception("请检查配置文件是否定义数据库连接字符串："+newCnfConStr);
                            // The error is only recorded, through the base class's own singleton,
                            // not thrown to the caller.
                            SQLiteBaseDbDo.CreateSelfObject().WriteLog(e);
                        }
                    }
                }
            }
            return ddN;
        }
        #endregion
        #region 增、删、改、查 操作

        #region 修改删除查询插入数据相关

        /// <summary>
        /// 将文本值中的单引号转义，用于拼接到SQL字符串常量中
        /// </summary>
        /// <param name="value">文本值</param>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal: a'b
            // becomes a''b. A null stays null, and when concatenated into SQL text it contributes
            // nothing, so a null field ends up as the empty literal '' rather than SQL NULL.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="net02">主键有值的对象</param>
        public int Delete(Net02 net02)
        {
            // A null object deletes nothing and returns 0 without touching the database.
            if (net02 != null)
            {
                // Matches on P00 only, the column that Update, Update_2 and GetOneObject also key
                // on; the always-true 1=1 lets each further condition start uniformly with and.
                string strSql = @"delete from Net02 where 1=1 and P00='" + EscapeSqlValue(net02.M_P00) + "'";
                int intRe = 0;
                try
                {
                    // The count comes straight from the base helper's result.
                    intRe = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception e)
                {
                    // Failures are printed to the console and rethrown inside a new Exception with
                    // an empty message, so callers must read InnerException for the real cause;
                    // every method here that executes a write follows this pattern.
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
                return intRe;
            }
            return 0;
        }
        /// <summary>
        /// 检查对象与数据库数据格式的符合性
        /// </summary>
        /// <param name="net02">数据对象</param>
        /// <param name="CheckType">检查类别：为"1"或"2"时校验文本字段值长度</param>
        public bool CheckData(Net02 net02, string CheckType)
        {
            // Result is false only for a null object; for any non-null object the method either
            // returns true or throws.
            bool br = false;
            if (net02 != null)
            {
                br = true;
                // Any other CheckType skips the length checks and returns true; Insert and
                // GetInsertSqlStr pass "2" and all three Update methods pass "1", so both callers
                // get the same 200-character limit on every column.
                if (CheckType == "1" || CheckType == "2")//文本字段值长度校验
                {
                    bool bLong = false;
                    // Collects the name of every overlong column, each followed by a full-width
                    // comma, so a single exception reports all violations rather than just the
                    // first one found.
                    StringBuilder sbr = new StringBuilder();
                    sbr.Append("数据库中表：Net02中存在长度不符字段：");
                    string strError = "";
                    // Null values are allowed and skipped; only non-null strings longer than 200
                    // characters, as counted by String.Length in UTF-16 code units, are flagged.
                    // The same test repeats for each column from P00 to P29.
                    if (net02.M_P00 != null)
                    {
                        if (net02.M_P00.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P00，");
                        }
                    }
                    if (net02.M_P01 != null)
                    {
                        if (net02.M_P01.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P01，");
                        }
                    }
                    if (net02.M_P02 != null)
                    {
                        if (net02.M_P02.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P02，");
                        }
                    }
                    if (net02.M_P03 != null)
                    {
                        if (net02.M_P03.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P03，");
                        }
                    }
                    if (net02.M_P04 != null)
                    {
                        if (net02.M_P04.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P04，");
                        }
                    }
                    if (net02.M_P05 != null)
                    {
                        if (net02.M_P05.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P05，");
                        }
                    }
                    if (net02.M_P06 != null)
                    {
                        if (net02.M_P06.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P06，");
                        }
                    }
                    if (net02.M_P07 != null)
                    {
                        if (net02.M_P07.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P07，");
                        }
                    }
                    if (net02.M_P08 != null)
                    {
                        if (net02.M_P08.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P08，");
                        }
                    }
                    if (net02.M_P09 != null)
                    {
                        if (net02.M_P09.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P09，");
                        }
                    }
                    if (net02.M_P10 != null)
                    {
                        if (net02.M_P10.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P10，");
                        }
                    }
                    if (net02.M_P11 != null)
                    {
                        if (net02.M_P11.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P11，");
                        }
                    }
                    if (net02.M_P12 != null)
                    {
                        if (net02.M_P12.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P12，");
                        }
                    }
                    if (net02.M_P13 != null)
                    {
                        if (net02.M_P13.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P13，");
                        }
                    }
                    if (net02.M_P14 != null)
                    {
                        if (net02.M_P14.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P14，");
                        }
                    }
                    if (net02.M_P15 != null)
                    {
                        if (net02.M_P15.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P15，");
                        }
                    }
                    if (net02.M_P16 != null)
                    {
                        if (net02.M_P16.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P16，");
                        }
                    }
                    if (net02.M_P17 != null)
                    {
                        if (net02.M_P17.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P17，");
                        }
                    }
                    if (net02.M_P18 != null)
                    {
                        if (net02.M_P18.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P18，");
                        }
                    }
                    if (net02.M_P19 != null)
                    {
                        if (net02.M_P19.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P19，");
                        }
                    }
                    if (net02.M_P20 != null)
                    {
                        if (net02.M_P20.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P20，");
                        }
                    }
                    if (net02.M_P21 != null)
                    {
                        if (net02.M_P21.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P21，");
                        }
                    }
                    if (net02.M_P22 != null)
                    {
                        if (net02.M_P22.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P22，");
                        }
                    }
                    if (net02.M_P23 != null)
                    {
                        if (net02.M_P23.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P23，");
                        }
                    }
                    if (net02.M_P24 != null)
                    {
                        if (net02.M_P24.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P24，");
                        }
                    }
                    if (net02.M_P25 != null)
                    {
                        if (net02.M_P25.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P25，");
                        }
                    }
                    if (net02.M_P26 != null)
                    {
                        if (net02.M_P26.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P26，");
                        }
                    }
                    if (net02.M_P27 != null)
                    {
                        if (net02.M_P27.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P27，");
                        }
                    }
                    if (net02.M_P28 != null)
                    {
                        if (net02.M_P28.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P28，");
                        }
                    }
                    if (net02.M_P29 != null)
                    {
                        if (net02.M_P29.Length > 200)
                        {
                            bLong = true;
                            sbr.Append("P29，");
                        }
                    }

                    // Example: if P03 and P10 are too long the builder holds the prefix plus
                    // "P03，P10，"; the Substring drops the final comma so the message ends in
                    // "P03，P10". The exception escapes uncaught, because every caller evaluates
                    // CheckData before entering its try block.
                    if (bLong)
                    {
                        br = false;
                        strError = sbr.ToString();
                        strError = strError.Substring(0, strError.Length - 1);
                        throw new Exception(strError);
                    }
                }
            }
            return br;
        }

        /// <summary>
        /// 得到插入数据库语句字符串
        /// </summary>
        /// <param name="net02">数据对象</param>
        public string GetInsertSqlStr(Net02 net02)
        {
            // Returns an empty string when the object is null; an object with an overlong field
            // never gets here because CheckData throws first.
            string strSql = string.Empty;
            StringBuilder sbrSql = new StringBuilder();
            if (net02 != null && CheckData(net02, "2"))
            {
                // Column list and value list must stay in the same P00 to P29 order, since SQL
                // matches values to columns by position.
                sbrSql.Append("insert into Net02(");
                // Thirty columns in total; adding a column means changing this list, the values,
                // the other insert builders, the Update statements, CheckData and
                // GetDbObjectFromDr together.
                sbrSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                sbrSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                sbrSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                sbrSql.Append("P24,P25,P26,P27,P28,P29");
                sbrSql.Append(") values(");
                // Every value is written as a quoted text literal after quote doubling, so a null
                // property becomes '' (empty text), unlike the parameterized builders, which send
                // DBNull.
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P00) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P01) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P02) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P03) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P04) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P05) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P06) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P07) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P08) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P09) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P10) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P11) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P12) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P13) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P14) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P15) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P16) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P17) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P18) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P19) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P20) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P21) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P22) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P23) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P24) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P25) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P26) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P27) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P28) + "',");
                sbrSql.Append("'" + EscapeSqlValue(net02.M_P29) + "')");
                strSql = sbrSql.ToString();
            }
            return strSql;
        }
        /// <summary>
        /// 得到插入数据库语句列表字符串
        /// </summary>
        /// <param name="listObj">数据对象列表</param>
        public List<Tuple<string, SQLiteParameter[]>> GetInsertSqlParaList(List<Net02> listObj)
        {
            // Builds one insert per element, pairing its SQL with its own parameter array;
            // elements are not length-checked, and a null list or null element throws when it is
            // dereferenced.
            List<Tuple<string, SQLiteParameter[]>> lstTuple = new List<Tuple<string, SQLiteParameter[]>>();
            for (int i = 0; i < listObj.Count; i++)
            {

                Net02 net02 = listObj[i];
                SQLiteParameter[] sp = null;
                StringBuilder sbrSql = new StringBuilder();
                string strSql = "";
                sbrSql.Append("insert into Net02(");
                sbrSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                sbrSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                sbrSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                sbrSql.Append("P24,P25,P26,P27,P28,P29");
                sbrSql.Append(") values(");
                // Parameter names carry the element index as a suffix so that no two elements
                // share a name: element 3 uses @P00_3 through @P29_3.
                sbrSql.Append("@P00_" + i.ToString() + ",");
                sbrSql.Append("@P01_" + i.ToString() + ",");
                sbrSql.Append("@P02_" + i.ToString() + ",");
                sbrSql.Append("@P03_" + i.ToString() + ",");
                sbrSql.Append("@P04_" + i.ToString() + ",");
                sbrSql.Append("@P05_" + i.ToString() + ",");
                sbrSql.Append("@P06_" + i.ToString() + ",");
                sbrSql.Append("@P07_" + i.ToString() + ",");
                sbrSql.Append("@P08_" + i.ToString() + ",");
                sbrSql.Append("@P09_" + i.ToString() + ",");
                sbrSql.Append("@P10_" + i.ToString() + ",");
                sbrSql.Append("@P11_" + i.ToString() + ",");
                sbrSql.Append("@P12_" + i.ToString() + ",");
                sbrSql.Append("@P13_" + i.ToString() + ",");
                sbrSql.Append("@P14_" + i.ToString() + ",");
                sbrSql.Append("@P15_" + i.ToString() + ",");
                sbrSql.Append("@P16_" + i.ToString() + ",");
                sbrSql.Append("@P17_" + i.ToString() + ",");
                sbrSql.Append("@P18_" + i.ToString() + ",");
                sbrSql.Append("@P19_" + i.ToString() + ",");
                sbrSql.Append("@P20_" + i.ToString() + ",");
                sbrSql.Append("@P21_" + i.ToString() + ",");
                sbrSql.Append("@P22_" + i.ToString() + ",");
                sbrSql.Append("@P23_" + i.ToString() + ",");
                sbrSql.Append("@P24_" + i.ToString() + ",");
                sbrSql.Append("@P25_" + i.ToString() + ",");
                sbrSql.Append("@P26_" + i.ToString() + ",");
                sbrSql.Append("@P27_" + i.ToString() + ",");
                sbrSql.Append("@P28_" + i.ToString() + ",");
                sbrSql.Append("@P29_" + i.ToString() + ")");

                // The SQL text is finished before the parameters are created, so the placeholder
                // names here and the parameter names below have to be kept in step by hand.
                strSql = sbrSql.ToString();
                // Names must match the placeholders above exactly, including the _i suffix, and
                // array positions 0 to 29 correspond to columns P00 to P29.
                sp = new SQLiteParameter[] {
					new SQLiteParameter("@P00_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P01_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P02_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P03_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P04_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P05_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P06_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P07_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P08_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P09_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P10_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P11_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P12_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P13_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P14_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P15_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P16_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P17_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P18_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P19_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P20_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P21_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P22_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P23_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P24_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P25_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P26_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P27_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P28_"+i.ToString(), DbType.String),
					new SQLiteParameter("@P29_"+i.ToString(), DbType.String)};
                // Null properties are bound as DBNull.Value so the column stores SQL NULL;
                // non-null strings are bound as given, with no quote doubling, because parameter
                // values are not parsed as SQL.
                sp[0].Value = net02.M_P00 != null ? net02.M_P00 : (object)System.DBNull.Value;
                sp[1].Value = net02.M_P01 != null ? net02.M_P01 : (object)System.DBNull.Value;
                sp[2].Value = net02.M_P02 != null ? net02.M_P02 : (object)System.DBNull.Value;
                sp[3].Value = net02.M_P03 != null ? net02.M_P03 : (object)System.DBNull.Value;
                sp[4].Value = net02.M_P04 != null ? net02.M_P04 : (object)System.DBNull.Value;
                sp[5].Value = net02.M_P05 != null ? net02.M_P05 : (object)System.DBNull.Value;
                sp[6].Value = net02.M_P06 != null ? net02.M_P06 : (object)System.DBNull.Value;
                sp[7].Value = net02.M_P07 != null ? net02.M_P07 : (object)System.DBNull.Value;
                sp[8].Value = net02.M_P08 != null ? net02.M_P08 : (object)System.DBNull.Value;
                sp[9].Value = net02.M_P09 != null ? net02.M_P09 : (object)System.DBNull.Value;
                sp[10].Value = net02.M_P10 != null ? net02.M_P10 : (object)System.DBNull.Value;
                sp[11].Value = net02.M_P11 != null ? net02.M_P11 : (object)System.DBNull.Value;
                sp[12].Value = net02.M_P12 != null ? net02.M_P12 : (object)System.DBNull.Value;
                sp[13].Value = net02.M_P13 != null ? net02.M_P13 : (object)System.DBNull.Value;
                sp[14].Value = net02.M_P14 != null ? net02.M_P14 : (object)System.DBNull.Value;
                sp[15].Value = net02.M_P15 != null ? net02.M_P15 : (object)System.DBNull.Value;
                sp[16].Value = net02.M_P16 != null ? net02.M_P16 : (object)System.DBNull.Value;
                sp[17].Value = net02.M_P17 != null ? net02.M_P17 : (object)System.DBNull.Value;
                sp[18].Value = net02.M_P18 != null ? net02.M_P18 : (object)System.DBNull.Value;
                sp[19].Value = net02.M_P19 != null ? net02.M_P19 : (object)System.DBNull.Value;
                sp[20].Value = net02.M_P20 != null ? net02.M_P20 : (object)System.DBNull.Value;
                sp[21].Value = net02.M_P21 != null ? net02.M_P21 : (object)System.DBNull.Value;
                sp[22].Value = net02.M_P22 != null ? net02.M_P22 : (object)System.DBNull.Value;
                sp[23].Value = net02.M_P23 != null ? net02.M_P23 : (object)System.DBNull.Value;
                sp[24].Value = net02.M_P24 != null ? net02.M_P24 : (object)System.DBNull.Value;
                sp[25].Value = net02.M_P25 != null ? net02.M_P25 : (object)System.DBNull.Value;
                sp[26].Value = net02.M_P26 != null ? net02.M_P26 : (object)System.DBNull.Value;
                sp[27].Value = net02.M_P27 != null ? net02.M_P27 : (object)System.DBNull.Value;
                sp[28].Value = net02.M_P28 != null ? net02.M_P28 : (object)System.DBNull.Value;
                sp[29].Value = net02.M_P29 != null ? net02.M_P29 : (object)System.DBNull.Value;

                // Output follows the input order, one tuple per element; an empty list yields an
                // empty list.
                lstTuple.Add(new Tuple<string, SQLiteParameter[]>(strSql, sp));
            }
            return lstTuple;
        }
        /// <summary>
        /// 得到插入数据库语句字符串及其相关参数数组
        /// </summary>
        /// <param name="net02">数据对象</param>
        /// <param name="sqliteParameter">参数数组</param>
        public string GetInsertSqlPara(Net02 net02, out SQLiteParameter[] sqliteParameter)
        {
            // Unlike Insert, this builder runs no null or length check; a null net02 throws when
            // its properties are read below.
            sqliteParameter = null;
            StringBuilder sbrSql = new StringBuilder();
            string strSql = "";
            // Uses plain @P00 to @P29 names without the index suffix of GetInsertSqlParaList, so
            // results from separate calls carry identical parameter names.
            sbrSql.Append("insert into Net02(");
            sbrSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
            sbrSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
            sbrSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
            sbrSql.Append("P24,P25,P26,P27,P28,P29");
            sbrSql.Append(") values(");
            sbrSql.Append("@P00,");
            sbrSql.Append("@P01,");
            sbrSql.Append("@P02,");
            sbrSql.Append("@P03,");
            sbrSql.Append("@P04,");
            sbrSql.Append("@P05,");
            sbrSql.Append("@P06,");
            sbrSql.Append("@P07,");
            sbrSql.Append("@P08,");
            sbrSql.Append("@P09,");
            sbrSql.Append("@P10,");
            sbrSql.Append("@P11,");
            sbrSql.Append("@P12,");
            sbrSql.Append("@P13,");
            sbrSql.Append("@P14,");
            sbrSql.Append("@P15,");
            sbrSql.Append("@P16,");
            sbrSql.Append("@P17,");
            sbrSql.Append("@P18,");
            sbrSql.Append("@P19,");
            sbrSql.Append("@P20,");
            sbrSql.Append("@P21,");
            sbrSql.Append("@P22,");
            sbrSql.Append("@P23,");
            sbrSql.Append("@P24,");
            sbrSql.Append("@P25,");
            sbrSql.Append("@P26,");
            sbrSql.Append("@P27,");
            sbrSql.Append("@P28,");
            sbrSql.Append("@P29)");
            strSql = sbrSql.ToString();

            // The out array belongs with the returned SQL; index i binds the column whose number
            // is i, so sqliteParameter[5] feeds P05.
            sqliteParameter = new SQLiteParameter[] {
					new SQLiteParameter("@P00", DbType.String),
					new SQLiteParameter("@P01", DbType.String),
					new SQLiteParameter("@P02", DbType.String),
					new SQLiteParameter("@P03", DbType.String),
					new SQLiteParameter("@P04", DbType.String),
					new SQLiteParameter("@P05", DbType.String),
					new SQLiteParameter("@P06", DbType.String),
					new SQLiteParameter("@P07", DbType.String),
					new SQLiteParameter("@P08", DbType.String),
					new SQLiteParameter("@P09", DbType.String),
					new SQLiteParameter("@P10", DbType.String),
					new SQLiteParameter("@P11", DbType.String),
					new SQLiteParameter("@P12", DbType.String),
					new SQLiteParameter("@P13", DbType.String),
					new SQLiteParameter("@P14", DbType.String),
					new SQLiteParameter("@P15", DbType.String),
					new SQLiteParameter("@P16", DbType.String),
					new SQLiteParameter("@P17", DbType.String),
					new SQLiteParameter("@P18", DbType.String),
					new SQLiteParameter("@P19", DbType.String),
					new SQLiteParameter("@P20", DbType.String),
					new SQLiteParameter("@P21", DbType.String),
					new SQLiteParameter("@P22", DbType.String),
					new SQLiteParameter("@P23", DbType.String),
					new SQLiteParameter("@P24", DbType.String),
					new SQLiteParameter("@P25", DbType.String),
					new SQLiteParameter("@P26", DbType.String),
					new SQLiteParameter("@P27", DbType.String),
					new SQLiteParameter("@P28", DbType.String),
					new SQLiteParameter("@P29", DbType.String)};
            sqliteParameter[0].Value = net02.M_P00 != null ? net02.M_P00 : (object)System.DBNull.Value;
            sqliteParameter[1].Value = net02.M_P01 != null ? net02.M_P01 : (object)System.DBNull.Value;
            sqliteParameter[2].Value = net02.M_P02 != null ? net02.M_P02 : (object)System.DBNull.Value;
            sqliteParameter[3].Value = net02.M_P03 != null ? net02.M_P03 : (object)System.DBNull.Value;
            sqliteParameter[4].Value = net02.M_P04 != null ? net02.M_P04 : (object)System.DBNull.Value;
            sqliteParameter[5].Value = net02.M_P05 != null ? net02.M_P05 : (object)System.DBNull.Value;
            sqliteParameter[6].Value = net02.M_P06 != null ? net02.M_P06 : (object)System.DBNull.Value;
            sqliteParameter[7].Value = net02.M_P07 != null ? net02.M_P07 : (object)System.DBNull.Value;
            sqliteParameter[8].Value = net02.M_P08 != null ? net02.M_P08 : (object)System.DBNull.Value;
            sqliteParameter[9].Value = net02.M_P09 != null ? net02.M_P09 : (object)System.DBNull.Value;
            sqliteParameter[10].Value = net02.M_P10 != null ? net02.M_P10 : (object)System.DBNull.Value;
            sqliteParameter[11].Value = net02.M_P11 != null ? net02.M_P11 : (object)System.DBNull.Value;
            sqliteParameter[12].Value = net02.M_P12 != null ? net02.M_P12 : (object)System.DBNull.Value;
            sqliteParameter[13].Value = net02.M_P13 != null ? net02.M_P13 : (object)System.DBNull.Value;
            sqliteParameter[14].Value = net02.M_P14 != null ? net02.M_P14 : (object)System.DBNull.Value;
            sqliteParameter[15].Value = net02.M_P15 != null ? net02.M_P15 : (object)System.DBNull.Value;
            sqliteParameter[16].Value = net02.M_P16 != null ? net02.M_P16 : (object)System.DBNull.Value;
            sqliteParameter[17].Value = net02.M_P17 != null ? net02.M_P17 : (object)System.DBNull.Value;
            sqliteParameter[18].Value = net02.M_P18 != null ? net02.M_P18 : (object)System.DBNull.Value;
            sqliteParameter[19].Value = net02.M_P19 != null ? net02.M_P19 : (object)System.DBNull.Value;
            sqliteParameter[20].Value = net02.M_P20 != null ? net02.M_P20 : (object)System.DBNull.Value;
            sqliteParameter[21].Value = net02.M_P21 != null ? net02.M_P21 : (object)System.DBNull.Value;
            sqliteParameter[22].Value = net02.M_P22 != null ? net02.M_P22 : (object)System.DBNull.Value;
            sqliteParameter[23].Value = net02.M_P23 != null ? net02.M_P23 : (object)System.DBNull.Value;
            sqliteParameter[24].Value = net02.M_P24 != null ? net02.M_P24 : (object)System.DBNull.Value;
            sqliteParameter[25].Value = net02.M_P25 != null ? net02.M_P25 : (object)System.DBNull.Value;
            sqliteParameter[26].Value = net02.M_P26 != null ? net02.M_P26 : (object)System.DBNull.Value;
            sqliteParameter[27].Value = net02.M_P27 != null ? net02.M_P27 : (object)System.DBNull.Value;
            sqliteParameter[28].Value = net02.M_P28 != null ? net02.M_P28 : (object)System.DBNull.Value;
            sqliteParameter[29].Value = net02.M_P29 != null ? net02.M_P29 : (object)System.DBNull.Value;
            return strSql;
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="net02">数据对象</param>
        public int Insert(Net02 net02)
        {
            // Null objects return 0; an overlong field makes CheckData throw before any SQL is
            // built.
            if (net02 != null && CheckData(net02, "2"))
            {
                int intRe = 0;
                StringBuilder sbrSql = new StringBuilder();
                string strSql = "";
                sbrSql.Append("insert into Net02(");
                sbrSql.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                sbrSql.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                sbrSql.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                sbrSql.Append("P24,P25,P26,P27,P28,P29");
                sbrSql.Append(") values(");
                sbrSql.Append("@P00,");
                sbrSql.Append("@P01,");
                sbrSql.Append("@P02,");
                sbrSql.Append("@P03,");
                sbrSql.Append("@P04,");
                sbrSql.Append("@P05,");
                sbrSql.Append("@P06,");
                sbrSql.Append("@P07,");
                sbrSql.Append("@P08,");
                sbrSql.Append("@P09,");
                sbrSql.Append("@P10,");
                sbrSql.Append("@P11,");
                sbrSql.Append("@P12,");
                sbrSql.Append("@P13,");
                sbrSql.Append("@P14,");
                sbrSql.Append("@P15,");
                sbrSql.Append("@P16,");
                sbrSql.Append("@P17,");
                sbrSql.Append("@P18,");
                sbrSql.Append("@P19,");
                sbrSql.Append("@P20,");
                sbrSql.Append("@P21,");
                sbrSql.Append("@P22,");
                sbrSql.Append("@P23,");
                sbrSql.Append("@P24,");
                sbrSql.Append("@P25,");
                sbrSql.Append("@P26,");
                sbrSql.Append("@P27,");
                sbrSql.Append("@P28,");
                sbrSql.Append("@P29)");
                strSql = sbrSql.ToString();

                // A fresh array is built on each call, so concurrent calls on the shared singleton
                // never share parameter objects.
                SQLiteParameter[] sqliteParameter = new SQLiteParameter[] {
					new SQLiteParameter("@P00", DbType.String),
					new SQLiteParameter("@P01", DbType.String),
					new SQLiteParameter("@P02", DbType.String),
					new SQLiteParameter("@P03", DbType.String),
					new SQLiteParameter("@P04", DbType.String),
					new SQLiteParameter("@P05", DbType.String),
					new SQLiteParameter("@P06", DbType.String),
					new SQLiteParameter("@P07", DbType.String),
					new SQLiteParameter("@P08", DbType.String),
					new SQLiteParameter("@P09", DbType.String),
					new SQLiteParameter("@P10", DbType.String),
					new SQLiteParameter("@P11", DbType.String),
					new SQLiteParameter("@P12", DbType.String),
					new SQLiteParameter("@P13", DbType.String),
					new SQLiteParameter("@P14", DbType.String),
					new SQLiteParameter("@P15", DbType.String),
					new SQLiteParameter("@P16", DbType.String),
					new SQLiteParameter("@P17", DbType.String),
					new SQLiteParameter("@P18", DbType.String),
					new SQLiteParameter("@P19", DbType.String),
					new SQLiteParameter("@P20", DbType.String),
					new SQLiteParameter("@P21", DbType.String),
					new SQLiteParameter("@P22", DbType.String),
					new SQLiteParameter("@P23", DbType.String),
					new SQLiteParameter("@P24", DbType.String),
					new SQLiteParameter("@P25", DbType.String),
					new SQLiteParameter("@P26", DbType.String),
					new SQLiteParameter("@P27", DbType.String),
					new SQLiteParameter("@P28", DbType.String),
					new SQLiteParameter("@P29", DbType.String)};
                // Same null-to-DBNull mapping as the builders above: a missing value is stored as
                // NULL, whereas Insert_2 would store empty text for it.
                sqliteParameter[0].Value = net02.M_P00 != null ? net02.M_P00 : (object)System.DBNull.Value;
                sqliteParameter[1].Value = net02.M_P01 != null ? net02.M_P01 : (object)System.DBNull.Value;
                sqliteParameter[2].Value = net02.M_P02 != null ? net02.M_P02 : (object)System.DBNull.Value;
                sqliteParameter[3].Value = net02.M_P03 != null ? net02.M_P03 : (object)System.DBNull.Value;
                sqliteParameter[4].Value = net02.M_P04 != null ? net02.M_P04 : (object)System.DBNull.Value;
                sqliteParameter[5].Value = net02.M_P05 != null ? net02.M_P05 : (object)System.DBNull.Value;
                sqliteParameter[6].Value = net02.M_P06 != null ? net02.M_P06 : (object)System.DBNull.Value;
                sqliteParameter[7].Value = net02.M_P07 != null ? net02.M_P07 : (object)System.DBNull.Value;
                sqliteParameter[8].Value = net02.M_P08 != null ? net02.M_P08 : (object)System.DBNull.Value;
                sqliteParameter[9].Value = net02.M_P09 != null ? net02.M_P09 : (object)System.DBNull.Value;
                sqliteParameter[10].Value = net02.M_P10 != null ? net02.M_P10 : (object)System.DBNull.Value;
                sqliteParameter[11].Value = net02.M_P11 != null ? net02.M_P11 : (object)System.DBNull.Value;
                sqliteParameter[12].Value = net02.M_P12 != null ? net02.M_P12 : (object)System.DBNull.Value;
                sqliteParameter[13].Value = net02.M_P13 != null ? net02.M_P13 : (object)System.DBNull.Value;
                sqliteParameter[14].Value = net02.M_P14 != null ? net02.M_P14 : (object)System.DBNull.Value;
                sqliteParameter[15].Value = net02.M_P15 != null ? net02.M_P15 : (object)System.DBNull.Value;
                sqliteParameter[16].Value = net02.M_P16 != null ? net02.M_P16 : (object)System.DBNull.Value;
                sqliteParameter[17].Value = net02.M_P17 != null ? net02.M_P17 : (object)System.DBNull.Value;
                sqliteParameter[18].Value = net02.M_P18 != null ? net02.M_P18 : (object)System.DBNull.Value;
                sqliteParameter[19].Value = net02.M_P19 != null ? net02.M_P19 : (object)System.DBNull.Value;
                sqliteParameter[20].Value = net02.M_P20 != null ? net02.M_P20 : (object)System.DBNull.Value;
                sqliteParameter[21].Value = net02.M_P21 != null ? net02.M_P21 : (object)System.DBNull.Value;
                sqliteParameter[22].Value = net02.M_P22 != null ? net02.M_P22 : (object)System.DBNull.Value;
                sqliteParameter[23].Value = net02.M_P23 != null ? net02.M_P23 : (object)System.DBNull.Value;
                sqliteParameter[24].Value = net02.M_P24 != null ? net02.M_P24 : (object)System.DBNull.Value;
                sqliteParameter[25].Value = net02.M_P25 != null ? net02.M_P25 : (object)System.DBNull.Value;
                sqliteParameter[26].Value = net02.M_P26 != null ? net02.M_P26 : (object)System.DBNull.Value;
                sqliteParameter[27].Value = net02.M_P27 != null ? net02.M_P27 : (object)System.DBNull.Value;
                sqliteParameter[28].Value = net02.M_P28 != null ? net02.M_P28 : (object)System.DBNull.Value;
                sqliteParameter[29].Value = net02.M_P29 != null ? net02.M_P29 : (object)System.DBNull.Value;
                try
                {
                    // Executes through the base helper that accepts a parameter array.
                    intRe = Exec_InsUpdDel_Sql_bySParam(strSql, sqliteParameter);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
                return intRe;
                
            }
            return 0;
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="net02">数据对象</param>
        public int Insert_2(Net02 net02)
        {
            // Literal-SQL counterpart of Insert: GetInsertSqlStr performs the null and length
            // checks, and an empty string coming back signals a null object.
            int intRe = 0;
            string strSql = "";
            strSql = GetInsertSqlStr(net02);
            // Either a null object or an empty statement returns 0 without executing anything.
            if (net02 != null && !string.IsNullOrEmpty(strSql))
            {
                try
                {
                    intRe = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
                
                return intRe;
            }
            return 0;
        }
        /// <summary>
        /// 修改数据库，主键为查询条件，参数化方式
        /// </summary>
        public int Update(Net02 net02)
        {
            // Sets every column except the key P00 and selects the row by P00 in the WHERE clause;
            // the key is embedded as an escaped literal while the other 29 values are bound as
            // parameters. If no row has that P00, nothing changes.
            if (net02 != null && CheckData(net02, "1"))
            {

                string strSql = @"update Net02 set P01=@P01,P02=@P02,P03=@P03,P04=@P04,P05=@P05,P06=@P06,P07=@P07,P08=@P08,P09=@P09,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,P16=@P16,P17=@P17,P18=@P18,P19=@P19,P20=@P20,P21=@P21,P22=@P22,P23=@P23,P24=@P24,P25=@P25,P26=@P26,P27=@P27,P28=@P28,P29=@P29 where 1=1 and P00='" + EscapeSqlValue(net02.M_P00) + "'";
                // This array starts at @P01, so index 0 holds P01 and index 28 holds P29:
                // positions are shifted by one against the column numbers, unlike the insert
                // builders.
                SQLiteParameter[] sqliteParameter = new SQLiteParameter[] {
					new SQLiteParameter("@P01", DbType.String),
					new SQLiteParameter("@P02", DbType.String),
					new SQLiteParameter("@P03", DbType.String),
					new SQLiteParameter("@P04", DbType.String),
					new SQLiteParameter("@P05", DbType.String),
					new SQLiteParameter("@P06", DbType.String),
					new SQLiteParameter("@P07", DbType.String),
					new SQLiteParameter("@P08", DbType.String),
					new SQLiteParameter("@P09", DbType.String),
					new SQLiteParameter("@P10", DbType.String),
					new SQLiteParameter("@P11", DbType.String),
					new SQLiteParameter("@P12", DbType.String),
					new SQLiteParameter("@P13", DbType.String),
					new SQLiteParameter("@P14", DbType.String),
					new SQLiteParameter("@P15", DbType.String),
					new SQLiteParameter("@P16", DbType.String),
					new SQLiteParameter("@P17", DbType.String),
					new SQLiteParameter("@P18", DbType.String),
					new SQLiteParameter("@P19", DbType.String),
					new SQLiteParameter("@P20", DbType.String),
					new SQLiteParameter("@P21", DbType.String),
					new SQLiteParameter("@P22", DbType.String),
					new SQLiteParameter("@P23", DbType.String),
					new SQLiteParameter("@P24", DbType.String),
					new SQLiteParameter("@P25", DbType.String),
					new SQLiteParameter("@P26", DbType.String),
					new SQLiteParameter("@P27", DbType.String),
					new SQLiteParameter("@P28", DbType.String),
					new SQLiteParameter("@P29", DbType.String)};
                sqliteParameter[0].Value = net02.M_P01 != null ? net02.M_P01 : (object)System.DBNull.Value;
                sqliteParameter[1].Value = net02.M_P02 != null ? net02.M_P02 : (object)System.DBNull.Value;
                sqliteParameter[2].Value = net02.M_P03 != null ? net02.M_P03 : (object)System.DBNull.Value;
                sqliteParameter[3].Value = net02.M_P04 != null ? net02.M_P04 : (object)System.DBNull.Value;
                sqliteParameter[4].Value = net02.M_P05 != null ? net02.M_P05 : (object)System.DBNull.Value;
                sqliteParameter[5].Value = net02.M_P06 != null ? net02.M_P06 : (object)System.DBNull.Value;
                sqliteParameter[6].Value = net02.M_P07 != null ? net02.M_P07 : (object)System.DBNull.Value;
                sqliteParameter[7].Value = net02.M_P08 != null ? net02.M_P08 : (object)System.DBNull.Value;
                sqliteParameter[8].Value = net02.M_P09 != null ? net02.M_P09 : (object)System.DBNull.Value;
                sqliteParameter[9].Value = net02.M_P10 != null ? net02.M_P10 : (object)System.DBNull.Value;
                sqliteParameter[10].Value = net02.M_P11 != null ? net02.M_P11 : (object)System.DBNull.Value;
                sqliteParameter[11].Value = net02.M_P12 != null ? net02.M_P12 : (object)System.DBNull.Value;
                sqliteParameter[12].Value = net02.M_P13 != null ? net02.M_P13 : (object)System.DBNull.Value;
                sqliteParameter[13].Value = net02.M_P14 != null ? net02.M_P14 : (object)System.DBNull.Value;
                sqliteParameter[14].Value = net02.M_P15 != null ? net02.M_P15 : (object)System.DBNull.Value;
                sqliteParameter[15].Value = net02.M_P16 != null ? net02.M_P16 : (object)System.DBNull.Value;
                sqliteParameter[16].Value = net02.M_P17 != null ? net02.M_P17 : (object)System.DBNull.Value;
                sqliteParameter[17].Value = net02.M_P18 != null ? net02.M_P18 : (object)System.DBNull.Value;
                sqliteParameter[18].Value = net02.M_P19 != null ? net02.M_P19 : (object)System.DBNull.Value;
                sqliteParameter[19].Value = net02.M_P20 != null ? net02.M_P20 : (object)System.DBNull.Value;
                sqliteParameter[20].Value = net02.M_P21 != null ? net02.M_P21 : (object)System.DBNull.Value;
                sqliteParameter[21].Value = net02.M_P22 != null ? net02.M_P22 : (object)System.DBNull.Value;
                sqliteParameter[22].Value = net02.M_P23 != null ? net02.M_P23 : (object)System.DBNull.Value;
                sqliteParameter[23].Value = net02.M_P24 != null ? net02.M_P24 : (object)System.DBNull.Value;
                sqliteParameter[24].Value = net02.M_P25 != null ? net02.M_P25 : (object)System.DBNull.Value;
                sqliteParameter[25].Value = net02.M_P26 != null ? net02.M_P26 : (object)System.DBNull.Value;
                sqliteParameter[26].Value = net02.M_P27 != null ? net02.M_P27 : (object)System.DBNull.Value;
                sqliteParameter[27].Value = net02.M_P28 != null ? net02.M_P28 : (object)System.DBNull.Value;
                sqliteParameter[28].Value = net02.M_P29 != null ? net02.M_P29 : (object)System.DBNull.Value;
                int intRe = 0;
                try
                {
                    intRe = Exec_InsUpdDel_Sql_bySParam(strSql, sqliteParameter);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
                
                return intRe;
            }
            return 0;
        }
        /// <summary>
        /// 修改数据库，主键为查询条件
        /// </summary>
        public int Update_2(Net02 net02)
        {
            // All-literal variant: sets all 30 columns, P00 included, and filters on that same
            // P00, so the key is rewritten to the value it already has and stays unchanged.
            if (net02 != null && CheckData(net02, "1"))
            {
                // Null properties become '' here, so updating through this method replaces NULLs
                // with empty text, whereas Update binds DBNull for them.
                string strSql = @"update Net02 set P00='" + EscapeSqlValue(net02.M_P00) + "',P01='" + EscapeSqlValue(net02.M_P01) + "',P02='" + EscapeSqlValue(net02.M_P02) + "',P03='" + EscapeSqlValue(net02.M_P03) + "',P04='" + EscapeSqlValue(net02.M_P04) + "',P05='" + EscapeSqlValue(net02.M_P05) + "',P06='" + EscapeSqlValue(net02.M_P06) + "',P07='" + EscapeSqlValue(net02.M_P07) + "',P08='" + EscapeSqlValue(net02.M_P08) + "',P09='" + EscapeSqlValue(net02.M_P09) + "',P10='" + EscapeSqlValue(net02.M_P10) + "',P11='" + EscapeSqlValue(net02.M_P11) + "',P12='" + EscapeSqlValue(net02.M_P12) + "',P13='" + EscapeSqlValue(net02.M_P13) + "',P14='" + EscapeSqlValue(net02.M_P14) + "',P15='" + EscapeSqlValue(net02.M_P15) + "',P16='" + EscapeSqlValue(net02.M_P16) + "',P17='" + EscapeSqlValue(net02.M_P17) + "',P18='" + EscapeSqlValue(net02.M_P18) + "',P19='" + EscapeSqlValue(net02.M_P19) + "',P20='" + EscapeSqlValue(net02.M_P20) + "',P21='" + EscapeSqlValue(net02.M_P21) + "',P22='" + EscapeSqlValue(net02.M_P22) + "',P23='" + EscapeSqlValue(net02.M_P23) + "',P24='" + EscapeSqlValue(net02.M_P24) + "',P25='" + EscapeSqlValue(net02.M_P25) + "',P26='" + EscapeSqlValue(net02.M_P26) + "',P27='" + EscapeSqlValue(net02.M_P27) + "',P28='" + EscapeSqlValue(net02.M_P28) + "',P29='" + EscapeSqlValue(net02.M_P29) + @"' where 1=1 and P00='" + EscapeSqlValue(net02.M_P00) + "'";
                int intRe = 0;
                try
                {
                    intRe = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
                return intRe;
            }
            return 0;
        }
        /// <summary>
        /// 修改数据库，根据rowid
        /// </summary>
        public int Update_3(Net02 net02, string rowid)
        {
            // Same SET list as Update_2, but the row is chosen by SQLite's rowid, which lets this
            // variant give P00 a new value.
            if (net02 != null && CheckData(net02, "1"))
            {
                // The rowid argument goes into the statement as a quoted, escaped literal, like
                // the column values.
                string strSql = @"update Net02 set P00='" + EscapeSqlValue(net02.M_P00) + "',P01='" + EscapeSqlValue(net02.M_P01) + "',P02='" + EscapeSqlValue(net02.M_P02) + "',P03='" + EscapeSqlValue(net02.M_P03) + "',P04='" + EscapeSqlValue(net02.M_P04) + "',P05='" + EscapeSqlValue(net02.M_P05) + "',P06='" + EscapeSqlValue(net02.M_P06) + "',P07='" + EscapeSqlValue(net02.M_P07) + "',P08='" + EscapeSqlValue(net02.M_P08) + "',P09='" + EscapeSqlValue(net02.M_P09) + "',P10='" + EscapeSqlValue(net02.M_P10) + "',P11='" + EscapeSqlValue(net02.M_P11) + "',P12='" + EscapeSqlValue(net02.M_P12) + "',P13='" + EscapeSqlValue(net02.M_P13) + "',P14='" + EscapeSqlValue(net02.M_P14) + "',P15='" + EscapeSqlValue(net02.M_P15) + "',P16='" + EscapeSqlValue(net02.M_P16) + "',P17='" + EscapeSqlValue(net02.M_P17) + "',P18='" + EscapeSqlValue(net02.M_P18) + "',P19='" + EscapeSqlValue(net02.M_P19) + "',P20='" + EscapeSqlValue(net02.M_P20) + "',P21='" + EscapeSqlValue(net02.M_P21) + "',P22='" + EscapeSqlValue(net02.M_P22) + "',P23='" + EscapeSqlValue(net02.M_P23) + "',P24='" + EscapeSqlValue(net02.M_P24) + "',P25='" + EscapeSqlValue(net02.M_P25) + "',P26='" + EscapeSqlValue(net02.M_P26) + "',P27='" + EscapeSqlValue(net02.M_P27) + "',P28='" + EscapeSqlValue(net02.M_P28) + "',P29='" + EscapeSqlValue(net02.M_P29) + @"' where 1=1 and rowid='" + EscapeSqlValue(rowid) + "'";
                int intRe = 0;
                try
                {
                    intRe = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
                return intRe;
            }
            return 0;
        }
        #endregion

        #region  查询操作
        /// <summary>
        /// 查询所有数据
        /// </summary>
        public DataSet GetAllDs()
        {
            // Reads the whole table in one query, without paging.
            string strSql = "select * from Net02";
            DataSet ds = new DataSet();
            // Whatever Get_DataSet_BySql returns, null included, is passed straight back.
            ds = Get_DataSet_BySql(strSql);
            return ds;
        }
        /// <summary>
        /// 将数据库数据表中的所有记录读到对象数组中返回
        /// </summary>
        public Net02[] GetAllObjectToSZ()
        {
            string strSql = "select * from Net02";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(strSql);
            if (ds != null)
            {
                // Array length equals the row count of the first table, and rows keep the order
                // the query returned; an empty table gives a zero-length array, and null is
                // returned only when the base helper returns no DataSet.
                Net02[] net02s = new Net02[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    net02s[i] = new Net02();
                    net02s[i] = GetDbObjectFromDr(dr);
                    i++;
                }
                return net02s;
            }
            return null;
        }
        /// <summary>
        /// 根据sql条件得到数据库表中数据列表放在数组中
        /// </summary>
        public Net02[] GetObjectToSZBySql(string sqlStr)
        {
            // A null or empty query falls back to reading the whole table; any other text runs as
            // given, and because columns are mapped by name, selecting a subset such as P00 and
            // P05 fills only those two properties.
            if (sqlStr == null || sqlStr.Length == 0)
                sqlStr = "select * from Net02";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(sqlStr);
            if (ds != null)
            {
                Net02[] net02s = new Net02[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    net02s[i] = new Net02();
                    net02s[i] = GetDbObjectFromDr(dr);
                    i++;
                }
                return net02s;
            }
            return null;
        }
        /// <summary>
        /// 根据sql语句获取对象，放对象放在数组链表中返回.
        /// </summary>
        public ArrayList Get_ListObject_BySql(string sqlStr)
        {
            DataSet dsmm = new DataSet();
            ArrayList alod = new ArrayList();
            // Same row mapping as the array methods but collected in an untyped ArrayList of
            // Net02; unlike GetObjectToSZBySql there is no fallback for an empty query.
            dsmm = Get_DataSet_BySql(sqlStr);
            if (dsmm != null)
            {
                Net02 net02 = null;
                foreach (DataRow dr in dsmm.Tables[0].Rows)
                {
                    net02 = new Net02();
                    net02 = GetDbObjectFromDr(dr);
                    alod.Add(net02);
                }
                return alod;
            }
            return null;
        }
        /// <summary>
        /// 根据传入的对象，得到数据库中对应对象的主键的记录填充当前对象，返回查询结果记录个数，查询条件：主键，特指。
        /// </summary>
        public int GetOneObject(ref Net02 net02)
        {
            // The caller's reference is replaced by a freshly built object only when a matching
            // row exists; otherwise it is left as passed and 0 is returned.
            DataSet ds = null;
            int intRe = 0;
            if (net02 != null)
            {
                string strSql = "select * from Net02 where 1=1 and P00='" + EscapeSqlValue(net02.M_P00) + "'";
                ds = new DataSet();
                ds = Get_DataSet_BySql(strSql);
                // Relies on the DataSet holding at least one table whenever it is not null.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The count can exceed 1 if P00 values repeat in the table, but only the first
                    // row is copied into the object.
                    intRe = ds.Tables[0].Rows.Count;
                    DataRow dr = ds.Tables[0].Rows[0];
                    net02 = GetDbObjectFromDr(dr);
                }
                return intRe;
            }
            return 0;
        }
        /// <summary>
        /// 根据传入的对象，得到数据库中对应对象的主键的记录，查询条件：主键，特指。
        /// </summary>
        public int GetOneObject(Net02 net02, out Net02 net02_New)
        {
            // net02_New is always assigned, so callers get an empty Net02 rather than null when
            // nothing matches or the input is null; the return value, not the out object, tells
            // whether a row was found.
            net02_New = new Net02();
            DataSet ds = null;
            int intRe = 0;
            if (net02 != null)
            {

                string strSql = "select * from Net02 where 1=1 and P00='" + EscapeSqlValue(net02.M_P00) + "'";
                ds = new DataSet();
                ds = Get_DataSet_BySql(strSql);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    intRe = ds.Tables[0].Rows.Count;
                    DataRow dr = ds.Tables[0].Rows[0];
                    net02_New = GetDbObjectFromDr(dr);
                }
                return intRe;
            }
            return 0;
        }
        /// <summary>
        /// 从传入的记录行将记录的各字段值取出赋予对象(DataRow->对象)。
        /// </summary>
        /// <param name="dr">数据行</param>
        private Net02 GetDbObjectFromDr(DataRow dr)
        {
            // Returns null only when the row itself is null.
            Net02 net02 = null;
            if (dr != null)
            {
                net02 = new Net02();
                // A property is set only when its column exists in the row's table and is not
                // DBNull; otherwise it keeps whatever a newly constructed Net02 holds. Values of
                // any type pass through ToString, so a numeric value 12 comes back as "12".
                if (dr.Table.Columns.Contains("P00") && dr["P00"] != System.DBNull.Value)
                {
                    net02.M_P00 = dr["P00"].ToString();
                }
                if (dr.Table.Columns.Contains("P01") && dr["P01"] != System.DBNull.Value)
                {
                    net02.M_P01 = dr["P01"].ToString();
                }
                if (dr.Table.Columns.Contains("P02") && dr["P02"] != System.DBNull.Value)
                {
                    net02.M_P02 = dr["P02"].ToString();
                }
                if (dr.Table.Columns.Contains("P03") && dr["P03"] != System.DBNull.Value)
                {
                    net02.M_P03 = dr["P03"].ToString();
                }
                if (dr.Table.Columns.Contains("P04") && dr["P04"] != System.DBNull.Value)
                {
                    net02.M_P04 = dr["P04"].ToString();
                }
                if (dr.Table.Columns.Contains("P05") && dr["P05"] != System.DBNull.Value)
                {
                    net02.M_P05 = dr["P05"].ToString();
                }
                if (dr.Table.Columns.Contains("P06") && dr["P06"] != System.DBNull.Value)
                {
                    net02.M_P06 = dr["P06"].ToString();
                }
                if (dr.Table.Columns.Contains("P07") && dr["P07"] != System.DBNull.Value)
                {
                    net02.M_P07 = dr["P07"].ToString();
                }
                if (dr.Table.Columns.Contains("P08") && dr["P08"] != System.DBNull.Value)
                {
                    net02.M_P08 = dr["P08"].ToString();
                }
                if (dr.Table.Columns.Contains("P09") && dr["P09"] != System.DBNull.Value)
                {
                    net02.M_P09 = dr["P09"].ToString();
                }
                if (dr.Table.Columns.Contains("P10") && dr["P10"] != System.DBNull.Value)
                {
                    net02.M_P10 = dr["P10"].ToString();
                }
                if (dr.Table.Columns.Contains("P11") && dr["P11"] != System.DBNull.Value)
                {
                    net02.M_P11 = dr["P11"].ToString();
                }
                if (dr.Table.Columns.Contains("P12") && dr["P12"] != System.DBNull.Value)
                {
                    net02.M_P12 = dr["P12"].ToString();
                }
                if (dr.Table.Columns.Contains("P13") && dr["P13"] != System.DBNull.Value)
                {
                    net02.M_P13 = dr["P13"].ToString();
                }
                if (dr.Table.Columns.Contains("P14") && dr["P14"] != System.DBNull.Value)
                {
                    net02.M_P14 = dr["P14"].ToString();
                }
                if (dr.Table.Columns.Contains("P15") && dr["P15"] != System.DBNull.Value)
                {
                    net02.M_P15 = dr["P15"].ToString();
                }
                if (dr.Table.Columns.Contains("P16") && dr["P16"] != System.DBNull.Value)
                {
                    net02.M_P16 = dr["P16"].ToString();
                }
                if (dr.Table.Columns.Contains("P17") && dr["P17"] != System.DBNull.Value)
                {
                    net02.M_P17 = dr["P17"].ToString();
                }
                if (dr.Table.Columns.Contains("P18") && dr["P18"] != System.DBNull.Value)
                {
                    net02.M_P18 = dr["P18"].ToString();
                }
                if (dr.Table.Columns.Contains("P19") && dr["P19"] != System.DBNull.Value)
                {
                    net02.M_P19 = dr["P19"].ToString();
                }
                if (dr.Table.Columns.Contains("P20") && dr["P20"] != System.DBNull.Value)
                {
                    net02.M_P20 = dr["P20"].ToString();
                }
                if (dr.Table.Columns.Contains("P21") && dr["P21"] != System.DBNull.Value)
                {
                    net02.M_P21 = dr["P21"].ToString();
                }
                if (dr.Table.Columns.Contains("P22") && dr["P22"] != System.DBNull.Value)
                {
                    net02.M_P22 = dr["P22"].ToString();
                }
                if (dr.Table.Columns.Contains("P23") && dr["P23"] != System.DBNull.Value)
                {
                    net02.M_P23 = dr["P23"].ToString();
                }
                if (dr.Table.Columns.Contains("P24") && dr["P24"] != System.DBNull.Value)
                {
                    net02.M_P24 = dr["P24"].ToString();
                }
                if (dr.Table.Columns.Contains("P25") && dr["P25"] != System.DBNull.Value)
                {
                    net02.M_P25 = dr["P25"].ToString();
                }
                if (dr.Table.Columns.Contains("P26") && dr["P26"] != System.DBNull.Value)
                {
                    net02.M_P26 = dr["P26"].ToString();
                }
                if (dr.Table.Columns.Contains("P27") && dr["P27"] != System.DBNull.Value)
                {
                    net02.M_P27 = dr["P27"].ToString();
                }
                if (dr.Table.Columns.Contains("P28") && dr["P28"] != System.DBNull.Value)
                {
                    net02.M_P28 = dr["P28"].ToString();
                }
                if (dr.Table.Columns.Contains("P29") && dr["P29"] != System.DBNull.Value)
                {
                    net02.M_P29 = dr["P29"].ToString();
                }
            }
            return net02;
        }
        /// <summary>
        /// 通过DataAdapter分页方式得到的数据集。
        /// </summary>
        /// <param name="strSql">查询Net02的SQL语句</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageNo">查询第几页，从1开始</param>
        public DataSet GetDsByDataAdapterSplitPage(string strSql,  int pageSize, int pageNo)
        {
            // Stays null, and no query runs, when any of the guards below fails.
            DataSet ds = null;
            // Guards: the text must be non-empty and contain Net02 after its first character
            // (IndexOf > 0), and page size and number must both be positive. Example: select *
            // from Net02 passes, while a query without that table name returns null.
            if (strSql != null && strSql.Length > 0 && strSql.IndexOf("Net02") > 0 && pageSize > 0 && pageNo > 0)
            {
                // Zero-based record offset for Fill: pageNo 3 with pageSize 20 gives start 40, so
                // records 40 to 59 are loaded.
                int start = (pageNo - 1) * pageSize;
                ds = new DataSet();
                try
                {
                    // Opens its own connection from the base class's strCon rather than going
                    // through Get_DataSet_BySql; the using blocks dispose the adapter and
                    // connection whether Fill returns or throws.
                    using (SQLiteConnection conn = new SQLiteConnection(strCon))
                    {
                        conn.Open();
                        // Fill with a start record and a maximum count loads at most pageSize rows
                        // into a table named Net02, skipping the first start rows of the full
                        // result while reading, so the query itself carries no limit on the
                        // database side.
                        using (SQLiteDataAdapter da = new SQLiteDataAdapter(strSql, conn)) //SQLiteDataAdapter 是DataSet 和 SQLite 数据源之间的一个桥接器，用于填充 DataSet 和更新 SQLite 数据源。

                        da.Fill(ds, start, pageSize, "Net02");
                    }
                }
                catch (Exception e)
                {
                    // On failure the error goes to the base WriteLog and to the console, then is
                    // rethrown wrapped with an empty message; callers see the exception, not a
                    // null result.
                    ds = null;
                    WriteLog(e);
                    Console.WriteLine(e.StackTrace);
                    throw new Exception(string.Empty, e);
                }
            }
            return ds;
        }
        /// <summary>
        /// 根据sql语句获取数据集，查询.
        /// </summary>
        /// <param name="pageSize">每页记录数</param> 
        /// <param name="pageNo">查询第几页</param> 
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo)
        {
            DataSet dsm = new DataSet();
            string strSql = "";
            // SQLite LIMIT offset,count: pageSize 10 and pageNo 2 give limit 10,10, the rows at
            // zero-based positions 10 to 19 when sorted by P00. Nothing validates the inputs here,
            // so pageNo 1 is the first page and gives offset 0.
            strSql = "select * from Net02 order by P00 Asc limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            // Execution and DataSet creation are left to the base helper, whose result is returned
            // unchanged.
            dsm = Get_DataSet_BySql(strSql);
            return dsm;
        }
        /// <summary>
        /// 根据sql语句获取数据集，查询.
        /// </summary>
        /// <param name="pageSize">每页记录数</param> 
        /// <param name="pageNo">查询第几页</param> 
        /// <param name="orderByCondtion">排序条件</param> 
        /// <param name="whereCondtion">where条件</param> 
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo, string orderByCondtion, string whereCondtion)
        {
            DataSet dsm = new DataSet();
            string strSql = "";
            // whereCondtion, when non-empty, is appended after and; orderByCondtion is inserted
            // verbatim, so it must bring its own order by keywords. Example: pageSize 5, pageNo 3,
            // order "order by P01 desc", where "P02='x'" gives select * from Net02 where 1=1 and
            // P02='x' order by P01 desc limit 10,5.
            strSql = "select * from Net02 where 1=1" + (string.IsNullOrEmpty(whereCondtion) ? "" : " and " + whereCondtion) + " " + orderByCondtion + " limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            dsm = Get_DataSet_BySql(strSql);
            return dsm;
        }

        #endregion
        #endregion
    }
}
