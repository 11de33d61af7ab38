/*
 * Reads and writes rows of the SQLite table SheBei03, moving values between database rows and
 * SheBei03 objects whose fields are all strings. One instance is shared through the two
 * CreateSelfObject factories, and every other method runs on the connection settings chosen when
 * that instance was first built. Writes come in two forms: parameterized statements, and literal
 * SQL in which single quotes are doubled by EscapeSqlValue. Inserts and updates first pass through
 * CheckData, which throws on an over-long field. All lookup, update and delete statements pick
 * rows by the Time column, and every query that returns objects converts rows through
 * GetDbObjectFromDr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Data.SQLite;
using System.Data.Common;
using System.Text;
using DB_Bat.sc.vo;

namespace DB_Bat.sc.dbdo
{
	/// <summary>
	/// Data-access class for SheBei03. Connection handling, logging and the statement runners
	/// Exec_InsUpdDel_Sql, Exec_InsUpdDel_Sql_bySParam and Get_DataSet_BySql come from
	/// SQLiteBaseDbDo.
	/// </summary>
	public class DbDoSheBei03:SQLiteBaseDbDo
	{
		/// <summary>
		/// The one shared instance. Both factory overloads read and set this same field, so
		/// whichever overload runs first fixes the connection string for the rest of the process.
		/// It is volatile so the unlocked null check in the factories reads the latest write.
		/// </summary>
		private static volatile DbDoSheBei03 ddS;
		
		/// <summary>
		/// Uses the base class's default constructor and so whatever connection settings that
		/// constructor applies.
		/// </summary>
		private DbDoSheBei03()
		{
		}
			
		/// <summary>
		/// Passes an explicit connection string to the base class. It is reached only from the
		/// string overload of CreateSelfObject.
		/// </summary>
		private DbDoSheBei03(string newConStr):base(newConStr)
		{
		}
			
		//单一模式单一线程使用:实例化静态方法
		public static DbDoSheBei03 CreateSelfObject()
		{
			// Double-checked locking: the outer check skips the lock once the instance exists, and
			// the inner check stops two threads that both saw null from each building an instance.
			if(ddS==null)
			{	
				// The lock is on the Type object, the same one the string overload uses, so the
				// two factories cannot build instances at the same time.
				lock(typeof(DbDoSheBei03))
				{
					if(ddS==null)
					{
						ddS=new DbDoSheBei03();
					}
				}
			}
			
			// Returns the existing instance even if it was first created by the string overload
			// with a different connection string.
			return ddS;
		}
		
		//单一模式多线程使用-带参数:实例化静态方法
		public static DbDoSheBei03 CreateSelfObject(string newCnfConStr)
		{
			// The argument is first treated as the name of an entry in the application's
			// connectionStrings configuration section.
			string strConfigConStr=string.Empty;
			// The indexer returns null when no entry of that name exists, so the entry is checked
			// before its ConnectionString is read.
			if(System.Configuration.ConfigurationManager.ConnectionStrings[newCnfConStr]!=null)
			{
				strConfigConStr=System.Configuration.ConfigurationManager.ConnectionStrings[newCnfConStr].ConnectionString;
			}
			
			// If there is no named entry, or it has an empty value, the argument itself is used as
			// a raw connection string. For example, "Data Source=x.db" with no matching entry is
			// passed straight to the constructor.
			if(string.IsNullOrEmpty(strConfigConStr))
			{
				//用配置名称以外的字符串作为连接字符串
				strConfigConStr=newCnfConStr;
			}
			
			// All of the configuration work above runs on every call, but its result is used only
			// when no instance exists yet. Once the instance exists, a different argument has no
			// effect.
			if(ddS == null)
			{
				lock(typeof(DbDoSheBei03))
				{
                    // Second null check under the lock, as in the parameterless overload.
                    if (ddS == null)
                    {
                        // An empty value reaches this point only when the argument itself was null
                        // or empty.
                        if (!string.IsNullOrEmpty(strConfigConStr))
                        {
                            ddS = new DbDoSheBei03(strConfigConStr);
                        }
                        else
                        {
                            // Even without a connection string an instance is still created and
                            // stored, so later calls get this default-configured object and do not
                            // retry.
                            ddS = new DbDoSheBei03();
                            
                            Exception ex = new Exception("请检查配置文件是否定义数据库连接字符串：" + newCnfConStr);
                            // The error is written through the base class's own shared instance,
                            // because this class's instance has only just been created.
                            SQLiteBaseDbDo.CreateSelfObject().WriteLog(ex);
                        }
                    }
				}
			}
			
			// Always non-null after the block above.
			return ddS;
		}
		
		//SQL字符串值转义
		private static string EscapeSqlValue(string value)
		{
			// Doubles each single quote so a value cannot end the quoted literal it is placed in.
			// For example, O'Neil becomes O''Neil. A null input returns null, and concatenating
			// null into a string gives nothing, so a null field becomes '' (an empty string, not
			// SQL NULL).
			return value==null?null:value.Replace("'","''");
		}
		
		//删除
		public int Delete(SheBei03 sheBei03)
		{
			// A null argument skips the database and returns 0, the same result as a delete that
			// matched no rows.
			if(sheBei03 != null)
			{
				// Deletes every row whose Time equals the object's Time. No other field is used,
				// so all rows sharing that Time are removed.
				string strSql="delete from SheBei03 where 1=1 and Time='"+EscapeSqlValue(sheBei03.M_Time)+"'";
		
				int intResult=0;
				try
				{
					// The returned count comes from the base class's statement runner.
					intResult=Exec_InsUpdDel_Sql(strSql);
				}
				catch(Exception ex)
				{
					// The stack trace goes to the console, and then the error is rethrown wrapped
					// in a new Exception with an empty message. The real cause is in
					// InnerException.
					Console.WriteLine(ex.StackTrace);
					throw new Exception(string.Empty,ex);
				}
				return intResult;
			}
			else
				return 0;
		}

		//数据验证
		//CheckType=1数据库原始主键校验
		//CheckType=2其他需要校验的数据长度
		public bool CheckData(SheBei03 sheBei03,string CheckType)
		{
			// Result stays false only for a null object. A non-null object returns true unless a
			// length check throws.
			bool boo=false;
			if(sheBei03!=null)
			{
				boo=true;
				// Types "1" and "2" run exactly the same checks. Any other CheckType skips all
				// checks and returns true for a non-null object.
				if((CheckType=="1")||(CheckType=="2"))
				{
					// Set when any field is over its limit. All fields are checked first, so the
					// message lists every offending column, not just the first one found.
					bool booCon=false;
					StringBuilder sBuilder=new StringBuilder();
					// Message prefix, followed by one column name and a full-width comma for each
					// field that is too long.
					sBuilder.Append("数据库中表：SheBei03中存在长度不符字段：");
					string StrException="";
					// Limits are counted in .NET characters: Time 200, XuHao 300, SheBei 100, the
					// listed P fields 200 each, and Time_Count 400. A null field is never too
					// long.
					if(sheBei03.M_Time!=null && sheBei03.M_Time.Length>200)
					{
						booCon=true;
						sBuilder.Append("Time，");
					}
					if(sheBei03.M_XuHao!=null && sheBei03.M_XuHao.Length>300)
					{
						booCon=true;
						sBuilder.Append("XuHao，");
					}
					if(sheBei03.M_SheBei!=null && sheBei03.M_SheBei.Length>100)
					{
						booCon=true;
						sBuilder.Append("SheBei，");
					}
					if(sheBei03.M_P00!=null && sheBei03.M_P00.Length>200)
					{
						booCon=true;
						sBuilder.Append("P00，");
					}
					if(sheBei03.M_P01!=null && sheBei03.M_P01.Length>200)
					{
						booCon=true;
						sBuilder.Append("P01，");
					}
					if(sheBei03.M_P02!=null && sheBei03.M_P02.Length>200)
					{
						booCon=true;
						sBuilder.Append("P02，");
					}
					if(sheBei03.M_P03!=null && sheBei03.M_P03.Length>200)
					{
						booCon=true;
						sBuilder.Append("P03，");
					}
					if(sheBei03.M_P04!=null && sheBei03.M_P04.Length>200)
					{
						booCon=true;
						sBuilder.Append("P04，");
					}
					if(sheBei03.M_P05!=null && sheBei03.M_P05.Length>200)
					{
						booCon=true;
						sBuilder.Append("P05，");
					}
					if(sheBei03.M_P06!=null && sheBei03.M_P06.Length>200)
					{
						booCon=true;
						sBuilder.Append("P06，");
					}
					if(sheBei03.M_P07!=null && sheBei03.M_P07.Length>200)
					{
						booCon=true;
						sBuilder.Append("P07，");
					}
					if(sheBei03.M_P08!=null && sheBei03.M_P08.Length>200)
					{
						booCon=true;
						sBuilder.Append("P08，");
					}
					if(sheBei03.M_P09!=null && sheBei03.M_P09.Length>200)
					{
						booCon=true;
						sBuilder.Append("P09，");
					}
					if(sheBei03.M_P10!=null && sheBei03.M_P10.Length>200)
					{
						booCon=true;
						sBuilder.Append("P10，");
					}
					if(sheBei03.M_P11!=null && sheBei03.M_P11.Length>200)
					{
						booCon=true;
						sBuilder.Append("P11，");
					}
					if(sheBei03.M_P12!=null && sheBei03.M_P12.Length>200)
					{
						booCon=true;
						sBuilder.Append("P12，");
					}
					if(sheBei03.M_P13!=null && sheBei03.M_P13.Length>200)
					{
						booCon=true;
						sBuilder.Append("P13，");
					}
					if(sheBei03.M_P14!=null && sheBei03.M_P14.Length>200)
					{
						booCon=true;
						sBuilder.Append("P14，");
					}
					if(sheBei03.M_P16!=null && sheBei03.M_P16.Length>200)
					{
						booCon=true;
						sBuilder.Append("P16，");
					}
					if(sheBei03.M_P17!=null && sheBei03.M_P17.Length>200)
					{
						booCon=true;
						sBuilder.Append("P17，");
					}
					if(sheBei03.M_Time_Count!=null && sheBei03.M_Time_Count.Length>400)
					{
						booCon=true;
						sBuilder.Append("Time_Count，");
					}
					// Worked example: Time of length 250 and P03 of length 201 give the prefix
					// plus "Time，P03，". The Substring below drops the last comma and the exception
					// message ends in "Time，P03".
					if(booCon==true)
					{
						boo=false;
						StrException=sBuilder.ToString();
						// The last character is always the trailing full-width comma, because at
						// least one column name was appended whenever booCon is true.
						StrException=StrException.Substring(0,StrException.Length-1);
						// A validation failure throws instead of returning false, so Insert,
						// Insert_2, GetInsertSqlStr, Update and Update_2 all propagate this
						// exception to their caller.
						throw new Exception(StrException);
					}
				}
			}
			// Reached with true for a valid non-null object, or with false for null.
			return boo;
		}
		
		//添加-普通字符串
		//返回insert的Sql通用性字符串--非参数
		public string GetInsertSqlStr(SheBei03 sheBei03)
		{
			// Returns an empty string when the object is null. Callers such as Insert_2 test for
			// that to decide whether to execute.
			string strSql=string.Empty;
			StringBuilder sBuilder=new StringBuilder();
			
			// Validation runs with type "2". An over-long field throws from CheckData rather than
			// yielding an empty string.
			if(sheBei03!=null && CheckData(sheBei03,"2")==true)
			{
				// The column list and the values list must stay in the same order with the same 24
				// entries, because a literal insert matches values to columns by position.
				sBuilder.Append("insert into SheBei03(");
				sBuilder.Append("Time,XuHao,SheBei,P00,P01,P02,P03,P04,");
				sBuilder.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
				sBuilder.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
				sBuilder.Append(") values(");
				// Every value, including nulls, is wrapped in quotes, so a null field is stored as
				// an empty string here, unlike the parameterized inserts, which store NULL.
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_Time)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_XuHao)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_SheBei)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P00)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P01)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P02)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P03)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P04)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P05)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P06)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P07)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P08)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P09)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P10)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P11)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P12)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P13)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P14)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P15)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P16)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P17)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P18)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_P19)+"',");
				sBuilder.Append("'"+EscapeSqlValue(sheBei03.M_Time_Count)+"')");
				// The result is a single SQL text ready for Exec_InsUpdDel_Sql and is not executed
				// here.
				strSql=sBuilder.ToString();
			}
			return strSql;
		}
		
		//返回Sql通用性字符串--参数
		public List<Tuple<string,SQLiteParameter[]>> GetInsertSqlParaList(List<SheBei03> listObj)
		{
			// Builds one statement and one parameter array per list element without executing
			// anything. Neither null nor field lengths are checked, so a null list or a null
			// element throws NullReferenceException.
			List<Tuple<string,SQLiteParameter[]>> multiSqlList=new List<Tuple<string,SQLiteParameter[]>>();
			
			for(int i=0;i<listObj.Count;i++)
			{
				// The list index i is added to every parameter name so that statements run
				// together in one batch never share a parameter name. For example, element 2 uses
				// @Time_2, @P00_2 and so on.
				SheBei03 sheBei03=listObj[i];
				
				SQLiteParameter[] sqliteParameter=null;
				StringBuilder sBuilder=new StringBuilder();
				string strSqlTuple="";
				sBuilder.Append("insert into SheBei03(");
				sBuilder.Append("Time,XuHao,SheBei,P00,P01,P02,P03,P04,");
				sBuilder.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
				sBuilder.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
				sBuilder.Append(") values(");
				// Each placeholder here must exactly match a name given to a parameter below,
				// including the _i suffix.
				sBuilder.Append("@Time_"+i.ToString()+",");
				sBuilder.Append("@XuHao_"+i.ToString()+",");
				sBuilder.Append("@SheBei_"+i.ToString()+",");
				sBuilder.Append("@P00_"+i.ToString()+",");
				sBuilder.Append("@P01_"+i.ToString()+",");
				sBuilder.Append("@P02_"+i.ToString()+",");
				sBuilder.Append("@P03_"+i.ToString()+",");
				sBuilder.Append("@P04_"+i.ToString()+",");
				sBuilder.Append("@P05_"+i.ToString()+",");
				sBuilder.Append("@P06_"+i.ToString()+",");
				sBuilder.Append("@P07_"+i.ToString()+",");
				sBuilder.Append("@P08_"+i.ToString()+",");
				sBuilder.Append("@P09_"+i.ToString()+",");
				sBuilder.Append("@P10_"+i.ToString()+",");
				sBuilder.Append("@P11_"+i.ToString()+",");
				sBuilder.Append("@P12_"+i.ToString()+",");
				sBuilder.Append("@P13_"+i.ToString()+",");
				sBuilder.Append("@P14_"+i.ToString()+",");
				sBuilder.Append("@P15_"+i.ToString()+",");
				sBuilder.Append("@P16_"+i.ToString()+",");
				sBuilder.Append("@P17_"+i.ToString()+",");
				sBuilder.Append("@P18_"+i.ToString()+",");
				sBuilder.Append("@P19_"+i.ToString()+",");
				sBuilder.Append("@Time_Count_"+i.ToString()+")");
				strSqlTuple=sBuilder.ToString();
				
				// 24 parameters, one for each column of the insert. Array order follows the column
				// list, though SQLite binds them by name.
				sqliteParameter=new SQLiteParameter[24];
				sqliteParameter[0]=new SQLiteParameter("@Time_"+i.ToString(),DbType.String);
				sqliteParameter[1]=new SQLiteParameter("@XuHao_"+i.ToString(),DbType.String);
				sqliteParameter[2]=new SQLiteParameter("@SheBei_"+i.ToString(),DbType.String);
				sqliteParameter[3]=new SQLiteParameter("@P00_"+i.ToString(),DbType.String);
				sqliteParameter[4]=new SQLiteParameter("@P01_"+i.ToString(),DbType.String);
				sqliteParameter[5]=new SQLiteParameter("@P02_"+i.ToString(),DbType.String);
				sqliteParameter[6]=new SQLiteParameter("@P03_"+i.ToString(),DbType.String);
				sqliteParameter[7]=new SQLiteParameter("@P04_"+i.ToString(),DbType.String);
				sqliteParameter[8]=new SQLiteParameter("@P05_"+i.ToString(),DbType.String);
				sqliteParameter[9]=new SQLiteParameter("@P06_"+i.ToString(),DbType.String);
				sqliteParameter[10]=new SQLiteParameter("@P07_"+i.ToString(),DbType.String);
				sqliteParameter[11]=new SQLiteParameter("@P08_"+i.ToString(),DbType.String);
				sqliteParameter[12]=new SQLiteParameter("@P09_"+i.ToString(),DbType.String);
				sqliteParameter[13]=new SQLiteParameter("@P10_"+i.ToString(),DbType.String);
				sqliteParameter[14]=new SQLiteParameter("@P11_"+i.ToString(),DbType.String);
				sqliteParameter[15]=new SQLiteParameter("@P12_"+i.ToString(),DbType.String);
				sqliteParameter[16]=new SQLiteParameter("@P13_"+i.ToString(),DbType.String);
				sqliteParameter[17]=new SQLiteParameter("@P14_"+i.ToString(),DbType.String);
				sqliteParameter[18]=new SQLiteParameter("@P15_"+i.ToString(),DbType.String);
				sqliteParameter[19]=new SQLiteParameter("@P16_"+i.ToString(),DbType.String);
				sqliteParameter[20]=new SQLiteParameter("@P17_"+i.ToString(),DbType.String);
				sqliteParameter[21]=new SQLiteParameter("@P18_"+i.ToString(),DbType.String);
				sqliteParameter[22]=new SQLiteParameter("@P19_"+i.ToString(),DbType.String);
				sqliteParameter[23]=new SQLiteParameter("@Time_Count_"+i.ToString(),DbType.String);
				
				// A null field becomes DBNull, so the column is stored as SQL NULL rather than an
				// empty string.
				sqliteParameter[0].Value=sheBei03.M_Time!=null?sheBei03.M_Time:Convert.DBNull;
				sqliteParameter[1].Value=sheBei03.M_XuHao!=null?sheBei03.M_XuHao:Convert.DBNull;
				sqliteParameter[2].Value=sheBei03.M_SheBei!=null?sheBei03.M_SheBei:Convert.DBNull;
				sqliteParameter[3].Value=sheBei03.M_P00!=null?sheBei03.M_P00:Convert.DBNull;
				sqliteParameter[4].Value=sheBei03.M_P01!=null?sheBei03.M_P01:Convert.DBNull;
				sqliteParameter[5].Value=sheBei03.M_P02!=null?sheBei03.M_P02:Convert.DBNull;
				sqliteParameter[6].Value=sheBei03.M_P03!=null?sheBei03.M_P03:Convert.DBNull;
				sqliteParameter[7].Value=sheBei03.M_P04!=null?sheBei03.M_P04:Convert.DBNull;
				sqliteParameter[8].Value=sheBei03.M_P05!=null?sheBei03.M_P05:Convert.DBNull;
				sqliteParameter[9].Value=sheBei03.M_P06!=null?sheBei03.M_P06:Convert.DBNull;
				sqliteParameter[10].Value=sheBei03.M_P07!=null?sheBei03.M_P07:Convert.DBNull;
				sqliteParameter[11].Value=sheBei03.M_P08!=null?sheBei03.M_P08:Convert.DBNull;
				sqliteParameter[12].Value=sheBei03.M_P09!=null?sheBei03.M_P09:Convert.DBNull;
				sqliteParameter[13].Value=sheBei03.M_P10!=null?sheBei03.M_P10:Convert.DBNull;
				sqliteParameter[14].Value=sheBei03.M_P11!=null?sheBei03.M_P11:Convert.DBNull;
				sqliteParameter[15].Value=sheBei03.M_P12!=null?sheBei03.M_P12:Convert.DBNull;
				sqliteParameter[16].Value=sheBei03.M_P13!=null?sheBei03.M_P13:Convert.DBNull;
				sqliteParameter[17].Value=sheBei03.M_P14!=null?sheBei03.M_P14:Convert.DBNull;
				sqliteParameter[18].Value=sheBei03.M_P15!=null?sheBei03.M_P15:Convert.DBNull;
				sqliteParameter[19].Value=sheBei03.M_P16!=null?sheBei03.M_P16:Convert.DBNull;
				sqliteParameter[20].Value=sheBei03.M_P17!=null?sheBei03.M_P17:Convert.DBNull;
				sqliteParameter[21].Value=sheBei03.M_P18!=null?sheBei03.M_P18:Convert.DBNull;
				sqliteParameter[22].Value=sheBei03.M_P19!=null?sheBei03.M_P19:Convert.DBNull;
				sqliteParameter[23].Value=sheBei03.M_Time_Count!=null?sheBei03.M_Time_Count:Convert.DBNull;
				
				// Each tuple pairs the SQL text with its own parameter array, so they must be run
				// together and not mixed with other elements' arrays.
				multiSqlList.Add(new Tuple<string,SQLiteParameter[]>(strSqlTuple,sqliteParameter));
			}
			
			return multiSqlList;
		}
		
		//返回Sql通用性字符串--参数
		public string GetInsertSqlPara(SheBei03 sheBei03,out SQLiteParameter[] sqliteParameter)
		{
			// Builds the parameterized insert for one object and returns its parameters through
			// the out argument, without validating or executing. The object must be non-null, or
			// the value assignments below throw.
			sqliteParameter=null;
			
			StringBuilder sBuilder=new StringBuilder();
			string strSql="";
			sBuilder.Append("insert into SheBei03(");
			sBuilder.Append("Time,XuHao,SheBei,P00,P01,P02,P03,P04,");
			sBuilder.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
			sBuilder.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
			sBuilder.Append(") values(");
			// Placeholder names have no suffix, so two results of this method cannot share one
			// command without their names colliding, unlike GetInsertSqlParaList.
			sBuilder.Append("@Time,");
			sBuilder.Append("@XuHao,");
			sBuilder.Append("@SheBei,");
			sBuilder.Append("@P00,");
			sBuilder.Append("@P01,");
			sBuilder.Append("@P02,");
			sBuilder.Append("@P03,");
			sBuilder.Append("@P04,");
			sBuilder.Append("@P05,");
			sBuilder.Append("@P06,");
			sBuilder.Append("@P07,");
			sBuilder.Append("@P08,");
			sBuilder.Append("@P09,");
			sBuilder.Append("@P10,");
			sBuilder.Append("@P11,");
			sBuilder.Append("@P12,");
			sBuilder.Append("@P13,");
			sBuilder.Append("@P14,");
			sBuilder.Append("@P15,");
			sBuilder.Append("@P16,");
			sBuilder.Append("@P17,");
			sBuilder.Append("@P18,");
			sBuilder.Append("@P19,");
			sBuilder.Append("@Time_Count)");
			strSql=sBuilder.ToString();
			
			// Same 24 parameters as GetInsertSqlParaList, without the index suffix.
			sqliteParameter=new SQLiteParameter[24];
			sqliteParameter[0]=new SQLiteParameter("@Time",DbType.String);
			sqliteParameter[1]=new SQLiteParameter("@XuHao",DbType.String);
			sqliteParameter[2]=new SQLiteParameter("@SheBei",DbType.String);
			sqliteParameter[3]=new SQLiteParameter("@P00",DbType.String);
			sqliteParameter[4]=new SQLiteParameter("@P01",DbType.String);
			sqliteParameter[5]=new SQLiteParameter("@P02",DbType.String);
			sqliteParameter[6]=new SQLiteParameter("@P03",DbType.String);
			sqliteParameter[7]=new SQLiteParameter("@P04",DbType.String);
			sqliteParameter[8]=new SQLiteParameter("@P05",DbType.String);
			sqliteParameter[9]=new SQLiteParameter("@P06",DbType.String);
			sqliteParameter[10]=new SQLiteParameter("@P07",DbType.String);
			sqliteParameter[11]=new SQLiteParameter("@P08",DbType.String);
			sqliteParameter[12]=new SQLiteParameter("@P09",DbType.String);
			sqliteParameter[13]=new SQLiteParameter("@P10",DbType.String);
			sqliteParameter[14]=new SQLiteParameter("@P11",DbType.String);
			sqliteParameter[15]=new SQLiteParameter("@P12",DbType.String);
			sqliteParameter[16]=new SQLiteParameter("@P13",DbType.String);
			sqliteParameter[17]=new SQLiteParameter("@P14",DbType.String);
			sqliteParameter[18]=new SQLiteParameter("@P15",DbType.String);
			sqliteParameter[19]=new SQLiteParameter("@P16",DbType.String);
			sqliteParameter[20]=new SQLiteParameter("@P17",DbType.String);
			sqliteParameter[21]=new SQLiteParameter("@P18",DbType.String);
			sqliteParameter[22]=new SQLiteParameter("@P19",DbType.String);
			sqliteParameter[23]=new SQLiteParameter("@Time_Count",DbType.String);
			
			// Null fields become DBNull and are stored as SQL NULL.
			sqliteParameter[0].Value=sheBei03.M_Time!=null?sheBei03.M_Time:Convert.DBNull;
			sqliteParameter[1].Value=sheBei03.M_XuHao!=null?sheBei03.M_XuHao:Convert.DBNull;
			sqliteParameter[2].Value=sheBei03.M_SheBei!=null?sheBei03.M_SheBei:Convert.DBNull;
			sqliteParameter[3].Value=sheBei03.M_P00!=null?sheBei03.M_P00:Convert.DBNull;
			sqliteParameter[4].Value=sheBei03.M_P01!=null?sheBei03.M_P01:Convert.DBNull;
			sqliteParameter[5].Value=sheBei03.M_P02!=null?sheBei03.M_P02:Convert.DBNull;
			sqliteParameter[6].Value=sheBei03.M_P03!=null?sheBei03.M_P03:Convert.DBNull;
			sqliteParameter[7].Value=sheBei03.M_P04!=null?sheBei03.M_P04:Convert.DBNull;
			sqliteParameter[8].Value=sheBei03.M_P05!=null?sheBei03.M_P05:Convert.DBNull;
			sqliteParameter[9].Value=sheBei03.M_P06!=null?sheBei03.M_P06:Convert.DBNull;
			sqliteParameter[10].Value=sheBei03.M_P07!=null?sheBei03.M_P07:Convert.DBNull;
			sqliteParameter[11].Value=sheBei03.M_P08!=null?sheBei03.M_P08:Convert.DBNull;
			sqliteParameter[12].Value=sheBei03.M_P09!=null?sheBei03.M_P09:Convert.DBNull;
			sqliteParameter[13].Value=sheBei03.M_P10!=null?sheBei03.M_P10:Convert.DBNull;
			sqliteParameter[14].Value=sheBei03.M_P11!=null?sheBei03.M_P11:Convert.DBNull;
			sqliteParameter[15].Value=sheBei03.M_P12!=null?sheBei03.M_P12:Convert.DBNull;
			sqliteParameter[16].Value=sheBei03.M_P13!=null?sheBei03.M_P13:Convert.DBNull;
			sqliteParameter[17].Value=sheBei03.M_P14!=null?sheBei03.M_P14:Convert.DBNull;
			sqliteParameter[18].Value=sheBei03.M_P15!=null?sheBei03.M_P15:Convert.DBNull;
			sqliteParameter[19].Value=sheBei03.M_P16!=null?sheBei03.M_P16:Convert.DBNull;
			sqliteParameter[20].Value=sheBei03.M_P17!=null?sheBei03.M_P17:Convert.DBNull;
			sqliteParameter[21].Value=sheBei03.M_P18!=null?sheBei03.M_P18:Convert.DBNull;
			sqliteParameter[22].Value=sheBei03.M_P19!=null?sheBei03.M_P19:Convert.DBNull;
			sqliteParameter[23].Value=sheBei03.M_Time_Count!=null?sheBei03.M_Time_Count:Convert.DBNull;
			
			// The SQL is returned and the parameters go through the out argument. Both must be
			// passed together to the executor.
			return strSql;
		}
		
		//添加--参数
		public int Insert(SheBei03 sheBei03)
		{
			// A null object returns 0 without touching the database. An over-long field throws
			// from CheckData before any SQL is built.
			if(sheBei03!=null&&CheckData(sheBei03,"2")==true)
			{
				int intResult=0;
				
				StringBuilder sBuilder=new StringBuilder();
				string strSql="";
				// Builds the same statement as GetInsertSqlPara. The two copies must be changed
				// together if a column changes.
				sBuilder.Append("insert into SheBei03(");
				sBuilder.Append("Time,XuHao,SheBei,P00,P01,P02,P03,P04,");
				sBuilder.Append("P05,P06,P07,P08,P09,P10,P11,P12,");
				sBuilder.Append("P13,P14,P15,P16,P17,P18,P19,Time_Count");
				sBuilder.Append(") values(");
				sBuilder.Append("@Time,");
				sBuilder.Append("@XuHao,");
				sBuilder.Append("@SheBei,");
				sBuilder.Append("@P00,");
				sBuilder.Append("@P01,");
				sBuilder.Append("@P02,");
				sBuilder.Append("@P03,");
				sBuilder.Append("@P04,");
				sBuilder.Append("@P05,");
				sBuilder.Append("@P06,");
				sBuilder.Append("@P07,");
				sBuilder.Append("@P08,");
				sBuilder.Append("@P09,");
				sBuilder.Append("@P10,");
				sBuilder.Append("@P11,");
				sBuilder.Append("@P12,");
				sBuilder.Append("@P13,");
				sBuilder.Append("@P14,");
				sBuilder.Append("@P15,");
				sBuilder.Append("@P16,");
				sBuilder.Append("@P17,");
				sBuilder.Append("@P18,");
				sBuilder.Append("@P19,");
				sBuilder.Append("@Time_Count)");
				strSql=sBuilder.ToString();
				
				// Parameters are created and filled the same way as in GetInsertSqlPara, with null
				// fields bound as DBNull.
				SQLiteParameter[] sqliteParameter=new SQLiteParameter[24];
				sqliteParameter[0]=new SQLiteParameter("@Time",DbType.String);
				sqliteParameter[1]=new SQLiteParameter("@XuHao",DbType.String);
				sqliteParameter[2]=new SQLiteParameter("@SheBei",DbType.String);
				sqliteParameter[3]=new SQLiteParameter("@P00",DbType.String);
				sqliteParameter[4]=new SQLiteParameter("@P01",DbType.String);
				sqliteParameter[5]=new SQLiteParameter("@P02",DbType.String);
				sqliteParameter[6]=new SQLiteParameter("@P03",DbType.String);
				sqliteParameter[7]=new SQLiteParameter("@P04",DbType.String);
				sqliteParameter[8]=new SQLiteParameter("@P05",DbType.String);
				sqliteParameter[9]=new SQLiteParameter("@P06",DbType.String);
				sqliteParameter[10]=new SQLiteParameter("@P07",DbType.String);
				sqliteParameter[11]=new SQLiteParameter("@P08",DbType.String);
				sqliteParameter[12]=new SQLiteParameter("@P09",DbType.String);
				sqliteParameter[13]=new SQLiteParameter("@P10",DbType.String);
				sqliteParameter[14]=new SQLiteParameter("@P11",DbType.String);
				sqliteParameter[15]=new SQLiteParameter("@P12",DbType.String);
				sqliteParameter[16]=new SQLiteParameter("@P13",DbType.String);
				sqliteParameter[17]=new SQLiteParameter("@P14",DbType.String);
				sqliteParameter[18]=new SQLiteParameter("@P15",DbType.String);
				sqliteParameter[19]=new SQLiteParameter("@P16",DbType.String);
				sqliteParameter[20]=new SQLiteParameter("@P17",DbType.String);
				sqliteParameter[21]=new SQLiteParameter("@P18",DbType.String);
				sqliteParameter[22]=new SQLiteParameter("@P19",DbType.String);
				sqliteParameter[23]=new SQLiteParameter("@Time_Count",DbType.String);
				
				sqliteParameter[0].Value=sheBei03.M_Time!=null?sheBei03.M_Time:Convert.DBNull;
				sqliteParameter[1].Value=sheBei03.M_XuHao!=null?sheBei03.M_XuHao:Convert.DBNull;
				sqliteParameter[2].Value=sheBei03.M_SheBei!=null?sheBei03.M_SheBei:Convert.DBNull;
				sqliteParameter[3].Value=sheBei03.M_P00!=null?sheBei03.M_P00:Convert.DBNull;
				sqliteParameter[4].Value=sheBei03.M_P01!=null?sheBei03.M_P01:Convert.DBNull;
				sqliteParameter[5].Value=sheBei03.M_P02!=null?sheBei03.M_P02:Convert.DBNull;
				sqliteParameter[6].Value=sheBei03.M_P03!=null?sheBei03.M_P03:Convert.DBNull;
				sqliteParameter[7].Value=sheBei03.M_P04!=null?sheBei03.M_P04:Convert.DBNull;
				sqliteParameter[8].Value=sheBei03.M_P05!=null?sheBei03.M_P05:Convert.DBNull;
				sqliteParameter[9].Value=sheBei03.M_P06!=null?sheBei03.M_P06:Convert.DBNull;
				sqliteParameter[10].Value=sheBei03.M_P07!=null?sheBei03.M_P07:Convert.DBNull;
				sqliteParameter[11].Value=sheBei03.M_P08!=null?sheBei03.M_P08:Convert.DBNull;
				sqliteParameter[12].Value=sheBei03.M_P09!=null?sheBei03.M_P09:Convert.DBNull;
				sqliteParameter[13].Value=sheBei03.M_P10!=null?sheBei03.M_P10:Convert.DBNull;
				sqliteParameter[14].Value=sheBei03.M_P11!=null?sheBei03.M_P11:Convert.DBNull;
				sqliteParameter[15].Value=sheBei03.M_P12!=null?sheBei03.M_P12:Convert.DBNull;
				sqliteParameter[16].Value=sheBei03.M_P13!=null?sheBei03.M_P13:Convert.DBNull;
				sqliteParameter[17].Value=sheBei03.M_P14!=null?sheBei03.M_P14:Convert.DBNull;
				sqliteParameter[18].Value=sheBei03.M_P15!=null?sheBei03.M_P15:Convert.DBNull;
				sqliteParameter[19].Value=sheBei03.M_P16!=null?sheBei03.M_P16:Convert.DBNull;
				sqliteParameter[20].Value=sheBei03.M_P17!=null?sheBei03.M_P17:Convert.DBNull;
				sqliteParameter[21].Value=sheBei03.M_P18!=null?sheBei03.M_P18:Convert.DBNull;
				sqliteParameter[22].Value=sheBei03.M_P19!=null?sheBei03.M_P19:Convert.DBNull;
				sqliteParameter[23].Value=sheBei03.M_Time_Count!=null?sheBei03.M_Time_Count:Convert.DBNull;
				
				try
				{
					// Runs the statement through the base class's parameterized runner and returns
					// the count that runner gives back.
					intResult=Exec_InsUpdDel_Sql_bySParam(strSql,sqliteParameter);
				}
				catch(Exception ex)
				{
					// Console trace, then rethrow wrapped with an empty message, as in Delete.
					Console.WriteLine(ex.StackTrace);
					throw new Exception(string.Empty,ex);
				}
				return intResult;
			}
			else
				return 0;
		}
		
		//添加-普通字符串
		public int Insert_2(SheBei03 sheBei03)
		{
			// Literal-SQL insert. Validation happens inside GetInsertSqlStr, so an over-long field
			// throws from there.
			int intResult=0;
			
			string strSql="";
			// GetInsertSqlStr returns an empty string for a null object. The check below turns
			// that into a 0 return.
			strSql=GetInsertSqlStr(sheBei03);
			
			if(sheBei03!=null&&!string.IsNullOrEmpty(strSql))
			{
				try
				{
					// Null fields are inserted as empty strings here because of the quoting in
					// GetInsertSqlStr.
					intResult=Exec_InsUpdDel_Sql(strSql);
				}
				catch(Exception ex)
				{
					Console.WriteLine(ex.StackTrace);
					throw new Exception(string.Empty,ex);
				}
				
				return intResult;
			}
			else
				return 0;
		}
		
		//修改--参数
		public int Update(SheBei03 sheBei03)
		{
			// CheckType "1" runs the same length checks as "2". A null object returns 0.
			if(sheBei03!=null&&CheckData(sheBei03,"1")==true)
			{
				// Time is the row selector and is put into the WHERE clause as an escaped literal,
				// so this statement never changes Time. The other 23 columns are set from
				// parameters, and every row with that Time is updated.
				string strSql="update SheBei03 set XuHao=@XuHao,SheBei=@SheBei,P00=@P00,P01=@P01,P02=@P02,P03=@P03,P04=@P04,P05=@P05,P06=@P06,P07=@P07,P08=@P08,P09=@P09,P10=@P10,P11=@P11,P12=@P12,P13=@P13,P14=@P14,P15=@P15,P16=@P16,P17=@P17,P18=@P18,P19=@P19,Time_Count=@Time_Count where 1=1 and Time='"+EscapeSqlValue(sheBei03.M_Time)+"'";
				
				// 23 parameters: every column except Time, which is already embedded in the SQL
				// text.
				SQLiteParameter[] sqliteParameter=new SQLiteParameter[23];
				sqliteParameter[0]=new SQLiteParameter("@XuHao",DbType.String);
				sqliteParameter[1]=new SQLiteParameter("@SheBei",DbType.String);
				sqliteParameter[2]=new SQLiteParameter("@P00",DbType.String);
				sqliteParameter[3]=new SQLiteParameter("@P01",DbType.String);
				sqliteParameter[4]=new SQLiteParameter("@P02",DbType.String);
				sqliteParameter[5]=new SQLiteParameter("@P03",DbType.String);
				sqliteParameter[6]=new SQLiteParameter("@P04",DbType.String);
				sqliteParameter[7]=new SQLiteParameter("@P05",DbType.String);
				sqliteParameter[8]=new SQLiteParameter("@P06",DbType.String);
				sqliteParameter[9]=new SQLiteParameter("@P07",DbType.String);
				sqliteParameter[10]=new SQLiteParameter("@P08",DbType.String);
				sqliteParameter[11]=new SQLiteParameter("@P09",DbType.String);
				sqliteParameter[12]=new SQLiteParameter("@P10",DbType.String);
				sqliteParameter[13]=new SQLiteParameter("@P11",DbType.String);
				sqliteParameter[14]=new SQLiteParameter("@P12",DbType.String);
				sqliteParameter[15]=new SQLiteParameter("@P13",DbType.String);
				sqliteParameter[16]=new SQLiteParameter("@P14",DbType.String);
				sqliteParameter[17]=new SQLiteParameter("@P15",DbType.String);
				sqliteParameter[18]=new SQLiteParameter("@P16",DbType.String);
				sqliteParameter[19]=new SQLiteParameter("@P17",DbType.String);
				sqliteParameter[20]=new SQLiteParameter("@P18",DbType.String);
				sqliteParameter[21]=new SQLiteParameter("@P19",DbType.String);
				sqliteParameter[22]=new SQLiteParameter("@Time_Count",DbType.String);
				
				// Null fields are written as SQL NULL, which clears the column on update.
				sqliteParameter[0].Value=sheBei03.M_XuHao!=null?sheBei03.M_XuHao:Convert.DBNull;
				sqliteParameter[1].Value=sheBei03.M_SheBei!=null?sheBei03.M_SheBei:Convert.DBNull;
				sqliteParameter[2].Value=sheBei03.M_P00!=null?sheBei03.M_P00:Convert.DBNull;
				sqliteParameter[3].Value=sheBei03.M_P01!=null?sheBei03.M_P01:Convert.DBNull;
				sqliteParameter[4].Value=sheBei03.M_P02!=null?sheBei03.M_P02:Convert.DBNull;
				sqliteParameter[5].Value=sheBei03.M_P03!=null?sheBei03.M_P03:Convert.DBNull;
				sqliteParameter[6].Value=sheBei03.M_P04!=null?sheBei03.M_P04:Convert.DBNull;
				sqliteParameter[7].Value=sheBei03.M_P05!=null?sheBei03.M_P05:Convert.DBNull;
				sqliteParameter[8].Value=sheBei03.M_P06!=null?sheBei03.M_P06:Convert.DBNull;
				sqliteParameter[9].Value=sheBei03.M_P07!=null?sheBei03.M_P07:Convert.DBNull;
				sqliteParameter[10].Value=sheBei03.M_P08!=null?sheBei03.M_P08:Convert.DBNull;
				sqliteParameter[11].Value=sheBei03.M_P09!=null?sheBei03.M_P09:Convert.DBNull;
				sqliteParameter[12].Value=sheBei03.M_P10!=null?sheBei03.M_P10:Convert.DBNull;
				sqliteParameter[13].Value=sheBei03.M_P11!=null?sheBei03.M_P11:Convert.DBNull;
				sqliteParameter[14].Value=sheBei03.M_P12!=null?sheBei03.M_P12:Convert.DBNull;
				sqliteParameter[15].Value=sheBei03.M_P13!=null?sheBei03.M_P13:Convert.DBNull;
				sqliteParameter[16].Value=sheBei03.M_P14!=null?sheBei03.M_P14:Convert.DBNull;
				sqliteParameter[17].Value=sheBei03.M_P15!=null?sheBei03.M_P15:Convert.DBNull;
				sqliteParameter[18].Value=sheBei03.M_P16!=null?sheBei03.M_P16:Convert.DBNull;
				sqliteParameter[19].Value=sheBei03.M_P17!=null?sheBei03.M_P17:Convert.DBNull;
				sqliteParameter[20].Value=sheBei03.M_P18!=null?sheBei03.M_P18:Convert.DBNull;
				sqliteParameter[21].Value=sheBei03.M_P19!=null?sheBei03.M_P19:Convert.DBNull;
				sqliteParameter[22].Value=sheBei03.M_Time_Count!=null?sheBei03.M_Time_Count:Convert.DBNull;
				
				int intResult=0;
				try
				{
					// The returned count is the base runner's result for this statement.
					intResult=Exec_InsUpdDel_Sql_bySParam(strSql,sqliteParameter);
				}
				catch(Exception ex)
				{
					Console.WriteLine(ex.StackTrace);
					throw new Exception(string.Empty,ex);
				}
				
				return intResult;
			}
			else
				return 0;
		}
		
		//修改-普通字符串
		public int Update_2(SheBei03 sheBei03)
		{
			// Literal-SQL update guarded by the same null and length checks as Update.
			if(sheBei03!=null&&CheckData(sheBei03,"1")==true)
			{
				// Time is also listed in SET, but with the same value used in WHERE, so matched
				// rows keep their Time. Null fields are written as empty strings, not NULL,
				// because each value is wrapped in quotes.
				string strSql="update SheBei03 set Time="+"'"+EscapeSqlValue(sheBei03.M_Time)+"'"+",XuHao="+"'"+EscapeSqlValue(sheBei03.M_XuHao)+"'"+",SheBei="+"'"+EscapeSqlValue(sheBei03.M_SheBei)+"'"+",P00="+"'"+EscapeSqlValue(sheBei03.M_P00)+"'"+",P01="+"'"+EscapeSqlValue(sheBei03.M_P01)+"'"+",P02="+"'"+EscapeSqlValue(sheBei03.M_P02)+"'"+",P03="+"'"+EscapeSqlValue(sheBei03.M_P03)+"'"+",P04="+"'"+EscapeSqlValue(sheBei03.M_P04)+"'"+",P05="+"'"+EscapeSqlValue(sheBei03.M_P05)+"'"+",P06="+"'"+EscapeSqlValue(sheBei03.M_P06)+"'"+",P07="+"'"+EscapeSqlValue(sheBei03.M_P07)+"'"+",P08="+"'"+EscapeSqlValue(sheBei03.M_P08)+"'"+",P09="+"'"+EscapeSqlValue(sheBei03.M_P09)+"'"+",P10="+"'"+EscapeSqlValue(sheBei03.M_P10)+"'"+",P11="+"'"+EscapeSqlValue(sheBei03.M_P11)+"'"+",P12="+"'"+EscapeSqlValue(sheBei03.M_P12)+"'"+",P13="+"'"+EscapeSqlValue(sheBei03.M_P13)+"'"+",P14="+"'"+EscapeSqlValue(sheBei03.M_P14)+"'"+",P15="+"'"+EscapeSqlValue(sheBei03.M_P15)+"'"+",P16="+"'"+EscapeSqlValue(sheBei03.M_P16)+"'"+",P17="+"'"+EscapeSqlValue(sheBei03.M_P17)+"'"+",P18="+"'"+EscapeSqlValue(sheBei03.M_P18)+"'"+",P19="+"'"+EscapeSqlValue(sheBei03.M_P19)+"'"+",Time_Count="+"'"+EscapeSqlValue(sheBei03.M_Time_Count)+"'"+" where 1=1 and Time='"+EscapeSqlValue(sheBei03.M_Time)+"'";
				int intResult=0;
				try
				{
					// Executed through the base class's non-parameterized runner.
					intResult=Exec_InsUpdDel_Sql(strSql);
				}
				catch(Exception ex)
				{
					Console.WriteLine(ex.StackTrace);
					throw new Exception(string.Empty,ex);
				}
				
				return intResult;
			}
			else
				return 0;
		}
		
		//获取全部数据集合
		public DataSet GetAllDs()
		{
			// Returns the base runner's DataSet as is, including a null result, with no conversion
			// to objects.
			string strSql="select * from SheBei03";
			// This DataSet is replaced by the base runner's result on the next line.
			DataSet ds=new DataSet();
			ds=Get_DataSet_BySql(strSql);
			
			return ds;
		}
		
		//获取全部数据集合
		public SheBei03[] GetAllObjectToSZ()
		{
			// Loads every row and converts each one with GetDbObjectFromDr into an array of the
			// same length.
			string strSql="select * from SheBei03";
			DataSet ds=new DataSet();
			ds=Get_DataSet_BySql(strSql);
			
			if(ds!=null)
			{
				// Only the first table in the DataSet is read, and the array is sized to its row
				// count, so an empty table gives an empty array, not null.
				SheBei03[] sheBei03Arr=new SheBei03[ds.Tables[0].Rows.Count];
				
				int i=0;
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					// The placeholder object is replaced straight away by the object mapped from
					// the row.
					sheBei03Arr[i]=new SheBei03();
					sheBei03Arr[i]=GetDbObjectFromDr(dr);
					i++;
				}
				// A null DataSet from the base runner gives a null return instead of an empty
				// array.
				return sheBei03Arr;
			}
			else
				return null;
		}
		
		//按照sql查询获取全部数据集合--object数据
		public SheBei03[] GetObjectToSZBySql(string sqlStr)
		{
			//用默认的sql
			if(sqlStr==null||sqlStr.Length==0)
				sqlStr="select * from SheBei03";
			
			// A null or empty query has already been replaced with a select of the whole table, so
			// this runs either the caller's SQL or that default.
			DataSet ds=new DataSet();
			ds=Get_DataSet_BySql(sqlStr);
			
			if(ds!=null)
			{
				// Only the first result table is mapped. Columns the query does not return stay
				// null in each object, because GetDbObjectFromDr skips absent columns.
				SheBei03[] sheBei03Arr=new SheBei03[ds.Tables[0].Rows.Count];
				int i=0;
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					sheBei03Arr[i]=new SheBei03();
					sheBei03Arr[i]=GetDbObjectFromDr(dr);
					i++;
				}
				// Returns null only when the base runner returned null.
				return sheBei03Arr;
			}
			else
				return null;
		}
		
		/// <summary>
		/// Same conversion as GetObjectToSZBySql but into an untyped ArrayList, and the query is
		/// run as given with no default for an empty string.
		/// </summary>
		public ArrayList Get_ListObject_BySql(string sqlStr)
		{
			//执行查询
			DataSet ds=new DataSet();
			ArrayList listSome=new ArrayList();
			
			// The caller's SQL is run as written; nothing here restricts it to the SheBei03 table.
			ds=Get_DataSet_BySql(sqlStr);
			
			if(ds!=null)
			{
				SheBei03 sheBei03=null;
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					sheBei03=new SheBei03();
					sheBei03=GetDbObjectFromDr(dr);
					listSome.Add(sheBei03);
				}
				// An empty result gives an empty list; only a null DataSet gives null.
				return listSome;
			}
			else
				return null;
		}
		
		//查记录:返回记录数，0-不存在
		public int GetOneObject(ref SheBei03 sheBei03)
		{
			// Looks up a row by the given object's Time, and on a hit replaces the caller's
			// variable with a new object built from the row.
			DataSet ds=null;
			int intResult=0;
	
			if(sheBei03!=null)
			{
				// Lookup key is Time only, escaped as a literal.
				string strSql="select * from SheBei03 where 1=1 and Time='"+EscapeSqlValue(sheBei03.M_Time)+"'";
				ds=new DataSet();
				ds=Get_DataSet_BySql(strSql);
				// With no match, the caller's object is left untouched and 0 is returned.
				if(ds!=null && ds.Tables[0].Rows.Count>0)
				{
					// Returns how many rows share this Time, but only the first row is mapped. For
					// example, 3 matching rows return 3 and the caller receives the first one.
					intResult=ds.Tables[0].Rows.Count;
					
					DataRow dr=ds.Tables[0].Rows[0];
					// Because the argument is ref, this rebinds the caller's variable to a new
					// object instead of changing the original.
					sheBei03=GetDbObjectFromDr(dr);
				}
				return intResult;
			}
			else
				return 0;
		}
		
		//查记录: DbDoObject参数不变->param_object_new参数变！
		public int GetOneObject(SheBei03 sheBei03,out SheBei03 sheBei03_New)
		{
			// The out object starts as a new empty SheBei03, so a miss or a null input still hands
			// back a non-null object with all fields null, while the input object is never
			// changed.
			sheBei03_New=new SheBei03();
			DataSet ds=null;
			int intResult=0;
	
			if(sheBei03!=null)
			{
				// Same Time-only lookup as the ref overload.
				string strSql="select * from SheBei03 where 1=1 and Time='"+EscapeSqlValue(sheBei03.M_Time)+"'";
				ds=new DataSet();
				ds=Get_DataSet_BySql(strSql);
				if(ds!=null && ds.Tables[0].Rows.Count>0)
				{
					// Count of all rows with this Time. Only the first is copied into
					// sheBei03_New.
					intResult=ds.Tables[0].Rows.Count;
					
					DataRow dr=ds.Tables[0].Rows[0];
					sheBei03_New=GetDbObjectFromDr(dr);
				}
				return intResult;
			}
			else
				return 0;
		}
		
		//从datarow到对象
		private SheBei03 GetDbObjectFromDr(DataRow dr)
		{
			// Returns null for a null row, otherwise a new object with each present, non-null
			// column copied as its string form.
			SheBei03 sheBei03=null;
			
			if(dr!=null)
			{
				sheBei03=new SheBei03();
				// A column is copied only if the result has it and its value is not DBNull.
				// Otherwise the field stays null, so partial SELECTs and NULL columns both map to
				// null.
				if(dr.Table.Columns.Contains("Time")&&dr["Time"]!=Convert.DBNull)
				{
					// ToString turns any stored type into text, so a numeric value such as 12.5
					// arrives as "12.5".
					sheBei03.M_Time=dr["Time"].ToString();
				}
				if(dr.Table.Columns.Contains("XuHao")&&dr["XuHao"]!=Convert.DBNull)
				{
					sheBei03.M_XuHao=dr["XuHao"].ToString();
				}
				if(dr.Table.Columns.Contains("SheBei")&&dr["SheBei"]!=Convert.DBNull)
				{
					sheBei03.M_SheBei=dr["SheBei"].ToString();
				}
				if(dr.Table.Columns.Contains("P00")&&dr["P00"]!=Convert.DBNull)
				{
					sheBei03.M_P00=dr["P00"].ToString();
				}
				if(dr.Table.Columns.Contains("P01")&&dr["P01"]!=Convert.DBNull)
				{
					sheBei03.M_P01=dr["P01"].ToString();
				}
				if(dr.Table.Columns.Contains("P02")&&dr["P02"]!=Convert.DBNull)
				{
					sheBei03.M_P02=dr["P02"].ToString();
				}
				if(dr.Table.Columns.Contains("P03")&&dr["P03"]!=Convert.DBNull)
				{
					sheBei03.M_P03=dr["P03"].ToString();
				}
				if(dr.Table.Columns.Contains("P04")&&dr["P04"]!=Convert.DBNull)
				{
					sheBei03.M_P04=dr["P04"].ToString();
				}
				if(dr.Table.Columns.Contains("P05")&&dr["P05"]!=Convert.DBNull)
				{
					sheBei03.M_P05=dr["P05"].ToString();
				}
				if(dr.Table.Columns.Contains("P06")&&dr["P06"]!=Convert.DBNull)
				{
					sheBei03.M_P06=dr["P06"].ToString();
				}
				if(dr.Table.Columns.Contains("P07")&&dr["P07"]!=Convert.DBNull)
				{
					sheBei03.M_P07=dr["P07"].ToString();
				}
				if(dr.Table.Columns.Contains("P08")&&dr["P08"]!=Convert.DBNull)
				{
					sheBei03.M_P08=dr["P08"].ToString();
				}
				if(dr.Table.Columns.Contains("P09")&&dr["P09"]!=Convert.DBNull)
				{
					sheBei03.M_P09=dr["P09"].ToString();
				}
				if(dr.Table.Columns.Contains("P10")&&dr["P10"]!=Convert.DBNull)
				{
					sheBei03.M_P10=dr["P10"].ToString();
				}
				if(dr.Table.Columns.Contains("P11")&&dr["P11"]!=Convert.DBNull)
				{
					sheBei03.M_P11=dr["P11"].ToString();
				}
				if(dr.Table.Columns.Contains("P12")&&dr["P12"]!=Convert.DBNull)
				{
					sheBei03.M_P12=dr["P12"].ToString();
				}
				if(dr.Table.Columns.Contains("P13")&&dr["P13"]!=Convert.DBNull)
				{
					sheBei03.M_P13=dr["P13"].ToString();
				}
				if(dr.Table.Columns.Contains("P14")&&dr["P14"]!=Convert.DBNull)
				{
					sheBei03.M_P14=dr["P14"].ToString();
				}
				if(dr.Table.Columns.Contains("P15")&&dr["P15"]!=Convert.DBNull)
				{
					sheBei03.M_P15=dr["P15"].ToString();
				}
				if(dr.Table.Columns.Contains("P16")&&dr["P16"]!=Convert.DBNull)
				{
					sheBei03.M_P16=dr["P16"].ToString();
				}
				if(dr.Table.Columns.Contains("P17")&&dr["P17"]!=Convert.DBNull)
				{
					sheBei03.M_P17=dr["P17"].ToString();
				}
				if(dr.Table.Columns.Contains("P18")&&dr["P18"]!=Convert.DBNull)
				{
					sheBei03.M_P18=dr["P18"].ToString();
				}
				if(dr.Table.Columns.Contains("P19")&&dr["P19"]!=Convert.DBNull)
				{
					sheBei03.M_P19=dr["P19"].ToString();
				}
				if(dr.Table.Columns.Contains("Time_Count")&&dr["Time_Count"]!=Convert.DBNull)
				{
					sheBei03.M_Time_Count=dr["Time_Count"].ToString();
				}
			}
			// Both lookup methods and all list and array builders depend on this single mapping,
			// so a new column needs a block here to be loaded.
			return sheBei03;
		}
		
		//获取分页数据集合
		//参数说明：strSql--查询字符串
		//			pageSize--每页显示记录数
		//			pageNo--当前显示页
		//返回：DataSet对象
		public DataSet GetDsByDataAdapterSplitPage(string strSql,int pageSize,int pageNo)
		{
			// Stays null when any argument check fails, so invalid input returns null instead of
			// throwing.
			DataSet ds=null;
			
			// The query must be non-empty and contain "SheBei03" at some position after the first
			// character, and both page size and page number must be at least 1.
			if(strSql!=null&&strSql.Length>0&&strSql.IndexOf("SheBei03")>0&&pageSize>0&&pageNo>0)
			{
				// Zero-based index of the first row of the page. For example, pageNo 3 with
				// pageSize 20 gives 40, so rows 40 to 59 are returned.
				int startRecord=(pageNo-1)*pageSize;
				
				ds=new DataSet();
				try
				{
					// Opens its own connection from the base class's strCon instead of going
					// through Get_DataSet_BySql, so paging is done by the adapter.
					using(SQLiteConnection conn=new SQLiteConnection(this.strCon))
					{
						conn.Open();
						// Fill reads the whole result from the start, skips startRecord rows and
						// keeps at most pageSize rows in a table named SheBei03. The database
						// itself does not limit the rows.
						using(SQLiteDataAdapter adp=new SQLiteDataAdapter(strSql,conn))
						adp.Fill(ds,startRecord,pageSize,"SheBei03");
					}
				}
				catch(Exception ex)
				{
					// On failure the error is logged, traced to the console and rethrown wrapped,
					// so the null assigned here is never returned.
					ds=null;
					WriteLog(ex);
					Console.WriteLine(ex.StackTrace);
					throw new Exception(string.Empty,ex);
				}
			}
			
			return ds;
		}
		
		//获取分页数据集合
		//参数说明：pageSize-每页显示记录数
		//			pageNo--当前显示页
		//返回：DataSet对象
		public DataSet GetDsBySqlSplitPage(int pageSize,int pageNo)
		{
			DataSet ds=new DataSet();
			string strSql="";
			
			// Uses SQLite's LIMIT offset,count form with rows ordered by Time ascending. For
			// example, pageSize 10 and pageNo 3 give "limit 20,10", which is rows 20 to 29. The
			// arguments are not checked here.
			strSql="select * from SheBei03 order by Time Asc limit "+(pageSize*(pageNo-1)).ToString()+","+pageSize.ToString();
			ds=Get_DataSet_BySql(strSql);
			
			return ds;
		}
		//获取分页数据集合
		//参数说明：orderByCondtion--排序条件:order by Time desc
		//			pageSize-每页显示记录数
		//			pageNo--当前显示页
		//返回：DataSet对象
		public DataSet GetDsBySqlSplitPage(int pageSize,int pageNo,string orderByCondtion,string whereCondtion)
		{
			// Same LIMIT paging as the two-argument overload, with a caller-supplied filter and
			// sort order.
			DataSet ds=new DataSet();
			string strSql="";
			
			// The caller's text replaces the whole ORDER BY clause, so it must include the words
			// "order by" itself, for example "order by Time desc".
			string strOrderBy="order by Time Asc";
			if(orderByCondtion!=null&&orderByCondtion.Length>0)
				strOrderBy=orderByCondtion;
			
			//where 1=1 and xxx=xxx
			strSql="select * from SheBei03 where 1=1"+(string.IsNullOrEmpty(whereCondtion)?"":" and "+whereCondtion)+" "+strOrderBy+" limit "+(pageSize*(pageNo-1)).ToString()+","+pageSize.ToString();
			// Example: whereCondtion "XuHao='5'", no order, pageSize 10 and pageNo 1 give "select
			// * from SheBei03 where 1=1 and XuHao='5' order by Time Asc limit 0,10". The filter
			// and sort text are inserted as written, with no escaping.
			ds=Get_DataSet_BySql(strSql);
			
			return ds;
		}
	}
}
