/*
 * Reads and writes rows of the SQLite table Para05, whose thirty text columns P00 to P29 map
 * one-to-one onto the M_P00 to M_P29 members of a Para05 object. Delete, Update, Update_2 and the
 * single-row reads use P00 as the lookup key. One shared instance comes from either
 * CreateSelfObject method, and most statements run through execution and query helpers inherited
 * from SQLiteBaseDbDo on that instance's connection. Writes come in two styles: named-parameter
 * statements that store a null member as database NULL, and literal statements built with
 * EscapeSqlValue, in which a null member becomes an empty string. Insert, Insert_2 and the three
 * update methods first pass the object through CheckData, and the array and list readers turn each
 * result row back into a Para05 through GetDbObjectFromDr.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Text;
using DB_Bat.sc.vo;
using System.Data;
using System.Configuration;
using System.Collections;

namespace DB_Bat.sc.dbdo
{
    /// <summary>
    ///业务数据操作类：Para05。
    /// </summary>
    public class DbDoPara05 : SQLiteBaseDbDo
    {     
        #region 单体实例 - C# 中实现单例（Singleton）的七种方式.
        /// <summary>
        /// The one shared instance handed out by both CreateSelfObject overloads. It is volatile so
        /// that a thread reading it outside the lock sees a fully constructed object once another
        /// thread has assigned it. Once it is set, it is never replaced, so whichever factory call
        /// runs first decides which connection string every later caller gets.
        /// </summary>
        private static volatile DbDoPara05 ddP = null;
        /// <summary>
        /// Private so that instances can only come from the factories. The parameterless form
        /// leaves the connection string to whatever the SQLiteBaseDbDo default constructor sets.
        /// </summary>
        private DbDoPara05()
        { }
        /// <summary>
        /// Hands an already-resolved connection string to the base class. The only caller is
        /// CreateSelfObject(string), which uses it only when the resolved string is non-empty.
        /// </summary>
        private DbDoPara05(string newConStr)
            : base(newConStr)
        { }
        /// <summary>
        /// Double-checked creation of the shared instance with the base class's default connection.
        /// The first null test avoids taking the lock on every call once the instance exists. The
        /// second null test, inside the lock, stops two threads that both saw null from each
        /// creating an instance.
        /// </summary>
        public static DbDoPara05 CreateSelfObject()
        {
            if (ddP == null)
            {
                // Locks on the Type object of this class. The overload that takes a connection
                // name uses the same lock, so the two factories cannot both create an instance at
                // the same time.
                lock (typeof(DbDoPara05))
                {
                    if (ddP == null)
                        ddP = new DbDoPara05();
                }
            }
            return ddP;
        }
        /// <summary>
        /// Resolves the argument first as a connection-string name in the application
        /// configuration, and otherwise as a literal connection string. For example, a name present
        /// under connectionStrings yields its configured value, while a value such as "Data
        /// Source=x.db" that is not a configured name is used as given. The resolution runs on
        /// every call, but the result matters only when no instance exists yet. After the first
        /// creation, the argument is ignored and the existing instance is returned.
        /// </summary>
        public static DbDoPara05 CreateSelfObject(string newCnfConStr)
        {
            string conStr = string.Empty;
            // The indexer returns null for an unknown name, so the lookup is tested before its
            // ConnectionString is read.
            if (ConfigurationManager.ConnectionStrings[newCnfConStr] != null)
            {
                conStr = ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
            }
            // A missing configuration entry, or one with an empty value, leaves conStr empty. In
            // that case the raw argument itself becomes the connection string.
            if (string.IsNullOrEmpty(conStr))
            {
                conStr = newCnfConStr;
            }

            if (ddP == null)
            {
                lock (typeof(DbDoPara05))
                {
                    if (ddP == null)
                    {
                        // conStr can still be empty here only when the argument itself was null or
                        // empty.
                        if (!string.IsNullOrEmpty(conStr))
                        {
                            ddP = new DbDoPara05(conStr);
                        }
                        else
                        {
                            // Falls back to the default-connection instance instead of failing.
                            // The caller still gets a usable object, and the problem is only
                            // recorded as a log entry.
                            ddP = new DbDoPara05();

                            Exception e = new Exception("请检查配置文件是否定义数据库连接字符串：" + newCnfConStr);
                            // The log entry is written through the base class's own shared
                            // instance, not through this new object. The message names the
                            // configuration key the caller passed in.
                            SQLiteBaseDbDo.CreateSelfObject().WriteLog(e);
                        }
                    }
                }
            }
            // The return value may be an instance built earlier with a different connection string
            // than the one resolved on this call.
            return ddP;
        }
        #endregion

        #region 基本数据库操作
        /// <summary>
        /// 删除Para05.
        /// </summary>
        public int Delete(Para05 para05)
        {
            // A null object deletes nothing and returns 0 without touching the database. Otherwise
            // every row whose P00 equals the object's key is removed, and the count that comes
            // back from the base execution helper is returned.
            if (para05 != null)
            {
                // "1=1 and" keeps the where clause valid with the single key condition and matches
                // the pattern the other statements in this class use.
                string strSql = "delete from Para05 where 1=1 and P00=@P00";
                SQLiteParameter[] deleteParameter = new SQLiteParameter[1];
                deleteParameter[0] = new SQLiteParameter("@P00", DbType.String);
                // A null key is sent as an empty string, not as NULL, so it matches rows whose P00
                // is '' and never rows where P00 is NULL.
                deleteParameter[0].Value = para05.M_P00 ?? string.Empty;
                int result = 0;
                try
                {
                    // The helper's return value is cast to int. That count is what callers receive
                    // as the number of affected rows.
                    result = (int)this.Exec_InsUpdDel_Sql_bySParam(strSql, deleteParameter);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.StackTrace);
                    // The original exception is kept as InnerException under an empty message.
                    // Callers must look at InnerException to learn what failed. The stack trace is
                    // also printed to the console first.
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
                return 0;
        }
        /// <summary>
        /// 检查Para05数据是否满足要求,0、不检查,1、只检查修改（长度检查），2、只检查增加（非空且长度检查），3、修改增加均检查（非空且长度检查）。
        /// 不满足直接抛出错误异常。
        /// </summary>
        public bool CheckData(Para05 para05, string CheckType)
        {
            // Returns false only for a null object. For a non-null object it returns true, or
            // throws. CheckType "1", "2" and "3" all run the same length test, and any other
            // value, including null, skips the test entirely. No member is checked for null here,
            // whatever CheckType says.
            bool result = false;
            if (para05 != null)
            {
                result = true;
                // Each of the three accepted codes leads to exactly the same length checks on all
                // thirty members.
                if (CheckType == "1" || CheckType == "2" || CheckType == "3")
                {
                    // existLength records whether any member failed. sb accumulates the message
                    // prefix followed by each failing column name and a full-width comma, in
                    // column order.
                    bool existLength = false;
                    StringBuilder sb = new StringBuilder();
                    //长度检查
                    sb.Append("数据库中表：Para05中存在长度不符字段：");

                    // A member fails only when it is non-null and longer than 200 characters.
                    // Exactly 200 characters passes, and null passes. The same test is repeated
                    // below for P01 through P29.
                    if (para05.M_P00 != null && para05.M_P00.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P00，");
                    }
                    if (para05.M_P01 != null && para05.M_P01.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P01，");
                    }
                    if (para05.M_P02 != null && para05.M_P02.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P02，");
                    }
                    if (para05.M_P03 != null && para05.M_P03.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P03，");
                    }
                    if (para05.M_P04 != null && para05.M_P04.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P04，");
                    }
                    if (para05.M_P05 != null && para05.M_P05.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P05，");
                    }
                    if (para05.M_P06 != null && para05.M_P06.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P06，");
                    }
                    if (para05.M_P07 != null && para05.M_P07.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P07，");
                    }
                    if (para05.M_P08 != null && para05.M_P08.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P08，");
                    }
                    if (para05.M_P09 != null && para05.M_P09.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P09，");
                    }
                    if (para05.M_P10 != null && para05.M_P10.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P10，");
                    }
                    if (para05.M_P11 != null && para05.M_P11.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P11，");
                    }
                    if (para05.M_P12 != null && para05.M_P12.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P12，");
                    }
                    if (para05.M_P13 != null && para05.M_P13.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P13，");
                    }
                    if (para05.M_P14 != null && para05.M_P14.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P14，");
                    }
                    if (para05.M_P15 != null && para05.M_P15.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P15，");
                    }
                    if (para05.M_P16 != null && para05.M_P16.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P16，");
                    }
                    if (para05.M_P17 != null && para05.M_P17.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P17，");
                    }
                    if (para05.M_P18 != null && para05.M_P18.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P18，");
                    }
                    if (para05.M_P19 != null && para05.M_P19.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P19，");
                    }
                    if (para05.M_P20 != null && para05.M_P20.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P20，");
                    }
                    if (para05.M_P21 != null && para05.M_P21.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P21，");
                    }
                    if (para05.M_P22 != null && para05.M_P22.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P22，");
                    }
                    if (para05.M_P23 != null && para05.M_P23.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P23，");
                    }
                    if (para05.M_P24 != null && para05.M_P24.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P24，");
                    }
                    if (para05.M_P25 != null && para05.M_P25.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P25，");
                    }
                    if (para05.M_P26 != null && para05.M_P26.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P26，");
                    }
                    if (para05.M_P27 != null && para05.M_P27.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P27，");
                    }
                    if (para05.M_P28 != null && para05.M_P28.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P28，");
                    }
                    if (para05.M_P29 != null && para05.M_P29.Length > 200)
                    {
                        existLength = true;
                        sb.Append("P29，");
                    }
                    // Reaching this point with existLength true means at least one column was
                    // appended to sb. The throw below therefore always lists at least one name.
                    if (existLength == true)
                    {
                        result = false;
                        string msg = sb.ToString();
                        // Drops the trailing full-width comma after the last name. For example, if
                        // P03 has 250 characters and P10 has 201, the message ends with "P03，P10".
                        // The caller gets a plain Exception carrying this text, and nothing is
                        // written.
                        msg = msg.Substring(0, msg.Length - 1);
                        throw new Exception(msg);
                    }
                }
            }
            // Only reached when no exception was thrown, so a non-null object always returns true
            // here.
            return result;
        }
        /// <summary>
        /// 获取Para05新增SQL语句,非显式参数化。
        /// </summary>
        /// <returns>SQL语句。</returns>
        public string GetInsertSqlStr(Para05 para05)
        {
            // Builds a literal insert statement with all thirty values quoted inline. It returns
            // an empty string for a null object. CheckData "2" throws, and does not return, when
            // any member exceeds 200 characters. Insert_2 relies on the empty-string result to
            // skip execution.
            string sqlStr = string.Empty;
            StringBuilder sb = new StringBuilder();
            if (para05 != null && this.CheckData(para05, "2") == true)
            {
                sb.Append("insert into Para05(");
                sb.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                sb.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                sb.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                sb.Append("P24,P25,P26,P27,P28,P29");
                sb.Append(") values(");
                // Each value is wrapped in single quotes after EscapeSqlValue doubles any embedded
                // quote, so O'Brien becomes 'O''Brien'. A null member concatenates as nothing and
                // is stored as the empty string '', not NULL, unlike the parameterized insert
                // paths.
                sb.Append("'" + EscapeSqlValue(para05.M_P00) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P01) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P02) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P03) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P04) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P05) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P06) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P07) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P08) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P09) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P10) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P11) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P12) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P13) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P14) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P15) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P16) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P17) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P18) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P19) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P20) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P21) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P22) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P23) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P24) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P25) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P26) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P27) + "',");
                sb.Append("'" + EscapeSqlValue(para05.M_P28) + "',");
                // The last value closes both its quote and the values list. The thirty values must
                // stay in the same order as the column list above.
                sb.Append("'" + EscapeSqlValue(para05.M_P29) + "')");
                sqlStr = sb.ToString();
            }
            return sqlStr;
        }
        /// <summary>
        /// 获取Para05新增SQL语句列表，显式参数化。
        /// </summary>
        /// <param name="listObj">数据对象列表。</param>
        /// <returns>List《insertSql, SQLiteParameter[]》。</returns>
        public List<Tuple<string, SQLiteParameter[]>> GetInsertSqlParaList(List<Para05> listObj)
        {
            // Produces one parameterized insert per list element, in list order. No CheckData is
            // run, so lengths are not limited here. listObj must be non-null and its elements
            // non-null, because both are dereferenced directly. An empty list yields an empty
            // result.
            List<Tuple<string, SQLiteParameter[]>> result = new List<Tuple<string, SQLiteParameter[]>>();
            // The loop index i is built into every placeholder and parameter name. Row 0 uses
            // @P00_0 to @P29_0, and row 2 uses @P00_2 to @P29_2. The names from different rows
            // therefore never collide.
            for (int i = 0; i < listObj.Count; i++)
            {
                Para05 para05 = listObj[i];
                SQLiteParameter[] insertParameterSubject2002 = null;
                StringBuilder sb = new StringBuilder();
                string insertSqlStr = "";
                sb.Append("insert into Para05(");
                sb.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                sb.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                sb.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                sb.Append("P24,P25,P26,P27,P28,P29");
                sb.Append(") values(");
                // The placeholder names here must stay identical to the parameter names created
                // below for the same i, character for character.
                sb.Append("@P00_" + i.ToString() + ",");
                sb.Append("@P01_" + i.ToString() + ",");
                sb.Append("@P02_" + i.ToString() + ",");
                sb.Append("@P03_" + i.ToString() + ",");
                sb.Append("@P04_" + i.ToString() + ",");
                sb.Append("@P05_" + i.ToString() + ",");
                sb.Append("@P06_" + i.ToString() + ",");
                sb.Append("@P07_" + i.ToString() + ",");
                sb.Append("@P08_" + i.ToString() + ",");
                sb.Append("@P09_" + i.ToString() + ",");
                sb.Append("@P10_" + i.ToString() + ",");
                sb.Append("@P11_" + i.ToString() + ",");
                sb.Append("@P12_" + i.ToString() + ",");
                sb.Append("@P13_" + i.ToString() + ",");
                sb.Append("@P14_" + i.ToString() + ",");
                sb.Append("@P15_" + i.ToString() + ",");
                sb.Append("@P16_" + i.ToString() + ",");
                sb.Append("@P17_" + i.ToString() + ",");
                sb.Append("@P18_" + i.ToString() + ",");
                sb.Append("@P19_" + i.ToString() + ",");
                sb.Append("@P20_" + i.ToString() + ",");
                sb.Append("@P21_" + i.ToString() + ",");
                sb.Append("@P22_" + i.ToString() + ",");
                sb.Append("@P23_" + i.ToString() + ",");
                sb.Append("@P24_" + i.ToString() + ",");
                sb.Append("@P25_" + i.ToString() + ",");
                sb.Append("@P26_" + i.ToString() + ",");
                sb.Append("@P27_" + i.ToString() + ",");
                sb.Append("@P28_" + i.ToString() + ",");
                sb.Append("@P29_" + i.ToString() + ")");
                insertSqlStr = sb.ToString();

                // A fresh array is created for every row. Each tuple owns its own thirty
                // parameters, and nothing is shared between rows.
                insertParameterSubject2002 = new SQLiteParameter[30];
                insertParameterSubject2002[0] = new SQLiteParameter("@P00_" + i.ToString(), DbType.String);
                insertParameterSubject2002[1] = new SQLiteParameter("@P01_" + i.ToString(), DbType.String);
                insertParameterSubject2002[2] = new SQLiteParameter("@P02_" + i.ToString(), DbType.String);
                insertParameterSubject2002[3] = new SQLiteParameter("@P03_" + i.ToString(), DbType.String);
                insertParameterSubject2002[4] = new SQLiteParameter("@P04_" + i.ToString(), DbType.String);
                insertParameterSubject2002[5] = new SQLiteParameter("@P05_" + i.ToString(), DbType.String);
                insertParameterSubject2002[6] = new SQLiteParameter("@P06_" + i.ToString(), DbType.String);
                insertParameterSubject2002[7] = new SQLiteParameter("@P07_" + i.ToString(), DbType.String);
                insertParameterSubject2002[8] = new SQLiteParameter("@P08_" + i.ToString(), DbType.String);
                insertParameterSubject2002[9] = new SQLiteParameter("@P09_" + i.ToString(), DbType.String);
                insertParameterSubject2002[10] = new SQLiteParameter("@P10_" + i.ToString(), DbType.String);
                insertParameterSubject2002[11] = new SQLiteParameter("@P11_" + i.ToString(), DbType.String);
                insertParameterSubject2002[12] = new SQLiteParameter("@P12_" + i.ToString(), DbType.String);
                insertParameterSubject2002[13] = new SQLiteParameter("@P13_" + i.ToString(), DbType.String);
                insertParameterSubject2002[14] = new SQLiteParameter("@P14_" + i.ToString(), DbType.String);
                insertParameterSubject2002[15] = new SQLiteParameter("@P15_" + i.ToString(), DbType.String);
                insertParameterSubject2002[16] = new SQLiteParameter("@P16_" + i.ToString(), DbType.String);
                insertParameterSubject2002[17] = new SQLiteParameter("@P17_" + i.ToString(), DbType.String);
                insertParameterSubject2002[18] = new SQLiteParameter("@P18_" + i.ToString(), DbType.String);
                insertParameterSubject2002[19] = new SQLiteParameter("@P19_" + i.ToString(), DbType.String);
                insertParameterSubject2002[20] = new SQLiteParameter("@P20_" + i.ToString(), DbType.String);
                insertParameterSubject2002[21] = new SQLiteParameter("@P21_" + i.ToString(), DbType.String);
                insertParameterSubject2002[22] = new SQLiteParameter("@P22_" + i.ToString(), DbType.String);
                insertParameterSubject2002[23] = new SQLiteParameter("@P23_" + i.ToString(), DbType.String);
                insertParameterSubject2002[24] = new SQLiteParameter("@P24_" + i.ToString(), DbType.String);
                insertParameterSubject2002[25] = new SQLiteParameter("@P25_" + i.ToString(), DbType.String);
                insertParameterSubject2002[26] = new SQLiteParameter("@P26_" + i.ToString(), DbType.String);
                insertParameterSubject2002[27] = new SQLiteParameter("@P27_" + i.ToString(), DbType.String);
                insertParameterSubject2002[28] = new SQLiteParameter("@P28_" + i.ToString(), DbType.String);
                insertParameterSubject2002[29] = new SQLiteParameter("@P29_" + i.ToString(), DbType.String);

                // A null member becomes DBNull, so the column is stored as NULL. A non-null string
                // is passed through as given. The same rule is applied to all thirty members
                // below.
                insertParameterSubject2002[0].Value = (para05.M_P00 == null) ? System.Convert.DBNull : (object)para05.M_P00;
                insertParameterSubject2002[1].Value = (para05.M_P01 == null) ? System.Convert.DBNull : (object)para05.M_P01;
                insertParameterSubject2002[2].Value = (para05.M_P02 == null) ? System.Convert.DBNull : (object)para05.M_P02;
                insertParameterSubject2002[3].Value = (para05.M_P03 == null) ? System.Convert.DBNull : (object)para05.M_P03;
                insertParameterSubject2002[4].Value = (para05.M_P04 == null) ? System.Convert.DBNull : (object)para05.M_P04;
                insertParameterSubject2002[5].Value = (para05.M_P05 == null) ? System.Convert.DBNull : (object)para05.M_P05;
                insertParameterSubject2002[6].Value = (para05.M_P06 == null) ? System.Convert.DBNull : (object)para05.M_P06;
                insertParameterSubject2002[7].Value = (para05.M_P07 == null) ? System.Convert.DBNull : (object)para05.M_P07;
                insertParameterSubject2002[8].Value = (para05.M_P08 == null) ? System.Convert.DBNull : (object)para05.M_P08;
                insertParameterSubject2002[9].Value = (para05.M_P09 == null) ? System.Convert.DBNull : (object)para05.M_P09;
                insertParameterSubject2002[10].Value = (para05.M_P10 == null) ? System.Convert.DBNull : (object)para05.M_P10;
                insertParameterSubject2002[11].Value = (para05.M_P11 == null) ? System.Convert.DBNull : (object)para05.M_P11;
                insertParameterSubject2002[12].Value = (para05.M_P12 == null) ? System.Convert.DBNull : (object)para05.M_P12;
                insertParameterSubject2002[13].Value = (para05.M_P13 == null) ? System.Convert.DBNull : (object)para05.M_P13;
                insertParameterSubject2002[14].Value = (para05.M_P14 == null) ? System.Convert.DBNull : (object)para05.M_P14;
                insertParameterSubject2002[15].Value = (para05.M_P15 == null) ? System.Convert.DBNull : (object)para05.M_P15;
                insertParameterSubject2002[16].Value = (para05.M_P16 == null) ? System.Convert.DBNull : (object)para05.M_P16;
                insertParameterSubject2002[17].Value = (para05.M_P17 == null) ? System.Convert.DBNull : (object)para05.M_P17;
                insertParameterSubject2002[18].Value = (para05.M_P18 == null) ? System.Convert.DBNull : (object)para05.M_P18;
                insertParameterSubject2002[19].Value = (para05.M_P19 == null) ? System.Convert.DBNull : (object)para05.M_P19;
                insertParameterSubject2002[20].Value = (para05.M_P20 == null) ? System.Convert.DBNull : (object)para05.M_P20;
                insertParameterSubject2002[21].Value = (para05.M_P21 == null) ? System.Convert.DBNull : (object)para05.M_P21;
                insertParameterSubject2002[22].Value = (para05.M_P22 == null) ? System.Convert.DBNull : (object)para05.M_P22;
                insertParameterSubject2002[23].Value = (para05.M_P23 == null) ? System.Convert.DBNull : (object)para05.M_P23;
                insertParameterSubject2002[24].Value = (para05.M_P24 == null) ? System.Convert.DBNull : (object)para05.M_P24;
                insertParameterSubject2002[25].Value = (para05.M_P25 == null) ? System.Convert.DBNull : (object)para05.M_P25;
                insertParameterSubject2002[26].Value = (para05.M_P26 == null) ? System.Convert.DBNull : (object)para05.M_P26;
                insertParameterSubject2002[27].Value = (para05.M_P27 == null) ? System.Convert.DBNull : (object)para05.M_P27;
                insertParameterSubject2002[28].Value = (para05.M_P28 == null) ? System.Convert.DBNull : (object)para05.M_P28;
                insertParameterSubject2002[29].Value = (para05.M_P29 == null) ? System.Convert.DBNull : (object)para05.M_P29;

                // Pairs the statement text with its parameter array. A caller executing the pair
                // must pass both together.
                result.Add(new Tuple<string, SQLiteParameter[]>(insertSqlStr, insertParameterSubject2002));
            }
            return result;
        }
        /// <summary>
        /// 获取Para05新增SQL语句和参数对象，显式参数化。
        /// </summary>
        /// <param name="sqliteParameter">返回参数对象数组。</param>
        /// <returns>带参数的SQL语句。</returns>
        public string GetInsertSqlPara(Para05 para05, out SQLiteParameter[] sqliteParameter)
        {
            // Returns the statement and fills the out array, but does not execute anything. No
            // null check and no CheckData is done, so a null para05 throws when the first member
            // is read. The out value is set to null first so that it is definitely assigned.
            sqliteParameter = null;
            StringBuilder sb = new StringBuilder();
            string insertStr = "";
            sb.Append("insert into Para05(");
            sb.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
            sb.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
            sb.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
            sb.Append("P24,P25,P26,P27,P28,P29");
            sb.Append(") values(");
            sb.Append("@P00,");
            sb.Append("@P01,");
            sb.Append("@P02,");
            sb.Append("@P03,");
            sb.Append("@P04,");
            sb.Append("@P05,");
            sb.Append("@P06,");
            sb.Append("@P07,");
            sb.Append("@P08,");
            sb.Append("@P09,");
            sb.Append("@P10,");
            sb.Append("@P11,");
            sb.Append("@P12,");
            sb.Append("@P13,");
            sb.Append("@P14,");
            sb.Append("@P15,");
            sb.Append("@P16,");
            sb.Append("@P17,");
            sb.Append("@P18,");
            sb.Append("@P19,");
            sb.Append("@P20,");
            sb.Append("@P21,");
            sb.Append("@P22,");
            sb.Append("@P23,");
            sb.Append("@P24,");
            sb.Append("@P25,");
            sb.Append("@P26,");
            sb.Append("@P27,");
            sb.Append("@P28,");
            sb.Append("@P29)");
            insertStr = sb.ToString();

            // Array index k holds the parameter for column Pkk, so index 0 is @P00 and index 29 is
            // @P29. The names must match the placeholders built above.
            sqliteParameter = new SQLiteParameter[30];
            sqliteParameter[0] = new SQLiteParameter("@P00", DbType.String);
            sqliteParameter[1] = new SQLiteParameter("@P01", DbType.String);
            sqliteParameter[2] = new SQLiteParameter("@P02", DbType.String);
            sqliteParameter[3] = new SQLiteParameter("@P03", DbType.String);
            sqliteParameter[4] = new SQLiteParameter("@P04", DbType.String);
            sqliteParameter[5] = new SQLiteParameter("@P05", DbType.String);
            sqliteParameter[6] = new SQLiteParameter("@P06", DbType.String);
            sqliteParameter[7] = new SQLiteParameter("@P07", DbType.String);
            sqliteParameter[8] = new SQLiteParameter("@P08", DbType.String);
            sqliteParameter[9] = new SQLiteParameter("@P09", DbType.String);
            sqliteParameter[10] = new SQLiteParameter("@P10", DbType.String);
            sqliteParameter[11] = new SQLiteParameter("@P11", DbType.String);
            sqliteParameter[12] = new SQLiteParameter("@P12", DbType.String);
            sqliteParameter[13] = new SQLiteParameter("@P13", DbType.String);
            sqliteParameter[14] = new SQLiteParameter("@P14", DbType.String);
            sqliteParameter[15] = new SQLiteParameter("@P15", DbType.String);
            sqliteParameter[16] = new SQLiteParameter("@P16", DbType.String);
            sqliteParameter[17] = new SQLiteParameter("@P17", DbType.String);
            sqliteParameter[18] = new SQLiteParameter("@P18", DbType.String);
            sqliteParameter[19] = new SQLiteParameter("@P19", DbType.String);
            sqliteParameter[20] = new SQLiteParameter("@P20", DbType.String);
            sqliteParameter[21] = new SQLiteParameter("@P21", DbType.String);
            sqliteParameter[22] = new SQLiteParameter("@P22", DbType.String);
            sqliteParameter[23] = new SQLiteParameter("@P23", DbType.String);
            sqliteParameter[24] = new SQLiteParameter("@P24", DbType.String);
            sqliteParameter[25] = new SQLiteParameter("@P25", DbType.String);
            sqliteParameter[26] = new SQLiteParameter("@P26", DbType.String);
            sqliteParameter[27] = new SQLiteParameter("@P27", DbType.String);
            sqliteParameter[28] = new SQLiteParameter("@P28", DbType.String);
            sqliteParameter[29] = new SQLiteParameter("@P29", DbType.String);

            // Null members become DBNull, and so become NULL in the table. This matches Insert and
            // GetInsertSqlParaList, and differs from the literal statements.
            sqliteParameter[0].Value = (para05.M_P00 == null) ? System.Convert.DBNull : (object)para05.M_P00;
            sqliteParameter[1].Value = (para05.M_P01 == null) ? System.Convert.DBNull : (object)para05.M_P01;
            sqliteParameter[2].Value = (para05.M_P02 == null) ? System.Convert.DBNull : (object)para05.M_P02;
            sqliteParameter[3].Value = (para05.M_P03 == null) ? System.Convert.DBNull : (object)para05.M_P03;
            sqliteParameter[4].Value = (para05.M_P04 == null) ? System.Convert.DBNull : (object)para05.M_P04;
            sqliteParameter[5].Value = (para05.M_P05 == null) ? System.Convert.DBNull : (object)para05.M_P05;
            sqliteParameter[6].Value = (para05.M_P06 == null) ? System.Convert.DBNull : (object)para05.M_P06;
            sqliteParameter[7].Value = (para05.M_P07 == null) ? System.Convert.DBNull : (object)para05.M_P07;
            sqliteParameter[8].Value = (para05.M_P08 == null) ? System.Convert.DBNull : (object)para05.M_P08;
            sqliteParameter[9].Value = (para05.M_P09 == null) ? System.Convert.DBNull : (object)para05.M_P09;
            sqliteParameter[10].Value = (para05.M_P10 == null) ? System.Convert.DBNull : (object)para05.M_P10;
            sqliteParameter[11].Value = (para05.M_P11 == null) ? System.Convert.DBNull : (object)para05.M_P11;
            sqliteParameter[12].Value = (para05.M_P12 == null) ? System.Convert.DBNull : (object)para05.M_P12;
            sqliteParameter[13].Value = (para05.M_P13 == null) ? System.Convert.DBNull : (object)para05.M_P13;
            sqliteParameter[14].Value = (para05.M_P14 == null) ? System.Convert.DBNull : (object)para05.M_P14;
            sqliteParameter[15].Value = (para05.M_P15 == null) ? System.Convert.DBNull : (object)para05.M_P15;
            sqliteParameter[16].Value = (para05.M_P16 == null) ? System.Convert.DBNull : (object)para05.M_P16;
            sqliteParameter[17].Value = (para05.M_P17 == null) ? System.Convert.DBNull : (object)para05.M_P17;
            sqliteParameter[18].Value = (para05.M_P18 == null) ? System.Convert.DBNull : (object)para05.M_P18;
            sqliteParameter[19].Value = (para05.M_P19 == null) ? System.Convert.DBNull : (object)para05.M_P19;
            sqliteParameter[20].Value = (para05.M_P20 == null) ? System.Convert.DBNull : (object)para05.M_P20;
            sqliteParameter[21].Value = (para05.M_P21 == null) ? System.Convert.DBNull : (object)para05.M_P21;
            sqliteParameter[22].Value = (para05.M_P22 == null) ? System.Convert.DBNull : (object)para05.M_P22;
            sqliteParameter[23].Value = (para05.M_P23 == null) ? System.Convert.DBNull : (object)para05.M_P23;
            sqliteParameter[24].Value = (para05.M_P24 == null) ? System.Convert.DBNull : (object)para05.M_P24;
            sqliteParameter[25].Value = (para05.M_P25 == null) ? System.Convert.DBNull : (object)para05.M_P25;
            sqliteParameter[26].Value = (para05.M_P26 == null) ? System.Convert.DBNull : (object)para05.M_P26;
            sqliteParameter[27].Value = (para05.M_P27 == null) ? System.Convert.DBNull : (object)para05.M_P27;
            sqliteParameter[28].Value = (para05.M_P28 == null) ? System.Convert.DBNull : (object)para05.M_P28;
            sqliteParameter[29].Value = (para05.M_P29 == null) ? System.Convert.DBNull : (object)para05.M_P29;

            return insertStr;
        }

        /// <summary>
        /// 新增Para05,显示参数化。
        /// </summary>
        /// <param name="para05">Para05数据对象。</param>
        /// <returns>影响行数。</returns>
        public int Insert(Para05 para05)
        {
            // Executes the same parameterized statement that GetInsertSqlPara builds, after
            // CheckData "2". Over-long values throw before anything is sent to the database. A
            // null object returns 0. Otherwise the result is the affected-row count from the base
            // helper.
            if (para05 != null && this.CheckData(para05, "2") == true)
            {
                int result = 0;
                StringBuilder sb = new StringBuilder();
                string insertStr = "";
                sb.Append("insert into Para05(");
                sb.Append("P00,P01,P02,P03,P04,P05,P06,P07,");
                sb.Append("P08,P09,P10,P11,P12,P13,P14,P15,");
                sb.Append("P16,P17,P18,P19,P20,P21,P22,P23,");
                sb.Append("P24,P25,P26,P27,P28,P29");
                sb.Append(") values(");
                sb.Append("@P00,");
                sb.Append("@P01,");
                sb.Append("@P02,");
                sb.Append("@P03,");
                sb.Append("@P04,");
                sb.Append("@P05,");
                sb.Append("@P06,");
                sb.Append("@P07,");
                sb.Append("@P08,");
                sb.Append("@P09,");
                sb.Append("@P10,");
                sb.Append("@P11,");
                sb.Append("@P12,");
                sb.Append("@P13,");
                sb.Append("@P14,");
                sb.Append("@P15,");
                sb.Append("@P16,");
                sb.Append("@P17,");
                sb.Append("@P18,");
                sb.Append("@P19,");
                sb.Append("@P20,");
                sb.Append("@P21,");
                sb.Append("@P22,");
                sb.Append("@P23,");
                sb.Append("@P24,");
                sb.Append("@P25,");
                sb.Append("@P26,");
                sb.Append("@P27,");
                sb.Append("@P28,");
                sb.Append("@P29)");
                insertStr = sb.ToString();

                // Thirty parameters, one per column, named exactly like the placeholders in
                // insertStr.
                SQLiteParameter[] insertParameterSubject2002 = new SQLiteParameter[30];
                insertParameterSubject2002[0] = new SQLiteParameter("@P00", DbType.String);
                insertParameterSubject2002[1] = new SQLiteParameter("@P01", DbType.String);
                insertParameterSubject2002[2] = new SQLiteParameter("@P02", DbType.String);
                insertParameterSubject2002[3] = new SQLiteParameter("@P03", DbType.String);
                insertParameterSubject2002[4] = new SQLiteParameter("@P04", DbType.String);
                insertParameterSubject2002[5] = new SQLiteParameter("@P05", DbType.String);
                insertParameterSubject2002[6] = new SQLiteParameter("@P06", DbType.String);
                insertParameterSubject2002[7] = new SQLiteParameter("@P07", DbType.String);
                insertParameterSubject2002[8] = new SQLiteParameter("@P08", DbType.String);
                insertParameterSubject2002[9] = new SQLiteParameter("@P09", DbType.String);
                insertParameterSubject2002[10] = new SQLiteParameter("@P10", DbType.String);
                insertParameterSubject2002[11] = new SQLiteParameter("@P11", DbType.String);
                insertParameterSubject2002[12] = new SQLiteParameter("@P12", DbType.String);
                insertParameterSubject2002[13] = new SQLiteParameter("@P13", DbType.String);
                insertParameterSubject2002[14] = new SQLiteParameter("@P14", DbType.String);
                insertParameterSubject2002[15] = new SQLiteParameter("@P15", DbType.String);
                insertParameterSubject2002[16] = new SQLiteParameter("@P16", DbType.String);
                insertParameterSubject2002[17] = new SQLiteParameter("@P17", DbType.String);
                insertParameterSubject2002[18] = new SQLiteParameter("@P18", DbType.String);
                insertParameterSubject2002[19] = new SQLiteParameter("@P19", DbType.String);
                insertParameterSubject2002[20] = new SQLiteParameter("@P20", DbType.String);
                insertParameterSubject2002[21] = new SQLiteParameter("@P21", DbType.String);
                insertParameterSubject2002[22] = new SQLiteParameter("@P22", DbType.String);
                insertParameterSubject2002[23] = new SQLiteParameter("@P23", DbType.String);
                insertParameterSubject2002[24] = new SQLiteParameter("@P24", DbType.String);
                insertParameterSubject2002[25] = new SQLiteParameter("@P25", DbType.String);
                insertParameterSubject2002[26] = new SQLiteParameter("@P26", DbType.String);
                insertParameterSubject2002[27] = new SQLiteParameter("@P27", DbType.String);
                insertParameterSubject2002[28] = new SQLiteParameter("@P28", DbType.String);
                insertParameterSubject2002[29] = new SQLiteParameter("@P29", DbType.String);

                // Null members go in as NULL. The empty-string handling used by Delete and Update
                // for the key is not applied here, so a null M_P00 inserts a NULL key.
                insertParameterSubject2002[0].Value = (para05.M_P00 == null) ? System.Convert.DBNull : (object)para05.M_P00;
                insertParameterSubject2002[1].Value = (para05.M_P01 == null) ? System.Convert.DBNull : (object)para05.M_P01;
                insertParameterSubject2002[2].Value = (para05.M_P02 == null) ? System.Convert.DBNull : (object)para05.M_P02;
                insertParameterSubject2002[3].Value = (para05.M_P03 == null) ? System.Convert.DBNull : (object)para05.M_P03;
                insertParameterSubject2002[4].Value = (para05.M_P04 == null) ? System.Convert.DBNull : (object)para05.M_P04;
                insertParameterSubject2002[5].Value = (para05.M_P05 == null) ? System.Convert.DBNull : (object)para05.M_P05;
                insertParameterSubject2002[6].Value = (para05.M_P06 == null) ? System.Convert.DBNull : (object)para05.M_P06;
                insertParameterSubject2002[7].Value = (para05.M_P07 == null) ? System.Convert.DBNull : (object)para05.M_P07;
                insertParameterSubject2002[8].Value = (para05.M_P08 == null) ? System.Convert.DBNull : (object)para05.M_P08;
                insertParameterSubject2002[9].Value = (para05.M_P09 == null) ? System.Convert.DBNull : (object)para05.M_P09;
                insertParameterSubject2002[10].Value = (para05.M_P10 == null) ? System.Convert.DBNull : (object)para05.M_P10;
                insertParameterSubject2002[11].Value = (para05.M_P11 == null) ? System.Convert.DBNull : (object)para05.M_P11;
                insertParameterSubject2002[12].Value = (para05.M_P12 == null) ? System.Convert.DBNull : (object)para05.M_P12;
                insertParameterSubject2002[13].Value = (para05.M_P13 == null) ? System.Convert.DBNull : (object)para05.M_P13;
                insertParameterSubject2002[14].Value = (para05.M_P14 == null) ? System.Convert.DBNull : (object)para05.M_P14;
                insertParameterSubject2002[15].Value = (para05.M_P15 == null) ? System.Convert.DBNull : (object)para05.M_P15;
                insertParameterSubject2002[16].Value = (para05.M_P16 == null) ? System.Convert.DBNull : (object)para05.M_P16;
                insertParameterSubject2002[17].Value = (para05.M_P17 == null) ? System.Convert.DBNull : (object)para05.M_P17;
                insertParameterSubject2002[18].Value = (para05.M_P18 == null) ? System.Convert.DBNull : (object)para05.M_P18;
                insertParameterSubject2002[19].Value = (para05.M_P19 == null) ? System.Convert.DBNull : (object)para05.M_P19;
                insertParameterSubject2002[20].Value = (para05.M_P20 == null) ? System.Convert.DBNull : (object)para05.M_P20;
                insertParameterSubject2002[21].Value = (para05.M_P21 == null) ? System.Convert.DBNull : (object)para05.M_P21;
                insertParameterSubject2002[22].Value = (para05.M_P22 == null) ? System.Convert.DBNull : (object)para05.M_P22;
                insertParameterSubject2002[23].Value = (para05.M_P23 == null) ? System.Convert.DBNull : (object)para05.M_P23;
                insertParameterSubject2002[24].Value = (para05.M_P24 == null) ? System.Convert.DBNull : (object)para05.M_P24;
                insertParameterSubject2002[25].Value = (para05.M_P25 == null) ? System.Convert.DBNull : (object)para05.M_P25;
                insertParameterSubject2002[26].Value = (para05.M_P26 == null) ? System.Convert.DBNull : (object)para05.M_P26;
                insertParameterSubject2002[27].Value = (para05.M_P27 == null) ? System.Convert.DBNull : (object)para05.M_P27;
                insertParameterSubject2002[28].Value = (para05.M_P28 == null) ? System.Convert.DBNull : (object)para05.M_P28;
                insertParameterSubject2002[29].Value = (para05.M_P29 == null) ? System.Convert.DBNull : (object)para05.M_P29;

                try
                {
                    // A failure, such as a duplicate key under a table constraint, surfaces from
                    // the base helper. It is then rewrapped below with the original exception as
                    // InnerException.
                    result = (int)this.Exec_InsUpdDel_Sql_bySParam(insertStr, insertParameterSubject2002);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
                return 0;
        }

        /// <summary>
        /// 新增Para05。
        /// </summary>
        /// <param name="para05">Para05数据对象。</param>
        /// <returns>影响行数。</returns>
        public int Insert_2(Para05 para05)
        {
            // Literal-SQL variant of Insert. The statement comes from GetInsertSqlStr, so null
            // members are stored as empty strings. An over-long member throws from CheckData
            // inside that call before the try block is reached.
            int result=0;
            string sqlStr = "";
            // GetInsertSqlStr returns an empty string for a null object. The test below treats
            // that, or a null object, as nothing to insert and returns 0.
            sqlStr = this.GetInsertSqlStr(para05);
            if (para05 != null && !string.IsNullOrEmpty(sqlStr))
            {                           
                try
                {
                    // Executed through the helper that takes plain SQL without parameters, because
                    // all values are already embedded in the text.
                    result = (int)this.Exec_InsUpdDel_Sql(sqlStr);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
                return 0;
        }

        /// <summary>
        /// 修改Para05(一般不需要修改主键的值.如果涉及主键的修改,需要在业务层消除对几个表的影响）,显式参数化。
        /// </summary>
        /// <param name="para05">Para05数据对象。</param>
        /// <returns>影响行数。</returns>
        public int Update(Para05 para05)
        {
            // Rewrites P01 to P29 of every row whose P00 equals the object's key. P00 itself is
            // never changed by this method. CheckData "1" throws on any member longer than 200
            // characters, and a null object returns 0.
            if (para05 != null && this.CheckData(para05, "1") == true)
            {
                // P00 appears only in the where clause. To change a key, use Update_2 (which also
                // keeps P00 matched to itself) or Update_3, which locates the row by rowid.
                string updataStr = "update Para05 set P01=@P01,P02=@P02,P03=@P03,P04=@P04,P05=@P05,P06=@P06,P07=@P07,P08=@P08,P09=@P09,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,P16=@P16,P17=@P17,P18=@P18,P19=@P19,P20=@P20,P21=@P21,P22=@P22,P23=@P23,P24=@P24,P25=@P25,P26=@P26,P27=@P27,P28=@P28,P29=@P29 where 1=1 and P00=@P00";

                // The array order is P01 to P29 and then P00 last. This is shifted by one from the
                // insert methods, so the array index no longer equals the column number. Index 0
                // is @P01, and index 29 is @P00.
                SQLiteParameter[] updateParameterSubject2002 = new SQLiteParameter[30];
                updateParameterSubject2002[0] = new SQLiteParameter("@P01", DbType.String);
                updateParameterSubject2002[1] = new SQLiteParameter("@P02", DbType.String);
                updateParameterSubject2002[2] = new SQLiteParameter("@P03", DbType.String);
                updateParameterSubject2002[3] = new SQLiteParameter("@P04", DbType.String);
                updateParameterSubject2002[4] = new SQLiteParameter("@P05", DbType.String);
                updateParameterSubject2002[5] = new SQLiteParameter("@P06", DbType.String);
                updateParameterSubject2002[6] = new SQLiteParameter("@P07", DbType.String);
                updateParameterSubject2002[7] = new SQLiteParameter("@P08", DbType.String);
                updateParameterSubject2002[8] = new SQLiteParameter("@P09", DbType.String);
                updateParameterSubject2002[9] = new SQLiteParameter("@P10", DbType.String);
                updateParameterSubject2002[10] = new SQLiteParameter("@P11", DbType.String);
                updateParameterSubject2002[11] = new SQLiteParameter("@P12", DbType.String);
                updateParameterSubject2002[12] = new SQLiteParameter("@P13", DbType.String);
                updateParameterSubject2002[13] = new SQLiteParameter("@P14", DbType.String);
                updateParameterSubject2002[14] = new SQLiteParameter("@P15", DbType.String);
                updateParameterSubject2002[15] = new SQLiteParameter("@P16", DbType.String);
                updateParameterSubject2002[16] = new SQLiteParameter("@P17", DbType.String);
                updateParameterSubject2002[17] = new SQLiteParameter("@P18", DbType.String);
                updateParameterSubject2002[18] = new SQLiteParameter("@P19", DbType.String);
                updateParameterSubject2002[19] = new SQLiteParameter("@P20", DbType.String);
                updateParameterSubject2002[20] = new SQLiteParameter("@P21", DbType.String);
                updateParameterSubject2002[21] = new SQLiteParameter("@P22", DbType.String);
                updateParameterSubject2002[22] = new SQLiteParameter("@P23", DbType.String);
                updateParameterSubject2002[23] = new SQLiteParameter("@P24", DbType.String);
                updateParameterSubject2002[24] = new SQLiteParameter("@P25", DbType.String);
                updateParameterSubject2002[25] = new SQLiteParameter("@P26", DbType.String);
                updateParameterSubject2002[26] = new SQLiteParameter("@P27", DbType.String);
                updateParameterSubject2002[27] = new SQLiteParameter("@P28", DbType.String);
                updateParameterSubject2002[28] = new SQLiteParameter("@P29", DbType.String);
                // Each name here must match a placeholder in updataStr, including @P00 for the
                // where clause.
                updateParameterSubject2002[29] = new SQLiteParameter("@P00", DbType.String);

                updateParameterSubject2002[0].Value = (para05.M_P01 == null) ? System.Convert.DBNull : (object)para05.M_P01;
                updateParameterSubject2002[1].Value = (para05.M_P02 == null) ? System.Convert.DBNull : (object)para05.M_P02;
                updateParameterSubject2002[2].Value = (para05.M_P03 == null) ? System.Convert.DBNull : (object)para05.M_P03;
                updateParameterSubject2002[3].Value = (para05.M_P04 == null) ? System.Convert.DBNull : (object)para05.M_P04;
                updateParameterSubject2002[4].Value = (para05.M_P05 == null) ? System.Convert.DBNull : (object)para05.M_P05;
                updateParameterSubject2002[5].Value = (para05.M_P06 == null) ? System.Convert.DBNull : (object)para05.M_P06;
                updateParameterSubject2002[6].Value = (para05.M_P07 == null) ? System.Convert.DBNull : (object)para05.M_P07;
                updateParameterSubject2002[7].Value = (para05.M_P08 == null) ? System.Convert.DBNull : (object)para05.M_P08;
                updateParameterSubject2002[8].Value = (para05.M_P09 == null) ? System.Convert.DBNull : (object)para05.M_P09;
                updateParameterSubject2002[9].Value = (para05.M_P10 == null) ? System.Convert.DBNull : (object)para05.M_P10;
                updateParameterSubject2002[10].Value = (para05.M_P11 == null) ? System.Convert.DBNull : (object)para05.M_P11;
                updateParameterSubject2002[11].Value = (para05.M_P12 == null) ? System.Convert.DBNull : (object)para05.M_P12;
                updateParameterSubject2002[12].Value = (para05.M_P13 == null) ? System.Convert.DBNull : (object)para05.M_P13;
                updateParameterSubject2002[13].Value = (para05.M_P14 == null) ? System.Convert.DBNull : (object)para05.M_P14;
                updateParameterSubject2002[14].Value = (para05.M_P15 == null) ? System.Convert.DBNull : (object)para05.M_P15;
                updateParameterSubject2002[15].Value = (para05.M_P16 == null) ? System.Convert.DBNull : (object)para05.M_P16;
                updateParameterSubject2002[16].Value = (para05.M_P17 == null) ? System.Convert.DBNull : (object)para05.M_P17;
                updateParameterSubject2002[17].Value = (para05.M_P18 == null) ? System.Convert.DBNull : (object)para05.M_P18;
                updateParameterSubject2002[18].Value = (para05.M_P19 == null) ? System.Convert.DBNull : (object)para05.M_P19;
                updateParameterSubject2002[19].Value = (para05.M_P20 == null) ? System.Convert.DBNull : (object)para05.M_P20;
                updateParameterSubject2002[20].Value = (para05.M_P21 == null) ? System.Convert.DBNull : (object)para05.M_P21;
                updateParameterSubject2002[21].Value = (para05.M_P22 == null) ? System.Convert.DBNull : (object)para05.M_P22;
                updateParameterSubject2002[22].Value = (para05.M_P23 == null) ? System.Convert.DBNull : (object)para05.M_P23;
                updateParameterSubject2002[23].Value = (para05.M_P24 == null) ? System.Convert.DBNull : (object)para05.M_P24;
                updateParameterSubject2002[24].Value = (para05.M_P25 == null) ? System.Convert.DBNull : (object)para05.M_P25;
                updateParameterSubject2002[25].Value = (para05.M_P26 == null) ? System.Convert.DBNull : (object)para05.M_P26;
                updateParameterSubject2002[26].Value = (para05.M_P27 == null) ? System.Convert.DBNull : (object)para05.M_P27;
                updateParameterSubject2002[27].Value = (para05.M_P28 == null) ? System.Convert.DBNull : (object)para05.M_P28;
                updateParameterSubject2002[28].Value = (para05.M_P29 == null) ? System.Convert.DBNull : (object)para05.M_P29;
                // The key alone is sent as an empty string when null, not DBNull, the same as in
                // Delete. Null non-key members become NULL.
                updateParameterSubject2002[29].Value = para05.M_P00 ?? string.Empty;

                int result = 0;
                try
                {
                    // The returned count is 0 when no row has the given key. No exception is
                    // raised in that case.
                    result = (int)this.Exec_InsUpdDel_Sql_bySParam(updataStr, updateParameterSubject2002);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
                return 0;
        }

        /// <summary>
        /// 修改Para05(一般不需要修改主键的值.如果涉及主键的修改,需要在业务层消除对几个表的影响）,非显式参数化,使用单引号符串拼接，需检查输入参数的合法性，非法字符如单引号等,Debug SQL语句。
        /// </summary>
        /// <param name="para05">Para05数据对象。</param>
        /// <returns>影响行数。</returns>
        public int Update_2(Para05 para05)
        {
            // Literal-SQL form of Update. It writes all thirty columns, P00 included, but P00 is
            // set to the same value used in the where clause, so the key never changes. Null
            // members become empty strings through concatenation.
            if (para05 != null && this.CheckData(para05, "1") == true)
            {
                // Every value, including the key in the where clause, goes through EscapeSqlValue
                // so that embedded single quotes are doubled. A null key becomes P00='' on both
                // sides, so it matches rows whose key is the empty string.
                string updataStr = "update Para05 set P00='" + EscapeSqlValue(para05.M_P00) + "',P01='" + EscapeSqlValue(para05.M_P01) + "',P02='" + EscapeSqlValue(para05.M_P02) + "',P03='" + EscapeSqlValue(para05.M_P03) + "',P04='" + EscapeSqlValue(para05.M_P04) + "',P05='" + EscapeSqlValue(para05.M_P05) + "',P06='" + EscapeSqlValue(para05.M_P06) + "',P07='" + EscapeSqlValue(para05.M_P07) + "',P08='" + EscapeSqlValue(para05.M_P08) + "',P09='" + EscapeSqlValue(para05.M_P09) + "',P10='" + EscapeSqlValue(para05.M_P10) + "',P11='" + EscapeSqlValue(para05.M_P11) + "',P12='" + EscapeSqlValue(para05.M_P12) + "',P13='" + EscapeSqlValue(para05.M_P13) + "',P14='" + EscapeSqlValue(para05.M_P14) + "',P15='" + EscapeSqlValue(para05.M_P15) + "',P16='" + EscapeSqlValue(para05.M_P16) + "',P17='" + EscapeSqlValue(para05.M_P17) + "',P18='" + EscapeSqlValue(para05.M_P18) + "',P19='" + EscapeSqlValue(para05.M_P19) + "',P20='" + EscapeSqlValue(para05.M_P20) + "',P21='" + EscapeSqlValue(para05.M_P21) + "',P22='" + EscapeSqlValue(para05.M_P22) + "',P23='" + EscapeSqlValue(para05.M_P23) + "',P24='" + EscapeSqlValue(para05.M_P24) + "',P25='" + EscapeSqlValue(para05.M_P25) + "',P26='" + EscapeSqlValue(para05.M_P26) + "',P27='" + EscapeSqlValue(para05.M_P27) + "',P28='" + EscapeSqlValue(para05.M_P28) + "',P29='" + EscapeSqlValue(para05.M_P29) + "' where 1=1 and P00='" + EscapeSqlValue(para05.M_P00) + "'";
                int result = 0;
                try
                {
                    // The statement carries its values inline, so the plain-SQL execution helper
                    // is used.
                    result = (int)this.Exec_InsUpdDel_Sql(updataStr);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
                return 0;
        }

        /// <summary>
        /// 修改Para05(一般不需要修改主键的值.如果涉及主键的修改,需要在业务层消除对几个表的影响）,使用rowid。
        /// </summary>
        /// <param name="net02">Para05数据对象。</param>
        /// <param name="rowid">记录的rowid。</param>
        /// <returns>影响行数。</returns>
        public int Update_3(Para05 net02, string rowid)
        {
            // Locates the row by SQLite rowid instead of P00. This lets P00 itself be rewritten to
            // a new value. The net02 argument plays the same role as para05 in the other methods.
            // CheckData "1" runs first, and a null object returns 0.
            if (net02 != null && this.CheckData(net02, "1") == true)
            {
                // The rowid is embedded as a quoted, escaped text literal. All thirty columns,
                // including P00, take the object's values, with null members written as empty
                // strings.
                string updataStr = "update Para05 set P00='" + EscapeSqlValue(net02.M_P00) + "',P01='" + EscapeSqlValue(net02.M_P01) + "',P02='" + EscapeSqlValue(net02.M_P02) + "',P03='" + EscapeSqlValue(net02.M_P03) + "',P04='" + EscapeSqlValue(net02.M_P04) + "',P05='" + EscapeSqlValue(net02.M_P05) + "',P06='" + EscapeSqlValue(net02.M_P06) + "',P07='" + EscapeSqlValue(net02.M_P07) + "',P08='" + EscapeSqlValue(net02.M_P08) + "',P09='" + EscapeSqlValue(net02.M_P09) + "',P10='" + EscapeSqlValue(net02.M_P10) + "',P11='" + EscapeSqlValue(net02.M_P11) + "',P12='" + EscapeSqlValue(net02.M_P12) + "',P13='" + EscapeSqlValue(net02.M_P13) + "',P14='" + EscapeSqlValue(net02.M_P14) + "',P15='" + EscapeSqlValue(net02.M_P15) + "',P16='" + EscapeSqlValue(net02.M_P16) + "',P17='" + EscapeSqlValue(net02.M_P17) + "',P18='" + EscapeSqlValue(net02.M_P18) + "',P19='" + EscapeSqlValue(net02.M_P19) + "',P20='" + EscapeSqlValue(net02.M_P20) + "',P21='" + EscapeSqlValue(net02.M_P21) + "',P22='" + EscapeSqlValue(net02.M_P22) + "',P23='" + EscapeSqlValue(net02.M_P23) + "',P24='" + EscapeSqlValue(net02.M_P24) + "',P25='" + EscapeSqlValue(net02.M_P25) + "',P26='" + EscapeSqlValue(net02.M_P26) + "',P27='" + EscapeSqlValue(net02.M_P27) + "',P28='" + EscapeSqlValue(net02.M_P28) + "',P29='" + EscapeSqlValue(net02.M_P29) + "' where 1=1 and rowid='" + EscapeSqlValue(rowid) + "'";
                int result = 0;
                try
                {
                    result = (int)this.Exec_InsUpdDel_Sql(updataStr);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
                return 0;
        }
        #endregion

        #region 扩展数据库操作
        /// <summary>
        /// Returns whatever the base query helper yields for a full-table select, without
        /// converting rows to objects.
        /// </summary>
        public DataSet GetAllDs()
        {
            string strSql = "select * from Para05";
            DataSet objDs = new DataSet();
            objDs = this.Get_DataSet_BySql(strSql);
            return objDs;
        }
        /// <summary>
        /// Loads every row of Para05 into an array sized exactly to the first table's row count.
        /// Each row is converted through GetDbObjectFromDr. A null DataSet from the helper returns
        /// null, while an empty table returns a zero-length array.
        /// </summary>
        public Para05[] GetAllObjectToSZ()
        {
            string strSql = "select * from Para05";
            DataSet objDs = new DataSet();
            objDs = this.Get_DataSet_BySql(strSql);
            if (objDs != null)
            {
                // Tables[0] is indexed directly, so the helper's DataSet must contain at least one
                // table whenever it is non-null.
                Para05[] objsPara05 = new Para05[objDs.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in objDs.Tables[0].Rows)
                {
                    objsPara05[i] = new Para05();
                    // i advances once per row, so array slots match the row order in the table.
                    objsPara05[i] = GetDbObjectFromDr(dr);
                    i++;
                }
                return objsPara05;
            }
            else
                return null;
        }
        /// <summary>
        /// Runs a caller-supplied query and maps the first result table to Para05 objects. A null
        /// or empty query falls back to selecting the whole table, as GetAllObjectToSZ does.
        /// </summary>
        public Para05[] GetObjectToSZBySql(string sqlStr)
        {
            // Only null or zero length counts as empty. A whitespace-only string is passed to the
            // query helper as it is.
            if (sqlStr == null || sqlStr.Length == 0)
            {
                sqlStr = "select * from Para05";
            }
            DataSet objDs = new DataSet();
            objDs = this.Get_DataSet_BySql(sqlStr);
            if (objDs != null)
            {
                // The query may return any columns. GetDbObjectFromDr fills only those named P00
                // to P29 and leaves the others unread, so a query selecting a subset yields
                // objects with the unselected members left at their defaults.
                Para05[] objsPara05 = new Para05[objDs.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in objDs.Tables[0].Rows)
                {
                    objsPara05[i] = new Para05();
                    objsPara05[i] = GetDbObjectFromDr(dr);
                    i++;
                }
                return objsPara05;
            }
            else
                return null;
        }
        /// <summary>
        /// Same mapping as GetObjectToSZBySql, but the objects go into a non-generic ArrayList.
        /// There is no fallback for an empty query: the string goes straight to the helper.
        /// </summary>
        public ArrayList Get_ListObject_BySql(string sqlStr)
        {
            DataSet objDs = new DataSet();
            ArrayList objAry = new ArrayList();
            // A null DataSet from the helper makes the method return null instead of an empty
            // list.
            objDs = this.Get_DataSet_BySql(sqlStr);
            if (objDs != null)
            {
                Para05 obj = null;
                foreach (DataRow dr in objDs.Tables[0].Rows)
                {
                    obj = new Para05();
                    obj = GetDbObjectFromDr(dr);
                    objAry.Add(obj);
                }
                // Each element is a Para05 in row order. Callers must cast elements when reading
                // them back.
                return objAry;
            }
            else
                return null;
        }
        /// <summary>
        /// Looks up rows by the object's P00 and, when at least one exists, replaces the caller's
        /// reference with a new object built from the first row. The return value is the number of
        /// matching rows, so 2 means duplicate keys exist and only the first was loaded. With no
        /// match, the caller's object is left untouched and 0 is returned.
        /// </summary>
        public int GetOneObject(ref Para05 para05)
        {
            DataSet objDs = null;
            int iCount = 0;
            if (para05 != null)
            {
                // The key is embedded as an escaped literal. A null M_P00 produces P00='', which
                // matches only rows whose key is the empty string.
                string sqlStr = "select * from Para05 where 1=1 and P00='" + EscapeSqlValue(para05.M_P00) + "'";
                objDs = new DataSet();
                objDs = this.Get_DataSet_BySql(sqlStr);
                if (objDs != null &&
                    objDs.Tables[0].Rows.Count > 0)
                {
                    iCount = objDs.Tables[0].Rows.Count;
                    DataRow dr = objDs.Tables[0].Rows[0];
                    // Assigning to the ref parameter swaps the caller's variable to a different
                    // object. The original object passed in is not modified.
                    para05 = GetDbObjectFromDr(dr);
                }
                return iCount;
            }
            else
                return 0;
        }
        /// <summary>
        /// Same lookup as the ref overload, but the result goes to a separate out object, so the
        /// input is never replaced. para05_New is assigned a blank Para05 before anything else.
        /// Callers always get a non-null object, even when 0 is returned for a null input or when
        /// no row matches.
        /// </summary>
        public int GetOneObject(Para05 para05, out  Para05 para05_New)
        {
            para05_New = new Para05();
            DataSet objDs = null;
            int iCount = 0;
            if (para05 != null)
            {
                string sqlStr = "select * from Para05 where 1=1 and P00='" + EscapeSqlValue(para05.M_P00) + "'";
                objDs = new DataSet();
                objDs = this.Get_DataSet_BySql(sqlStr);
                if (objDs != null &&
                    objDs.Tables[0].Rows.Count > 0)
                {
                    iCount = objDs.Tables[0].Rows.Count;
                    DataRow dr = objDs.Tables[0].Rows[0];
                    // Only the first matching row is loaded, even when iCount is greater than 1.
                    para05_New = GetDbObjectFromDr(dr);
                }
                return iCount;
            }
            else
                return 0;
        }
        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each single quote.
        /// For example, it's becomes it''s. Null is returned as null, and string concatenation then
        /// turns it into nothing between the quotes.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Turns one DataRow into a Para05, setting only members whose column exists in the row's
        /// table and is not DBNull. Absent or NULL columns leave the member at whatever a new
        /// Para05 holds. A null row returns null.
        /// </summary>
        private Para05 GetDbObjectFromDr(DataRow dr)
        {
            Para05 tmpPara05 = null;   
            if (dr != null)
            {
                tmpPara05 = new Para05();
                // The Contains test comes first so that rows from queries selecting only some
                // columns do not throw on a missing name. The DBNull test keeps database NULL from
                // becoming the literal text of DBNull.ToString.
                if (dr.Table.Columns.Contains("P00") && (dr["P00"] != System.Convert.DBNull))
                {
                    // ToString is applied to whatever the provider returned, so a value stored
                    // with a numeric type arrives as its text form.
                    tmpPara05.M_P00 = dr["P00"].ToString();
                }
                if (dr.Table.Columns.Contains("P01") && (dr["P01"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P01 = dr["P01"].ToString();
                }
                if (dr.Table.Columns.Contains("P02") && (dr["P02"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P02 = dr["P02"].ToString();
                }
                if (dr.Table.Columns.Contains("P03") && (dr["P03"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P03 = dr["P03"].ToString();
                }
                if (dr.Table.Columns.Contains("P04") && (dr["P04"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P04 = dr["P04"].ToString();
                }
                if (dr.Table.Columns.Contains("P05") && (dr["P05"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P05 = dr["P05"].ToString();
                }
                if (dr.Table.Columns.Contains("P06") && (dr["P06"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P06 = dr["P06"].ToString();
                }
                if (dr.Table.Columns.Contains("P07") && (dr["P07"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P07 = dr["P07"].ToString();
                }
                if (dr.Table.Columns.Contains("P08") && (dr["P08"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P08 = dr["P08"].ToString();
                }
                if (dr.Table.Columns.Contains("P09") && (dr["P09"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P09 = dr["P09"].ToString();
                }
                if (dr.Table.Columns.Contains("P10") && (dr["P10"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P10 = dr["P10"].ToString();
                }
                if (dr.Table.Columns.Contains("P11") && (dr["P11"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P11 = dr["P11"].ToString();
                }
                if (dr.Table.Columns.Contains("P12") && (dr["P12"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P12 = dr["P12"].ToString();
                }
                if (dr.Table.Columns.Contains("P13") && (dr["P13"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P13 = dr["P13"].ToString();
                }
                if (dr.Table.Columns.Contains("P14") && (dr["P14"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P14 = dr["P14"].ToString();
                }
                if (dr.Table.Columns.Contains("P15") && (dr["P15"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P15 = dr["P15"].ToString();
                }
                if (dr.Table.Columns.Contains("P16") && (dr["P16"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P16 = dr["P16"].ToString();
                }
                if (dr.Table.Columns.Contains("P17") && (dr["P17"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P17 = dr["P17"].ToString();
                }
                if (dr.Table.Columns.Contains("P18") && (dr["P18"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P18 = dr["P18"].ToString();
                }
                if (dr.Table.Columns.Contains("P19") && (dr["P19"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P19 = dr["P19"].ToString();
                }
                if (dr.Table.Columns.Contains("P20") && (dr["P20"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P20 = dr["P20"].ToString();
                }
                if (dr.Table.Columns.Contains("P21") && (dr["P21"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P21 = dr["P21"].ToString();
                }
                if (dr.Table.Columns.Contains("P22") && (dr["P22"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P22 = dr["P22"].ToString();
                }
                if (dr.Table.Columns.Contains("P23") && (dr["P23"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P23 = dr["P23"].ToString();
                }
                if (dr.Table.Columns.Contains("P24") && (dr["P24"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P24 = dr["P24"].ToString();
                }
                if (dr.Table.Columns.Contains("P25") && (dr["P25"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P25 = dr["P25"].ToString();
                }
                if (dr.Table.Columns.Contains("P26") && (dr["P26"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P26 = dr["P26"].ToString();
                }
                if (dr.Table.Columns.Contains("P27") && (dr["P27"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P27 = dr["P27"].ToString();
                }
                if (dr.Table.Columns.Contains("P28") && (dr["P28"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P28 = dr["P28"].ToString();
                }
                if (dr.Table.Columns.Contains("P29") && (dr["P29"] != System.Convert.DBNull))
                {
                    tmpPara05.M_P29 = dr["P29"].ToString();
                }
            }
                // Null only when the row itself was null. Otherwise a new object is returned, even
                // if none of the thirty columns were present.
                return tmpPara05;
        }
        /// <summary>
        /// 根据查询语句使用数据适配器分页查询获取DataSet型结果集（数据结果较大时，使用），若为空，则返回NULL。
        /// </summary>
        /// <param name="strSql">查询语句。</param>
        /// <param name="pageSize">每页行数。</param>
        /// <param name="pageNo">当前分页号。</param>
        /// <returns>DataSet型结果集。</returns>
        public DataSet GetDsByDataAdapterSplitPage(string strSql, int pageSize, int pageNo)
        {
            DataSet objDs = null;
            // Returns null without querying when the SQL is null or empty, when pageSize or pageNo
            // is below 1, or when "Para05" does not appear after the first character of the query.
            // The last test is case-sensitive, and a query that begins with "Para05" at index 0
            // fails it.
            if (strSql != null && strSql.Length > 0 && strSql.IndexOf("Para05") > 0
                && pageSize > 0 && pageNo > 0)
            {
                int iMaxRowsInPage;
                // Number of rows skipped before the requested page: pageNo 3 with pageSize 20
                // gives (3-1)*20 = 40, so rows 41 to 60 are filled.
                iMaxRowsInPage = (pageNo - 1) * pageSize;
                objDs = new DataSet();
                try
                {
                    // Opens its own connection from strCon instead of using the base query
                    // helpers. The using blocks close and dispose both connection and adapter even
                    // when Fill throws.
                    using (SQLiteConnection con = new SQLiteConnection(this.strCon))
                    {
                        con.Open();
                        // The adapter runs the whole query and fills at most pageSize rows,
                        // starting after the skipped count, into a table named "Para05" within
                        // objDs.
                        using (SQLiteDataAdapter sda = new SQLiteDataAdapter(strSql, con))
                        sda.Fill(objDs, iMaxRowsInPage, pageSize, "Para05");
                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is logged through the base class, printed, and rethrown
                    // wrapped in an exception with an empty message. Setting objDs to null
                    // therefore never reaches a caller.
                    objDs = null;
                    this.WriteLog(ex);

                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
            }
            return objDs;
        }

        /// <summary>
        /// 根据查询语句均匀分页方式（主要用于分页查询Para05量大的情况，不使用Where条件）。
        /// </summary>
        /// <param name="pageSize">每页行数。</param>
        /// <param name="pageNo">当前页数。</param>
        /// <returns>DataSet</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo)
        {
            DataSet ds = new DataSet();
            string sqlStr = "";
            // Pages through the whole table in P00 order using SQLite's "limit offset,count" form.
            // pageSize 50 and pageNo 2 give "limit 50,50", which returns rows 51 to 100. Unlike
            // the adapter version, neither argument is range-checked here.
            sqlStr = "select * from Para05 order by P00 Asc limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            ds = this.Get_DataSet_BySql(sqlStr);
            return ds;
        }

        /// <summary>
        /// 根据查询语句均匀分页方式（主要用于分页查询Para05量大的情况，使用Where条件）。
        /// </summary>
        /// <param name="pageSize">每页行数。</param>
        /// <param name="pageNo">当前页数。</param>
        /// <param name="orderByCondtion">查询排序语句:指定的排序字段列集合，如order by name,id表示按名称和ID字段排序。</param>
        /// <param name="whereCondtion">查询条件,不加where关键字。</param>
        /// <returns>DataSet</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo, string orderByCondtion, string whereCondtion)
        {
            DataSet ds = new DataSet();
            string sqlStr = "";
            // Default ordering when the caller gives none. A non-empty orderByCondtion replaces
            // this string entirely, so it must include the "order by" keywords itself.
            string orderBy = "order by P00 Asc";
            if (orderByCondtion != null && orderByCondtion.Length > 0)
                orderBy = orderByCondtion;

           

            // "where 1=1" lets an optional condition be added with " and " without checking
            // whether a where clause already exists. For example, whereCondtion P01='A', no
            // ordering, pageSize 10 and pageNo 3 produce: select * from Para05 where 1=1 and
            // P01='A' order by P00 Asc limit 20,10.
            sqlStr = "select * from Para05 where 1=1"+(string.IsNullOrEmpty(whereCondtion) ? "" : " and " + whereCondtion) + " "+orderBy+" limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            
            // The condition and ordering text are sent to the query helper exactly as supplied,
            // without EscapeSqlValue.
            ds = this.Get_DataSet_BySql(sqlStr);
            return ds;
        }
    }
    #endregion 扩展数据库操作
}
