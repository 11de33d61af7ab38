/*
 * Reads and writes rows of the SQLite table BaoBiao04, whose 24 text columns are Time, GongJian,
 * SheBei, P00 through P19 and Time_Count, converting between those rows and BaoBiao04 objects. A
 * single shared instance is handed out by CreateSelfObject, and every query runs through helpers
 * inherited from SQLiteBaseDbDo (Exec_InsUpdDel_Sql, Exec_InsUpdDel_Sql_bySParam,
 * Get_DataSet_BySql). Writes come in two forms: one binds values as named SQLite parameters, and
 * the other splices values into the SQL text after EscapeSql doubles their single quotes. Delete,
 * update and single-row lookups all find rows by the Time column. Reads return a DataSet, an
 * array, an ArrayList or one object, and each row is copied into an object by GetDbObjectFromDr.
 */
using DB_Bat.sc.vo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;

namespace DB_Bat.sc.dbdo
{
    /// <summary>
    /// Data-access object for the BaoBiao04 table. It adds table-specific SQL to the connection
    /// handling and logging that SQLiteBaseDbDo provides, and it can only be obtained through the
    /// static CreateSelfObject overloads.
    /// </summary>
    public class DbDoBaoBiao04 : SQLiteBaseDbDo
    {
        /// <summary>
        /// The one shared instance. It is volatile so that a thread which reads it outside the lock
        /// in CreateSelfObject sees a fully constructed object once another thread has assigned it.
        /// </summary>
        private static volatile DbDoBaoBiao04 ddB;
        /// <summary>
        /// 构造函数
        /// </summary>
        private DbDoBaoBiao04()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private DbDoBaoBiao04(string newConStr) : base(newConStr) { }
        /// <summary>
        /// Returns the shared instance, creating it on first use with the base class's default
        /// connection settings. If the instance already exists because the string overload ran
        /// first, that instance and its connection string are returned unchanged.
        /// </summary>
        public static DbDoBaoBiao04 CreateSelfObject()
        {
            // The first check skips the lock on every call after the instance exists.
            if (ddB == null)
            {
                // The lock is taken on the type object, so both CreateSelfObject overloads
                // serialize on the same monitor and cannot create two instances.
                lock (typeof(DbDoBaoBiao04))
                {
                    // Checked again inside the lock because another thread may have created the
                    // instance while this one was waiting.
                    if (ddB == null)
                    {
                        ddB = new DbDoBaoBiao04();
                    }
                }
            }
            return ddB;
        }

        /// <summary>
        /// 构造函数，传入newCnfConStr：配置文件中数据库连接字符串的名称，或直接传入数据库连接字符串
        /// </summary>
        /// <param name="newCnfConStr">连接字符串名称或连接字符串</param>
        /// <returns></returns>
        public static DbDoBaoBiao04 CreateSelfObject(string newCnfConStr)
        {
            // Works out the connection string before looking at the instance. The argument is
            // first tried as a name in the configuration file's connectionStrings section and, if
            // no entry gives a non-empty value, is used as a raw connection string.
            string cs = string.Empty;
            // The lookup is done before the null check on the singleton, so it runs on every call,
            // even though its result only matters for the call that creates the instance.
            if (System.Configuration.ConfigurationManager.ConnectionStrings[newCnfConStr] != null)
                cs = System.Configuration.ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
            // Falls back to the argument itself. For example, "Data Source=x.db" is not a
            // configured name, so cs becomes that text, while a configured name such as "main" is
            // replaced by its entry's value.
            if (string.IsNullOrEmpty(cs))
                cs = newCnfConStr;
            // Once an instance exists, later calls return it whatever string they pass, so the
            // first successful caller fixes the connection string for the whole process.
            if (ddB == null)
            {
                lock (typeof(DbDoBaoBiao04))
                {
                    if (ddB == null)
                    {
                        // cs can only be empty here if the argument itself was null or empty,
                        // because a non-empty argument is copied into cs above.
                        if (!string.IsNullOrEmpty(cs))
                        {
                            ddB = new DbDoBaoBiao04(cs);
                        }
                        else
                        {
                            // The instance is still created with the default constructor, so the
                            // caller gets an object back, and the missing setting is only recorded
                            // in the log rather than raised.
                            ddB = new DbDoBaoBiao04();
                            // The exception is built only to carry the message to WriteLog and is
                            // never thrown.
                            Exception aa = new Exception("请检查配置文件是否定义数据库连接字符串：" + newCnfConStr);
                            // Logging goes through the base class's own singleton, because this
                            // type's instance uses whatever connection the default constructor set
                            // up.
                            SQLiteBaseDbDo.CreateSelfObject().WriteLog(aa);
                        }
                    }
                }
            }
            return ddB;
        }


