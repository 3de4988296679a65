/*
 * Shows a popup grid of up to 64 symbols taken from a resource string and reports the one the user
 * picks. On load, the grid is built as 8 rows by 8 columns of centred cells and filled row by row
 * with one character per cell. A click on a filled cell copies its character into selectChar and
 * raises gridSymbolsMouseClick with textBoxObject as the sender, so the caller must set
 * textBoxObject first. A click on an empty cell returns focus to that text box, and a click
 * outside the cells hides the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid;
using SourceGrid.Cells;
using Brilator.KMS.MCA.Shift;
namespace Brilator.KMS.MCA.Arrange.UserInterface
{
    public partial class SymbolsUserControl : UserControl
    {
        /// <summary>
        /// Each character of this string becomes one cell; characters past the 64th get no cell and
        /// are not shown.
        /// </summary>
        private string symbols = ResPub.SymbolsString;
        const int rowsCount = 8;
        const int columnsCount = 8;
        const int rowsHeight = 25;    //单元格行的高度
        const int columnsWidth = 31;   //单元格列的宽度
        public string selectChar;//被选择的符号
        public TextBox textBoxObject;

        /// <summary>
        /// The sender is the target text box held in textBoxObject, not this control, so a handler
        /// can insert the chosen symbol straight into it.
        /// </summary>
        public delegate void gridSymbolsMouseClickEventHandler(TextBox sender, SymbolsReturnEventArgs e);
        public event gridSymbolsMouseClickEventHandler gridSymbolsMouseClick;

        /// <summary>
        /// 选择符号控件
        /// </summary>
        public SymbolsUserControl()
        {
            InitializeComponent();

        }

        private void SymbolsUserControl_Load(object sender, EventArgs e)
        {
            gridSymbols.BorderStyle = BorderStyle.FixedSingle;
            gridSymbols.SelectionMode = GridSelectionMode.Cell;
            gridSymbols.Selection.EnableMultiSelection = false;  //禁止片区选择

            gridSymbols.ColumnsCount = columnsCount;                     //显示8列

            //单元格的文字居中显示
            SourceGrid.Cells.Views.Cell view = new SourceGrid.Cells.Views.Cell();
            // One view object is shared by all 64 cells, so changing it changes every cell's
            // alignment.
            view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            int i;
            for (i = 0; i < rowsCount; i++)
            {
                gridSymbols.Rows.Insert(i);
                gridSymbols[i, 0] = new Cell();
                gridSymbols[i, 0].View = view;
                gridSymbols[i, 1] = new Cell();
                gridSymbols[i, 1].View = view;
                gridSymbols[i, 2] = new Cell();
                gridSymbols[i, 2].View = view;
                gridSymbols[i, 3] = new Cell();
                gridSymbols[i, 3].View = view;
                gridSymbols[i, 4] = new Cell();
                gridSymbols[i, 4].View = view;
                gridSymbols[i, 5] = new Cell();
                gridSymbols[i, 5].View = view;
                gridSymbols[i, 6] = new Cell();
                gridSymbols[i, 6].View = view;
                gridSymbols[i, 7] = new Cell();
                gridSymbols[i, 7].View = view;
            }
            //设置行的高度 
            for (i = 0; i < rowsCount; i++)
                gridSymbols.Rows[i].Height = rowsHeight;
            //设置列的宽度
            for (i = 0; i < columnsCount; i++)
                gridSymbols.Columns[i].Width = columnsWidth;
            //将符号填入单元格里
            int symbolsCount = 0;
            // Becomes 1 once the string runs out, so the outer loop returns instead of visiting
            // the remaining rows. With 20 symbols, rows 0 and 1 take 16, row 2 takes 4 in columns
            // 0 to 3, the break comes at column 4, and the check at row 3 returns at once.
            int stopFlag = 0;
            for (int row = 0; row < rowsCount; row++)
            {
                if (stopFlag == 1) //如果跳出了循环，停止装载剩余符号
                    return;
                for (int column = 0; column < columnsCount; column++)
                {
                    if (symbolsCount < symbols.Length)
                    {
                        // Indexing a string yields a char, so the cell value is a char; the click
                        // handler turns it back into a one-character string with ToString.
                        gridSymbols[row, column].Value = symbols[symbolsCount];
                        symbolsCount++;
                    }
                    else
                    {
                        stopFlag = 1;//装载完毕，停止循环
                        break;
                    }
                }
            }

        }
        //单击单元格，产生事件
        private void gridSymbols_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs for both single and double clicks, as the designer wires both mouse events to
            // this handler. A row or column of -1 means the press was not on any cell.
            if (gridSymbols.MouseDownPosition.Row != -1 && gridSymbols.MouseDownPosition.Column != -1) //鼠标点击范围在单元格内
            {
                if (gridSymbols[gridSymbols.MouseDownPosition.Row, gridSymbols.MouseDownPosition.Column].Value != null)
                {
                    //将符号选中      表格单元格有值
                    selectChar = gridSymbols[gridSymbols.MouseDownPosition.Row, gridSymbols.MouseDownPosition.Column].Value.ToString();
                    if (gridSymbolsMouseClick != null)
                    {
                        SymbolsReturnEventArgs sre = new SymbolsReturnEventArgs();
                        sre.SymbolsSelected = selectChar;
                        gridSymbolsMouseClick(textBoxObject, sre);
                    }
                    // Clears the highlight so the picked cell does not stay marked as selected the
                    // next time the popup is used.
                    gridSymbols.Selection.ResetSelection(false);//消除选择的单元格显示
                    return;
                }
                else//选中没有数据列
                {
                    textBoxObject.Focus();
                    gridSymbols.Selection.ResetSelection(false);//消除选择的单元格显示
                    return;
                }
            }
            //不是在有效单元格内点击，选择了别的操作，该控件将消失
            this.Visible = false;
        }

        private void SymbolsUserControl_Layout(object sender, LayoutEventArgs e)
        {
            // Raises the control above its siblings on every layout pass so the popup is drawn
            // over neighbouring controls.
            this.BringToFront();
        }
    }
}
