/*
 * Reads and writes the single software-account record in FZ_SoftAccount, and builds the first-run
 * seed data for a new account. Add, Update and UpdaterSessionCode each run one statement through a
 * DbUtility from BaseProcess.GetDbUtility and report success as at least one affected row. GetItem
 * reads back the first row of that table. IsFirstAccess reports whether FZ_Operator is empty.
 * InitInfo returns, without running them, the inserts that seed brands, the permission-item tree,
 * a depot, a provider, SMS templates, an admin power group, an admin operator and a config row.
 * Every seeded row carries BaseProcess.SoftAccountID.
 */
using System;
using System.Collections;
using FuncUtility;
using PublicEntity;
using DataAccess;

namespace DataProcess
{
    /// <summary>
    /// 软件账户控制类
    /// </summary>
    public class SoftAccount: BaseProcess
    {
        /// <summary>
        /// Inserts one FZ_SoftAccount row from sai and returns true when the insert affected at
        /// least one row. When sai.GID is null or empty, a value from Utils.GID is first written
        /// back into sai, so after the call the caller's object holds the key that was stored.
        /// </summary>
        public bool Add(SoftAccountInfo sai)
        {
            // Comparing a null string with "" using == gives false rather than throwing, so both
            // the empty and the null case reach the assignment.
            if (sai.GID == "" || sai.GID == null)
                sai.GID = Utils.GID;
            // Each method fetches its own DbUtility from BaseProcess instead of keeping one in a
            // field, so the class holds no state between calls.
            DbUtility db = BaseProcess.GetDbUtility();
            // Placeholders {0} to {13} are filled by position from the arguments that follow, so
            // the column list and the argument list must stay in the same order. sai.ID goes into
            // AccountID and sai.IsFlagShip into IsFlagShop. SessionCode is written later by
            // UpdaterSessionCode, and no method here writes LastOnline.
            int res = db.ExecuteNonQuery("insert into FZ_SoftAccount(GID,AgentID,GroupID,AccountID,AccountName,AccountPass,"
                                                                    + "ShopName,Contacter,Telephone,SerialNumber,IsFlagShop,IsUnion,ExpireTime,RegisterTime) "
                                                                + "values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})"
                , sai.GID, sai.AgentID, sai.GroupID, sai.ID, sai.AccountName, sai.AccountPass, sai.ShopName, sai.Contacter, sai.Telephone, sai.SerialNumber, sai.IsFlagShip, sai.IsUnion, sai.ExpireTime, sai.RegisterTime);
            // The affected-row count from ExecuteNonQuery is reduced to a bool: zero or a negative
            // count both give false.
            if (res > 0)
                return true;
            else 
                return false;
        }

