/*
 * Builds a browser for stored JPEG pictures and shows them as a paged thumbnail grid. On load it
 * walks a folder tree under the "\security\" map path: one folder per device, then a yyMMdd folder
 * for each day in the requested range, then the PIC_OK, PIC_FAIL, PIC_CARD and PIC_SORRY category
 * folders. Each tree node that has pictures carries its list of .jpg paths in its Tag. Clicking
 * such a node makes that list the current picture set and shows its first page. The page-size
 * combo, the size slider, the previous/next buttons and grid resizes all rebuild the grid through
 * LoadImages. LoadImages reads the shared paging fields and picture list, and frees the previous
 * thumbnails before it draws new ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Brilator.KMS.Utils;
using Brilator.KMS.Types;
using System.Text.RegularExpressions;
using Brilator.KMS.Domain;
using Brilator.KMS.Config;
using Brilator.KMS.MCA.Properties;
using DevExpress.XtraNavBar;

namespace Brilator.KMS.MCA.Dev
{
    public partial class BrowsePicForm : Hangul_Form
    {
        /// <summary>
        /// Width-to-height ratio of a thumbnail: the height is the width divided by 0.75, so a
        /// 60-pixel-wide image is drawn 80 pixels tall.
        /// </summary>
        const double widthHeighfactor = 0.75;
        /// <summary>
        /// 起始时间
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        DateTime endTime;
        /// <summary>
        /// 设备列表
        /// </summary>
        List<DevInfoEx> diList;
        /// <summary>
        /// 图片文件
        /// </summary>
        List<string> imageFiles;
        /// <summary>
        /// 预览完整图片的宽度
        /// </summary>
        private int _imageSize = 60;
        /// <summary>
        /// 当前预览图片的起始位置
        /// </summary>
        private int _currentStartImageIndex;
        /// <summary>
        /// 当前预览图片的结束位置
        /// </summary>
        private int _currentEndImageIndex;
        /// <summary>
        /// 预览图片的显示个数
        /// </summary>
        private int _numberPreviewImages = 20;
        /// <summary>
        /// 图片标示图片
        /// </summary>
        private Image smallImage;

        /// <summary>
        /// 初始化浏览图片界面
        /// </summary>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="diList">设备列表</param>
        public BrowsePicForm(DateTime startTime, DateTime endTime, List<DevInfoEx> diList)
        {
            // The controls must exist before the Load handler reads their label texts and fills
            // the tree.
            InitializeComponent();

            // The date range and device list are only stored here; BrowsePicForm_Load reads them
            // when the form loads.
            this.startTime = startTime;
            this.endTime = endTime;
            this.diList = diList;
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so BrowsePicForm_Load has already built the tree
            // before the navigation item below is created.
            base.OnLoad(e);

            // The item is named with a fixed string and is passed to MainForm with a null second
            // argument.
            NavBarItem item = new NavBarItem("nbidownup_barBtnBrowsePic");

            MainForm.PopUpForm_LinkClicked(item, null);
        }
        /// <summary>
        /// 浏览图片界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BrowsePicForm_Load(object sender, EventArgs e)
        {
            // A reversed range leaves the tree empty and the labels unchanged, and it returns
            // before the combo gets a selection.
            if (startTime > endTime)
            {
                return;
            }

            // Both positions are read from the original text. The end date is inserted first at
            // the later position, so the earlier '(' index is still valid for the second insert.
            int ipos = lblDirTip.Text.LastIndexOf('(');
            int jpos = lblDirTip.Text.LastIndexOf(')');

            lblDirTip.Text = lblDirTip.Text.Insert(jpos, endTime.ToShortDateString());
            lblDirTip.Text = lblDirTip.Text.Insert(ipos + 1, startTime.ToShortDateString());

            //加载图片记录树
            foreach (DevInfoEx di in diList)
            {
                // The device folder name is the device name followed directly by its ID, and this
                // same string is the node's text.
                string devDir = di.DevName + di.DevID;
                string mapPath = DefaultConfigManager.GetMapPath("\\security\\");

                string devFulldir = mapPath + devDir;

                TreeNode devNode = new TreeNode(devDir);
                treeViewDev.Nodes.Add(devNode);

                // Device and date nodes hold a directory string in Tag rather than a file list, so
                // clicking them clears the grid.
                devNode.Tag = devFulldir;

                if (Directory.Exists(devFulldir))
                {
                    // Steps one day at a time from startTime while not past endTime. A day gets a
                    // node only when its yyMMdd folder exists.
                    for (DateTime dt = startTime; dt <= endTime; dt = dt.AddDays(1))
                    {
                        string dtFulldir = devFulldir + Path.DirectorySeparatorChar + dt.ToString("yyMMdd");

                        if (Directory.Exists(dtFulldir))
                        {
                            TreeNode dtNode = new TreeNode(dt.ToString("yyMMdd"));
                            dtNode.Tag = dtFulldir;
                            devNode.Nodes.Add(dtNode);

                            // PIC_OK and PIC_CARD nodes are added whenever their folder exists,
                            // even with no files; their Tag is then null. PIC_FAIL and PIC_SORRY
                            // nodes are added only when their folder holds files.
                            string picOkFullDir = dtFulldir + "\\PIC_OK";
                            if (Directory.Exists(picOkFullDir))
                            {
                                string[] files = null;
                                TreeNode picOkNode = new TreeNode("PIC_OK");

                                if ((files = Directory.GetFiles(picOkFullDir)).Length > 0)
                                {
                                    // GetJpgFiles can return an empty list when the folder holds
                                    // only non-.jpg files; such a node still counts as a picture
                                    // node when clicked.
                                    picOkNode.Tag = GetJpgFiles(files);
                                }

                                dtNode.Nodes.Add(picOkNode);

                                if (Directory.GetDirectories(picOkFullDir).Length > 0)
                                {
                                    // Each subfolder with at least one file becomes a child node
                                    // named after the last path segment. Subfolders without files
                                    // are left out.
                                    foreach (string dir in Directory.GetDirectories(picOkFullDir))
                                    {
                                        if (Directory.Exists(dir))
                                        {
                                            if ((files = Directory.GetFiles(dir)).Length > 0)
                                            {
                                                TreeNode dirNode = new TreeNode(dir.Substring(dir.LastIndexOf("\\") + 1));
                                                dirNode.Tag = GetJpgFiles(files);
                                                picOkNode.Nodes.Add(dirNode);
                                            }
                                        }
                                    }
                                }
                            }

                            string picFailFullDir = dtFulldir + "\\PIC_FAIL";
                            if (Directory.Exists(picFailFullDir))
                            {
                                string[] files = null;
                                if ((files = Directory.GetFiles(picFailFullDir)).Length > 0)
                                {
                                    TreeNode picOkNode = new TreeNode("PIC_FAIL");
                                    picOkNode.Tag = GetJpgFiles(files);
                                    dtNode.Nodes.Add(picOkNode);
                                }
                            }

                            string picCardFullDir = dtFulldir + "\\PIC_CARD";
                            if (Directory.Exists(picCardFullDir))
                            {
                                string[] files = null;
                                TreeNode picOkNode = new TreeNode("PIC_CARD");

                                if ((files = Directory.GetFiles(picCardFullDir)).Length > 0)
                                {
                                    picOkNode.Tag = GetJpgFiles(files);
                                }

                                dtNode.Nodes.Add(picOkNode);

                                if (Directory.GetDirectories(picCardFullDir).Length > 0)
                                {
                                    foreach (string dir in Directory.GetDirectories(picCardFullDir))
                                    {
                                        if (Directory.Exists(dir))
                                        {
                                            if ((files = Directory.GetFiles(dir)).Length > 0)
                                            {
                                                TreeNode dirNode = new TreeNode(dir.Substring(dir.LastIndexOf("\\") + 1));
                                                dirNode.Tag = GetJpgFiles(files);
                                                picOkNode.Nodes.Add(dirNode);
                                            }
                                        }
                                    }
                                }
                            }

                            string picSorryFullDir = dtFulldir + "\\PIC_SORRY";
                            if (Directory.Exists(picSorryFullDir))
                            {
                                string[] files = null;
                                if ((files = Directory.GetFiles(picSorryFullDir)).Length > 0)
                                {
                                    TreeNode picOkNode = new TreeNode("PIC_SORRY");
                                    picOkNode.Tag = GetJpgFiles(files);
                                    dtNode.Nodes.Add(picOkNode);
                                }
                            }
                        }
                    }
                }
            }

            // Every run of digits in the label is replaced with the number of device nodes, which
            // is the number of entries in diList.
            lblDevTip.Text = Regex.Replace(lblDevTip.Text, @"\d+", treeViewDev.Nodes.Count.ToString());

            treeViewDev.ExpandAll();

            btnNextImages.Enabled = false;
            btnPreviousImages.Enabled = false;

            // Setting the index from -1 raises SelectedIndexChanged, which parses the seventh
            // entry into the initial page size.
            cboNumImages.SelectedIndex = 6;
        }
        /// <summary>
        /// 获取文件数组中的jpg图片文件
        /// </summary>
        /// <param name="files">文件数组</param>
        /// <returns>jpeg文件集合</returns>
        private List<string> GetJpgFiles(string[] files)
        {
            // Returns null rather than an empty list, so a node given this result has no file list
            // and is treated as a non-picture node.
            if (files == null || files.Length == 0)
            {
                return null;
            }

            List<string> result = new List<string>(files.Length);

            foreach (string fullFileName in files)
            {
                // The extension is lowered before comparing, so ".JPG" and ".jpg" both pass;
                // ".jpeg" does not.
                if (Path.GetExtension(fullFileName).ToLower() == ".jpg")
                {
                    result.Add(fullFileName);
                }
            }

            return result;
        }
        /// <summary>
        /// 节点点击后触发事件
        /// </summary>
        /// <param name="sender">事件源(可选)</param>
        /// <param name="e">事件参数</param>
        private void treeViewDev_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any node without a file list resets the view. This covers device nodes, date nodes
            // and category nodes whose Tag stayed null. Thumbnails are disposed before the rows
            // are removed.
            if (!(e.Node.Tag is List<string>))
            {
                lblPicTip.Text = Regex.Replace(lblPicTip.Text, "[0-9]+", "0");
                btnNextImages.Enabled = false;
                btnPreviousImages.Enabled = false;
                cboNumImages.Enabled = false;
                trackBarImageSize.Enabled = false;
                imageFiles = null;
                DisposeCellImages();
                dataViewImages.Rows.Clear();
                dataViewImages.Columns.Clear();

                lblPageInfo.Visible = false;

                return;
            }

            lblPageInfo.Visible = true;

            cboNumImages.Enabled = true;
            trackBarImageSize.Enabled = true;
            // This is the same list object held by the node's Tag, so the removals and the sort
            // below also change what the node keeps.
            imageFiles = e.Node.Tag as List<string>;
            // When an item is removed, both j and the bound i are decremented, so the item that
            // shifted into slot j is checked next.
            for (int i = imageFiles.Count, j = 0; j < i; j++)
            {
                string imagefile = imageFiles[j];
                if (Path.GetExtension(imagefile).ToLower() != ".jpg")
                {
                    imageFiles.RemoveAt(j);
                    j--;
                    i--;
                }
            }

            // Every digit run in the label becomes the picture count.
            lblPicTip.Text = Regex.Replace(lblPicTip.Text, @"[0-9]+", imageFiles.Count.ToString());

            imageFiles.Sort();

            // Both branches start at index 0. The end index is inclusive; with a page size of 20
            // it is 19.
            if (_numberPreviewImages == 1)
            {
                _currentStartImageIndex = 0;
                _currentEndImageIndex = 0;
            }
            else
            {
                _currentStartImageIndex = 0;
                _currentEndImageIndex = _currentStartImageIndex + _numberPreviewImages - 1;
            }

            // The marker image is chosen by the node's text. Subfolder nodes and PIC_SORRY fall
            // through to null.
            if (e.Node.Text.Trim() == "PIC_OK")
            {
                smallImage = Resources.OK;
            }
            else if (e.Node.Text.Trim() == "PIC_FAIL")
            {
                smallImage = Resources.FAIL;
            }
            else if (e.Node.Text.Trim() == "PIC_CARD")
            {
                smallImage = Resources.CARD;
            }
            else
            {
                smallImage = null;
            }

            // The page count is rounded up: 45 pictures at 20 per page gives (45+19)/20 = 3, so
            // the label shows "1/3".
            lblPageInfo.Text = "1/" + ((imageFiles.Count + _numberPreviewImages - 1) / _numberPreviewImages).ToString();

            LoadImages(smallImage);
        }
        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="smallImage">图片标志图片</param>
        private void LoadImages(Image smallImage)
        {
            try
            {
                // No picture set, or an empty one, leaves the grid as it is.
                if (this.imageFiles == null || this.imageFiles.Count == 0)
                {
                    return;
                }

                // While the form is minimized the grid is not rebuilt; a later resize or
                // navigation call draws it again.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    return;
                }

                // The old thumbnails are disposed before the cells that hold them are removed.
                DisposeCellImages();
                this.dataViewImages.Rows.Clear();
                this.dataViewImages.Columns.Clear();

                //一行几个显示
                int columns = (dataViewImages.Width - 10) / (_imageSize + 20);
                // Each column takes the thumbnail width plus 20 pixels, after a 10-pixel margin. A
                // 500-pixel grid with 60-pixel images gives 490/80 = 6 columns, and never fewer
                // than 1.
                if (columns < 1)
                {
                    columns = 1;
                }
                int rows = 0;
                int lastColumn = 0;
                // lastColumn is the number of pictures on this page. With 45 pictures, start 40
                // and end 59, the end is past the list, so 45-40 = 5 pictures are shown.
                if (_currentEndImageIndex >= this.imageFiles.Count)
                {
                    lastColumn = this.imageFiles.Count - this._currentStartImageIndex;
                }
                else
                {
                    lastColumn = _currentEndImageIndex - this._currentStartImageIndex + 1;
                }

                // Rows are rounded up: 5 pictures in 6 columns gives 1 row. The column count then
                // shrinks to 5 so the grid has no empty columns.
                rows = (lastColumn + columns - 1) / columns;

                if (lastColumn < columns)
                {
                    columns = lastColumn;
                }

                int fullColumns = rows * columns;


                for (int i = 0; i < columns; i++)
                {
                    DataGridViewImageColumn imagecol = new DataGridViewImageColumn();
                    dataViewImages.Columns.Add(imagecol);
                    dataViewImages.Columns[i].Width = _imageSize + 20;
                }

                for (int i = 0; i < rows; i++)
                {
                    dataViewImages.Rows.Add();
                    // Row height follows the thumbnail ratio plus 20 pixels: 60/0.75+20 = 100.
                    dataViewImages.Rows[i].Height = (int)(_imageSize / widthHeighfactor) + 20;
                }

                //判断文件个数
                int column = 0;
                int row = 0;
                for (int i = this._currentStartImageIndex; i < this._currentStartImageIndex + lastColumn; i++)
                {
                    // Each file is loaded and scaled on every rebuild, so resizing or paging reads
                    // every picture on the page again.
                    Image bimage = HdcpParser.ResizeImage(
                        this.imageFiles[i], _imageSize, (int)(_imageSize / widthHeighfactor), false);

                    Image merged = HdcpParser.MergeImage(bimage, smallImage, ContentAlignment.BottomLeft, 5);
                    dataViewImages.Rows[row].Cells[column].Value = merged;
                    // Only the merged image stays in the cell. The scaled source is disposed here,
                    // and DisposeCellImages frees the merged one on the next rebuild or reset.
                    bimage.Dispose();

                    string time = Path.GetFileNameWithoutExtension(this.imageFiles[i]);
                    // The date is the name of the folder two levels above the file. For a file
                    // directly under a category folder, this is the yyMMdd day folder.
                    string date = Directory.GetParent(Directory.GetParent(this.imageFiles[i]).ToString()).ToString();
                    date = date.Substring(date.LastIndexOf('\\') + 1);

                    // The first six characters of the folder and file names are split in pairs:
                    // folder "123456" and file "654321" give "12-34-56 65:43:21". Shorter names
                    // make Substring throw, and the catch below reports the error.
                    dataViewImages.Rows[row].Cells[column].ToolTipText =
                        date.Substring(0, 2) + "-" + date.Substring(2, 2) + "-" + date.Substring(4, 2) +
                        " " + time.Substring(0, 2) + ":" + time.Substring(2, 2) + ":" + time.Substring(4, 2);

                    // Cells are filled left to right; after the last column the fill moves to the
                    // first column of the next row.
                    if (column == columns - 1)
                    {
                        row++;
                        column = 0;
                    }
                    else
                    {
                        column++;
                    }
                }

                // Cells left over at the end of the last row get a style with a null NullValue and
                // a "BLANK" tag.
                if (fullColumns > lastColumn)
                {
                    for (int i = 0; i < fullColumns - lastColumn; i++)
                    {
                        DataGridViewCellStyle dgvStyle = new DataGridViewCellStyle();
                        dgvStyle.NullValue = null;
                        dgvStyle.Tag = "BLANK";

                        dataViewImages.Rows[row].Cells[column + i].Style = dgvStyle;
                    }
                }

                // Previous is available on every page except the first.
                if (this._currentStartImageIndex == 0)
                {
                    btnPreviousImages.Enabled = false;
                }
                else
                {
                    btnPreviousImages.Enabled = true;
                }

                // Next stays enabled only while pictures remain beyond this page: start 20 with 20
                // shown out of 45 leaves 5 more.
                if (this._currentStartImageIndex + lastColumn < this.imageFiles.Count)
                {
                    btnNextImages.Enabled = true;
                }
                else
                {
                    btnNextImages.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any error raised while the page is being built, such as an unreadable file or a
                // short name, is shown in a message box instead of propagating.
                MessageBox.Show(ex.Message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 释放表格中已显示的图片
        /// </summary>
        private void DisposeCellImages()
        {
            // The cell value is cleared before the image is disposed, so the grid no longer holds
            // a disposed image.
            foreach (DataGridViewRow r in dataViewImages.Rows)
            {
                if (r.IsNewRow)
                {
                    continue;
                }
                foreach (DataGridViewCell c in r.Cells)
                {
                    Image img = c.Value as Image;
                    if (img != null)
                    {
                        c.Value = null;
                        img.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// 预览图片缩放
        /// </summary>
        /// <param name="sender">事件源(可选)</param>
        /// <param name="e">事件参数</param>
        private void trackBarImageSize_Scroll(object sender, EventArgs e)
        {
            // Slider positions map to widths: 0 and 1 give 60 and 120 pixels, and 5 gives 360
            // pixels (60 times the position plus one, except at 0).
            if (trackBarImageSize.Value == 0)
            {
                _imageSize = 60;
            }
            else
            {
                _imageSize = 60 * (trackBarImageSize.Value + 1);
            }
            
            // The current page is redrawn at the new size without changing the page indices.
            LoadImages(smallImage);
        }
        /// <summary>
        /// 当前预览图片数量改变处理
        /// </summary>
        /// <param name="sender">事件源(可选)</param>
        /// <param name="e">事件参数</param>
        private void cboNumImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The -1 index seen when the selection is cleared is ignored.
            if(this.cboNumImages.SelectedIndex == -1)
            {
                return;
            }

            int numberPreviewImages = 0;


            // An entry that does not parse as an integer leaves the page size, indices and page
            // label unchanged.
            if (int.TryParse(cboNumImages.Items[cboNumImages.SelectedIndex].ToString(), out numberPreviewImages))
            {
                this._numberPreviewImages = numberPreviewImages;
                // Changing the page size always returns to the first page; the label then reads 1
                // over the new rounded-up page count.
                this._currentStartImageIndex = 0;
                this._currentEndImageIndex = this._currentStartImageIndex + this._numberPreviewImages - 1;
                if (this.imageFiles != null)
                {
                    this.lblPageInfo.Text = (_currentEndImageIndex / _numberPreviewImages + 1).ToString() + "/" + ((imageFiles.Count + _numberPreviewImages - 1) / _numberPreviewImages).ToString();
                }
                
                LoadImages(smallImage);
            }
        }
        /// <summary>
        /// 上一个预览图片
        /// </summary>
        /// <param name="sender">事件源(可选)</param>
        /// <param name="e">事件参数</param>
        private void btnPreviousImages_Click(object sender, EventArgs e)
        {
            // Both indices move back by one page. The page number is derived from the inclusive
            // end index: an end of 19 with 20 per page gives page 1.
            this._currentStartImageIndex -= this._numberPreviewImages;
            this._currentEndImageIndex -= this._numberPreviewImages;

            this.lblPageInfo.Text = (_currentEndImageIndex / _numberPreviewImages + 1).ToString() + "/" + ((imageFiles.Count + _numberPreviewImages - 1) / _numberPreviewImages).ToString();
            LoadImages(smallImage);
        }
        /// <summary>
        /// 下一个预览图片
        /// </summary>
        /// <param name="sender">事件源(可选)</param>
        /// <param name="e">事件参数</param>
        private void btnNextImages_Click(object sender, EventArgs e)
        {
            // Both indices move forward by one page. The end can pass the list size; LoadImages
            // then shows only the remaining pictures.
            this._currentStartImageIndex += this._numberPreviewImages;
            this._currentEndImageIndex += this._numberPreviewImages;

            this.lblPageInfo.Text = (_currentEndImageIndex / _numberPreviewImages + 1).ToString() + "/" + ((imageFiles.Count + _numberPreviewImages - 1) / _numberPreviewImages).ToString();
            LoadImages(smallImage);
        }
        /// <summary>
        /// 预览图片界面大小改变后触发事件
        /// </summary>
        /// <param name="sender">事件源(可选)</param>
        /// <param name="e">事件参数</param>
        private void dataViewImages_Resize(object sender, EventArgs e)
        {
            // The page is rebuilt so the column count follows the new grid width.
            LoadImages(smallImage);
        }
    }
}
