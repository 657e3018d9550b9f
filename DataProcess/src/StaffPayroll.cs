/*
 * Stores staff payroll sheets in FZ_StaffPayroll and maps rows to StaffPayrollInfo. A sheet is
 * inserted with all its amounts and flags and edited through Update. SetCheck marks it checked and
 * SetGot marks it paid, each as a separate single-row update keyed by GID. IsRepeat and
 * GetLastEndTime read a staff member's existing periods, while GetItem and GetList read sheets
 * back field by field and look up the shop name from the account id. SQL placeholders {n} are
 * filled in order from the arguments that follow each DbUtility call.
 */
using System;
using System.Collections;
using Entity;
using System.Data.Common;
using DataAccess;

namespace DataProcess
{
	/// <summary>
	/// StaffPayroll 不连续数据层
	/// </summary>
	public class StaffPayroll:BaseProcess
	{
		/// <summary>
		/// 增加
		/// </summary>
		/// <param name="spli"></param>
		/// <returns></returns>
		public bool Add(StaffPayrollInfo spli){
			// Twenty-eight columns match placeholders {0} to {27} and the twenty-eight arguments
			// below in the same order; adding a column means changing all three.
			String sql = "insert into FZ_StaffPayroll(GID,StaffID,StaffName,StartTime,EndTime," +
				"BasicWage,PerforAmt,CashPerfor,DeductAmt,PerforBonus,AttendanceBonus,OtherBonus," +
				"AccommSubsidy,TransSubsidy,Dividend,Borrowing,DetainAmt,OtherDetain,ShouldTransmit," +
				"RealTransmit,Remark,IsCheck,MakeOperatorID,MakeOperatorName,CheckOperatorID,CheckOperatorName,IsGet,AccountID) "+
				"values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17}," +
				"{18},{19},{20},{21},{22},{23},{24},{25},{26},{27})";
			DbUtility db = GetDbUtility();
			// The last argument is SoftAccountID, not spli.AccountID, so the sheet belongs to the
			// current account.
			int result = db.ExecuteNonQuery(sql,spli.GID,spli.StaffID,spli.StaffName,spli.StartTime,spli.EndTime,
				spli.BasicWage,spli.PerforAmt,spli.CashPerfor,spli.DeductAmt,spli.PerforBonus,spli.AttendanceBonus,
				spli.OtherBonus,spli.AccommSubsidy,spli.TransSubsidy,spli.Dividend,spli.Borrowing,
				spli.DetainAmt,spli.OtherDetain,spli.ShouldTransmit,spli.RealTransmit,spli.Remark,
				spli.IsCheck,spli.MakeOperatorID,spli.MakeOperatorName,
				spli.CheckOperatorID,spli.CheckOperatorName,spli.IsGet,SoftAccountID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="spli"></param>
		/// <returns></returns>
		public bool Update(StaffPayrollInfo spli){
			// Staff, operators, IsCheck, IsGet and AccountID are not in the set list, so Update
			// changes only the period, the amounts and the remark.
			String sql = "update FZ_StaffPayroll set StartTime={0},EndTime={1}," +
				"BasicWage={2},PerforAmt={3},CashPerfor={4},DeductAmt={5},PerforBonus={6},AttendanceBonus={7},OtherBonus={8}," +
				"AccommSubsidy={9},TransSubsidy={10},Dividend={11},Borrowing={12},DetainAmt={13},OtherDetain={14},ShouldTransmit={15}," +
				"RealTransmit={16},Remark={17} " +
				"where GID={18}";
			DbUtility db = GetDbUtility();
			int result = db.ExecuteNonQuery(sql,spli.StartTime,spli.EndTime,
				spli.BasicWage,spli.PerforAmt,spli.CashPerfor,spli.DeductAmt,spli.PerforBonus,spli.AttendanceBonus,
				spli.OtherBonus,spli.AccommSubsidy,spli.TransSubsidy,spli.Dividend,spli.Borrowing,
				spli.DetainAmt,spli.OtherDetain,spli.ShouldTransmit,spli.RealTransmit,spli.Remark,
				spli.GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 设置已经审核
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		public bool SetCheck(String GID,String OperatorID,String OperatorName){
			// IsCheck is set to 1 together with the checker's id and name in one statement.
			String sql = "update FZ_StaffPayroll set IsCheck=1,CheckOperatorID={0},CheckOperatorName={1} where GID={2}";
			DbUtility db = GetDbUtility();
			int result = db.ExecuteNonQuery(sql,OperatorID,OperatorName,GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 设置为已发放
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		public bool SetGot(String GID){
			// Only the IsGet flag changes; nothing in this statement requires IsCheck to be 1
			// first.
			String sql = "update FZ_StaffPayroll set IsGet=1 where GID={0}";
			DbUtility db = GetDbUtility();
			int result = db.ExecuteNonQuery(sql,GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		public bool Delete(String GID){
			String sql = "delete from FZ_StaffPayroll where GID={0}";
			DbUtility db = GetDbUtility();
			int result = db.ExecuteNonQuery(sql,GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 是否在指定的时段内已经有工资表
		/// </summary>
		/// <param name="StaffID"></param>
		/// <param name="StartTime"></param>
		/// <param name="GID"></param>
		/// <returns></returns>
		public bool IsRepeat(String StaffID,DateTime StartTime,String GID){
			// A sheet counts as a repeat when it belongs to the same staff and ends after the
			// proposed StartTime. For example, an existing sheet ending at midnight on the 31st
			// blocks a new start on the 15th, but not a start at that same moment or later, since
			// the test is strict. GID is excluded so the sheet being edited is not counted against
			// itself; the proposed end time is not compared.
			string sql = "select count(*) from FZ_StaffPayroll where StaffID={0} and EndTime>{1} and GID<>{2}";
			DbUtility db = GetDbUtility();
			// The count is cast to long, so it must come back as a 64-bit integer.
			long result = (long)db.ExecuteScalar(sql,StaffID,StartTime,GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 获取指定用户最大的结束时间
		/// </summary>
		/// <returns></returns>
		public DateTime GetLastEndTime(String StaffID){
			// Default when the staff has no sheet: midnight on the last day of the current month,
			// found with DaysInMonth; a 30-day month gives day 30.
			DateTime dt = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
			DbUtility db = GetDbUtility();
			object result = db.ExecuteScalar("select max(EndTime) from FZ_StaffPayroll where StaffID={0}",StaffID);
			// max() over no rows gives DBNull, which keeps the default.
			if (result!=DBNull.Value)
			{
				// max() has no declared column type, so SQLite hands the date back as text
				dt = Convert.ToDateTime(result);
			}
			return dt;
		}


		/// <summary>
		/// 获取单条记录
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		public StaffPayrollInfo GetItem(String GID){
				// A GID with no match returns this empty object, not null.
				StaffPayrollInfo spli = new StaffPayrollInfo();
				DbUtility db = GetDbUtility();
				String sql = "select * from FZ_StaffPayroll where GID={0}";
				using(DbDataReader dr = db.ExecuteReader(sql,GID)){
					try{
						if(dr.Read()){
							spli.GID = (String)dr["GID"];
							spli.StaffID = (String)dr["StaffID"];
							spli.StaffName = (string)dr["StaffName"];
							// Times, flags and amounts are cast directly, so each column must hold
							// the matching type and no DBNull.
							spli.StartTime = (DateTime)dr["StartTime"];
							spli.EndTime = (DateTime)dr["EndTime"];
							spli.BasicWage = (decimal)dr["BasicWage"];
							spli.PerforAmt = (decimal)dr["PerforAmt"];
							spli.CashPerfor = (decimal)dr["CashPerfor"];
							spli.DeductAmt = (decimal)dr["DeductAmt"];
							spli.PerforBonus = (decimal)dr["PerforBonus"];
							spli.AttendanceBonus = (decimal)dr["AttendanceBonus"];
							spli.OtherBonus = (decimal)dr["OtherBonus"];
							spli.AccommSubsidy = (decimal)dr["AccommSubsidy"];
							spli.TransSubsidy = (decimal)dr["TransSubsidy"];
							spli.Dividend = (decimal)dr["Dividend"];
							spli.Borrowing = (decimal)dr["Borrowing"];
							spli.DetainAmt = (decimal)dr["DetainAmt"];
							spli.OtherDetain = (decimal)dr["OtherDetain"];
							spli.ShouldTransmit = (decimal)dr["ShouldTransmit"];
							spli.RealTransmit = (decimal)dr["RealTransmit"];
							spli.Remark = (string)dr["Remark"];
							spli.IsCheck = (int)dr["IsCheck"];
							spli.MakeOperatorID = (string)dr["MakeOperatorID"];
							spli.MakeOperatorName = (string)dr["MakeOperatorName"];
							spli.CheckOperatorID = (string)dr["CheckOperatorID"];
							spli.CheckOperatorName = (string)dr["CheckOperatorName"];
							spli.IsGet = (int)dr["IsGet"];
							// CreateTime is read here though Add never supplies it.
							spli.CreateTime = (DateTime)dr["CreateTime"];
                            spli.AccountID = (long)dr["AccountID"];
							spli.ShopName = GetShopName(spli.AccountID);
						}
					}catch(Exception){
						throw;
					}finally{
						dr.Close();
						dr.Dispose();
					}
				}
				return spli;
			}
		/// <summary>
		/// 按时间段得到记录
		/// </summary>
		/// <param name="StartTime"></param>
		/// <param name="EndTime"></param>
		/// <param name="StaffID"></param>
		/// <returns></returns>
		public StaffPayrollInfo [] GetList(DateTime StartTime,DateTime EndTime,String StaffID){
			
			// Both bounds are strict, so a sheet starting exactly at StartTime or ending exactly
			// at EndTime is left out.
			String condition = " StartTime>{0} and EndTime<{1}";
			if(StaffID!=null&&StaffID!=""){
				// The staff filter is placeholder {2} and is added only when StaffID is given;
				// otherwise the argument is still passed but unused.
				condition += " and StaffID={2}";
			}
				ArrayList al = new ArrayList();
				DbUtility db = GetDbUtility();
            // AccountID uses {3} whether or not {2} appears, so the argument order below must stay
            // fixed; the most recently created sheets come first.
            String sql = "select * from FZ_StaffPayroll where " + condition + " and AccountID={3} order by CreateTime desc";
				using(DbDataReader dr = db.ExecuteReader(sql,StartTime,EndTime,StaffID,SoftAccountID)){
					try{
						while(dr.Read()){
							StaffPayrollInfo spli = new StaffPayrollInfo();
							spli.GID = (String)dr["GID"];
							spli.StaffID = (String)dr["StaffID"];
							spli.StaffName = (string)dr["StaffName"];
							spli.StartTime = (DateTime)dr["StartTime"];
							spli.EndTime = (DateTime)dr["EndTime"];
							spli.BasicWage = (decimal)dr["BasicWage"];
							spli.PerforAmt = (decimal)dr["PerforAmt"];
							spli.CashPerfor = (decimal)dr["CashPerfor"];
							spli.DeductAmt = (decimal)dr["DeductAmt"];
							spli.PerforBonus = (decimal)dr["PerforBonus"];
							spli.AttendanceBonus = (decimal)dr["AttendanceBonus"];
							spli.OtherBonus = (decimal)dr["OtherBonus"];
							spli.AccommSubsidy = (decimal)dr["AccommSubsidy"];
							spli.TransSubsidy = (decimal)dr["TransSubsidy"];
							spli.Dividend = (decimal)dr["Dividend"];
							spli.Borrowing = (decimal)dr["Borrowing"];
							spli.DetainAmt = (decimal)dr["DetainAmt"];
							spli.OtherDetain = (decimal)dr["OtherDetain"];
							spli.ShouldTransmit = (decimal)dr["ShouldTransmit"];
							spli.RealTransmit = (decimal)dr["RealTransmit"];
							spli.Remark = (string)dr["Remark"];
							spli.IsCheck = (int)dr["IsCheck"];
							spli.MakeOperatorID = (string)dr["MakeOperatorID"];
							spli.MakeOperatorName = (string)dr["MakeOperatorName"];
							spli.CheckOperatorID = (string)dr["CheckOperatorID"];
							spli.CheckOperatorName = (string)dr["CheckOperatorName"];
							spli.IsGet = (int)dr["IsGet"];
							spli.CreateTime = (DateTime)dr["CreateTime"];
                            spli.AccountID = (long)dr["AccountID"];
							spli.ShopName = GetShopName(spli.AccountID);
							al.Add(spli);
						}
					}catch(Exception){
						throw;
					}finally{
						dr.Close();
						dr.Dispose();
					}
				}
				// An empty array comes back when nothing matches.
				return (StaffPayrollInfo[])al.ToArray(typeof(StaffPayrollInfo));
			}

	}
}
