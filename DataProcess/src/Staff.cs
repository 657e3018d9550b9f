/*
 * Manages staff records in FZ_Staff, with single reads and GetList joined to FZ_StaffGrade for the
 * grade name. Add, Update, Move, UpdateWage and Delete each issue one statement, and Update and
 * Delete then act on FZ_Running rows tied to the staff GID only when the staff statement affected
 * a row. The inner join on GradeID means a staff row whose grade is missing is never returned by
 * those readers. The IsExist checks report whether a code, pinyin or brand code is already held by
 * a staff member other than the one being edited.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Entity;
using DataAccess;
using FuncUtility;
using PublicEntity;

namespace DataProcess
{
    public class Staff : BaseProcess
    {
        #region Add/Delete/Modify

        /// <summary>
        /// Returns false without touching the database when si.AccountID is zero or negative. The
        /// account comes from si rather than BaseProcess.SoftAccountID, and Wage and Status are not
        /// inserted, so they take whatever the table supplies.
        /// </summary>
        public bool Add(StaffInfo si)
        {
            if (si.AccountID <= 0)
                return false;

            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("insert into FZ_Staff(GID,StaffName,StaffCode,BrandCode,PinYin,Telephone,Gender,BirthDay,IDCard,GradeID,JoinTime,Remark,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12})",
                    si.GID, si.StaffName, si.StaffCode, si.BrandCode, si.PinYin, si.Telephone, si.Gender, si.BirthDay, si.IDCard, si.GradeID, si.JoinTime, si.Remark, si.AccountID);

            if (recordnum > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rewrites the descriptive columns of the row with this GID; Wage, Status and AccountID
        /// are not written here, and UpdateWage and Move change Wage and AccountID.
        /// </summary>
        public bool Update(StaffInfo si)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("update FZ_Staff set StaffName={0},StaffCode={1},BrandCode={2},PinYin={3},Telephone={4},Gender={5},BirthDay={6},IDCard={7},GradeID={8},JoinTime={9},Remark={10} where GID={11}",
                    si.StaffName, si.StaffCode, si.BrandCode, si.PinYin, si.Telephone, si.Gender, si.BirthDay, si.IDCard, si.GradeID, si.JoinTime, si.Remark, si.GID);

            // Runs only after the staff row changed: the new StaffCode is copied into RunningCode
            // of every FZ_Running row for this staff. That second row count is not checked, so
            // true is returned even when no FZ_Running row exists.
            if (recordnum > 0)
            {
                du.ExecuteNonQuery("update FZ_Running set RunningCode={0} where StaffID={1}",
                    si.StaffCode, si.GID);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes TargetAccountID as given to the one staff row; FZ_Running rows are not touched.
        /// </summary>
        public bool Move(string GID, long TargetAccountID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("update FZ_Staff set AccountID={0} where GID={1}", TargetAccountID, GID);

            if (recordnum > 0)
                return true;
            else
                return false;
        }

        public bool UpdateWage(decimal Wage, string GID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("update FZ_Staff set Wage={0} where GID={1}", Wage, GID);

            if (recordnum > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes the staff row first and, only if it existed, every FZ_Running row with that
        /// StaffID; an unknown GID leaves FZ_Running alone and returns false.
        /// </summary>
        public bool Delete(string gid)
        {
            DbUtility du = BaseProcess.GetDbUtility();

            int recordnum = du.ExecuteNonQuery("delete from FZ_Staff where GID={0}", gid);

            if (recordnum > 0)
            {
                du.ExecuteNonQuery("delete from FZ_Running where StaffID={0}", gid);
                return true;
            }
            else
                return false;
        }

        #endregion

        #region 查询单条

        /// <summary>
        /// The inner join drops staff whose GradeID has no FZ_StaffGrade row, and limit 1 with no
        /// AccountID condition means a code shared across accounts returns whichever row the
        /// database yields first. No match gives a StaffInfo with default fields, not null.
        /// </summary>
        public StaffInfo GetItemByStaffCode(string StaffCode)
        {
            StaffInfo si = new StaffInfo();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select s.*,sg.GradeName from FZ_Staff as s,FZ_StaffGrade as sg where s.GradeID=sg.GID and s.StaffCode={0} limit 1",
                          StaffCode);
            try
            {
                if (dr.Read())
                {
                    // Direct casts require each column, including Remark, IDCard, Wage and
                    // BirthDay, to be non-NULL and of exactly the cast type; one NULL throws
                    // InvalidCastException.
                    si.GID = (string)dr["GID"];
                    si.StaffName = (string)dr["StaffName"];
                    si.StaffCode = (string)dr["StaffCode"];
                    si.BrandCode = (string)dr["BrandCode"];
                    si.PinYin = (string)dr["PinYin"];
                    si.Telephone = (string)dr["Telephone"];
                    si.Gender = (Int32)dr["Gender"];
                    si.BirthDay = (DateTime)dr["BirthDay"];
                    si.IDCard = (string)dr["IDCard"];
                    si.Wage = (decimal)dr["Wage"];
                    si.GradeID = (string)dr["GradeID"];
                    si.GradeName = (string)dr["GradeName"];
                    si.Status = (Int32)dr["Status"];
                    si.JoinTime = (DateTime)dr["JoinTime"];
                    si.Remark = (string)dr["Remark"];
                    si.AccountID = (long)dr["AccountID"];
                    si.ShopName = BaseProcess.GetShopName(si.AccountID);
                }
            }
            catch
            {
                // Rethrows unchanged so the finally still closes the reader.
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return si;
        }

        /// <summary>
        /// Same join, limit and mapping as GetItemByStaffCode, keyed on GID instead of StaffCode.
        /// </summary>
        public StaffInfo GetItem(string gid)
        {
            StaffInfo si = new StaffInfo();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select s.*,sg.GradeName from FZ_Staff as s,FZ_StaffGrade as sg where s.GradeID=sg.GID and s.GID={0} limit 1",
                          gid);
            try
            {
                if (dr.Read())
                {
                    si.GID = (string)dr["GID"];
                    si.StaffName = (string)dr["StaffName"];
                    si.StaffCode = (string)dr["StaffCode"];
                    si.BrandCode = (string)dr["BrandCode"];
                    si.PinYin = (string)dr["PinYin"];
                    si.Telephone = (string)dr["Telephone"];
                    si.Gender = (Int32)dr["Gender"];
                    si.BirthDay = (DateTime)dr["BirthDay"];
                    si.IDCard = (string)dr["IDCard"];
                    si.Wage = (decimal)dr["Wage"];
                    si.GradeID = (string)dr["GradeID"];
                    si.GradeName = (string)dr["GradeName"];
                    si.Status = (Int32)dr["Status"];
                    si.JoinTime = (DateTime)dr["JoinTime"];
                    si.Remark = (string)dr["Remark"];
                    si.AccountID = (long)dr["AccountID"];
                    si.ShopName = BaseProcess.GetShopName(si.AccountID);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return si;
        }

        #endregion

        #region 使用智能窗口对象返回数据

        /// <summary>
        /// 获取智能窗口数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetSmartData()
        {
            // Returns only GID, StaffCode, StaffName and GradeName, for staff with Status 0 in the
            // current account.
            DbUtility du = BaseProcess.GetDbUtility();

            return du.ExecuteData("select s.GID,s.StaffCode,s.StaffName,sg.GradeName from FZ_Staff as s,FZ_StaffGrade as sg where s.GradeID=sg.GID and s.Status=0 and s.AccountID={0}",
                    BaseProcess.SoftAccountID);
        }

        #endregion

        #region 查询集合

        public StaffInfo[] GetList(string GradeID, long AccountID)
        {
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = null;

            // A null or empty GradeID lists every grade; any other value restricts the list to
            // that grade.
            if (GradeID == null || GradeID == "")
            {
                // AccountID is the only argument after the SQL here, so its placeholder is {0}; in
                // the branch below GradeID takes {0} and AccountID becomes {1}. An AccountID of
                // zero or below adds no filter, listing staff of all accounts, while the value is
                // still passed but not referenced.
                string where = "";
                where += (AccountID > 0) ? " and s.AccountID={0}" : "";
                dr = du.ExecuteReader("select s.*,sg.GradeName from FZ_Staff as s,FZ_StaffGrade as sg where s.GradeID=sg.GID" + where, AccountID);
            }
            else
            {
                string where = "";
                where += (AccountID > 0) ? " and s.AccountID={1}" : "";
                dr = du.ExecuteReader("select s.*,sg.GradeName from FZ_Staff as s,FZ_StaffGrade as sg where s.GradeID=sg.GID and s.GradeID={0}" + where, GradeID, AccountID);
            }

            try
            {
                while (dr.Read())
                {
                    StaffInfo si = new StaffInfo();
                    si.GID = (string)dr["GID"];
                    si.StaffName = (string)dr["StaffName"];
                    si.StaffCode = (string)dr["StaffCode"];
                    si.BrandCode = (string)dr["BrandCode"];
                    si.PinYin = (string)dr["PinYin"];
                    si.Telephone = (string)dr["Telephone"];
                    si.Gender = (Int32)dr["Gender"];
                    si.BirthDay = (DateTime)dr["BirthDay"];
                    si.IDCard = (string)dr["IDCard"];
                    si.Wage = (decimal)dr["Wage"];
                    si.GradeID = (string)dr["GradeID"];
                    si.GradeName = (string)dr["GradeName"];
                    si.Status = (Int32)dr["Status"];
                    si.JoinTime = (DateTime)dr["JoinTime"];
                    si.Remark = (string)dr["Remark"];
                    si.AccountID = (long)dr["AccountID"];
                    si.ShopName = BaseProcess.GetShopName(si.AccountID);

                    al.Add(si);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return (StaffInfo[])al.ToArray(typeof(StaffInfo));
        }

        #endregion

        #region 是否存在

        /// <summary>
        /// Excluding CurrentStaffID lets an edited record keep its own code: if staff X holds code
        /// 001, IsExistCode("001", X) is false, while the same call with another staff's GID is
        /// true. The check spans all accounts.
        /// </summary>
        public bool IsExistCode(string code, string CurrentStaffID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            long num = (long)du.ExecuteScalar("select count(*) from FZ_Staff where StaffCode={0} and GID<>{1}", code, CurrentStaffID);

            if (num > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same rule as IsExistCode, applied to the PinYin column.
        /// </summary>
        public bool IsExistPinyin(string py, string CurrentStaffID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            long num = (long)du.ExecuteScalar("select count(*) from FZ_Staff where PinYin={0} and GID<>{1}", py, CurrentStaffID);

            if (num > 0)
                return true;
            else
                return false;
        }

        public bool IsExistBrand(string brd, string CurrentStaffID)
        {
            // A null or empty brand code never counts as taken, so any number of staff can leave
            // BrandCode blank; non-empty codes are checked like IsExistCode.
            if (brd == null || brd == "")
                return false;

            DbUtility du = BaseProcess.GetDbUtility();
            long num = (long)du.ExecuteScalar("select count(*) from FZ_Staff where BrandCode={0} and GID<>{1}", brd, CurrentStaffID);

            if (num > 0)
                return true;
            else
                return false;
        }

        #endregion
    }
}
