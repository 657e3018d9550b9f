/*
 * Sends a fixed ESC/POS byte sequence to a named printer as raw data. It uses the lp command on
 * Unix and macOS and the Windows spooler API otherwise. Open picks the path and swallows every
 * exception, so callers get no sign of failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace FuncUtility
{
    /// <summary>
    /// 钱箱：通过小票打印机发送 ESC/POS 开钱箱指令
    /// </summary>
    public static class CashDrawer
    {
        // ESC p 0 25 250：从引脚2输出脉冲
        private static readonly byte[] KickCommand = { 0x1B, 0x70, 0x00, 0x19, 0xFA };

        /// <summary>
        /// 向指定打印机发送开钱箱指令；打印机不存在或发送失败时不报错
        /// </summary>
        public static void Open(string printerName)
        {
            // For a null or empty name nothing is sent, and no process or printer handle is
            // opened.
            if (string.IsNullOrEmpty(printerName))
            {
                return;
            }
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                {
                    SendByLp(printerName);
                }
                else
                {
                    SendBySpooler(printerName);
                }
            }
            catch
            {
            }
        }

        private static void SendByLp(string printerName)
        {
            // Double quotes are removed from the name so it cannot end the quoted argument; -o raw
            // asks lp to pass the bytes through unfiltered.
            ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + printerName.Replace("\"", "") + "\" -o raw");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                // The bytes go to lp's standard input, and closing the stream marks the end of the
                // data so lp can submit the job.
                Stream input = p.StandardInput.BaseStream;
                input.Write(KickCommand, 0, KickCommand.Length);
                input.Close();
                // Waits at most five seconds; if lp has not exited by then, the method returns
                // anyway.
                p.WaitForExit(5000);
            }
        }

        /// <summary>
        /// Sequential Unicode layout matching DOC_INFO_1 for StartDocPrinter level 1; pOutputFile
        /// left null sends output to the printer rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string name, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] bytes, int count, out int written);

        private static void SendBySpooler(string printerName)
        {
            IntPtr h;
            if (!OpenPrinter(printerName, out h, IntPtr.Zero))
            {
                // An unknown printer name ends the call here without an error.
                return;
            }
            try
            {
                DOCINFO di = new DOCINFO();
                di.pDocName = "CashDrawer";
                // The RAW data type passes the bytes to the printer without driver rendering.
                di.pDataType = "RAW";
                if (StartDocPrinter(h, 1, di))
                {
                    StartPagePrinter(h);
                    int written;
                    WritePrinter(h, KickCommand, KickCommand.Length, out written);
                    EndPagePrinter(h);
                    EndDocPrinter(h);
                }
            }
            finally
            {
                // The handle is closed in finally even when a call throws.
                ClosePrinter(h);
            }
        }
    }
}