        /// <summary>
        /// 更新账户
        /// </summary>
        public  bool Update(SoftAccountInfo sai)
        {
            // Rewrites the editable columns of the row whose AccountID equals sai.ID. GID,
            // GroupID, AccountName, ExpireTime, RegisterTime, SessionCode and LastOnline are left
            // unchanged, so changing any of them needs another statement. Returns false when no
            // row has that AccountID, because then nothing is affected.
            DbUtility db = BaseProcess.GetDbUtility();
            // sai.ID is passed last to match {8} in the where clause. Adding a set column means
            // renumbering that placeholder and keeping sai.ID in the last position.
            int res = db.ExecuteNonQuery("update FZ_SoftAccount set AgentID={0},AccountPass={1},ShopName={2},Contacter={3},Telephone={4},SerialNumber={5},IsFlagShop={6},IsUnion={7} where AccountID={8}"
                                                                                    , sai.AgentID, sai.AccountPass, sai.ShopName, sai.Contacter, sai.Telephone, sai.SerialNumber, sai.IsFlagShip, sai.IsUnion, sai.ID);
            if (res > 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Stores sai.SessionCode on the row with AccountID sai.ID and touches no other column.
        /// Like Update, it returns false rather than throwing when no row matches, so a missing
        /// account shows only through the return value.
        /// </summary>
        public bool UpdaterSessionCode(SoftAccountInfo sai)
        {
            DbUtility db = BaseProcess.GetDbUtility();
            int res = db.ExecuteNonQuery("update FZ_SoftAccount set SessionCode={0} where AccountID={1}"
                                                                                    , sai.SessionCode, sai.ID);
            if (res > 0)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// 获取基本信息
        /// </summary>
        public SoftAccountInfo GetItem()
        {
            // Returns the first row of FZ_SoftAccount as a SoftAccountInfo. The query has no where
            // clause and no ordering, so with several rows the one returned is whichever the
            // provider yields first. With no rows, the unfilled object created here is returned
            // instead of null.
            SoftAccountInfo sai = new SoftAccountInfo();
            DbUtility db = BaseProcess.GetDbUtility();
            System.Data.Common.DbDataReader reader = db.ExecuteReader("select * from FZ_SoftAccount");
            try
            {
                // Only one Read is made, so any further rows are never looked at.
                if (reader.Read())
                {
                    // Each field is read with a direct cast. A DBNull in any column throws
                    // InvalidCastException, and the provider's types must match the casts: Int64
                    // for AccountID, AgentID and GroupID, Int32 for the two flag columns, and
                    // DateTime for the three time columns.
                    sai.GID = (string)reader["GID"];
                    sai.ID = (long)reader["AccountID"];
                    sai.AgentID = (long)reader["AgentID"];
                    sai.GroupID = (long)reader["GroupID"];
                    sai.AccountName = (string)reader["AccountName"];
                    sai.AccountPass = (string)reader["AccountPass"];
                    sai.ShopName = (string)reader["ShopName"];
                    // SessionCode is filled by UpdaterSessionCode, not by Add. If the column is
                    // still NULL when read, this string cast throws.
                    sai.SessionCode = (string)reader["SessionCode"];
                    sai.Contacter = (string)reader["Contacter"];
                    sai.Telephone = (string)reader["Telephone"];
                    sai.SerialNumber = (string)reader["SerialNumber"];
                    // The property IsFlagShip is read from the column IsFlagShop, the same pairing
                    // that Add and Update use.
                    sai.IsFlagShip = (int)reader["IsFlagShop"];
                    sai.IsUnion = (int)reader["IsUnion"];
                    // No method here writes LastOnline, so its value comes from outside this
                    // class. A NULL in that column throws on this cast.
                    sai.LastOnline = (DateTime)reader["LastOnline"];
                    sai.ExpireTime = (DateTime)reader["ExpireTime"];
                    sai.RegisterTime = (DateTime)reader["RegisterTime"];
                }
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact. The
                // finally block below still runs before the exception leaves the method.
                throw;
            }
            finally
            {
                // Closing and disposing in finally releases the reader both after a normal read
                // and when one of the casts above throws.
                reader.Close();
                reader.Dispose();
            }
            // When the table is empty, this is the SoftAccountInfo exactly as its constructor left
            // it.
            return sai;
        }

        public bool IsFirstAccess()
        {
            // Returns true only while FZ_Operator has no rows at all. The query has no where
            // clause, so it counts operators for every AccountID, not just
            // BaseProcess.SoftAccountID.
            DbUtility db = BaseProcess.GetDbUtility();
            // count(*) returns exactly one row, so ExecuteScalar does not return null here.
            // This unboxes straight to long, so the provider must return the count as Int64. A
            // provider that returns Int32 or decimal for count(*) would throw InvalidCastException
            // here.
            long recordCount = (long)db.ExecuteScalar("select count(*) from FZ_Operator");
            // Example: a count of 0 returns true. Once the admin operator statement from InitInfo
            // has been executed, the count is at least 1 and the method returns false.
            if (recordCount > 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 初始化相关的列表
        /// </summary>
        public ArrayList InitInfo()
        {
            // Builds the seed statements as plain strings and returns them in an ArrayList without
            // touching the database; the caller executes them. Values captured in locals (TypeID,
            // each power item's GID, groupID) appear in more than one statement. Those references
            // only line up if the whole list is run together.
            ArrayList al = new ArrayList();
            #region FZ_Brand 插入默认记录
            // Adds 100 FZ_Brand rows with empty TypeID, BrandName, BrandCode and BillID, Gender 0
            // and IsSys 1. The loop index is not used in the statement, so these rows differ only
            // by GID.
            for (int i = 1; i <= 100; i++)
            {
                al.Add("insert into FZ_Brand(GID,TypeID,BrandName,BrandCode,BillID,Gender,IsSys,AccountID) values('"+Utils.GID+"','','','','',0,1,"+BaseProcess.SoftAccountID+")");
            }

            // The GID is kept in TypeID so the FZ_BrandType row and the eight numbered brands
            // below share the same value.
            string TypeID = Utils.GID;
            // Creates the only brand type, which the eight numbered brands below point to through
            // their TypeID column.
            al.Add("insert into FZ_BrandType(GID,TypeName,AccountID) values('" + TypeID + "','手牌类型'," + BaseProcess.SoftAccountID + ")");
            
            // Brands 001 to 004 get Gender 1 and IsSys 0. Name and code are "00" plus the index,
            // so i = 3 gives '003'. This yields a three-character code only while the index is a
            // single digit, which both loops here keep to.
            for (int i = 1; i <= 4; i++)
            {
                al.Add("insert into FZ_Brand(GID,TypeID,BrandName,BrandCode,BillID,Gender,IsSys,AccountID) values('" + Utils.GID + "','" + TypeID + "','00"+i.ToString()+"','00" + i.ToString() + "','',1,0," + BaseProcess.SoftAccountID + ")");
            }

            // Brands 005 to 008 match the previous four except for Gender 2. For example, i = 8
            // gives BrandName and BrandCode '008'.
            for (int i = 5; i <= 8; i++)
            {
                al.Add("insert into FZ_Brand(GID,TypeID,BrandName,BrandCode,BillID,Gender,IsSys,AccountID) values('" + Utils.GID + "','" + TypeID + "','00" + i.ToString() + "','00" + i.ToString() + "','',2,0," + BaseProcess.SoftAccountID + ")");
            }
            #endregion

            #region FZ_PowerItem 插入默认记录
            

            // Each power item's GID is captured in its own local so it can be listed again in
            // staffIDs for the admin operator. The tree is linked by code, not by GID: a row's
            // ParentCode names its parent's ModuleCode, here FrmConfig under FrmMain. Form and tab
            // rows use ModuleType 0, and the controls under them use ModuleType 1.
            string p系统设置PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p系统设置PowerItem + "','参数设置','FrmConfig','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // tpBrand sits under FrmConfig and is the parent of the brand add, modify, delete and
            // type-management items that follow.
            string p1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p1PowerItem + "','手牌设置','tpBrand','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            // Control rows in this list use ModuleType 1 with NonPowerAction 1. The tab and form
            // rows above them use 0 and 3.
            string p11PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p11PowerItem + "','手牌添加','btnBrandAdd','tpBrand',1,1,'',"+BaseProcess.SoftAccountID+")");

            // This is the only item in its group with a non-empty NonPowerRelative. It stores the
            // text 'dgvBrandList:doubleclick' next to the button code.
            string p12PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p12PowerItem + "','手牌修改','btnBrandModify','tpBrand',1,1,'"+"dgvBrandList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            // Completes the add, modify and delete trio under tpBrand. The same three-button
            // pattern repeats for most lists below.
            string p13PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p13PowerItem + "','删除手牌','btnBrandDelete','tpBrand',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmBrandTypeList is a child of tpBrand and, through its ModuleCode, the parent of
            // the next three rows. That gives a three-level chain: FrmConfig, then tpBrand, then
            // FrmBrandTypeList.
            string p14PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p14PowerItem + "','类型管理','FrmBrandTypeList','tpBrand',0,3,'',"+BaseProcess.SoftAccountID+")");

            // ModuleCode btnTypeAdd reappears under FrmRunningTypeList, FrmProductTypeList and
            // FrmProjectTypeList. A control row is therefore told apart only by its ModuleCode
            // together with its ParentCode.
            string p141PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p141PowerItem + "','添加类型','btnTypeAdd','FrmBrandTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // Stores 'dgvBrandTypeList:doubleclick' in NonPowerRelative, following the same
            // modify-item pattern as the tpBrand group.
            string p142PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p142PowerItem + "','类型修改','btnTypeModify','FrmBrandTypeList',1,1,'"+"dgvBrandTypeList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            // Last child of FrmBrandTypeList. The locals p143PowerItem1 and p143PowerItem2 further
            // down are separate variables holding other items' GIDs.
            string p143PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p143PowerItem + "','类型删除','btnTypeDelete','FrmBrandTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // tpStaff opens the staff group under FrmConfig. It is built the same way as tpBrand,
            // with its own grade list form beneath it.
            string p2PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p2PowerItem+"','员工设置','tpStaff','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            // Like every power item row, this one ends with BaseProcess.SoftAccountID, so each
            // account's copy of the tree is told apart by AccountID.
            string p21PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p21PowerItem+"','添加员工','btnStaffAdd','tpStaff',1,1,'',"+BaseProcess.SoftAccountID+")");

            // 'dgvStaffList:doubleclick' is the NonPowerRelative stored for the modify-staff item.
            string p22PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p22PowerItem+"','修改员工','btnStaffModify','tpStaff',1,1,'"+"dgvStaffList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            // The delete-staff item; its local p23PowerItem is listed in staffIDs with the rest of
            // the tpStaff group.
            string p23PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p23PowerItem+"','删除员工','btnStaffDelete','tpStaff',1,1,'',"+BaseProcess.SoftAccountID+")");
            
            // FrmStaffGradeList hangs under tpStaff and is the parent of the three grade buttons.
            // Their stored codes are btnStaffTypeAdd, btnStaffTypeModify and btnStaffTypeDelete.
            string p24PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p24PowerItem+"','等级管理','FrmStaffGradeList','tpStaff',0,3,'',"+BaseProcess.SoftAccountID+")");

            // First of the three rows whose ParentCode is FrmStaffGradeList rather than tpStaff,
            // which makes them grandchildren of tpStaff.
            string p241PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p241PowerItem+"','添加等级','btnStaffTypeAdd','FrmStaffGradeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p242PowerItem = Utils.GID;
            // 'dgvStaffGradeList:doubleclick' again pairs the modify item with a grid event text.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p242PowerItem+"','修改等级','btnStaffTypeModify','FrmStaffGradeList',1,1,'"+"dgvStaffGradeList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p243PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p243PowerItem+"','删除等级','btnStaffTypeDelete','FrmStaffGradeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // tpRunning groups the running items under FrmConfig: add, batch add, delete, and a
            // type list form.
            string p3PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p3PowerItem + "','流水牌设置','tpRunning','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            // Add item for tpRunning; it and the two siblings below are direct children of the
            // tab.
            string p31PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p31PowerItem + "','添加流水牌','btnRunningAdd','tpRunning',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p32PowerItem = Utils.GID;
            // Batch add sits beside the plain add. tpRunning has no modify child, so in this group
            // only the type-list modify item carries a NonPowerRelative.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p32PowerItem + "','批量添加流水牌','btnRunningAddBatch','tpRunning',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p33PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p33PowerItem + "','删除流水牌','btnRunningDelete','tpRunning',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmRunningTypeList under tpRunning is the second type-list form to share the
            // btnTypeAdd, btnTypeModify and btnTypeDelete codes.
            string p34PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p34PowerItem + "','流水牌类型管理','FrmRunningTypeList','tpRunning',0,3,'',"+BaseProcess.SoftAccountID+")");

