using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 公用静态方法
    /// </summary>
    public static class PublicStaticMethod
    {
        /// <summary>
        /// 不限部门 (the admin scope of an administrator who sees every branch)
        /// </summary>
        public const long ALL_BRANCH_SCOPE = -1;

        /// <summary>
        /// 语言设置的注册表值名
        /// </summary>
        private const string LanguageValueName = "Language";

        /// <summary>
        /// 管理员的查询范围 (the admin scope the server calls take): ALL_BRANCH_SCOPE for a
        /// system administrator; otherwise his AdminID, by which the server finds his branch and,
        /// with AdminChildBranch, its sub-branches.
        /// </summary>
        public static long JudgeAdminType(AdminInfo admin)
        {
            if (admin.Privilege == ADMIN_PRVG.AdminOwnBranch || admin.Privilege == ADMIN_PRVG.AdminChildBranch)
            {
                return admin.AdminID;
            }
            return ALL_BRANCH_SCOPE;
        }

        /// <summary>
        /// 设置界面语言: the culture named under HKEY_CURRENT_USER\keyPath (value "Language",
        /// e.g. "zh-CN") becomes the thread's UI culture; without one the culture stays as it is.
        /// </summary>
        public static void SetLanguage(string keyPath)
        {
            string name = null;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
                {
                    if (key != null)
                    {
                        name = key.GetValue(LanguageValueName) as string;
                    }
                }
            }
            catch (Exception)
            {
                // 注册表不可读时按默认语言
            }
            if (!string.IsNullOrEmpty(name))
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
            }
        }

        /// <summary>
        /// 当前语言的代码页 (e.g. 936 for Simplified Chinese), for the text files terminals read
        /// </summary>
        public static int GetLanguage()
        {
            int codePage = Thread.CurrentThread.CurrentUICulture.TextInfo.ANSICodePage;
            return codePage > 0 ? codePage : 1252;
        }

        /// <summary>
        /// XML 特殊字符转义 (&amp; &lt; &gt; &quot; &apos;)
        /// </summary>
        public static string Operate_XmlSpecialChar(string text)
        {
            if (text == null)
            {
                return string.Empty;
            }
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>
        /// 截短字符串: longer text keeps its first length characters and gets "..."
        /// </summary>
        public static string stringForShort(string text, int length)
        {
            if (text == null || text.Length <= length)
            {
                return text;
            }
            return text.Substring(0, length) + "...";
        }

        public static void GC_Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        public static bool IsInteger(string text)
        {
            long value;
            return long.TryParse(text, out value);
        }

        /// <summary>
        /// 输入框的数值: under Mono a NumericUpDown may not have taken a number typed in it (it takes
        /// one on Tab or its arrows), so its text is taken here as the box itself would: kept in range.
        /// </summary>
        public static decimal TypedValue(NumericUpDown box)
        {
            decimal typed;
            if (decimal.TryParse(box.Text, out typed))
            {
                box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, typed));
            }
            return box.Value;
        }

        public static bool IsInstall2007Excel()
        {
            return IsExcelInstalled("12.0");
        }

        public static bool IsInstall2010Excel()
        {
            return IsExcelInstalled("14.0");
        }

        private static bool IsExcelInstalled(string version)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\" + version + @"\Excel\InstallRoot"))
                {
                    return key != null && key.GetValue("Path") != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 部门树: one node a branch (Name = BrchID, Tag = the BranchInfo) under its parent, in
        /// BrchOrder; the unclassed and leavers' branches only when asked for.
        /// </summary>
        public static void SetBranchTreeView(bool isContain_UNCLASSED, bool isContain_RECYCLE, List<BranchInfo> branches, TreeView treeView)
        {
            List<BranchInfo> sorted = new List<BranchInfo>(branches);
            sorted.Sort(delegate(BranchInfo a, BranchInfo b)
            {
                int order = a.BrchOrder.CompareTo(b.BrchOrder);
                return order != 0 ? order : a.BrchID.CompareTo(b.BrchID);
            });
            Dictionary<long, TreeNode> nodes = new Dictionary<long, TreeNode>();
            foreach (BranchInfo branch in sorted)
            {
                if ((branch.BrchID == BranchInfo.UNCLASSED_ID && !isContain_UNCLASSED)
                    || (branch.BrchID == BranchInfo.RECYCLE_ID && !isContain_RECYCLE))
                {
                    continue;
                }
                TreeNode node = new TreeNode(branch.BrchName);
                node.Name = branch.BrchID.ToString();
                node.Tag = branch;
                nodes[branch.BrchID] = node;
            }
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            foreach (BranchInfo branch in sorted)
            {
                TreeNode node;
                if (!nodes.TryGetValue(branch.BrchID, out node))
                {
                    continue;
                }
                TreeNode parent;
                if (branch.BrchID != branch.PID && nodes.TryGetValue(branch.PID, out parent))
                {
                    parent.Nodes.Add(node);
                }
                else
                {
                    treeView.Nodes.Add(node);
                }
            }
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        /// <summary>
        /// 去掉焦点虚线: the active window stops drawing the dotted focus rectangle
        /// </summary>
        public static void DeleteDashedLine()
        {
            Form form = Form.ActiveForm;
            if (form == null)
            {
                return;
            }
            try
            {
                SendMessage(form.Handle, WM_CHANGEUISTATE, (IntPtr)((UISF_HIDEFOCUS << 16) | UIS_SET), IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }

        private const int WM_CHANGEUISTATE = 0x0127;
        private const int UIS_SET = 1;
        private const int UISF_HIDEFOCUS = 0x1;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
