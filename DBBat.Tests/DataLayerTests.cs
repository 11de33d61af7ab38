/*
 * Checks the SQLite data-access classes by reflection, so one test body covers every table type.
 * Each test clears its table, writes rows and reads them back through the dbdo methods, and the
 * PageUtil test checks page counts and page-number clamping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using DB_Bat.sc.dbdo;
using DB_Bat.sc.utils;
using DB_Bat.sc.vo;
using Xunit;

namespace DBBat.Tests
{
    public class DataLayerTests
    {
        static object Record(string table, string key, string keyValue, string p01)
        {
            // Finds the record class by table name in the assembly that holds Net02, and sets only
            // the key property and M_P01.
            object record = Activator.CreateInstance(typeof(Net02).Assembly.GetType("DB_Bat.sc.vo." + table));
            record.GetType().GetProperty(key).SetValue(record, keyValue);
            record.GetType().GetProperty("M_P01").SetValue(record, p01);
            return record;
        }

        static object Call(object db, string method, params object[] args)
        {
            // Picks the overload from the runtime types of the arguments, so no argument may be
            // null.
            return db.GetType().GetMethod(method, Array.ConvertAll(args, a => a.GetType())).Invoke(db, args);
        }

        [Theory]
        [InlineData("CanShu01", "M_RuanJIanMIng")]
        [InlineData("Net02", "M_P00")]
        [InlineData("SheBei03", "M_Time")]
        [InlineData("BaoBiao04", "M_Time")]
        [InlineData("Para05", "M_P00")]
        [InlineData("Tiaojian06", "M_P00")]
        public void EachTable_InsertsReadsUpdatesPagesAndDeletesItsRecords(string table, string key)
        {
            object db = typeof(Net02).Assembly.GetType("DB_Bat.sc.dbdo.DbDo" + table).GetMethod("CreateSelfObject", Type.EmptyTypes).Invoke(null, null);
            ((SQLiteBaseDbDo)db).Exec_InsUpdDel_Sql("delete from " + table);
            // Keys go in as k1, k3, k2. With two rows a page, the second page holds only k3, which
            // shows the rows come back sorted by key; in insertion order k2 would be there
            // instead.
            foreach (string k in new[] { "k1", "k3", "k2" })
                Assert.Equal(1, Call(db, "Insert", Record(table, key, k, "a-" + k)));

            Assert.Equal(1, Call(db, "Update", Record(table, key, "k2", "b-k2")));
            // GetOneObject takes its record by ref, so the method is looked up with a by-ref type,
            // and the filled record is read back from args[0] after Invoke.
            MethodInfo getOne = db.GetType().GetMethod("GetOneObject", new[] { Record(table, key, "", "").GetType().MakeByRefType() });
            object[] args = { Record(table, key, "k2", null) };
            Assert.Equal(1, getOne.Invoke(db, args));
            Assert.Equal("b-k2", args[0].GetType().GetProperty("M_P01").GetValue(args[0]));

            Assert.Equal(3, ((Array)Call(db, "GetAllObjectToSZ")).Length);
            DataTable page = ((DataSet)Call(db, "GetDsBySqlSplitPage", 2, 2)).Tables[0];
            // key.Substring(2) drops the "M_" prefix to get the column name, so M_P00 gives P00.
            Assert.Equal("k3", ((DataRow)Assert.Single(page.Rows))[key.Substring(2)]);
            // The last argument filters on P01, so page 1 of size 1 holds only the updated k2 row.
            page = ((DataSet)Call(db, "GetDsBySqlSplitPage", 1, 1, "", "P01='b-k2'")).Tables[0];
            Assert.Equal("k2", ((DataRow)Assert.Single(page.Rows))[key.Substring(2)]);

            Assert.Equal(1, Call(db, "Delete", Record(table, key, "k1", null)));
            Assert.Equal(2, ((Array)Call(db, "GetAllObjectToSZ")).Length);
        }

        [Theory]
        [InlineData("Net02")]
        [InlineData("Para05")]
        public void InsertList_BuildsStatementsThatInsertEachRecordInOneTransaction(string table)
        {
            SQLiteBaseDbDo db = (SQLiteBaseDbDo)typeof(Net02).Assembly.GetType("DB_Bat.sc.dbdo.DbDo" + table).GetMethod("CreateSelfObject", Type.EmptyTypes).Invoke(null, null);
            db.Exec_InsUpdDel_Sql("delete from " + table);
            // GetInsertSqlParaList takes a typed list, so a List of the record type is built at
            // run time.
            IList records = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Record(table, "M_P00", "", "").GetType()));
            records.Add(Record(table, "M_P00", "k1", "a"));
            records.Add(Record(table, "M_P00", "k2", "b"));

            Assert.Equal(2, db.ExecuteSqlTran((List<Tuple<string, SQLiteParameter[]>>)Call(db, "GetInsertSqlParaList", records)));
            Assert.Equal("b", db.Get_DataSet_BySql("select P01 from " + table + " where P00='k2'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void BaseDbDo_RunsAStatementWithoutParameters_AndAProcedureTextAsSql()
        {
            SQLiteBaseDbDo db = SQLiteBaseDbDo.CreateSelfObject();
            db.Exec_InsUpdDel_Sql("delete from Para05");
            // A null parameter array is accepted, and the insert reports one affected row.
            Assert.Equal(1, db.Exec_InsUpdDel_Sql_bySParam("insert into Para05(P00) values('p')", null));

            // RunProcedure is given plain SELECT text with a parameter and still returns its rows.
            DataSet ds = db.RunProcedure("select P00 from Para05 where P00=@P00", new IDataParameter[] { new SQLiteParameter("@P00", "p") });
            Assert.Equal("p", ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void CheckData_RefusesATextLongerThanItsColumn()
        {
            DbDoSheBei03 db = DbDoSheBei03.CreateSelfObject();
            // SheBei accepts 100 characters and fails at 101 with a message naming the table and
            // the column. XuHao accepts 300 characters.
            Assert.True(db.CheckData(new SheBei03 { M_Time = "t", M_SheBei = new string('x', 100), M_XuHao = new string('x', 300) }, "1"));
            Exception e = Assert.ThrowsAny<Exception>(() => db.CheckData(new SheBei03 { M_Time = "t", M_SheBei = new string('x', 101) }, "1"));
            Assert.Equal("数据库中表：SheBei03中存在长度不符字段：SheBei", e.Message);
            // An over-long P01 makes Insert throw, and the next line shows that no row was
            // written.
            Assert.ThrowsAny<Exception>(() => DbDoNet02.CreateSelfObject().Insert(new Net02 { M_P00 = "9", M_P01 = new string('x', 201) }));
            Assert.Empty(DbDoNet02.CreateSelfObject().GetObjectToSZBySql("select * from Net02 where P00='9'"));
        }

        [Fact]
        public void PageUtil_CountsThePages_AndKeepsThePageNumberInRange()
        {
            SQLiteBaseDbDo db = SQLiteBaseDbDo.CreateSelfObject();
            db.Exec_InsUpdDel_Sql("delete from Para05");
            PageUtil util = new PageUtil();
            // An empty table still counts as one page.
            Assert.Equal(1, util.GetPageRecord(3, 2, "select count(*) from Para05", "select * from Para05").PageCount);
            for (int i = 0; i < 5; i++) db.Exec_InsUpdDel_Sql("insert into Para05(P00) values('" + i + "')");

            // Five rows at two a page give 3 pages, so the requested page 9 is brought back to 3.
            // The data query runs as given, and limit 4,2 skips four rows, leaving only "4".
            PageForm page = util.GetPageRecord(9, 2, "select count(*) from Para05", "select * from Para05 order by P00 limit 4,2");
            Assert.Equal(5, page.TotalCount);
            Assert.Equal(3, page.PageCount);
            Assert.Equal(3, page.CurrentPageNo);
            Assert.Equal("4", ((DataRow)Assert.Single(page.DsRecord.Tables[0].Rows))["P00"]);

            db.Exec_InsUpdDel_Sql("delete from Para05 where P00='4'");
            ArrayList list = new ArrayList { "a", "b" };
            // After the delete, four rows give 2 pages. Page 2 is in range, and the list comes
            // back as the same instance.
            page = util.GetPageListRecord(2, 2, "select count(*) from Para05", list);
            Assert.Equal(2, page.PageCount);
            Assert.Equal(2, page.CurrentPageNo);
            Assert.Same(list, page.ListRecord);
        }
    }
}