            // The FrmRunningTypeList add and delete rows have the same shape as the brand type
            // list's rows.
            string p341PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p341PowerItem + "','添加类型','btnTypeAdd','FrmRunningTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p342PowerItem = Utils.GID;
            // The NonPowerRelative here is written as a single literal instead of a concatenation.
            // The stored value has the same 'grid:event' shape as the others.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p342PowerItem + "','类型修改','btnTypeModify','FrmRunningTypeList',1,1,'dgvRunningTypeList:doubleclick',"+BaseProcess.SoftAccountID+")");

            string p343PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p343PowerItem + "','类型删除','btnTypeDelete','FrmRunningTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // tpProduct collects the product buttons, a discount form and a type form under
            // FrmConfig.
            string p4PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p4PowerItem + "','产品设置','tpProduct','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            // Product add item. In staffIDs, p41 to p43 are listed in order, followed by p45
            // onward.
            string p41PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p41PowerItem + "','添加产品','btnProductAdd','tpProduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p42PowerItem = Utils.GID;
            // 'dgvProduct:doubleclick' is the NonPowerRelative for the product modify item.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p42PowerItem + "','修改产品','btnProductModify','tpProduct',1,1,'"+"dgvProduct:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p43PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p43PowerItem + "','删除产品','btnProductDelete','tpProduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            // btnProductScoreScale is created like the other product buttons, but p44PowerItem is
            // not part of staffIDs, so the admin operator's StaffID does not list it.
            string p44PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p44PowerItem + "','批量修改积分比例','btnProductScoreScale','tpProduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductDiscountList is a ModuleType 0 child of tpProduct and the parent of three
            // discount buttons.
            string p45PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p45PowerItem + "','单项打折','FrmProductDiscountList','tpProduct',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p451PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p451PowerItem + "','添加单项打折','btnDiscountAdd','FrmProductDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p452PowerItem = Utils.GID;
            // 'dgvDiscountList:doubleclick' is also stored for the project discount modify item
            // below, so both discount forms' modify rows carry the same text.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p452PowerItem + "','修改单项打折','btnDiscountModify','FrmProductDiscountList',1,1,'"+"dgvDiscountList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p453PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p453PowerItem + "','删除单项打折','btnDiscountDelete','FrmProductDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductTypeList closes the product group. The locals jump from p45 to p47; no p46
            // exists in this method.
            string p47PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p47PowerItem + "','类型管理','FrmProductTypeList','tpProduct',0,3,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductTypeList's three children, p471 to p473, all appear in staffIDs.
            string p471PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p471PowerItem + "','类型添加','btnTypeAdd','FrmProductTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p472PowerItem = Utils.GID;
            // 'dgvProductTypeList:doubleclick' links this modify item to the product type grid
            // event text.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p472PowerItem + "','类型修改','btnTypeModify','FrmProductTypeList',1,1,'"+"dgvProductTypeList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p473PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p473PowerItem + "','类型删除','btnTypeDelete','FrmProductTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // tpProject holds the project items under FrmConfig. p63PowerItem here is a different
            // local from p63_1PowerItem and p63PowerItem1 further down.
            string p63PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p63PowerItem + "','项目设置','tpProject','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p631PowerItem = Utils.GID;
            // The project button codes are stored with the spelling btnProjectt..., and ModuleCode
            // holds exactly that text.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p631PowerItem + "','添加项目','btnProjecttAdd','tpProject',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p632PowerItem = Utils.GID;
            // 'dgvProject:doubleclick' is the NonPowerRelative for the project modify item.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p632PowerItem + "','修改项目','btnProjecttModify','tpProject',1,1,'"+"dgvProject:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p633PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p633PowerItem + "','删除项目','btnProjecttDelete','tpProject',1,1,'',"+BaseProcess.SoftAccountID+")");

            // btnProjectScoreScale, like the product score-scale item, is created, but
            // p64PowerItem is not added to staffIDs.
            string p64PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p64PowerItem + "','批量修改积分比例','btnProjectScoreScale','tpProject',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProjectDiscountList reuses btnDiscountAdd, btnDiscountModify and
            // btnDiscountDelete from the product discount form; ParentCode keeps the two sets
            // apart.
            string p65PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p65PowerItem + "','单项打折','FrmProjectDiscountList','tpProject',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p651PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p651PowerItem + "','添加单项打折','btnDiscountAdd','FrmProjectDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p652PowerItem = Utils.GID;
            // Shares the text 'dgvDiscountList:doubleclick' with the product discount modify item.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p652PowerItem + "','修改单项打折','btnDiscountModify','FrmProjectDiscountList',1,1,'"+"dgvDiscountList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p653PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p653PowerItem + "','删除单项打折','btnDiscountDelete','FrmProjectDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProjectTypeList is the fourth form to use the shared btnType... control codes.
            string p67PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p67PowerItem + "','类型管理','FrmProjectTypeList','tpProject',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p671PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p671PowerItem + "','添加类型','btnTypeAdd','FrmProjectTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p672PowerItem = Utils.GID;
            // 'dgvProjectTypeList:doubleclick' follows the same grid:event form as the other type
            // lists.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p672PowerItem + "','修改类型','btnTypeModify','FrmProjectTypeList',1,1,'"+"dgvProjectTypeList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p673PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p673PowerItem + "','删除类型','btnTypeDelete','FrmProjectTypeList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // tpMember has only three grade buttons and no child form.
            string p5PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p5PowerItem + "','会员等级','tpMember','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p51PowerItem = Utils.GID;
            // The member grade codes stored are btnMemberGradeAdd, btnModifyMemberGrade and
            // btnDeleteMemberGrade; the word order differs between the add code and the other two.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p51PowerItem + "','添加等级','btnMemberGradeAdd','tpMember',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p52PowerItem = Utils.GID;
            // Unlike most modify items in this region, btnModifyMemberGrade has an empty
            // NonPowerRelative.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p52PowerItem + "','修改等级','btnModifyMemberGrade','tpMember',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p53PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p53PowerItem + "','删除等级','btnDeleteMemberGrade','tpMember',1,1,'',"+BaseProcess.SoftAccountID+")");

