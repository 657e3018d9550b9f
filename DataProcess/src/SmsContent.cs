/*
 * Stores, updates, looks up and searches SMS records for the current account, and fills SMS
 * templates. Add, Update, SetStatus and Delete each run one statement and report whether any row
 * changed. GetItem, GetNextItem and Search share the same join with the member table and copy each
 * row into a SmsContentInfo in the same way, including a member name fallback and a shop name
 * lookup. IsHasBadWord screens text against a shared word list, and the two FormatSmsContent
 * overloads swap placeholder tokens for values before a message is stored or sent.
 */
using System;
using System.Data.Common;
using DataAccess;
using Entity;
namespace DataProcess
{
    public class SmsContent:BaseProcess
    {
        /// <summary>
        /// 增加一笔未推送的短信
        /// </summary>
        /// <param name="sci"></param>
        /// <returns></returns>
        public bool Add(SmsContentInfo sci)
        {
            // Content that is null, empty or only whitespace is rejected before any database call,
            // so such a message never reaches the table.
            if (sci.SmsContent == null || sci.SmsContent.Trim()== "")
            {
                return false;
            }
            int Count;
            // The account column is filled from SoftAccountID, the account this process runs for,
            // and not from sci.AccountID. CreateTime and SentTime are not in the column list, so
            // they get whatever the table supplies.
            Count = GetDbUtility().ExecuteNonQuery("insert into FZ_SmsContent(GID,MemberID,TargetNumber,SmsContent,SmsType,SendType,Status,PlatSendTime,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8})", sci.GID, sci.MemberID, sci.TargetNumber, sci.SmsContent, sci.SmsType, sci.SendType, sci.Status, sci.PlatSendTime, SoftAccountID);
            // A positive count means at least one row was inserted; zero gives false.
            if (Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改一笔未推送的短信
        /// </summary>
        /// <param name="sci"></param>
        /// <returns></returns>
        public bool Update(SmsContentInfo sci)
        {
            int Count;
            // Rows are matched by GID only. MemberID, AccountID and CreateTime stay as they were;
            // every other listed column is overwritten, even with unchanged values.
            Count = GetDbUtility().ExecuteNonQuery("update FZ_SmsContent set TargetNumber={0},SmsContent={1},SmsType={2},SendType={3},Status={4},PlatSendTime={5} where GID={6}", sci.TargetNumber, sci.SmsContent, sci.SmsType, sci.SendType, sci.Status, sci.PlatSendTime, sci.GID);
            if (Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 设置短信发送状态
        /// </summary>
        /// <param name="GID">消息流水号</param>
        /// <param name="Code">状态码</param>
        /// <returns></returns>
        public bool SetStatus(string GID, int Code)
        {
            int Count;
            // SentTime is stamped with the local clock of the machine running this code, not with
            // a time from the SMS gateway. An unknown GID updates no rows and gives false.
            Count = GetDbUtility().ExecuteNonQuery("update FZ_SmsContent set Status={0},SentTime={1} where GID={2}",Code,DateTime.Now,GID);
            if (Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除一笔未推送的短信，不是“假删除”，真的删除
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public bool Delete(string GID)
        {
            int Count;
            // This removes the row outright. No status flag is kept, so a deleted message cannot
            // be found again by GetItem or Search.
            Count = GetDbUtility().ExecuteNonQuery("delete from FZ_SmsContent where GID={0}", GID);
            if (Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查是否有屏蔽短信字符
        /// </summary>
        /// <param name="Contents">短信内容</param>
        /// <param name="FoundBadWord">返回查到的敏感字符</param>
        /// <returns></returns>
        public bool IsHasBadWord(string Contents,ref string FoundBadWord)
        {
            // The word list is shared static state on BaseProcess. If it is null, nothing is
            // checked and the result is false.
            string[] SmsWord = BaseProcess.BadSmsWords;
            bool found = false;
            if (SmsWord != null)
            {
                for (int i = 0; i < SmsWord.Length; i++)
                {
                    // IndexOf with an empty string returns 0, so an empty or blank list entry
                    // would match every message without the Trim check. For example, the entry ""
                    // is skipped even though IndexOf returns 0.
                    if (Contents.IndexOf(SmsWord[i]) != -1 && SmsWord[i].Trim() != "")
                    {
                        // The loop keeps going after a hit, so FoundBadWord ends up holding the
                        // last matching entry in list order. If nothing matches, the caller's
                        // value is left unchanged.
                        FoundBadWord = SmsWord[i];
                        found = true;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Returns the message with the given GID. If no row matches, a new, unfilled
        /// SmsContentInfo comes back instead of null, so callers must check its fields.
        /// </summary>
        public SmsContentInfo GetItem(string GID)
        {
            SmsContentInfo sci = new SmsContentInfo();
            using (DbDataReader dr = GetDbUtility().ExecuteReader("select sc.*,m.MemberName from FZ_SmsContent as sc left join FZ_Member as m on sc.MemberID=m.GID where sc.GID={0}", GID))
            {
                try
                {
                    if (dr.Read())
                    {
                        sci.GID = (string)dr["GID"];
                        sci.MemberID = (string)dr["MemberID"];
                        // An empty MemberID marks a non-member message. A MemberID with no
                        // matching member row gives DBNull from the left join, which is shown as
                        // "member does not exist".
                        if(sci.MemberID=="")
                            sci.MemberName="非会员";
                        else if(dr["MemberName"]==DBNull.Value)
                            sci.MemberName="会员不存在";
                        else
                            sci.MemberName="" + dr["MemberName"];

                        sci.TargetNumber = (string)dr["TargetNumber"];
                        sci.SmsContent = (string)dr["SmsContent"];
                        sci.SmsType = (int)dr["SmsType"];
                        sci.SendType = (int)dr["SendType"];
                        sci.Status = (int)dr["Status"];
                        sci.PlatSendTime = (DateTime)dr["PlatSendTime"];
                        sci.SentTime = (DateTime)dr["SentTime"];
                        sci.CreateTime = (DateTime)dr["CreateTime"];
                        sci.AccountID = (long)dr["AccountID"];
                        // The shop name is not in this query; it is looked up separately from the
                        // row's AccountID.
                        sci.ShopName = BaseProcess.GetShopName(sci.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return sci;
        }

        /// <summary>
        /// 取下一条需要发送的短信
        /// </summary>
        /// <returns></returns>
        public SmsContentInfo GetNextItem()
        {
            // Picks the next pending message (Status 0). Type 0 messages qualify if they were
            // created within the last 24 hours. Type 1 messages qualify if PlatSendTime falls on
            // today's date and within the last 24 hours. For example, at 10:00 dtLastDay is 10:00
            // yesterday, so a type 0 message created at 09:00 yesterday is skipped.
            DateTime dt = DateTime.Now;
            DateTime dtLastDay = dt.AddDays(-1);
            // The bounds are exclusive in the query, so a PlatSendTime of exactly 00:00:00.000 or
            // 23:59:59.999 today falls outside the window.
            DateTime StartSpan = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0, 1);
            DateTime EndSpan = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 999);
            SmsContentInfo sci = new SmsContentInfo();
            using (DbDataReader dr = GetDbUtility().ExecuteReader("select sc.*,m.MemberName from FZ_SmsContent as sc left join FZ_Member as m on sc.MemberID=m.GID where (sc.Status=0 and sc.SmsType=0 and sc.CreateTime>{2}) or (sc.Status=0 and sc.SmsType=1 and sc.PlatSendTime>{0} and sc.PlatSendTime<{1} and sc.PlatSendTime>{2})", StartSpan, EndSpan, dtLastDay))
            {
                try
                {
                    // Only the first returned row is read. The query has no ORDER BY, so which
                    // qualifying row comes first depends on the database. With no rows, an
                    // unfilled object is returned.
                    if (dr.Read())
                    {
                        sci.GID = (string)dr["GID"];
                        sci.MemberID = (string)dr["MemberID"];
                        if(sci.MemberID=="")
                            sci.MemberName="非会员";
                        else if(dr["MemberName"]==DBNull.Value)
                            sci.MemberName="会员不存在";
                        else
                            sci.MemberName="" + dr["MemberName"];

                        sci.TargetNumber = (string)dr["TargetNumber"];
                        sci.SmsContent = (string)dr["SmsContent"];
                        sci.SmsType = (int)dr["SmsType"];
                        sci.SendType = (int)dr["SendType"];
                        sci.Status = (int)dr["Status"];
                        sci.PlatSendTime = (DateTime)dr["PlatSendTime"];
                        sci.SentTime = (DateTime)dr["SentTime"];
                        sci.CreateTime = (DateTime)dr["CreateTime"];
                        sci.AccountID = (long)dr["AccountID"];
                        sci.ShopName = BaseProcess.GetShopName(sci.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return sci;
        }

        /// <summary>
        /// 搜索短信
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SmsType">短信类型0:自动推送,1:定时推送</param>
        /// <param name="SendType">推送类型0:推送结果帐户余额不足,1:已经推送,2:短信已推送给集成商,3推送给集成商失败</param>
        /// <param name="Key">关键字，可以查询会员名称、短信内容、手机号码</param>
        /// <returns></returns>
        public SmsContentInfo[] Search(DateTime StartTime, DateTime EndTime, int SmsType, int SendType, string Key)
        {
            string Condition;
            // Both time bounds are exclusive. Placeholders {2} to {5} refer to the fixed argument
            // order in the ExecuteReader call below, so an argument is still passed even when its
            // filter is left out.
            Condition = " where sc.CreateTime>{0} and sc.CreateTime<{1} ";
            // A negative SmsType or SendType, for example -1, means no filter on that column.
            if (SmsType >= 0)
            {
                Condition += " and sc.SmsType={2}";
            }
            if (SendType >= 0)
            {
                Condition += " and sc.SendType={3}";
            }
            if (Key.Trim() != "")
            {
                // The key is wrapped for a contains-match. For example, "138" becomes "%138%" and
                // matches any phone number, content or member name containing 138. The untrimmed
                // key is used, so surrounding spaces stay in the pattern.
                Key = "%" + Key + "%";
                Condition += " and (sc.SmsContent like {4} or sc.TargetNumber like {4} or m.MemberName like {4})";
            }
            // The results are always limited to the current account, whatever the other filters
            // are.
            Condition += " and sc.AccountID={5}";
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Newest messages come first because of the descending CreateTime order.
            using (System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader("select sc.*,m.MemberName from FZ_SmsContent as sc left join FZ_Member as m on sc.MemberID=m.GID " + Condition + " order by sc.CreateTime desc", StartTime, EndTime, SmsType, SendType, Key, SoftAccountID))
            {
                try
                {
                    while (dr.Read())
                    {
                        SmsContentInfo sci = new SmsContentInfo();
                        sci.GID = (string)dr["GID"];
                        sci.MemberID = (string)dr["MemberID"];
                        if(sci.MemberID=="")
                            sci.MemberName="非会员";
                        else if(dr["MemberName"]==DBNull.Value)
                            sci.MemberName="会员不存在";
                        else
                            sci.MemberName="" + dr["MemberName"];

                        sci.TargetNumber = (string)dr["TargetNumber"];
                        sci.SmsContent = (string)dr["SmsContent"];
                        sci.SmsType = (int)dr["SmsType"];
                        sci.SendType = (int)dr["SendType"];
                        sci.Status = (int)dr["Status"];
                        sci.PlatSendTime = (DateTime)dr["PlatSendTime"];
                        sci.SentTime = (DateTime)dr["SentTime"];
                        sci.CreateTime = (DateTime)dr["CreateTime"];
                        sci.AccountID = (long)dr["AccountID"];
                        sci.ShopName = BaseProcess.GetShopName(sci.AccountID);
                        al.Add(sci);
                    }
                }
                catch
                {
                    throw;
                }
            }
            // The untyped ArrayList is converted to a typed array. When nothing matches, the
            // result is an empty array, not null.
            return (SmsContentInfo[])al.ToArray(typeof(SmsContentInfo));
        }
        public string FormatSmsContent(string Orign, string MemberName, string BirthDay, string ConsumeItems, string EffectTime, string SuitInfo, string ConsueFee, string Balance, string Score, string GetBackBalanceAmt, string MemberPass, string ExpiredTime, string CardNumber, string RepayAmt, string DebtAmt, string StoreAmt, string SuitName, string SuitFee,string Gender,string CardFee)
        {
            // A null or empty template gives an empty string, and no token is replaced.
            if (Orign == null || Orign == "")
            {
                return "";
            }
            // Tokens are replaced in this fixed order, each over the whole string. A value that
            // itself contains a later token, such as a member name holding "{当前余额}", would be
            // replaced again by a later step. A null value removes its token, because
            // String.Replace treats a null replacement as empty.
            Orign = Orign.Replace("{姓名}", MemberName);
            Orign = Orign.Replace("{生日日期}", BirthDay);
            Orign = Orign.Replace("{消费项目}", ConsumeItems);
            Orign = Orign.Replace("{发生时间}", EffectTime);
            Orign = Orign.Replace("{套餐信息}", SuitInfo);
            Orign = Orign.Replace("{消费金额}", ConsueFee);
            Orign = Orign.Replace("{当前余额}", Balance);
            Orign = Orign.Replace("{当前积分}", Score);
            Orign = Orign.Replace("{取款金额}", GetBackBalanceAmt);
            Orign = Orign.Replace("{会员密码}", MemberPass);
            Orign = Orign.Replace("{到期时间}", ExpiredTime);
            Orign = Orign.Replace("{会员卡号}", CardNumber);
            Orign=Orign.Replace("{还款金额}",RepayAmt);
            Orign = Orign.Replace("{欠款金额}", DebtAmt);
            Orign = Orign.Replace("{存款金额}", StoreAmt);
            Orign = Orign.Replace("{套餐名称}", SuitName);
            Orign = Orign.Replace("{套餐金额}", SuitFee);
            // Only "男" or "男性" gives the title "先生". Any other value, including null or empty,
            // gives "女士".
            if (Gender == "男" || Gender == "男性")
            {
                Gender = "先生";
            }
            else
            {
                Gender = "女士";
            }
            Orign = Orign.Replace("{性别}", Gender);
            Orign = Orign.Replace("{卡费}", CardFee);
            return Orign;
        }
        public string FormatSmsContent(string Orign, string MemberName, string BirthDay, string ConsumeItems, string EffectTime, string SuitInfo, string ConsueFee, string Balance, string Score, string GetBackBalanceAmt, string MemberPass, string ExpiredTime, string CardNumber, string RepayAmt, string DebtAmt, string StoreAmt, string SuitName, string SuitFee,string Gender,string CardFee,string MemberGrade)
        {
            string NewContent = FormatSmsContent(Orign, MemberName, BirthDay, ConsumeItems, EffectTime, SuitInfo,ConsueFee,Balance,Score,GetBackBalanceAmt,MemberPass,ExpiredTime,CardNumber,RepayAmt,DebtAmt,StoreAmt,SuitName,SuitFee, Gender,CardFee);
            // This overload adds the member grade token on top of the base replacements. When the
            // template is empty, the base call returns "" and this replacement leaves it empty.
            NewContent=NewContent.Replace("{会员等级}",MemberGrade);
            return NewContent;
        }
    }
}