        /// <summary> 
        /// 通过一个对象类删除对象，即将 baoBiao04 对象从数据库中删除
        /// </summary>
        /// <param name="baoBiao04">baoBiao04</param>
        /// <returns>int值</returns>
        public int Delete(BaoBiao04 baoBiao04)
        {
            // A null argument deletes nothing and returns 0 without touching the database.
            if (baoBiao04 != null)
            {
                // Matches on Time alone, so every row sharing that Time value is removed. The
                // value is embedded as a quoted literal after EscapeSql, so a null Time gives the
                // literal '' and matches only rows whose Time is an empty string.
                string delsql = "delete from BaoBiao04 where 1=1 and Time='" + EscapeSql(baoBiao04.M_Time) + "'";

                int isSuccess = 0;
                try
                {
                    // Returns whatever count Exec_InsUpdDel_Sql reports for the delete.
                    isSuccess = this.Exec_InsUpdDel_Sql(delsql);
                }
                catch (Exception ex)
                {
                    // The stack trace goes to the console, and the error is then rethrown wrapped
                    // in an exception with an empty message, with the original kept as
                    // InnerException for callers to inspect.
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return isSuccess;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 对传入对象进行验证
        /// </summary>
        /// <param name="baoBiao04">baoBiao04</param>
        /// <param name="CheckType">check type,检查类型 1:添加及更新验证；2:添加验证；3:更新验证;默认1</param>
        /// <returns>布尔值</returns>
        public Boolean CheckData(BaoBiao04 baoBiao04, string CheckType)
        {
            // The result starts as false so that a null object fails validation without throwing.
            Boolean checkSuccess = false;
            if (baoBiao04 != null)
            {
                // A non-null object passes by default. Only the length checks below can make
                // validation fail, and they fail by throwing rather than by returning false.
                checkSuccess = true;
                // Length limits are enforced only for CheckType "1" or "2". "3" and any other
                // value return true for any non-null object.
                if (CheckType == "1" || CheckType == "2") //验证长度
                {
                    Boolean LenOut = false;
                    // The message starts with a fixed prefix and collects each offending column
                    // name followed by a full-width comma.
                    StringBuilder sbCheck = new StringBuilder();
                    sbCheck.Append("数据库中表：BaoBiao04中存在长度不符字段：");
                    string msg = "";

                    // Each rule applies only when the value is non-null, so a null never fails a
                    // length check. The limit is 200 characters for Time and most P columns, 300
                    // for GongJian, 100 for SheBei and 400 for Time_Count.
                    if (baoBiao04.M_Time != null && baoBiao04.M_Time.Length > 200) { LenOut = true; sbCheck.Append("Time，"); }
                    if (baoBiao04.M_GongJian != null && baoBiao04.M_GongJian.Length > 300) { LenOut = true; sbCheck.Append("GongJian，"); }
                    if (baoBiao04.M_SheBei != null && baoBiao04.M_SheBei.Length > 100) { LenOut = true; sbCheck.Append("SheBei，"); }
                    if (baoBiao04.M_P00 != null && baoBiao04.M_P00.Length > 200) { LenOut = true; sbCheck.Append("P00，"); }
                    if (baoBiao04.M_P01 != null && baoBiao04.M_P01.Length > 200) { LenOut = true; sbCheck.Append("P01，"); }
                    if (baoBiao04.M_P02 != null && baoBiao04.M_P02.Length > 200) { LenOut = true; sbCheck.Append("P02，"); }
                    if (baoBiao04.M_P03 != null && baoBiao04.M_P03.Length > 200) { LenOut = true; sbCheck.Append("P03，"); }
                    if (baoBiao04.M_P04 != null && baoBiao04.M_P04.Length > 200) { LenOut = true; sbCheck.Append("P04，"); }
                    if (baoBiao04.M_P05 != null && baoBiao04.M_P05.Length > 200) { LenOut = true; sbCheck.Append("P05，"); }
                    if (baoBiao04.M_P06 != null && baoBiao04.M_P06.Length > 200) { LenOut = true; sbCheck.Append("P06，"); }
                    if (baoBiao04.M_P07 != null && baoBiao04.M_P07.Length > 200) { LenOut = true; sbCheck.Append("P07，"); }
                    if (baoBiao04.M_P08 != null && baoBiao04.M_P08.Length > 200) { LenOut = true; sbCheck.Append("P08，"); }
                    if (baoBiao04.M_P09 != null && baoBiao04.M_P09.Length > 200) { LenOut = true; sbCheck.Append("P09，"); }
                    if (baoBiao04.M_P10 != null && baoBiao04.M_P10.Length > 200) { LenOut = true; sbCheck.Append("P10，"); }
                    if (baoBiao04.M_P11 != null && baoBiao04.M_P11.Length > 200) { LenOut = true; sbCheck.Append("P11，"); }
                    if (baoBiao04.M_P12 != null && baoBiao04.M_P12.Length > 200) { LenOut = true; sbCheck.Append("P12，"); }
                    if (baoBiao04.M_P13 != null && baoBiao04.M_P13.Length > 200) { LenOut = true; sbCheck.Append("P13，"); }
                    if (baoBiao04.M_P14 != null && baoBiao04.M_P14.Length > 200) { LenOut = true; sbCheck.Append("P14，"); }
                    if (baoBiao04.M_P16 != null && baoBiao04.M_P16.Length > 200) { LenOut = true; sbCheck.Append("P16，"); }
                    if (baoBiao04.M_P17 != null && baoBiao04.M_P17.Length > 200) { LenOut = true; sbCheck.Append("P17，"); }
                    if (baoBiao04.M_Time_Count != null && baoBiao04.M_Time_Count.Length > 400) { LenOut = true; sbCheck.Append("Time_Count，"); }
                    // All fields are checked before anything is thrown, so one exception lists
                    // every column that is too long rather than only the first one found.
                    if (LenOut)
                    {
                        // This assignment is never seen by a caller because the throw follows
                        // immediately.
                        checkSuccess = false;
                        msg = sbCheck.ToString();
                        // Cuts the trailing comma. For example, if Time has 201 characters and
                        // SheBei has 150, the text ends "Time，SheBei，" and becomes "Time，SheBei".
                        msg = msg.Substring(0, msg.Length - 1);
                        // The exception leaves CheckData itself, so Insert, Insert_2,
                        // GetInsertSqlStr, Update and Update_2 all propagate it to their callers.
                        throw new Exception(msg);
                    }
                }
            }
            return checkSuccess;
        }

        /// <summary> 
        /// 获取 传入的Insert Sql语句
        /// </summary>
        /// <param name="baoBiao04">baoBiao04</param>
        /// <returns>insert sql</returns>
        public String GetInsertSqlStr(BaoBiao04 baoBiao04)
        {
            // An empty string is the result for a null object, and callers such as Insert_2 test
            // for it to decide whether to execute anything.
            string strSql = string.Empty;
            StringBuilder sbInsert = new StringBuilder();
            // Runs the insert-only validation (CheckType "2"). If a field is too long, CheckData
            // throws and no SQL is returned at all.
            if (baoBiao04 != null && CheckData(baoBiao04, "2"))
            {
                // The column list and the values below must stay in the same order, because values
                // are matched to columns by position.
                sbInsert.Append("insert into BaoBiao04(");
                sbInsert.Append("Time,GongJian,SheBei,P00,P01,P02,P03,P04,");
                sbInsert.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
                sbInsert.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
                sbInsert.Append(") values(");
                // Each value becomes a quoted literal with its single quotes doubled. A null
                // property turns into '' and is stored as an empty string, not as NULL, unlike the
                // parameterized inserts.
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_Time) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_GongJian) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_SheBei) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P00) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P01) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P02) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P03) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P04) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P05) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P06) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P07) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P08) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P09) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P10) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P11) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P12) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P13) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P14) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P15) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P16) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P17) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P18) + "',");
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_P19) + "',");
                // Time_Count closes both the value list and the statement, so no trailing comma is
                // produced.
                sbInsert.Append("'" + EscapeSql(baoBiao04.M_Time_Count) + "')");
                strSql = sbInsert.ToString();
            }
            return strSql;
        }
        /// <summary> 
        /// 获取 传入的Insert SqlPara语句和参数，适用于批量添加
        /// </summary>
        /// <param name="listObj">listObj</param>
        /// <returns>Sql语句和参数</returns>
        public List<Tuple<string, SQLiteParameter[]>> GetInsertSqlParaList(List<BaoBiao04> listObj)
        {
            // Builds one insert statement and one parameter array per object, in list order, for a
            // caller to run as a batch. The list must not be null and must not contain null items,
            // because both are dereferenced without a check, and no CheckData validation is done
            // here.
            List<Tuple<string, SQLiteParameter[]>> listSqlPara = new List<Tuple<string, SQLiteParameter[]>>();
            for (int i = 0; i < listObj.Count; i++)
            {
                BaoBiao04 objTemp = listObj[i];
                SQLiteParameter[] sqliteParameter = null;
                StringBuilder sbInsert = new StringBuilder();
                string strSql = string.Empty;
                // The column list matches the one in GetInsertSqlStr, Insert and GetInsertSqlPara,
                // so all four paths write the same 24 columns.
                sbInsert.Append("insert into BaoBiao04(");
                sbInsert.Append("Time,GongJian,SheBei,P00,P01,P02,P03,P04,");
                sbInsert.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
                sbInsert.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
                sbInsert.Append(") values(");
                // Each placeholder carries the object's list index as a suffix. For example, the
                // object at index 2 uses @Time_2 and @P05_2, which keeps names unique if the
                // statements are joined into one command.
                sbInsert.Append("@Time_" + i + ",");
                sbInsert.Append("@GongJian_" + i + ",");
                sbInsert.Append("@SheBei_" + i + ",");
                sbInsert.Append("@P00_" + i + ",");
                sbInsert.Append("@P01_" + i + ",");
                sbInsert.Append("@P02_" + i + ",");
                sbInsert.Append("@P03_" + i + ",");
                sbInsert.Append("@P04_" + i + ",");
                sbInsert.Append("@P05_" + i + ",");
                sbInsert.Append("@P06_" + i + ",");
                sbInsert.Append("@P07_" + i + ",");
                sbInsert.Append("@P08_" + i + ",");
                sbInsert.Append("@P09_" + i + ",");
                sbInsert.Append("@P10_" + i + ",");
                sbInsert.Append("@P11_" + i + ",");
                sbInsert.Append("@P12_" + i + ",");
                sbInsert.Append("@P13_" + i + ",");
                sbInsert.Append("@P14_" + i + ",");
                sbInsert.Append("@P15_" + i + ",");
                sbInsert.Append("@P16_" + i + ",");
                sbInsert.Append("@P17_" + i + ",");
                sbInsert.Append("@P18_" + i + ",");
                sbInsert.Append("@P19_" + i + ",");
                sbInsert.Append("@Time_Count_" + i + ")");
                strSql = sbInsert.ToString();
                // There are 24 parameters, one for each column. The name given to each must match
                // its placeholder in the SQL text exactly, including the index suffix.
                sqliteParameter = new SQLiteParameter[24];
                sqliteParameter[0] = new SQLiteParameter("@Time_" + i, DbType.String);
                sqliteParameter[1] = new SQLiteParameter("@GongJian_" + i, DbType.String);
                sqliteParameter[2] = new SQLiteParameter("@SheBei_" + i, DbType.String);
                sqliteParameter[3] = new SQLiteParameter("@P00_" + i, DbType.String);
                sqliteParameter[4] = new SQLiteParameter("@P01_" + i, DbType.String);
                sqliteParameter[5] = new SQLiteParameter("@P02_" + i, DbType.String);
                sqliteParameter[6] = new SQLiteParameter("@P03_" + i, DbType.String);
                sqliteParameter[7] = new SQLiteParameter("@P04_" + i, DbType.String);
                sqliteParameter[8] = new SQLiteParameter("@P05_" + i, DbType.String);
                sqliteParameter[9] = new SQLiteParameter("@P06_" + i, DbType.String);
                sqliteParameter[10] = new SQLiteParameter("@P07_" + i, DbType.String);
                sqliteParameter[11] = new SQLiteParameter("@P08_" + i, DbType.String);
                sqliteParameter[12] = new SQLiteParameter("@P09_" + i, DbType.String);
                sqliteParameter[13] = new SQLiteParameter("@P10_" + i, DbType.String);
                sqliteParameter[14] = new SQLiteParameter("@P11_" + i, DbType.String);
                sqliteParameter[15] = new SQLiteParameter("@P12_" + i, DbType.String);
                sqliteParameter[16] = new SQLiteParameter("@P13_" + i, DbType.String);
                sqliteParameter[17] = new SQLiteParameter("@P14_" + i, DbType.String);
                sqliteParameter[18] = new SQLiteParameter("@P15_" + i, DbType.String);
                sqliteParameter[19] = new SQLiteParameter("@P16_" + i, DbType.String);
                sqliteParameter[20] = new SQLiteParameter("@P17_" + i, DbType.String);
                sqliteParameter[21] = new SQLiteParameter("@P18_" + i, DbType.String);
                sqliteParameter[22] = new SQLiteParameter("@P19_" + i, DbType.String);
                sqliteParameter[23] = new SQLiteParameter("@Time_Count_" + i, DbType.String);

                // A null property is bound as DBNull, so the column stores NULL rather than an
                // empty string.
                sqliteParameter[0].Value = objTemp.M_Time != null ? objTemp.M_Time : Convert.DBNull;
                sqliteParameter[1].Value = objTemp.M_GongJian != null ? objTemp.M_GongJian : Convert.DBNull;
                sqliteParameter[2].Value = objTemp.M_SheBei != null ? objTemp.M_SheBei : Convert.DBNull;
                sqliteParameter[3].Value = objTemp.M_P00 != null ? objTemp.M_P00 : Convert.DBNull;
                sqliteParameter[4].Value = objTemp.M_P01 != null ? objTemp.M_P01 : Convert.DBNull;
                sqliteParameter[5].Value = objTemp.M_P02 != null ? objTemp.M_P02 : Convert.DBNull;
                sqliteParameter[6].Value = objTemp.M_P03 != null ? objTemp.M_P03 : Convert.DBNull;
                sqliteParameter[7].Value = objTemp.M_P04 != null ? objTemp.M_P04 : Convert.DBNull;
                sqliteParameter[8].Value = objTemp.M_P05 != null ? objTemp.M_P05 : Convert.DBNull;
                sqliteParameter[9].Value = objTemp.M_P06 != null ? objTemp.M_P06 : Convert.DBNull;
                sqliteParameter[10].Value = objTemp.M_P07 != null ? objTemp.M_P07 : Convert.DBNull;
                sqliteParameter[11].Value = objTemp.M_P08 != null ? objTemp.M_P08 : Convert.DBNull;
                sqliteParameter[12].Value = objTemp.M_P09 != null ? objTemp.M_P09 : Convert.DBNull;
                sqliteParameter[13].Value = objTemp.M_P10 != null ? objTemp.M_P10 : Convert.DBNull;
                sqliteParameter[14].Value = objTemp.M_P11 != null ? objTemp.M_P11 : Convert.DBNull;
                sqliteParameter[15].Value = objTemp.M_P12 != null ? objTemp.M_P12 : Convert.DBNull;
                sqliteParameter[16].Value = objTemp.M_P13 != null ? objTemp.M_P13 : Convert.DBNull;
                sqliteParameter[17].Value = objTemp.M_P14 != null ? objTemp.M_P14 : Convert.DBNull;
                sqliteParameter[18].Value = objTemp.M_P15 != null ? objTemp.M_P15 : Convert.DBNull;
                sqliteParameter[19].Value = objTemp.M_P16 != null ? objTemp.M_P16 : Convert.DBNull;
                sqliteParameter[20].Value = objTemp.M_P17 != null ? objTemp.M_P17 : Convert.DBNull;
                sqliteParameter[21].Value = objTemp.M_P18 != null ? objTemp.M_P18 : Convert.DBNull;
                sqliteParameter[22].Value = objTemp.M_P19 != null ? objTemp.M_P19 : Convert.DBNull;
                sqliteParameter[23].Value = objTemp.M_Time_Count != null ? objTemp.M_Time_Count : Convert.DBNull;
                // Pairs the SQL text with its own parameter array, so every statement in the list
                // carries only the values for its row.
                Tuple<string, SQLiteParameter[]> SqlPara = new Tuple<string, SQLiteParameter[]>(strSql, sqliteParameter);
                listSqlPara.Add(SqlPara);
            }
            return listSqlPara;
        }
        /// <summary> 
        /// 获取 传入的Insert Sql带参数的语句
        /// </summary>
        /// <param name="baoBiao04">baoBiao04</param>
        /// <returns>insert sql與參數集</returns>
        public String GetInsertSqlPara(BaoBiao04 baoBiao04,out SQLiteParameter[] sqliteParameter)
        {
            // The out parameter is assigned first, as C# requires, and then replaced by the filled
            // array below.
            sqliteParameter = null;
            StringBuilder sbInsert = new StringBuilder();
            string strSql = string.Empty;
            // Produces the same statement that Insert runs but leaves execution to the caller. The
            // object must be non-null because its properties are read without a check, and
            // CheckData is not called, so no length limits apply.
            sbInsert.Append("insert into BaoBiao04(");
            sbInsert.Append("Time,GongJian,SheBei,P00,P01,P02,P03,P04,");
            sbInsert.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
            sbInsert.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
            sbInsert.Append(") values(");
            sbInsert.Append("@Time,");
            sbInsert.Append("@GongJian,");
            sbInsert.Append("@SheBei,");
            sbInsert.Append("@P00,");
            sbInsert.Append("@P01,");
            sbInsert.Append("@P02,");
            sbInsert.Append("@P03,");
            sbInsert.Append("@P04,");
            sbInsert.Append("@P05,");
            sbInsert.Append("@P06,");
            sbInsert.Append("@P07,");
            sbInsert.Append("@P08,");
            sbInsert.Append("@P09,");
            sbInsert.Append("@P10,");
            sbInsert.Append("@P11,");
            sbInsert.Append("@P12,");
            sbInsert.Append("@P13,");
            sbInsert.Append("@P14,");
            sbInsert.Append("@P15,");
            sbInsert.Append("@P16,");
            sbInsert.Append("@P17,");
            sbInsert.Append("@P18,");
            sbInsert.Append("@P19,");
            // The placeholders carry no suffix, so statements from this method are meant to run
            // one at a time, unlike those from GetInsertSqlParaList.
            sbInsert.Append("@Time_Count)");            
            strSql = sbInsert.ToString();
            // Parameter names must match the placeholders above. The array holds all 24 columns,
            // including Time.
            sqliteParameter = new SQLiteParameter[24];
            sqliteParameter[0] = new SQLiteParameter("@Time", DbType.String);
            sqliteParameter[1] = new SQLiteParameter("@GongJian", DbType.String);
            sqliteParameter[2] = new SQLiteParameter("@SheBei", DbType.String);
            sqliteParameter[3] = new SQLiteParameter("@P00", DbType.String);
            sqliteParameter[4] = new SQLiteParameter("@P01", DbType.String);
            sqliteParameter[5] = new SQLiteParameter("@P02", DbType.String);
            sqliteParameter[6] = new SQLiteParameter("@P03", DbType.String);
            sqliteParameter[7] = new SQLiteParameter("@P04", DbType.String);
            sqliteParameter[8] = new SQLiteParameter("@P05", DbType.String);
            sqliteParameter[9] = new SQLiteParameter("@P06", DbType.String);
            sqliteParameter[10] = new SQLiteParameter("@P07", DbType.String);
            sqliteParameter[11] = new SQLiteParameter("@P08", DbType.String);
            sqliteParameter[12] = new SQLiteParameter("@P09", DbType.String);
            sqliteParameter[13] = new SQLiteParameter("@P10", DbType.String);
            sqliteParameter[14] = new SQLiteParameter("@P11", DbType.String);
            sqliteParameter[15] = new SQLiteParameter("@P12", DbType.String);
            sqliteParameter[16] = new SQLiteParameter("@P13", DbType.String);
            sqliteParameter[17] = new SQLiteParameter("@P14", DbType.String);
            sqliteParameter[18] = new SQLiteParameter("@P15", DbType.String);
            sqliteParameter[19] = new SQLiteParameter("@P16", DbType.String);
            sqliteParameter[20] = new SQLiteParameter("@P17", DbType.String);
            sqliteParameter[21] = new SQLiteParameter("@P18", DbType.String);
            sqliteParameter[22] = new SQLiteParameter("@P19", DbType.String);
            sqliteParameter[23] = new SQLiteParameter("@Time_Count", DbType.String);

            // Nulls are bound as DBNull, so they become NULL in the table.
            sqliteParameter[0].Value = baoBiao04.M_Time != null ? baoBiao04.M_Time : Convert.DBNull;
            sqliteParameter[1].Value = baoBiao04.M_GongJian != null ? baoBiao04.M_GongJian : Convert.DBNull;
            sqliteParameter[2].Value = baoBiao04.M_SheBei != null ? baoBiao04.M_SheBei : Convert.DBNull;
            sqliteParameter[3].Value = baoBiao04.M_P00 != null ? baoBiao04.M_P00 : Convert.DBNull;
            sqliteParameter[4].Value = baoBiao04.M_P01 != null ? baoBiao04.M_P01 : Convert.DBNull;
            sqliteParameter[5].Value = baoBiao04.M_P02 != null ? baoBiao04.M_P02 : Convert.DBNull;
            sqliteParameter[6].Value = baoBiao04.M_P03 != null ? baoBiao04.M_P03 : Convert.DBNull;
            sqliteParameter[7].Value = baoBiao04.M_P04 != null ? baoBiao04.M_P04 : Convert.DBNull;
            sqliteParameter[8].Value = baoBiao04.M_P05 != null ? baoBiao04.M_P05 : Convert.DBNull;
            sqliteParameter[9].Value = baoBiao04.M_P06 != null ? baoBiao04.M_P06 : Convert.DBNull;
            sqliteParameter[10].Value = baoBiao04.M_P07 != null ? baoBiao04.M_P07 : Convert.DBNull;
            sqliteParameter[11].Value = baoBiao04.M_P08 != null ? baoBiao04.M_P08 : Convert.DBNull;
            sqliteParameter[12].Value = baoBiao04.M_P09 != null ? baoBiao04.M_P09 : Convert.DBNull;
            sqliteParameter[13].Value = baoBiao04.M_P10 != null ? baoBiao04.M_P10 : Convert.DBNull;
            sqliteParameter[14].Value = baoBiao04.M_P11 != null ? baoBiao04.M_P11 : Convert.DBNull;
            sqliteParameter[15].Value = baoBiao04.M_P12 != null ? baoBiao04.M_P12 : Convert.DBNull;
            sqliteParameter[16].Value = baoBiao04.M_P13 != null ? baoBiao04.M_P13 : Convert.DBNull;
            sqliteParameter[17].Value = baoBiao04.M_P14 != null ? baoBiao04.M_P14 : Convert.DBNull;
            sqliteParameter[18].Value = baoBiao04.M_P15 != null ? baoBiao04.M_P15 : Convert.DBNull;
            sqliteParameter[19].Value = baoBiao04.M_P16 != null ? baoBiao04.M_P16 : Convert.DBNull;
            sqliteParameter[20].Value = baoBiao04.M_P17 != null ? baoBiao04.M_P17 : Convert.DBNull;
            sqliteParameter[21].Value = baoBiao04.M_P18 != null ? baoBiao04.M_P18 : Convert.DBNull;
            sqliteParameter[22].Value = baoBiao04.M_P19 != null ? baoBiao04.M_P19 : Convert.DBNull;
            sqliteParameter[23].Value = baoBiao04.M_Time_Count != null ? baoBiao04.M_Time_Count : Convert.DBNull;
            return strSql;
        }
        /// <summary>
        /// 插入 baoBiao04 到数据库 
        /// </summary>
        /// <param name="baoBiao04"> </param>
        /// <returns> int值</returns> 
        public int Insert(BaoBiao04 baoBiao04)
        {
            // Returns 0 for a null object. A field that is too long makes CheckData throw, so the
            // insert never reaches the database.
            if (baoBiao04 != null && this.CheckData(baoBiao04, "2"))
            {
                int isSuccess = 0;
                StringBuilder sbInsert = new StringBuilder();
                string strSql = string.Empty;
                // The SQL text is built here rather than through GetInsertSqlPara, so changes to
                // the column list have to be made in both places.
                sbInsert.Append("insert into BaoBiao04(");
                sbInsert.Append("Time,GongJian,SheBei,P00,P01,P02,P03,P04,");
                sbInsert.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
                sbInsert.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
                sbInsert.Append(") values(");
                sbInsert.Append("@Time,");
                sbInsert.Append("@GongJian,");
                sbInsert.Append("@SheBei,");
                sbInsert.Append("@P00,");
                sbInsert.Append("@P01,");
                sbInsert.Append("@P02,");
                sbInsert.Append("@P03,");
                sbInsert.Append("@P04,");
                sbInsert.Append("@P05,");
                sbInsert.Append("@P06,");
                sbInsert.Append("@P07,");
                sbInsert.Append("@P08,");
                sbInsert.Append("@P09,");
                sbInsert.Append("@P10,");
                sbInsert.Append("@P11,");
                sbInsert.Append("@P12,");
                sbInsert.Append("@P13,");
                sbInsert.Append("@P14,");
                sbInsert.Append("@P15,");
                sbInsert.Append("@P16,");
                sbInsert.Append("@P17,");
                sbInsert.Append("@P18,");
                sbInsert.Append("@P19,");
                sbInsert.Append("@Time_Count)");
                strSql = sbInsert.ToString();
                // Values are bound as parameters, so they reach SQLite unchanged, without quote
                // doubling, and nulls become NULL.
                SQLiteParameter[] sqliteParameter = new SQLiteParameter[24];
                sqliteParameter[0] = new SQLiteParameter("@Time", DbType.String);
                sqliteParameter[1] = new SQLiteParameter("@GongJian", DbType.String);
                sqliteParameter[2] = new SQLiteParameter("@SheBei", DbType.String);
                sqliteParameter[3] = new SQLiteParameter("@P00", DbType.String);
                sqliteParameter[4] = new SQLiteParameter("@P01", DbType.String);
                sqliteParameter[5] = new SQLiteParameter("@P02", DbType.String);
                sqliteParameter[6] = new SQLiteParameter("@P03", DbType.String);
                sqliteParameter[7] = new SQLiteParameter("@P04", DbType.String);
                sqliteParameter[8] = new SQLiteParameter("@P05", DbType.String);
                sqliteParameter[9] = new SQLiteParameter("@P06", DbType.String);
                sqliteParameter[10] = new SQLiteParameter("@P07", DbType.String);
                sqliteParameter[11] = new SQLiteParameter("@P08", DbType.String);
                sqliteParameter[12] = new SQLiteParameter("@P09", DbType.String);
                sqliteParameter[13] = new SQLiteParameter("@P10", DbType.String);
                sqliteParameter[14] = new SQLiteParameter("@P11", DbType.String);
                sqliteParameter[15] = new SQLiteParameter("@P12", DbType.String);
                sqliteParameter[16] = new SQLiteParameter("@P13", DbType.String);
                sqliteParameter[17] = new SQLiteParameter("@P14", DbType.String);
                sqliteParameter[18] = new SQLiteParameter("@P15", DbType.String);
                sqliteParameter[19] = new SQLiteParameter("@P16", DbType.String);
                sqliteParameter[20] = new SQLiteParameter("@P17", DbType.String);
                sqliteParameter[21] = new SQLiteParameter("@P18", DbType.String);
                sqliteParameter[22] = new SQLiteParameter("@P19", DbType.String);
                sqliteParameter[23] = new SQLiteParameter("@Time_Count", DbType.String);

                sqliteParameter[0].Value = baoBiao04.M_Time != null ? baoBiao04.M_Time : Convert.DBNull;
                sqliteParameter[1].Value = baoBiao04.M_GongJian != null ? baoBiao04.M_GongJian : Convert.DBNull;
                sqliteParameter[2].Value = baoBiao04.M_SheBei != null ? baoBiao04.M_SheBei : Convert.DBNull;
                sqliteParameter[3].Value = baoBiao04.M_P00 != null ? baoBiao04.M_P00 : Convert.DBNull;
                sqliteParameter[4].Value = baoBiao04.M_P01 != null ? baoBiao04.M_P01 : Convert.DBNull;
                sqliteParameter[5].Value = baoBiao04.M_P02 != null ? baoBiao04.M_P02 : Convert.DBNull;
                sqliteParameter[6].Value = baoBiao04.M_P03 != null ? baoBiao04.M_P03 : Convert.DBNull;
                sqliteParameter[7].Value = baoBiao04.M_P04 != null ? baoBiao04.M_P04 : Convert.DBNull;
                sqliteParameter[8].Value = baoBiao04.M_P05 != null ? baoBiao04.M_P05 : Convert.DBNull;
                sqliteParameter[9].Value = baoBiao04.M_P06 != null ? baoBiao04.M_P06 : Convert.DBNull;
                sqliteParameter[10].Value = baoBiao04.M_P07 != null ? baoBiao04.M_P07 : Convert.DBNull;
                sqliteParameter[11].Value = baoBiao04.M_P08 != null ? baoBiao04.M_P08 : Convert.DBNull;
                sqliteParameter[12].Value = baoBiao04.M_P09 != null ? baoBiao04.M_P09 : Convert.DBNull;
                sqliteParameter[13].Value = baoBiao04.M_P10 != null ? baoBiao04.M_P10 : Convert.DBNull;
                sqliteParameter[14].Value = baoBiao04.M_P11 != null ? baoBiao04.M_P11 : Convert.DBNull;
                sqliteParameter[15].Value = baoBiao04.M_P12 != null ? baoBiao04.M_P12 : Convert.DBNull;
                sqliteParameter[16].Value = baoBiao04.M_P13 != null ? baoBiao04.M_P13 : Convert.DBNull;
                sqliteParameter[17].Value = baoBiao04.M_P14 != null ? baoBiao04.M_P14 : Convert.DBNull;
                sqliteParameter[18].Value = baoBiao04.M_P15 != null ? baoBiao04.M_P15 : Convert.DBNull;
                sqliteParameter[19].Value = baoBiao04.M_P16 != null ? baoBiao04.M_P16 : Convert.DBNull;
                sqliteParameter[20].Value = baoBiao04.M_P17 != null ? baoBiao04.M_P17 : Convert.DBNull;
                sqliteParameter[21].Value = baoBiao04.M_P18 != null ? baoBiao04.M_P18 : Convert.DBNull;
                sqliteParameter[22].Value = baoBiao04.M_P19 != null ? baoBiao04.M_P19 : Convert.DBNull;
                sqliteParameter[23].Value = baoBiao04.M_Time_Count != null ? baoBiao04.M_Time_Count : Convert.DBNull;

                try
                {
                    // Returns the count reported by Exec_InsUpdDel_Sql_bySParam. A failure,
                    // including a duplicate key if the table defines one, is printed and rethrown
                    // wrapped with the original as InnerException.
                    isSuccess = this.Exec_InsUpdDel_Sql_bySParam(strSql, sqliteParameter);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return isSuccess;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 插入 baoBiao04 到数据库 
        /// </summary>
        /// <param name="baoBiao04"> </param>
        /// <returns> int值</returns> 
        public int Insert_2(BaoBiao04 baoBiao04)
        {
            // The literal-SQL variant of Insert. It relies on GetInsertSqlStr for validation and
            // for the null check.
            int result = 0;
            string strSql = string.Empty;
            // GetInsertSqlStr returns an empty string for a null object and throws on a length
            // violation, so only a valid, non-null object gets past the test below.
            strSql = GetInsertSqlStr(baoBiao04);
            if (baoBiao04 != null && !string.IsNullOrEmpty(strSql))
            {
                try
                {
                    // Null properties were written as '' in the SQL text, so this path stores
                    // empty strings where Insert stores NULL.
                    result = this.Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return result;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新 baoBiao04 库
        /// </summary>
        /// <param name="baoBiao04">baoBiao04</param>
        /// <returns>int值</returns> 
        public int Update(BaoBiao04 baoBiao04)
        {
            // Uses the combined validation (CheckType "1"), which applies the same length limits
            // as insert.
            if (baoBiao04 != null && CheckData(baoBiao04, "1"))
            {
                // Time is the row key. It appears only in the where clause, as an escaped literal,
                // and is never changed. Every row whose Time matches gets the same 23 values, and
                // if no row matches, nothing changes and the helper's count reflects that.
                string updateSql = "update BaoBiao04 set GongJian=@GongJian,SheBei=@SheBei,P00=@P00,P01=@P01,P02=@P02,P03=@P03,P04=@P04,P05=@P05,P06=@P06,P07=@P07,P08=@P08,P09=@P09,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,P16=@P16,P17=@P17,P18=@P18,P19=@P19,Time_Count=@Time_Count where 1=1 and Time='" + EscapeSql(baoBiao04.M_Time) + "'";

                // There are 23 parameters instead of 24 because Time is not among the columns
                // being set.
                SQLiteParameter[] sqliteParameter = new SQLiteParameter[23];
                sqliteParameter[0] = new SQLiteParameter("@GongJian", DbType.String);
                sqliteParameter[1] = new SQLiteParameter("@SheBei", DbType.String);
                sqliteParameter[2] = new SQLiteParameter("@P00", DbType.String);
                sqliteParameter[3] = new SQLiteParameter("@P01", DbType.String);
                sqliteParameter[4] = new SQLiteParameter("@P02", DbType.String);
                sqliteParameter[5] = new SQLiteParameter("@P03", DbType.String);
                sqliteParameter[6] = new SQLiteParameter("@P04", DbType.String);
                sqliteParameter[7] = new SQLiteParameter("@P05", DbType.String);
                sqliteParameter[8] = new SQLiteParameter("@P06", DbType.String);
                sqliteParameter[9] = new SQLiteParameter("@P07", DbType.String);
                sqliteParameter[10] = new SQLiteParameter("@P08", DbType.String);
                sqliteParameter[11] = new SQLiteParameter("@P09", DbType.String);
                sqliteParameter[12] = new SQLiteParameter("@P10", DbType.String);
                sqliteParameter[13] = new SQLiteParameter("@P11", DbType.String);
                sqliteParameter[14] = new SQLiteParameter("@P12", DbType.String);
                sqliteParameter[15] = new SQLiteParameter("@P13", DbType.String);
                sqliteParameter[16] = new SQLiteParameter("@P14", DbType.String);
                sqliteParameter[17] = new SQLiteParameter("@P15", DbType.String);
                sqliteParameter[18] = new SQLiteParameter("@P16", DbType.String);
                sqliteParameter[19] = new SQLiteParameter("@P17", DbType.String);
                sqliteParameter[20] = new SQLiteParameter("@P18", DbType.String);
                sqliteParameter[21] = new SQLiteParameter("@P19", DbType.String);
                sqliteParameter[22] = new SQLiteParameter("@Time_Count", DbType.String);

                // Nulls become NULL in the updated row, so a property left null on the object
                // clears that column.
                sqliteParameter[0].Value = baoBiao04.M_GongJian != null ? baoBiao04.M_GongJian : Convert.DBNull;
                sqliteParameter[1].Value = baoBiao04.M_SheBei != null ? baoBiao04.M_SheBei : Convert.DBNull;
                sqliteParameter[2].Value = baoBiao04.M_P00 != null ? baoBiao04.M_P00 : Convert.DBNull;
                sqliteParameter[3].Value = baoBiao04.M_P01 != null ? baoBiao04.M_P01 : Convert.DBNull;
                sqliteParameter[4].Value = baoBiao04.M_P02 != null ? baoBiao04.M_P02 : Convert.DBNull;
                sqliteParameter[5].Value = baoBiao04.M_P03 != null ? baoBiao04.M_P03 : Convert.DBNull;
                sqliteParameter[6].Value = baoBiao04.M_P04 != null ? baoBiao04.M_P04 : Convert.DBNull;
                sqliteParameter[7].Value = baoBiao04.M_P05 != null ? baoBiao04.M_P05 : Convert.DBNull;
                sqliteParameter[8].Value = baoBiao04.M_P06 != null ? baoBiao04.M_P06 : Convert.DBNull;
                sqliteParameter[9].Value = baoBiao04.M_P07 != null ? baoBiao04.M_P07 : Convert.DBNull;
                sqliteParameter[10].Value = baoBiao04.M_P08 != null ? baoBiao04.M_P08 : Convert.DBNull;
                sqliteParameter[11].Value = baoBiao04.M_P09 != null ? baoBiao04.M_P09 : Convert.DBNull;
                sqliteParameter[12].Value = baoBiao04.M_P10 != null ? baoBiao04.M_P10 : Convert.DBNull;
                sqliteParameter[13].Value = baoBiao04.M_P11 != null ? baoBiao04.M_P11 : Convert.DBNull;
                sqliteParameter[14].Value = baoBiao04.M_P12 != null ? baoBiao04.M_P12 : Convert.DBNull;
                sqliteParameter[15].Value = baoBiao04.M_P13 != null ? baoBiao04.M_P13 : Convert.DBNull;
                sqliteParameter[16].Value = baoBiao04.M_P14 != null ? baoBiao04.M_P14 : Convert.DBNull;
                sqliteParameter[17].Value = baoBiao04.M_P15 != null ? baoBiao04.M_P15 : Convert.DBNull;
                sqliteParameter[18].Value = baoBiao04.M_P16 != null ? baoBiao04.M_P16 : Convert.DBNull;
                sqliteParameter[19].Value = baoBiao04.M_P17 != null ? baoBiao04.M_P17 : Convert.DBNull;
                sqliteParameter[20].Value = baoBiao04.M_P18 != null ? baoBiao04.M_P18 : Convert.DBNull;
                sqliteParameter[21].Value = baoBiao04.M_P19 != null ? baoBiao04.M_P19 : Convert.DBNull;
                sqliteParameter[22].Value = baoBiao04.M_Time_Count != null ? baoBiao04.M_Time_Count : Convert.DBNull;

                int isSuccess = 0;
                try
                {
                    // Returns the count reported by Exec_InsUpdDel_Sql_bySParam. Errors are
                    // printed and rethrown wrapped, as in Insert.
                    isSuccess = this.Exec_InsUpdDel_Sql_bySParam(updateSql, sqliteParameter);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return isSuccess;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新 baoBiao04 库
        /// </summary>
        /// <param name="baoBiao04">baoBiao04</param>
        /// <returns>int值</returns> 
        public int Update_2(BaoBiao04 baoBiao04)
        {
            if (baoBiao04 != null && CheckData(baoBiao04, "1"))
            {
                // All values, including Time, are written as escaped literals. Setting Time to the
                // same value it is matched on leaves the key unchanged, and any null property is
                // written as '' rather than NULL.
                string updateSql = "update BaoBiao04 set Time='" + EscapeSql(baoBiao04.M_Time) + "',GongJian='" + EscapeSql(baoBiao04.M_GongJian) + "',SheBei='" + EscapeSql(baoBiao04.M_SheBei) + "',P00='" + EscapeSql(baoBiao04.M_P00) + "',P01='" + EscapeSql(baoBiao04.M_P01) + "',P02='" + EscapeSql(baoBiao04.M_P02) + "',P03='" + EscapeSql(baoBiao04.M_P03) + "',P04='" + EscapeSql(baoBiao04.M_P04) + "',P05='" + EscapeSql(baoBiao04.M_P05) + "',P06='" + EscapeSql(baoBiao04.M_P06) + "',P07='" + EscapeSql(baoBiao04.M_P07) + "',P08='" + EscapeSql(baoBiao04.M_P08) + "',P09='" + EscapeSql(baoBiao04.M_P09) + "',P10='" + EscapeSql(baoBiao04.M_P10) + "',P11='" + EscapeSql(baoBiao04.M_P11) + "',P12='" + EscapeSql(baoBiao04.M_P12) + "',P13='" + EscapeSql(baoBiao04.M_P13) + "',P14='" + EscapeSql(baoBiao04.M_P14) + "',P15='" + EscapeSql(baoBiao04.M_P15) + "',P16='" + EscapeSql(baoBiao04.M_P16) + "',P17='" + EscapeSql(baoBiao04.M_P17) + "',P18='" + EscapeSql(baoBiao04.M_P18) + "',P19='" + EscapeSql(baoBiao04.M_P19) + "',Time_Count='" + EscapeSql(baoBiao04.M_Time_Count) + "' where 1=1 and Time='" + EscapeSql(baoBiao04.M_Time) + "'";

                int isSuccess = 0;
                try
                {
                    // Exceptions from the helper are printed and wrapped the same way as in
                    // Update.
                    isSuccess = this.Exec_InsUpdDel_Sql(updateSql);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                return isSuccess;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取 baoBiao04 集 DataSet 对象，不带条件获取所有
        /// </summary>
        /// <returns> 数据集 </returns>
        public DataSet GetAllDs()
        {
            // Returns the whole table with no ordering, exactly as Get_DataSet_BySql gives it
            // back.
            string sqlStr = "select * from BaoBiao04";
            // This empty DataSet is discarded as soon as the query result is assigned.
            System.Data.DataSet ds = new DataSet();
            ds = this.Get_DataSet_BySql(sqlStr);
            return ds;
        }

        /// <summary>
        /// 获取 baoBiao04 集 BaoBiao04[] 对象，不带条件获取所有
        /// </summary>
        /// <returns> BaoBiao04[] </returns>
        public BaoBiao04[] GetAllObjectToSZ()
        {
            string sqlStr = "select * from BaoBiao04";
            System.Data.DataSet ds = new DataSet();
            ds = this.Get_DataSet_BySql(sqlStr);
            // A null DataSet from the helper gives null here, while an empty table gives an empty
            // array, so callers must handle both.
            if (ds != null)
            {
                // The array is sized to the row count up front, and i places each row at the same
                // position it has in the table.
                BaoBiao04[] arrBaoBiao04 = new BaoBiao04[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    arrBaoBiao04[i] = new BaoBiao04();
                    // Each element is filled by GetDbObjectFromDr, which replaces the object
                    // created on the line before.
                    arrBaoBiao04[i] = this.GetDbObjectFromDr(dr);
                    i++;
                }
                return arrBaoBiao04;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 通过 查询SQL语句 获取 BaoBiao04 对象
        /// </summary>
        /// <param name="sqlStr">sqlStr</param>
        /// <returns>BaoBiao04[] </returns>
        public BaoBiao04[] GetObjectToSZBySql(String sqlStr)
        {
            // A null or empty query falls back to selecting every row of BaoBiao04.
            if (sqlStr == null || sqlStr.Length == 0)
                sqlStr = "select * from BaoBiao04";
            System.Data.DataSet ds = new DataSet();
            // Any SELECT may be passed. Only the columns whose names match BaoBiao04 fields are
            // copied by GetDbObjectFromDr, so a query that selects fewer columns gives objects
            // with the rest left at their defaults.
            ds = this.Get_DataSet_BySql(sqlStr);
            if (ds != null)
            {
                BaoBiao04[] arrBaoBiao04 = new BaoBiao04[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    arrBaoBiao04[i] = new BaoBiao04();
                    arrBaoBiao04[i] = this.GetDbObjectFromDr(dr);
                    i++;
                }
                return arrBaoBiao04;
            }
            else
            {
                return null;
            }
        }
        /// <summary> 
        /// 获取 baoBiao04 集 自定义的ArrayList数组对象： 修改实体属性，向上传递。
        /// </summary>
        /// <param name="sqlStr">sqlStr</param>
        /// <returns>ArrayList</returns>
        public ArrayList Get_ListObject_BySql(string sqlStr)
        {
            // Works like GetObjectToSZBySql but returns an untyped ArrayList of BaoBiao04 objects,
            // and it has no default query when sqlStr is empty.
            System.Data.DataSet ds = new DataSet();
            System.Collections.ArrayList listObj = new ArrayList();

            ds = this.Get_DataSet_BySql(sqlStr);
            // Returns null when the helper gives no DataSet. An empty table gives an empty list.
            if (ds != null)
            {
                BaoBiao04 baoBiao04 = null;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    baoBiao04 = new BaoBiao04();
                    baoBiao04 = this.GetDbObjectFromDr(dr);
                    listObj.Add(baoBiao04);
                }
                return listObj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 传输Dataset中第一行到新 baoBiao04 并返回记录数
        /// </summary>
        /// <param name="baoBiao04"> baoBiao04 对象</param>
        /// <returns>记录数</returns> 
        public int GetOneObject(ref BaoBiao04 baoBiao04)
        {
            // Looks up rows by the Time value of the object passed in and, if any exist, replaces
            // the caller's reference with a new object built from the first row.
            System.Data.DataSet ds = null;
            int count = 0;
            if (baoBiao04 != null)
            {
                // The key is embedded as an escaped literal, so a null Time searches for Time =
                // ''.
                string sqlStr = "select * from BaoBiao04 where 1=1 and Time='" + EscapeSql(baoBiao04.M_Time) + "'";

                ds = new System.Data.DataSet();
                ds = this.Get_DataSet_BySql(sqlStr);
                // The caller's reference is replaced only when at least one row matched. On no
                // match, the original object, with its own values, stays in place and 0 is
                // returned.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The return value is the number of matching rows, but only the first one is
                    // copied. For example, two rows sharing one Time give a result of 2, with the
                    // object filled from the first row.
                    count = ds.Tables[0].Rows.Count;
                    DataRow dr = ds.Tables[0].Rows[0];
                    baoBiao04 = this.GetDbObjectFromDr(dr);
                }
                return count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 传输Dataset中第一行到新 baoBiao04 并返回记录数 
        /// </summary>
        /// <param name="baoBiao04"> baoBiao04 对象</param>
        /// <param name="baoBiao04_New"> 输入为null 引用，方法中传新值回去 </param>
        /// <returns>记录数</returns> 
        public int GetOneObject(BaoBiao04 baoBiao04, out BaoBiao04 baoBiao04_New)
        {
            // baoBiao04_New is always assigned. When nothing matches or the input is null, it is
            // an empty BaoBiao04 rather than null, so callers should test the returned count
            // rather than the object.
            baoBiao04_New = new BaoBiao04();

            System.Data.DataSet ds = null;
            int count = 0;
            if (baoBiao04 != null)
            {
                // The lookup is the same as in the ref overload, but the input object is never
                // replaced.
                string sqlStr = "select * from BaoBiao04 where 1=1 and Time='" + EscapeSql(baoBiao04.M_Time) + "'";

                ds = new System.Data.DataSet();
                ds = this.Get_DataSet_BySql(sqlStr);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The count covers every matching row, while only the first is copied into
                    // baoBiao04_New.
                    count = ds.Tables[0].Rows.Count;
                    DataRow dr = ds.Tables[0].Rows[0];
                    baoBiao04_New = this.GetDbObjectFromDr(dr);
                }
                return count;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 从DataRow中得到相应的DB对象
        /// </summary>
        /// <param name="dr">dr</param>
        /// <returns>对象</returns>
        private BaoBiao04 GetDbObjectFromDr(DataRow dr)
        {
            // A null row gives null. Otherwise a new object is filled one column at a time.
            BaoBiao04 baoBiao04 = null;
            if (dr != null)
            {
                baoBiao04 = new BaoBiao04();
                // A property is set only if the result contains that column and its value is not
                // DBNull, so partial SELECTs work and NULL columns leave the property at its
                // default.
                if (dr.Table.Columns.Contains("Time") && !(dr["Time"] == Convert.DBNull))
                { 
                    // Values are converted with ToString, so a column of any stored type comes
                    // back as text.
                    baoBiao04.M_Time = dr["Time"].ToString();
                }
                if (dr.Table.Columns.Contains("GongJian") && !(dr["GongJian"] == Convert.DBNull))
                { 
                    baoBiao04.M_GongJian = dr["GongJian"].ToString();
                }
                if (dr.Table.Columns.Contains("SheBei") && !(dr["SheBei"] == Convert.DBNull))
                { 
                    baoBiao04.M_SheBei = dr["SheBei"].ToString();
                }
                if (dr.Table.Columns.Contains("P00") && !(dr["P00"] == Convert.DBNull))
                { 
                    baoBiao04.M_P00 = dr["P00"].ToString();
                }
                if (dr.Table.Columns.Contains("P01") && !(dr["P01"] == Convert.DBNull))
                { 
                    baoBiao04.M_P01 = dr["P01"].ToString();
                }
                if (dr.Table.Columns.Contains("P02") && !(dr["P02"] == Convert.DBNull))
                { 
                    baoBiao04.M_P02 = dr["P02"].ToString();
                }
                if (dr.Table.Columns.Contains("P03") && !(dr["P03"] == Convert.DBNull))
                { 
                    baoBiao04.M_P03 = dr["P03"].ToString();
                }
                if (dr.Table.Columns.Contains("P04") && !(dr["P04"] == Convert.DBNull))
                { 
                    baoBiao04.M_P04 = dr["P04"].ToString();
                }
                if (dr.Table.Columns.Contains("P05") && !(dr["P05"] == Convert.DBNull))
                { 
                    baoBiao04.M_P05 = dr["P05"].ToString();
                }
                if (dr.Table.Columns.Contains("P06") && !(dr["P06"] == Convert.DBNull))
                { 
                    baoBiao04.M_P06 = dr["P06"].ToString();
                }
                if (dr.Table.Columns.Contains("P07") && !(dr["P07"] == Convert.DBNull))
                { 
                    baoBiao04.M_P07 = dr["P07"].ToString();
                }
                if (dr.Table.Columns.Contains("P08") && !(dr["P08"] == Convert.DBNull))
                { 
                    baoBiao04.M_P08 = dr["P08"].ToString();
                }
                if (dr.Table.Columns.Contains("P09") && !(dr["P09"] == Convert.DBNull))
                { 
                    baoBiao04.M_P09 = dr["P09"].ToString();
                }
                if (dr.Table.Columns.Contains("P10") && !(dr["P10"] == Convert.DBNull))
                { 
                    baoBiao04.M_P10 = dr["P10"].ToString();
                }
                if (dr.Table.Columns.Contains("P11") && !(dr["P11"] == Convert.DBNull))
                { 
                    baoBiao04.M_P11 = dr["P11"].ToString();
                }
                if (dr.Table.Columns.Contains("P12") && !(dr["P12"] == Convert.DBNull))
                { 
                    baoBiao04.M_P12 = dr["P12"].ToString();
                }
                if (dr.Table.Columns.Contains("P13") && !(dr["P13"] == Convert.DBNull))
                { 
                    baoBiao04.M_P13 = dr["P13"].ToString();
                }
                if (dr.Table.Columns.Contains("P14") && !(dr["P14"] == Convert.DBNull))
                { 
                    baoBiao04.M_P14 = dr["P14"].ToString();
                }
                if (dr.Table.Columns.Contains("P15") && !(dr["P15"] == Convert.DBNull))
                { 
                    baoBiao04.M_P15 = dr["P15"].ToString();
                }
                if (dr.Table.Columns.Contains("P16") && !(dr["P16"] == Convert.DBNull))
                { 
                    baoBiao04.M_P16 = dr["P16"].ToString();
                }
                if (dr.Table.Columns.Contains("P17") && !(dr["P17"] == Convert.DBNull))
                { 
                    baoBiao04.M_P17 = dr["P17"].ToString();
                }
                if (dr.Table.Columns.Contains("P18") && !(dr["P18"] == Convert.DBNull))
                { 
                    baoBiao04.M_P18 = dr["P18"].ToString();
                }
                if (dr.Table.Columns.Contains("P19") && !(dr["P19"] == Convert.DBNull))
                { 
                    baoBiao04.M_P19 = dr["P19"].ToString();
                }
                // Columns in the result that do not match any of the 24 names are ignored.
                if (dr.Table.Columns.Contains("Time_Count") && !(dr["Time_Count"] == Convert.DBNull))
                { 
                    baoBiao04.M_Time_Count = dr["Time_Count"].ToString();
                }
            }
            return baoBiao04;
        }

        /// <summary>
        /// 执行sql语句返回分页DataSet
        /// </summary>
        /// <param name="strSql">必须为完整的require的查询语句。 DataSetName为BaoBiao04</param>
        /// <param name="pageSize">显示行数</param>
        /// <param name="pageNo">第几页</param>
        /// <returns> DataSet </returns>
        public DataSet GetDsByDataAdapterSplitPage(string strSql, int pageSize, int pageNo)
        {
            // Loads one page of an arbitrary query through a data adapter on its own connection,
            // and returns null if any argument fails the checks.
            DataSet ds = null;
            // The query must mention BaoBiao04 after its first character, and the page size and
            // page number must both be at least 1. For example, pageSize 0 or pageNo 0 returns
            // null without touching the database.
            if (strSql != null && strSql.Length > 0 && strSql.IndexOf("BaoBiao04") > 0 && pageSize > 0 && pageNo > 0)
            {
                // Zero-based index of the page's first row. For example, pageSize 20 and pageNo 3
                // give 40, so rows 40 to 59 of the result are loaded.
                int startRecord = (pageNo - 1) * pageSize;
                ds = new DataSet();
                try
                {
                    // Uses strCon from the base class, so the connection string chosen when the
                    // singleton was created applies here too. The connection is opened and closed
                    // within this call.
                    using (SQLiteConnection conn = new SQLiteConnection(this.strCon))
                    {
                        conn.Open();
                        using (SQLiteDataAdapter sqliteDataAdapter = new SQLiteDataAdapter(strSql, conn))
                        sqliteDataAdapter.Fill(ds, startRecord, pageSize, "BaoBiao04");
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged through WriteLog and printed, then rethrown wrapped, so
                    // the null assigned here is never returned.
                    ds = null;
                    WriteLog(ex);
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
            }
            return ds;
        }

        /// <summary>
        /// 获取 baoBiao04 分页集对象，传入参数为每页记录行数和页次，不带条件、排序
        /// </summary>
        /// <param name="pageSize">分页容量</param>
        /// <param name="pageNo">页次</param>
        /// <returns>DataSet 集</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo)
        {
            System.Data.DataSet ds = new DataSet();
            string strSql = "";
            // Uses SQLite's "limit offset,count" form, with rows sorted by Time. For example,
            // pageSize 10 and pageNo 3 give "limit 20,10", which returns rows 21 to 30. The
            // arguments are not range-checked.
            strSql = "select * from BaoBiao04 order by Time Asc" + " limit " + (pageSize * (pageNo - 1)) + "," + pageSize;
            ds = this.Get_DataSet_BySql(strSql);
            return ds;
        }

        /// <summary>
        /// 获取 baoBiao04 分页集对象，传入参数为每页记录行数和页次、排序字段、筛选条件
        /// </summary>
        /// <param name="pageSize">分页容量</param>
        /// <param name="pageNo">页次</param>
        /// <param name="orderByCondtion">排序条件</param>
        /// <param name="whereCondtion">筛选条件</param>
        /// <returns> DataSet</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo, string orderByCondtion, string whereCondtion)
        {
            System.Data.DataSet ds = new DataSet();
            string strSql = "";
            // The default sort is by Time ascending. A caller-supplied sort replaces this whole
            // clause, so it must include the "order by" keywords itself.
            string orderBy = "order by Time Asc";
            if (orderByCondtion != null && orderByCondtion.Length > 0)
                orderBy = orderByCondtion;
            // "where 1=1" lets the optional filter be appended with " and " whether or not one is
            // given. The filter and sort text are inserted as written, without escaping. For
            // example, whereCondtion "SheBei='A'" with pageSize 5 and pageNo 2 gives "... where
            // 1=1 and SheBei='A' order by Time Asc limit 5,5".
            strSql = "select * from BaoBiao04 where 1=1" + (string.IsNullOrEmpty(whereCondtion) ? "" : " and " + whereCondtion) + " " + orderBy + " limit " + (pageSize * (pageNo - 1)) + "," + pageSize;
            ds = this.Get_DataSet_BySql(strSql);
            return ds;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so that the value stays inside its quoted SQL literal.
            // For example, a'b becomes a''b. A null input returns null, which string concatenation
            // then turns into an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
