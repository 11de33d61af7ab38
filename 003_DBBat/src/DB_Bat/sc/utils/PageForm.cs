/*
 * Holds one page of a paged query result: the total record and page counts, the current page, the
 * next and previous page numbers worked out from it, and the rows as a DataSet or an ArrayList,
 * plus the SQL that produced them. CurrentPageNo is clamped against pageCount, and the next and
 * previous getters read both values, so PageCount must be set before CurrentPageNo.
 */
using System.Collections;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DB_Bat.sc.dbdo;

namespace DB_Bat.sc.utils {
    /**
     * 网页分页的表单
     */
    public class PageForm {

        // 总记录数
        private int totalCount = 0;
        public int TotalCount {
            get { return totalCount; }
            set { this.totalCount = value; }
        }


        // 总页数
        private int pageCount = 0;
        public int PageCount {
            get { return pageCount; }
            set { this.pageCount = value; }
        }


        // 当前页号
        private int currentPageNo = 0;
        public int CurrentPageNo {
            get { return currentPageNo; }
            // Clamps to 1 first and then to pageCount, so with pageCount 5 a value of 7 becomes 5
            // and a value of 0 becomes 1. While pageCount is still 0, every value ends as 0.
            set {
                if (value < 1)
                    value = 1;
                if (value > this.pageCount)
                    value = this.pageCount;
                this.currentPageNo = value;
            }
        }


        // 下一页页号
        private int nextPageNo = 0;
        public int NextPageNo {
            // Computed on each read: with page 3 of 5 current it returns 4, and on the last page
            // it returns the current page itself.
            get {
                if (currentPageNo < this.pageCount)
                    return this.currentPageNo + 1;
                else
                    return this.currentPageNo;
            }
            set { 
                if(value > 0 && value < this.pageCount)
                    this.nextPageNo = value; 
            }
        }

        
        // 上一页页号
        private int perPageNo = 0;
        public int PerPageNo {
            // Computed on each read the same way: page 3 gives 2, and page 1 returns 1 itself.
            get {
                if (currentPageNo > 1)
                    return this.currentPageNo - 1;
                else
                    return this.currentPageNo;
            }
            set { 
                if(value > 0 && value < this.pageCount)
                    this.perPageNo = value; 
            }
        }


        // 结果列表 (UI 表格的一行)
        private ArrayList listRecord = new ArrayList();
        /// <summary>
        /// Starts as an empty list, so readers see no rows rather than null until a setter replaces
        /// it.
        /// </summary>
        public ArrayList ListRecord {
            get { return listRecord; }
            set { this.listRecord = value; }
        }

        
        // 结果集 DataSet
        DataSet dsRecord = new DataSet();
        public DataSet DsRecord {
            get { return dsRecord; }
            set { this.dsRecord = value; }
        }

        
        // 查询结果集的Sql
        private string selectSql = string.Empty;
        public string SelectSql {
            get { return selectSql; }
            set { this.selectSql = value; }
        }
    } // end class
}
