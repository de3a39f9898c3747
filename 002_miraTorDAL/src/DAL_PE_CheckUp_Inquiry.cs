/*
 * Reads and writes rows of the PE_CheckUp_Inquiry table as Model_PE_CheckUp_Inquiry objects,
 * sending each statement through the static Helper_SQL methods. Add and Update bind the 37 data
 * columns as typed SqlParameters in one fixed order. The read methods select those same columns
 * plus ID, and DataRowToModel is the one place that turns a DataRow back into typed properties.
 * Single-row lookups go by integer ID or by CheckUpGuid, while the list, count and paging methods
 * append caller-supplied where and order text verbatim. The class holds no fields, so no state
 * carries from one call to the next and the methods need no call order.
 */
namespace miraTor.DAL
{
    using miraTor.Helper;
    using miraTor.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Each method builds its SQL in a fresh StringBuilder and returns plain results (int, bool,
    /// model or DataSet), so instances can be created freely and shared between callers.
    /// </summary>
    public class DAL_PE_CheckUp_Inquiry
    {
        /// <summary>
        /// Inserts one row from the model and returns the identity value the database generated for
        /// it, or 0 when the helper returns null. The model's ID property is not sent; the table
        /// assigns it.
        /// </summary>
        public int Add(Model_PE_CheckUp_Inquiry model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into PE_CheckUp_Inquiry(");
            // The column list, the @-name list below, the parameter array and the index
            // assignments must stay in the same order. Adding a column means editing all four,
            // plus the select lists and DataRowToModel, or values land in the wrong columns.
            builder.Append("InquiryGuid,CheckUpGuid,PastIllness,FamilyHistory,AllergyHistory,Other,Symptom,AcuteAChronicDiseaseName,AcuteAChronicDiagnoseTime,AcuteAChronicDiagnoseUnit,AcuteAChronicDiagnoseCure,SmokingHistory,SmokingHistoryStartTime,SmokingHistoryVolume,SmokingHistoryEndTime,DrinkingHistory,DrinkingHistoryStartTime,DrinkingHistoryVolume,DrinkingHistoryEndTime,DrinkingHistoryVinosity,MenstrualHistory,MenstrualHistoryAge,MenstrualHistoryCondition,MenstrualHistoryPeriod,MenstrualHistoryQuantity,MenstrualHistoryDysmenorrhea,MenstrualHistoryMenopause,ChildbearingHistory,ChildbearingHistoryPregnancy,ChildbearingHistoryParturition,ChildbearingHistoryStillbirth,ChildbearingHistoryMonster,ChildbearingHistoryAbortion,ChildbearingHistoryAbortionCause,InquiryFinish,InquiryUser,InquiryTime)");
            builder.Append(" values (");
            builder.Append("@InquiryGuid,@CheckUpGuid,@PastIllness,@FamilyHistory,@AllergyHistory,@Other,@Symptom,@AcuteAChronicDiseaseName,@AcuteAChronicDiagnoseTime,@AcuteAChronicDiagnoseUnit,@AcuteAChronicDiagnoseCure,@SmokingHistory,@SmokingHistoryStartTime,@SmokingHistoryVolume,@SmokingHistoryEndTime,@DrinkingHistory,@DrinkingHistoryStartTime,@DrinkingHistoryVolume,@DrinkingHistoryEndTime,@DrinkingHistoryVinosity,@MenstrualHistory,@MenstrualHistoryAge,@MenstrualHistoryCondition,@MenstrualHistoryPeriod,@MenstrualHistoryQuantity,@MenstrualHistoryDysmenorrhea,@MenstrualHistoryMenopause,@ChildbearingHistory,@ChildbearingHistoryPregnancy,@ChildbearingHistoryParturition,@ChildbearingHistoryStillbirth,@ChildbearingHistoryMonster,@ChildbearingHistoryAbortion,@ChildbearingHistoryAbortionCause,@InquiryFinish,@InquiryUser,@InquiryTime)");
            // Running the SELECT in the same batch as the INSERT lets GetSingle return the
            // identity generated in this session. SQL Server's @@IDENTITY is the last identity
            // value made on the connection.
            builder.Append(";select @@IDENTITY");
            // A size of -1 maps the free-text columns (PastIllness through Symptom) to
            // nvarchar(max). The other text columns are capped at 200 characters and InquiryUser
            // at 20. InquiryFinish goes out as smallint, so its int value must lie between -32768
            // and 32767.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@InquiryGuid", SqlDbType.UniqueIdentifier, 16), new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier, 16), new SqlParameter("@PastIllness", SqlDbType.NVarChar, -1), new SqlParameter("@FamilyHistory", SqlDbType.NVarChar, -1), new SqlParameter("@AllergyHistory", SqlDbType.NVarChar, -1), new SqlParameter("@Other", SqlDbType.NVarChar, -1), new SqlParameter("@Symptom", SqlDbType.NVarChar, -1), new SqlParameter("@AcuteAChronicDiseaseName", SqlDbType.NVarChar, 200), new SqlParameter("@AcuteAChronicDiagnoseTime", SqlDbType.DateTime), new SqlParameter("@AcuteAChronicDiagnoseUnit", SqlDbType.NVarChar, 200), new SqlParameter("@AcuteAChronicDiagnoseCure", SqlDbType.NVarChar, 200), new SqlParameter("@SmokingHistory", SqlDbType.NVarChar, 200), new SqlParameter("@SmokingHistoryStartTime", SqlDbType.DateTime), new SqlParameter("@SmokingHistoryVolume", SqlDbType.NVarChar, 200), new SqlParameter("@SmokingHistoryEndTime", SqlDbType.DateTime), new SqlParameter("@DrinkingHistory", SqlDbType.NVarChar, 200), new SqlParameter("@DrinkingHistoryStartTime", SqlDbType.DateTime), new SqlParameter("@DrinkingHistoryVolume", SqlDbType.NVarChar, 200), new SqlParameter("@DrinkingHistoryEndTime", SqlDbType.DateTime), new SqlParameter("@DrinkingHistoryVinosity", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistory", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryAge", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryCondition", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryPeriod", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryQuantity", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryDysmenorrhea", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryMenopause", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistory", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryPregnancy", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryParturition", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryStillbirth", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryMonster", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryAbortion", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryAbortionCause", SqlDbType.NVarChar, 200), new SqlParameter("@InquiryFinish", SqlDbType.SmallInt, 2), new SqlParameter("@InquiryUser", SqlDbType.NVarChar, 20), new SqlParameter("@InquiryTime", SqlDbType.DateTime) };
            // Values are matched to parameters by array position, not by name. parameters[0] is
            // @InquiryGuid only because it is first in the array above.
            parameters[0].Value = model.InquiryGuid;
            parameters[1].Value = model.CheckUpGuid;
            parameters[2].Value = model.PastIllness;
            parameters[3].Value = model.FamilyHistory;
            parameters[4].Value = model.AllergyHistory;
            parameters[5].Value = model.Other;
            parameters[6].Value = model.Symptom;
            parameters[7].Value = model.AcuteAChronicDiseaseName;
            parameters[8].Value = model.AcuteAChronicDiagnoseTime;
            parameters[9].Value = model.AcuteAChronicDiagnoseUnit;
            parameters[10].Value = model.AcuteAChronicDiagnoseCure;
            parameters[11].Value = model.SmokingHistory;
            parameters[12].Value = model.SmokingHistoryStartTime;
            parameters[13].Value = model.SmokingHistoryVolume;
            parameters[14].Value = model.SmokingHistoryEndTime;
            parameters[15].Value = model.DrinkingHistory;
            parameters[16].Value = model.DrinkingHistoryStartTime;
            parameters[17].Value = model.DrinkingHistoryVolume;
            parameters[18].Value = model.DrinkingHistoryEndTime;
            parameters[19].Value = model.DrinkingHistoryVinosity;
            parameters[20].Value = model.MenstrualHistory;
            parameters[21].Value = model.MenstrualHistoryAge;
            parameters[22].Value = model.MenstrualHistoryCondition;
            parameters[23].Value = model.MenstrualHistoryPeriod;
            parameters[24].Value = model.MenstrualHistoryQuantity;
            parameters[25].Value = model.MenstrualHistoryDysmenorrhea;
            parameters[26].Value = model.MenstrualHistoryMenopause;
            parameters[27].Value = model.ChildbearingHistory;
            parameters[28].Value = model.ChildbearingHistoryPregnancy;
            parameters[29].Value = model.ChildbearingHistoryParturition;
            parameters[30].Value = model.ChildbearingHistoryStillbirth;
            parameters[31].Value = model.ChildbearingHistoryMonster;
            parameters[32].Value = model.ChildbearingHistoryAbortion;
            parameters[33].Value = model.ChildbearingHistoryAbortionCause;
            parameters[34].Value = model.InquiryFinish;
            parameters[35].Value = model.InquiryUser;
            parameters[36].Value = model.InquiryTime;
            // GetSingle receives the whole two-statement batch. Its scalar result is what the
            // trailing SELECT produced.
            object single = Helper_SQL.GetSingle(builder.ToString(), parameters);
            // A null result becomes 0, so callers can treat 0 as "no identity returned". Otherwise
            // the value, for example a decimal 42 from @@IDENTITY, is converted to the int 42.
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Deletes the row whose ID matches. It returns true only when Helper_SQL.ExecuteSql
        /// reports a positive result, so an ID with no row gives false rather than an exception.
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from PE_CheckUp_Inquiry ");
            builder.Append(" where ID=@ID");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int, 4) };
            parameters[0].Value = ID;
            if (Helper_SQL.ExecuteSql(builder.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes a comma-separated list of IDs and deletes all matching rows in one statement. For
        /// example, "3, x,7,+7" keeps "3", "7" and "7", and runs "where ID in (3,7,7)". The
        /// duplicate 7 does not change the result of IN.
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            List<string> ids = new List<string>();
            // A null argument is treated as an empty string. That yields one empty token, which
            // fails to parse, so the method returns false without touching the database.
            foreach (string part in (IDlist ?? "").Split(','))
            {
                int id;
                // Trim plus int.TryParse drops blanks and any token that is not a whole number in
                // the int range, such as "x" or "99999999999".
                if (int.TryParse(part.Trim(), out id))
                {
                    // Re-formatting the parsed int, rather than keeping the raw token, means the
                    // IN list holds only the canonical digits. For example, "+7" becomes "7".
                    ids.Add(id.ToString());
                }
            }
            // With no parsable IDs, the method returns false before any SQL is built, which avoids
            // sending an empty "in ()" list.
            if (ids.Count == 0)
            {
                return false;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from PE_CheckUp_Inquiry ");
            // The IDs are joined into the SQL text rather than bound as parameters, so the
            // statement has no parameter array. The list length is limited only by what the server
            // accepts in one IN clause.
            builder.Append(" where ID in (" + string.Join(",", ids) + ")  ");
            // This returns false both when no row matched and when the helper reports zero, so
            // callers cannot tell those cases apart from the return value.
            if (Helper_SQL.ExecuteSql(builder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts the rows with this ID and lets Helper_SQL.Exists turn the count query into a
        /// bool.
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from PE_CheckUp_Inquiry");
            builder.Append(" where ID=@ID");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int, 4) };
            parameters[0].Value = ID;
            return Helper_SQL.Exists(builder.ToString(), parameters);
        }

        /// <summary>
        /// Loads the first row with the given ID and maps it through DataRowToModel. It returns
        /// null when no row matches.
        /// </summary>
        public Model_PE_CheckUp_Inquiry GetModel(int ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  top 1 ID,InquiryGuid,CheckUpGuid,PastIllness,FamilyHistory,AllergyHistory,Other,Symptom,AcuteAChronicDiseaseName,AcuteAChronicDiagnoseTime,AcuteAChronicDiagnoseUnit,AcuteAChronicDiagnoseCure,SmokingHistory,SmokingHistoryStartTime,SmokingHistoryVolume,SmokingHistoryEndTime,DrinkingHistory,DrinkingHistoryStartTime,DrinkingHistoryVolume,DrinkingHistoryEndTime,DrinkingHistoryVinosity,MenstrualHistory,MenstrualHistoryAge,MenstrualHistoryCondition,MenstrualHistoryPeriod,MenstrualHistoryQuantity,MenstrualHistoryDysmenorrhea,MenstrualHistoryMenopause,ChildbearingHistory,ChildbearingHistoryPregnancy,ChildbearingHistoryParturition,ChildbearingHistoryStillbirth,ChildbearingHistoryMonster,ChildbearingHistoryAbortion,ChildbearingHistoryAbortionCause,InquiryFinish,InquiryUser,InquiryTime from PE_CheckUp_Inquiry ");
            builder.Append(" where ID=@ID");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int, 4) };
            parameters[0].Value = ID;
            Model_PE_CheckUp_Inquiry model = new Model_PE_CheckUp_Inquiry();
            // Only the first table of the returned DataSet is read. This relies on Query returning
            // at least one table even when it holds no rows.
            DataSet set = Helper_SQL.Query(builder.ToString(), parameters);
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Loads an inquiry by the check-up it belongs to rather than by its own key. CheckUpGuid
        /// is not the row key, and "top 1" has no order by. If several inquiries share one
        /// CheckUpGuid, the query does not fix which of them comes back.
        /// </summary>
        public Model_PE_CheckUp_Inquiry GetModel(Guid CheckUpGuid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  top 1 ID,InquiryGuid,CheckUpGuid,PastIllness,FamilyHistory,AllergyHistory,Other,Symptom,AcuteAChronicDiseaseName,AcuteAChronicDiagnoseTime,AcuteAChronicDiagnoseUnit,AcuteAChronicDiagnoseCure,SmokingHistory,SmokingHistoryStartTime,SmokingHistoryVolume,SmokingHistoryEndTime,DrinkingHistory,DrinkingHistoryStartTime,DrinkingHistoryVolume,DrinkingHistoryEndTime,DrinkingHistoryVinosity,MenstrualHistory,MenstrualHistoryAge,MenstrualHistoryCondition,MenstrualHistoryPeriod,MenstrualHistoryQuantity,MenstrualHistoryDysmenorrhea,MenstrualHistoryMenopause,ChildbearingHistory,ChildbearingHistoryPregnancy,ChildbearingHistoryParturition,ChildbearingHistoryStillbirth,ChildbearingHistoryMonster,ChildbearingHistoryAbortion,ChildbearingHistoryAbortionCause,InquiryFinish,InquiryUser,InquiryTime from PE_CheckUp_Inquiry ");
            builder.Append(" where CheckUpGuid=@CheckUpGuid");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = CheckUpGuid;
            Model_PE_CheckUp_Inquiry model = new Model_PE_CheckUp_Inquiry();
            // As in the ID overload, a missing match gives null, and a match is converted by
            // DataRowToModel.
            DataSet set = Helper_SQL.Query(builder.ToString(), parameters);
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Returns every inquiry column for the rows matching strWhere, which is appended verbatim
        /// after "where". An empty or whitespace string selects the whole table. strWhere must not
        /// be null, because Trim is called on it.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ID,InquiryGuid,CheckUpGuid,PastIllness,FamilyHistory,AllergyHistory,Other,Symptom,AcuteAChronicDiseaseName,AcuteAChronicDiagnoseTime,AcuteAChronicDiagnoseUnit,AcuteAChronicDiagnoseCure,SmokingHistory,SmokingHistoryStartTime,SmokingHistoryVolume,SmokingHistoryEndTime,DrinkingHistory,DrinkingHistoryStartTime,DrinkingHistoryVolume,DrinkingHistoryEndTime,DrinkingHistoryVinosity,MenstrualHistory,MenstrualHistoryAge,MenstrualHistoryCondition,MenstrualHistoryPeriod,MenstrualHistoryQuantity,MenstrualHistoryDysmenorrhea,MenstrualHistoryMenopause,ChildbearingHistory,ChildbearingHistoryPregnancy,ChildbearingHistoryParturition,ChildbearingHistoryStillbirth,ChildbearingHistoryMonster,ChildbearingHistoryAbortion,ChildbearingHistoryAbortionCause,InquiryFinish,InquiryUser,InquiryTime ");
            builder.Append(" FROM PE_CheckUp_Inquiry ");
            // Trim makes a string such as "   " count as no filter, so no dangling "where" is
            // emitted.
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return Helper_SQL.Query(builder.ToString());
        }

        /// <summary>
        /// Like GetList(strWhere), but with an optional row limit and a required sort. For example,
        /// Top = 5, strWhere = "InquiryFinish=1" and filedOrder = "InquiryTime desc" returns the
        /// five latest finished inquiries.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            // A Top of zero or less omits the TOP clause, so every matching row is returned.
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" ID,InquiryGuid,CheckUpGuid,PastIllness,FamilyHistory,AllergyHistory,Other,Symptom,AcuteAChronicDiseaseName,AcuteAChronicDiagnoseTime,AcuteAChronicDiagnoseUnit,AcuteAChronicDiagnoseCure,SmokingHistory,SmokingHistoryStartTime,SmokingHistoryVolume,SmokingHistoryEndTime,DrinkingHistory,DrinkingHistoryStartTime,DrinkingHistoryVolume,DrinkingHistoryEndTime,DrinkingHistoryVinosity,MenstrualHistory,MenstrualHistoryAge,MenstrualHistoryCondition,MenstrualHistoryPeriod,MenstrualHistoryQuantity,MenstrualHistoryDysmenorrhea,MenstrualHistoryMenopause,ChildbearingHistory,ChildbearingHistoryPregnancy,ChildbearingHistoryParturition,ChildbearingHistoryStillbirth,ChildbearingHistoryMonster,ChildbearingHistoryAbortion,ChildbearingHistoryAbortionCause,InquiryFinish,InquiryUser,InquiryTime ");
            builder.Append(" FROM PE_CheckUp_Inquiry ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            // The order by clause is always emitted, so filedOrder must hold a valid column
            // expression. An empty string leaves "order by" with nothing after it.
            builder.Append(" order by " + filedOrder);
            return Helper_SQL.Query(builder.ToString());
        }

        /// <summary>
        /// Returns one page of rows as a DataSet. startIndex and endIndex are 1-based and inclusive
        /// positions in the order given by orderby, and strSelect picks the output columns.
        /// </summary>
        public DataSet GetListByPage(string strSelect, string strWhere, string orderby, int startIndex, int endIndex)
        {
            // A blank column list falls back to "*". strSelect, strWhere and orderby must all be
            // non-null, because each is trimmed.
            if (string.IsNullOrEmpty(strSelect.Trim()))
            {
                strSelect = "*";
            }
            // The filter and sort get their keywords here, so later concatenation can drop in
            // either string, or an empty one, without further checks.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strWhere = " Where " + strWhere;
            }
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                orderby = " Order By " + orderby;
            }
            // Moving startIndex down by one turns it into the count of rows to skip. For example,
            // startIndex 11 and endIndex 20 skip the first 10 IDs and keep up to 20, which returns
            // rows 11 to 20. With startIndex 1, "Top 0" yields an empty set, NOT IN excludes
            // nothing, and the page starts at row 1.
            startIndex--;
            StringBuilder builder = new StringBuilder();
            // The outer query filters only by ID membership. strWhere is applied inside both
            // subqueries, which are built from the same where and order text, so they rank rows
            // the same way.
            builder.Append("SELECT " + strSelect + " FROM PE_CheckUp_Inquiry Where ID Not IN ");
            builder.Append(string.Concat(new object[] { "(Select Top ", startIndex, " ID From PE_CheckUp_Inquiry", strWhere, orderby, ")" }));
            builder.Append(" And ID In ");
            // The second subquery marks the end of the page. If endIndex is less than or equal to
            // the skipped count, the two sets leave no overlap and the page is empty.
            builder.Append(string.Concat(new object[] { "(Select Top ", endIndex, " ID From PE_CheckUp_Inquiry", strWhere, orderby, ")" }));
            // The outer order by re-sorts the page itself. Without it, the rows picked by the
            // subqueries could come back in any order. With an empty orderby, the TOP subqueries
            // also have no defined order.
            builder.Append(orderby);
            return Helper_SQL.Query(builder.ToString());
        }

