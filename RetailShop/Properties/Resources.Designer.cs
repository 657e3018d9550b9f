namespace RetailShop.Properties
{
    /// <summary>
    /// 程序图片资源
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("RetailShop.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _lock
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_lock", resourceCulture); }
        }

        internal static System.Drawing.Bitmap about
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("about", resourceCulture); }
        }

        internal static System.Drawing.Bitmap about1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("about1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap about16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("about16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap balancelist
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("balancelist", resourceCulture); }
        }

        internal static System.Drawing.Bitmap balancelist16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("balancelist16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap basewage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("basewage", resourceCulture); }
        }

        internal static System.Drawing.Bitmap basewage16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("basewage16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap billlist
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("billlist", resourceCulture); }
        }

        internal static System.Drawing.Bitmap billlist16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("billlist16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calculator16_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calculator16_", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap custbalance
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("custbalance", resourceCulture); }
        }

        internal static System.Drawing.Bitmap custbalance_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("custbalance_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap deductcount
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deductcount", resourceCulture); }
        }

        internal static System.Drawing.Bitmap deductcount16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deductcount16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap depotbalance
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("depotbalance", resourceCulture); }
        }

        internal static System.Drawing.Bitmap depotbalance16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("depotbalance16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap depotconfig
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("depotconfig", resourceCulture); }
        }

        internal static System.Drawing.Bitmap depotconfig16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("depotconfig16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap depotreport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("depotreport", resourceCulture); }
        }

        internal static System.Drawing.Bitmap depotreport16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("depotreport16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap exit16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap getmoney
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("getmoney", resourceCulture); }
        }

        internal static System.Drawing.Bitmap getmoney16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("getmoney16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap getservice16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("getservice16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap helpdoc16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("helpdoc16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lock16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lock16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lock64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lock64", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lockbg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lockbg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberbackmoney
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberbackmoney", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberbackmoney16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberbackmoney16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberlist
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberlist", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberlist16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberlist16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberquery
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberquery", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberquery16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberquery16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberreport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberreport", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberreport16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberreport16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap membersign
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("membersign", resourceCulture); }
        }

        internal static System.Drawing.Bitmap membersign16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("membersign16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberstore16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberstore16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberupgrade
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberupgrade", resourceCulture); }
        }

        internal static System.Drawing.Bitmap memberupgrade_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("memberupgrade_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ok16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap opendeduct
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("opendeduct", resourceCulture); }
        }

        internal static System.Drawing.Bitmap opendeduct16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("opendeduct16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap perfor
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("perfor", resourceCulture); }
        }

        internal static System.Drawing.Bitmap perfor16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("perfor16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ployscore
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ployscore", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ployscore16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ployscore16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap prdbillcheck
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("prdbillcheck", resourceCulture); }
        }

        internal static System.Drawing.Bitmap prdbillcheck16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("prdbillcheck16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printconfig
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printconfig", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printconfig16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printconfig16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productback
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productback", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productback16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productback16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productbalance
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productbalance", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productbalance16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productbalance16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productbind
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productbind", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productbind16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productbind16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productcheck
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productcheck", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productcheck16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productcheck16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productdeduct
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productdeduct", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productdeduct16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productdeduct16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productin
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productin", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productin16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productin16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productrpt
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productrpt", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productrpt16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productrpt16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productsplit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productsplit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productsplit16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productsplit16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap producttrans
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("producttrans", resourceCulture); }
        }

        internal static System.Drawing.Bitmap producttrans16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("producttrans16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productuse
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productuse", resourceCulture); }
        }

        internal static System.Drawing.Bitmap productuse16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productuse16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sendbatsms
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sendbatsms", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sendbatsms16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sendbatsms16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sendsms
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sendsms", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sendsms16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sendsms16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap shopreport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shopreport", resourceCulture); }
        }

        internal static System.Drawing.Bitmap shopreport16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shopreport16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sitelogo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sitelogo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smsbalance
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsbalance", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smsbalance16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsbalance16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smsbind
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsbind", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smsbind16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsbind16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smsimport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsimport", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smsimport16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsimport16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smslist
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smslist", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smslist16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smslist16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smstp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smstp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap smstp16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smstp16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap staffreport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("staffreport", resourceCulture); }
        }

        internal static System.Drawing.Bitmap staffreport16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("staffreport16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap storeduct
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("storeduct", resourceCulture); }
        }

        internal static System.Drawing.Bitmap storeduct16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("storeduct16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sumstat
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sumstat", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sumstat16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sumstat16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap supp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("supp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap supp16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("supp16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap unmemberreport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("unmemberreport", resourceCulture); }
        }

        internal static System.Drawing.Bitmap unmemberreport16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("unmemberreport16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap visitsite16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("visitsite16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap wagebill
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wagebill", resourceCulture); }
        }

        internal static System.Drawing.Bitmap wagebill16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wagebill16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 删除
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("删除", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 取挂
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("取挂", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 打开
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("打开", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 挂单
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("挂单", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 新建2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("新建2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 重打小票
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("重打小票", resourceCulture); }
        }
    }
}
