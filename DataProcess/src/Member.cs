/*
 * Reads and changes member rows in FZ_Member, and pairs each money, points or overdraft change
 * with a log row. The lookups join each member to FZ_MemberGrade for its GradeName, copy every
 * column into a MemberInfo and fill ShopName from the row's AccountID. The money and points
 * methods take a MemberInfo the caller loaded earlier. Its Balance, BalanceScore and Overdraft
 * give the after-change figures written to the log, while the SQL updates apply relative changes
 * to the stored values. Store, Consume, ChangeScore, the transfers, Draw, Upgrade and the
 * overdraft methods write the log first and touch the member only if that succeeds; MoneyBack and
 * CardBack update the member first and log afterwards.
 */
using System;
using System.Collections;
using DataAccess;
using System.Data.Common;
using Entity;
using FuncUtility;

namespace DataProcess
{
    /// <summary>
    /// Member operations built on BaseProcess, from which GetDbUtility, GetShopName and
    /// SoftAccountID are inherited. The class keeps no fields, so nothing carries over between
    /// calls: each method asks GetDbUtility for a helper, and each logging method creates its own
    /// MemberBusiness or MemberOverdraftLog instance.
    /// </summary>
    public class Member : BaseProcess
    {
        /// <summary>
        /// Inserts one member row built from mi and returns true when the insert reports at least
        /// one affected row. The 45 values match the column list by position, so a column added to
        /// one list needs its value at the same index in the other. AccountID is taken from the
        /// inherited SoftAccountID, not from mi.AccountID. CreateTime and LastConsumeTime are not
        /// written here, yet the lookups cast both to DateTime, so the stored row must end up
        /// holding values in them.
        /// </summary>
        public bool Add(MemberInfo mi)
        {
            DbUtility du = GetDbUtility();
            // Balance, TotalStore, the score totals and the visit counters are stored exactly as
            // the caller set them in mi, so a new member starts with those figures.
            int n = du.ExecuteNonQuery("insert into FZ_Member(GID,GradeID,MemberCode,MemberName,MobilePhone,HomePhone,IDCard,Address,Gender,Email,QQNumber,Constellation,CarType,Hobby,Professional,Zodiac,BloodType,BodyHeight,BodyWeight,Introducer,MemberImage,BirthYear,BirthMonth,BirthDay,BirthDate,BirthType,CardNumber,CardCode,InitBalance,InitOfferScale,Balance,TotalStore,OffersScale,TotalScore,BalanceScore,StoreTimes,ConsumeTimes,TotalConsume,Overdraft,InfoOrign,MemberPass,Remark,Status,ExpireTime,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38},{39},{40},{41},{42},{43},{44})",
    mi.GID, mi.GradeID, mi.MemberCode, mi.MemberName, mi.MobilePhone, mi.HomePhone, mi.IDCard, mi.Address, mi.Gender, mi.Email, mi.QQNumber, mi.Constellation, mi.CarType, mi.Hobby, mi.Professional, mi.Zodiac, mi.BloodType, mi.BodyHeight, mi.BodyWeight, mi.Introducer, mi.MemberImage, mi.BirthYear, mi.BirthMonth, mi.BirthDay, mi.BirthDate, mi.BirthType, mi.CardNumber, mi.CardCode, mi.InitBalance, mi.InitOfferScale, mi.Balance, mi.TotalStore, mi.OffersScale, mi.TotalScore, mi.BalanceScore, mi.StoreTimes, mi.ConsumeTimes, mi.TotalConsume, mi.Overdraft, mi.InfoOrign, mi.MemberPass, mi.Remark, mi.Status, mi.ExpireTime, SoftAccountID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Overwrites the profile fields of the row whose GID is mi.GID and returns true if a row
        /// changed. MemberCode, Introducer, the card fields, money and score totals, password,
        /// status, expiry and AccountID are not in this statement. Card numbers, password, status,
        /// expiry and money have their own methods below.
        /// </summary>
        public bool Update(MemberInfo mi)
        {
            DbUtility du = GetDbUtility();
            // Placeholder {24} is the GID in the where clause, so mi.GID must stay last in the
            // value list.
            int n = du.ExecuteNonQuery("update FZ_Member set GradeID={0},MemberName={1},MobilePhone={2},HomePhone={3},IDCard={4},Address={5},Gender={6},Email={7},QQNumber={8},Constellation={9},CarType={10},Hobby={11},Professional={12},Zodiac={13},BloodType={14},BodyHeight={15},BodyWeight={16},MemberImage={17},BirthYear={18},BirthMonth={19},BirthDay={20},BirthDate={21},BirthType={22},Remark={23} where GID={24}",
                mi.GradeID, mi.MemberName, mi.MobilePhone, mi.HomePhone, mi.IDCard, mi.Address, mi.Gender, mi.Email, mi.QQNumber, mi.Constellation, mi.CarType, mi.Hobby, mi.Professional, mi.Zodiac, mi.BloodType, mi.BodyHeight, mi.BodyWeight, mi.MemberImage, mi.BirthYear, mi.BirthMonth, mi.BirthDay, mi.BirthDate, mi.BirthType, mi.Remark, mi.GID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pays cash back from the card. It lowers Balance by WillDecrease and then logs the
        /// change. BackAmt appears only in the log text, so the cash handed over can differ from
        /// the amount taken off the balance. Returns false if no member row matched, or if the log
        /// insert failed. In the second case the balance has already been lowered.
        /// </summary>
        public bool MoneyBack(MemberInfo mi, string BillCode, decimal BackAmt, decimal WillDecrease, string OperatorID, string OperatorName)
        {
            DbUtility du = GetDbUtility();
            // The update is relative (Balance-{0}), so it applies to the stored balance even if
            // mi.Balance is out of date.
            int n = du.ExecuteNonQuery("update FZ_Member set Balance=Balance-{0} where GID={1}", WillDecrease, mi.GID);
            if (n > 0)
            {
                MemberBusinessInfo mbi = new MemberBusinessInfo();
                // Utils.GID gives the log row its own GID; MemberID below links the row back to
                // the member.
                mbi.GID = Utils.GID;
                mbi.MemberID = mi.GID;
                mbi.MemberName = mi.MemberName;
                mbi.MemberCode = mi.MemberCode;
                mbi.MobilePhone = mi.MobilePhone;
                mbi.CardNumber = mi.CardNumber;
                mbi.BillCode = BillCode;
                mbi.BalanceIncrease = 0;
                mbi.BalanceDecrease = WillDecrease;
                // ModifiedBalance is worked out from the caller's mi.Balance, not read back from
                // the database: Balance 500 and WillDecrease 100 log 400.
                mbi.ModifiedBalance = mi.Balance - WillDecrease;
                mbi.ScoreIncrease = 0;
                mbi.ScoreDecrease = 0;
                mbi.ModifiedScore = 0;
                // The text names the cash returned and the balance deducted. ToString("C") formats
                // both amounts with the current culture's currency format.
                mbi.BizReason = "会员取款，退还现金：" + BackAmt.ToString("C") + "，扣除余额：" + WillDecrease.ToString("C");
                // 取款 is the withdrawal business type. CardBack, Draw and Upgrade write the same
                // value.
                mbi.BizType = "取款";
                mbi.OperatorID = OperatorID;
                mbi.OperatorName = OperatorName;
                // The member update has already run at this point, so false here leaves the
                // balance lowered with no matching log row.
                if (new MemberBusiness().Add(mbi))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Closes out a card's money. It zeroes the balance, both score fields, the store and
        /// consume totals, the visit counts and Overdraft, and resets both offer scales to 1. It
        /// then logs the whole old Balance and BalanceScore as decreases. Profile, card numbers and
        /// Status are not touched. Returns false when no row matched, or when the log insert fails
        /// after the reset has run.
        /// </summary>
        public bool CardBack(MemberInfo mi, string BillCode, string OperatorID, string OperatorName)
        {
            DbUtility du = GetDbUtility();
            int n=du.ExecuteNonQuery("update FZ_Member set InitBalance=0,InitOfferScale=1,Balance=0,TotalStore=0,OffersScale=1,TotalScore=0,BalanceScore=0,StoreTimes=0,ConsumeTimes=0,TotalConsume=0,Overdraft=0 where GID={0}", mi.GID);
            if (n > 0)
            {
                MemberBusinessInfo mbi = new MemberBusinessInfo();
                mbi.GID = Utils.GID;
                mbi.MemberID = mi.GID;
                mbi.MemberName = mi.MemberName;
                mbi.MemberCode = mi.MemberCode;
                mbi.MobilePhone = mi.MobilePhone;
                mbi.CardNumber = mi.CardNumber;
                mbi.BillCode = BillCode;
                mbi.BalanceIncrease = 0;
                // The logged decreases come from the caller's mi, so the log matches what the
                // reset removed only if mi was loaded just before.
                mbi.BalanceDecrease = mi.Balance;
                mbi.ModifiedBalance = 0;
                mbi.ScoreIncrease = 0;
                mbi.ScoreDecrease = mi.BalanceScore;
                mbi.ModifiedScore = 0;
                mbi.BizReason = "会员退卡";
                mbi.BizType = "取款";
                mbi.OperatorID = OperatorID;
                mbi.OperatorName = OperatorName;
                if (new MemberBusiness().Add(mbi))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Writes NewPass into MemberPass exactly as passed, for the row whose GID is MemberID.
        /// Returns true if a row changed.
        /// </summary>
        public bool SetPass(string MemberID,string NewPass)
        {
            DbUtility du = GetDbUtility();
            int n = du.ExecuteNonQuery("update FZ_Member set MemberPass={0} where GID={1}", NewPass, MemberID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Sets Status to 注销 (cancelled). The next two setters differ only in the value written.
        /// Each returns false when MemberID matches no row.
        /// </summary>
        public bool SetSignOut(string MemberID)
        {
            DbUtility du = GetDbUtility();
            int n = du.ExecuteNonQuery("update FZ_Member set Status={0} where GID={1}", "注销", MemberID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes 挂失, the reported-lost status. SetCardNormal writes 正常 to put the card back into
        /// normal use.
        /// </summary>
        public bool SetCardMiss(string MemberID)
        {
            DbUtility du = GetDbUtility();
            int n = du.ExecuteNonQuery("update FZ_Member set Status={0} where GID={1}", "挂失", MemberID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the 正常 (normal) status, whatever the current one is. Returns false when MemberID
        /// matches no row.
        /// </summary>
        public bool SetCardNormal(string MemberID)
        {
            DbUtility du = GetDbUtility();
            int n = du.ExecuteNonQuery("update FZ_Member set Status={0} where GID={1}", "正常", MemberID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Extends ExpireTime by RenewLength days. An expired card counts from now; one still valid
        /// counts from its current expiry, so its unused days are kept. Example: expiry 10 days
        /// ahead and RenewLength 30 gives 40 days ahead; expiry 5 days ago gives 30 days from now.
        /// A negative RenewLength moves the date back.
        /// </summary>
        public bool RenewCard(MemberInfo mi, int RenewLength)
        {
            // This starting value is always replaced by one of the two branches below.
            DateTime dt = System.DateTime.Now;
            // ExpireTime is compared with local DateTime.Now, so stored expiry times are read as
            // local time.
            if (mi.ExpireTime < System.DateTime.Now)
            {
                dt = System.DateTime.Now.AddDays(RenewLength);
            }
            else
            {
                dt=mi.ExpireTime.AddDays(RenewLength);
            }
            DbUtility du = GetDbUtility();
            // The computed date is written as an absolute value, based on the mi the caller passed
            // in.
            int n = du.ExecuteNonQuery("update FZ_Member set ExpireTime={0} where GID={1}", dt, mi.GID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces both CardNumber and CardCode for the member with the given GID. Returns true if
        /// a row changed. IsExist(NewCardCode, GID) is the check that tells whether another member
        /// already holds the code.
        /// </summary>
        public bool ExchangeCard(string GID,string NewCardNumber,string NewCardCode)
        {
            DbUtility du = GetDbUtility();
            int n = du.ExecuteNonQuery("update FZ_Member set CardNumber={0},CardCode={1} where GID={2}", NewCardNumber, NewCardCode, GID);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports whether any member row holds this CardCode. A null or empty code returns false
        /// without running a query.
        /// </summary>
        public bool IsExist(string CardCode)
        {
            if (CardCode == null || CardCode == "")
            {
                return false;
            }
            DbUtility du = GetDbUtility();
            // count(*) can come back as a different integer type depending on the provider;
            // Convert.ToInt64 accepts any of them.
            long n = Convert.ToInt64(du.ExecuteScalar("select count(*) from FZ_Member where CardCode={0}", CardCode));
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same check, but it skips the row whose GID is given, so a member who keeps its own code
        /// while being edited does not clash with itself. Example: member A holds code X;
        /// IsExist(X, A) is false and IsExist(X, B) is true.
        /// </summary>
        public bool IsExist(string CardCode,string GID)
        {
            if (CardCode == null || CardCode == "")
            {
                return false;
            }
            DbUtility du = GetDbUtility();
            long n = Convert.ToInt64(du.ExecuteScalar("select count(*) from FZ_Member where CardCode={0} and GID<>{1}", CardCode,GID));
            if (n > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads one member by GID, together with its GradeName. With no match, the result is a new
        /// MemberInfo with default fields, not null. That includes a member whose GradeID has no
        /// FZ_MemberGrade row. Callers therefore cannot detect a miss by testing for null.
        /// </summary>
        public MemberInfo GetItem(string GID)
        {
            MemberInfo mi = new MemberInfo();
            DbUtility du = GetDbUtility();
            // The comma join with m.GradeID=mg.GID works as an inner join, so only members with an
            // existing grade row are found.
            DbDataReader dr = du.ExecuteReader("select m.*,mg.GradeName from FZ_Member as m,FZ_MemberGrade as mg where m.GradeID=mg.GID and m.GID={0}", GID);
            try
            {
                // Only the first row is read.
                if (dr.Read())
                {
                    // Each cast needs a non-null column of exactly that type. DBNull, or a column
                    // stored as a different numeric type, throws InvalidCastException, which the
                    // catch passes on.
                    mi.GID = (string)dr["GID"];
                    mi.GradeID = (string)dr["GradeID"];
                    mi.GradeName = (string)dr["GradeName"];
                    mi.MemberCode = (string)dr["MemberCode"];
                    mi.MemberName = (string)dr["MemberName"];
                    mi.MobilePhone = (string)dr["MobilePhone"];
                    mi.HomePhone = (string)dr["HomePhone"];
                    mi.IDCard = (string)dr["IDCard"];
                    mi.Address = (string)dr["Address"];
                    mi.Gender = (string)dr["Gender"];
                    mi.Email = (string)dr["Email"];
                    mi.QQNumber = (string)dr["QQNumber"];
                    mi.Constellation = (string)dr["Constellation"];
                    mi.CarType = (string)dr["CarType"];
                    mi.Hobby = (string)dr["Hobby"];
                    mi.Professional = (string)dr["Professional"];
                    mi.Zodiac = (string)dr["Zodiac"];
                    mi.BloodType = (string)dr["BloodType"];
                    mi.BodyHeight = (decimal)dr["BodyHeight"];
                    mi.BodyWeight = (decimal)dr["BodyWeight"];
                    mi.Introducer = (string)dr["Introducer"];
                    mi.MemberImage = (string)dr["MemberImage"];
                    mi.BirthYear = (int)dr["BirthYear"];
                    mi.BirthMonth = (int)dr["BirthMonth"];
                    mi.BirthDay = (int)dr["BirthDay"];
                    mi.BirthDate = (string)dr["BirthDate"];
                    mi.BirthType = (string)dr["BirthType"];
                    mi.CardNumber = (string)dr["CardNumber"];
                    mi.CardCode = (string)dr["CardCode"];
                    mi.InitBalance = (decimal)dr["InitBalance"];
                    mi.InitOfferScale = (decimal)dr["InitOfferScale"];
                    mi.Balance = (decimal)dr["Balance"];
                    mi.TotalStore = (decimal)dr["TotalStore"];
                    mi.OffersScale = (decimal)dr["OffersScale"];
                    mi.TotalScore = (int)dr["TotalScore"];
                    mi.BalanceScore = (int)dr["BalanceScore"];
                    mi.StoreTimes = (int)dr["StoreTimes"];
                    mi.ConsumeTimes = (int)dr["ConsumeTimes"];
                    mi.TotalConsume = (decimal)dr["TotalConsume"];
                    mi.Overdraft = (decimal)dr["Overdraft"];
                    mi.InfoOrign = (string)dr["InfoOrign"];
                    mi.MemberPass = (string)dr["MemberPass"];
                    mi.Remark = (string)dr["Remark"];
                    mi.Status = (string)dr["Status"];
                    // ExpireTime, CreateTime and LastConsumeTime must all hold values, because
                    // DBNull cannot be cast to DateTime.
                    mi.ExpireTime = (DateTime)dr["ExpireTime"];
                    mi.CreateTime = (DateTime)dr["CreateTime"];
                    mi.LastConsumeTime = (DateTime)dr["LastConsumeTime"];
                    // The AccountID column must hold a 64-bit integer for this cast. GetShopName
                    // then looks up the shop name from that ID.
                    mi.AccountID = (long)dr["AccountID"];
                    mi.ShopName = GetShopName(mi.AccountID);
                }
            }
            catch
            {
                // Rethrows the same exception with its original stack trace. The finally block
                // still runs afterwards.
                throw;
            }
            finally
            {
                // Closing in finally releases the reader on both the normal path and the exception
                // path.
                dr.Close();
                dr.Dispose();
            }
            return mi;
        }

        /// <summary>
        /// Same loading and mapping as GetItem, matched on CardCode instead. If several members
        /// share the code, only the first row returned is used, and the query gives no ordering.
        /// </summary>
        public MemberInfo GetItemByCardCode(string CardCode)
        {
            MemberInfo mi = new MemberInfo();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select m.*,mg.GradeName from FZ_Member as m,FZ_MemberGrade as mg where m.GradeID=mg.GID and m.CardCode={0}", CardCode);
            try
            {
                if (dr.Read())
                {
                    mi.GID = (string)dr["GID"];
                    mi.GradeID = (string)dr["GradeID"];
                    mi.GradeName = (string)dr["GradeName"];
                    mi.MemberCode = (string)dr["MemberCode"];
                    mi.MemberName = (string)dr["MemberName"];
                    mi.MobilePhone = (string)dr["MobilePhone"];
                    mi.HomePhone = (string)dr["HomePhone"];
                    mi.IDCard = (string)dr["IDCard"];
                    mi.Address = (string)dr["Address"];
                    mi.Gender = (string)dr["Gender"];
                    mi.Email = (string)dr["Email"];
                    mi.QQNumber = (string)dr["QQNumber"];
                    mi.Constellation = (string)dr["Constellation"];
                    mi.CarType = (string)dr["CarType"];
                    mi.Hobby = (string)dr["Hobby"];
                    mi.Professional = (string)dr["Professional"];
                    mi.Zodiac = (string)dr["Zodiac"];
                    mi.BloodType = (string)dr["BloodType"];
                    mi.BodyHeight = (decimal)dr["BodyHeight"];
                    mi.BodyWeight = (decimal)dr["BodyWeight"];
                    mi.Introducer = (string)dr["Introducer"];
                    mi.MemberImage = (string)dr["MemberImage"];
                    mi.BirthYear = (int)dr["BirthYear"];
                    mi.BirthMonth = (int)dr["BirthMonth"];
                    mi.BirthDay = (int)dr["BirthDay"];
                    mi.BirthDate = (string)dr["BirthDate"];
                    mi.BirthType = (string)dr["BirthType"];
                    mi.CardNumber = (string)dr["CardNumber"];
                    mi.CardCode = (string)dr["CardCode"];
                    mi.InitBalance = (decimal)dr["InitBalance"];
                    mi.InitOfferScale = (decimal)dr["InitOfferScale"];
                    mi.Balance = (decimal)dr["Balance"];
                    mi.TotalStore = (decimal)dr["TotalStore"];
                    mi.OffersScale = (decimal)dr["OffersScale"];
                    mi.TotalScore = (int)dr["TotalScore"];
                    mi.BalanceScore = (int)dr["BalanceScore"];
                    mi.StoreTimes = (int)dr["StoreTimes"];
                    mi.ConsumeTimes = (int)dr["ConsumeTimes"];
                    mi.TotalConsume = (decimal)dr["TotalConsume"];
                    mi.Overdraft = (decimal)dr["Overdraft"];
                    mi.InfoOrign = (string)dr["InfoOrign"];
                    mi.MemberPass = (string)dr["MemberPass"];
                    mi.Remark = (string)dr["Remark"];
                    mi.Status = (string)dr["Status"];
                    mi.ExpireTime = (DateTime)dr["ExpireTime"];
                    mi.CreateTime = (DateTime)dr["CreateTime"];
                    mi.LastConsumeTime = (DateTime)dr["LastConsumeTime"];
                    mi.AccountID = (long)dr["AccountID"];
                    mi.ShopName = GetShopName(mi.AccountID);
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
            return mi;
        }

        /// <summary>
        /// Loads by CardNumber with the same mapping. A miss returns an empty MemberInfo, and
        /// several matches yield only the first, unordered row.
        /// </summary>
        public MemberInfo GetItemByCardNumber(string CardNumber)
        {
            MemberInfo mi = new MemberInfo();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select m.*,mg.GradeName from FZ_Member as m,FZ_MemberGrade as mg where m.GradeID=mg.GID and m.CardNumber={0}", CardNumber);
            try
            {
                if (dr.Read())
                {
                    mi.GID = (string)dr["GID"];
                    mi.GradeID = (string)dr["GradeID"];
                    mi.GradeName = (string)dr["GradeName"];
                    mi.MemberCode = (string)dr["MemberCode"];
                    mi.MemberName = (string)dr["MemberName"];
                    mi.MobilePhone = (string)dr["MobilePhone"];
                    mi.HomePhone = (string)dr["HomePhone"];
                    mi.IDCard = (string)dr["IDCard"];
                    mi.Address = (string)dr["Address"];
                    mi.Gender = (string)dr["Gender"];
                    mi.Email = (string)dr["Email"];
                    mi.QQNumber = (string)dr["QQNumber"];
                    mi.Constellation = (string)dr["Constellation"];
                    mi.CarType = (string)dr["CarType"];
                    mi.Hobby = (string)dr["Hobby"];
                    mi.Professional = (string)dr["Professional"];
                    mi.Zodiac = (string)dr["Zodiac"];
                    mi.BloodType = (string)dr["BloodType"];
                    mi.BodyHeight = (decimal)dr["BodyHeight"];
                    mi.BodyWeight = (decimal)dr["BodyWeight"];
                    mi.Introducer = (string)dr["Introducer"];
                    mi.MemberImage = (string)dr["MemberImage"];
                    mi.BirthYear = (int)dr["BirthYear"];
                    mi.BirthMonth = (int)dr["BirthMonth"];
                    mi.BirthDay = (int)dr["BirthDay"];
                    mi.BirthDate = (string)dr["BirthDate"];
                    mi.BirthType = (string)dr["BirthType"];
                    mi.CardNumber = (string)dr["CardNumber"];
                    mi.CardCode = (string)dr["CardCode"];
                    mi.InitBalance = (decimal)dr["InitBalance"];
                    mi.InitOfferScale = (decimal)dr["InitOfferScale"];
                    mi.Balance = (decimal)dr["Balance"];
                    mi.TotalStore = (decimal)dr["TotalStore"];
                    mi.OffersScale = (decimal)dr["OffersScale"];
                    mi.TotalScore = (int)dr["TotalScore"];
                    mi.BalanceScore = (int)dr["BalanceScore"];
                    mi.StoreTimes = (int)dr["StoreTimes"];
                    mi.ConsumeTimes = (int)dr["ConsumeTimes"];
                    mi.TotalConsume = (decimal)dr["TotalConsume"];
                    mi.Overdraft = (decimal)dr["Overdraft"];
                    mi.InfoOrign = (string)dr["InfoOrign"];
                    mi.MemberPass = (string)dr["MemberPass"];
                    mi.Remark = (string)dr["Remark"];
                    mi.Status = (string)dr["Status"];
                    mi.ExpireTime = (DateTime)dr["ExpireTime"];
                    mi.CreateTime = (DateTime)dr["CreateTime"];
                    mi.LastConsumeTime = (DateTime)dr["LastConsumeTime"];
                    mi.AccountID = (long)dr["AccountID"];
                    mi.ShopName = GetShopName(mi.AccountID);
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
            return mi;
        }

        /// <summary>
        /// Loads by an exact MobilePhone match, without wildcards, unlike Search. If several
        /// members share the number, only the first row returned is used.
        /// </summary>
        public MemberInfo GetItemByMobile(string MobilePhone)
        {
            MemberInfo mi = new MemberInfo();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select m.*,mg.GradeName from FZ_Member as m,FZ_MemberGrade as mg where m.GradeID=mg.GID and m.MobilePhone={0}", MobilePhone);
            try
            {
                if (dr.Read())
                {
                    mi.GID = (string)dr["GID"];
                    mi.GradeID = (string)dr["GradeID"];
                    mi.GradeName = (string)dr["GradeName"];
                    mi.MemberCode = (string)dr["MemberCode"];
                    mi.MemberName = (string)dr["MemberName"];
                    mi.MobilePhone = (string)dr["MobilePhone"];
                    mi.HomePhone = (string)dr["HomePhone"];
                    mi.IDCard = (string)dr["IDCard"];
                    mi.Address = (string)dr["Address"];
                    mi.Gender = (string)dr["Gender"];
                    mi.Email = (string)dr["Email"];
                    mi.QQNumber = (string)dr["QQNumber"];
                    mi.Constellation = (string)dr["Constellation"];
                    mi.CarType = (string)dr["CarType"];
                    mi.Hobby = (string)dr["Hobby"];
                    mi.Professional = (string)dr["Professional"];
                    mi.Zodiac = (string)dr["Zodiac"];
                    mi.BloodType = (string)dr["BloodType"];
                    mi.BodyHeight = (decimal)dr["BodyHeight"];
                    mi.BodyWeight = (decimal)dr["BodyWeight"];
                    mi.Introducer = (string)dr["Introducer"];
                    mi.MemberImage = (string)dr["MemberImage"];
                    mi.BirthYear = (int)dr["BirthYear"];
                    mi.BirthMonth = (int)dr["BirthMonth"];
                    mi.BirthDay = (int)dr["BirthDay"];
                    mi.BirthDate = (string)dr["BirthDate"];
                    mi.BirthType = (string)dr["BirthType"];
                    mi.CardNumber = (string)dr["CardNumber"];
                    mi.CardCode = (string)dr["CardCode"];
                    mi.InitBalance = (decimal)dr["InitBalance"];
                    mi.InitOfferScale = (decimal)dr["InitOfferScale"];
                    mi.Balance = (decimal)dr["Balance"];
                    mi.TotalStore = (decimal)dr["TotalStore"];
                    mi.OffersScale = (decimal)dr["OffersScale"];
                    mi.TotalScore = (int)dr["TotalScore"];
                    mi.BalanceScore = (int)dr["BalanceScore"];
                    mi.StoreTimes = (int)dr["StoreTimes"];
                    mi.ConsumeTimes = (int)dr["ConsumeTimes"];
                    mi.TotalConsume = (decimal)dr["TotalConsume"];
                    mi.Overdraft = (decimal)dr["Overdraft"];
                    mi.InfoOrign = (string)dr["InfoOrign"];
                    mi.MemberPass = (string)dr["MemberPass"];
                    mi.Remark = (string)dr["Remark"];
                    mi.Status = (string)dr["Status"];
                    mi.ExpireTime = (DateTime)dr["ExpireTime"];
                    mi.CreateTime = (DateTime)dr["CreateTime"];
                    mi.LastConsumeTime = (DateTime)dr["LastConsumeTime"];
                    mi.AccountID = (long)dr["AccountID"];
                    mi.ShopName = GetShopName(mi.AccountID);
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
            return mi;
        }

        /// <summary>
        /// Lists members with their grade, newest CreateTime first, under optional filters. The
        /// where clause is built from fixed fragments, and their numbered placeholders match the
        /// argument positions in the ExecuteReader call. All five arguments are passed whether or
        /// not their fragment was added. An empty key, false IsLimitOnTime, a Status that is empty
        /// or 所有状态 ("all statuses"), and an AccountID of zero or less each drop that filter.
        /// </summary>
        public MemberInfo[] Search(string SearchKey, string SearchType, bool IsLimitOnTime, DateTime StartTime, DateTime EndTime, string Status, long AccountID)
        {
            ArrayList al = new ArrayList();
            // " 1=1 " lets every later fragment start with " and ", whether or not an earlier
            // fragment was added.
            string SearchWhat = " 1=1 ";
            if (SearchKey != null && SearchKey != "")
            {
                // Wrapping the key in % makes a substring match: key 138 becomes %138% and matches
                // any value that contains 138.
                SearchKey = "%" + SearchKey + "%";
                // SearchType picks the column: 会员编号 member code, 手机号码 mobile, 会员卡号 card number,
                // 会员姓名 name. Any other type adds no key filter, although the wrapped key is still
                // passed as {0}.
                switch (SearchType)
                {
                    case "会员编号":
                        SearchWhat += " and m.MemberCode like {0} ";
                        break;
                    case "手机号码":
                        SearchWhat += " and m.MobilePhone like {0} ";
                        break;
                    case "会员卡号":
                        SearchWhat += " and m.CardNumber like {0} ";
                        break;
                    case "会员姓名":
                        SearchWhat += " and m.MemberName like {0} ";
                        break;
                }
            }
            if (IsLimitOnTime == true)
            {
                // Both bounds are strict, so rows created exactly at StartTime or EndTime are left
                // out.
                SearchWhat += " and m.CreateTime>{1} and m.CreateTime<{2} ";
            }
            if (Status != null && Status != "" && Status != "所有状态")
            {
                SearchWhat += " and m.Status={3}";
            }
            if (AccountID > 0)
            {
                // {4} here is the fifth argument, AccountID. The overload below moves it to {5}
                // because GradeID takes {4} there.
                SearchWhat += " and m.AccountID={4}";
            }
            DbUtility du = GetDbUtility();
            // SearchWhat holds only the fixed fragments above. The caller's values go in as the
            // arguments after the SQL text.
            DbDataReader dr = du.ExecuteReader("select m.*,mg.GradeName from FZ_Member as m,FZ_MemberGrade as mg where m.GradeID=mg.GID and " + SearchWhat+" order by m.CreateTime desc", SearchKey, StartTime, EndTime, Status, AccountID);
            try
            {
                // Each row becomes a new MemberInfo with the same mapping as GetItem, including
                // one GetShopName call per row.
                while (dr.Read())
                {
                    MemberInfo mi = new MemberInfo();
                    mi.GID = (string)dr["GID"];
                    mi.GradeID = (string)dr["GradeID"];
                    mi.GradeName = (string)dr["GradeName"];
                    mi.MemberCode = (string)dr["MemberCode"];
                    mi.MemberName = (string)dr["MemberName"];
                    mi.MobilePhone = (string)dr["MobilePhone"];
                    mi.HomePhone = (string)dr["HomePhone"];
                    mi.IDCard = (string)dr["IDCard"];
                    mi.Address = (string)dr["Address"];
                    mi.Gender = (string)dr["Gender"];
                    mi.Email = (string)dr["Email"];
                    mi.QQNumber = (string)dr["QQNumber"];
                    mi.Constellation = (string)dr["Constellation"];
                    mi.CarType = (string)dr["CarType"];
                    mi.Hobby = (string)dr["Hobby"];
                    mi.Professional = (string)dr["Professional"];
                    mi.Zodiac = (string)dr["Zodiac"];
                    mi.BloodType = (string)dr["BloodType"];
                    mi.BodyHeight = (decimal)dr["BodyHeight"];
                    mi.BodyWeight = (decimal)dr["BodyWeight"];
                    mi.Introducer = (string)dr["Introducer"];
                    mi.MemberImage = (string)dr["MemberImage"];
                    mi.BirthYear = (int)dr["BirthYear"];
                    mi.BirthMonth = (int)dr["BirthMonth"];
                    mi.BirthDay = (int)dr["BirthDay"];
                    mi.BirthDate = (string)dr["BirthDate"];
                    mi.BirthType = (string)dr["BirthType"];
                    mi.CardNumber = (string)dr["CardNumber"];
                    mi.CardCode = (string)dr["CardCode"];
                    mi.InitBalance = (decimal)dr["InitBalance"];
                    mi.InitOfferScale = (decimal)dr["InitOfferScale"];
                    mi.Balance = (decimal)dr["Balance"];
                    mi.TotalStore = (decimal)dr["TotalStore"];
                    mi.OffersScale = (decimal)dr["OffersScale"];
                    mi.TotalScore = (int)dr["TotalScore"];
                    mi.BalanceScore = (int)dr["BalanceScore"];
                    mi.StoreTimes = (int)dr["StoreTimes"];
                    mi.ConsumeTimes = (int)dr["ConsumeTimes"];
                    mi.TotalConsume = (decimal)dr["TotalConsume"];
                    mi.Overdraft = (decimal)dr["Overdraft"];
                    mi.InfoOrign = (string)dr["InfoOrign"];
                    mi.MemberPass = (string)dr["MemberPass"];
                    mi.Remark = (string)dr["Remark"];
                    mi.Status = (string)dr["Status"];
                    mi.ExpireTime = (DateTime)dr["ExpireTime"];
                    mi.CreateTime = (DateTime)dr["CreateTime"];
                    mi.LastConsumeTime = (DateTime)dr["LastConsumeTime"];
                    mi.AccountID = (long)dr["AccountID"];
                    mi.ShopName = GetShopName(mi.AccountID);
                    al.Add(mi);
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
            // ToArray(typeof(MemberInfo)) returns a typed array, which is empty when no row
            // matched.
            return (MemberInfo[])al.ToArray(typeof(MemberInfo));
        }

        /// <summary>
        /// Same as the other Search, plus a GradeID filter that is skipped when GradeID is null or
        /// empty. The placeholders are key {0}, start {1}, end {2}, status {3}, grade {4} and
        /// account {5}.
        /// </summary>
        public MemberInfo[] Search(string SearchKey, string SearchType, bool IsLimitOnTime, DateTime StartTime, DateTime EndTime, string Status, string GradeID, long AccountID)
        {
            ArrayList al = new ArrayList();
            string SearchWhat = " 1=1 ";
            if (SearchKey != null && SearchKey != "")
            {
                SearchKey = "%" + SearchKey + "%";
                switch (SearchType)
                {
                    case "会员编号":
                        SearchWhat += " and m.MemberCode like {0} ";
                        break;
                    case "手机号码":
                        SearchWhat += " and m.MobilePhone like {0} ";
                        break;
                    case "会员卡号":
                        SearchWhat += " and m.CardNumber like {0} ";
                        break;
                    case "会员姓名":
                        SearchWhat += " and m.MemberName like {0} ";
                        break;
                }
            }
            if (IsLimitOnTime == true)
            {
                SearchWhat += " and m.CreateTime>{1} and m.CreateTime<{2} ";
            }
            if (Status != null && Status != "" && Status != "所有状态")
            {
                SearchWhat += " and m.Status={3}";
            }
            if (GradeID != null && GradeID != "")
            {
                SearchWhat += " and m.GradeID={4}";
            }
            if (AccountID > 0)
            {
                SearchWhat += " and m.AccountID={5}";
            }
            DbUtility du = GetDbUtility();
            // The arguments must stay in this order, because the fragments above refer to them by
            // index.
            DbDataReader dr = du.ExecuteReader("select m.*,mg.GradeName from FZ_Member as m,FZ_MemberGrade as mg where m.GradeID=mg.GID and " + SearchWhat + " order by m.CreateTime desc", SearchKey, StartTime, EndTime, Status, GradeID, AccountID);
            try
            {
                while (dr.Read())
                {
                    MemberInfo mi = new MemberInfo();
                    mi.GID = (string)dr["GID"];
                    mi.GradeID = (string)dr["GradeID"];
                    mi.GradeName = (string)dr["GradeName"];
                    mi.MemberCode = (string)dr["MemberCode"];
                    mi.MemberName = (string)dr["MemberName"];
                    mi.MobilePhone = (string)dr["MobilePhone"];
                    mi.HomePhone = (string)dr["HomePhone"];
                    mi.IDCard = (string)dr["IDCard"];
                    mi.Address = (string)dr["Address"];
                    mi.Gender = (string)dr["Gender"];
                    mi.Email = (string)dr["Email"];
                    mi.QQNumber = (string)dr["QQNumber"];
                    mi.Constellation = (string)dr["Constellation"];
                    mi.CarType = (string)dr["CarType"];
                    mi.Hobby = (string)dr["Hobby"];
                    mi.Professional = (string)dr["Professional"];
                    mi.Zodiac = (string)dr["Zodiac"];
                    mi.BloodType = (string)dr["BloodType"];
                    mi.BodyHeight = (decimal)dr["BodyHeight"];
                    mi.BodyWeight = (decimal)dr["BodyWeight"];
                    mi.Introducer = (string)dr["Introducer"];
                    mi.MemberImage = (string)dr["MemberImage"];
                    mi.BirthYear = (int)dr["BirthYear"];
                    mi.BirthMonth = (int)dr["BirthMonth"];
                    mi.BirthDay = (int)dr["BirthDay"];
                    mi.BirthDate = (string)dr["BirthDate"];
                    mi.BirthType = (string)dr["BirthType"];
                    mi.CardNumber = (string)dr["CardNumber"];
                    mi.CardCode = (string)dr["CardCode"];
                    mi.InitBalance = (decimal)dr["InitBalance"];
                    mi.InitOfferScale = (decimal)dr["InitOfferScale"];
                    mi.Balance = (decimal)dr["Balance"];
                    mi.TotalStore = (decimal)dr["TotalStore"];
                    mi.OffersScale = (decimal)dr["OffersScale"];
                    mi.TotalScore = (int)dr["TotalScore"];
                    mi.BalanceScore = (int)dr["BalanceScore"];
                    mi.StoreTimes = (int)dr["StoreTimes"];
                    mi.ConsumeTimes = (int)dr["ConsumeTimes"];
                    mi.TotalConsume = (decimal)dr["TotalConsume"];
                    mi.Overdraft = (decimal)dr["Overdraft"];
                    mi.InfoOrign = (string)dr["InfoOrign"];
                    mi.MemberPass = (string)dr["MemberPass"];
                    mi.Remark = (string)dr["Remark"];
                    mi.Status = (string)dr["Status"];
                    mi.ExpireTime = (DateTime)dr["ExpireTime"];
                    mi.CreateTime = (DateTime)dr["CreateTime"];
                    mi.LastConsumeTime = (DateTime)dr["LastConsumeTime"];
                    mi.AccountID = (long)dr["AccountID"];
                    mi.ShopName = GetShopName(mi.AccountID);
                    al.Add(mi);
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
            return (MemberInfo[])al.ToArray(typeof(MemberInfo));
        }

        /// <summary>
        /// Records a deposit. It logs the deposit, then adds TrueStoreAmt plus OffersAmt to Balance
        /// and TotalStore, adds ScoreChangeAmt to both score totals, raises StoreTimes by one and
        /// recomputes OffersScale. If all three amounts are zero, it returns true with nothing
        /// written. It returns true once the log row is added; the row count of the member update
        /// is not checked.
        /// </summary>
        public bool Store(MemberInfo mi, string BillCode, string BizReason, decimal TrueStoreAmt, decimal OffersAmt, int ScoreChangeAmt, string OperatorID, string OperatorName)
        {
            if (TrueStoreAmt == 0 && ScoreChangeAmt == 0 && OffersAmt == 0)
            {
                return true;
            }
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            // The logged gain combines the paid amount and the bonus. Pay 500 with a bonus of 100
            // logs an increase of 600 and, from Balance 200, a result of 800.
            mbi.BalanceIncrease = TrueStoreAmt + OffersAmt;
            mbi.BalanceDecrease = 0;
            mbi.ModifiedBalance = mi.Balance + TrueStoreAmt + OffersAmt;
            mbi.ScoreIncrease = ScoreChangeAmt;
            mbi.ScoreDecrease = 0;
            mbi.ModifiedScore = mi.BalanceScore + ScoreChangeAmt;
            mbi.BizReason = BizReason;
            mbi.BizType = "存款";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;
            if (new MemberBusiness().Add(mbi))
            {
                // offerscale starts at the current scale, so it stays the same when the new
                // TotalStore is not positive. That check also keeps the division from dividing by
                // zero.
                decimal offerscale = mi.OffersScale;
                decimal TotalStore = mi.TotalStore + TrueStoreAmt + OffersAmt;
                // TotalValue is the old TotalStore times the old scale, plus the bonus only.
                // Example: TotalStore 1000 at scale 1, then deposit 500 with bonus 100. New
                // TotalStore is 1600, TotalValue is 1000*1+100 = 1100, and the new scale is
                // 1100/1600 = 0.6875.
                decimal TotalValue = mi.TotalStore * mi.OffersScale + OffersAmt;
                if (TotalStore > 0)
                {
                    offerscale = TotalValue / TotalStore;
                }
                DbUtility du = GetDbUtility();
                // ScoreChangeAmt, as {1}, feeds both BalanceScore and TotalScore. Balance and
                // TotalStore change relative to their stored values, while OffersScale is
                // overwritten with the value computed from mi.
                du.ExecuteNonQuery("update FZ_Member set Balance=Balance+{0},BalanceScore=BalanceScore+{1},TotalScore=TotalScore+{1},StoreTimes=StoreTimes+1,TotalStore=TotalStore+{2},OffersScale={3} where GID={4}", TrueStoreAmt + OffersAmt, ScoreChangeAmt, TrueStoreAmt + OffersAmt, offerscale, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Raises the member's Overdraft by Amt, after logging through MemberOverdraftLog. The log
        /// records mi.Overdraft plus Amt as the new figure: 200 plus 50 gives 250. Returns true
        /// only if both the log insert and the member update succeed. A failed update leaves the
        /// log row in place.
        /// </summary>
        public bool OverdraftPay(MemberInfo mi, decimal Amt, string Reason, string BillCode, string OperatorID, string OperatorName)
        {
            // The overdraft log has its own class, separate from the MemberBusiness log used by
            // the balance methods.
            MemberOverdraftLog bll = new MemberOverdraftLog();
            MemberOverdraftLogInfo moli = new MemberOverdraftLogInfo();
            moli.GID = Utils.GID;
            moli.MemberID = mi.GID;
            moli.MemberName = mi.MemberName;
            moli.CardNumber = mi.CardNumber;
            moli.BillCode = BillCode;
            moli.Increase = Amt;
            moli.Decrease = 0;
            moli.Overdraft = mi.Overdraft + Amt;
            moli.BizReason = Reason;
            moli.OperatorID = OperatorID;
            moli.OperatorName = OperatorName;
            // The member row is updated only after the log insert succeeds.
            if (bll.Add(moli))
            {
                DbUtility du = GetDbUtility();
                int n = du.ExecuteNonQuery("update FZ_Member set Overdraft=Overdraft+{0} where GID={1}", Amt, mi.GID);
                if (n > 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Counterpart of OverdraftPay that lowers Overdraft by Amt. It logs a Decrease of Amt and
        /// a new figure of mi.Overdraft minus Amt: 250 minus 50 gives 200. Nothing here stops
        /// Overdraft from going below zero.
        /// </summary>
        public bool OverdraftBack(MemberInfo mi, decimal Amt, string Reason, string BillCode, string OperatorID, string OperatorName)
        {
            MemberOverdraftLog bll = new MemberOverdraftLog();
            MemberOverdraftLogInfo moli = new MemberOverdraftLogInfo();
            moli.GID = Utils.GID;
            moli.MemberID = mi.GID;
            moli.MemberName = mi.MemberName;
            moli.CardNumber = mi.CardNumber;
            moli.BillCode = BillCode;
            moli.Increase = 0;
            moli.Decrease = Amt;
            moli.Overdraft = mi.Overdraft - Amt;
            moli.BizReason = Reason;
            moli.OperatorID = OperatorID;
            moli.OperatorName = OperatorName;

            if (bll.Add(moli))
            {
                DbUtility du = GetDbUtility();
                int n = du.ExecuteNonQuery("update FZ_Member set Overdraft=Overdraft-{0} where GID={1}", Amt, mi.GID);
                if (n > 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Records a purchase. It takes BalanceChangeAmt off Balance and adds it to TotalConsume,
        /// adds ScoreChangeAmt to both score totals, raises ConsumeTimes by one and sets
        /// LastConsumeTime to now. If both amounts are zero, it returns true with nothing written.
        /// The amount is not compared with Balance here.
        /// </summary>
        public bool Consume(MemberInfo mi, string BillCode, string BizReason, decimal BalanceChangeAmt, int ScoreChangeAmt, string OperatorID, string OperatorName)
        {
            if (BalanceChangeAmt == 0 && ScoreChangeAmt == 0)
            {
                return true;
            }
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            mbi.BalanceIncrease = 0;
            mbi.BalanceDecrease = BalanceChangeAmt;
            // Example: Balance 300, BalanceChangeAmt 120 and ScoreChangeAmt 12 log a balance of
            // 180 and a BalanceScore 12 higher than before.
            mbi.ModifiedBalance = mi.Balance - BalanceChangeAmt;
            mbi.ScoreIncrease = ScoreChangeAmt;
            mbi.ScoreDecrease = 0;
            mbi.ModifiedScore = mi.BalanceScore + ScoreChangeAmt;
            mbi.BizReason = BizReason;
            mbi.BizType = "消费";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;
            if (new MemberBusiness().Add(mbi))
            {
                DbUtility du = GetDbUtility();
                // {0} appears twice, so the same amount leaves Balance and enters TotalConsume.
                // The row count is ignored, and flag reflects only the log insert.
                du.ExecuteNonQuery("update FZ_Member set Balance=Balance-{0},TotalConsume=TotalConsume+{0},BalanceScore=BalanceScore+{1},TotalScore=TotalScore+{1},ConsumeTimes=ConsumeTimes+1,LastConsumeTime={2} where GID={3}", BalanceChangeAmt, ScoreChangeAmt, DateTime.Now, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Adjusts points by ScoreChangeAmt, which may be negative, and leaves the balance alone.
        /// Zero returns true with nothing written. The update applies the change to both
        /// BalanceScore and TotalScore, so a deduction also lowers TotalScore.
        /// </summary>
        public bool ChangeScore(MemberInfo mi, string BillCode, string BizReason, int ScoreChangeAmt, string OperatorID, string OperatorName)
        {
            if (ScoreChangeAmt == 0)
            {
                return true;
            }
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            mbi.BalanceIncrease = 0;
            mbi.BalanceDecrease = 0;
            mbi.ModifiedBalance = mi.Balance;
            // For +20 the log gets ScoreIncrease 20 and ScoreDecrease 0. For -20 it gets
            // ScoreIncrease -20 and ScoreDecrease 20, and in both cases ModifiedScore is
            // mi.BalanceScore plus the signed change.
            if (ScoreChangeAmt > 0)
            {
                mbi.ScoreIncrease = ScoreChangeAmt;
                mbi.ScoreDecrease = 0;
            }
            else
            {
                mbi.ScoreIncrease = ScoreChangeAmt;
                mbi.ScoreDecrease = -ScoreChangeAmt;
            }
            mbi.ModifiedScore = mi.BalanceScore + ScoreChangeAmt;
            mbi.BizReason = BizReason;
            mbi.BizType = "积分";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;
            if (new MemberBusiness().Add(mbi))
            {
                DbUtility du=GetDbUtility();
                du.ExecuteNonQuery("update FZ_Member set BalanceScore=BalanceScore+{0},TotalScore=TotalScore+{0} where GID={1}", ScoreChangeAmt, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Adds BalanceChangeAmt to Balance and ScoreChangeAmt to BalanceScore, logged as a
        /// transfer in (转入). Unlike Store, it leaves TotalStore, StoreTimes, TotalScore and
        /// OffersScale unchanged. If both amounts are zero, it returns true with nothing written.
        /// </summary>
        public bool TransferIn(MemberInfo mi, string BillCode, string BizReason, decimal BalanceChangeAmt, int ScoreChangeAmt, string OperatorID, string OperatorName)
        {
            if (BalanceChangeAmt == 0 && ScoreChangeAmt == 0)
            {
                return true;
            }
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            mbi.BalanceIncrease = BalanceChangeAmt;
            mbi.BalanceDecrease = 0;
            mbi.ModifiedBalance = mi.Balance + BalanceChangeAmt;
            mbi.ScoreIncrease = ScoreChangeAmt;
            mbi.ScoreDecrease = 0;
            mbi.ModifiedScore = mi.BalanceScore + ScoreChangeAmt;
            mbi.BizReason = BizReason;
            mbi.BizType = "转入";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;

            // The log is written first; if it fails, the method returns false without touching the
            // member.
            if (new MemberBusiness().Add(mbi))
            {
                DbUtility du = GetDbUtility();
                du.ExecuteNonQuery("update FZ_Member set Balance=Balance+{0},BalanceScore=BalanceScore+{1} where GID={2}", BalanceChangeAmt, ScoreChangeAmt, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Takes BalanceChangeAmt off Balance, logged as a transfer out (转出). ScoreChangeAmt is
        /// added to BalanceScore in both the log and the update, so a negative value is needed to
        /// lower points here. If both amounts are zero, it returns true with nothing written.
        /// </summary>
        public bool TransferOut(MemberInfo mi, string BillCode, string BizReason, decimal BalanceChangeAmt, int ScoreChangeAmt, string OperatorID, string OperatorName)
        {
            if (BalanceChangeAmt == 0 && ScoreChangeAmt == 0)
            {
                return true;
            }
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            mbi.BalanceIncrease = 0;
            mbi.BalanceDecrease = BalanceChangeAmt;
            mbi.ModifiedBalance = mi.Balance - BalanceChangeAmt;
            mbi.ScoreIncrease = ScoreChangeAmt;
            mbi.ScoreDecrease = 0;
            mbi.ModifiedScore = mi.BalanceScore + ScoreChangeAmt;
            mbi.BizReason = BizReason;
            mbi.BizType = "转出";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;
            if (new MemberBusiness().Add(mbi))
            {
                DbUtility du = GetDbUtility();
                du.ExecuteNonQuery("update FZ_Member set Balance=Balance-{0},BalanceScore=BalanceScore+{1} where GID={2}", BalanceChangeAmt, ScoreChangeAmt, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Withdraws by subtracting BalanceChangeAmt from Balance and ScoreChangeAmt from
        /// BalanceScore; TotalScore is unchanged. If both are zero, it returns true with nothing
        /// written. Example: Balance 500 and BalanceScore 80 with amounts 100 and 30 give 400 and
        /// 50, in both the log and the row.
        /// </summary>
        public bool Draw(MemberInfo mi, string BillCode, string BizReason, decimal BalanceChangeAmt, int ScoreChangeAmt, string OperatorID, string OperatorName)
        {
            if (BalanceChangeAmt == 0 && ScoreChangeAmt == 0)
            {
                return true;
            }
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            mbi.BalanceIncrease = 0;
            mbi.BalanceDecrease = BalanceChangeAmt;
            mbi.ModifiedBalance = mi.Balance - BalanceChangeAmt;
            // The points taken off go into ScoreIncrease while ScoreDecrease stays 0.
            // ModifiedScore still reflects the subtraction.
            mbi.ScoreIncrease = ScoreChangeAmt;
            mbi.ScoreDecrease = 0;
            mbi.ModifiedScore = mi.BalanceScore - ScoreChangeAmt;
            mbi.BizReason = BizReason;
            mbi.BizType = "取款";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;
            if (new MemberBusiness().Add(mbi))
            {
                DbUtility du = GetDbUtility();
                du.ExecuteNonQuery("update FZ_Member set Balance=Balance-{0},BalanceScore=BalanceScore-{1} where GID={2}", BalanceChangeAmt, ScoreChangeAmt, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Moves the member to TargetGradeID and takes ScoreDecrease points off BalanceScore, after
        /// logging the deduction. TotalScore and the balance stay unchanged. There is no zero
        /// shortcut, so a log row is written even when no points are spent. The row uses the same
        /// 取款 business type as withdrawals. Returns true once the log row is added.
        /// </summary>
        public bool Upgrade(MemberInfo mi,string TargetGradeID, string BillCode, string BizReason,  int ScoreDecrease, string OperatorID, string OperatorName)
        {
            MemberBusinessInfo mbi = new MemberBusinessInfo();
            mbi.GID = Utils.GID;
            mbi.MemberID = mi.GID;
            mbi.MemberName = mi.MemberName;
            mbi.MemberCode = mi.MemberCode;
            mbi.MobilePhone = mi.MobilePhone;
            mbi.CardNumber = mi.CardNumber;
            mbi.BillCode = BillCode;
            mbi.BalanceIncrease = 0;
            mbi.BalanceDecrease = 0;
            mbi.ModifiedBalance = mi.Balance;
            mbi.ScoreIncrease = 0;
            mbi.ScoreDecrease = ScoreDecrease;
            mbi.ModifiedScore = mi.BalanceScore - ScoreDecrease;
            mbi.BizReason = BizReason;
            mbi.BizType = "取款";
            mbi.OperatorID = OperatorID;
            mbi.OperatorName = OperatorName;
            bool flag = false;
            if (new MemberBusiness().Add(mbi))
            {
                DbUtility du = GetDbUtility();
                // TargetGradeID is not checked against FZ_MemberGrade here. An ID with no grade
                // row stops the lookups above from finding this member, because they inner-join
                // the grade table.
                du.ExecuteNonQuery("update FZ_Member set GradeID={0},BalanceScore=BalanceScore-{1} where GID={2}",TargetGradeID, ScoreDecrease, mi.GID);
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
    }
}