        /// <summary>
        /// Counts the rows matching strWhere, using the same empty-means-all rule as GetList. This
        /// pairs with GetListByPage to work out page counts.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM PE_CheckUp_Inquiry ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            // A null scalar from GetSingle gives 0. Otherwise the count is converted to int.
            object single = Helper_SQL.GetSingle(builder.ToString());
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Builds a model from any row that carries all the columns named below. A row lacking one
        /// of them makes the indexer throw an ArgumentException, which matters for GetListByPage
        /// calls with a narrow strSelect. A null row yields a model with default property values.
        /// </summary>
        public Model_PE_CheckUp_Inquiry DataRowToModel(DataRow row)
        {
            Model_PE_CheckUp_Inquiry inquiry = new Model_PE_CheckUp_Inquiry();
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value, not null, and its ToString() is "".
                // This empty-string test is what skips NULL IDs, leaving the model's default.
                if ((row["ID"] != null) && (row["ID"].ToString() != ""))
                {
                    inquiry.ID = int.Parse(row["ID"].ToString());
                }
                // Guids are parsed from their string form. A NULL column is skipped by the empty
                // check and keeps the model's default value.
                if ((row["InquiryGuid"] != null) && (row["InquiryGuid"].ToString() != ""))
                {
                    inquiry.InquiryGuid = new Guid(row["InquiryGuid"].ToString());
                }
                if ((row["CheckUpGuid"] != null) && (row["CheckUpGuid"].ToString() != ""))
                {
                    inquiry.CheckUpGuid = new Guid(row["CheckUpGuid"].ToString());
                }
                // For text columns, only a C# null is checked. A database NULL therefore becomes
                // an empty string on the model, not null, and the same holds for every text field
                // below.
                if (row["PastIllness"] != null)
                {
                    inquiry.PastIllness = row["PastIllness"].ToString();
                }
                if (row["FamilyHistory"] != null)
                {
                    inquiry.FamilyHistory = row["FamilyHistory"].ToString();
                }
                if (row["AllergyHistory"] != null)
                {
                    inquiry.AllergyHistory = row["AllergyHistory"].ToString();
                }
                if (row["Other"] != null)
                {
                    inquiry.Other = row["Other"].ToString();
                }
                if (row["Symptom"] != null)
                {
                    inquiry.Symptom = row["Symptom"].ToString();
                }
                if (row["AcuteAChronicDiseaseName"] != null)
                {
                    inquiry.AcuteAChronicDiseaseName = row["AcuteAChronicDiseaseName"].ToString();
                }
                // Dates go through ToString and DateTime.Parse, both under the current culture. A
                // NULL date is skipped and keeps whatever default the model gives it.
                if ((row["AcuteAChronicDiagnoseTime"] != null) && (row["AcuteAChronicDiagnoseTime"].ToString() != ""))
                {
                    inquiry.AcuteAChronicDiagnoseTime = DateTime.Parse(row["AcuteAChronicDiagnoseTime"].ToString());
                }
                if (row["AcuteAChronicDiagnoseUnit"] != null)
                {
                    inquiry.AcuteAChronicDiagnoseUnit = row["AcuteAChronicDiagnoseUnit"].ToString();
                }
                if (row["AcuteAChronicDiagnoseCure"] != null)
                {
                    inquiry.AcuteAChronicDiagnoseCure = row["AcuteAChronicDiagnoseCure"].ToString();
                }
                if (row["SmokingHistory"] != null)
                {
                    inquiry.SmokingHistory = row["SmokingHistory"].ToString();
                }
                if ((row["SmokingHistoryStartTime"] != null) && (row["SmokingHistoryStartTime"].ToString() != ""))
                {
                    inquiry.SmokingHistoryStartTime = DateTime.Parse(row["SmokingHistoryStartTime"].ToString());
                }
                if (row["SmokingHistoryVolume"] != null)
                {
                    inquiry.SmokingHistoryVolume = row["SmokingHistoryVolume"].ToString();
                }
                if ((row["SmokingHistoryEndTime"] != null) && (row["SmokingHistoryEndTime"].ToString() != ""))
                {
                    inquiry.SmokingHistoryEndTime = DateTime.Parse(row["SmokingHistoryEndTime"].ToString());
                }
                if (row["DrinkingHistory"] != null)
                {
                    inquiry.DrinkingHistory = row["DrinkingHistory"].ToString();
                }
                if ((row["DrinkingHistoryStartTime"] != null) && (row["DrinkingHistoryStartTime"].ToString() != ""))
                {
                    inquiry.DrinkingHistoryStartTime = DateTime.Parse(row["DrinkingHistoryStartTime"].ToString());
                }
                if (row["DrinkingHistoryVolume"] != null)
                {
                    inquiry.DrinkingHistoryVolume = row["DrinkingHistoryVolume"].ToString();
                }
                if ((row["DrinkingHistoryEndTime"] != null) && (row["DrinkingHistoryEndTime"].ToString() != ""))
                {
                    inquiry.DrinkingHistoryEndTime = DateTime.Parse(row["DrinkingHistoryEndTime"].ToString());
                }
                if (row["DrinkingHistoryVinosity"] != null)
                {
                    inquiry.DrinkingHistoryVinosity = row["DrinkingHistoryVinosity"].ToString();
                }
                if (row["MenstrualHistory"] != null)
                {
                    inquiry.MenstrualHistory = row["MenstrualHistory"].ToString();
                }
                if (row["MenstrualHistoryAge"] != null)
                {
                    inquiry.MenstrualHistoryAge = row["MenstrualHistoryAge"].ToString();
                }
                if (row["MenstrualHistoryCondition"] != null)
                {
                    inquiry.MenstrualHistoryCondition = row["MenstrualHistoryCondition"].ToString();
                }
                if (row["MenstrualHistoryPeriod"] != null)
                {
                    inquiry.MenstrualHistoryPeriod = row["MenstrualHistoryPeriod"].ToString();
                }
                if (row["MenstrualHistoryQuantity"] != null)
                {
                    inquiry.MenstrualHistoryQuantity = row["MenstrualHistoryQuantity"].ToString();
                }
                if (row["MenstrualHistoryDysmenorrhea"] != null)
                {
                    inquiry.MenstrualHistoryDysmenorrhea = row["MenstrualHistoryDysmenorrhea"].ToString();
                }
                if (row["MenstrualHistoryMenopause"] != null)
                {
                    inquiry.MenstrualHistoryMenopause = row["MenstrualHistoryMenopause"].ToString();
                }
                if (row["ChildbearingHistory"] != null)
                {
                    inquiry.ChildbearingHistory = row["ChildbearingHistory"].ToString();
                }
                if (row["ChildbearingHistoryPregnancy"] != null)
                {
                    inquiry.ChildbearingHistoryPregnancy = row["ChildbearingHistoryPregnancy"].ToString();
                }
                if (row["ChildbearingHistoryParturition"] != null)
                {
                    inquiry.ChildbearingHistoryParturition = row["ChildbearingHistoryParturition"].ToString();
                }
                if (row["ChildbearingHistoryStillbirth"] != null)
                {
                    inquiry.ChildbearingHistoryStillbirth = row["ChildbearingHistoryStillbirth"].ToString();
                }
                if (row["ChildbearingHistoryMonster"] != null)
                {
                    inquiry.ChildbearingHistoryMonster = row["ChildbearingHistoryMonster"].ToString();
                }
                if (row["ChildbearingHistoryAbortion"] != null)
                {
                    inquiry.ChildbearingHistoryAbortion = row["ChildbearingHistoryAbortion"].ToString();
                }
                if (row["ChildbearingHistoryAbortionCause"] != null)
                {
                    inquiry.ChildbearingHistoryAbortionCause = row["ChildbearingHistoryAbortionCause"].ToString();
                }
                // The database value is a smallint, which is read back as text and parsed into an
                // int.
                if ((row["InquiryFinish"] != null) && (row["InquiryFinish"].ToString() != ""))
                {
                    inquiry.InquiryFinish = int.Parse(row["InquiryFinish"].ToString());
                }
                if (row["InquiryUser"] != null)
                {
                    inquiry.InquiryUser = row["InquiryUser"].ToString();
                }
                // InquiryTime follows the same NULL-skip and parse rule as the other date columns.
                if ((row["InquiryTime"] != null) && (row["InquiryTime"].ToString() != ""))
                {
                    inquiry.InquiryTime = DateTime.Parse(row["InquiryTime"].ToString());
                }
            }
            return inquiry;
        }

        /// <summary>
        /// Overwrites every data column of the row whose ID equals model.ID, InquiryGuid and
        /// CheckUpGuid included. A caller changing one field should load the row with GetModel
        /// first, or the other columns are replaced by the model's current values.
        /// </summary>
        public bool Update(Model_PE_CheckUp_Inquiry model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update PE_CheckUp_Inquiry set ");
            builder.Append("InquiryGuid=@InquiryGuid,");
            builder.Append("CheckUpGuid=@CheckUpGuid,");
            builder.Append("PastIllness=@PastIllness,");
            builder.Append("FamilyHistory=@FamilyHistory,");
            builder.Append("AllergyHistory=@AllergyHistory,");
            builder.Append("Other=@Other,");
            builder.Append("Symptom=@Symptom,");
            builder.Append("AcuteAChronicDiseaseName=@AcuteAChronicDiseaseName,");
            builder.Append("AcuteAChronicDiagnoseTime=@AcuteAChronicDiagnoseTime,");
            builder.Append("AcuteAChronicDiagnoseUnit=@AcuteAChronicDiagnoseUnit,");
            builder.Append("AcuteAChronicDiagnoseCure=@AcuteAChronicDiagnoseCure,");
            builder.Append("SmokingHistory=@SmokingHistory,");
            builder.Append("SmokingHistoryStartTime=@SmokingHistoryStartTime,");
            builder.Append("SmokingHistoryVolume=@SmokingHistoryVolume,");
            builder.Append("SmokingHistoryEndTime=@SmokingHistoryEndTime,");
            builder.Append("DrinkingHistory=@DrinkingHistory,");
            builder.Append("DrinkingHistoryStartTime=@DrinkingHistoryStartTime,");
            builder.Append("DrinkingHistoryVolume=@DrinkingHistoryVolume,");
            builder.Append("DrinkingHistoryEndTime=@DrinkingHistoryEndTime,");
            builder.Append("DrinkingHistoryVinosity=@DrinkingHistoryVinosity,");
            builder.Append("MenstrualHistory=@MenstrualHistory,");
            builder.Append("MenstrualHistoryAge=@MenstrualHistoryAge,");
            builder.Append("MenstrualHistoryCondition=@MenstrualHistoryCondition,");
            builder.Append("MenstrualHistoryPeriod=@MenstrualHistoryPeriod,");
            builder.Append("MenstrualHistoryQuantity=@MenstrualHistoryQuantity,");
            builder.Append("MenstrualHistoryDysmenorrhea=@MenstrualHistoryDysmenorrhea,");
            builder.Append("MenstrualHistoryMenopause=@MenstrualHistoryMenopause,");
            builder.Append("ChildbearingHistory=@ChildbearingHistory,");
            builder.Append("ChildbearingHistoryPregnancy=@ChildbearingHistoryPregnancy,");
            builder.Append("ChildbearingHistoryParturition=@ChildbearingHistoryParturition,");
            builder.Append("ChildbearingHistoryStillbirth=@ChildbearingHistoryStillbirth,");
            builder.Append("ChildbearingHistoryMonster=@ChildbearingHistoryMonster,");
            builder.Append("ChildbearingHistoryAbortion=@ChildbearingHistoryAbortion,");
            builder.Append("ChildbearingHistoryAbortionCause=@ChildbearingHistoryAbortionCause,");
            builder.Append("InquiryFinish=@InquiryFinish,");
            builder.Append("InquiryUser=@InquiryUser,");
            builder.Append("InquiryTime=@InquiryTime");
            // The key is matched last and is never itself updated, so model.ID only selects the
            // row.
            builder.Append(" where ID=@ID");
            // This array matches Add's array one for one, with @ID appended as element 37, so the
            // shared indexes 0 to 36 line up with the assignments below.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@InquiryGuid", SqlDbType.UniqueIdentifier, 16), new SqlParameter("@CheckUpGuid", SqlDbType.UniqueIdentifier, 16), new SqlParameter("@PastIllness", SqlDbType.NVarChar, -1), new SqlParameter("@FamilyHistory", SqlDbType.NVarChar, -1), new SqlParameter("@AllergyHistory", SqlDbType.NVarChar, -1), new SqlParameter("@Other", SqlDbType.NVarChar, -1), new SqlParameter("@Symptom", SqlDbType.NVarChar, -1), new SqlParameter("@AcuteAChronicDiseaseName", SqlDbType.NVarChar, 200), new SqlParameter("@AcuteAChronicDiagnoseTime", SqlDbType.DateTime), new SqlParameter("@AcuteAChronicDiagnoseUnit", SqlDbType.NVarChar, 200), new SqlParameter("@AcuteAChronicDiagnoseCure", SqlDbType.NVarChar, 200), new SqlParameter("@SmokingHistory", SqlDbType.NVarChar, 200), new SqlParameter("@SmokingHistoryStartTime", SqlDbType.DateTime), new SqlParameter("@SmokingHistoryVolume", SqlDbType.NVarChar, 200), new SqlParameter("@SmokingHistoryEndTime", SqlDbType.DateTime), new SqlParameter("@DrinkingHistory", SqlDbType.NVarChar, 200), new SqlParameter("@DrinkingHistoryStartTime", SqlDbType.DateTime), new SqlParameter("@DrinkingHistoryVolume", SqlDbType.NVarChar, 200), new SqlParameter("@DrinkingHistoryEndTime", SqlDbType.DateTime), new SqlParameter("@DrinkingHistoryVinosity", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistory", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryAge", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryCondition", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryPeriod", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryQuantity", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryDysmenorrhea", SqlDbType.NVarChar, 200), new SqlParameter("@MenstrualHistoryMenopause", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistory", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryPregnancy", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryParturition", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryStillbirth", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryMonster", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryAbortion", SqlDbType.NVarChar, 200), new SqlParameter("@ChildbearingHistoryAbortionCause", SqlDbType.NVarChar, 200), new SqlParameter("@InquiryFinish", SqlDbType.SmallInt, 2), new SqlParameter("@InquiryUser", SqlDbType.NVarChar, 20), new SqlParameter("@InquiryTime", SqlDbType.DateTime), new SqlParameter("@ID", SqlDbType.Int, 4) };
            parameters[0].Value = model.InquiryGuid;
            parameters[1].Value = model.CheckUpGuid;
            parameters[2].Value = model.PastIllness;
            parameters[3].Value = model.FamilyHistory;
            parameters[4].Value = model.AllergyHistory;
            parameters[5].Value = model.Other;
            parameters[6].Value = model.Symptom;
            parameters[7].Value = model.AcuteAChronicDiseaseName;
            parameters[8].Value = model.AcuteAChronicDiagnoseTime;
            parameters[9].Value = model.AcuteAChronicDiagnoseUnit;
            parameters[10].Value = model.AcuteAChronicDiagnoseCure;
            parameters[11].Value = model.SmokingHistory;
            parameters[12].Value = model.SmokingHistoryStartTime;
            parameters[13].Value = model.SmokingHistoryVolume;
            parameters[14].Value = model.SmokingHistoryEndTime;
            parameters[15].Value = model.DrinkingHistory;
            parameters[16].Value = model.DrinkingHistoryStartTime;
            parameters[17].Value = model.DrinkingHistoryVolume;
            parameters[18].Value = model.DrinkingHistoryEndTime;
            parameters[19].Value = model.DrinkingHistoryVinosity;
            parameters[20].Value = model.MenstrualHistory;
            parameters[21].Value = model.MenstrualHistoryAge;
            parameters[22].Value = model.MenstrualHistoryCondition;
            parameters[23].Value = model.MenstrualHistoryPeriod;
            parameters[24].Value = model.MenstrualHistoryQuantity;
            parameters[25].Value = model.MenstrualHistoryDysmenorrhea;
            parameters[26].Value = model.MenstrualHistoryMenopause;
            parameters[27].Value = model.ChildbearingHistory;
            parameters[28].Value = model.ChildbearingHistoryPregnancy;
            parameters[29].Value = model.ChildbearingHistoryParturition;
            parameters[30].Value = model.ChildbearingHistoryStillbirth;
            parameters[31].Value = model.ChildbearingHistoryMonster;
            parameters[32].Value = model.ChildbearingHistoryAbortion;
            parameters[33].Value = model.ChildbearingHistoryAbortionCause;
            parameters[34].Value = model.InquiryFinish;
            parameters[35].Value = model.InquiryUser;
            parameters[36].Value = model.InquiryTime;
            // This binds the key to the trailing @ID. A model.ID with no matching row leads to a
            // false return, not to an insert.
            parameters[37].Value = model.ID;
            // A positive result from ExecuteSql means the update succeeded. A zero result, such as
            // when no row has this ID, returns false.
            if (Helper_SQL.ExecuteSql(builder.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
