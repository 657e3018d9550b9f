/*
 * Applies a batch of downloaded change jobs to local tables inside one transaction and reports
 * each outcome as "GID:1" or "GID:0". A job whose GID is already logged in FZ_TransDownJobs as
 * BakGID is reported done and not applied again. Each newly applied job is logged there by
 * SaveJob, so a repeated download does not apply it twice. Table and column names from the job are
 * spliced into SQL only after IsIdentifier accepts them. Update jobs carry an XML DataString that
 * CreateValueUpdateColumn turns into a SET clause plus its values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using DataAccess;
using FuncUtility;
using PublicEntity;

namespace DataProcess
{
	public class TransDownJobs:BaseProcess
	{
		/// <summary>
		/// 下载后台数据
		/// </summary>
		/// <param name="tdji"></param>
		/// <returns></returns>
		public string[] Execute(TransDownJobsInfo[] tdji)
		{
			// A job whose EffectAction is not delete, update or insert adds no entry, so the
			// result can be shorter than tdji.
			ArrayList ar=new ArrayList();
			BaseProcess.StartTrans();
			try
			{
			DbUtility du=BaseProcess.GetDbUtility();
			for(int i=0;i<tdji.Length;i++)
			{
				if(IsExist(tdji[i].GID)==false)
				{
					if(!IsIdentifier(tdji[i].EffectTableName))
					{
						ar.Add(tdji[i].GID.ToString()+":0");
						continue;
					}
					switch(tdji[i].EffectAction)
					{
						case "delete":
							du.ExecuteNonQuery("delete from "+tdji[i].EffectTableName+" where GID={0}",tdji[i].RecordID);
							// Local FZ_TransferJobs entries for the same record are set to Status
							// 3, the value every branch writes after applying a job.
							du.ExecuteNonQuery("update FZ_TransferJobs set Status=3 where EffectTableName={0} and RecordID={1}",tdji[i].EffectTableName,tdji[i].RecordID);
							ar.Add(tdji[i].GID.ToString()+":1");
							SaveJob(tdji[i]);
							break;
						case "update":
							// If a local job for this record has a Status other than 3, the
							// download is skipped with :0. The cast needs the count boxed as a
							// long.
							if((long)du.ExecuteScalar("select count(*) from FZ_TransferJobs where Status<>3 and EffectTableName={0} and RecordID={1}",tdji[i].EffectTableName,tdji[i].RecordID)>0)
							{
								ar.Add(tdji[i].GID.ToString()+":0");
							}
							else
							{
								if(tdji[i].DataString==null || tdji[i].DataString=="")
								{
									ar.Add(tdji[i].GID.ToString()+":0");
								}
								else
								{
									object[] UpdateObject=null;
									string UpdateSql=CreateValueUpdateColumn(tdji[i].DataString,ref UpdateObject);
									// The length test comes first, so when parsing failed and
									// UpdateObject is still null, its Length is never read.
									if(UpdateSql.Length>2 && UpdateObject.Length>0)
									{
										object[] UpdateParams=new object[UpdateObject.Length+1];
										UpdateObject.CopyTo(UpdateParams,0);
										// RecordID goes after the SET values, so its placeholder
										// index equals UpdateObject.Length. Example: two SET
										// values use {0} and {1}, and the where clause becomes
										// GID={2}.
										UpdateParams[UpdateObject.Length]=tdji[i].RecordID;
										du.ExecuteNonQuery("update "+tdji[i].EffectTableName+" set "+UpdateSql+" where GID={"+UpdateObject.Length+"}",UpdateParams);
										du.ExecuteNonQuery("update FZ_TransferJobs set Status=3 where EffectTableName={0} and RecordID={1}",tdji[i].EffectTableName,tdji[i].RecordID);
										ar.Add(tdji[i].GID.ToString()+":1");
										SaveJob(tdji[i]);
									}
									else
									{
										ar.Add(tdji[i].GID.ToString()+":0");
									}
								}
							}
							break;
						case "insert":
							// If the record already exists, the job is reported :1 without
							// inserting or logging it.
							if(this.IsExistOnTable(tdji[i].EffectTableName,tdji[i].RecordID)==false)
							{
								#region 目标表无数据 可插入
								DataTable SyncBaseDataTable=tdji[i].EffectDataTable;
								bool ColumnsValid=true;
								if(SyncBaseDataTable!=null)
								{
									foreach(DataColumn dc in SyncBaseDataTable.Columns)
									{
										if(!IsIdentifier(dc.ColumnName))
										{
											ColumnsValid=false;
										}
									}
								}
								if(!ColumnsValid)
								{
									ar.Add(tdji[i].GID.ToString()+":0");
									// This break leaves only the switch, so the loop continues
									// with the next job.
									break;
								}
								if(SyncBaseDataTable!=null && SyncBaseDataTable.Rows.Count>0)
								{
									string InsertSql="";
									string ValueSql="";
									// Only the first row of EffectDataTable is inserted, and
									// column j is bound to placeholder {j}.
									object[] InsertObject=new object[SyncBaseDataTable.Columns.Count];
									for(int j=0;j<SyncBaseDataTable.Columns.Count;j++)
									{
										InsertSql=InsertSql+SyncBaseDataTable.Columns[j].ColumnName+",";
										ValueSql=ValueSql+"{"+j+"},";
										InsertObject[j]=SyncBaseDataTable.Rows[0][j];
									}
									if(InsertSql.EndsWith(","))
									{
										InsertSql=InsertSql.Substring(0,InsertSql.Length-1);
										ValueSql=ValueSql.Substring(0,ValueSql.Length-1);
									}
									du.ExecuteNonQuery("insert into "+tdji[i].EffectTableName+"("+InsertSql+") values("+ValueSql+")",InsertObject);
									du.ExecuteNonQuery("update FZ_TransferJobs set Status=3 where EffectTableName={0} and RecordID={1}",tdji[i].EffectTableName,tdji[i].RecordID);
								}
								// A null or empty EffectDataTable still counts as success and is
								// logged, even though nothing was inserted.
								ar.Add(tdji[i].GID.ToString()+":1");
								SaveJob(tdji[i]);
								#endregion
							}
							else
							{
								ar.Add(tdji[i].GID.ToString()+":1");
							}
							break;
					}
				}
				else
				{
					ar.Add(tdji[i].GID.ToString()+":1");
				}
			}
			}
			catch
			{
				// A failed statement undoes the whole batch and frees the transaction.
				BaseProcess.RollBackTrans();
				throw;
			}
			// The commit comes only after every job, so the returned statuses describe changes
			// that are already committed.
			BaseProcess.CommitTrans();
			return (string[])ar.ToArray(typeof(string));
		}

		/// <summary>
		/// 保存到日志
		/// </summary>
		/// <param name="tdji"></param>
		/// <returns></returns>
		private bool SaveJob(TransDownJobsInfo tdji)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// GID is left null, and the incoming job GID goes into BakGID, the column that IsExist
			// and Delete search.
			int c=du.ExecuteNonQuery("insert into FZ_TransDownJobs(GID,AccountID,EffectTableName,EffectAction,RecordID,DataString,BakGID) values(null,{0},{1},{2},{3},{4},{5})",tdji.AccountID,tdji.EffectTableName,tdji.EffectAction,tdji.RecordID,tdji.DataString,tdji.GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 删除日志
		/// </summary>
		/// <param name="BakGID"></param>
		/// <returns></returns>
		public bool Delete(long BakGID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("delete from FZ_TransDownJobs where BakGID={0}",BakGID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 检查表中数据是否存在
		/// </summary>
		/// <param name="TableName"></param>
		/// <param name="GID"></param>
		/// <returns></returns>
		private bool IsExistOnTable(string TableName,string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// TableName is concatenated into the SQL, and Execute calls this only after
			// IsIdentifier has accepted it.
			int c=(int)((long)du.ExecuteScalar("select count(*) from "+TableName+" where GID={0}",GID));
			if(c>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 检查队列中数据是否存在
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		private bool IsExist(long GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=(int)((long)du.ExecuteScalar("select count(*) from FZ_TransDownJobs where BakGID={0}",GID));
			if(c>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 检查名称是否为表名或字段名
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		private static bool IsIdentifier(string name)
		{
			// Accepts a letter or underscore first, then only letters, digits or underscores.
			// Example: FZ_Product passes, while 1abc, or a name containing a space or a dot,
			// fails.
			if(string.IsNullOrEmpty(name) || !(char.IsLetter(name[0]) || name[0]=='_'))
			{
				return false;
			}
			foreach(char ch in name)
			{
				if(!(char.IsLetterOrDigit(ch) || ch=='_'))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 生成值更新字段
		/// </summary>
		/// <param name="xmlstring"></param>
		/// <param name="UpdateObject"></param>
		/// <returns></returns>
		private string CreateValueUpdateColumn(string xmlstring,ref Object[] UpdateObject)
		{
			string Str="";
			ArrayList ObjectList=new ArrayList();
			try
			{
				XmlNamespaceManager nsmgr=new XmlNamespaceManager(new XmlDocument().NameTable);
				XmlDocument doc=new XmlDocument();
				doc.XmlResolver=null;
				doc.LoadXml(xmlstring);
				XmlNodeList xmllist=doc.SelectNodes("root/Item", nsmgr);
				int d=0;
				for(int i=0;i<xmllist.Count;i++)
				{
					string ColumnName=xmllist.Item(i).SelectSingleNode("ColumnName/text()",nsmgr).Value;
					string ColumnValue=xmllist.Item(i).SelectSingleNode("ColumnValue/text()",nsmgr).Value;
					string ColumnType=xmllist.Item(i).SelectSingleNode("ColumnType/text()",nsmgr).Value;
					// One bad column name empties the whole SET clause, which Execute reports as
					// :0.
					if(!IsIdentifier(ColumnName))
					{
						return "";
					}
					if(ColumnName!="GID")
					{
						switch(ColumnType)
						{
							case "System.Byte":
							case "System.Char":
							case "System.Int16":
							case "System.Int32":
							case "System.Int64":
							case "System.SByte":
							case "System.UInt16":
							case "System.UInt32":
							case "System.UInt64":
								long LongValue=Utils.GetLong(ColumnValue);
								if(LongValue!=0)
								{
									// Integer columns are increased, not overwritten. Example: Qty
									// with value 5 becomes Qty=Qty+{0} with 5 as its argument, and
									// a zero value adds no term.
									Str=Str+ColumnName+"="+ColumnName+"+{"+d+"},";
									ObjectList.Add(LongValue);
									d++;
								}
								break;
							case "System.Decimal":
							case "System.Double":
							case "System.Single":
								decimal DecimalValue=Utils.GetDecimal(ColumnValue);
								if(DecimalValue!=0)
								{
									Str=Str+ColumnName+"="+ColumnName+"+{"+d+"},";
									ObjectList.Add(DecimalValue);
									d++;
								}
								break;
							case "System.DateTime":
								// Dates and other types are assigned outright. If
								// Convert.ToDateTime fails on the value, control goes to the catch
								// below.
								Str=Str+ColumnName+"={"+d+"},";
								ObjectList.Add(Convert.ToDateTime(ColumnValue));
								d++;
								break;
							default:
								Str=Str+ColumnName+"={"+d+"},";
								ObjectList.Add(ColumnValue);
								d++;
								break;
						}
					}
				}
				UpdateObject=(object[])ObjectList.ToArray(typeof(object));
				if(Str.EndsWith(","))
				{
					Str=Str.Substring(0,Str.Length-1);
				}
				return Str;
			}
			catch
			{
				// Any exception, such as malformed XML or a missing ColumnValue node, gives an
				// empty string and leaves UpdateObject unchanged.
				return "";
			}
		}
	}
}
