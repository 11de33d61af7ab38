/*
 * Builds a PageForm from a count query. It picks a SQLiteBaseDbDo, reads the total row count,
 * turns it into a page count by rounding up, and clamps the requested page into range.
 * GetPageRecord then runs the select SQL and stores the DataSet, while GetPageListRecord attaches
 * a list the caller has already built. When the second constructor is used, both methods use the
 * connection string it looks up in configuration instead of the default database object.
 */
using System;
using System.Collections;
using System.Web;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SQLite;
using DB_Bat.sc.dbdo;

namespace DB_Bat.sc.utils {
    /**
     * 负责完成指导网页的分页表单
     */
    public class PageUtil {

        // 新的数据库连接
        string newDbConnectionStr = null;

        /**
         * 构造方法
         */
        public PageUtil() { }


        /**
         * 构造方法
         */
        public PageUtil(string newCnfConStr) {
            
            // 新的数据库连接
            newDbConnectionStr= ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
        }


        /**
         * 返回结果集记录
         */
        public PageForm GetPageRecord(int pageNo, int pageSize,
            string countSql, string selectSql) {
            PageForm pageForm = new PageForm();

            SQLiteBaseDbDo baseDbDo = SQLiteBaseDbDo.CreateSelfObject();
            // The object from CreateSelfObject is replaced only when the constructor stored a
            // non-empty connection string.
            if (!String.IsNullOrEmpty(newDbConnectionStr))         // DB连接地址
                baseDbDo = new SQLiteBaseDbDo(newDbConnectionStr); // DB连接地址

            int totalCount = 0;
            totalCount = baseDbDo.GetTotalCount(countSql);
            pageForm.TotalCount = totalCount;

            // Rounds up: 23 rows at 10 per page give 2 full pages plus 1 for the remainder of 3,
            // so 3 pages, while 20 rows give 2. A count up to pageSize, including 0, gives one
            // page. A pageSize of 0 with any positive count throws DivideByZeroException at the
            // modulus.
            if (totalCount > pageSize) {
                if (totalCount % pageSize == 0) {
                    pageForm.PageCount = totalCount / pageSize;
                }
                else {
                    pageForm.PageCount = totalCount / pageSize + 1;
                }
            }
            else {
                pageForm.PageCount = 1;
            }

            // 防止页码超出总页数
            if (pageNo > pageForm.PageCount)
                pageNo = pageForm.PageCount;
            // Set after PageCount because the setter clamps against it; the setter also raises a
            // pageNo below 1 to 1.
            pageForm.CurrentPageNo = pageNo;

            // 查询表单的数据集
            pageForm.SelectSql = selectSql;
            // selectSql runs as given, since pageNo and pageSize are not applied to it, so any row
            // limit has to be written into the SQL itself.
            pageForm.DsRecord = baseDbDo.Get_DataSet_BySql(selectSql);

            return pageForm;
        }


        /**
         * 返回结果集记录
         */
        public PageForm GetPageListRecord(int pageNo, int pageSize,
            string countSql, ArrayList list) {
            PageForm pageForm = new PageForm();

            SQLiteBaseDbDo baseDbDo = SQLiteBaseDbDo.CreateSelfObject();
            
            if (!String.IsNullOrEmpty(newDbConnectionStr))          // DB连接地址
                baseDbDo = new SQLiteBaseDbDo(newDbConnectionStr);  // DB连接地址

            int totalCount = 0;
            totalCount = baseDbDo.GetTotalCount(countSql);
            pageForm.TotalCount = totalCount;

            if (totalCount > pageSize) {
                if (totalCount % pageSize == 0) {
                    pageForm.PageCount = totalCount / pageSize;
                }
                else {
                    pageForm.PageCount = totalCount / pageSize + 1;
                }
            }
            else {
                pageForm.PageCount = 1;
            }

            // 防止页码超出总页数
            if (pageNo > pageForm.PageCount) 
                pageNo = pageForm.PageCount;
            pageForm.CurrentPageNo = pageNo;

            // 列表记录的集合
            pageForm.ListRecord = list;

            // ListRecord holds the caller's ArrayList itself rather than a copy, so later changes
            // to that list show through the returned form.
            return pageForm;
        }


    } // end class
}
