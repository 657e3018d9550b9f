// Stands in for the central server's BizLock.ashx, the cross-shop member lock that FrmBizLock and
// FrmBizUnlock post to (mid, aid, act, sign): act=1 locks the member for that shop ("yes") or answers
// "locked" while another shop holds it; act=0 releases it. A lock left behind ends after five hours,
// as the program's messages tell. The sign is not checked: the shops' session codes are not known here.
using System;
using System.Collections.Generic;

namespace CenterServer
{
    public class BizLocks
    {
        private Dictionary<string, KeyValuePair<string, DateTime>> held = new Dictionary<string, KeyValuePair<string, DateTime>>();

        public string Handle(string form)
        {
            Dictionary<string, string> f = new Dictionary<string, string>();
            foreach (string pair in form.Split('&'))
            {
                int i = pair.IndexOf('=');
                if (i > 0)
                    f[pair.Substring(0, i)] = Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' '));
            }
            string mid, aid, act;
            if (!f.TryGetValue("mid", out mid) || !f.TryGetValue("aid", out aid) || !f.TryGetValue("act", out act) || mid == "")
                return "no";
            KeyValuePair<string, DateTime> h;
            if (act == "0")
            {
                held.Remove(mid);
                return "yes";
            }
            if (act != "1")
                return "no";
            if (held.TryGetValue(mid, out h) && h.Key != aid && h.Value > DateTime.Now.AddHours(-5))
                return "locked";
            held[mid] = new KeyValuePair<string, DateTime>(aid, DateTime.Now);
            return "yes";
        }
    }
}
