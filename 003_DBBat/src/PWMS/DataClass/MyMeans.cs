/*
 * Runs queries and insert, update or delete statements through the object returned by
 * SQLiteBaseDbDo.CreateSelfObject. Its static fields hold data shared by all instances, including
 * one ExcelOperator.
 */
using System.Data;
using DB_Bat.sc.dbdo;

namespace PWMS.DataClass
{
    /// <summary>
    /// PWMS窗体的数据库类：在 DB_Bat.db 上经 SQLiteBaseDbDo 执行查询和语句
    /// </summary>
    class MyMeans
    {
        public static bool bInput_dSql = true;
        public static DataTable dSql = new DataTable();
        public static string DealSqlname = "";
        public static string DealSqID = "";
        public static DataSet MyDS_Find;
        public static ExcelOperator excel = new ExcelOperator();

        /// <summary>
        /// 执行查询，返回含名为 tableName 的数据表的数据集
        /// </summary>
        public DataSet getDataSet(string SQLstr, string tableName)
        {
            DataSet ds = SQLiteBaseDbDo.CreateSelfObject().Get_DataSet_BySql(SQLstr);
            // Only the first result table gets renamed; if the query returns no tables, the
            // dataset has nothing under tableName.
            if (ds.Tables.Count > 0) ds.Tables[0].TableName = tableName;
            return ds;
        }

        /// <summary>
        /// 执行插入、修改、删除语句
        /// </summary>
        public void getsqlcom(string SQLstr)
        {
            SQLiteBaseDbDo.CreateSelfObject().Exec_InsUpdDel_Sql(SQLstr);
        }
    }
}
