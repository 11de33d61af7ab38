/*
 * Reads and writes rows of the SQLite table CanShu01 through one shared instance built by
 * CreateSelfObject, with the connection and the run helpers Exec_InsUpdDel_Sql,
 * Exec_InsUpdDel_Sql_bySParam and Get_DataSet_BySql coming from the base class SQLiteBaseDbDo. A
 * row is 33 string columns: RuanJIanMIng, UserName, PassWord and P00 to P29. RuanJIanMIng serves
 * as the key for delete, lookup and the main update. Writes come in two styles: SQL text with
 * values as escaped literals, where null becomes an empty string, and parameterized SQL, where
 * null becomes DBNull. Most write paths call CheckData first to enforce a 200-character limit.
 * Reads turn each DataRow back into a CanShu01 through GetDbObjectFromDr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Configuration;
using DB_Bat.sc.vo;


namespace DB_Bat.sc.dbdo
{

    /**
     * SQLite数据库单表单类型
     *  表名：CanShu01
     *  单表名：CanShu01
     *  类名：DbDoCanShu01
     */
    public class DbDoCanShu01 : SQLiteBaseDbDo
    {
        /// <summary>
        /// The one instance handed out by both CreateSelfObject overloads. It is volatile so that a
        /// thread passing the unlocked null test sees an object fully built by another thread. It
        /// is set once and never reset, so whichever overload runs first fixes the connection for
        /// the rest of the process.
        /// </summary>
        static volatile DbDoCanShu01 ddC;

        /// <summary>
        /// Takes its connection from the base class's parameterless constructor. It is private, so
        /// instances come only from CreateSelfObject.
        /// </summary>
        private DbDoCanShu01()
        { }

        /// <summary>
        /// Hands an explicit connection string to the base class. It is reached only when
        /// CreateSelfObject(string) has resolved a non-empty string.
        /// </summary>
        private DbDoCanShu01(string newConStr):base(newConStr)
        { }

        #region  【创建DbDoCanShu01的自我对象】
        public static DbDoCanShu01 CreateSelfObject()
        {
            // Double-checked locking: this outer test skips the lock on every call once ddC
            // exists. The inner test is still needed because two threads can both pass this test
            // before either enters the lock; without it the second thread would build a second
            // instance and overwrite the first.
            if (ddC == null)
            {
                // Both overloads lock on the Type object of this class, so they serialize against
                // each other and cannot each create an instance.
                lock (typeof(DbDoCanShu01))
                {
                    if (ddC == null)
                        ddC = new DbDoCanShu01();
                }
            }
            // Every caller gets the same object. If the string overload ran first, this returns
            // the instance bound to that overload's connection string.
            return ddC;
        }

        public static DbDoCanShu01 CreateSelfObject(string newCnfConStr)
        {
            // The argument is resolved in order. First it is looked up as a name in the
            // configuration file's connectionStrings section. If there is no entry, or the entry's
            // value is empty, the argument itself is used as a literal connection string. Example:
            // "main" with an entry whose value is "Data Source=x.db" resolves to "Data
            // Source=x.db". "Data Source=y.db", with no entry of that name, is used unchanged.
            string newConStr = string.Empty;
            if (ConfigurationManager.ConnectionStrings[newCnfConStr] != null)
                newConStr = ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
            if (string.IsNullOrEmpty(newConStr))
                newConStr = newCnfConStr;

            // The configuration lookup above runs on every call, but its result is used only while
            // ddC is still null. Once an instance exists, a different name or string passed later
            // is ignored and the first instance is returned.
            if (ddC == null)
            {
                lock (typeof(DbDoCanShu01))
                {
                    if (ddC == null)
                    {
                        // The resolved string can be empty only when the argument was null or
                        // empty and no configuration entry supplied a value.
                        if (!string.IsNullOrEmpty(newConStr))
                            ddC = new DbDoCanShu01(newConStr);
                        else
                        {
                            // Even in the empty case an instance is created, with the default
                            // constructor, so callers receive an object and not null. The missing
                            // string is only recorded in the log.
                            ddC = new DbDoCanShu01();
                            Exception ex = new Exception("请检查配置文件是否定义数据库连接字符串：" + newCnfConStr);
                            // The log call goes through the base class's own CreateSelfObject
                            // instance, not through ddC. The exception is built only to carry the
                            // message naming the missing connection-string entry and is never
                            // thrown.
                            SQLiteBaseDbDo.CreateSelfObject().WriteLog(ex);
                        }
                    }
                }
            }
            return ddC;
        }

        #endregion 

        /// <summary>
        /// 功能描述:转义sql字符串中的单引号
        /// </summary>
        private static string SqlStr(string value)
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal: it's
            // becomes it''s. Null comes back as null. When that is concatenated between two quotes
            // it produces '', so the text-built statements store an empty string where the
            // parameterized ones store DBNull.
            return value != null ? value.Replace("'", "''") : value;
        }

        
        #region  【删除函数】


        /// <summary>
        /// 功能描述:根据主键删除
        /// </summary>
        /// <param name="canShu01">要删除的对象</param>
        /// <returns>删除成功则返回正值</returns>
        public int Delete(CanShu01 canShu01)
        {
            // A null argument returns 0 at once; no SQL is built or run.
            if (canShu01 != null)
            {
                //声明变量
                int istate = 0;
                // The row is matched by RuanJIanMIng alone; the always-true 1=1 adds no filter.
                // The key goes into the text as a quoted literal escaped by SqlStr, not as a
                // parameter.
                string strSql = "delete from CanShu01 where 1=1 and RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "'";

                //执行操作
                try
                {
                    // The value returned by the base helper Exec_InsUpdDel_Sql is passed back
                    // unchanged as the method's result.
                    istate = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception ex)
                {
                    // The stack trace goes to the console. The failure is then rethrown inside a
                    // new Exception whose message is empty, with the original kept as
                    // InnerException, so callers must read the inner exception for the real type
                    // and message.
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                //返回值
                return istate;
            }
            else
                return 0;
        }



        #endregion


        #region  【检测数据】

        /// <summary>
        /// 功能描述:检测数据合法性
        /// </summary>
        /// <param name="canShu01"></param>
        public bool CheckData(CanShu01 canShu01, string CheckType)
        {
            // Results by case. A null object gives false. A CheckType other than "1" or "2" gives
            // true without looking at any field. With "1" or "2", it gives true when every field
            // fits and throws when one does not; it never returns false for a length problem.
            // Insert paths pass "2" and update paths pass "1", and both run the same checks.
            bool isOk = false;

            if (canShu01 != null)
            {
                isOk = true;

                //检查数据合法性
                if (CheckType == "1" || CheckType == "2")
                {
                    // isError records whether any of the 33 fields is longer than 200 characters.
                    // Null fields are skipped, so null always passes. Checking continues after the
                    // first failure, so the message names every offending column, each followed by
                    // a full-width comma.
                    bool isError = false;
                    StringBuilder sb = new StringBuilder();
                    sb.Append("数据库中表：CanShu01中存在长度不符字段：");
                    string errStr = "";
                    // Length counts UTF-16 code units. A 200-character value passes, and 201
                    // characters of any script fail.
                    if (canShu01.M_RuanJIanMIng != null && canShu01.M_RuanJIanMIng.Length > 200)
                    {
                        isError = true;
                        sb.Append("RuanJIanMIng，");
                    }
                    if (canShu01.M_UserName != null && canShu01.M_UserName.Length > 200)
                    {
                        isError = true;
                        sb.Append("UserName，");
                    }
                    if (canShu01.M_PassWord != null && canShu01.M_PassWord.Length > 200)
                    {
                        isError = true;
                        sb.Append("PassWord，");
                    }
                    // P00 through P29 use the same rule as the first three fields: the same limit
                    // of 200, the same null skip, and the column name appended on failure.
                    if (canShu01.M_P00 != null && canShu01.M_P00.Length > 200)
                    {
                        isError = true;
                        sb.Append("P00，");
                    }
                    if (canShu01.M_P01 != null && canShu01.M_P01.Length > 200)
                    {
                        isError = true;
                        sb.Append("P01，");
                    }
                    if (canShu01.M_P02 != null && canShu01.M_P02.Length > 200)
                    {
                        isError = true;
                        sb.Append("P02，");
                    }
                    if (canShu01.M_P03 != null && canShu01.M_P03.Length > 200)
                    {
                        isError = true;
                        sb.Append("P03，");
                    }
                    if (canShu01.M_P04 != null && canShu01.M_P04.Length > 200)
                    {
                        isError = true;
                        sb.Append("P04，");
                    }
                    if (canShu01.M_P05 != null && canShu01.M_P05.Length > 200)
                    {
                        isError = true;
                        sb.Append("P05，");
                    }
                    if (canShu01.M_P06 != null && canShu01.M_P06.Length > 200)
                    {
                        isError = true;
                        sb.Append("P06，");
                    }
                    if (canShu01.M_P07 != null && canShu01.M_P07.Length > 200)
                    {
                        isError = true;
                        sb.Append("P07，");
                    }
                    if (canShu01.M_P08 != null && canShu01.M_P08.Length > 200)
                    {
                        isError = true;
                        sb.Append("P08，");
                    }
                    if (canShu01.M_P09 != null && canShu01.M_P09.Length > 200)
                    {
                        isError = true;
                        sb.Append("P09，");
                    }
                    if (canShu01.M_P10 != null && canShu01.M_P10.Length > 200)
                    {
                        isError = true;
                        sb.Append("P10，");
                    }
                    if (canShu01.M_P11 != null && canShu01.M_P11.Length > 200)
                    {
                        isError = true;
                        sb.Append("P11，");
                    }
                    if (canShu01.M_P12 != null && canShu01.M_P12.Length > 200)
                    {
                        isError = true;
                        sb.Append("P12，");
                    }
                    if (canShu01.M_P13 != null && canShu01.M_P13.Length > 200)
                    {
                        isError = true;
                        sb.Append("P13，");
                    }
                    if (canShu01.M_P14 != null && canShu01.M_P14.Length > 200)
                    {
                        isError = true;
                        sb.Append("P14，");
                    }
                    if (canShu01.M_P15 != null && canShu01.M_P15.Length > 200)
                    {
                        isError = true;
                        sb.Append("P15，");
                    }
                    if (canShu01.M_P16 != null && canShu01.M_P16.Length > 200)
                    {
                        isError = true;
                        sb.Append("P16，");
                    }
                    if (canShu01.M_P17 != null && canShu01.M_P17.Length > 200)
                    {
                        isError = true;
                        sb.Append("P17，");
                    }
                    if (canShu01.M_P18 != null && canShu01.M_P18.Length > 200)
                    {
                        isError = true;
                        sb.Append("P18，");
                    }
                    if (canShu01.M_P19 != null && canShu01.M_P19.Length > 200)
                    {
                        isError = true;
                        sb.Append("P19，");
                    }
                    if (canShu01.M_P20 != null && canShu01.M_P20.Length > 200)
                    {
                        isError = true;
                        sb.Append("P20，");
                    }
                    if (canShu01.M_P21 != null && canShu01.M_P21.Length > 200)
                    {
                        isError = true;
                        sb.Append("P21，");
                    }
                    if (canShu01.M_P22 != null && canShu01.M_P22.Length > 200)
                    {
                        isError = true;
                        sb.Append("P22，");
                    }
                    if (canShu01.M_P23 != null && canShu01.M_P23.Length > 200)
                    {
                        isError = true;
                        sb.Append("P23，");
                    }
                    if (canShu01.M_P24 != null && canShu01.M_P24.Length > 200)
                    {
                        isError = true;
                        sb.Append("P24，");
                    }
                    if (canShu01.M_P25 != null && canShu01.M_P25.Length > 200)
                    {
                        isError = true;
                        sb.Append("P25，");
                    }
                    if (canShu01.M_P26 != null && canShu01.M_P26.Length > 200)
                    {
                        isError = true;
                        sb.Append("P26，");
                    }
                    if (canShu01.M_P27 != null && canShu01.M_P27.Length > 200)
                    {
                        isError = true;
                        sb.Append("P27，");
                    }
                    if (canShu01.M_P28 != null && canShu01.M_P28.Length > 200)
                    {
                        isError = true;
                        sb.Append("P28，");
                    }
                    if (canShu01.M_P29 != null && canShu01.M_P29.Length > 200)
                    {
                        isError = true;
                        sb.Append("P29，");
                    }

                    // Example: UserName has 250 characters, P05 has 201, and everything else fits.
                    // The builder then holds the fixed prefix followed by "UserName，P05，". The
                    // trailing full-width comma is cut off below, so the thrown message ends in
                    // "UserName，P05".
                    if (isError)
                    {
                        isOk = false;
                        errStr = sb.ToString();
                        // Substring drops exactly one character, the last separator. It is safe
                        // from a negative length only because this branch runs when at least one
                        // column name, and therefore one separator, has been appended.
                        errStr = errStr.Substring(0, errStr.Length - 1);
                        // This throw is not caught here. Insert, Insert_2, Update, Update_2 and
                        // Update_3 all call CheckData outside their try blocks, so the message
                        // reaches their callers as is, without the empty-message wrapper.
                        throw new Exception(errStr);
                    }
                }
            }
            return isOk;
        }
        #endregion

        #region【生成insert sql字符串语句】
        /// <summary>
        /// 功能描述:生成insert sql字符串语句
        /// </summary>
        /// <param name="canShu01"></param>
        //单表处理
        #region 生成Insert字符串语句
        public string GetInsertSqlStr(CanShu01 canShu01)
        {
            // Gives an empty string when canShu01 is null, and Insert_2 treats that empty result
            // as "do nothing". An over-length field does not give an empty string: CheckData
            // throws straight out of this method.
            string result = string.Empty;
            StringBuilder insertSql = new StringBuilder();

            //数据合法性校验
            if (canShu01 != null && CheckData(canShu01, "2"))
            {
                // The column list and the values list must stay in the same order: RuanJIanMIng,
                // UserName, PassWord, then P00 to P29, 33 in all. A new column has to be added to
                // both lists here and in every other insert builder below.
                insertSql.Append("insert into CanShu01(");
                insertSql.Append("RuanJIanMIng,UserName,PassWord,P00,P01,P02,P03,P04,");
                insertSql.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
                insertSql.Append("P13,P14,P15,P16,P17,P18,P19,P20,");
                insertSql.Append("P21,P22,P23,P24,P25,P26,P27,P28,");
                insertSql.Append("P29");
                insertSql.Append(") values(");
                // Each value is wrapped in quotes after SqlStr escaping. A null property becomes
                // '', so the column stores an empty string rather than NULL. Only the last value
                // closes the parenthesis.
                insertSql.Append("'" + SqlStr(canShu01.M_RuanJIanMIng) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_UserName) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_PassWord) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P00) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P01) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P02) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P03) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P04) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P05) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P06) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P07) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P08) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P09) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P10) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P11) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P12) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P13) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P14) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P15) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P16) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P17) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P18) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P19) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P20) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P21) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P22) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P23) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P24) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P25) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P26) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P27) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P28) + "',");
                insertSql.Append("'" + SqlStr(canShu01.M_P29) + "')");
                result = insertSql.ToString();
            }
            return result;
        }
        #endregion
        #region 生成Insert字符串语句和参数数据集
        /// <summary>
        /// Builds one parameterized insert per list item, in list order, and runs nothing.
        /// CheckData is not called, so the 200-character limit is not applied on this path. A null
        /// list, or a null element, throws NullReferenceException when it is read.
        /// </summary>
        public List<Tuple<string, SQLiteParameter[]>> GetInsertSqlParaList(List<CanShu01> listObj)
        {
            List<Tuple<string, SQLiteParameter[]>> sqlParaList = new List<Tuple<string, SQLiteParameter[]>>();

            // Each item's parameter names carry its list index, so names differ across the whole
            // list: item 0 uses @P00_0 and item 12 uses @P00_12.
            for (int i = 0; i < listObj.Count; i++)
            {
                var item = listObj[i];
                SQLiteParameter[] sqliteParameter = null;
                StringBuilder insertSql = new StringBuilder();
                string sqlStr = "";
                insertSql.Append("insert into CanShu01(");
                insertSql.Append("RuanJIanMIng,UserName,PassWord,P00,P01,P02,P03,P04,");
                insertSql.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
                insertSql.Append("P13,P14,P15,P16,P17,P18,P19,P20,");
                insertSql.Append("P21,P22,P23,P24,P25,P26,P27,P28,");
                insertSql.Append("P29");
                insertSql.Append(") values(");
                // The suffix built from i here must match the parameter names created in the array
                // below character for character, or a placeholder is left without a bound value.
                insertSql.Append("@RuanJIanMIng_" + i.ToString() + ",");
                insertSql.Append("@UserName_" + i.ToString() + ",");
                insertSql.Append("@PassWord_" + i.ToString() + ",");
                insertSql.Append("@P00_" + i.ToString() + ",");
                insertSql.Append("@P01_" + i.ToString() + ",");
                insertSql.Append("@P02_" + i.ToString() + ",");
                insertSql.Append("@P03_" + i.ToString() + ",");
                insertSql.Append("@P04_" + i.ToString() + ",");
                insertSql.Append("@P05_" + i.ToString() + ",");
                insertSql.Append("@P06_" + i.ToString() + ",");
                insertSql.Append("@P07_" + i.ToString() + ",");
                insertSql.Append("@P08_" + i.ToString() + ",");
                insertSql.Append("@P09_" + i.ToString() + ",");
                insertSql.Append("@P10_" + i.ToString() + ",");
                insertSql.Append("@P11_" + i.ToString() + ",");
                insertSql.Append("@P12_" + i.ToString() + ",");
                insertSql.Append("@P13_" + i.ToString() + ",");
                insertSql.Append("@P14_" + i.ToString() + ",");
                insertSql.Append("@P15_" + i.ToString() + ",");
                insertSql.Append("@P16_" + i.ToString() + ",");
                insertSql.Append("@P17_" + i.ToString() + ",");
                insertSql.Append("@P18_" + i.ToString() + ",");
                insertSql.Append("@P19_" + i.ToString() + ",");
                insertSql.Append("@P20_" + i.ToString() + ",");
                insertSql.Append("@P21_" + i.ToString() + ",");
                insertSql.Append("@P22_" + i.ToString() + ",");
                insertSql.Append("@P23_" + i.ToString() + ",");
                insertSql.Append("@P24_" + i.ToString() + ",");
                insertSql.Append("@P25_" + i.ToString() + ",");
                insertSql.Append("@P26_" + i.ToString() + ",");
                insertSql.Append("@P27_" + i.ToString() + ",");
                insertSql.Append("@P28_" + i.ToString() + ",");
                insertSql.Append("@P29_" + i.ToString() + ")");
                sqlStr = insertSql.ToString();

                // Positions 0 to 32 follow the column order of the statement, and the value
                // assignments below address them by index. Reordering this array without
                // reordering those assignments would put values into the wrong columns. Every
                // parameter is typed DbType.String.
                sqliteParameter = new SQLiteParameter[]{
 		                new SQLiteParameter("@RuanJIanMIng_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@UserName_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@PassWord_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P00_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P01_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P02_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P03_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P04_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P05_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P06_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P07_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P08_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P09_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P10_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P11_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P12_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P13_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P14_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P15_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P16_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P17_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P18_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P19_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P20_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P21_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P22_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P23_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P24_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P25_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P26_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P27_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P28_" + i.ToString(), System.Data.DbType.String),
 		                new SQLiteParameter("@P29_" + i.ToString(), System.Data.DbType.String)
 		                     };
 		         
 		        // A null property is sent as DBNull, so the column stores NULL. This differs from
 		        // GetInsertSqlStr, which writes an empty string for the same object.
 		        sqliteParameter[0].Value = item.M_RuanJIanMIng != null ? item.M_RuanJIanMIng : Convert.DBNull;
 		        sqliteParameter[1].Value = item.M_UserName != null ? item.M_UserName : Convert.DBNull;
 		        sqliteParameter[2].Value = item.M_PassWord != null ? item.M_PassWord : Convert.DBNull;
 		        sqliteParameter[3].Value = item.M_P00 != null ? item.M_P00 : Convert.DBNull;
 		        sqliteParameter[4].Value = item.M_P01 != null ? item.M_P01 : Convert.DBNull;
 		        sqliteParameter[5].Value = item.M_P02 != null ? item.M_P02 : Convert.DBNull;
 		        sqliteParameter[6].Value = item.M_P03 != null ? item.M_P03 : Convert.DBNull;
 		        sqliteParameter[7].Value = item.M_P04 != null ? item.M_P04 : Convert.DBNull;
 		        sqliteParameter[8].Value = item.M_P05 != null ? item.M_P05 : Convert.DBNull;
 		        sqliteParameter[9].Value = item.M_P06 != null ? item.M_P06 : Convert.DBNull;
 		        sqliteParameter[10].Value = item.M_P07 != null ? item.M_P07 : Convert.DBNull;
 		        sqliteParameter[11].Value = item.M_P08 != null ? item.M_P08 : Convert.DBNull;
 		        sqliteParameter[12].Value = item.M_P09 != null ? item.M_P09 : Convert.DBNull;
 		        sqliteParameter[13].Value = item.M_P10 != null ? item.M_P10 : Convert.DBNull;
 		        sqliteParameter[14].Value = item.M_P11 != null ? item.M_P11 : Convert.DBNull;
 		        sqliteParameter[15].Value = item.M_P12 != null ? item.M_P12 : Convert.DBNull;
 		        sqliteParameter[16].Value = item.M_P13 != null ? item.M_P13 : Convert.DBNull;
 		        sqliteParameter[17].Value = item.M_P14 != null ? item.M_P14 : Convert.DBNull;
 		        sqliteParameter[18].Value = item.M_P15 != null ? item.M_P15 : Convert.DBNull;
 		        sqliteParameter[19].Value = item.M_P16 != null ? item.M_P16 : Convert.DBNull;
 		        sqliteParameter[20].Value = item.M_P17 != null ? item.M_P17 : Convert.DBNull;
 		        sqliteParameter[21].Value = item.M_P18 != null ? item.M_P18 : Convert.DBNull;
 		        sqliteParameter[22].Value = item.M_P19 != null ? item.M_P19 : Convert.DBNull;
 		        sqliteParameter[23].Value = item.M_P20 != null ? item.M_P20 : Convert.DBNull;
 		        sqliteParameter[24].Value = item.M_P21 != null ? item.M_P21 : Convert.DBNull;
 		        sqliteParameter[25].Value = item.M_P22 != null ? item.M_P22 : Convert.DBNull;
 		        sqliteParameter[26].Value = item.M_P23 != null ? item.M_P23 : Convert.DBNull;
 		        sqliteParameter[27].Value = item.M_P24 != null ? item.M_P24 : Convert.DBNull;
 		        sqliteParameter[28].Value = item.M_P25 != null ? item.M_P25 : Convert.DBNull;
 		        sqliteParameter[29].Value = item.M_P26 != null ? item.M_P26 : Convert.DBNull;
 		        sqliteParameter[30].Value = item.M_P27 != null ? item.M_P27 : Convert.DBNull;
 		        sqliteParameter[31].Value = item.M_P28 != null ? item.M_P28 : Convert.DBNull;
 		        sqliteParameter[32].Value = item.M_P29 != null ? item.M_P29 : Convert.DBNull;
                // Each tuple pairs one statement with its own new parameter array; no parameter
                // object is shared between items.
                sqlParaList.Add(new Tuple<string, SQLiteParameter[]>(sqlStr, sqliteParameter));
            }
            return sqlParaList;
        }
        #endregion
        #region 只生成字符串语句参数
        public string GetInsertSqlPara(
            CanShu01 canShu01,
            out SQLiteParameter[] sqliteParameter)
        {
            // An out parameter must be assigned on every path. This null is replaced by the full
            // array further down before any normal return, so callers never receive null from a
            // successful call.
            sqliteParameter = null;
            StringBuilder insertSql = new StringBuilder();
            string sqlStr = "";
            insertSql.Append("insert into CanShu01(");
            insertSql.Append("RuanJIanMIng,UserName,PassWord,P00,P01,P02,P03,P04,");
            insertSql.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
            insertSql.Append("P13,P14,P15,P16,P17,P18,P19,P20,");
            insertSql.Append("P21,P22,P23,P24,P25,P26,P27,P28,");
            insertSql.Append("P29");
            insertSql.Append(") values(");
            insertSql.Append("@RuanJIanMIng,");
            insertSql.Append("@UserName,");
            insertSql.Append("@PassWord,");
            insertSql.Append("@P00,");
            insertSql.Append("@P01,");
            insertSql.Append("@P02,");
            insertSql.Append("@P03,");
            insertSql.Append("@P04,");
            insertSql.Append("@P05,");
            insertSql.Append("@P06,");
            insertSql.Append("@P07,");
            insertSql.Append("@P08,");
            insertSql.Append("@P09,");
            insertSql.Append("@P10,");
            insertSql.Append("@P11,");
            insertSql.Append("@P12,");
            insertSql.Append("@P13,");
            insertSql.Append("@P14,");
            insertSql.Append("@P15,");
            insertSql.Append("@P16,");
            insertSql.Append("@P17,");
            insertSql.Append("@P18,");
            insertSql.Append("@P19,");
            insertSql.Append("@P20,");
            insertSql.Append("@P21,");
            insertSql.Append("@P22,");
            insertSql.Append("@P23,");
            insertSql.Append("@P24,");
            insertSql.Append("@P25,");
            insertSql.Append("@P26,");
            insertSql.Append("@P27,");
            insertSql.Append("@P28,");
            insertSql.Append("@P29)");
            sqlStr = insertSql.ToString();
            // Holds 33 parameters in column order, index 0 the key RuanJIanMIng through index 32
            // for P29; the assignments that follow depend on these positions.
            sqliteParameter = new SQLiteParameter[]{
		                new SQLiteParameter("@RuanJIanMIng", System.Data.DbType.String),
		                new SQLiteParameter("@UserName", System.Data.DbType.String),
		                new SQLiteParameter("@PassWord", System.Data.DbType.String),
		                new SQLiteParameter("@P00", System.Data.DbType.String),
		                new SQLiteParameter("@P01", System.Data.DbType.String),
		                new SQLiteParameter("@P02", System.Data.DbType.String),
		                new SQLiteParameter("@P03", System.Data.DbType.String),
		                new SQLiteParameter("@P04", System.Data.DbType.String),
		                new SQLiteParameter("@P05", System.Data.DbType.String),
		                new SQLiteParameter("@P06", System.Data.DbType.String),
		                new SQLiteParameter("@P07", System.Data.DbType.String),
		                new SQLiteParameter("@P08", System.Data.DbType.String),
		                new SQLiteParameter("@P09", System.Data.DbType.String),
		                new SQLiteParameter("@P10", System.Data.DbType.String),
		                new SQLiteParameter("@P11", System.Data.DbType.String),
		                new SQLiteParameter("@P12", System.Data.DbType.String),
		                new SQLiteParameter("@P13", System.Data.DbType.String),
		                new SQLiteParameter("@P14", System.Data.DbType.String),
		                new SQLiteParameter("@P15", System.Data.DbType.String),
		                new SQLiteParameter("@P16", System.Data.DbType.String),
		                new SQLiteParameter("@P17", System.Data.DbType.String),
		                new SQLiteParameter("@P18", System.Data.DbType.String),
		                new SQLiteParameter("@P19", System.Data.DbType.String),
		                new SQLiteParameter("@P20", System.Data.DbType.String),
		                new SQLiteParameter("@P21", System.Data.DbType.String),
		                new SQLiteParameter("@P22", System.Data.DbType.String),
		                new SQLiteParameter("@P23", System.Data.DbType.String),
		                new SQLiteParameter("@P24", System.Data.DbType.String),
		                new SQLiteParameter("@P25", System.Data.DbType.String),
		                new SQLiteParameter("@P26", System.Data.DbType.String),
		                new SQLiteParameter("@P27", System.Data.DbType.String),
		                new SQLiteParameter("@P28", System.Data.DbType.String),
		                new SQLiteParameter("@P29", System.Data.DbType.String)
		                     };
		         
		        // Null properties become DBNull here as well, so SQL NULL is stored, not an empty
		        // string.
		        sqliteParameter[0].Value = canShu01.M_RuanJIanMIng != null ? canShu01.M_RuanJIanMIng : Convert.DBNull;
		        sqliteParameter[1].Value = canShu01.M_UserName != null ? canShu01.M_UserName : Convert.DBNull;
		        sqliteParameter[2].Value = canShu01.M_PassWord != null ? canShu01.M_PassWord : Convert.DBNull;
		        sqliteParameter[3].Value = canShu01.M_P00 != null ? canShu01.M_P00 : Convert.DBNull;
		        sqliteParameter[4].Value = canShu01.M_P01 != null ? canShu01.M_P01 : Convert.DBNull;
		        sqliteParameter[5].Value = canShu01.M_P02 != null ? canShu01.M_P02 : Convert.DBNull;
		        sqliteParameter[6].Value = canShu01.M_P03 != null ? canShu01.M_P03 : Convert.DBNull;
		        sqliteParameter[7].Value = canShu01.M_P04 != null ? canShu01.M_P04 : Convert.DBNull;
		        sqliteParameter[8].Value = canShu01.M_P05 != null ? canShu01.M_P05 : Convert.DBNull;
		        sqliteParameter[9].Value = canShu01.M_P06 != null ? canShu01.M_P06 : Convert.DBNull;
		        sqliteParameter[10].Value = canShu01.M_P07 != null ? canShu01.M_P07 : Convert.DBNull;
		        sqliteParameter[11].Value = canShu01.M_P08 != null ? canShu01.M_P08 : Convert.DBNull;
		        sqliteParameter[12].Value = canShu01.M_P09 != null ? canShu01.M_P09 : Convert.DBNull;
		        sqliteParameter[13].Value = canShu01.M_P10 != null ? canShu01.M_P10 : Convert.DBNull;
		        sqliteParameter[14].Value = canShu01.M_P11 != null ? canShu01.M_P11 : Convert.DBNull;
		        sqliteParameter[15].Value = canShu01.M_P12 != null ? canShu01.M_P12 : Convert.DBNull;
		        sqliteParameter[16].Value = canShu01.M_P13 != null ? canShu01.M_P13 : Convert.DBNull;
		        sqliteParameter[17].Value = canShu01.M_P14 != null ? canShu01.M_P14 : Convert.DBNull;
		        sqliteParameter[18].Value = canShu01.M_P15 != null ? canShu01.M_P15 : Convert.DBNull;
		        sqliteParameter[19].Value = canShu01.M_P16 != null ? canShu01.M_P16 : Convert.DBNull;
		        sqliteParameter[20].Value = canShu01.M_P17 != null ? canShu01.M_P17 : Convert.DBNull;
		        sqliteParameter[21].Value = canShu01.M_P18 != null ? canShu01.M_P18 : Convert.DBNull;
		        sqliteParameter[22].Value = canShu01.M_P19 != null ? canShu01.M_P19 : Convert.DBNull;
		        sqliteParameter[23].Value = canShu01.M_P20 != null ? canShu01.M_P20 : Convert.DBNull;
		        sqliteParameter[24].Value = canShu01.M_P21 != null ? canShu01.M_P21 : Convert.DBNull;
		        sqliteParameter[25].Value = canShu01.M_P22 != null ? canShu01.M_P22 : Convert.DBNull;
		        sqliteParameter[26].Value = canShu01.M_P23 != null ? canShu01.M_P23 : Convert.DBNull;
		        sqliteParameter[27].Value = canShu01.M_P24 != null ? canShu01.M_P24 : Convert.DBNull;
		        sqliteParameter[28].Value = canShu01.M_P25 != null ? canShu01.M_P25 : Convert.DBNull;
		        sqliteParameter[29].Value = canShu01.M_P26 != null ? canShu01.M_P26 : Convert.DBNull;
		        sqliteParameter[30].Value = canShu01.M_P27 != null ? canShu01.M_P27 : Convert.DBNull;
		        sqliteParameter[31].Value = canShu01.M_P28 != null ? canShu01.M_P28 : Convert.DBNull;
		        sqliteParameter[32].Value = canShu01.M_P29 != null ? canShu01.M_P29 : Convert.DBNull;
            return sqlStr;
        }
        #endregion


        #endregion

        #region  【插入函数】


        /// <summary>
        /// 功能描述:向表CanShu01中插入数据
        /// </summary>
        /// <param name="canShu01"></param>
        public int Insert(CanShu01 canShu01)
        {
            // CheckData with "2" runs before anything is built. A null argument returns 0. An
            // over-length field throws from CheckData outside the try, so that exception is not
            // wrapped like the run-time errors below.
            if (canShu01 != null && CheckData(canShu01,"2"))
            {
                //声明变量
                int istate = 0;
                StringBuilder insertSql = new StringBuilder();
                string strSql = "";
                insertSql.Append("insert into CanShu01(");
                insertSql.Append("RuanJIanMIng,UserName,PassWord,P00,P01,P02,P03,P04,");
                insertSql.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
                insertSql.Append("P13,P14,P15,P16,P17,P18,P19,P20,");
                insertSql.Append("P21,P22,P23,P24,P25,P26,P27,P28,");
                insertSql.Append("P29");
                insertSql.Append(") values(");
                // Placeholders are matched to parameters by name. The names here therefore only
                // need to appear in the same order as the column list, while the array below must
                // keep the order used by the index assignments.
                insertSql.Append("@RuanJIanMIng,");
                insertSql.Append("@UserName,");
                insertSql.Append("@PassWord,");
                insertSql.Append("@P00,");
                insertSql.Append("@P01,");
                insertSql.Append("@P02,");
                insertSql.Append("@P03,");
                insertSql.Append("@P04,");
                insertSql.Append("@P05,");
                insertSql.Append("@P06,");
                insertSql.Append("@P07,");
                insertSql.Append("@P08,");
                insertSql.Append("@P09,");
                insertSql.Append("@P10,");
                insertSql.Append("@P11,");
                insertSql.Append("@P12,");
                insertSql.Append("@P13,");
                insertSql.Append("@P14,");
                insertSql.Append("@P15,");
                insertSql.Append("@P16,");
                insertSql.Append("@P17,");
                insertSql.Append("@P18,");
                insertSql.Append("@P19,");
                insertSql.Append("@P20,");
                insertSql.Append("@P21,");
                insertSql.Append("@P22,");
                insertSql.Append("@P23,");
                insertSql.Append("@P24,");
                insertSql.Append("@P25,");
                insertSql.Append("@P26,");
                insertSql.Append("@P27,");
                insertSql.Append("@P28,");
                insertSql.Append("@P29)");
                strSql = insertSql.ToString();
                SQLiteParameter[] sqliteParameter ={
		                new SQLiteParameter("@RuanJIanMIng", System.Data.DbType.String),
		                new SQLiteParameter("@UserName", System.Data.DbType.String),
		                new SQLiteParameter("@PassWord", System.Data.DbType.String),
		                new SQLiteParameter("@P00", System.Data.DbType.String),
		                new SQLiteParameter("@P01", System.Data.DbType.String),
		                new SQLiteParameter("@P02", System.Data.DbType.String),
		                new SQLiteParameter("@P03", System.Data.DbType.String),
		                new SQLiteParameter("@P04", System.Data.DbType.String),
		                new SQLiteParameter("@P05", System.Data.DbType.String),
		                new SQLiteParameter("@P06", System.Data.DbType.String),
		                new SQLiteParameter("@P07", System.Data.DbType.String),
		                new SQLiteParameter("@P08", System.Data.DbType.String),
		                new SQLiteParameter("@P09", System.Data.DbType.String),
		                new SQLiteParameter("@P10", System.Data.DbType.String),
		                new SQLiteParameter("@P11", System.Data.DbType.String),
		                new SQLiteParameter("@P12", System.Data.DbType.String),
		                new SQLiteParameter("@P13", System.Data.DbType.String),
		                new SQLiteParameter("@P14", System.Data.DbType.String),
		                new SQLiteParameter("@P15", System.Data.DbType.String),
		                new SQLiteParameter("@P16", System.Data.DbType.String),
		                new SQLiteParameter("@P17", System.Data.DbType.String),
		                new SQLiteParameter("@P18", System.Data.DbType.String),
		                new SQLiteParameter("@P19", System.Data.DbType.String),
		                new SQLiteParameter("@P20", System.Data.DbType.String),
		                new SQLiteParameter("@P21", System.Data.DbType.String),
		                new SQLiteParameter("@P22", System.Data.DbType.String),
		                new SQLiteParameter("@P23", System.Data.DbType.String),
		                new SQLiteParameter("@P24", System.Data.DbType.String),
		                new SQLiteParameter("@P25", System.Data.DbType.String),
		                new SQLiteParameter("@P26", System.Data.DbType.String),
		                new SQLiteParameter("@P27", System.Data.DbType.String),
		                new SQLiteParameter("@P28", System.Data.DbType.String),
		                new SQLiteParameter("@P29", System.Data.DbType.String)
		                     };
		         
		        sqliteParameter[0].Value = canShu01.M_RuanJIanMIng != null ? canShu01.M_RuanJIanMIng : Convert.DBNull;
		        sqliteParameter[1].Value = canShu01.M_UserName != null ? canShu01.M_UserName : Convert.DBNull;
		        sqliteParameter[2].Value = canShu01.M_PassWord != null ? canShu01.M_PassWord : Convert.DBNull;
		        sqliteParameter[3].Value = canShu01.M_P00 != null ? canShu01.M_P00 : Convert.DBNull;
		        sqliteParameter[4].Value = canShu01.M_P01 != null ? canShu01.M_P01 : Convert.DBNull;
		        sqliteParameter[5].Value = canShu01.M_P02 != null ? canShu01.M_P02 : Convert.DBNull;
		        sqliteParameter[6].Value = canShu01.M_P03 != null ? canShu01.M_P03 : Convert.DBNull;
		        sqliteParameter[7].Value = canShu01.M_P04 != null ? canShu01.M_P04 : Convert.DBNull;
		        sqliteParameter[8].Value = canShu01.M_P05 != null ? canShu01.M_P05 : Convert.DBNull;
		        sqliteParameter[9].Value = canShu01.M_P06 != null ? canShu01.M_P06 : Convert.DBNull;
		        sqliteParameter[10].Value = canShu01.M_P07 != null ? canShu01.M_P07 : Convert.DBNull;
		        sqliteParameter[11].Value = canShu01.M_P08 != null ? canShu01.M_P08 : Convert.DBNull;
		        sqliteParameter[12].Value = canShu01.M_P09 != null ? canShu01.M_P09 : Convert.DBNull;
		        sqliteParameter[13].Value = canShu01.M_P10 != null ? canShu01.M_P10 : Convert.DBNull;
		        sqliteParameter[14].Value = canShu01.M_P11 != null ? canShu01.M_P11 : Convert.DBNull;
		        sqliteParameter[15].Value = canShu01.M_P12 != null ? canShu01.M_P12 : Convert.DBNull;
		        sqliteParameter[16].Value = canShu01.M_P13 != null ? canShu01.M_P13 : Convert.DBNull;
		        sqliteParameter[17].Value = canShu01.M_P14 != null ? canShu01.M_P14 : Convert.DBNull;
		        sqliteParameter[18].Value = canShu01.M_P15 != null ? canShu01.M_P15 : Convert.DBNull;
		        sqliteParameter[19].Value = canShu01.M_P16 != null ? canShu01.M_P16 : Convert.DBNull;
		        sqliteParameter[20].Value = canShu01.M_P17 != null ? canShu01.M_P17 : Convert.DBNull;
		        sqliteParameter[21].Value = canShu01.M_P18 != null ? canShu01.M_P18 : Convert.DBNull;
		        sqliteParameter[22].Value = canShu01.M_P19 != null ? canShu01.M_P19 : Convert.DBNull;
		        sqliteParameter[23].Value = canShu01.M_P20 != null ? canShu01.M_P20 : Convert.DBNull;
		        sqliteParameter[24].Value = canShu01.M_P21 != null ? canShu01.M_P21 : Convert.DBNull;
		        sqliteParameter[25].Value = canShu01.M_P22 != null ? canShu01.M_P22 : Convert.DBNull;
		        sqliteParameter[26].Value = canShu01.M_P23 != null ? canShu01.M_P23 : Convert.DBNull;
		        sqliteParameter[27].Value = canShu01.M_P24 != null ? canShu01.M_P24 : Convert.DBNull;
		        sqliteParameter[28].Value = canShu01.M_P25 != null ? canShu01.M_P25 : Convert.DBNull;
		        sqliteParameter[29].Value = canShu01.M_P26 != null ? canShu01.M_P26 : Convert.DBNull;
		        sqliteParameter[30].Value = canShu01.M_P27 != null ? canShu01.M_P27 : Convert.DBNull;
		        sqliteParameter[31].Value = canShu01.M_P28 != null ? canShu01.M_P28 : Convert.DBNull;
		        sqliteParameter[32].Value = canShu01.M_P29 != null ? canShu01.M_P29 : Convert.DBNull;

                //执行操作
                try
                {
                    // Runs through the base class's parameterized helper, and its return value
                    // becomes the method's result unchanged.
                    istate = Exec_InsUpdDel_Sql_bySParam(strSql, sqliteParameter);
                }
                catch (Exception ex)
                {
                    // On failure the stack trace is printed and the error is rethrown with an
                    // empty message, the original kept as InnerException.
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                //返回值
                return istate;
            }
            else
                return 0;
        }


        #endregion

        /// <summary>
        ///  功能描述:向表CanShu01中插入数据
        /// </summary>
        /// <param name="canShu01"></param>
        public int Insert_2(CanShu01 canShu01)
        {
            // Leaves validation and SQL building to GetInsertSqlStr, then runs the resulting
            // literal statement through Exec_InsUpdDel_Sql.
            int istate = 0;
            string strSql = "";

            // If a field is too long, CheckData throws inside GetInsertSqlStr and the exception
            // leaves here, before the try block is reached.
            strSql = GetInsertSqlStr(canShu01);
            // strSql is empty only when canShu01 was null, so both tests cover the same case;
            // either way 0 is returned and nothing is run.
            if (canShu01 != null && !string.IsNullOrEmpty(strSql))
            {                
                try
                {
                    istate = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                //返回值
                return istate;
            }
            else
                return 0;
        }

        #region  【更新函数】


        /// <summary>
        /// 功能描述:更新数据表的记录
        /// </summary>
        /// <param name="canShu01"></param>
        public int Update(CanShu01 canShu01)
        {
            // RuanJIanMIng stays out of the SET list and is used only in WHERE, so this method
            // cannot change a row's key; Update_3 does that. CheckType "1" applies the same
            // 200-character checks as the inserts, and a null argument returns 0.
            if (canShu01 != null && CheckData(canShu01,"1"))
            {
                // 声明变量
                int istate = 0;
                // The 32 SET columns are bound as parameters, while the key in WHERE is an escaped
                // literal. If no row has that key, nothing is changed and this code raises no
                // error; the result is whatever the base helper returns.
                string strSql = "update CanShu01 set UserName=@UserName,PassWord=@PassWord,P00=@P00,P01=@P01,P02=@P02,P03=@P03,P04=@P04,P05=@P05,P06=@P06,P07=@P07,P08=@P08,P09=@P09,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,P16=@P16,P17=@P17,P18=@P18,P19=@P19,P20=@P20,P21=@P21,P22=@P22,P23=@P23,P24=@P24,P25=@P25,P26=@P26,P27=@P27,P28=@P28,P29=@P29 where 1=1 and RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "'";
                SQLiteParameter[] sqliteParameter ={
 		                new SQLiteParameter("@UserName", System.Data.DbType.String),
 		                new SQLiteParameter("@PassWord", System.Data.DbType.String),
 		                new SQLiteParameter("@P00", System.Data.DbType.String),
 		                new SQLiteParameter("@P01", System.Data.DbType.String),
 		                new SQLiteParameter("@P02", System.Data.DbType.String),
 		                new SQLiteParameter("@P03", System.Data.DbType.String),
 		                new SQLiteParameter("@P04", System.Data.DbType.String),
 		                new SQLiteParameter("@P05", System.Data.DbType.String),
 		                new SQLiteParameter("@P06", System.Data.DbType.String),
 		                new SQLiteParameter("@P07", System.Data.DbType.String),
 		                new SQLiteParameter("@P08", System.Data.DbType.String),
 		                new SQLiteParameter("@P09", System.Data.DbType.String),
 		                new SQLiteParameter("@P10", System.Data.DbType.String),
 		                new SQLiteParameter("@P11", System.Data.DbType.String),
 		                new SQLiteParameter("@P12", System.Data.DbType.String),
 		                new SQLiteParameter("@P13", System.Data.DbType.String),
 		                new SQLiteParameter("@P14", System.Data.DbType.String),
 		                new SQLiteParameter("@P15", System.Data.DbType.String),
 		                new SQLiteParameter("@P16", System.Data.DbType.String),
 		                new SQLiteParameter("@P17", System.Data.DbType.String),
 		                new SQLiteParameter("@P18", System.Data.DbType.String),
 		                new SQLiteParameter("@P19", System.Data.DbType.String),
 		                new SQLiteParameter("@P20", System.Data.DbType.String),
 		                new SQLiteParameter("@P21", System.Data.DbType.String),
 		                new SQLiteParameter("@P22", System.Data.DbType.String),
 		                new SQLiteParameter("@P23", System.Data.DbType.String),
 		                new SQLiteParameter("@P24", System.Data.DbType.String),
 		                new SQLiteParameter("@P25", System.Data.DbType.String),
 		                new SQLiteParameter("@P26", System.Data.DbType.String),
 		                new SQLiteParameter("@P27", System.Data.DbType.String),
 		                new SQLiteParameter("@P28", System.Data.DbType.String),
 		                new SQLiteParameter("@P29", System.Data.DbType.String)
 		                     };
		        // These indices sit one lower than in the insert arrays because the key is absent:
		        // index 0 is UserName, index 1 PassWord, index 2 P00, and so on up to index 31 for
		        // P29.
		        sqliteParameter[0].Value = canShu01.M_UserName != null ? canShu01.M_UserName : Convert.DBNull;
		        sqliteParameter[1].Value = canShu01.M_PassWord != null ? canShu01.M_PassWord : Convert.DBNull;
		        sqliteParameter[2].Value = canShu01.M_P00 != null ? canShu01.M_P00 : Convert.DBNull;
		        sqliteParameter[3].Value = canShu01.M_P01 != null ? canShu01.M_P01 : Convert.DBNull;
		        sqliteParameter[4].Value = canShu01.M_P02 != null ? canShu01.M_P02 : Convert.DBNull;
		        sqliteParameter[5].Value = canShu01.M_P03 != null ? canShu01.M_P03 : Convert.DBNull;
		        sqliteParameter[6].Value = canShu01.M_P04 != null ? canShu01.M_P04 : Convert.DBNull;
		        sqliteParameter[7].Value = canShu01.M_P05 != null ? canShu01.M_P05 : Convert.DBNull;
		        sqliteParameter[8].Value = canShu01.M_P06 != null ? canShu01.M_P06 : Convert.DBNull;
		        sqliteParameter[9].Value = canShu01.M_P07 != null ? canShu01.M_P07 : Convert.DBNull;
		        sqliteParameter[10].Value = canShu01.M_P08 != null ? canShu01.M_P08 : Convert.DBNull;
		        sqliteParameter[11].Value = canShu01.M_P09 != null ? canShu01.M_P09 : Convert.DBNull;
		        sqliteParameter[12].Value = canShu01.M_P10 != null ? canShu01.M_P10 : Convert.DBNull;
		        sqliteParameter[13].Value = canShu01.M_P11 != null ? canShu01.M_P11 : Convert.DBNull;
		        sqliteParameter[14].Value = canShu01.M_P12 != null ? canShu01.M_P12 : Convert.DBNull;
		        sqliteParameter[15].Value = canShu01.M_P13 != null ? canShu01.M_P13 : Convert.DBNull;
		        sqliteParameter[16].Value = canShu01.M_P14 != null ? canShu01.M_P14 : Convert.DBNull;
		        sqliteParameter[17].Value = canShu01.M_P15 != null ? canShu01.M_P15 : Convert.DBNull;
		        sqliteParameter[18].Value = canShu01.M_P16 != null ? canShu01.M_P16 : Convert.DBNull;
		        sqliteParameter[19].Value = canShu01.M_P17 != null ? canShu01.M_P17 : Convert.DBNull;
		        sqliteParameter[20].Value = canShu01.M_P18 != null ? canShu01.M_P18 : Convert.DBNull;
		        sqliteParameter[21].Value = canShu01.M_P19 != null ? canShu01.M_P19 : Convert.DBNull;
		        sqliteParameter[22].Value = canShu01.M_P20 != null ? canShu01.M_P20 : Convert.DBNull;
		        sqliteParameter[23].Value = canShu01.M_P21 != null ? canShu01.M_P21 : Convert.DBNull;
		        sqliteParameter[24].Value = canShu01.M_P22 != null ? canShu01.M_P22 : Convert.DBNull;
		        sqliteParameter[25].Value = canShu01.M_P23 != null ? canShu01.M_P23 : Convert.DBNull;
		        sqliteParameter[26].Value = canShu01.M_P24 != null ? canShu01.M_P24 : Convert.DBNull;
		        sqliteParameter[27].Value = canShu01.M_P25 != null ? canShu01.M_P25 : Convert.DBNull;
		        sqliteParameter[28].Value = canShu01.M_P26 != null ? canShu01.M_P26 : Convert.DBNull;
		        sqliteParameter[29].Value = canShu01.M_P27 != null ? canShu01.M_P27 : Convert.DBNull;
		        sqliteParameter[30].Value = canShu01.M_P28 != null ? canShu01.M_P28 : Convert.DBNull;
		        sqliteParameter[31].Value = canShu01.M_P29 != null ? canShu01.M_P29 : Convert.DBNull;

                //执行操作
                try
                {
                    // Runs through the parameterized helper and passes its return value back
                    // unchanged.
                    istate = Exec_InsUpdDel_Sql_bySParam(strSql, sqliteParameter);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                //返回值
                return istate;
            }
            else
                return 0;
        }

        /// <summary>
        /// Writes every column as an escaped literal, RuanJIanMIng included. The key is set to the
        /// same value it is matched by, so it never changes. Null properties are stored as empty
        /// strings, unlike Update, which stores NULL.
        /// </summary>
        public int Update_2(CanShu01 canShu01)
        {
            if (canShu01 != null && CheckData(canShu01,"1"))
            {
                //声明变量
                int istate = 0;
                // Example: a key value a'b appears as RuanJIanMIng='a''b' both in SET and in
                // WHERE, so the row is found and keeps its key.
                string strSql = "update CanShu01 set RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "',UserName='" + SqlStr(canShu01.M_UserName) + "',PassWord='" + SqlStr(canShu01.M_PassWord) + "',P00='" + SqlStr(canShu01.M_P00) + "',P01='" + SqlStr(canShu01.M_P01) + "',P02='" + SqlStr(canShu01.M_P02) + "',P03='" + SqlStr(canShu01.M_P03) + "',P04='" + SqlStr(canShu01.M_P04) + "',P05='" + SqlStr(canShu01.M_P05) + "',P06='" + SqlStr(canShu01.M_P06) + "',P07='" + SqlStr(canShu01.M_P07) + "',P08='" + SqlStr(canShu01.M_P08) + "',P09='" + SqlStr(canShu01.M_P09) + "',P10='" + SqlStr(canShu01.M_P10) + "',P11='" + SqlStr(canShu01.M_P11) + "',P12='" + SqlStr(canShu01.M_P12) + "',P13='" + SqlStr(canShu01.M_P13) + "',P14='" + SqlStr(canShu01.M_P14) + "',P15='" + SqlStr(canShu01.M_P15) + "',P16='" + SqlStr(canShu01.M_P16) + "',P17='" + SqlStr(canShu01.M_P17) + "',P18='" + SqlStr(canShu01.M_P18) + "',P19='" + SqlStr(canShu01.M_P19) + "',P20='" + SqlStr(canShu01.M_P20) + "',P21='" + SqlStr(canShu01.M_P21) + "',P22='" + SqlStr(canShu01.M_P22) + "',P23='" + SqlStr(canShu01.M_P23) + "',P24='" + SqlStr(canShu01.M_P24) + "',P25='" + SqlStr(canShu01.M_P25) + "',P26='" + SqlStr(canShu01.M_P26) + "',P27='" + SqlStr(canShu01.M_P27) + "',P28='" + SqlStr(canShu01.M_P28) + "',P29='" + SqlStr(canShu01.M_P29) + "' where 1=1 and RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "'";

                //执行操作
                try
                {
                    // Runs the literal statement through Exec_InsUpdDel_Sql; errors are printed
                    // and rethrown inside an empty-message wrapper.
                    istate = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                //返回值
                return istate;
            }
            else
                return 0;
        }

        //修改主键
        public int Update_3(CanShu01 canShu01, string rowid)
        {
            // Finds the row by SQLite's rowid instead of by key, so RuanJIanMIng can be set to a
            // new value. The caller supplies the target row's rowid as text, for example "5", and
            // it is escaped and quoted like the other values.
            if (canShu01 != null && CheckData(canShu01, "1"))
            {
                //声明变量
                int istate = 0;
                // The SET part is the same as in Update_2; only the WHERE condition, which uses
                // rowid instead of the key, differs.
                string strSql = "update CanShu01 set RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "',UserName='" + SqlStr(canShu01.M_UserName) + "',PassWord='" + SqlStr(canShu01.M_PassWord) + "',P00='" + SqlStr(canShu01.M_P00) + "',P01='" + SqlStr(canShu01.M_P01) + "',P02='" + SqlStr(canShu01.M_P02) + "',P03='" + SqlStr(canShu01.M_P03) + "',P04='" + SqlStr(canShu01.M_P04) + "',P05='" + SqlStr(canShu01.M_P05) + "',P06='" + SqlStr(canShu01.M_P06) + "',P07='" + SqlStr(canShu01.M_P07) + "',P08='" + SqlStr(canShu01.M_P08) + "',P09='" + SqlStr(canShu01.M_P09) + "',P10='" + SqlStr(canShu01.M_P10) + "',P11='" + SqlStr(canShu01.M_P11) + "',P12='" + SqlStr(canShu01.M_P12) + "',P13='" + SqlStr(canShu01.M_P13) + "',P14='" + SqlStr(canShu01.M_P14) + "',P15='" + SqlStr(canShu01.M_P15) + "',P16='" + SqlStr(canShu01.M_P16) + "',P17='" + SqlStr(canShu01.M_P17) + "',P18='" + SqlStr(canShu01.M_P18) + "',P19='" + SqlStr(canShu01.M_P19) + "',P20='" + SqlStr(canShu01.M_P20) + "',P21='" + SqlStr(canShu01.M_P21) + "',P22='" + SqlStr(canShu01.M_P22) + "',P23='" + SqlStr(canShu01.M_P23) + "',P24='" + SqlStr(canShu01.M_P24) + "',P25='" + SqlStr(canShu01.M_P25) + "',P26='" + SqlStr(canShu01.M_P26) + "',P27='" + SqlStr(canShu01.M_P27) + "',P28='" + SqlStr(canShu01.M_P28) + "',P29='" + SqlStr(canShu01.M_P29) + "' where 1=1 and rowid='" + SqlStr(rowid) + "'";

                //执行操作
                try
                {
                    istate = Exec_InsUpdDel_Sql(strSql);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
                //返回值
                return istate;
            }
            else
                return 0;
        }

        #endregion


        #region  【查询函数】


        public DataSet GetAllDs()
        {
            // Reads the whole table with no ORDER BY and no paging, and returns whatever DataSet
            // the base helper produces, null included.
            string strSql = "select * from CanShu01";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(strSql);
            return ds;
        }
        
        //单表处理

        /// <summary>
        /// 功能描述:查询多行
        /// </summary> 
        public CanShu01[] GetAllObjectToSZ()
        {
            // Fetches every row and maps each one to a CanShu01. With no ORDER BY, SQL leaves the
            // row order unspecified.
            string strSql = "select * from CanShu01";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(strSql);
            // A null DataSet gives null, not an empty array; a table with no rows gives an array
            // of length 0. The code expects the DataSet to hold a table at index 0.
            if (ds != null)
            {
                // The array is sized from the row count, so i runs from 0 to Count minus 1 and
                // each slot is filled exactly once in row order.
                CanShu01[] getResult = new CanShu01[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The object created here is replaced by the mapper's result on the next line.
                    getResult[i] = new CanShu01();
                    getResult[i] = GetDbObjectFromDr(dr);
                    i++;
                }
                return getResult;
            }
            return null;
        }

        /// <summary>
        /// 功能描述:按照指定的sql查询语句，返回一个对象列表
        /// </summary>       
        /// <param name="sqlStr">查询的语句</param> 
        /// <returns>一个对象列表</returns>
        public CanShu01[] GetObjectToSZBySql(string sqlStr)
        {
            // Null or empty SQL falls back to reading the whole table. Any other SQL runs as
            // given, and only result columns whose names match CanShu01 fields are copied, so
            // other columns are ignored and missing ones stay unset.
            if (sqlStr == null || sqlStr.Length == 0)
                sqlStr = "select * from CanShu01";
            DataSet ds = new DataSet();
            ds = Get_DataSet_BySql(sqlStr);

            // Same handling as GetAllObjectToSZ: a null DataSet gives null, and no rows give an
            // empty array.
            if (ds != null)
            {
                CanShu01[] getResult = new CanShu01[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    getResult[i] = new CanShu01();
                    getResult[i] = GetDbObjectFromDr(dr);
                    i++;
                }
                return getResult;
            }
            return null;
        }

        /// <summary>
        /// 功能描述:按照指定的sql语句查询得到arraylist表列...
        /// </summary>      
        /// <param name="sqlStr">指定的sql语句</param> 
        /// <returns>返回ListObject列表</returns>
        public ArrayList Get_ListObject_BySql(string sqlStr)
        {
            // Unlike GetObjectToSZBySql, there is no default query: sqlStr goes to
            // Get_DataSet_BySql exactly as given. The results come back in an untyped ArrayList
            // holding CanShu01 objects, so callers must cast each element.
            DataSet ds = new DataSet();
            ArrayList result = new ArrayList();
            ds = Get_DataSet_BySql(sqlStr);
            // A null DataSet gives null; a query with no rows gives an empty ArrayList, not null.
            if (ds != null)
            {
                CanShu01 canShu01 = null;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    canShu01 = new CanShu01();
                    canShu01 = GetDbObjectFromDr(dr);
                    result.Add(canShu01);
                }
                return result;
            }
            else
                return null;
        }

        /// <summary>
        /// 功能描述:按主键查询记录，取第一条赋给传入的对象
        /// </summary>      
        /// <param name="canShu01">待查询的CanShu01对象</param> 
        /// <returns>返回符合条件的行数</returns>
        //单表处理,单主键处理
        public int GetOneObject(ref CanShu01 canShu01)
        {
            DataSet ds = null;
            int result = 0;
            // Looks up by RuanJIanMIng and, when a row exists, replaces the caller's variable with
            // a new object mapped from the first row. When nothing matches, the caller's object is
            // left as it was and 0 is returned, so the return value, not the object, shows whether
            // a row was found. A null argument also returns 0.
            if(canShu01!=null)
            {
                //声明变量
                string strSql = "select * from CanShu01 where 1=1 and RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "'";
                ds = new DataSet();
                // The key is embedded as an escaped literal; the DataSet comes from the base
                // helper and may be null.
                ds = Get_DataSet_BySql(strSql);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The result is the number of rows with that key. It can exceed 1 only if the
                    // table holds duplicate keys, and even then only the first row is mapped.
                    result = ds.Tables[0].Rows.Count;
                    DataRow dr = ds.Tables[0].Rows[0];
                    // Because the parameter is ref, this swaps the caller's reference. Any other
                    // variable still pointing at the old object keeps the old values.
                    canShu01 = GetDbObjectFromDr(dr);
                }
                //返回值
                return result;
            }
            return 0;
        }

        /// <summary>
        /// 功能描述:按主键查询记录，取第一条作为新对象返回
        /// </summary>      
        /// <param name="canShu01">待查询的CanShu01对象</param> 
        /// <returns>返回符合条件的行数</returns>
        //单表处理,单主键处理
        public int GetOneObject(CanShu01 canShu01, out CanShu01 canShu01_New)
        {
            // canShu01_New is always a new, non-null object, even when the input is null or no row
            // matches. Callers should test the return value, not the object, to learn whether a
            // row was found. The input object is never modified.
            canShu01_New = new CanShu01();
            DataSet ds = null;
            int result = 0;
            if (canShu01 != null)
            {
                //声明变量
                string strSql = "select * from CanShu01 where 1=1 and RuanJIanMIng='" + SqlStr(canShu01.M_RuanJIanMIng) + "'";
                ds = new DataSet();
                ds = Get_DataSet_BySql(strSql);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    result = ds.Tables[0].Rows.Count;
                    DataRow dr = ds.Tables[0].Rows[0];
                    // Only the first matching row is mapped, and the empty object created at the
                    // top is discarded in favour of it.
                    canShu01_New = GetDbObjectFromDr(dr);
                }
                //返回值
                return result;
            }
            return 0;
        }

        /// <summary>
        /// 功能描述:把DataRow的值赋予到DbObject中
        /// </summary>
        /// <param name="dr">一行DataRow的值</param>
        /// <returns>返回一个DbObject数据对象</returns>
        private CanShu01 GetDbObjectFromDr(DataRow dr)
        {
            CanShu01 canShu01 = null;
            // A null row gives null. Each field is copied only if the row's table has a column of
            // that name and the value is not DBNull; otherwise the property keeps what a new
            // CanShu01 holds. This lets the mapper accept queries that select only some columns.
            if (dr != null)
            {
                canShu01 = new CanShu01();
		
		// DBNull.Value is a single shared object and Convert.DBNull refers to it, so this
		// comparison detects SQL NULL. ToString turns a non-string stored value, such as an
		// integer in this column, into its text form.
		if (dr.Table.Columns.Contains("RuanJIanMIng") && dr["RuanJIanMIng"] != Convert.DBNull)
        { 
		    canShu01.M_RuanJIanMIng = dr["RuanJIanMIng"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("UserName") && dr["UserName"] != Convert.DBNull)
        { 
		    canShu01.M_UserName = dr["UserName"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("PassWord") && dr["PassWord"] != Convert.DBNull)
        { 
		    canShu01.M_PassWord = dr["PassWord"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P00") && dr["P00"] != Convert.DBNull)
        { 
		    canShu01.M_P00 = dr["P00"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P01") && dr["P01"] != Convert.DBNull)
        { 
		    canShu01.M_P01 = dr["P01"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P02") && dr["P02"] != Convert.DBNull)
        { 
		    canShu01.M_P02 = dr["P02"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P03") && dr["P03"] != Convert.DBNull)
        { 
		    canShu01.M_P03 = dr["P03"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P04") && dr["P04"] != Convert.DBNull)
        { 
		    canShu01.M_P04 = dr["P04"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P05") && dr["P05"] != Convert.DBNull)
        { 
		    canShu01.M_P05 = dr["P05"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P06") && dr["P06"] != Convert.DBNull)
        { 
		    canShu01.M_P06 = dr["P06"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P07") && dr["P07"] != Convert.DBNull)
        { 
		    canShu01.M_P07 = dr["P07"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P08") && dr["P08"] != Convert.DBNull)
        { 
		    canShu01.M_P08 = dr["P08"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P09") && dr["P09"] != Convert.DBNull)
        { 
		    canShu01.M_P09 = dr["P09"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P10") && dr["P10"] != Convert.DBNull)
        { 
		    canShu01.M_P10 = dr["P10"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P11") && dr["P11"] != Convert.DBNull)
        { 
		    canShu01.M_P11 = dr["P11"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P12") && dr["P12"] != Convert.DBNull)
        { 
		    canShu01.M_P12 = dr["P12"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P13") && dr["P13"] != Convert.DBNull)
        { 
		    canShu01.M_P13 = dr["P13"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P14") && dr["P14"] != Convert.DBNull)
        { 
		    canShu01.M_P14 = dr["P14"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P15") && dr["P15"] != Convert.DBNull)
        { 
		    canShu01.M_P15 = dr["P15"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P16") && dr["P16"] != Convert.DBNull)
        { 
		    canShu01.M_P16 = dr["P16"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P17") && dr["P17"] != Convert.DBNull)
        { 
		    canShu01.M_P17 = dr["P17"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P18") && dr["P18"] != Convert.DBNull)
        { 
		    canShu01.M_P18 = dr["P18"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P19") && dr["P19"] != Convert.DBNull)
        { 
		    canShu01.M_P19 = dr["P19"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P20") && dr["P20"] != Convert.DBNull)
        { 
		    canShu01.M_P20 = dr["P20"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P21") && dr["P21"] != Convert.DBNull)
        { 
		    canShu01.M_P21 = dr["P21"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P22") && dr["P22"] != Convert.DBNull)
        { 
		    canShu01.M_P22 = dr["P22"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P23") && dr["P23"] != Convert.DBNull)
        { 
		    canShu01.M_P23 = dr["P23"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P24") && dr["P24"] != Convert.DBNull)
        { 
		    canShu01.M_P24 = dr["P24"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P25") && dr["P25"] != Convert.DBNull)
        { 
		    canShu01.M_P25 = dr["P25"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P26") && dr["P26"] != Convert.DBNull)
        { 
		    canShu01.M_P26 = dr["P26"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P27") && dr["P27"] != Convert.DBNull)
        { 
		    canShu01.M_P27 = dr["P27"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P28") && dr["P28"] != Convert.DBNull)
        { 
		    canShu01.M_P28 = dr["P28"].ToString(); 
        } 
		
		if (dr.Table.Columns.Contains("P29") && dr["P29"] != Convert.DBNull)
        { 
		    canShu01.M_P29 = dr["P29"].ToString(); 
        } 
            }
            // Every field is handled the same way, so adding a column means one more guarded copy
            // of this shape before the return.
            return canShu01;
        }


        #endregion


        #region  【分页查询函数】

        #region  【使用DataAdapter做数据集分页查询函数】

        /// <summary>
        /// 功能描述:使用DataAdapter查询分页后的数据集
        /// </summary>
        /// <param name="strSql">有条件的sql</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageNo">当前页码</param>
        /// <returns>查询成功则返回数据集,反之则返回null</returns>
        public DataSet GetDsByDataAdapterSplitPage(string strSql, int pageSize, int pageNo)
        {
            // Returns null without running anything when strSql is null or empty, when the text
            // CanShu01 is not found after position 0, or when pageSize or pageNo is below 1.
            DataSet result = null;

            // IndexOf must be greater than 0, so SQL that starts with the text CanShu01 at
            // position 0 is rejected like SQL that lacks it. The search is case-sensitive.
            if (strSql != null && strSql.Length > 0 && strSql.IndexOf("CanShu01") > 0 && pageSize > 0 && pageNo > 0)
            {
                //声明变量
                int nStartRecord = (pageNo - 1) * pageSize;
                // The page start is (pageNo - 1) * pageSize. Example: pageNo 3 and pageSize 20
                // give nStartRecord 40, so rows 41 to 60 make up the page.
                result = new DataSet();

                try
                {
                    // Opens its own connection from the base class's strCon instead of going
                    // through Get_DataSet_BySql. The using blocks close and dispose the connection
                    // and the adapter even when Fill throws.
                    using (SQLiteConnection sqlCon = new SQLiteConnection(strCon))
                    {
                        sqlCon.Open();
                        // This Fill overload skips the first nStartRecord rows of the result and
                        // keeps at most pageSize, placing them in a table named CanShu01. The
                        // query itself is not limited, so the rows before the page are still read
                        // and discarded.
                        using (SQLiteDataAdapter ada = new SQLiteDataAdapter(strSql, sqlCon))
                        ada.Fill(result, nStartRecord, pageSize, "CanShu01");
                    }
                }
                catch (Exception ex)
                {
                    // Errors are written to the log, printed, and rethrown inside an empty-message
                    // wrapper. The throw follows at once, so the null set here is never returned
                    // to the caller.
                    result = null;
                    WriteLog(ex);
                    Console.WriteLine(ex.StackTrace);
                    throw new Exception(string.Empty, ex);
                }
            }
            return result;
        }

        #endregion



        #region  【拼接Sql.limit语句分页查询函数】


        /// <summary>
        /// 功能描述:拼接Sql.limit语句分页查询函数
        /// </summary>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageNo">当前页码</param>
        /// <returns>查询成功则返回数据集,反之则返回null</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo)
        {
            DataSet result = new DataSet();
            string strSql = "";
            //拼凑sql
            strSql = "select * from CanShu01 order by RuanJIanMIng Asc" + " limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            // The page is cut by SQLite itself, with LIMIT offset,count and a fixed ascending
            // order on the key, so pages stay in a stable order while keys are unchanged. Example:
            // pageSize 10 and pageNo 4 give limit 30,10, which returns rows 31 to 40.
            result = Get_DataSet_BySql(strSql);
            return result;
        }

        /// <summary>
        /// 功能描述:带条件的拼接Sql.limit语句分页查询函数
        /// </summary>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageNo">当前页码</param>
        /// <param name="orderByCondtion">排序的条件,可以为空或null</param>
        /// <param name="whereCondtion">查询的条件,不能为空或null,多个条件时,以Or和And隔开</param>
        /// <returns>查询成功则返回数据集,反之则返回null</returns>
        public DataSet GetDsBySqlSplitPage(int pageSize, int pageNo, string orderByCondtion, string whereCondtion)
        {
            DataSet result = new DataSet();
            string strSql = "";
            //拼凑sql
            string strOrder = "order by RuanJIanMIng Asc";
            // orderByCondtion replaces the whole default clause, so it must include the words
            // order by itself, for example "order by P00 desc". Null or empty keeps the ordering
            // by RuanJIanMIng.
            if (orderByCondtion != null && orderByCondtion.Length > 0)
                strOrder = orderByCondtion;
            // whereCondtion is appended as raw SQL after "where 1=1 and"; null or empty leaves
            // just 1=1, so every row is paged. Example: whereCondtion UserName='x', an empty
            // order, pageSize 5 and pageNo 2 give select * from CanShu01 where 1=1 and
            // UserName='x' order by RuanJIanMIng Asc limit 5,5.
            strSql = "select * from CanShu01 where 1=1"+ (string.IsNullOrEmpty(whereCondtion) ? "" : " and " + whereCondtion) +" " + strOrder + " limit " + (pageSize * (pageNo - 1)).ToString() + "," + pageSize.ToString();
            // The DataSet from the base helper is returned as is, null included.
            result = Get_DataSet_BySql(strSql);
            return result;
        }
        #endregion

        #endregion

    }
}
