/*
 * Manages SMS templates stored in FZ_SmsTemplate and the fixed catalogue of template types with
 * their placeholder help text. Writes stamp the current SoftAccountID. The Birth, Consume,
 * TypeName and ProjectType lookups return only enabled templates of that account and take the
 * first matching row. When nothing matches they return an empty SmsTemplateInfo rather than null.
 * GetList loads project types once and resolves names through GetProjectTypeName, and each mapped
 * row gets ShopName through GetShopName.
 */
using System.Collections;
using Entity;
using DataAccess;


namespace DataProcess
{
	/// <summary>
	/// SMS模板
	/// </summary>
	public class SmsTemplate:BaseProcess
	{
		//短信类型有哪些
		private static Hashtable SmsTemplateType=new Hashtable();

		/// <summary>
		/// Built lazily on first read and then shared by every instance. Keys are template type
		/// names; each value lists the brace tokens a template of that type may use, one token and
		/// description per line, joined by "\r\n".
		/// </summary>
		static public Hashtable SmsTemplateTypeInfo
		{
			get
			{
				// Once filled, the same table object is returned, so a caller that changes it
				// changes it for all later readers.
				if (SmsTemplateType != null && SmsTemplateType.Count > 0)
				{
					return SmsTemplateType;
				}
				else
				{
					// Hashtable.Add throws ArgumentException on a duplicate key, so the table is
					// cleared before the keys are added again.
					SmsTemplateType.Clear();

					// The first three keys are the literals that GetBirthItem, GetConsumeItem and
					// GetList compare TypeName with.
					SmsTemplateType.Add("生日提醒", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{生日日期}：会员生日日期" + "\r\n" + "{会员卡号}：会员卡表面号");
					SmsTemplateType.Add("消费提醒", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
                        + "\r\n" + "{消费项目}：所消费的项目" + "\r\n" + "{消费金额}：消费总额"
						+ "\r\n" + "{当前余额}：会员余额" + "\r\n" + "{当前积分}：当前会员积分");
					SmsTemplateType.Add("项目提醒", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{消费项目}：消费的项目名称" + "\r\n" + "{发生时间}：消费项目的时间");
                    SmsTemplateType.Add("会员开户", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
                        + "\r\n" + "{会员卡号}：会员卡的表面号" + "\r\n" + "{卡费}：开卡卡费"
                        + "\r\n" + "{到期时间}：卡到期日期");
					SmsTemplateType.Add("会员晋级", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{会员等级}：变更后的会员等级");
					SmsTemplateType.Add("会员退卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{会员卡号}：被退的卡表面号");
					SmsTemplateType.Add("会员卡挂失", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{会员卡号}：被挂失的卡表面号");
					SmsTemplateType.Add("会员取款", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{取款金额}：会员当前取款金额" + "\r\n" + "{当前余额}：会员取款后余额"
						+ "\r\n" + "{当前积分}：会员积分");
					SmsTemplateType.Add("会员修改密码", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
                        + "\r\n" + "{会员密码}：会员的新密码");
					SmsTemplateType.Add("会员卡续卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
                        + "\r\n" + "{当前余额}：会员当前余额" + "\r\n" + "{到期时间}：续卡后的到期日期");
					SmsTemplateType.Add("会员补卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
                        + "\r\n" + "{会员卡号}：会员的新卡号");
					SmsTemplateType.Add("会员还款", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
                        + "\r\n" + "{当前余额}：会员当前的余额" + "\r\n" + "{欠款金额}：会员当前欠款" 
						+ "\r\n" + "{当前积分}：会员当前积分");
					SmsTemplateType.Add("会员存款", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{存款金额}：本次存款金额" + "\r\n" + "{当前余额}：会员当前余额"
						+ "\r\n" + "{当前积分}：会员当前积分");

					// The package types below share the name and gender tokens and add package
					// name, amount or info tokens.
					SmsTemplateType.Add("计次套餐包卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{套餐名称}：购买的套餐名称" + "\r\n" + "{套餐金额}：套餐的金额"
						+ "\r\n" + "{套餐信息}：计次套餐的信息");
					SmsTemplateType.Add("折扣套餐包卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{套餐名称}：购买的套餐名称" + "\r\n" + "{套餐金额}：套餐的金额"
						+ "\r\n" + "{套餐信息}：折扣套餐的信息");
					SmsTemplateType.Add("计次套餐消费", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{消费项目}：消费的计次套餐项目名称" + "\r\n" + "{套餐名称}：套餐的名称"
						+ "\r\n" + "{套餐信息}：计次套餐的信息");
					SmsTemplateType.Add("折扣套餐消费", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{消费项目}：消费的折扣套餐项目名称" + "\r\n" + "{套餐名称}：套餐的名称"
						+ "\r\n" + "{套餐信息}：折扣套餐的信息");
					SmsTemplateType.Add("折扣套餐充值", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{套餐名称}：充值的套餐名称" + "\r\n" + "{套餐信息}：套餐的信息");
					SmsTemplateType.Add("折扣套餐退卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{套餐名称}：被退的套餐卡名称" + "\r\n" + "{套餐金额}：退卡金额");
					SmsTemplateType.Add("计次套餐退卡", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{套餐名称}：被退的套餐卡名称" + "\r\n" + "{套餐金额}：退卡金额");
					SmsTemplateType.Add("套餐余额转出", "{姓名}：会员姓名" + "\r\n" + "{性别}：会员的性别"
						+ "\r\n" + "{会员卡号}：转入会员卡号" + "\r\n" + "{存款金额}：本次转款金额"
						+ "\r\n" + "{当前余额}：会员当前余额" + "\r\n" + "{套餐信息}：套餐的信息");

					return SmsTemplateType;
				}
			}
		}

		//添加SMS模板
		public bool Add(SmsTemplateInfo sti)
		{
			DbUtility su=GetDbUtility();
			// Placeholders {0}..{6} take the arguments in order. AccountID comes from
			// SoftAccountID, so sti.AccountID is ignored. Returns true only if a row was inserted.
			int effect=su.ExecuteNonQuery("insert into FZ_SmsTemplate(GID,TypeName,DelayAmt,TempContent,ProjectTypeID,Enabled,AccountID) values({0},{1},{2},{3},{4},{5},{6})",
				sti.GID,sti.TypeName,sti.DelayAmt,sti.TempContent,sti.ProjectTypeID,sti.Enabled,SoftAccountID);
			if(effect>0)
				return true;

			return false;
		}
		//修改SMS模板
		public bool Update(SmsTemplateInfo sti)
		{
			DbUtility su=GetDbUtility();
			// Matches on GID alone, with no AccountID condition, and leaves AccountID unchanged;
			// false means no row has that GID.
			int effect=su.ExecuteNonQuery("update FZ_SmsTemplate set TypeName={0},DelayAmt={1},TempContent={2},ProjectTypeID={3},Enabled={4} where GID={5}",
				sti.TypeName,sti.DelayAmt,sti.TempContent,sti.ProjectTypeID,sti.Enabled,sti.GID);
			if(effect>0)
				return true;

			return false;
		}
		//设置SMS模板启用
		public bool SetEnabled(string GID)
		{
			DbUtility su=GetDbUtility();
			// Returns false when no row has the GID; the account is not checked.
			int effect=su.ExecuteNonQuery("update FZ_SmsTemplate set Enabled=1 where GID={0}",GID);
			if(effect>0)
				return true;

			return false;
		}
		//设置SMS模板禁用
		public bool SetUnEnabled(string GID)
		{
			DbUtility su=GetDbUtility();
			// Mirrors SetEnabled but writes 0; the same false-on-no-match rule applies.
			int effect=su.ExecuteNonQuery("update FZ_SmsTemplate set Enabled=0 where GID={0}",GID);
			if(effect>0)
				return true;

			return false;
		}
		//删除SMS模板
		public bool Delete(string GID)
		{
			DbUtility su=GetDbUtility();
			// Deletes by GID alone, for any account; returns false when nothing matched.
			int effect=su.ExecuteNonQuery("delete from FZ_SmsTemplate where GID={0}",GID);
			if(effect>0)
				return true;

			return false;
		}
        //获得生日提醒模板记录
        public SmsTemplateInfo GetBirthItem()
        {
            SmsTemplateInfo sti = new SmsTemplateInfo();
            DbUtility su=GetDbUtility();
            // Only enabled templates of the current account are considered. If several match, the
            // first row the reader returns wins; with none, the caller gets a new, empty
            // SmsTemplateInfo instead of null.
            System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_SmsTemplate where TypeName={0} and Enabled=1 and AccountID={1}","生日提醒",SoftAccountID);
            try
            {
                if(dr.Read())
                {
                    sti.GID=(string)dr["GID"];
                    sti.TypeName=(string)dr["TypeName"];
                    sti.TempContent=(string)dr["TempContent"];
                    // DelayAmt and Enabled must be stored as 32-bit integers and AccountID as a
                    // 64-bit one, or the unboxing casts throw InvalidCastException.
                    sti.DelayAmt=(int)dr["DelayAmt"];
                    sti.ProjectTypeID=(string)dr["ProjectTypeID"];
                    sti.Enabled=(int)dr["Enabled"];
                    sti.AccountID=(long)dr["AccountID"];

                    sti.ShopName=GetShopName(sti.AccountID);
                }
            }
            catch
            {
                // Rethrows with the original stack, and the finally block still closes and
                // disposes the reader.
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return sti;
        }

        //项目编号是否已存在
        public bool IsProjectTypeExist(string ProjectTypeID)
        {
            // Null or empty IDs answer false without a query.
            if(ProjectTypeID == null || ProjectTypeID == "")
            {
                return false;
            }

            DbUtility su = GetDbUtility();
            // The count covers both enabled and disabled templates of the current account. The
            // cast needs the provider to return count(*) as a long: 0L gives false and 2L gives
            // true.
            long effect = (long)su.ExecuteScalar("select count(*) from FZ_SmsTemplate where ProjectTypeID={0} and AccountID={1}",ProjectTypeID,SoftAccountID);
            if(effect > 0)
                return true;

            return false;
        }

        public bool IsTypeExist(string TypeName)
        {
            DbUtility su=GetDbUtility();
            // Unlike IsProjectTypeExist, no null or empty guard precedes the query, and disabled
            // templates are counted too.
            long effect=(long)su.ExecuteScalar("select count(*) from FZ_SmsTemplate where TypeName={0} and AccountID={1}",TypeName,SoftAccountID);
            if(effect>0)
                return true;

            return false;
        }

        //获得消费提醒模板记录
        public SmsTemplateInfo GetConsumeItem()
        {
            SmsTemplateInfo sti = new SmsTemplateInfo();
            DbUtility su=GetDbUtility();
            // Uses the same first-enabled-match rule as GetBirthItem, with a fixed type literal.
            System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_SmsTemplate where TypeName={0} and Enabled=1 and AccountID={1}",
                "消费提醒",SoftAccountID);
            try
            {
                if(dr.Read())
                {
                    sti.GID=(string)dr["GID"];
                    sti.TypeName=(string)dr["TypeName"];
                    sti.TempContent=(string)dr["TempContent"];
                    sti.DelayAmt=(int)dr["DelayAmt"];
                    sti.ProjectTypeID=(string)dr["ProjectTypeID"];
                    sti.Enabled=(int)dr["Enabled"];
                    sti.AccountID=(long)dr["AccountID"];

                    sti.ShopName=GetShopName(sti.AccountID);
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
            return sti;
        }

        //根据类型名称，获得记录
        public SmsTemplateInfo GetItemByTypeName(string TypeName)
        {
            SmsTemplateInfo sti = new SmsTemplateInfo();
            DbUtility su=GetDbUtility();
            // Applies the GetBirthItem rule to any TypeName; an unknown name yields an empty
            // object.
            System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_SmsTemplate where TypeName={0} and Enabled=1 and AccountID={1}",TypeName,SoftAccountID);
            try
            {
                if(dr.Read())
                {
                    sti.GID=(string)dr["GID"];
                    sti.TypeName=(string)dr["TypeName"];
                    sti.TempContent=(string)dr["TempContent"];
                    sti.DelayAmt=(int)dr["DelayAmt"];
                    sti.ProjectTypeID=(string)dr["ProjectTypeID"];
                    sti.Enabled=(int)dr["Enabled"];
                    sti.AccountID=(long)dr["AccountID"];

                    sti.ShopName=GetShopName(sti.AccountID);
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
            return sti;
        }
        //获得项目提醒短信
        public SmsTemplateInfo GetProjectTypeItem(string ProjectTypeID)
        {
            SmsTemplateInfo sti = new SmsTemplateInfo();
            DbUtility su=GetDbUtility();
            // Filters on ProjectTypeID instead of TypeName, still limited to enabled templates of
            // the current account.
            System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_SmsTemplate where ProjectTypeID={0} and Enabled=1 and AccountID={1}",ProjectTypeID,SoftAccountID);
            try
            {
                if(dr.Read())
                {
                    sti.GID=(string)dr["GID"];
                    sti.TypeName=(string)dr["TypeName"];
                    sti.TempContent=(string)dr["TempContent"];
                    sti.DelayAmt=(int)dr["DelayAmt"];
                    sti.ProjectTypeID=(string)dr["ProjectTypeID"];
                    sti.Enabled=(int)dr["Enabled"];
                    sti.AccountID=(long)dr["AccountID"];

                    sti.ShopName=GetShopName(sti.AccountID);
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
            return sti;
        }

		//获得SMS模板记录
		public SmsTemplateInfo GetItem(string GID)
		{
			SmsTemplateInfo sti = new SmsTemplateInfo();
			DbUtility su=GetDbUtility();
			// Looks up by GID alone, so disabled templates and those of other accounts are
			// returned as well; a missing GID yields an empty object.
			System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_SmsTemplate where GID={0}",GID);
			try
			{
				if(dr.Read())
				{
					sti.GID=(string)dr["GID"];
					sti.TypeName=(string)dr["TypeName"];
					sti.TempContent=(string)dr["TempContent"];
					sti.DelayAmt=(int)dr["DelayAmt"];
					sti.ProjectTypeID=(string)dr["ProjectTypeID"];
					sti.Enabled=(int)dr["Enabled"];
					sti.AccountID=(long)dr["AccountID"];

					sti.ShopName=GetShopName(sti.AccountID);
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
			return sti;
		}
		//获得SMS模板列表
		public SmsTemplateInfo[] GetList()
		{
			ArrayList itemList=new ArrayList();

			// Project types are fetched once before reading, so each row resolves its name from
			// memory instead of issuing another query while the reader is open.
			ProjectType projectType=new ProjectType();
			ProjectTypeInfo[] proTypeInfo=projectType.GetList();

			DbUtility su=GetDbUtility();
			// Returns both enabled and disabled templates of the current account, in the order the
			// database yields them.
			System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_SmsTemplate where AccountID={0}",SoftAccountID);
			try
			{
				while(dr.Read())
				{
					SmsTemplateInfo sti=new SmsTemplateInfo();
					sti.GID=(string)dr["GID"];
					sti.TypeName=(string)dr["TypeName"];
					sti.TempContent=(string)dr["TempContent"];
					sti.DelayAmt=(int)dr["DelayAmt"];
					sti.ProjectTypeID=(string)dr["ProjectTypeID"];
					// Only templates of the 项目提醒 type get a ProjectTypeName; for other types it
					// stays unset.
					if(sti.TypeName=="项目提醒")
					{
						sti.ProjectTypeName=GetProjectTypeName(sti.ProjectTypeID,proTypeInfo);
					}
					sti.Enabled=(int)dr["Enabled"];
					sti.AccountID=(long)dr["AccountID"];

					sti.ShopName=GetShopName(sti.AccountID);

					itemList.Add(sti);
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

			return (SmsTemplateInfo[])itemList.ToArray(typeof(SmsTemplateInfo));
		}

		//获得项目名称
		public string GetProjectTypeName(string ProjectTypeID, ProjectTypeInfo[] pti)
		{
			// This fallback is returned when no project type has a matching GID.
			string projectName="项目不存在";
			// The scan does not stop at a match, so if two entries share the GID the later one's
			// TypeName wins. A null array throws NullReferenceException on Length.
			for(int i=0; i<pti.Length; i++)
			{
				if(ProjectTypeID==pti[i].GID)
				{
					projectName=pti[i].TypeName;
				}
			}

			return projectName;
		}
	}
}
