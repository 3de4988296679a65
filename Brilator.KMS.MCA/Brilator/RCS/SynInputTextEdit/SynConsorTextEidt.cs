/*
 * A DevExpress text box for building a function sequence that keeps two strings in step: the
 * visible Text, and a query string in _idOutputStr where each item appears as @ plus its ItemId
 * instead of its shown name. Typed characters are dropped by KeyDown and KeyPress; AddItemStr,
 * AddKeywordStr and AddTextEditStr insert content into both strings at the caret, and Backspace
 * and Delete remove whole tokens from both. ReGainConsorSelectionStart re-lexes both strings into
 * parallel token lists and counts spaces, and GainBackSelectionStart uses those lists to map the
 * caret onto the query string, so the refresh has to run first. While the box has focus, a
 * low-level keyboard hook swallows some keys, and the Click and KeyUp handlers roll back to the
 * last good snapshot when an edit throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Brilator.KMS.Common.Item;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Runtime.InteropServices;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;
using System.Diagnostics;
using Brilator.KMS.Report;
namespace Brilator.RCS.SynInputTextEdit
{
    /// <summary>
    /// 函数序列编辑框(同义)
    /// </summary>
    public class SynConsorTextEidt : TextEdit
    {
        #region 声明函数
        /// <summary>
        /// Hook type passed to SetWindowsHookEx in Hook_Start.
        /// </summary>
        public const int WH_KEYBOARD_LL = 13;
        /// <summary>
        /// Refreshed by ReGainConsorSelectionStart from the text before the caret; spaces inside
        /// single quotes are not counted, and the same count is added when mapping positions in
        /// both strings.
        /// </summary>
        private int _spaceNum;//当前空格的个数
        /// <summary>
        /// Caret position mapped into _idOutputStr by GainBackSelectionStart; 0 makes the Add
        /// methods prepend rather than splice.
        /// </summary>
        private int _backSelectionStart = 0;
        /// <summary>
        /// Set by KeyDown for every key except Backspace, Delete, Left and Right; KeyPress then
        /// marks that key's character handled so it is not typed.
        /// </summary>
        private bool _keyEnter = false;
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp once it has dealt with any selection.
        /// </summary>
        private bool _isDarg;//判断鼠标拖拽
        /// <summary>
        /// Caret part of the snapshot taken after each successful Click or KeyUp; their catch
        /// blocks restore it together with tempText and tempIdOutputStr.
        /// </summary>
        private int tempSelectionStart = 0;
        /// <summary>
        /// Static, so one hook handle is shared by every instance; Hook_Start installs nothing
        /// while it is non-zero and Hook_Clear resets it to 0.
        /// </summary>
        private static int hHook = 0;
        /// <summary>
        /// Keeps the delegate handed to native code referenced while the hook is set, so the
        /// garbage collector does not collect it; Dispose uses a non-null value to decide whether
        /// to unhook.
        /// </summary>
        private HookProc KeyBoardHookProcedure;

        /// <summary>
        /// Fields are filled in declaration order from the buffer the hook's lParam points to, via
        /// Marshal.PtrToStructure in KeyBoardHookProc.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]

        public class KeyBoardHookStruct
        {

            public int vkCode;//表示一个在1到254间的虚似键值代码

            public int scanCode;//表示硬件扫描代码

            public int flags;

            public int time;

            public int dwExtraInfo;

        }


        /// <summary>
        /// Signature of the hook callback; a non-zero return from KeyBoardHookProc swallows the
        /// key, otherwise the event is passed on with CallNextHookEx.
        /// </summary>
        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);

        /// <summary>

        /// Sets the windows hook.

        /// </summary>

        /// <param name="idHook">The id hook.</param>

        /// <param name="lpfn">The LPFN.</param>

        /// <param name="hInstance">The h instance.</param>

        /// <param name="threadId">The thread id.</param>

        /// <returns>System.Int32.</returns>

        [DllImport("user32.dll")]

        public static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);

        /// <summary>

        /// Unhooks the windows hook ex.

        /// </summary>

        /// <param name="idHook">The id hook.</param>

        /// <returns>System.Boolean.</returns>

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]

        public static extern bool UnhookWindowsHookEx(int idHook);

        /// <summary>

        /// Calls the next hook ex.

        /// </summary>

        /// <param name="idHook">The id hook.</param>

        /// <param name="nCode">The n code.</param>

        /// <param name="wParam">The w param.</param>

        /// <param name="lParam">The l param.</param>

        /// <returns>System.Int32.</returns>

        [DllImport("user32.dll")]

        public static extern int CallNextHookEx(int idHook, int nCode, int wParam, IntPtr lParam);

        /// <summary>

        /// Gets the current thread id.

        /// </summary>

        /// <returns>System.Int32.</returns>

        [DllImport("kernel32.dll")]

        public static extern int GetCurrentThreadId();

        /// <summary>

        /// Gets the module handle.

        /// </summary>

        /// <param name="name">The name.</param>

        /// <returns>System.IntPtr.</returns>

        [DllImport("kernel32.dll")]

        public static extern IntPtr GetModuleHandle(string name);


        #endregion

        #region 私有成员

        /// <summary>
        /// 数据查询串
        /// </summary>
        private string _idOutputStr = "";

        /// <summary>
        /// 显示文本的分词集合
        /// </summary>
        private List<string> _frontStrList = new List<string>();

        /// <summary>
        /// 数据查询串的分词集合
        /// </summary>
        private List<string> _backgroundStrList = new List<string>();

        /// <summary>
        /// 删除和回退操作符
        /// </summary>
        string _strOfDelAndBack = string.Empty;

        /// <summary>
        /// Text part of the rollback snapshot; tempIdOutputStr below holds the matching id string.
        /// </summary>
        string tempText = "";
        string tempIdOutputStr = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SynConsorTextEidt()
        {
            // Wires the Click, key, mouse, EditValueChanged and focus handlers that keep Text and
            // the id string in step.
            InitializeComponent();
            // An empty menu takes the place of the editor's default context menu, so right-click
            // offers no edit commands.
            this.ContextMenu = new ContextMenu();
        }

        #endregion

        #region 方法
        /// <summary>
        /// Hook_s the start.
        /// </summary>
        public void Hook_Start()
        {
            // 安装键盘钩子

            if (hHook == 0)
            {

                KeyBoardHookProcedure = new HookProc(KeyBoardHookProc);

                // WH_KEYBOARD_LL with thread id 0 installs a system-wide hook, so it sees keys
                // for all applications; the keys handled below are swallowed only while this box
                // holds focus. Enter installs it and Leave removes it.
                // user32 is Windows only: elsewhere no hook is set, and the box works without it
                try
                {
                // The main module's handle is passed as hInstance; SetWindowsHookEx returns 0 on
                // failure, which the check below handles.
                hHook = SetWindowsHookEx(WH_KEYBOARD_LL,

                           KeyBoardHookProcedure,

                           GetModuleHandle(Process.GetCurrentProcess().MainModule.ModuleName),

                           0);
                }
                catch (DllNotFoundException)
                {
                    hHook = 0;
                }

                //如果设置钩子失败.

                if (hHook == 0)
                {
                    // hHook is 0 here, so Hook_Clear unhooks nothing and does not throw.
                    Hook_Clear();
                }

            }
        }

        /// <summary>
        /// Hook_s the clear.
        /// </summary>
        /// <exception cref="System.Exception">UnhookWindowsHookEx failed.</exception>
        public void Hook_Clear()
        {
            // Starts true so that a call with no hook installed, as Leave can make, returns
            // without throwing.
            bool ret = true;

            if (hHook != 0)
            {
                ret = UnhookWindowsHookEx(hHook);
                // Handle and delegate are cleared even when unhooking fails, so the next
                // Hook_Start installs afresh; the exception is raised after that.
                hHook = 0;
                KeyBoardHookProcedure = null;
            }

            if (ret == false)
            {
                throw new Exception("UnhookWindowsHookEx failed.");
            }
        }

        /// <summary>
        /// Keys the board hook proc.
        /// </summary>
        /// <param name="nCode">The n code.</param>
        /// <param name="wParam">The w param.</param>
        /// <param name="lParam">The l param.</param>
        /// <returns>System.Int32.</returns>
        public int KeyBoardHookProc(int nCode, int wParam, IntPtr lParam)
        {
            // Negative codes are passed straight on, as the hook protocol requires; keys are
            // filtered only while focus is inside this box, so other windows get their keys
            // normally.
            if (nCode >= 0 && ContainsFocus)
            {

                // lParam points to the hook's key data; only vkCode is read below.
                KeyBoardHookStruct myKeyBoard = (KeyBoardHookStruct)Marshal.PtrToStructure(lParam, typeof(KeyBoardHookStruct));

                if (myKeyBoard.vkCode == 91 || myKeyBoard.vkCode == 92)//屏蔽左右 Windows 
                {

                    // A non-zero return stops the key from reaching any window, this box included.
                    return 1;

                }


                // This code and the next five are swallowed only together with Ctrl, Shift or Alt,
                // so pressed alone they reach the box.
                if (myKeyBoard.vkCode == 8 && KeyCombination())
                {
                    return 1;
                }

                if (myKeyBoard.vkCode == 46 && KeyCombination())
                {
                    return 1;
                }

                //屏蔽Ctrl + 方向键左
                if (myKeyBoard.vkCode == 37 && KeyCombination())
                {
                    return 1;
                }

                //屏蔽Ctrl + 方向键右
                if (myKeyBoard.vkCode == 39 && KeyCombination())
                {
                    return 1;
                }

                //屏蔽Ctrl + ESC
                if (myKeyBoard.vkCode == 27 && KeyCombination())
                {
                    return 1;
                }

                //屏蔽Ctrl + F10
                if (myKeyBoard.vkCode == 121 && KeyCombination())
                {
                    return 1;
                }


                // The codes from here on are swallowed whatever modifiers are held.
                if (myKeyBoard.vkCode == 38 || myKeyBoard.vkCode == 40)
                {

                    return 1;

                }

                if (myKeyBoard.vkCode == 42)
                {

                    return 1;

                }

                if (myKeyBoard.vkCode == 113)
                {

                    return 1;

                }

            }
            // Keys not swallowed go on to the next hook in the chain.
            return CallNextHookEx(hHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Function to check key combination are pressed or not
        /// </summary>
        /// <returns></returns>
        private bool KeyCombination()
        {
            //check for Ctrl, Shift or Alt
            if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Alt)
            {
                return true;
            }


            //check for two of Ctrl, Shift and Alt pressed together
            if (Control.ModifierKeys == (Keys.Shift | Keys.Control) || Control.ModifierKeys == (Keys.Shift | Keys.Alt) || Control.ModifierKeys == (Keys.Control | Keys.Alt))
            {
                return true;
            }
            //check for Ctrl+Shift+Alt is pressed
            if (Control.ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt))
            {
                return true;
            }

            // Control.ModifierKeys reports only Shift, Control and Alt, and the seven checks above
            // cover every non-empty mix of them, so false means none of them is held.
            return false;
        }

        /// <summary>
        /// 传递属性
        /// </summary>
        /// <param name="idStr">ID数据串</param>
        public void SetModifyIdStr(DBItem idStr)
        {
            // Replaces only the id string; Text and the token lists are not touched, and the lists
            // are rebuilt from both strings on the next ReGainConsorSelectionStart.
            _idOutputStr = idStr.GetShowIdStr();
        }

        /// <summary>
        /// 修改数据库的数据
        /// </summary>
        public string IdOutputStr
        {
            // Read by AddTextEditStr on another instance to copy that instance's id string.
            get { return _idOutputStr; }
        }

        /// <summary>
        /// 清除所有的数据
        /// </summary>
        public void ClearAll()
        {
            // Text itself is not cleared; EditValueChanged calls this once Text is empty so the id
            // string and token lists keep no stale tokens.
            _idOutputStr = "";
            _backgroundStrList.Clear();
            _frontStrList.Clear();
            _backSelectionStart = 0;
            _spaceNum = 0;
        }

        /// <summary>
        /// 获取背后的字符起始点位置
        /// </summary>
        /// <returns>背后字符的开始点位</returns>
        private int GainBackSelectionStart()
        {
            // Expects _frontStrList, _backgroundStrList and _spaceNum fresh from
            // ReGainConsorSelectionStart, which callers run first.
            if (this.Text.Equals(""))
            {
                return 0;
            }

            // Index of the last display token that ends at or before the caret, or -1 when the
            // caret lies before the end of the first token.
            int frontMatchStrIndex = ListIndexOfCursorPositon(_frontStrList, this.SelectionStart);
            int backSelectionStart = 0;

            if (_backgroundStrList.Count == 0)
            {
                return 0;
            }

            // Sums the id-string tokens up to the same index, since both lists are taken to hold
            // matching tokens one for one. Example: if the lists hold abc, + and @7, +, the caret
            // is at 4 and no spaces are counted, the display index is 1 and the result is 2 + 1 =
            // 3, just after the + in the id string. An index past the id list throws.
            for (int i = 0; i < frontMatchStrIndex + 1; i++)
            {
                backSelectionStart += _backgroundStrList[i].Length;
            }

            return backSelectionStart + _spaceNum;
        }

        /// <summary>
        /// 子类添加到父类
        /// </summary>
        /// <param name="textNeedAdd">需要添加的子类</param>
        public void AddTextEditStr(SynConsorTextEidt textNeedAdd)
        {
            // Refresh before mapping, since GainBackSelectionStart reads the token lists and space
            // count.
            ReGainConsorSelectionStart();
            _backSelectionStart = GainBackSelectionStart();

            int startSelectionStart = SelectionStart;
            // Inserted at the caret; any selected text stays in place rather than being replaced.
            Text = "" + Text.Substring(0, SelectionStart) + string.Format("{0}", textNeedAdd.Text) + Text.Substring(SelectionStart);

            // A mapped position of 0 prepends the other editor's IdOutputStr; otherwise it is
            // spliced in at that position.
            if (_backSelectionStart == 0)
            {
                _idOutputStr = string.Format("{0}{1}", textNeedAdd.IdOutputStr, IdOutputStr);
            }
            else
            {
                _idOutputStr =
              _idOutputStr.Substring(0, _backSelectionStart) + textNeedAdd.IdOutputStr +
              _idOutputStr.Substring(_backSelectionStart);
            }

            // Caret moves past the inserted text, and the lists and mapped position are refreshed
            // for the next insert.
            SelectionStart = startSelectionStart + textNeedAdd.Text.Length;
            ReGainConsorSelectionStart();
            _backSelectionStart = GainBackSelectionStart();
        }

        /// <summary>
        /// 添加关键字
        /// </summary>
        /// <param name="itemStr">关键字数据</param>
        public void AddKeywordStr(string itemStr)
        {
            ReGainConsorSelectionStart();
            _backSelectionStart = GainBackSelectionStart();

            // Appending to SelectedText keeps any selection and puts the keyword right after it;
            // the same string goes into both Text and the id string.
            SelectedText += string.Format("{0}", itemStr);

            if (_backSelectionStart == 0)
            {
                _idOutputStr = string.Format("{0}{1}", itemStr, IdOutputStr);
            }
            else
            {
                _idOutputStr =
              _idOutputStr.Substring(0, _backSelectionStart) + itemStr +
              _idOutputStr.Substring(_backSelectionStart);
            }

        }

        /// <summary>
        /// 添加点位
        /// </summary>
        /// <param name="itemClick">点位定义对象</param>
        public void AddItemStr(DBItem itemClick)
        {
            ReGainConsorSelectionStart();
            _backSelectionStart = GainBackSelectionStart();

            //如果是常量就加引号
            if (itemClick.DefineType.Equals(AllItemType.Constant) && (itemClick as DBConstantItem).ConstantType.Equals(AllItemType.ConstantString))
                SelectedText += string.Format(" '{0}' ", itemClick.ItemShowName);
            else
            SelectedText += string.Format(" {0} ", itemClick.ItemShowName);
            // The display gets the shown name padded with a space on each side, quoted when the
            // item is a string constant, while the id string gets @ plus the ItemId with the same
            // padding. Example: an item shown as Temp with id 12 adds " Temp " to Text and " @12 "
            // to the id string.
            if (_backSelectionStart == 0)
            {
                _idOutputStr = string.Format(" @{0} ", itemClick.ItemId) + IdOutputStr;
            }
            else
            {
                _idOutputStr =
              _idOutputStr.Substring(0, _backSelectionStart) + string.Format(" @{0} ", itemClick.ItemId) +
              _idOutputStr.Substring(_backSelectionStart);
            }
        }

        private static int IndexOfItemToken(string str, string token)
        {
            int pos = str.IndexOf(token);
            while (pos >= 0 && pos + token.Length < str.Length
                   && (Char.IsLetterOrDigit(str[pos + token.Length]) || str[pos + token.Length] == '_'))
            {
                pos = str.IndexOf(token, pos + 1);
            }
            return pos;
        }

        /// <summary>
        /// 删除点位
        /// </summary>
        /// <param name="itemDel">点位定义对象</param>
        public void DelItemStr(DBItem itemDel)
        {
            // Refresh so the token lists match the current strings before the loop edits them in
            // place.
            ReGainConsorSelectionStart();

            int tokenStart;
            // Each pass removes one whole-token occurrence of the item from both strings, until
            // none is left.
            while ((tokenStart = IndexOfItemToken(_idOutputStr, "@" + itemDel.ItemId)) >= 0)
            {
                string forStrOfdel = _idOutputStr.Substring(0, tokenStart);
                // Only the @ and the ItemId are cut; the padding spaces around them stay in the id
                // string.
                string backStrOfdel = _idOutputStr.Substring(tokenStart + itemDel.ItemId.Length + 1);
                _idOutputStr = forStrOfdel + backStrOfdel;

                // Spaces before the occurrence, outside quotes, are added to the display token
                // lengths to find where the shown name starts in Text.
                int spaceNum = GainSpaceNumber(forStrOfdel, forStrOfdel.Length);
                int delItemStart = 0;
                int index = 0;
                // First id token equal to @ plus the ItemId; its index is taken to point at the
                // same item's token in the display list.
                for (index = 0; index < _backgroundStrList.Count; index++)
                {
                    if (_backgroundStrList[index].Equals("@" + itemDel.ItemId))
                    {
                        break;
                    }
                }
                for (int i = 0; i < index; i++)
                {
                    delItemStart += _frontStrList[i].Length;
                }
                delItemStart += spaceNum;
                string frontStr = Text.Substring(0, delItemStart);
                //判断点位是否为常量，如果为常量则截取不一样

                string backStr = "";

                // The display cut length depends on how the item is shown: a string constant uses
                // the length of its GainSql text, any other item its ItemName length.
                if (itemDel.DefineType.Equals(AllItemType.Constant) && (itemDel as DBConstantItem).ConstantType.Equals(AllItemType.ConstantString))
                {
                    backStr = Text.Substring(delItemStart + (itemDel as DBConstantItem).GainSql().Length);
                }
                else
                {

                    backStr = Text.Substring(delItemStart + itemDel.ItemName.Length);
                }
                int startSelectionStart = SelectionStart;
                Text = frontStr + backStr;
                // After each removal the caret goes to the end of Text.
                SelectionStart = Text.Length;
                
                // Removing the same index from both lists keeps them aligned with the edited
                // strings for the next pass without re-lexing.
                _frontStrList.RemoveAt(index);
                _backgroundStrList.RemoveAt(index);
            }
            // Rebuilds the lists and space count from the final strings.
            ReGainConsorSelectionStart();
        }

        /// <summary>
        /// 重新设置光标的起始点位
        /// </summary>
        private void SynConsorTextEidt_Click(object sender, EventArgs e)
        {
            try
            {
                // Snaps the caret to a token boundary so a click cannot leave it inside a token.
                GainNewSelectionStart(false);
                // The snapshot is taken only after the snap succeeded, so it holds the last state
                // that did not throw.
                tempText = this.Text;
                tempIdOutputStr = _idOutputStr;
                tempSelectionStart = this.SelectionStart;
            }
            catch (Exception)
            {
                // If the snap throws, Text, the id string and the caret go back to the last
                // snapshot.
                this.Text = tempText;
                _idOutputStr = tempIdOutputStr;
                SelectionStart = tempSelectionStart;
            }
        }

        /// <summary>
        /// 获取新的光标起始点
        /// </summary>
        private void GainNewSelectionStart(bool IsRight)
        {
            // Lists and space count must be current before ForeStrCursorRevise reads the space
            // count.
            ReGainConsorSelectionStart();
            if (IsRight)
            {
                // KeyUp runs after Right has already moved the caret one place, so the position
                // before the move is passed and the caret is pushed to the end of the next token.
                // Example: tokens ab and cd, no counted spaces, caret moved from 0 to 1: the
                // result is 2.
                SelectionStart = ForeStrCursorRevise(this.Text, SelectionStart - 1, true);
            }
            else
            {
                // For Left the caret, already moved back one place, is pulled back to the end of
                // the last whole token before it. Example: tokens ab and cd, no counted spaces,
                // caret moved from 4 to 3: the result is 2.
                SelectionStart = ForeStrCursorRevise(this.Text, SelectionStart, false);
            }
        }

        /// <summary>
        /// 重新获取光标起始点，并获取前边的空格数目，和数据查询串的匹配状态
        /// </summary>
        private void ReGainConsorSelectionStart()
        {
            //如果是删除引号，重新设置光标起始点
            if (_strOfDelAndBack.Equals("'"))
            {
                // When the last deleted character was a quote it is put back at the caret first,
                // so the space count and lexing see the quotes still paired.
                SelectedText = _strOfDelAndBack;
            }
            _spaceNum = GainSpaceNumber(Text, SelectionStart);
            _frontStrList = TextToList(Text);
            _backgroundStrList = TextToList(_idOutputStr);
            if (_strOfDelAndBack.Equals("'"))
            {
                // The restored quote is then removed again and the caret moved one place back, so
                // Text ends as it was while the lists were built from the text with the quote.
                int initialSelectionPosion = SelectionStart;
                Text = Text.Substring(0, SelectionStart - 1) + Text.Substring(SelectionStart);
                SelectionStart = initialSelectionPosion - 1;
            }
        }

        /// <summary>
        /// 字符串数据前边的空格数
        /// </summary>
        /// <param name="str">需要计算空格的数据</param>
        /// <param name="positionOfStr">统计到的位置处</param>
        /// <returns>空格的个数</returns>
        private static int GainSpaceNumber(string str, int positionOfStr)
        {
            // Counts spaces among the first positionOfStr characters, skipping those between an
            // opening and a closing single quote. Example: for a 'x y' b with position 9 the count
            // is 2, since the space inside the quotes is skipped. A position past the end of str
            // throws.
            char[] charStr = str.ToCharArray();
            int spaceNum = 0; //空格个数
            bool isMatch = true;//单引号匹配状态

            for (int i = 0; i < positionOfStr; i++)
            {
                if (charStr[i].Equals(' '))
                {
                    if (isMatch)
                    {
                        spaceNum += 1;
                    }
                }

                if (charStr[i].Equals('\''))
                {
                    isMatch = !isMatch;
                }

            }

            return spaceNum;
        }

        /// <summary>
        /// 获取按键Back或者Dele的值
        /// </summary>
        private void SynConsorTextEidt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only these four keys leave _keyEnter false; for any other key KeyPress drops the
            // character.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete
                && e.KeyCode != Keys.Right && e.KeyCode != Keys.Left)
            {
                _keyEnter = true;

                return;
            }
            _keyEnter = false;
        }

        /// <summary>
        /// 文本转换成List
        /// </summary>
        /// <param name="tempTxt">需要转换的文本</param>
        private static List<string> TextToList(string tempTxt)
        {
            List<string> tempList = new List<string>();
            ItemLexer tempLexer = new ItemLexer(tempTxt);
            ItemToken token = new ItemToken(NodeTag.Other, "");

            // 扫描一遍
            do
            {
                // Scanning stops at the first token whose value is #, which is taken as the end
                // marker; Remove then drops that first # from the list.
                token = tempLexer.Scan();
                tempList.Add(token.ItemTokenValue);
            } while (!token.ItemTokenValue.Equals("#"));
            tempList.Remove("#");

            return tempList;
        }

        private void SynConsorTextEidt_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                // Any change that leaves the box empty resets the id string and lists as well.
                ClearAll();
            }
        }
        /// <summary>
        /// 子函数的起始位置匹配字符串匹配状态
        /// </summary>
        /// <param name="tempList">需要匹配的字符串</param>
        /// <param name="curPostion">SelectionStart位置</param>
        /// <returns>匹配的位置</returns>
        private int ListIndexOfCursorPositon(List<string> tempList, int curPostion)
        {
            int strInedxAdd = 0;
            int TableIndex = -1;

            if (tempList.Count >= 0)
            {
                for (int index = 0; index < tempList.Count; index++)
                {
                    strInedxAdd += tempList[index].Length;
                    // Cumulative token length plus the spaces counted before the caret; the first
                    // token that would end past the position stops the search. Example: tokens ab
                    // and cd, no counted spaces, position 3: ab ends at 2 and is kept, cd ends at
                    // 4 and stops it, so 0 is returned.
                    if ((strInedxAdd + _spaceNum) > curPostion)
                    {
                        break;
                    }

                    TableIndex = index;
                }
            }
            else
            {
                TableIndex = -1;
            }
            return TableIndex;
        }

        /// <summary>
        /// 矫正前端的字符匹配
        /// </summary>
        /// <param name="str">文本串</param>
        /// <param name="curPosition">位置</param>
        /// <param name="isRight">是按向右键的状态</param>
        /// <returns>矫正后的结果</returns>
        private int ForeStrCursorRevise(string str, int curPosition, bool isRight)
        {
            // Re-lexes str rather than using the cached list, so the result follows the current
            // Text.
            List<string> tempList = TextToList(str);
            int curIndex = ListIndexOfCursorPositon(tempList, curPosition);
            int strLen = 0;
            if (isRight)
            {
                // curIndex becomes the number of tokens to sum: two past the matched token for
                // Right, one past for Left. If that exceeds the list the index throws, and the
                // catch in Click or KeyUp restores the snapshot.
                curIndex += 2;
            }
            else
            {
                curIndex += 1;
            }
            if (tempList.Count != 0)
            {
                for (int index = 0; index < curIndex; index++)
                {
                    strLen += tempList[index].Length;
                }
            }

            // The result is the summed token length plus the space count, whatever position came
            // in.
            if (strLen + _spaceNum != curPosition)
            {
                curPosition = strLen + _spaceNum;
            }

            return curPosition;
        }

        private void SynConsorTextEidt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lock (this.Text)
                {
                    // Left and Right snap the caret to token boundaries, except at the ends of the
                    // text where it is simply held there.
                    if (e.KeyCode == Keys.Left)
                    {
                        if (SelectionStart != 0)
                        {
                            GainNewSelectionStart(false);
                        }
                        else
                        {
                            SelectionStart = 0;
                        }
                    }
                    else if (e.KeyCode.Equals(Keys.Right))
                    {
                        if (SelectionStart != this.Text.Length)
                        {
                            GainNewSelectionStart(true);
                        }
                        else
                        {
                            SelectionStart = this.Text.Length;
                        }
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        // By KeyUp, Delete and Backspace have already removed one character from
                        // Text; the operations below use the character recorded in PreviewKeyDown
                        // to bring the id string back in step.
                        ReGainConsorSelectionStart();
                        DeleteOperation();
                    }
                    else if (e.KeyCode == Keys.Back)
                    {
                        ReGainConsorSelectionStart();
                        BackSpaceOperation();
                    }
                    // Snapshot of the state after a key that did not throw, restored by the catch
                    // below if a later key throws.
                    tempText = this.Text;
                    tempIdOutputStr = _idOutputStr;
                    tempSelectionStart = this.SelectionStart;
                }
            }
            catch (Exception)
            {
                this.Text = tempText;
                _idOutputStr = tempIdOutputStr;
                SelectionStart = tempSelectionStart;
            }
        }

        private void DeleteOperation()
        {
            // Empty means Delete was pressed at the end of Text, where nothing was removed.
            if (string.IsNullOrEmpty(_strOfDelAndBack))
            {
                ReGainConsorSelectionStart();

                return;
            }
            if (_strOfDelAndBack.Equals(" "))
            {
                //如果是删除空格
                if (0 < SelectionStart)
                {
                    // If removing the space made two letters or digits touch, the space is put
                    // back so the tokens stay apart, and the id string is left as it is.
                    if (IsNeedAddSpace()) //如果需要添加空格
                    {
                        SelectedText = " ";
                    }
                    else if (SelectionStart < Text.Length) //否则直接删除
                    {
                        ReGainConsorSelectionStart();
                        // Otherwise the character at the mapped caret position in the id string,
                        // taken as the matching space, is cut.
                        _idOutputStr = _idOutputStr.Substring(0, GainBackSelectionStart()) +
                                       _idOutputStr.Substring(GainBackSelectionStart() + 1);
                    }
                    ReGainConsorSelectionStart();

                    return;
                }
                else
                {
                    ReGainConsorSelectionStart();
                    if (!string.IsNullOrEmpty(_idOutputStr))
                    {
                        // At the start of the text the space is taken off the start of the id
                        // string.
                        _idOutputStr = _idOutputStr.Remove(0, 1);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(_strOfDelAndBack))
            {
                //如果不是删除的是空格
                SelectedText = _strOfDelAndBack;
                // The deleted character has been put back; a quote is then forgotten so
                // ReGainConsorSelectionStart does not insert it again.
                if (_strOfDelAndBack.Equals("'"))
                {
                    _strOfDelAndBack = string.Empty;
                }
                // The caret goes back in front of the restored character so the whole token to its
                // right can be cut.
                SelectionStart -= 1;
                if (string.IsNullOrEmpty(_idOutputStr))
                {
                    _idOutputStr += _strOfDelAndBack;
                }
                ReGainConsorSelectionStart();
                // Cuts the first token after the caret from Text and the first token after the
                // mapped position from the id string, so the whole token holding the deleted
                // character leaves both strings.
                string forStr = Text.Substring(0, SelectionStart);
                string backStr = Text.Substring(SelectionStart);
                string idBackStr = _idOutputStr.Substring(0, GainBackSelectionStart());
                string idForStr = _idOutputStr.Substring(GainBackSelectionStart());
                List<string> forStrList = TextToList(backStr);
                List<string> backStrList = TextToList(idForStr);
                _idOutputStr = idBackStr + idForStr.Substring(backStrList[0].Length);
                int startSelectionStart = SelectionStart;
                Text = forStr + backStr.Substring(forStrList[0].Length);
               SelectionStart = startSelectionStart;
               // Restores a space if the cut left two words touching.
               FillSpace();
            }
        }

        private void FillSpace()
        {
            // If the cut left a letter or digit on both sides of the caret, a space goes into the
            // id string at the mapped position and into Text at the caret, then the lists are
            // rebuilt.
            if (!string.IsNullOrEmpty(this.Text) && IsNeedAddSpace())
            {
                _idOutputStr = string.Format("{0} {1}", _idOutputStr.Substring(0, GainBackSelectionStart()),_idOutputStr.Substring(GainBackSelectionStart()));
                SelectedText = " ";
            }
            GainBackSelectionStart();
            ReGainConsorSelectionStart();
        }

        private void BackSpaceOperation()
        {
            // Empty means Backspace was pressed at the start of Text, where nothing was removed.
            if (string.IsNullOrEmpty(_strOfDelAndBack))
            {
                ReGainConsorSelectionStart();

                return;
            }
            if (_strOfDelAndBack.Equals(" "))
            {
                //如果是删除空格
                if (Text.Length > SelectionStart)
                {
                    // Same rule as for Delete: a space whose removal joined two words is put back
                    // and the id string is left alone.
                    if (IsNeedAddSpace()) //如果需要添加空格
                    {
                        SelectedText = " ";
                    }
                    else if (SelectionStart >= 0) //否则直接删除
                    {
                        ReGainConsorSelectionStart();
                        // Otherwise the matching space is cut from the id string at the mapped
                        // caret position.
                        _idOutputStr = _idOutputStr.Substring(0, GainBackSelectionStart()) +
                                       _idOutputStr.Substring(GainBackSelectionStart() + 1);
                    }

                    ReGainConsorSelectionStart();

                    return;
                }
                else
                {
                    // With the caret at the end of Text, the id string loses its last character
                    // instead.
                    ReGainConsorSelectionStart();
                    if (!string.IsNullOrEmpty(_idOutputStr))
                    {
                        _idOutputStr = _idOutputStr.Remove(_idOutputStr.Length - 1, 1);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(_strOfDelAndBack))
            {
                //如果不是删除的是空格
                SelectedText = _strOfDelAndBack;
                if (_strOfDelAndBack.Equals("'"))
                {
                    _strOfDelAndBack = string.Empty;
                }
                if (string.IsNullOrEmpty(_idOutputStr))
                {

                    _idOutputStr += _strOfDelAndBack;

                }
                // The restored character now ends just before the caret, so the token holding it
                // is the last token of the text before the caret.
                ReGainConsorSelectionStart();
                string forStr = Text.Substring(0, SelectionStart);
                string backStr = Text.Substring(SelectionStart);
                string idForStr = _idOutputStr.Substring(0, GainBackSelectionStart());
                string idBackStr = _idOutputStr.Substring(GainBackSelectionStart());
                List<string> forStrList = TextToList(forStr);
                List<string> backStrList = TextToList(idForStr);
                // Cuts that last token from the id prefix and from the Text prefix, then moves the
                // caret back by the token's length, so the whole token leaves both strings.
                _idOutputStr = idForStr.Substring(0, idForStr.Length - backStrList[backStrList.Count - 1].Length) + idBackStr;
                int startSelectionStart = SelectionStart;
                Text = forStr.Substring(0, forStr.Length - forStrList[forStrList.Count - 1].Length) + backStr;
                SelectionStart = startSelectionStart - forStrList[forStrList.Count - 1].Length;
                FillSpace();
            }
        }

        private bool IsNeedAddSpace()
        {
            // Reads the characters on each side of the caret, clamped at the ends so the first or
            // last character is read for both sides there. Empty Text makes this throw, which
            // FillSpace guards against.
            char leftChar = Text.Substring(SelectionStart == 0 ? 0 : SelectionStart - 1, 1).ToCharArray()[0];
            char rightChar = Text.Substring(SelectionStart == Text.Length ? SelectionStart - 1 : SelectionStart, 1).ToCharArray()[0];
            // A space or any non-letter, non-digit on either side already separates the tokens.
            // Example: after deleting the space in ab cd with the caret at 2, b and c are both
            // letters and the result is true.
            if (leftChar.Equals(' ')
               || !Char.IsLetterOrDigit(leftChar)
               || rightChar.Equals(' ')
               || !Char.IsLetterOrDigit(rightChar))
            {
                return false;
            }
            // At either end of Text no space is needed either when the removed character was a
            // space or not a letter or digit.
            if (SelectionStart == 0 || SelectionStart == Text.Length)
            {
                if (_strOfDelAndBack.Equals(" ") || !Char.IsLetterOrDigit(_strOfDelAndBack, 0))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获得将被删除的字符
        /// </summary>
        private void SynConsorTextEidt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Runs before the key is processed, so the character about to be removed can still be
            // read from Text.
            if (e.KeyCode.Equals(Keys.Back))
            {
                if (SelectionStart == 0)
                {
                    _strOfDelAndBack = string.Empty;
                }
                else
                {
                    _strOfDelAndBack = Text.Substring(SelectionStart - 1, 1);
                }
            }
            else if (e.KeyCode.Equals(Keys.Delete))
            {
                if (Text.Length == SelectionStart)
                {
                    _strOfDelAndBack = string.Empty;
                }
                else if (Text.Length >= SelectionStart)
                {
                    // Delete removes the character after the caret, Backspace the one before it.
                    _strOfDelAndBack = Text.Substring(SelectionStart, 1);
                }
            }
        }

        /// <summary>
        /// 拖拽相关判断
        /// </summary>
        private void SynConsorTextEidt_MouseDown(object sender, MouseEventArgs e)
        {
            if (!_isDarg)
            {
                _isDarg = true;
            }

        }

        /// <summary>
        /// 鼠标放开的时候处理选中的文本
        /// </summary>
        private void SynConsorTextEidt_MouseUp(object sender, MouseEventArgs e)
        {

            if (_isDarg)
            {
                // Assigning the selection to itself leaves Text unchanged but collapses the
                // selection, and the caret goes to the start, so no selection stays active after
                // the mouse is released.
                if (!string.IsNullOrEmpty(this.SelectedText))
                {
                    SelectedText = SelectedText;
                    SelectionStart = 0;
                }
                _isDarg = false;
            }


        }

        //进入编辑时
        private void SynConsorTextEidt_Enter(object sender, EventArgs e)
        {
            // Hooks keys while this box has focus.
            Hook_Start();
        }

        //离开编辑时
        private void SynConsorTextEidt_Leave(object sender, EventArgs e)
        {
            // Unhooks on leaving; with no hook set Hook_Clear does nothing.
            Hook_Clear();
        }

        private void SynConsorTextEidt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_keyEnter)
            {
                // Drops the character of any key that KeyDown did not find to be Backspace,
                // Delete, Left or Right.
                e.Handled = true;
            }
        }
        #endregion
        #region 自动生成的

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // A non-null delegate means Hook_Start ran on this instance and Hook_Clear has not
            // cleared it; Hook_Clear throws if unhooking fails.
            if (disposing && KeyBoardHookProcedure != null)
            {
                Hook_Clear();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.fftProperties = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fftProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Name = "fProperties";
            // 
            // fftProperties
            // 
            this.fftProperties.Name = "fftProperties";
           
            // 
            // TextEidt
            // 
            this.Size = new System.Drawing.Size(100, 21);
            this.Click += new System.EventHandler(this.SynConsorTextEidt_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SynConsorTextEidt_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SynConsorTextEidt_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SynConsorTextEidt_PreviewKeyDown);
            this.EditValueChanged += new System.EventHandler(this.SynConsorTextEidt_EditValueChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SynConsorTextEidt_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SynConsorTextEidt_MouseDown);
            this.MouseUp+=new MouseEventHandler(SynConsorTextEidt_MouseUp);
            this.Enter += new System.EventHandler(this.SynConsorTextEidt_Enter);
            this.Leave += new System.EventHandler(this.SynConsorTextEidt_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fftProperties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit fftProperties;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit fProperties;

        #endregion
        #endregion

    }
}
