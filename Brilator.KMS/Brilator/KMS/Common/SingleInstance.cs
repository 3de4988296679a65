using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Brilator.KMS.Common
{
    /// <summary>
    /// 只运行一个客户端 (a second start brings the first window forward and ends)
    /// </summary>
    public static class SingleInstance
    {
        private static FileStream instanceLock;

        /// <summary>
        /// 已有实例在运行: true when another client holds the instance lock (a locked file in the temp
        /// folder, which Mono locks across processes as Windows does); its main window is then brought to the front
        /// </summary>
        public static bool HandleRunningInstance()
        {
            instanceLock = new FileStream(Path.Combine(Path.GetTempPath(), "Brilator.KMS.MCA.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                instanceLock.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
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
