// Stands in for the central server's SMS gateway (SmsAccountCheck, SmsSend). The SMS accounts and their
// balances are kept in SmsAccounts.xml in the server's data folder (plain passwords; the program sends
// their MD5). Each message sent is appended to SmsOutbox.txt (time, number, text) instead of going out,
// and costs one from the account's balance; a send is refused when the balance is spent.
using System;
using System.IO;
using System.Xml.Serialization;
using FuncUtility;
using PublicEntity;

namespace CenterServer
{
    public class SmsGateway
    {
        private string accountFile, outboxFile;
        private XmlSerializer xs = new XmlSerializer(typeof(PublicSmsAccountInfo[]));

        public SmsGateway(string dataDir)
        {
            accountFile = Path.Combine(dataDir, "SmsAccounts.xml");
            outboxFile = Path.Combine(dataDir, "SmsOutbox.txt");
            if (!File.Exists(accountFile))
            {
                PublicSmsAccountInfo a = new PublicSmsAccountInfo();
                a.ID = 1;
                a.AccountName = "demo";
                a.AccountPass = "123456";
                a.Contacter = "演示";
                a.Balance = 100;
                a.CreateTime = DateTime.Now;
                Save(new PublicSmsAccountInfo[] { a });
            }
        }

        private PublicSmsAccountInfo[] Load()
        {
            using (FileStream fs = File.OpenRead(accountFile))
                return (PublicSmsAccountInfo[])xs.Deserialize(fs);
        }

        private void Save(PublicSmsAccountInfo[] all)
        {
            using (FileStream fs = File.Create(accountFile))
                xs.Serialize(fs, all);
        }

        private static PublicSmsAccountInfo Find(PublicSmsAccountInfo[] all, PublicSmsAccountInfo who)
        {
            if (who != null)
                foreach (PublicSmsAccountInfo a in all)
                    if (a.AccountName == who.AccountName && Utils.MD5(a.AccountPass) == who.AccountPass)
                        return a;
            return null;
        }

        public PublicMessageInfo Check(PublicMessageInfo pmi, PublicSmsAccountInfo who)
        {
            PublicSmsAccountInfo a = Find(Load(), who);
            if (a == null)
                return Server.Answer(pmi, false, "短信账户或密码错误", null);
            a.AccountPass = who.AccountPass;
            return Server.Answer(pmi, true, "短信账户验证成功", a);
        }

        public PublicMessageInfo Send(PublicMessageInfo pmi, PublicSmsContentInfo sci)
        {
            PublicSmsAccountInfo[] all = Load();
            PublicSmsAccountInfo a = Find(all, sci.Account);
            if (a == null)
                return Server.Answer(pmi, false, "短信账户或密码错误", null);
            if (a.Balance < 1)
                return Server.Answer(pmi, false, "短信余额不足", null);
            File.AppendAllText(outboxFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + sci.TargetNumber + "\t" +
                (sci.SmsContent ?? "").Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
            a.Balance--;
            a.SendSuccCount++;
            Save(all);
            return Server.Answer(pmi, true, "发送成功", null);
        }
    }
}
