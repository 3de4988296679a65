using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace Brilator.KMS.Common
{
    /// <summary>
    /// 只运行一个客户端 (a second start brings the first window forward and ends)
    /// </summary>
    public static class SingleInstance
    {
        private static Mutex mutex;

        /// <summary>
        /// 已有实例在运行: true when another client holds the instance lock; its main window is then
        /// brought to the front
        /// </summary>
        public static bool HandleRunningInstance()
        {
            bool createdNew;
            mutex = new Mutex(true, "Brilator.KMS.MCA.SingleInstance", out createdNew);
            if (createdNew)
            {
                return false;
            }
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                if (process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero)
                {
                    try
                    {
                        ShowWindowAsync(process.MainWindowHandle, SW_RESTORE);
                        SetForegroundWindow(process.MainWindowHandle);
                    }
                    catch (EntryPointNotFoundException)
                    {
                    }
                    catch (DllNotFoundException)
                    {
                    }
                    break;
                }
            }
            return true;
        }

        private const int SW_RESTORE = 9;

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
