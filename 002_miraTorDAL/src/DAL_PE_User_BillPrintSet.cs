/*
 * Reads and writes rows of the PE_User_BillPrintSet table, where each row holds one user's bill
 * printing settings: a printer name, a display flag, paper size, margins and X/Y positions for
 * each printed field. Add and Update bind every column through SqlParameter arrays whose order
 * must match the column list in the SQL text. Reads go through GetModel or the GetList variants,
 * and single rows are turned into Model_PE_User_BillPrintSet objects by DataRowToModel. Every
 * query is run by the static Helper_SQL class, so this class keeps no state of its own.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using miraTor.Helper;
using miraTor.Model;
namespace miraTor.DAL
{
	/// <summary>
	/// 数据访问类:PE_User_BillPrintSet
	/// </summary>
	public class DAL_PE_User_BillPrintSet
	{
		public DAL_PE_User_BillPrintSet()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts rows with the given ID and lets Helper_SQL.Exists turn that count into a
			// bool; the ID is bound as a parameter, not spliced into the text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_User_BillPrintSet");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Model_PE_User_BillPrintSet model)
		{
			// Inserts every column except ID, which the table supplies, and returns the new ID so
			// the caller can reload or update the same row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_User_BillPrintSet(");
			strSql.Append("IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,收费单位X,收费单位Y,日期X,日期Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,就诊科室X,就诊科室Y,收费明细X,收费明细Y,金额合计大写X,金额合计大写Y,金额合计小写X,金额合计小写Y,收款人X,收款人Y,机制号X,机制号Y,右侧科室X,右侧科室Y)");
			strSql.Append(" values (");
			strSql.Append("@IsSysConfig,@UserName,@打印机名称,@显示打印状态,@纸张大小宽度,@纸张大小高度,@打印上边距,@打印左边距,@收费单位X,@收费单位Y,@日期X,@日期Y,@姓名X,@姓名Y,@性别X,@性别Y,@年龄X,@年龄Y,@就诊科室X,@就诊科室Y,@收费明细X,@收费明细Y,@金额合计大写X,@金额合计大写Y,@金额合计小写X,@金额合计小写Y,@收款人X,@收款人Y,@机制号X,@机制号Y,@右侧科室X,@右侧科室Y)");
			// The second statement in the same batch reads back the identity produced by the
			// insert; GetSingle takes the first column of the first row, so this value becomes the
			// method's result.
			strSql.Append(";select @@IDENTITY");
			// Index i in this array must line up with the assignments below; adding a column means
			// adding it in four places (column list, values list, this array and the assignment
			// block) in the same position.
			SqlParameter[] parameters = {
					new SqlParameter("@IsSysConfig", SqlDbType.SmallInt,2),
					new SqlParameter("@UserName", SqlDbType.NVarChar,20),
					new SqlParameter("@打印机名称", SqlDbType.NVarChar,100),
					new SqlParameter("@显示打印状态", SqlDbType.SmallInt,2),
					new SqlParameter("@纸张大小宽度", SqlDbType.Decimal,9),
					new SqlParameter("@纸张大小高度", SqlDbType.Decimal,9),
					new SqlParameter("@打印上边距", SqlDbType.Decimal,9),
					new SqlParameter("@打印左边距", SqlDbType.Decimal,9),
					new SqlParameter("@收费单位X", SqlDbType.Decimal,9),
					new SqlParameter("@收费单位Y", SqlDbType.Decimal,9),
					new SqlParameter("@日期X", SqlDbType.Decimal,9),
					new SqlParameter("@日期Y", SqlDbType.Decimal,9),
					new SqlParameter("@姓名X", SqlDbType.Decimal,9),
					new SqlParameter("@姓名Y", SqlDbType.Decimal,9),
					new SqlParameter("@性别X", SqlDbType.Decimal,9),
					new SqlParameter("@性别Y", SqlDbType.Decimal,9),
					new SqlParameter("@年龄X", SqlDbType.Decimal,9),
					new SqlParameter("@年龄Y", SqlDbType.Decimal,9),
					new SqlParameter("@就诊科室X", SqlDbType.Decimal,9),
					new SqlParameter("@就诊科室Y", SqlDbType.Decimal,9),
					new SqlParameter("@收费明细X", SqlDbType.Decimal,9),
					new SqlParameter("@收费明细Y", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计大写X", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计大写Y", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计小写X", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计小写Y", SqlDbType.Decimal,9),
					new SqlParameter("@收款人X", SqlDbType.Decimal,9),
					new SqlParameter("@收款人Y", SqlDbType.Decimal,9),
					new SqlParameter("@机制号X", SqlDbType.Decimal,9),
					new SqlParameter("@机制号Y", SqlDbType.Decimal,9),
					new SqlParameter("@右侧科室X", SqlDbType.Decimal,9),
					new SqlParameter("@右侧科室Y", SqlDbType.Decimal,9)};
			// Values are set by position, so swapping two lines here would silently store, say, an
			// X coordinate in a Y column with no error.
			parameters[0].Value = model.IsSysConfig;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.打印机名称;
			parameters[3].Value = model.显示打印状态;
			parameters[4].Value = model.纸张大小宽度;
			parameters[5].Value = model.纸张大小高度;
			parameters[6].Value = model.打印上边距;
			parameters[7].Value = model.打印左边距;
			parameters[8].Value = model.收费单位X;
			parameters[9].Value = model.收费单位Y;
			parameters[10].Value = model.日期X;
			parameters[11].Value = model.日期Y;
			parameters[12].Value = model.姓名X;
			parameters[13].Value = model.姓名Y;
			parameters[14].Value = model.性别X;
			parameters[15].Value = model.性别Y;
			parameters[16].Value = model.年龄X;
			parameters[17].Value = model.年龄Y;
			parameters[18].Value = model.就诊科室X;
			parameters[19].Value = model.就诊科室Y;
			parameters[20].Value = model.收费明细X;
			parameters[21].Value = model.收费明细Y;
			parameters[22].Value = model.金额合计大写X;
			parameters[23].Value = model.金额合计大写Y;
			parameters[24].Value = model.金额合计小写X;
			parameters[25].Value = model.金额合计小写Y;
			parameters[26].Value = model.收款人X;
			parameters[27].Value = model.收款人Y;
			parameters[28].Value = model.机制号X;
			parameters[29].Value = model.机制号Y;
			parameters[30].Value = model.右侧科室X;
			parameters[31].Value = model.右侧科室Y;

			// A null result from GetSingle is reported as 0, so a return of 0 means no ID came
			// back rather than a real row ID.
			object obj = Helper_SQL.GetSingle(strSql.ToString(),parameters);
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model_PE_User_BillPrintSet model)
		{
			// Overwrites every settings column of the row whose ID matches model.ID; there is no
			// partial update, so the model must carry all current values, not just the changed
			// ones.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_User_BillPrintSet set ");
			strSql.Append("IsSysConfig=@IsSysConfig,");
			strSql.Append("UserName=@UserName,");
			strSql.Append("打印机名称=@打印机名称,");
			strSql.Append("显示打印状态=@显示打印状态,");
			strSql.Append("纸张大小宽度=@纸张大小宽度,");
			strSql.Append("纸张大小高度=@纸张大小高度,");
			strSql.Append("打印上边距=@打印上边距,");
			strSql.Append("打印左边距=@打印左边距,");
			strSql.Append("收费单位X=@收费单位X,");
			strSql.Append("收费单位Y=@收费单位Y,");
			strSql.Append("日期X=@日期X,");
			strSql.Append("日期Y=@日期Y,");
			strSql.Append("姓名X=@姓名X,");
			strSql.Append("姓名Y=@姓名Y,");
			strSql.Append("性别X=@性别X,");
			strSql.Append("性别Y=@性别Y,");
			strSql.Append("年龄X=@年龄X,");
			strSql.Append("年龄Y=@年龄Y,");
			strSql.Append("就诊科室X=@就诊科室X,");
			strSql.Append("就诊科室Y=@就诊科室Y,");
			strSql.Append("收费明细X=@收费明细X,");
			strSql.Append("收费明细Y=@收费明细Y,");
			strSql.Append("金额合计大写X=@金额合计大写X,");
			strSql.Append("金额合计大写Y=@金额合计大写Y,");
			strSql.Append("金额合计小写X=@金额合计小写X,");
			strSql.Append("金额合计小写Y=@金额合计小写Y,");
			strSql.Append("收款人X=@收款人X,");
			strSql.Append("收款人Y=@收款人Y,");
			strSql.Append("机制号X=@机制号X,");
			strSql.Append("机制号Y=@机制号Y,");
			strSql.Append("右侧科室X=@右侧科室X,");
			strSql.Append("右侧科室Y=@右侧科室Y");
			// The row is found only by ID; UserName is among the columns being set, so an update
			// can move a settings row to another user.
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@IsSysConfig", SqlDbType.SmallInt,2),
					new SqlParameter("@UserName", SqlDbType.NVarChar,20),
					new SqlParameter("@打印机名称", SqlDbType.NVarChar,100),
					new SqlParameter("@显示打印状态", SqlDbType.SmallInt,2),
					new SqlParameter("@纸张大小宽度", SqlDbType.Decimal,9),
					new SqlParameter("@纸张大小高度", SqlDbType.Decimal,9),
					new SqlParameter("@打印上边距", SqlDbType.Decimal,9),
					new SqlParameter("@打印左边距", SqlDbType.Decimal,9),
					new SqlParameter("@收费单位X", SqlDbType.Decimal,9),
					new SqlParameter("@收费单位Y", SqlDbType.Decimal,9),
					new SqlParameter("@日期X", SqlDbType.Decimal,9),
					new SqlParameter("@日期Y", SqlDbType.Decimal,9),
					new SqlParameter("@姓名X", SqlDbType.Decimal,9),
					new SqlParameter("@姓名Y", SqlDbType.Decimal,9),
					new SqlParameter("@性别X", SqlDbType.Decimal,9),
					new SqlParameter("@性别Y", SqlDbType.Decimal,9),
					new SqlParameter("@年龄X", SqlDbType.Decimal,9),
					new SqlParameter("@年龄Y", SqlDbType.Decimal,9),
					new SqlParameter("@就诊科室X", SqlDbType.Decimal,9),
					new SqlParameter("@就诊科室Y", SqlDbType.Decimal,9),
					new SqlParameter("@收费明细X", SqlDbType.Decimal,9),
					new SqlParameter("@收费明细Y", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计大写X", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计大写Y", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计小写X", SqlDbType.Decimal,9),
					new SqlParameter("@金额合计小写Y", SqlDbType.Decimal,9),
					new SqlParameter("@收款人X", SqlDbType.Decimal,9),
					new SqlParameter("@收款人Y", SqlDbType.Decimal,9),
					new SqlParameter("@机制号X", SqlDbType.Decimal,9),
					new SqlParameter("@机制号Y", SqlDbType.Decimal,9),
					new SqlParameter("@右侧科室X", SqlDbType.Decimal,9),
					new SqlParameter("@右侧科室Y", SqlDbType.Decimal,9),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.IsSysConfig;
			parameters[1].Value = model.UserName;
			parameters[2].Value = model.打印机名称;
			parameters[3].Value = model.显示打印状态;
			parameters[4].Value = model.纸张大小宽度;
			parameters[5].Value = model.纸张大小高度;
			parameters[6].Value = model.打印上边距;
			parameters[7].Value = model.打印左边距;
			parameters[8].Value = model.收费单位X;
			parameters[9].Value = model.收费单位Y;
			parameters[10].Value = model.日期X;
			parameters[11].Value = model.日期Y;
			parameters[12].Value = model.姓名X;
			parameters[13].Value = model.姓名Y;
			parameters[14].Value = model.性别X;
			parameters[15].Value = model.性别Y;
			parameters[16].Value = model.年龄X;
			parameters[17].Value = model.年龄Y;
			parameters[18].Value = model.就诊科室X;
			parameters[19].Value = model.就诊科室Y;
			parameters[20].Value = model.收费明细X;
			parameters[21].Value = model.收费明细Y;
			parameters[22].Value = model.金额合计大写X;
			parameters[23].Value = model.金额合计大写Y;
			parameters[24].Value = model.金额合计小写X;
			parameters[25].Value = model.金额合计小写Y;
			parameters[26].Value = model.收款人X;
			parameters[27].Value = model.收款人Y;
			parameters[28].Value = model.机制号X;
			parameters[29].Value = model.机制号Y;
			parameters[30].Value = model.右侧科室X;
			parameters[31].Value = model.右侧科室Y;
			// @ID is the 33rd parameter, after all the SET columns, so model.ID goes in index 32.
			parameters[32].Value = model.ID;

			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row was changed; a model whose ID matches no row gives false
			// and no exception.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			// Deletes one row by its ID, bound as a parameter; the result follows the same
			// rows-affected rule as Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_User_BillPrintSet ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// False here means no row had this ID, which callers cannot tell apart from a row that
			// was already deleted.
			int rows=Helper_SQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			// Rebuilds the comma-separated ID list from integers only, so the text placed into the
			// IN clause holds nothing but digits, minus signs and commas.
			StringBuilder idSql=new StringBuilder();
			foreach(string item in (IDlist ?? "").Split(','))
			{
				int id;
				// Entries that do not parse are dropped instead of failing the call: for " 3, x
				// ,7,,12" the loop keeps 3, 7 and 12 and builds "3,7,12".
				if(int.TryParse(item.Trim(),out id))
				{
					if(idSql.Length>0)
					{
						idSql.Append(",");
					}
					idSql.Append(id);
				}
			}
			// With a null, empty or wholly non-numeric list there is nothing to delete, so false
			// is returned without running any SQL.
			if(idSql.Length==0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_User_BillPrintSet ");
			// For idSql "3,7,12" this yields "delete from PE_User_BillPrintSet  where ID in
			// (3,7,12)"; the method returns true if any one of those IDs existed.
			strSql.Append(" where ID in ("+idSql.ToString() + ")  ");
			int rows=Helper_SQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_User_BillPrintSet GetModel(int ID)
		{
			
			// Loads the row with the given ID; ID is the key used by Update and Delete, so top 1
			// yields at most one match here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,收费单位X,收费单位Y,日期X,日期Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,就诊科室X,就诊科室Y,收费明细X,收费明细Y,金额合计大写X,金额合计大写Y,金额合计小写X,金额合计小写Y,收款人X,收款人Y,机制号X,机制号Y,右侧科室X,右侧科室Y from PE_User_BillPrintSet ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			Model_PE_User_BillPrintSet model=new Model_PE_User_BillPrintSet();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// An empty result table means no such ID, and callers receive null rather than an
			// empty model, so they must check for null before use.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_PE_User_BillPrintSet DataRowToModel(DataRow row)
		{
			// Copies one DataRow into a new model, column by column; the row must contain every
			// column named below, because the DataRow indexer throws for a column name it does not
			// have.
			Model_PE_User_BillPrintSet model=new Model_PE_User_BillPrintSet();
			if (row != null)
			{
				// A database NULL comes back as DBNull, whose ToString() is an empty string, so
				// this test skips NULL columns and leaves the model's default value in place
				// instead of letting int.Parse throw.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["IsSysConfig"]!=null && row["IsSysConfig"].ToString()!="")
				{
					model.IsSysConfig=int.Parse(row["IsSysConfig"].ToString());
				}
				// String columns only check for null, so a database NULL becomes an empty string
				// in the model rather than null.
				if(row["UserName"]!=null)
				{
					model.UserName=row["UserName"].ToString();
				}
				if(row["打印机名称"]!=null)
				{
					model.打印机名称=row["打印机名称"].ToString();
				}
				if(row["显示打印状态"]!=null && row["显示打印状态"].ToString()!="")
				{
					model.显示打印状态=int.Parse(row["显示打印状态"].ToString());
				}
				if(row["纸张大小宽度"]!=null && row["纸张大小宽度"].ToString()!="")
				{
					// Decimal values go through ToString and back through decimal.Parse, both
					// using the current culture, so a stored 12.5 returns as 12.5 as long as one
					// culture is used for both steps.
					model.纸张大小宽度=decimal.Parse(row["纸张大小宽度"].ToString());
				}
				if(row["纸张大小高度"]!=null && row["纸张大小高度"].ToString()!="")
				{
					model.纸张大小高度=decimal.Parse(row["纸张大小高度"].ToString());
				}
				if(row["打印上边距"]!=null && row["打印上边距"].ToString()!="")
				{
					model.打印上边距=decimal.Parse(row["打印上边距"].ToString());
				}
				if(row["打印左边距"]!=null && row["打印左边距"].ToString()!="")
				{
					model.打印左边距=decimal.Parse(row["打印左边距"].ToString());
				}
				if(row["收费单位X"]!=null && row["收费单位X"].ToString()!="")
				{
					model.收费单位X=decimal.Parse(row["收费单位X"].ToString());
				}
				if(row["收费单位Y"]!=null && row["收费单位Y"].ToString()!="")
				{
					model.收费单位Y=decimal.Parse(row["收费单位Y"].ToString());
				}
				if(row["日期X"]!=null && row["日期X"].ToString()!="")
				{
					model.日期X=decimal.Parse(row["日期X"].ToString());
				}
				if(row["日期Y"]!=null && row["日期Y"].ToString()!="")
				{
					model.日期Y=decimal.Parse(row["日期Y"].ToString());
				}
				if(row["姓名X"]!=null && row["姓名X"].ToString()!="")
				{
					model.姓名X=decimal.Parse(row["姓名X"].ToString());
				}
				if(row["姓名Y"]!=null && row["姓名Y"].ToString()!="")
				{
					model.姓名Y=decimal.Parse(row["姓名Y"].ToString());
				}
				if(row["性别X"]!=null && row["性别X"].ToString()!="")
				{
					model.性别X=decimal.Parse(row["性别X"].ToString());
				}
				if(row["性别Y"]!=null && row["性别Y"].ToString()!="")
				{
					model.性别Y=decimal.Parse(row["性别Y"].ToString());
				}
				if(row["年龄X"]!=null && row["年龄X"].ToString()!="")
				{
					model.年龄X=decimal.Parse(row["年龄X"].ToString());
				}
				if(row["年龄Y"]!=null && row["年龄Y"].ToString()!="")
				{
					model.年龄Y=decimal.Parse(row["年龄Y"].ToString());
				}
				if(row["就诊科室X"]!=null && row["就诊科室X"].ToString()!="")
				{
					model.就诊科室X=decimal.Parse(row["就诊科室X"].ToString());
				}
				if(row["就诊科室Y"]!=null && row["就诊科室Y"].ToString()!="")
				{
					model.就诊科室Y=decimal.Parse(row["就诊科室Y"].ToString());
				}
				if(row["收费明细X"]!=null && row["收费明细X"].ToString()!="")
				{
					model.收费明细X=decimal.Parse(row["收费明细X"].ToString());
				}
				if(row["收费明细Y"]!=null && row["收费明细Y"].ToString()!="")
				{
					model.收费明细Y=decimal.Parse(row["收费明细Y"].ToString());
				}
				if(row["金额合计大写X"]!=null && row["金额合计大写X"].ToString()!="")
				{
					model.金额合计大写X=decimal.Parse(row["金额合计大写X"].ToString());
				}
				if(row["金额合计大写Y"]!=null && row["金额合计大写Y"].ToString()!="")
				{
					model.金额合计大写Y=decimal.Parse(row["金额合计大写Y"].ToString());
				}
				if(row["金额合计小写X"]!=null && row["金额合计小写X"].ToString()!="")
				{
					model.金额合计小写X=decimal.Parse(row["金额合计小写X"].ToString());
				}
				if(row["金额合计小写Y"]!=null && row["金额合计小写Y"].ToString()!="")
				{
					model.金额合计小写Y=decimal.Parse(row["金额合计小写Y"].ToString());
				}
				if(row["收款人X"]!=null && row["收款人X"].ToString()!="")
				{
					model.收款人X=decimal.Parse(row["收款人X"].ToString());
				}
				if(row["收款人Y"]!=null && row["收款人Y"].ToString()!="")
				{
					model.收款人Y=decimal.Parse(row["收款人Y"].ToString());
				}
				if(row["机制号X"]!=null && row["机制号X"].ToString()!="")
				{
					model.机制号X=decimal.Parse(row["机制号X"].ToString());
				}
				if(row["机制号Y"]!=null && row["机制号Y"].ToString()!="")
				{
					model.机制号Y=decimal.Parse(row["机制号Y"].ToString());
				}
				if(row["右侧科室X"]!=null && row["右侧科室X"].ToString()!="")
				{
					model.右侧科室X=decimal.Parse(row["右侧科室X"].ToString());
				}
				if(row["右侧科室Y"]!=null && row["右侧科室Y"].ToString()!="")
				{
					model.右侧科室Y=decimal.Parse(row["右侧科室Y"].ToString());
				}
			}
			// A null row yields a model with every property at its default, not null, unlike
			// GetModel, which returns null when nothing is found.
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all columns for the rows matching strWhere, which is appended verbatim after
			// "where", so it must be a complete SQL condition such as "UserName='x'".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,收费单位X,收费单位Y,日期X,日期Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,就诊科室X,就诊科室Y,收费明细X,收费明细Y,金额合计大写X,金额合计大写Y,金额合计小写X,金额合计小写Y,收款人X,收款人Y,机制号X,机制号Y,右侧科室X,右侧科室Y ");
			strSql.Append(" FROM PE_User_BillPrintSet ");
			// strWhere must not be null, since Trim on null throws; an empty or blank string means
			// no filter and every row is returned.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of 0 or less adds no TOP clause, so GetList(0, "", "ID") returns every row
			// ordered by ID.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,收费单位X,收费单位Y,日期X,日期Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,就诊科室X,就诊科室Y,收费明细X,收费明细Y,金额合计大写X,金额合计大写Y,金额合计小写X,金额合计小写Y,收款人X,收款人Y,机制号X,机制号Y,右侧科室X,右侧科室Y ");
			strSql.Append(" FROM PE_User_BillPrintSet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is added unconditionally, so filedOrder must hold at least one
			// column name, for example "ID desc".
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Counts rows matching the same kind of raw condition text that GetList accepts; an
			// empty condition counts the whole table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_User_BillPrintSet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = Helper_SQL.GetSingle(strSql.ToString());
			// A null scalar is reported as 0; otherwise the count is converted to int.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
		{
			// strSelect, strWhere and orderby must all be non-null because each is trimmed; a
			// blank select list falls back to "*", and blank where or order text is simply left
			// out.
			if(string.IsNullOrEmpty(strSelect.Trim()))
			{
				strSelect="*";
			}
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strWhere=" Where "+strWhere;
			}
			if(!string.IsNullOrEmpty(orderby.Trim()))
			{
				orderby=" Order By "+orderby; 
			}
			// startIndex is 1-based and inclusive: with startIndex 11 and endIndex 20 it becomes
			// 10, the query drops the first 10 IDs and keeps the rest of the first 20, giving rows
			// 11 to 20.
			startIndex--;
			StringBuilder strSql=new StringBuilder();
			// Both subqueries use the same filter and order, so the page is the set difference of
			// two ID prefixes; the ordering must give a stable sequence of IDs or rows can repeat
			// or be skipped between pages.
			strSql.Append("SELECT "+strSelect+" FROM PE_User_BillPrintSet Where ID Not IN ");
			strSql.Append("(Select Top "+startIndex+" ID From PE_User_BillPrintSet"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			strSql.Append("(Select Top "+endIndex+" ID From PE_User_BillPrintSet"+strWhere+orderby+")");
			// The outer query repeats the ordering because the IN and NOT IN filters return the
			// page rows in no guaranteed order.
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 根据用户名获取用户的打印设置
        /// </summary>
        public Model_PE_User_BillPrintSet GetModel(string UserName)
        {
            // Loads the settings for one user name, bound as a parameter with the same
            // 20-character size used in Add and Update.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 ID,IsSysConfig,UserName,打印机名称,显示打印状态,纸张大小宽度,纸张大小高度,打印上边距,打印左边距,收费单位X,收费单位Y,日期X,日期Y,姓名X,姓名Y,性别X,性别Y,年龄X,年龄Y,就诊科室X,就诊科室Y,收费明细X,收费明细Y,金额合计大写X,金额合计大写Y,金额合计小写X,金额合计小写Y,收款人X,收款人Y,机制号X,机制号Y,右侧科室X,右侧科室Y from PE_User_BillPrintSet ");
            strSql.Append(" where UserName=@UserName");
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar,20)			};
            parameters[0].Value = UserName;

            Model_PE_User_BillPrintSet model = new Model_PE_User_BillPrintSet();
            DataSet ds = Helper_SQL.Query(strSql.ToString(), parameters);
            // No order is given with top 1, so if several rows share this user name, which one
            // comes back is up to the database; null means the user has no stored settings.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

		#endregion  BasicMethod
	}
}