            // tpManger (stored with that spelling) covers the operator buttons and the power group
            // form.
            string p6PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p6PowerItem + "','操作员设置','tpManger','FrmConfig',0,3,'',"+BaseProcess.SoftAccountID+")");

            // Add-operator item; it is a direct child of tpManger.
            string p61PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p61PowerItem + "','添加操作员','btnOperatorAdd','tpManger',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p62PowerItem = Utils.GID;
            // 'dgvOperator:doubleclick' is stored with the operator modify item.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p62PowerItem + "','修改操作员','btnOperatorModify','tpManger',1,1,'"+"dgvOperator:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            // p63_1PowerItem and p63PowerItem1 are separate locals from p63PowerItem; all three
            // are in staffIDs.
            string p63_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p63_1PowerItem + "','删除操作员','btnOperatorDelete','tpManger',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmPowerGroupList is a ModuleType 0 child of tpManger and the parent of the three
            // power-group buttons.
            string p63PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p63PowerItem1 + "','权限组管理','FrmPowerGroupList','tpManger',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p64_1PowerItem = Utils.GID;
            // The power group locals p64_1PowerItem, p65_1PowerItem and p66PowerItem are separate
            // from p64PowerItem, p65PowerItem and p66PowerItem1 elsewhere.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p64_1PowerItem + "','添加权限组','btnPowerGroupAdd','FrmPowerGroupList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p65_1PowerItem = Utils.GID;
            // 'dgvPowerGroupList:doubleclick' is the last non-empty NonPowerRelative. Every power
            // item after this one stores an empty string there.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p65_1PowerItem + "','修改权限组','btnPowerGroupModify','FrmPowerGroupList',1,1,'"+"dgvPowerGroupList:doubleclick"+"',"+BaseProcess.SoftAccountID+")");

