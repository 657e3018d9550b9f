/*
 * Posts a byte payload to the BizLock.ashx handler next to the configured server URL and returns
 * the response text, retrying on failure. SendBizLock derives the URL and calls ExcuteRequest
 * until a reply arrives or the attempts run out. ExcuteRequest turns every error or non-200 reply
 * into null.
 */
using System;
using System.IO;
using System.Net;

using Entity;
using DataAccess;
using FuncUtility;

namespace DataProcess
{
	//业务HTTP请求
	public class HttpBizLock
    {
        //发送业务数据
        public string SendBizLock(byte[] data)
        {
            int i = 1;
            // Swaps the handler name inside BaseProcess.ServerURL; if ServerURL does not contain
            // Process.ashx, the URL is used unchanged.
            string BizUrl = BaseProcess.ServerURL.Replace("Process.ashx", "BizLock.ashx");
            string receStr = ExcuteRequest(BizUrl, data);
            bool ifFail = true;
            if (receStr == null)
            {
                // Retries while i runs from 1 to 5, giving at most six attempts in all, sent back
                // to back with no delay.
                while (i < 6 && receStr == null)
                {
                    receStr = ExcuteRequest(BizUrl, data);
                    i++;
                }
                if (receStr != null)
                {
                    ifFail = false;
                }
            }
            else
            {
                ifFail = false;
            }
            if (ifFail)
            {
                // When every attempt fails, callers get this fixed text instead of null and must
                // compare against it.
                return "connection failed";
            }
            return receStr;
        }

        #region 底层请求数据

        /// <summary>
        /// 执行HTTP POST请求。
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="PostData">参数</param>
        /// <returns>返回内容</returns>
        private string ExcuteRequest(string url, byte[] PostData)
        {
            try
            {
                HttpWebResponse result = null;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // Each attempt gets a ten-second timeout, and setting Proxy to null sends the
                // request directly without a proxy.
                req.Timeout = 10000;
                req.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                req.Proxy = null;
                req.Method = "POST";
                req.ContentLength = PostData.Length;
                Stream outstream = req.GetRequestStream();
                outstream.Write(PostData, 0, PostData.Length);
                outstream.Close();
                //发送请求并获取相应回应数据 
                try
                {
                    result = (HttpWebResponse)req.GetResponse();
                }
                catch (WebException we)
                {
                    // A WebException that carries no response, such as a timeout, leaves result
                    // null. Reading StatusCode then throws, and the outer catch returns null.
                    result = ((HttpWebResponse)we.Response);
                }

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    StreamReader sr = new StreamReader(result.GetResponseStream());
                    string respStr = sr.ReadToEnd();
                    result.Close();
                    return respStr;
                }
                else
                {
                    if (result != null)
                    {
                        result.Close();
                    }
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
	
	}
}
