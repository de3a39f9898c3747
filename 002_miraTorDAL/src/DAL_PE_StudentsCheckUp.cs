/*
 * Reads and writes rows of the PE_StudentsCheckUp table as Model_PE_StudentsCheckUp objects,
 * passing the SQL it builds to Helper_SQL to run. Add and Update bind the same 42 model properties
 * to typed parameters in one fixed order, and Update adds ID as a 43rd parameter for its where
 * clause. GetModel fetches one row and hands it to DataRowToModel, which turns a DataRow into a
 * model. The list, count and paging methods splice caller-supplied filter, order and column text
 * straight into the SQL. No state is kept between calls, since each method builds its own
 * StringBuilder and parameter array.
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
	/// 数据访问类:PE_StudentsCheckUp
	/// </summary>
	public class DAL_PE_StudentsCheckUp
	{
		/// <summary>
		/// The class has no fields, so any instance behaves the same as any other.
		/// </summary>
		public DAL_PE_StudentsCheckUp()
		{}
		#region  BasicMethod


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// Counts the rows whose ID matches and returns whatever Helper_SQL.Exists gives for
			// that count query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PE_StudentsCheckUp");
			strSql.Append(" where ID=@ID");
			// The ID is bound as a 4-byte Int parameter, not concatenated into the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return Helper_SQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(miraTor.Model.Model_PE_StudentsCheckUp model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PE_StudentsCheckUp(");
			// This column list and the values list below must stay the same length (42) and in the
			// same order. ID is absent because the database assigns it, and the select that
			// follows reads it back.
			strSql.Append("StudentsCheckUpGuid,s学校编码,s姓名,s出生日期,s性别,s民族,s年级,s班级,s学号,s入学日期,s既往史,s身高,s体重,s血压收缩压,s血压舒张压,s病史询问,s心,s肺,s肝,s脾,s龋齿,s牙周,s沙眼,s左眼视力,s右眼视力,s头部,s颈部,s脊柱,s胸部,s四肢,s皮肤,s淋巴结,s结核菌素试验,s谷丙转氨酶,s胆红素,s结论是否正常,s需复查项目,s病名,s检查时间,s主检医师,s录入时间,s录入人)");
			strSql.Append(" values (");
			strSql.Append("@StudentsCheckUpGuid,@s学校编码,@s姓名,@s出生日期,@s性别,@s民族,@s年级,@s班级,@s学号,@s入学日期,@s既往史,@s身高,@s体重,@s血压收缩压,@s血压舒张压,@s病史询问,@s心,@s肺,@s肝,@s脾,@s龋齿,@s牙周,@s沙眼,@s左眼视力,@s右眼视力,@s头部,@s颈部,@s脊柱,@s胸部,@s四肢,@s皮肤,@s淋巴结,@s结核菌素试验,@s谷丙转氨酶,@s胆红素,@s结论是否正常,@s需复查项目,@s病名,@s检查时间,@s主检医师,@s录入时间,@s录入人)");
			// A second statement in the same batch returns the identity value produced by the
			// insert, and GetSingle reads it as the single scalar.
			strSql.Append(";select @@IDENTITY");
			// Array positions matter: parameters[i] below is filled by index, so this list, the
			// values list and the assignments must all line up. A new column has to be added at
			// the same position in all three.
			SqlParameter[] parameters = {
					new SqlParameter("@StudentsCheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@s学校编码", SqlDbType.NVarChar,20),
					new SqlParameter("@s姓名", SqlDbType.NVarChar,20),
					new SqlParameter("@s出生日期", SqlDbType.DateTime),
					new SqlParameter("@s性别", SqlDbType.Int,4),
					new SqlParameter("@s民族", SqlDbType.NVarChar,40),
					new SqlParameter("@s年级", SqlDbType.NVarChar,20),
					new SqlParameter("@s班级", SqlDbType.NVarChar,20),
					new SqlParameter("@s学号", SqlDbType.NVarChar,20),
					new SqlParameter("@s入学日期", SqlDbType.DateTime),
					new SqlParameter("@s既往史", SqlDbType.NVarChar,2000),
					new SqlParameter("@s身高", SqlDbType.Decimal,5),
					new SqlParameter("@s体重", SqlDbType.Decimal,5),
					new SqlParameter("@s血压收缩压", SqlDbType.Decimal,5),
					new SqlParameter("@s血压舒张压", SqlDbType.Decimal,5),
					new SqlParameter("@s病史询问", SqlDbType.NVarChar,2000),
					new SqlParameter("@s心", SqlDbType.NVarChar,100),
					new SqlParameter("@s肺", SqlDbType.NVarChar,100),
					new SqlParameter("@s肝", SqlDbType.NVarChar,100),
					new SqlParameter("@s脾", SqlDbType.NVarChar,100),
					new SqlParameter("@s龋齿", SqlDbType.NVarChar,100),
					new SqlParameter("@s牙周", SqlDbType.NVarChar,100),
					new SqlParameter("@s沙眼", SqlDbType.NVarChar,100),
					new SqlParameter("@s左眼视力", SqlDbType.Decimal,5),
					new SqlParameter("@s右眼视力", SqlDbType.Decimal,5),
					new SqlParameter("@s头部", SqlDbType.NVarChar,100),
					new SqlParameter("@s颈部", SqlDbType.NVarChar,100),
					new SqlParameter("@s脊柱", SqlDbType.NVarChar,100),
					new SqlParameter("@s胸部", SqlDbType.NVarChar,100),
					new SqlParameter("@s四肢", SqlDbType.NVarChar,100),
					new SqlParameter("@s皮肤", SqlDbType.NVarChar,100),
					new SqlParameter("@s淋巴结", SqlDbType.NVarChar,100),
					new SqlParameter("@s结核菌素试验", SqlDbType.NVarChar,100),
					new SqlParameter("@s谷丙转氨酶", SqlDbType.Decimal,5),
					new SqlParameter("@s胆红素", SqlDbType.Decimal,5),
					new SqlParameter("@s结论是否正常", SqlDbType.NVarChar,100),
					new SqlParameter("@s需复查项目", SqlDbType.NVarChar,2000),
					new SqlParameter("@s病名", SqlDbType.NVarChar,2000),
					new SqlParameter("@s检查时间", SqlDbType.DateTime),
					new SqlParameter("@s主检医师", SqlDbType.NVarChar,20),
					new SqlParameter("@s录入时间", SqlDbType.DateTime),
					new SqlParameter("@s录入人", SqlDbType.NVarChar,20)};
			// Each index takes the property for the column at that position. For example, index 11
			// is s身高 and index 41 is s录入人.
			parameters[0].Value = model.StudentsCheckUpGuid;
			parameters[1].Value = model.s学校编码;
			parameters[2].Value = model.s姓名;
			parameters[3].Value = model.s出生日期;
			parameters[4].Value = model.s性别;
			parameters[5].Value = model.s民族;
			parameters[6].Value = model.s年级;
			parameters[7].Value = model.s班级;
			parameters[8].Value = model.s学号;
			parameters[9].Value = model.s入学日期;
			parameters[10].Value = model.s既往史;
			parameters[11].Value = model.s身高;
			parameters[12].Value = model.s体重;
			parameters[13].Value = model.s血压收缩压;
			parameters[14].Value = model.s血压舒张压;
			parameters[15].Value = model.s病史询问;
			parameters[16].Value = model.s心;
			parameters[17].Value = model.s肺;
			parameters[18].Value = model.s肝;
			parameters[19].Value = model.s脾;
			parameters[20].Value = model.s龋齿;
			parameters[21].Value = model.s牙周;
			parameters[22].Value = model.s沙眼;
			parameters[23].Value = model.s左眼视力;
			parameters[24].Value = model.s右眼视力;
			parameters[25].Value = model.s头部;
			parameters[26].Value = model.s颈部;
			parameters[27].Value = model.s脊柱;
			parameters[28].Value = model.s胸部;
			parameters[29].Value = model.s四肢;
			parameters[30].Value = model.s皮肤;
			parameters[31].Value = model.s淋巴结;
			parameters[32].Value = model.s结核菌素试验;
			parameters[33].Value = model.s谷丙转氨酶;
			parameters[34].Value = model.s胆红素;
			parameters[35].Value = model.s结论是否正常;
			parameters[36].Value = model.s需复查项目;
			parameters[37].Value = model.s病名;
			parameters[38].Value = model.s检查时间;
			parameters[39].Value = model.s主检医师;
			parameters[40].Value = model.s录入时间;
			parameters[41].Value = model.s录入人;

			// @@IDENTITY comes back as a numeric value, and Convert.ToInt32 narrows it, so an
			// identity of 57 is returned as the int 57. A null scalar makes Add return 0, so
			// callers can read 0 as "no new ID obtained".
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
		public bool Update(miraTor.Model.Model_PE_StudentsCheckUp model)
		{
			// Every column is overwritten, StudentsCheckUpGuid included. The model should
			// therefore be fully loaded, for example through GetModel, before it is edited.
			// Otherwise any properties left at their defaults replace the stored values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update PE_StudentsCheckUp set ");
			strSql.Append("StudentsCheckUpGuid=@StudentsCheckUpGuid,");
			strSql.Append("s学校编码=@s学校编码,");
			strSql.Append("s姓名=@s姓名,");
			strSql.Append("s出生日期=@s出生日期,");
			strSql.Append("s性别=@s性别,");
			strSql.Append("s民族=@s民族,");
			strSql.Append("s年级=@s年级,");
			strSql.Append("s班级=@s班级,");
			strSql.Append("s学号=@s学号,");
			strSql.Append("s入学日期=@s入学日期,");
			strSql.Append("s既往史=@s既往史,");
			strSql.Append("s身高=@s身高,");
			strSql.Append("s体重=@s体重,");
			strSql.Append("s血压收缩压=@s血压收缩压,");
			strSql.Append("s血压舒张压=@s血压舒张压,");
			strSql.Append("s病史询问=@s病史询问,");
			strSql.Append("s心=@s心,");
			strSql.Append("s肺=@s肺,");
			strSql.Append("s肝=@s肝,");
			strSql.Append("s脾=@s脾,");
			strSql.Append("s龋齿=@s龋齿,");
			strSql.Append("s牙周=@s牙周,");
			strSql.Append("s沙眼=@s沙眼,");
			strSql.Append("s左眼视力=@s左眼视力,");
			strSql.Append("s右眼视力=@s右眼视力,");
			strSql.Append("s头部=@s头部,");
			strSql.Append("s颈部=@s颈部,");
			strSql.Append("s脊柱=@s脊柱,");
			strSql.Append("s胸部=@s胸部,");
			strSql.Append("s四肢=@s四肢,");
			strSql.Append("s皮肤=@s皮肤,");
			strSql.Append("s淋巴结=@s淋巴结,");
			strSql.Append("s结核菌素试验=@s结核菌素试验,");
			strSql.Append("s谷丙转氨酶=@s谷丙转氨酶,");
			strSql.Append("s胆红素=@s胆红素,");
			strSql.Append("s结论是否正常=@s结论是否正常,");
			strSql.Append("s需复查项目=@s需复查项目,");
			strSql.Append("s病名=@s病名,");
			strSql.Append("s检查时间=@s检查时间,");
			strSql.Append("s主检医师=@s主检医师,");
			strSql.Append("s录入时间=@s录入时间,");
			strSql.Append("s录入人=@s录入人");
			strSql.Append(" where ID=@ID");
			// This holds the same 42 parameters as Add, in the same order, followed by @ID at
			// index 42 for the where clause.
			SqlParameter[] parameters = {
					new SqlParameter("@StudentsCheckUpGuid", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@s学校编码", SqlDbType.NVarChar,20),
					new SqlParameter("@s姓名", SqlDbType.NVarChar,20),
					new SqlParameter("@s出生日期", SqlDbType.DateTime),
					new SqlParameter("@s性别", SqlDbType.Int,4),
					new SqlParameter("@s民族", SqlDbType.NVarChar,40),
					new SqlParameter("@s年级", SqlDbType.NVarChar,20),
					new SqlParameter("@s班级", SqlDbType.NVarChar,20),
					new SqlParameter("@s学号", SqlDbType.NVarChar,20),
					new SqlParameter("@s入学日期", SqlDbType.DateTime),
					new SqlParameter("@s既往史", SqlDbType.NVarChar,2000),
					new SqlParameter("@s身高", SqlDbType.Decimal,5),
					new SqlParameter("@s体重", SqlDbType.Decimal,5),
					new SqlParameter("@s血压收缩压", SqlDbType.Decimal,5),
					new SqlParameter("@s血压舒张压", SqlDbType.Decimal,5),
					new SqlParameter("@s病史询问", SqlDbType.NVarChar,2000),
					new SqlParameter("@s心", SqlDbType.NVarChar,100),
					new SqlParameter("@s肺", SqlDbType.NVarChar,100),
					new SqlParameter("@s肝", SqlDbType.NVarChar,100),
					new SqlParameter("@s脾", SqlDbType.NVarChar,100),
					new SqlParameter("@s龋齿", SqlDbType.NVarChar,100),
					new SqlParameter("@s牙周", SqlDbType.NVarChar,100),
					new SqlParameter("@s沙眼", SqlDbType.NVarChar,100),
					new SqlParameter("@s左眼视力", SqlDbType.Decimal,5),
					new SqlParameter("@s右眼视力", SqlDbType.Decimal,5),
					new SqlParameter("@s头部", SqlDbType.NVarChar,100),
					new SqlParameter("@s颈部", SqlDbType.NVarChar,100),
					new SqlParameter("@s脊柱", SqlDbType.NVarChar,100),
					new SqlParameter("@s胸部", SqlDbType.NVarChar,100),
					new SqlParameter("@s四肢", SqlDbType.NVarChar,100),
					new SqlParameter("@s皮肤", SqlDbType.NVarChar,100),
					new SqlParameter("@s淋巴结", SqlDbType.NVarChar,100),
					new SqlParameter("@s结核菌素试验", SqlDbType.NVarChar,100),
					new SqlParameter("@s谷丙转氨酶", SqlDbType.Decimal,5),
					new SqlParameter("@s胆红素", SqlDbType.Decimal,5),
					new SqlParameter("@s结论是否正常", SqlDbType.NVarChar,100),
					new SqlParameter("@s需复查项目", SqlDbType.NVarChar,2000),
					new SqlParameter("@s病名", SqlDbType.NVarChar,2000),
					new SqlParameter("@s检查时间", SqlDbType.DateTime),
					new SqlParameter("@s主检医师", SqlDbType.NVarChar,20),
					new SqlParameter("@s录入时间", SqlDbType.DateTime),
					new SqlParameter("@s录入人", SqlDbType.NVarChar,20),
					new SqlParameter("@ID", SqlDbType.Int,4)};
			parameters[0].Value = model.StudentsCheckUpGuid;
			parameters[1].Value = model.s学校编码;
			parameters[2].Value = model.s姓名;
			parameters[3].Value = model.s出生日期;
			parameters[4].Value = model.s性别;
			parameters[5].Value = model.s民族;
			parameters[6].Value = model.s年级;
			parameters[7].Value = model.s班级;
			parameters[8].Value = model.s学号;
			parameters[9].Value = model.s入学日期;
			parameters[10].Value = model.s既往史;
			parameters[11].Value = model.s身高;
			parameters[12].Value = model.s体重;
			parameters[13].Value = model.s血压收缩压;
			parameters[14].Value = model.s血压舒张压;
			parameters[15].Value = model.s病史询问;
			parameters[16].Value = model.s心;
			parameters[17].Value = model.s肺;
			parameters[18].Value = model.s肝;
			parameters[19].Value = model.s脾;
			parameters[20].Value = model.s龋齿;
			parameters[21].Value = model.s牙周;
			parameters[22].Value = model.s沙眼;
			parameters[23].Value = model.s左眼视力;
			parameters[24].Value = model.s右眼视力;
			parameters[25].Value = model.s头部;
			parameters[26].Value = model.s颈部;
			parameters[27].Value = model.s脊柱;
			parameters[28].Value = model.s胸部;
			parameters[29].Value = model.s四肢;
			parameters[30].Value = model.s皮肤;
			parameters[31].Value = model.s淋巴结;
			parameters[32].Value = model.s结核菌素试验;
			parameters[33].Value = model.s谷丙转氨酶;
			parameters[34].Value = model.s胆红素;
			parameters[35].Value = model.s结论是否正常;
			parameters[36].Value = model.s需复查项目;
			parameters[37].Value = model.s病名;
			parameters[38].Value = model.s检查时间;
			parameters[39].Value = model.s主检医师;
			parameters[40].Value = model.s录入时间;
			parameters[41].Value = model.s录入人;
			// model.ID only chooses the row to change. It is not in the set list, so an existing
			// record's ID never changes here.
			parameters[42].Value = model.ID;

			// The result is true when at least one row was affected. An ID that matches no row
			// gives false, not an exception.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			// Removes the row with the given ID. It returns true only if the delete touched at
			// least one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_StudentsCheckUp ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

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
			// Builds the ID list again from parsed integers, so the IN clause receives only int
			// values joined by commas and never the caller's raw text.
			StringBuilder idSql=new StringBuilder();
			if (IDlist != null)
			{
				foreach (string item in IDlist.Split(','))
				{
					int id;
					// Each item is trimmed of whitespace and then of single quotes. For example, "
					// '12' , 7" becomes 12 and 7, giving "12,7". Any item that fails int.TryParse
					// makes the whole call return false before anything is deleted. That includes
					// the empty item produced by a trailing comma, as in "1,2,".
					if (!int.TryParse(item.Trim().Trim('\''), out id))
					{
						return false;
					}
					if (idSql.Length > 0)
					{
						idSql.Append(",");
					}
					idSql.Append(id);
				}
			}
			// The builder can only be empty here when IDlist is null. Every item of a non-null
			// list either appends an id or has already returned false.
			if (idSql.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PE_StudentsCheckUp ");
			strSql.Append(" where ID in ("+idSql.ToString() + ")  ");
			// No parameters are needed because the text holds only parsed integers. Listed IDs
			// that have no row are simply skipped, and the result is true if any row was removed.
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
		public miraTor.Model.Model_PE_StudentsCheckUp GetModel(int ID)
		{
			
			// Filtering on ID with top 1 returns at most one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,StudentsCheckUpGuid,s学校编码,s姓名,s出生日期,s性别,s民族,s年级,s班级,s学号,s入学日期,s既往史,s身高,s体重,s血压收缩压,s血压舒张压,s病史询问,s心,s肺,s肝,s脾,s龋齿,s牙周,s沙眼,s左眼视力,s右眼视力,s头部,s颈部,s脊柱,s胸部,s四肢,s皮肤,s淋巴结,s结核菌素试验,s谷丙转氨酶,s胆红素,s结论是否正常,s需复查项目,s病名,s检查时间,s主检医师,s录入时间,s录入人 from PE_StudentsCheckUp ");
			strSql.Append(" where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			miraTor.Model.Model_PE_StudentsCheckUp model=new miraTor.Model.Model_PE_StudentsCheckUp();
			DataSet ds=Helper_SQL.Query(strSql.ToString(),parameters);
			// An empty result gives null, so callers must check for null. Otherwise the first row
			// is mapped through DataRowToModel.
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
		public miraTor.Model.Model_PE_StudentsCheckUp DataRowToModel(DataRow row)
		{
			// A null row yields a model with every property at its default. The row must contain
			// every column named below, because the DataRow indexer throws ArgumentException for
			// an unknown column name. Rows from GetListByPage with a narrower strSelect therefore
			// cannot be passed in.
			miraTor.Model.Model_PE_StudentsCheckUp model=new miraTor.Model.Model_PE_StudentsCheckUp();
			if (row != null)
			{
				// Value-type columns are parsed from their string form only when that form is
				// non-empty. A database NULL comes through as DBNull, whose ToString is "", so the
				// property keeps its default.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["StudentsCheckUpGuid"]!=null && row["StudentsCheckUpGuid"].ToString()!="")
				{
					model.StudentsCheckUpGuid= new Guid(row["StudentsCheckUpGuid"].ToString());
				}
				// String columns are assigned without the empty check, so a NULL becomes "" rather
				// than null.
				if(row["s学校编码"]!=null)
				{
					model.s学校编码=row["s学校编码"].ToString();
				}
				if(row["s姓名"]!=null)
				{
					model.s姓名=row["s姓名"].ToString();
				}
				if(row["s出生日期"]!=null && row["s出生日期"].ToString()!="")
				{
					// The date is formatted and then parsed with the current culture. The round
					// trip holds as long as both steps run under the same culture settings.
					model.s出生日期=DateTime.Parse(row["s出生日期"].ToString());
				}
				if(row["s性别"]!=null && row["s性别"].ToString()!="")
				{
					model.s性别=int.Parse(row["s性别"].ToString());
				}
				if(row["s民族"]!=null)
				{
					model.s民族=row["s民族"].ToString();
				}
				if(row["s年级"]!=null)
				{
					model.s年级=row["s年级"].ToString();
				}
				if(row["s班级"]!=null)
				{
					model.s班级=row["s班级"].ToString();
				}
				if(row["s学号"]!=null)
				{
					model.s学号=row["s学号"].ToString();
				}
				if(row["s入学日期"]!=null && row["s入学日期"].ToString()!="")
				{
					model.s入学日期=DateTime.Parse(row["s入学日期"].ToString());
				}
				if(row["s既往史"]!=null)
				{
					model.s既往史=row["s既往史"].ToString();
				}
				if(row["s身高"]!=null && row["s身高"].ToString()!="")
				{
					// The decimal goes through its string form. A stored 1.5 becomes "1.5", and
					// decimal.Parse turns it back into 1.5 under the current culture.
					model.s身高=decimal.Parse(row["s身高"].ToString());
				}
				if(row["s体重"]!=null && row["s体重"].ToString()!="")
				{
					model.s体重=decimal.Parse(row["s体重"].ToString());
				}
				if(row["s血压收缩压"]!=null && row["s血压收缩压"].ToString()!="")
				{
					model.s血压收缩压=decimal.Parse(row["s血压收缩压"].ToString());
				}
				if(row["s血压舒张压"]!=null && row["s血压舒张压"].ToString()!="")
				{
					model.s血压舒张压=decimal.Parse(row["s血压舒张压"].ToString());
				}
				if(row["s病史询问"]!=null)
				{
					model.s病史询问=row["s病史询问"].ToString();
				}
				if(row["s心"]!=null)
				{
					model.s心=row["s心"].ToString();
				}
				if(row["s肺"]!=null)
				{
					model.s肺=row["s肺"].ToString();
				}
				if(row["s肝"]!=null)
				{
					model.s肝=row["s肝"].ToString();
				}
				if(row["s脾"]!=null)
				{
					model.s脾=row["s脾"].ToString();
				}
				if(row["s龋齿"]!=null)
				{
					model.s龋齿=row["s龋齿"].ToString();
				}
				if(row["s牙周"]!=null)
				{
					model.s牙周=row["s牙周"].ToString();
				}
				if(row["s沙眼"]!=null)
				{
					model.s沙眼=row["s沙眼"].ToString();
				}
				if(row["s左眼视力"]!=null && row["s左眼视力"].ToString()!="")
				{
					model.s左眼视力=decimal.Parse(row["s左眼视力"].ToString());
				}
				if(row["s右眼视力"]!=null && row["s右眼视力"].ToString()!="")
				{
					model.s右眼视力=decimal.Parse(row["s右眼视力"].ToString());
				}
				if(row["s头部"]!=null)
				{
					model.s头部=row["s头部"].ToString();
				}
				if(row["s颈部"]!=null)
				{
					model.s颈部=row["s颈部"].ToString();
				}
				if(row["s脊柱"]!=null)
				{
					model.s脊柱=row["s脊柱"].ToString();
				}
				if(row["s胸部"]!=null)
				{
					model.s胸部=row["s胸部"].ToString();
				}
				if(row["s四肢"]!=null)
				{
					model.s四肢=row["s四肢"].ToString();
				}
				if(row["s皮肤"]!=null)
				{
					model.s皮肤=row["s皮肤"].ToString();
				}
				if(row["s淋巴结"]!=null)
				{
					model.s淋巴结=row["s淋巴结"].ToString();
				}
				if(row["s结核菌素试验"]!=null)
				{
					model.s结核菌素试验=row["s结核菌素试验"].ToString();
				}
				if(row["s谷丙转氨酶"]!=null && row["s谷丙转氨酶"].ToString()!="")
				{
					model.s谷丙转氨酶=decimal.Parse(row["s谷丙转氨酶"].ToString());
				}
				if(row["s胆红素"]!=null && row["s胆红素"].ToString()!="")
				{
					model.s胆红素=decimal.Parse(row["s胆红素"].ToString());
				}
				if(row["s结论是否正常"]!=null)
				{
					model.s结论是否正常=row["s结论是否正常"].ToString();
				}
				if(row["s需复查项目"]!=null)
				{
					model.s需复查项目=row["s需复查项目"].ToString();
				}
				if(row["s病名"]!=null)
				{
					model.s病名=row["s病名"].ToString();
				}
				if(row["s检查时间"]!=null && row["s检查时间"].ToString()!="")
				{
					model.s检查时间=DateTime.Parse(row["s检查时间"].ToString());
				}
				if(row["s主检医师"]!=null)
				{
					model.s主检医师=row["s主检医师"].ToString();
				}
				if(row["s录入时间"]!=null && row["s录入时间"].ToString()!="")
				{
					model.s录入时间=DateTime.Parse(row["s录入时间"].ToString());
				}
				if(row["s录入人"]!=null)
				{
					model.s录入人=row["s录入人"].ToString();
				}
			}
			// A new instance is returned even when row is null, so this method never returns null.
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere must not be null, because Trim is called on it. A blank value returns every
			// row. Otherwise it is appended as-is after " where ", so it must be a complete SQL
			// predicate such as "ID > 10".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,StudentsCheckUpGuid,s学校编码,s姓名,s出生日期,s性别,s民族,s年级,s班级,s学号,s入学日期,s既往史,s身高,s体重,s血压收缩压,s血压舒张压,s病史询问,s心,s肺,s肝,s脾,s龋齿,s牙周,s沙眼,s左眼视力,s右眼视力,s头部,s颈部,s脊柱,s胸部,s四肢,s皮肤,s淋巴结,s结核菌素试验,s谷丙转氨酶,s胆红素,s结论是否正常,s需复查项目,s病名,s检查时间,s主检医师,s录入时间,s录入人 ");
			strSql.Append(" FROM PE_StudentsCheckUp ");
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
			// A Top of 0 or less adds no limit. Top 5 adds " top 5" and returns at most five rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,StudentsCheckUpGuid,s学校编码,s姓名,s出生日期,s性别,s民族,s年级,s班级,s学号,s入学日期,s既往史,s身高,s体重,s血压收缩压,s血压舒张压,s病史询问,s心,s肺,s肝,s脾,s龋齿,s牙周,s沙眼,s左眼视力,s右眼视力,s头部,s颈部,s脊柱,s胸部,s四肢,s皮肤,s淋巴结,s结核菌素试验,s谷丙转氨酶,s胆红素,s结论是否正常,s需复查项目,s病名,s检查时间,s主检医师,s录入时间,s录入人 ");
			strSql.Append(" FROM PE_StudentsCheckUp ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must be a non-empty order list such as "ID
			// desc". Blank text would leave a bare "order by" in the statement.
			strSql.Append(" order by " + filedOrder);
			return Helper_SQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// The filter follows the same rules as GetList: it must not be null, and blank means
			// every row is counted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM PE_StudentsCheckUp ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = Helper_SQL.GetSingle(strSql.ToString());
			// A null scalar is reported as a count of 0.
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
		public DataSet GetListByPage(string strSelect,string strWhere, string orderby, int startIndex, int endIndex)
		{
			// All three text arguments are trimmed before testing, so none of them may be null. A
			// blank select list becomes *, and the filter and order gain their keywords only when
			// non-blank.
			if(string.IsNullOrEmpty(strSelect.Trim()))
				strSelect="*";
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			  strWhere=" Where "+strWhere;
			if(!string.IsNullOrEmpty(orderby.Trim()))
				orderby=" Order By "+orderby;


			// startIndex is 1-based and endIndex is inclusive. With startIndex 11 and endIndex 20,
			// the first subquery takes the top 10 IDs to exclude and the second takes the top 20
			// to include. That leaves rows 11 to 20 of the ordering. A startIndex of 1 becomes Top
			// 0, which excludes nothing.
			startIndex -=1;
			StringBuilder strSql=new StringBuilder();
			// Both subqueries use the same filter and order, so they rank rows the same way, and
			// the outer query applies the order again to the page it returns. With a blank
			// orderby, Top picks rows in no defined order, so pages can overlap or skip rows.
			strSql.Append("SELECT "+strSelect+" FROM PE_StudentsCheckUp Where ID Not IN ");
			strSql.Append("(Select Top "+startIndex+" ID From PE_StudentsCheckUp"+strWhere+orderby+")");
			strSql.Append(" And ID In ");
			strSql.Append("(Select Top "+endIndex+" ID From PE_StudentsCheckUp"+strWhere+orderby+")");
			strSql.Append(orderby);
			return Helper_SQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
