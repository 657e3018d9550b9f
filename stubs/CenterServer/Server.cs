// Stands in for the maker's central server: the HTTP host of Process.ashx, BizLock.ashx and Notice.aspx
// on 127.0.0.1, speaking the wire format of DataProcess.HttpWebRequestUtils and HttpBizLock.
// Registration and account checks are a licence server and always refuse; QueryAccountInfo is a plain
// sign-in that answers with the account it was sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using FuncUtility;
using PublicEntity;

namespace CenterServer
{
    public class Server
    {
        private HttpListener listener;
        private Thread worker;
        private BizLocks locks = new BizLocks();
        private SmsGateway sms;
        private ChainSync sync = new ChainSync();
        // 见过的店铺，按连锁分组回答分店列表
        private Dictionary<long, SoftAccountInfo> shops = new Dictionary<long, SoftAccountInfo>();

        public Server(int port, string dataDir)
        {
            sms = new SmsGateway(dataDir);
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            worker = new Thread(Loop);
            worker.IsBackground = true;
            worker.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        // 请求逐个处理，各部分无需加锁
        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                try
                {
                    string page = Path.GetFileName(ctx.Request.Url.AbsolutePath).ToLowerInvariant();
                    MemoryStream body = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(body);
                    string answer;
                    if (page == "process.ashx")
                        answer = Convert.ToBase64String(Utils.Serialize(Process((PublicDataInfo)Utils.Deserialize(body.ToArray()))));
                    else if (page == "bizlock.ashx")
                        answer = locks.Handle(Encoding.UTF8.GetString(body.ToArray()));
                    else if (page == "notice.aspx")
                    {
                        ctx.Response.ContentType = "text/html; charset=utf-8";
                        answer = "<html><head><meta charset=\"utf-8\"><title>公告栏</title></head><body><p>暂无公告</p></body></html>";
                    }
                    else
                    {
                        ctx.Response.StatusCode = 404;
                        answer = "";
                    }
                    Write(ctx, answer);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.GetType().Name + ": " + ex.Message);
                    try { ctx.Response.StatusCode = 500; Write(ctx, ""); } catch { }
                }
            }
        }

        private static void Write(HttpListenerContext ctx, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        public PublicMessageInfo Process(PublicDataInfo pdi)
        {
            PublicMessageInfo pmi = new PublicMessageInfo();
            pmi.Action = pdi.Action;
            pmi.Time = DateTime.Now;
            SoftAccountInfo sai = pdi.AccountObj;
            if (sai != null && sai.ID != 0)
                shops[sai.ID] = sai;
            switch (pdi.Action)
            {
                case "RegisterClient":
                    return Answer(pmi, false, "注册服务不可用，无法注册", null);
                case "GroupAccountRegCheck":
                case "ShopAccountRegCheck":
                case "GroupAccountCheck":
                    return Answer(pmi, false, "*账户验证服务不可用", null);
                case "QueryAccountInfo":
                    List<SoftAccountInfo> list = new List<SoftAccountInfo>();
                    SoftAccountInfo me = (SoftAccountInfo)pdi.Obj;
                    list.Add(me);
                    foreach (SoftAccountInfo s in shops.Values)
                        if (s.GroupID == me.GroupID && s.ID != me.ID) list.Add(s);
                    return Answer(pmi, true, "查询成功", list.ToArray());
                case "SmsAccountCheck":
                    return sms.Check(pmi, (PublicSmsAccountInfo)pdi.Obj);
                case "SmsSend":
                    return sms.Send(pmi, (PublicSmsContentInfo)pdi.Obj);
                case "UploadInfo":
                    return Answer(pmi, true, "上行成功", sync.Upload(sai, (TransferJobsInfo[])pdi.Obj));
                case "DownInfo":
                    return Answer(pmi, true, "下行数据", sync.Down(sai));
                case "DownInfoBack":
                    return Answer(pmi, true, "下行确认", sync.Back(sai, (string[])pdi.Obj));
                case "FullDownCount":
                    return Answer(pmi, true, "无全量数据", 0L);
                case "FullDownInfo":
                    return Answer(pmi, true, "无全量数据", new TransferJobsInfo[0]);
            }
            return Answer(pmi, false, "未知请求", null);
        }

        public static PublicMessageInfo Answer(PublicMessageInfo pmi, bool ok, string title, object obj)
        {
            pmi.IsSuccess = ok;
            pmi.Title = title;
            pmi.Detail = title;
            pmi.Obj = obj;
            return pmi;
        }

        // 端口取自命令行，或取自 config.xml 的 ServerURL
        public static void Main(string[] args)
        {
            string arg = args.Length > 0 ? args[0] : Path.Combine("RetailShop", "config.xml");
            int port;
            if (!int.TryParse(arg, out port))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(arg);
                port = new Uri(doc.SelectSingleNode("FZSettings/ServerURL/text()").Value).Port;
            }
            string dir = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            new Server(port, dir).Start();
            Console.WriteLine("CenterServer: http://127.0.0.1:" + port + "/Process.ashx, data in " + dir);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