            string p66PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p66PowerItem + "','删除权限组','btnPowerGroupDelete','FrmPowerGroupList',1,1,'',"+BaseProcess.SoftAccountID+")");
            #endregion

            #region FZ_PowerItem 插入业务模块默认记录
            
            // FrmMain, with an empty ParentCode, is the root of the tree. FrmConfig and every
            // business form below name it as parent. Its row comes after FrmConfig and that
            // region's children in the list, because links go through code strings, not row IDs.
            string p7PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p7PowerItem + "','系统权限','FrmMain','',0,3,'',"+BaseProcess.SoftAccountID+")");

            // FrmBillList and the other business forms hang directly under FrmMain; only forms
            // that have controls add a third level.
            string p8PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p8PowerItem + "','店内营业业务管理','FrmBillList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p81PowerItem = Utils.GID;
            // btnSearch recurs under FrmMemberBusinessList, separated from this one only by
            // ParentCode.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p81PowerItem + "','营业业务单检索','btnSearch','FrmBillList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p82PowerItem = Utils.GID;
            // FrmBillList has three children: search, cancel and reprint.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p82PowerItem + "','营业业务单撤消','btnCancelBill','FrmBillList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p83PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p83PowerItem + "','业务单重打小票','btnPrintBill','FrmBillList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p9PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p9PowerItem + "','会员业务变更管理','FrmMemberBusinessList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // FrmMemberBusinessList's only child; its local p91PowerItem is in staffIDs.
            string p91PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p91PowerItem + "','会员业务单检索','btnSearch','FrmMemberBusinessList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // p11PowerItem1 is a separate local from p11PowerItem in the configuration region;
            // both GIDs are listed in staffIDs.
            string p11PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p11PowerItem1 + "','会员录入','FrmMemberOP','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p111PowerItem = Utils.GID;
            // btnSave is the ModuleCode for the save item of many forms here (FrmMemberOP,
            // FrmStoreMoney, FrmRepay, FrmMoneyBack, the product bill forms and FrmSmsOP).
            // ParentCode is what identifies which save is meant.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p111PowerItem + "','会员录入保存','btnSave','FrmMemberOP',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmMemberInfo has a single child, and its code is txt-prefixed rather than
            // btn-prefixed.
            string p12PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p12PowerItem1 + "','会员查询','FrmMemberInfo','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // txtCardCode is stored with the same ModuleType 1 and NonPowerAction 1 as the button
            // rows.
            string p121PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p121PowerItem + "','刷卡查询','txtCardCode','FrmMemberInfo',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmStoreMoney holds a save item and two chk-prefixed items. No p132 local belongs to
            // this group; that name is used later for the SMS list form.
            string p13PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p13PowerItem1 + "','会员存款','FrmStoreMoney','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p131PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p131PowerItem + "','存款保存','btnSave','FrmStoreMoney',1,1,'',"+BaseProcess.SoftAccountID+")");

            // chkSendSms and chkPrint under FrmStoreMoney are recorded with ModuleType 1. The same
            // pair of codes repeats under FrmRepay and FrmMoneyBack.
            string p133PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p133PowerItem + "','短信发送与否','chkSendSms','FrmStoreMoney',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p134PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p134PowerItem + "','打印票据与否','chkPrint','FrmStoreMoney',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmRepay mirrors FrmStoreMoney: a save item plus the two chk-prefixed items.
            string p14PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p14PowerItem1 + "','会员还款','FrmRepay','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p141PowerItem2 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p141PowerItem2 + "','还款保存','btnSave','FrmRepay',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p143PowerItem2 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p143PowerItem2 + "','发送短信与否','chkSendSms','FrmRepay',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p144PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p144PowerItem + "','打印票据与否','chkPrint','FrmRepay',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmMoneyBack repeats the same three-child pattern as the two forms before it.
            string p15PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p15PowerItem + "','会员取款','FrmMoneyBack','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p151PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p151PowerItem + "','取款保存','btnSave','FrmMoneyBack',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p153PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p153PowerItem + "','发送短信与否','chkSendSms','FrmMoneyBack',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p154PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p154PowerItem + "','打印票据与否','chkPrint','FrmMoneyBack',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmMemberList has ten children, btnModifyMember through btnChangeGrade, the most of
            // any parent in this method.
            string p16PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p16PowerItem + "','会员管理','FrmMemberList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");
            
            // btnModifyMember through btnCardBack (p161 to p168) are listed in staffIDs in that
            // order.
            string p161PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p161PowerItem + "','修改会员','btnModifyMember','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p162PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p162PowerItem + "','会员换卡','btnExchangeCard','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p163PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p163PowerItem + "','到期续卡','btnRenewCard','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p164PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p164PowerItem + "','会员挂失','btnCardMiss','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p165PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p165PowerItem + "','修改密码','btnModifyPass','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p166PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p166PowerItem + "','清空密码','btnClearPass','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p167PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p167PowerItem + "','注销会员','btnSignoutMember','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p168PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p168PowerItem + "','会员退卡','btnCardBack','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // btnScoreChange and btnChangeGrade (p169PowerItem and p169_1PowerItem) are created,
            // but staffIDs lists FrmMemberList's children only up to p168PowerItem.
            string p169PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p169PowerItem + "','积分变更','btnScoreChange','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p169_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                + p169_1PowerItem + "','例外变更等级','btnChangeGrade','FrmMemberList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // The four deduction forms (FrmProjectDeduct, FrmProductDeduct, FrmMemberStoreDeduct
            // and FrmMemberOpenDeduct) each get btnAddDeduct, btnModifyDeduct and btnDeleteDeduct
            // children.
            string p62PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p62PowerItem1+"','项目提成设置','FrmProjectDeduct','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // First of the three deduction controls under FrmProjectDeduct; their ModuleCodes
            // repeat under the other three deduction forms.
            string p621PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p621PowerItem+"','添加设置','btnAddDeduct','FrmProjectDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p622PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p622PowerItem+"','修改设置','btnModifyDeduct','FrmProjectDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p623PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p623PowerItem+"','删除设置','btnDeleteDeduct','FrmProjectDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            // p63_1PowerItem1, p632PowerItem1, p633PowerItem1 and p641PowerItem form the product
            // deduction group. The local names do not follow form order, so staffIDs must be read
            // by variable name, not by number.
            string p63_1PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p63_1PowerItem1+"','产品提成设置','FrmProductDeduct','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p632PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p632PowerItem1+"','添加设置','btnAddDeduct','FrmProductDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p633PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p633PowerItem1+"','修改设置','btnModifyDeduct','FrmProductDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p641PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p641PowerItem+"','删除设置','btnDeleteDeduct','FrmProductDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            // Member store deduction form, with children p651PowerItem1 to p653PowerItem1. These
            // are distinct from the project discount locals p651 to p653.
            string p65PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p65PowerItem1+"','存款提成设置','FrmMemberStoreDeduct','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p651PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p651PowerItem1+"','添加设置','btnAddDeduct','FrmMemberStoreDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p652PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p652PowerItem1+"','修改设置','btnModifyDeduct','FrmMemberStoreDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p653PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p653PowerItem1+"','删除设置','btnDeleteDeduct','FrmMemberStoreDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            // Member open deduction form; its children p661 to p663 follow it in staffIDs.
            string p66PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p66PowerItem1+"','开户提成设置','FrmMemberOpenDeduct','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p661PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p661PowerItem+"','添加设置','btnAddDeduct','FrmMemberOpenDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p662PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p662PowerItem+"','修改设置','btnModifyDeduct','FrmMemberOpenDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p663PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p663PowerItem+"','删除设置','btnDeleteDeduct','FrmMemberOpenDeduct',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmStaffWageList starts a run of eight forms, through FrmFinanceBalanceMemberSum,
            // stored with NonPowerAction 0 instead of 3 and with no child items.
            string p67PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p67PowerItem1+"','员工基本工资设置','FrmStaffWageList','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p68PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p68PowerItem+"','员工工资单管理','FrmStaffPayroll','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            // The staff deduct detail and sum forms follow the wage and payroll forms in the same
            // run of 0,0 rows.
            string p69PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p69PowerItem+"','员工劳动业绩明细','FrmStaffDeductList','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p70PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p70PowerItem+"','员工提成汇总管理','FrmStaffDeductSum','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            // The four FrmFinanceBalance... rows are leaf entries under FrmMain with the same 0,0
            // pair as the staff wage forms.
            string p71PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p71PowerItem+"','收支分类明细表','FrmFinanceBalanceList','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p72PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p72PowerItem+"','现金收支汇总表','FrmFinanceBalanceCashSum','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p73PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p73PowerItem+"','预存款收支汇总表','FrmFinanceBalanceAdvSum','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p74PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p74PowerItem+"','会员消费收支汇总表','FrmFinanceBalanceMemberSum','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductDepot and FrmProductProvider go back to NonPowerAction 3, and each has
            // add, modify and delete children.
            string p75PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p75PowerItem+"','仓库设置','FrmProductDepot','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // The depot codes are btnDepotAdd, then btnModifyDepot and btnDeleteDepot; the
            // provider codes follow the same mixed word order.
            string p76PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p76PowerItem+"','添加仓库','btnDepotAdd','FrmProductDepot',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p77PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p77PowerItem+"','修改仓库','btnModifyDepot','FrmProductDepot',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p78PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p78PowerItem+"','删除仓库','btnDeleteDepot','FrmProductDepot',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p79PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p79PowerItem+"','供应商设置','FrmProductProvider','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // Provider add item. The modify and delete locals p81PowerItem1 and p82PowerItem1 are
            // separate from the bill list locals p81PowerItem and p82PowerItem.
            string p80PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p80PowerItem+"','添加供应商','btnProviderAdd','FrmProductProvider',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p81PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p81PowerItem1+"','修改供应商','btnModifyProvider','FrmProductProvider',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p82PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p82PowerItem1+"','删除供应商','btnDeleteProvider','FrmProductProvider',1,1,'',"+BaseProcess.SoftAccountID+")");

            // Each product bill form from FrmProductIn to FrmProductCheck uses NonPowerAction 0
            // and has one btnSave child, giving six form-and-save pairs.
            string p83PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p83PowerItem1+"','产品入库制单','FrmProductIn','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            // Save item for FrmProductIn. Like the other bill save items, it uses ModuleType 1 and
            // NonPowerAction 1 under a parent whose NonPowerAction is 0.
            string p84PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p84PowerItem+"','入库制单保存','btnSave','FrmProductIn',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p85PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p85PowerItem+"','产品退货制单','FrmProductBack','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p86PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p86PowerItem+"','退货制单保存','btnSave','FrmProductBack',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p87PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p87PowerItem+"','产品领用制单','FrmProductUse','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p88PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p88PowerItem+"','领用制单保存','btnSave','FrmProductUse',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p89PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p89PowerItem+"','产品调拔制单','FrmProductAlloc','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p90PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p90PowerItem+"','调拔制单保存','btnSave','FrmProductAlloc',1,1,'',"+BaseProcess.SoftAccountID+")");

            // p91_1PowerItem is distinct from p91PowerItem, the FrmMemberBusinessList search item.
            string p91_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p91_1PowerItem+"','产品损溢制单','FrmProductLoss','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p92PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p92PowerItem+"','损溢制单保存','btnSave','FrmProductLoss',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductCheck and its save item are the last form-and-save pair before the bill
            // query form.
            string p93PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p93PowerItem+"','产品盘点制单','FrmProductCheck','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p94PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p94PowerItem+"','盘点制单保存','btnSave','FrmProductCheck',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductBillQuery, stored with NonPowerAction 0, has five children: check,
            // execute, delete, print and export.
            string p95PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p95PowerItem+"','产品变更单管理','FrmProductBillQuery','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p96PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p96PowerItem+"','单据审核','btnCheckBill','FrmProductBillQuery',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p97PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p97PowerItem+"','单据执行','btnExecuteBill','FrmProductBillQuery',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p98PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p98PowerItem+"','整单删除','btnDeleteBill','FrmProductBillQuery',1,1,'',"+BaseProcess.SoftAccountID+")");

            // btnPrint and btnExportExcel finish the bill query's children; both are in staffIDs.
            string p99PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p99PowerItem+"','打印单据','btnPrint','FrmProductBillQuery',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p100PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p100PowerItem+"','导出结果','btnExportExcel','FrmProductBillQuery',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmCountSuitRecord and FrmDiscountSuitRecord share the btnPrelong, btnStop and
            // btnBack codes.
            string p101PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p101PowerItem+"','计次套餐管理','FrmCountSuitRecord','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p102PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p102PowerItem+"','延长有效期','btnPrelong','FrmCountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p103PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p103PowerItem+"','停用套餐','btnStop','FrmCountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p104PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p104PowerItem+"','套餐退卡','btnBack','FrmCountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmDiscountSuitRecord has four children, p104_2 to p104_5, one more than the
            // count-suit record form.
            string p104_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p104_1PowerItem+"','折扣套餐管理','FrmDiscountSuitRecord','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p104_2PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p104_2PowerItem+"','延长有效期','btnPrelong','FrmDiscountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p104_3PowerItem = Utils.GID;
            // btnBalanceExport is the child that only the discount suit record form has.
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p104_3PowerItem+"','余额转出','btnBalanceExport','FrmDiscountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p104_4PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p104_4PowerItem+"','停用套餐','btnStop','FrmDiscountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p104_5PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p104_5PowerItem+"','套餐退卡','btnBack','FrmDiscountSuitRecord',1,1,'',"+BaseProcess.SoftAccountID+")");

            // The two suit setting forms share btnModifySuit, btnDeleteSuit and btnSuitSwitch. The
            // count form has two add codes (btnCommSuitAdd and btnLoopSuitAdd), while the discount
            // form has one.
            string p105PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p105PowerItem+"','计次套餐设置','FrmCountSuitList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p106PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p106PowerItem+"','新增普通计次套餐','btnCommSuitAdd','FrmCountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // Second add item of FrmCountSuitList, placed beside btnCommSuitAdd.
            string p107PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p107PowerItem+"','新增循环计次套餐','btnLoopSuitAdd','FrmCountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p108PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p108PowerItem+"','修改套餐','btnModifySuit','FrmCountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p108_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p108_1PowerItem+"','删除套餐','btnDeleteSuit','FrmCountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p109PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p109PowerItem+"','套餐状态变更','btnSuitSwitch','FrmCountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmDiscountSuitList, with children p106_1, p107_1, p108_2 and p109_1.
            string p110PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p110PowerItem+"','折扣套餐设置','FrmDiscountSuitList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p106_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p106_1PowerItem+"','新增套餐','btnDiscountSuitAdd','FrmDiscountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p107_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p107_1PowerItem+"','修改套餐','btnModifySuit','FrmDiscountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p108_2PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p108_2PowerItem+"','删除套餐','btnDeleteSuit','FrmDiscountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p109_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p109_1PowerItem+"','套餐状态变更','btnSuitSwitch','FrmDiscountSuitList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // The four policy forms (birthday, discount, score and store) all use btnPloyAdd,
            // btnPloyModify and btnPloyDelete. Three of them add btnPloySwitch; FrmPloyStoreList
            // instead adds btnModifyMin and btnModifyMax.
            string p111PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p111PowerItem1+"','生日优惠策略','FrmPloyBirthList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p112PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p112PowerItem+"','添加策略','btnPloyAdd','FrmPloyBirthList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p113PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p113PowerItem+"','修改策略','btnPloyModify','FrmPloyBirthList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p114PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p114PowerItem+"','删除策略','btnPloyDelete','FrmPloyBirthList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p115PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p115PowerItem+"','策略状态变更','btnPloySwitch','FrmPloyBirthList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmPloyDiscountList's children use locals with an _1 suffix (p111_1 to p114_1).
            string p116PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p116PowerItem+"','现场折扣策略','FrmPloyDiscountList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p111_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p111_1PowerItem+"','添加策略','btnPloyAdd','FrmPloyDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p112_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p112_1PowerItem+"','修改策略','btnPloyModify','FrmPloyDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p113_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p113_1PowerItem+"','删除策略','btnPloyDelete','FrmPloyDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p114_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p114_1PowerItem+"','策略状态变更','btnPloySwitch','FrmPloyDiscountList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmPloyScoreList; its switch item is p121_1PowerItem, separate from p121PowerItem
            // under FrmMemberInfo.
            string p117PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p117PowerItem+"','会员积分策略','FrmPloyScoreList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p118PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p118PowerItem+"','添加策略','btnPloyAdd','FrmPloyScoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p119PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p119PowerItem+"','修改策略','btnPloyModify','FrmPloyScoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p120PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p120PowerItem+"','删除策略','btnPloyDelete','FrmPloyScoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p121_1PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p121_1PowerItem+"','策略状态变更','btnPloySwitch','FrmPloyScoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmPloyStoreList has five children, and it is the only policy form without a
            // btnPloySwitch child.
            string p122PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p122PowerItem+"','会员存款策略','FrmPloyStoreList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p123PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p123PowerItem+"','添加策略','btnPloyAdd','FrmPloyStoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p124PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p124PowerItem+"','修改策略','btnPloyModify','FrmPloyStoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p125PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p125PowerItem+"','删除策略','btnPloyDelete','FrmPloyStoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p126PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p126PowerItem+"','调整下界','btnModifyMin','FrmPloyStoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p127PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p127PowerItem+"','调整上界','btnModifyMax','FrmPloyStoreList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // The SMS forms FrmSmsOP, FrmSmsBatchSend, FrmSmsList, FrmSmsImport,
            // FrmSmsTemplateList and FrmSmsAccountBind all use ModuleType 0 with NonPowerAction 3.
            string p128PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p128PowerItem+"','短信发送','FrmSmsOP','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // FrmSmsOP's only child, a btnSave item.
            string p129PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p129PowerItem+"','短信保存','btnSave','FrmSmsOP',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p130PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p130PowerItem+"','短信群发','FrmSmsBatchSend','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // The batch send form's single child uses ModuleCode btnSend, not btnSave.
            string p131PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p131PowerItem1+"','群发保存','btnSend','FrmSmsBatchSend',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmSmsList has modify, delete and export children.
            string p132PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p132PowerItem+"','短信管理','FrmSmsList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p133PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p133PowerItem1+"','修改短信','btnSmsModify','FrmSmsList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p134PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p134PowerItem1+"','删除短信','btnSmsDelete','FrmSmsList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p135PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p135PowerItem+"','导出短信','btnSmsExport','FrmSmsList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmSmsImport's only child uses ModuleCode btnConfirm.
            string p136PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p136PowerItem+"','短信导入','FrmSmsImport','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p137PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p137PowerItem+"','导入保存','btnConfirm','FrmSmsImport',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmSmsTemplateList's children use the generic codes btnAdd, btnModify, btnDelete and
            // btnSwitch. btnAdd and btnDelete reappear under FrmCardList.
            string p138PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p138PowerItem+"','短信模板','FrmSmsTemplateList','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            string p139PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p139PowerItem+"','添加模板','btnAdd','FrmSmsTemplateList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p140PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p140PowerItem1+"','修改模板','btnModify','FrmSmsTemplateList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p141PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p141PowerItem1+"','删除模板','btnDelete','FrmSmsTemplateList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p142PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p142PowerItem1+"','模板状态变更','btnSwitch','FrmSmsTemplateList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmSmsAccountBind and its two children are the last items in staffIDs before
            // FrmMemberReport.
            string p143PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p143PowerItem1+"','短信账户管理','FrmSmsAccountBind','FrmMain',0,3,'',"+BaseProcess.SoftAccountID+")");

            // btnUnBind and btnBind are the two children of FrmSmsAccountBind.
            string p144PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p144PowerItem1+"','解除已绑','btnUnBind','FrmSmsAccountBind',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p145PowerItem = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p145PowerItem+"','添加绑定','btnBind','FrmSmsAccountBind',1,1,'',"+BaseProcess.SoftAccountID+")");


            // From here on, the report and stock forms use NonPowerAction 0. Only p146PowerItem1
            // (FrmMemberReport) goes into staffIDs; p147PowerItem1 through p157PowerItem1,
            // including FrmCardList and its children, do not.
            string p146PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p146PowerItem1+"','会员报表查看','FrmMemberReport','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p147PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p147PowerItem1+"','非会员报表查看','FrmUnMemberReport','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p148PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p148PowerItem1+"','员工报表查看','FrmStaffReport','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p149PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p149PowerItem1+"','店务报表查看','FrmShopReport','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p150PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p150PowerItem1+"','汇总图形报表查看','FrmSumReport','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p151PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p151PowerItem1+"','仓库报表查看','FrmDepotReport','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            // FrmCardList uses NonPowerAction 0 like the reports but, unlike them, has three
            // children.
            string p152PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p152PowerItem1+"','会员卡管理','FrmCardList','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            // btnAdd and btnAddBatch under FrmCardList; the first of them shares its code with the
            // template list's add item.
            string p153PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p153PowerItem1+"','新增会员卡','btnAdd','FrmCardList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p154PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p154PowerItem1+"','批量导入会员卡','btnAddBatch','FrmCardList',1,1,'',"+BaseProcess.SoftAccountID+")");

            string p155PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p155PowerItem1+"','删除会员卡','btnDelete','FrmCardList',1,1,'',"+BaseProcess.SoftAccountID+")");

            // FrmProductStat and FrmProductBalance are the last power items, both leaf forms under
            // FrmMain.
            string p156PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p156PowerItem1+"','库存成本统计','FrmProductStat','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");

            string p157PowerItem1 = Utils.GID;
            al.Add("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values('"
                +p157PowerItem1+"','库存查询','FrmProductBalance','FrmMain',0,0,'',"+BaseProcess.SoftAccountID+")");
            #endregion

            //插入默认的ProductDepot 和 ProductProvider 表的数据
            al.Add("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values('" + Utils.GID + "','默认仓库',1,"+BaseProcess.SoftAccountID+")");
            // The depot above is stored with IsDefault 1, and the provider gets a single row with
            // only a name. Neither GID is kept in a local, because no later statement refers to
            // them.
            al.Add("insert into FZ_ProductProvider(GID,ProviderName,AccountID) values('" + Utils.GID + "','默认供应商'," + BaseProcess.SoftAccountID + ")");

            //短信模板
            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','生日提醒',0,'{姓名}{性别}您好，{生日日期}是您的生日，祝生日快乐','',1," + BaseProcess.SoftAccountID + ")");

            // Each FZ_SmsTemplate row stores TempContent containing brace-wrapped field names,
            // with DelayAmt 0, an empty ProjectTypeID and Enabled 1. The placeholders are kept as
            // literal text; nothing in this class fills them in.
            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','消费提醒',0,'{姓名}{性别}，您本次消费了{消费项目}，金额{消费金额}，余额{当前余额}，积分{当前积分}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员开户',0,'{姓名}{性别}，您在本店的卡号为{会员卡号}，到期时间：{到期时间}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员晋级',0,'{姓名}{性别}，您的会员等级成功变更为{会员等级}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员退卡',0,'{姓名}{性别}，您的会员卡{会员卡号}已经成功销除，我们会更加努力的','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员卡挂失',0,'{姓名}{性别}，您的会员卡{会员卡号}已经成功的申请挂失。','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员取款',0,'{姓名}{性别}，您从会员账户取款{取款金额}，当前余额{当前余额}，积分{当前积分}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员修改密码',0,'{姓名}{性别}，您的会员卡的密码已经修改为{会员密码}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员卡续卡',0,'{姓名}{性别}，您的会员卡已经续期到{到期时间}，当前余额{当前余额}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员补卡',0,'{姓名}{性别}，您在本店的新卡号为{会员卡号}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员还款',0,'{姓名}{性别}，您当前的余额为{当前余额}，欠款金额{欠款金额}，积分{当前积分}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','会员存款',0,'{姓名}{性别}，本次存款{存款金额}，当前余额{当前余额}，积分{当前积分}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','计次套餐包卡',0,'{姓名}{性别}，您成功购买了折扣套餐{套餐名称}，支付{套餐金额}，{套餐信息}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','折扣套餐包卡',0,'{姓名}{性别}，您成功购买了折扣套餐{套餐名称}，支付{套餐金额}，{套餐信息}','',1," + BaseProcess.SoftAccountID + ")");


            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','计次套餐消费',0,'{姓名}{性别}，计次套餐{套餐名称}中消费了{消费项目}，{套餐信息}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','折扣套餐消费',0,'{姓名}{性别}，折扣套餐{套餐名称}中消费了{消费项目}，{套餐信息}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','折扣套餐充值',0,'{姓名}{性别}，您的套餐{套餐名称}充值成功，{套餐信息}','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','折扣套餐退卡',0,'{姓名}{性别}，套餐{套餐名称}退卡成功，退还{套餐金额}至会员卡','',1," + BaseProcess.SoftAccountID + ")");

            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','计次套餐退卡',0,'{姓名}{性别}，套餐{套餐名称}退卡成功，退还{套餐金额}至会员卡','',1," + BaseProcess.SoftAccountID + ")");

            // This is the twentieth and last template row; all twenty share the same column list
            // and constant values.
            al.Add("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values('"
                + Utils.GID + "','套餐余额转出',0,'{姓名}{性别}，套餐{套餐名称}转出{存款金额}至会员卡，会员卡余额{当前余额}，{套餐信息}','',1," + BaseProcess.SoftAccountID + ")");
            #region FZ_PowerGroup 插入默认记录
            // groupID is kept in a local so the admin operator below can point at this power group
            // through GroupID.
            string groupID = Utils.GID;
            // The group's PowerString is stored empty. The power item GIDs from this method go
            // into the operator's StaffID column instead.
            al.Add("insert into FZ_PowerGroup(GID,GroupName,PowerString,Remark,AccountID) values('" 
                + groupID + "','系统管理员','','超级管理员',"+BaseProcess.SoftAccountID+")");
            #endregion

            #region FZ_Operator 插入默认记录
            // staffIDs joins the captured power item GIDs with a comma before each one and one
            // more after the last, so every ID, first and last included, is enclosed as ,id,. With
            // two IDs a and b, the result is ",a,b,". Items created above but not named here
            // (p44PowerItem, p64PowerItem, p169PowerItem, p169_1PowerItem, p147PowerItem1 to
            // p157PowerItem1) are absent. A new power item needs its own local and an entry here
            // to appear in the admin row.
            string staffIDs = "," + p系统设置PowerItem
                                + "," + p1PowerItem
                                + "," + p11PowerItem + "," + p12PowerItem + "," + p13PowerItem + "," + p14PowerItem + "," + p141PowerItem + "," + p142PowerItem + "," + p143PowerItem
                                + "," + p2PowerItem
                                + "," + p21PowerItem + "," + p22PowerItem + "," + p23PowerItem + "," + p24PowerItem + "," + p241PowerItem + "," + p242PowerItem + "," + p243PowerItem
                                + "," + p3PowerItem
                                + "," + p31PowerItem + "," + p32PowerItem + "," + p33PowerItem + "," + p34PowerItem + "," + p341PowerItem + "," + p342PowerItem + "," + p343PowerItem
                                + "," + p4PowerItem
                                + "," + p41PowerItem + "," + p42PowerItem + "," + p43PowerItem + "," + p45PowerItem + "," + p451PowerItem + "," + p452PowerItem + "," + p453PowerItem
                                + "," + p47PowerItem + "," + p471PowerItem + "," + p472PowerItem + "," + p473PowerItem
                                + "," + p63PowerItem + "," + p631PowerItem + "," + p632PowerItem + "," + p633PowerItem + "," + p65PowerItem + "," + p651PowerItem + "," + p652PowerItem + "," + p653PowerItem
                                + "," + p67PowerItem + "," + p671PowerItem + "," + p672PowerItem + "," + p673PowerItem
                                + "," + p5PowerItem
                                + "," + p51PowerItem + "," + p52PowerItem + "," + p53PowerItem
                                + "," + p6PowerItem
                                + "," + p61PowerItem + "," + p62PowerItem + "," + p63_1PowerItem + "," + p63PowerItem1 + "," + p64_1PowerItem + "," + p65_1PowerItem + "," + p66PowerItem
                                + "," + p7PowerItem
                                + "," + p8PowerItem + "," + p81PowerItem + "," + p82PowerItem + "," + p83PowerItem
                                + "," + p9PowerItem + "," + p91PowerItem
                                + "," + p11PowerItem1 + "," + p111PowerItem
                                + "," + p12PowerItem1 + "," + p121PowerItem
                                + "," + p13PowerItem1 + "," + p131PowerItem + "," + p133PowerItem + "," + p134PowerItem
                                + "," + p14PowerItem1 + "," + p141PowerItem2 + "," + p143PowerItem2 + "," + p144PowerItem
                                + "," + p15PowerItem + "," + p151PowerItem + "," + p153PowerItem + "," + p154PowerItem
                                + "," + p16PowerItem + "," + p161PowerItem + "," + p162PowerItem + "," + p163PowerItem + "," + p164PowerItem + "," + p165PowerItem + "," + p166PowerItem + "," + p167PowerItem + "," + p168PowerItem
                                + "," + p62PowerItem1 + "," + p621PowerItem + "," + p622PowerItem + "," + p623PowerItem
                                + "," + p63_1PowerItem1 + "," + p632PowerItem1 + "," + p633PowerItem1 + "," + p641PowerItem
                                + "," + p65PowerItem1 + "," + p651PowerItem1 + "," + p652PowerItem1 + "," + p653PowerItem1
                                + "," + p66PowerItem1 + "," + p661PowerItem + "," + p662PowerItem + "," + p663PowerItem
                                + "," + p67PowerItem1 + "," + p68PowerItem + "," + p69PowerItem + "," + p70PowerItem + "," + p71PowerItem  + "," + p72PowerItem + "," + p73PowerItem + "," + p74PowerItem
                                + "," + p75PowerItem + "," + p76PowerItem + "," + p77PowerItem + "," + p78PowerItem
                                + "," + p79PowerItem + "," + p80PowerItem + "," + p81PowerItem1 + "," + p82PowerItem1
                                + "," + p83PowerItem1 + "," + p84PowerItem + "," + p85PowerItem + "," + p86PowerItem + "," + p87PowerItem + "," + p88PowerItem
                                + "," + p89PowerItem + "," + p90PowerItem + "," + p91_1PowerItem + "," + p92PowerItem
                                + "," + p93PowerItem + "," + p94PowerItem + "," + p95PowerItem + "," + p96PowerItem + "," + p97PowerItem
                                + "," + p98PowerItem + "," + p99PowerItem + "," + p100PowerItem
                                + "," + p101PowerItem + "," + p102PowerItem + "," + p103PowerItem + "," + p104PowerItem
                                + "," + p104_1PowerItem + "," + p104_2PowerItem + "," + p104_3PowerItem + "," + p104_4PowerItem + "," + p104_5PowerItem
                                + "," + p105PowerItem + "," + p106PowerItem + "," + p107PowerItem + "," + p108PowerItem + "," + p108_1PowerItem + "," + p109PowerItem
                                + "," + p110PowerItem + "," + p106_1PowerItem + "," + p107_1PowerItem + "," + p108_2PowerItem + "," + p109_1PowerItem
                                + "," + p111PowerItem1 + "," + p112PowerItem + "," + p113PowerItem + "," + p114PowerItem + "," + p115PowerItem
                                + "," + p116PowerItem + "," + p111_1PowerItem + "," + p112_1PowerItem + "," + p113_1PowerItem + "," + p114_1PowerItem
                                + "," + p117PowerItem + "," + p118PowerItem + "," + p119PowerItem + "," + p120PowerItem + "," + p121_1PowerItem
                                + "," + p122PowerItem + "," + p123PowerItem + "," + p124PowerItem + "," + p125PowerItem + "," + p126PowerItem + "," + p127PowerItem
                                + "," + p128PowerItem + "," + p129PowerItem + "," + p130PowerItem + "," + p131PowerItem1 + "," + p132PowerItem
                                + "," + p133PowerItem1 + "," + p134PowerItem1 + "," + p135PowerItem + "," + p136PowerItem + "," + p137PowerItem + "," + p138PowerItem
                                + "," + p139PowerItem + "," + p140PowerItem1 + "," + p141PowerItem1 + "," + p142PowerItem1 + "," + p143PowerItem1 + "," + p144PowerItem1 + "," + p145PowerItem
                                + "," + p146PowerItem1
                                + ",";
            
            // Creates the only operator row: AccountName admin, IsRoot 1, IsLocked 0, linked to
            // groupID and holding staffIDs in StaffID. AccountPass is a fixed 32-character hex
            // literal stored as is. Once this statement has been executed, FZ_Operator is no
            // longer empty, so IsFirstAccess returns false.
            al.Add("insert into FZ_Operator(GID,GroupID,AccountName,AccountPass,IsRoot,IsLocked,StaffID,Remark,AccountID) values('" 
                + Utils.GID + "','" + groupID + "','admin','e10adc3949ba59abbe56e057f20f883e',1,0,'"
                + staffIDs + "','不受任何权限限制即拥有所有操作权限',"+BaseProcess.SoftAccountID+")");
            #endregion

            //软件配置表插入默认记录
            al.Add("insert into FZ_SoftConfig(GID,PrinterName,PrinterDPI,PrintWelcome,PrintTitle,PrintTel,PrintAddress,AccountID) values('"
                + Utils.GID + "','',203,'欢迎词','打印标题','联系电话','联系地址',"+BaseProcess.SoftAccountID+")");
            // The list is returned in build order: brands 1 to 100, the brand type, eight numbered
            // brands, the power items, depot, provider, templates, power group, operator, and
            // finally the FZ_SoftConfig row with PrinterDPI 203.
            return al;
        }
    }
}
