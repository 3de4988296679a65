using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalleVia.QExport.HTML;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.Forms
{
    public class QExportHTMLTemplateEditor : Form
    {
        private QExportHTML _qExportHTML;
        private readonly string[] TemplateStr = new string[] { "Custom", 
                                                  "Black&White", 
                                                  "Classic", 
                                                  "ColorFul", 
                                                  "Gray", 
                                                  "MS_Money", 
                                                  "Murky", 
                                                  "Olive", 
                                                  "Plain", 
                                                  "Simple" };

        IContainer components = null;
        private Panel paBack;
        private Label lbHTMLDefaultText;
        private Label lbHTMLLink;
        private Label lbHTMLVLink;
        private Label lbHTMLALink;
        private Label head3;
        private Label head2;
        private Label head1;
        private Panel colHead1;
        private Panel colHead2;
        private Panel colHead3;
        private Label data9;
        private Label data5;
        private Label data1;
        private Panel row3;
        private Panel row2;
        private Panel row1;
        private Panel oddRow3;
        private Panel oddRow2;
        private Panel oddRow1;
        private Label data10;
        private Label data6;
        private Label data2;
        private Label data12;
        private Label data8;
        private Label data4;
        private Label data11;
        private Label data7;
        private Label data3;
        private Panel row6;
        private Panel row5;
        private Panel row4;
        private Panel oddRow6;
        private Panel oddRow5;
        private Panel oddRow4;
        private Button btnOK;
        private Button btnCancel;
        private ComboBox cbTemplate;
        private Button btnSaveTemplate;
        private Button btnLoadTemplate;
        private ColorDialog colorDialog;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private Label lbTemplate;
        private HtmlTemplate _template = HtmlTemplate.htClassic;
        private Color _headersRowBgColor = Color.Empty;
        private Color _aLinkColor = Color.Empty;
        private Color _headersRowFontColor = Color.Empty;
        private Color _oddRowBgColor = Color.Empty;
        private Color _linkColor = Color.Empty;
        private Color _backGroundColor = Color.Empty;
        private Color _tableFontColor = Color.Empty;
        private Color _tableBgColor = Color.Empty;
        private Color _defaultTextColor = Color.Empty;
        private Color _vLinkColor = Color.Empty;

        public QExportHTMLTemplateEditor()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            this.paBack = new System.Windows.Forms.Panel();
            this.oddRow6 = new System.Windows.Forms.Panel();
            this.data12 = new System.Windows.Forms.Label();
            this.oddRow5 = new System.Windows.Forms.Panel();
            this.data8 = new System.Windows.Forms.Label();
            this.oddRow4 = new System.Windows.Forms.Panel();
            this.data4 = new System.Windows.Forms.Label();
            this.row6 = new System.Windows.Forms.Panel();
            this.data11 = new System.Windows.Forms.Label();
            this.row5 = new System.Windows.Forms.Panel();
            this.data7 = new System.Windows.Forms.Label();
            this.row4 = new System.Windows.Forms.Panel();
            this.data3 = new System.Windows.Forms.Label();
            this.oddRow3 = new System.Windows.Forms.Panel();
            this.data10 = new System.Windows.Forms.Label();
            this.oddRow2 = new System.Windows.Forms.Panel();
            this.data6 = new System.Windows.Forms.Label();
            this.oddRow1 = new System.Windows.Forms.Panel();
            this.data2 = new System.Windows.Forms.Label();
            this.row3 = new System.Windows.Forms.Panel();
            this.data9 = new System.Windows.Forms.Label();
            this.row2 = new System.Windows.Forms.Panel();
            this.data5 = new System.Windows.Forms.Label();
            this.row1 = new System.Windows.Forms.Panel();
            this.data1 = new System.Windows.Forms.Label();
            this.colHead3 = new System.Windows.Forms.Panel();
            this.head3 = new System.Windows.Forms.Label();
            this.colHead2 = new System.Windows.Forms.Panel();
            this.head2 = new System.Windows.Forms.Label();
            this.colHead1 = new System.Windows.Forms.Panel();
            this.head1 = new System.Windows.Forms.Label();
            this.lbHTMLALink = new System.Windows.Forms.Label();
            this.lbHTMLVLink = new System.Windows.Forms.Label();
            this.lbHTMLLink = new System.Windows.Forms.Label();
            this.lbHTMLDefaultText = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.lbTemplate = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveTemplate = new System.Windows.Forms.Button();
            this.btnLoadTemplate = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.paBack.SuspendLayout();
            this.oddRow6.SuspendLayout();
            this.oddRow5.SuspendLayout();
            this.oddRow4.SuspendLayout();
            this.row6.SuspendLayout();
            this.row5.SuspendLayout();
            this.row4.SuspendLayout();
            this.oddRow3.SuspendLayout();
            this.oddRow2.SuspendLayout();
            this.oddRow1.SuspendLayout();
            this.row3.SuspendLayout();
            this.row2.SuspendLayout();
            this.row1.SuspendLayout();
            this.colHead3.SuspendLayout();
            this.colHead2.SuspendLayout();
            this.colHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paBack
            // 
            this.paBack.BackColor = System.Drawing.Color.White;
            this.paBack.Controls.Add(this.oddRow6);
            this.paBack.Controls.Add(this.oddRow5);
            this.paBack.Controls.Add(this.oddRow4);
            this.paBack.Controls.Add(this.row6);
            this.paBack.Controls.Add(this.row5);
            this.paBack.Controls.Add(this.row4);
            this.paBack.Controls.Add(this.oddRow3);
            this.paBack.Controls.Add(this.oddRow2);
            this.paBack.Controls.Add(this.oddRow1);
            this.paBack.Controls.Add(this.row3);
            this.paBack.Controls.Add(this.row2);
            this.paBack.Controls.Add(this.row1);
            this.paBack.Controls.Add(this.colHead3);
            this.paBack.Controls.Add(this.colHead2);
            this.paBack.Controls.Add(this.colHead1);
            this.paBack.Controls.Add(this.lbHTMLALink);
            this.paBack.Controls.Add(this.lbHTMLVLink);
            this.paBack.Controls.Add(this.lbHTMLLink);
            this.paBack.Controls.Add(this.lbHTMLDefaultText);
            this.paBack.Location = new System.Drawing.Point(8, 8);
            this.paBack.Name = "paBack";
            this.paBack.Size = new System.Drawing.Size(320, 192);
            this.paBack.TabIndex = 0;
            this.paBack.Click += new System.EventHandler(this.paBack_Click);
            // 
            // oddRow6
            // 
            this.oddRow6.BackColor = System.Drawing.Color.LightCoral;
            this.oddRow6.Controls.Add(this.data12);
            this.oddRow6.Location = new System.Drawing.Point(201, 132);
            this.oddRow6.Name = "oddRow6";
            this.oddRow6.Size = new System.Drawing.Size(104, 24);
            this.oddRow6.TabIndex = 33;
            this.oddRow6.Click += new System.EventHandler(this.oddRow1_Click);
            // 
            // data12
            // 
            this.data12.BackColor = System.Drawing.Color.Transparent;
            this.data12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data12.Location = new System.Drawing.Point(0, 4);
            this.data12.Name = "data12";
            this.data12.Size = new System.Drawing.Size(24, 16);
            this.data12.TabIndex = 15;
            this.data12.Text = "48";
            this.data12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data12.Click += new System.EventHandler(this.data1_Click);
            // 
            // oddRow5
            // 
            this.oddRow5.BackColor = System.Drawing.Color.LightCoral;
            this.oddRow5.Controls.Add(this.data8);
            this.oddRow5.Location = new System.Drawing.Point(96, 132);
            this.oddRow5.Name = "oddRow5";
            this.oddRow5.Size = new System.Drawing.Size(104, 24);
            this.oddRow5.TabIndex = 32;
            this.oddRow5.Click += new System.EventHandler(this.oddRow1_Click);
            // 
            // data8
            // 
            this.data8.BackColor = System.Drawing.Color.Transparent;
            this.data8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data8.Location = new System.Drawing.Point(0, 4);
            this.data8.Name = "data8";
            this.data8.Size = new System.Drawing.Size(40, 16);
            this.data8.TabIndex = 14;
            this.data8.Text = "Julia";
            this.data8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data8.Click += new System.EventHandler(this.data1_Click);
            // 
            // oddRow4
            // 
            this.oddRow4.BackColor = System.Drawing.Color.LightCoral;
            this.oddRow4.Controls.Add(this.data4);
            this.oddRow4.Location = new System.Drawing.Point(15, 132);
            this.oddRow4.Name = "oddRow4";
            this.oddRow4.Size = new System.Drawing.Size(80, 24);
            this.oddRow4.TabIndex = 31;
            this.oddRow4.Click += new System.EventHandler(this.oddRow1_Click);
            // 
            // data4
            // 
            this.data4.BackColor = System.Drawing.Color.Transparent;
            this.data4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data4.Location = new System.Drawing.Point(0, 4);
            this.data4.Name = "data4";
            this.data4.Size = new System.Drawing.Size(16, 16);
            this.data4.TabIndex = 13;
            this.data4.Text = "4";
            this.data4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data4.Click += new System.EventHandler(this.data1_Click);
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.Gold;
            this.row6.Controls.Add(this.data11);
            this.row6.Location = new System.Drawing.Point(201, 107);
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(104, 24);
            this.row6.TabIndex = 30;
            this.row6.Click += new System.EventHandler(this.row1_Click);
            // 
            // data11
            // 
            this.data11.BackColor = System.Drawing.Color.Transparent;
            this.data11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data11.Location = new System.Drawing.Point(0, 4);
            this.data11.Name = "data11";
            this.data11.Size = new System.Drawing.Size(24, 16);
            this.data11.TabIndex = 12;
            this.data11.Text = "40";
            this.data11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data11.Click += new System.EventHandler(this.data1_Click);
            // 
            // row5
            // 
            this.row5.BackColor = System.Drawing.Color.Gold;
            this.row5.Controls.Add(this.data7);
            this.row5.Location = new System.Drawing.Point(96, 107);
            this.row5.Name = "row5";
            this.row5.Size = new System.Drawing.Size(104, 24);
            this.row5.TabIndex = 29;
            this.row5.Click += new System.EventHandler(this.row1_Click);
            // 
            // data7
            // 
            this.data7.BackColor = System.Drawing.Color.Transparent;
            this.data7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data7.Location = new System.Drawing.Point(0, 4);
            this.data7.Name = "data7";
            this.data7.Size = new System.Drawing.Size(40, 16);
            this.data7.TabIndex = 11;
            this.data7.Text = "Alex";
            this.data7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data7.Click += new System.EventHandler(this.data1_Click);
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.Gold;
            this.row4.Controls.Add(this.data3);
            this.row4.Location = new System.Drawing.Point(15, 107);
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(80, 24);
            this.row4.TabIndex = 28;
            this.row4.Click += new System.EventHandler(this.row1_Click);
            // 
            // data3
            // 
            this.data3.BackColor = System.Drawing.Color.Transparent;
            this.data3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data3.Location = new System.Drawing.Point(0, 4);
            this.data3.Name = "data3";
            this.data3.Size = new System.Drawing.Size(16, 16);
            this.data3.TabIndex = 10;
            this.data3.Text = "3";
            this.data3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data3.Click += new System.EventHandler(this.data1_Click);
            // 
            // oddRow3
            // 
            this.oddRow3.BackColor = System.Drawing.Color.LightCoral;
            this.oddRow3.Controls.Add(this.data10);
            this.oddRow3.Location = new System.Drawing.Point(201, 82);
            this.oddRow3.Name = "oddRow3";
            this.oddRow3.Size = new System.Drawing.Size(104, 24);
            this.oddRow3.TabIndex = 27;
            this.oddRow3.Click += new System.EventHandler(this.oddRow1_Click);
            // 
            // data10
            // 
            this.data10.BackColor = System.Drawing.Color.Transparent;
            this.data10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data10.Location = new System.Drawing.Point(0, 4);
            this.data10.Name = "data10";
            this.data10.Size = new System.Drawing.Size(24, 16);
            this.data10.TabIndex = 9;
            this.data10.Text = "27";
            this.data10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data10.Click += new System.EventHandler(this.data1_Click);
            // 
            // oddRow2
            // 
            this.oddRow2.BackColor = System.Drawing.Color.LightCoral;
            this.oddRow2.Controls.Add(this.data6);
            this.oddRow2.Location = new System.Drawing.Point(96, 82);
            this.oddRow2.Name = "oddRow2";
            this.oddRow2.Size = new System.Drawing.Size(104, 24);
            this.oddRow2.TabIndex = 26;
            this.oddRow2.Click += new System.EventHandler(this.oddRow1_Click);
            // 
            // data6
            // 
            this.data6.BackColor = System.Drawing.Color.Transparent;
            this.data6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data6.Location = new System.Drawing.Point(0, 4);
            this.data6.Name = "data6";
            this.data6.Size = new System.Drawing.Size(64, 16);
            this.data6.TabIndex = 8;
            this.data6.Text = "Marcella";
            this.data6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data6.Click += new System.EventHandler(this.data1_Click);
            // 
            // oddRow1
            // 
            this.oddRow1.BackColor = System.Drawing.Color.LightCoral;
            this.oddRow1.Controls.Add(this.data2);
            this.oddRow1.Location = new System.Drawing.Point(15, 82);
            this.oddRow1.Name = "oddRow1";
            this.oddRow1.Size = new System.Drawing.Size(80, 24);
            this.oddRow1.TabIndex = 25;
            this.oddRow1.Click += new System.EventHandler(this.oddRow1_Click);
            // 
            // data2
            // 
            this.data2.BackColor = System.Drawing.Color.Transparent;
            this.data2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data2.Location = new System.Drawing.Point(0, 4);
            this.data2.Name = "data2";
            this.data2.Size = new System.Drawing.Size(16, 16);
            this.data2.TabIndex = 7;
            this.data2.Text = "2";
            this.data2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data2.Click += new System.EventHandler(this.data1_Click);
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.Gold;
            this.row3.Controls.Add(this.data9);
            this.row3.Location = new System.Drawing.Point(201, 57);
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(104, 24);
            this.row3.TabIndex = 24;
            this.row3.Click += new System.EventHandler(this.row1_Click);
            // 
            // data9
            // 
            this.data9.BackColor = System.Drawing.Color.Transparent;
            this.data9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data9.Location = new System.Drawing.Point(0, 4);
            this.data9.Name = "data9";
            this.data9.Size = new System.Drawing.Size(24, 16);
            this.data9.TabIndex = 6;
            this.data9.Text = "34";
            this.data9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data9.Click += new System.EventHandler(this.data1_Click);
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.Gold;
            this.row2.Controls.Add(this.data5);
            this.row2.Location = new System.Drawing.Point(96, 57);
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(104, 24);
            this.row2.TabIndex = 23;
            this.row2.Click += new System.EventHandler(this.row1_Click);
            // 
            // data5
            // 
            this.data5.BackColor = System.Drawing.Color.Transparent;
            this.data5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data5.Location = new System.Drawing.Point(0, 4);
            this.data5.Name = "data5";
            this.data5.Size = new System.Drawing.Size(40, 16);
            this.data5.TabIndex = 5;
            this.data5.Text = "John";
            this.data5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data5.Click += new System.EventHandler(this.data1_Click);
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.Gold;
            this.row1.Controls.Add(this.data1);
            this.row1.Location = new System.Drawing.Point(15, 57);
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(80, 24);
            this.row1.TabIndex = 22;
            this.row1.Click += new System.EventHandler(this.row1_Click);
            // 
            // data1
            // 
            this.data1.BackColor = System.Drawing.Color.Transparent;
            this.data1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.data1.Location = new System.Drawing.Point(0, 4);
            this.data1.Name = "data1";
            this.data1.Size = new System.Drawing.Size(16, 16);
            this.data1.TabIndex = 4;
            this.data1.Text = "1";
            this.data1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data1.Click += new System.EventHandler(this.data1_Click);
            // 
            // colHead3
            // 
            this.colHead3.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.colHead3.Controls.Add(this.head3);
            this.colHead3.Location = new System.Drawing.Point(201, 32);
            this.colHead3.Name = "colHead3";
            this.colHead3.Size = new System.Drawing.Size(104, 24);
            this.colHead3.TabIndex = 21;
            this.colHead3.Click += new System.EventHandler(this.colHead1_Click);
            // 
            // head3
            // 
            this.head3.BackColor = System.Drawing.Color.Transparent;
            this.head3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.head3.Location = new System.Drawing.Point(32, 4);
            this.head3.Name = "head3";
            this.head3.Size = new System.Drawing.Size(39, 16);
            this.head3.TabIndex = 3;
            this.head3.Text = "Age";
            this.head3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.head3.Click += new System.EventHandler(this.head1_Click);
            // 
            // colHead2
            // 
            this.colHead2.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.colHead2.Controls.Add(this.head2);
            this.colHead2.Location = new System.Drawing.Point(96, 32);
            this.colHead2.Name = "colHead2";
            this.colHead2.Size = new System.Drawing.Size(104, 24);
            this.colHead2.TabIndex = 20;
            this.colHead2.Click += new System.EventHandler(this.colHead1_Click);
            // 
            // head2
            // 
            this.head2.BackColor = System.Drawing.Color.Transparent;
            this.head2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.head2.Location = new System.Drawing.Point(28, 4);
            this.head2.Name = "head2";
            this.head2.Size = new System.Drawing.Size(48, 16);
            this.head2.TabIndex = 2;
            this.head2.Text = "Name";
            this.head2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.head2.Click += new System.EventHandler(this.head1_Click);
            // 
            // colHead1
            // 
            this.colHead1.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.colHead1.Controls.Add(this.head1);
            this.colHead1.Location = new System.Drawing.Point(15, 32);
            this.colHead1.Name = "colHead1";
            this.colHead1.Size = new System.Drawing.Size(80, 24);
            this.colHead1.TabIndex = 19;
            this.colHead1.Click += new System.EventHandler(this.colHead1_Click);
            // 
            // head1
            // 
            this.head1.BackColor = System.Drawing.Color.Transparent;
            this.head1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.head1.Location = new System.Drawing.Point(19, 4);
            this.head1.Name = "head1";
            this.head1.Size = new System.Drawing.Size(41, 16);
            this.head1.TabIndex = 1;
            this.head1.Text = "Num";
            this.head1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.head1.Click += new System.EventHandler(this.head1_Click);
            // 
            // lbHTMLALink
            // 
            this.lbHTMLALink.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHTMLALink.Location = new System.Drawing.Point(232, 166);
            this.lbHTMLALink.Name = "lbHTMLALink";
            this.lbHTMLALink.Size = new System.Drawing.Size(80, 16);
            this.lbHTMLALink.TabIndex = 18;
            this.lbHTMLALink.Tag = "";
            this.lbHTMLALink.Text = "Active link";
            this.lbHTMLALink.Click += new System.EventHandler(this.lbHTMLALink_Click);
            // 
            // lbHTMLVLink
            // 
            this.lbHTMLVLink.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHTMLVLink.Location = new System.Drawing.Point(138, 166);
            this.lbHTMLVLink.Name = "lbHTMLVLink";
            this.lbHTMLVLink.Size = new System.Drawing.Size(80, 16);
            this.lbHTMLVLink.TabIndex = 17;
            this.lbHTMLVLink.Tag = "";
            this.lbHTMLVLink.Text = "Visited link";
            this.lbHTMLVLink.Click += new System.EventHandler(this.lbHTMLVLink_Click);
            // 
            // lbHTMLLink
            // 
            this.lbHTMLLink.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHTMLLink.Location = new System.Drawing.Point(15, 166);
            this.lbHTMLLink.Name = "lbHTMLLink";
            this.lbHTMLLink.Size = new System.Drawing.Size(112, 16);
            this.lbHTMLLink.TabIndex = 16;
            this.lbHTMLLink.Tag = "";
            this.lbHTMLLink.Text = "Non-visited link";
            this.lbHTMLLink.Click += new System.EventHandler(this.lbHTMLLink_Click);
            // 
            // lbHTMLDefaultText
            // 
            this.lbHTMLDefaultText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHTMLDefaultText.Location = new System.Drawing.Point(15, 9);
            this.lbHTMLDefaultText.Name = "lbHTMLDefaultText";
            this.lbHTMLDefaultText.Size = new System.Drawing.Size(100, 16);
            this.lbHTMLDefaultText.TabIndex = 0;
            this.lbHTMLDefaultText.Tag = "";
            this.lbHTMLDefaultText.Text = "Default Text";
            this.lbHTMLDefaultText.Click += new System.EventHandler(this.lbHTMLDefaultText_Click);
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.Location = new System.Drawing.Point(336, 25);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(120, 21);
            this.cbTemplate.TabIndex = 2;
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
            // 
            // lbTemplate
            // 
            this.lbTemplate.Location = new System.Drawing.Point(336, 8);
            this.lbTemplate.Name = "lbTemplate";
            this.lbTemplate.Size = new System.Drawing.Size(112, 16);
            this.lbTemplate.TabIndex = 1;
            this.lbTemplate.Text = "Template";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(297, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Location = new System.Drawing.Point(336, 57);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(120, 23);
            this.btnSaveTemplate.TabIndex = 3;
            this.btnSaveTemplate.Text = "Save Template";
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // btnLoadTemplate
            // 
            this.btnLoadTemplate.Location = new System.Drawing.Point(336, 89);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.Size = new System.Drawing.Size(120, 23);
            this.btnLoadTemplate.TabIndex = 4;
            this.btnLoadTemplate.Text = "Load Template";
            this.btnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "htf";
            this.saveFileDialog.Filter = "HTML template file (*.htf)|*.htf";
            this.saveFileDialog.Title = "Save as HTML template";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "htf";
            this.openFileDialog.Filter = "HTML template file (*.htf)|*.htf";
            this.openFileDialog.Title = "Load HTML template";
            // 
            // QExportHTMLTemplateEditor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 240);
            this.Controls.Add(this.btnLoadTemplate);
            this.Controls.Add(this.btnSaveTemplate);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.paBack);
            this.Controls.Add(this.lbTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QExportHTMLTemplateEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editing HTML Template";
            this.Load += new System.EventHandler(this.QExportHTMLTemplateEditor_Load);
            this.paBack.ResumeLayout(false);
            this.oddRow6.ResumeLayout(false);
            this.oddRow5.ResumeLayout(false);
            this.oddRow4.ResumeLayout(false);
            this.row6.ResumeLayout(false);
            this.row5.ResumeLayout(false);
            this.row4.ResumeLayout(false);
            this.oddRow3.ResumeLayout(false);
            this.oddRow2.ResumeLayout(false);
            this.oddRow1.ResumeLayout(false);
            this.row3.ResumeLayout(false);
            this.row2.ResumeLayout(false);
            this.row1.ResumeLayout(false);
            this.colHead3.ResumeLayout(false);
            this.colHead2.ResumeLayout(false);
            this.colHead1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public static bool RunQExportHTMLTemplateEditor(QExportHTML QExportHTML)
        {
            if (QExportHTML == null)
            {
                throw new Exception("The QExportHTML parameter is not assigned!" +
                    "\r\nmtd:RunQExport3HTMLTemplateEditor, cls:QExport3HTMLTemplateEditor");
            }
            QExportHTMLTemplateEditor t = new QExportHTMLTemplateEditor();
            t._qExportHTML = QExportHTML;
            HtmlTemplate templ = QExportHTML.HtmlTemplate;
            t.Template = templ;
            if (templ == HtmlTemplate.htCustom)
            {
                t.BackgroundColor = QExportHTML.HtmlOptions.BackgroundColor;
                t.DefaultTextColor = QExportHTML.HtmlOptions.TextFontColor;
                t.LinkColor = QExportHTML.HtmlOptions.LinkColor;
                t.VLinkColor = QExportHTML.HtmlOptions.VLinkColor;
                t.ALinkColor = QExportHTML.HtmlOptions.ALinkColor;

                t.HeadersRowBgColor = QExportHTML.TableOptions.HeadersRowBgColor;
                t.HeadersRowFontColor = QExportHTML.TableOptions.HeadersRowFontColor;
                t.TableBgColor = QExportHTML.TableOptions.TableBgColor;
                t.TableFontColor = QExportHTML.TableOptions.TableFontColor;
                t.OddRowBgColor = QExportHTML.TableOptions.OddRowBgColor;
            }
            bool succOK = t.ShowDialog() == DialogResult.OK;
            if (succOK)
            {
                QExportHTML.HtmlTemplate = t.Template;
                if (t.Template == HtmlTemplate.htCustom)
                {
                    QExportHTML.HtmlOptions.BackgroundColor = t.BackgroundColor;
                    QExportHTML.HtmlOptions.TextFontColor = t.DefaultTextColor;
                    QExportHTML.HtmlOptions.LinkColor = t.LinkColor;
                    QExportHTML.HtmlOptions.VLinkColor = t.VLinkColor;
                    QExportHTML.HtmlOptions.ALinkColor = t.ALinkColor;

                    QExportHTML.TableOptions.HeadersRowBgColor = t.HeadersRowBgColor;
                    QExportHTML.TableOptions.HeadersRowFontColor = t.HeadersRowFontColor;
                    QExportHTML.TableOptions.TableBgColor = t.TableBgColor;
                    QExportHTML.TableOptions.TableFontColor = t.TableFontColor;
                    QExportHTML.TableOptions.OddRowBgColor = t.OddRowBgColor;
                }
            }
            return succOK;
        }

        private void SetStdTemplate(QExportHtmlTemplates.RHTMLTemplate Template)
        {
            BackgroundColor = Template.RBackgroundColor;
            LinkColor = Template.RLinkColor;
            VLinkColor = Template.RVLinkColor;
            ALinkColor = Template.RALinkColor;

            DefaultTextColor = Template.RDefaultTextColor;
            HeadersRowFontColor = Template.RHeadersRowFontColor;
            HeadersRowBgColor = Template.RHeadersRowBgColor;
            TableBgColor = Template.RTableBgColor;
            OddRowBgColor = Template.ROddRowBgColor;
            TableFontColor = Template.RTableFontColor;
        }

        private void SetCustomTemplate()
        {
            cbTemplate.SelectedIndex = 0;
            Template = HtmlTemplate.htCustom;
        }

        public HtmlTemplate Template
        {
            get { return _template; }
            set
            {
                _template = value;
                switch (_template)
                {
                    case HtmlTemplate.htBW: this.SetStdTemplate(QExportHtmlTemplates.RhtBW); break;
                    case HtmlTemplate.htClassic: this.SetStdTemplate(QExportHtmlTemplates.RhtClassic); break;
                    case HtmlTemplate.htColorFul: this.SetStdTemplate(QExportHtmlTemplates.RhtColorFul); break;
                    case HtmlTemplate.htGray: this.SetStdTemplate(QExportHtmlTemplates.RhtGray); break;
                    case HtmlTemplate.htMS_Money: this.SetStdTemplate(QExportHtmlTemplates.RhtMS_Money); break;
                    case HtmlTemplate.htMurky: this.SetStdTemplate(QExportHtmlTemplates.RhtMurky); break;
                    case HtmlTemplate.htOlive: this.SetStdTemplate(QExportHtmlTemplates.RhtOlive); break;
                    case HtmlTemplate.htPlain: this.SetStdTemplate(QExportHtmlTemplates.RhtPlain); break;
                    case HtmlTemplate.htSimple: this.SetStdTemplate(QExportHtmlTemplates.RhtSimple); break;
                }
            }
        }

        public Color BackgroundColor
        {
            get { return _backGroundColor; }
            set
            {
                if (_backGroundColor != value)
                {
                    _backGroundColor = value;
                    this.paBack.BackColor = value;
                }
            }
        }

        public Color DefaultTextColor
        {
            get { return _defaultTextColor; }
            set
            {
                if (_defaultTextColor != value)
                {
                    _defaultTextColor = value;
                    this.lbHTMLDefaultText.ForeColor = value;
                }
            }
        }

        public Color LinkColor
        {
            get { return _linkColor; }
            set
            {
                if (_linkColor != value)
                {
                    _linkColor = value;
                    this.lbHTMLLink.ForeColor = value;
                }
            }
        }

        public Color VLinkColor
        {
            get { return _vLinkColor; }
            set
            {
                if (_vLinkColor != value)
                {
                    _vLinkColor = value;
                    this.lbHTMLVLink.ForeColor = value;
                }
            }
        }

        public Color ALinkColor
        {
            get { return _aLinkColor; }
            set
            {
                if (_aLinkColor != value)
                {
                    _aLinkColor = value;
                    this.lbHTMLALink.ForeColor = value;
                }
            }
        }

        public Color HeadersRowBgColor
        {
            get { return _headersRowBgColor; }
            set
            {
                if (_headersRowBgColor != value)
                {
                    _headersRowBgColor = value;
                    this.colHead1.BackColor = value;
                    this.colHead2.BackColor = value;
                    this.colHead3.BackColor = value;
                }
            }
        }

        public Color HeadersRowFontColor
        {
            get { return _headersRowFontColor; }
            set
            {
                if (_headersRowFontColor != value)
                {
                    _headersRowFontColor = value;
                    this.head1.ForeColor = value;
                    this.head2.ForeColor = value;
                    this.head3.ForeColor = value;
                }
            }
        }

        public Color TableBgColor
        {
            get { return _tableBgColor; }
            set
            {
                if (_tableBgColor != value)
                {
                    _tableBgColor = value;
                    this.row1.BackColor = value;
                    this.row2.BackColor = value;
                    this.row3.BackColor = value;
                    this.row4.BackColor = value;
                    this.row5.BackColor = value;
                    this.row6.BackColor = value;
                }
            }
        }

        public Color TableFontColor
        {
            get { return _tableFontColor; }
            set
            {
                if (_tableFontColor != value)
                {
                    _tableFontColor = value;
                    this.data1.ForeColor = value;
                    this.data2.ForeColor = value;
                    this.data3.ForeColor = value;
                    this.data4.ForeColor = value;
                    this.data5.ForeColor = value;
                    this.data6.ForeColor = value;
                    this.data7.ForeColor = value;
                    this.data8.ForeColor = value;
                    this.data9.ForeColor = value;
                    this.data10.ForeColor = value;
                    this.data11.ForeColor = value;
                    this.data12.ForeColor = value;
                }
            }
        }

        public Color OddRowBgColor
        {
            get { return _oddRowBgColor; }
            set
            {
                if (_oddRowBgColor != value)
                {
                    _oddRowBgColor = value;
                    this.oddRow1.BackColor = value;
                    this.oddRow2.BackColor = value;
                    this.oddRow3.BackColor = value;
                    this.oddRow4.BackColor = value;
                    this.oddRow5.BackColor = value;
                    this.oddRow6.BackColor = value;
                }
            }
        }

        private void QExportHTMLTemplateEditor_Load(object sender, System.EventArgs e)
        {
            Text = string.Format("{0} - HTML Template Editor", TypeDescriptor.GetComponentName(_qExportHTML));
            // templates
            cbTemplate.Items.Clear();
            foreach (string TemplateName in TemplateStr)
            {
                cbTemplate.Items.Add(TemplateName);
            }
            cbTemplate.SelectedIndex = (int)Template;
            cbTemplate_SelectedIndexChanged(null, null);
        }

        private void cbTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            HtmlTemplate templ = (HtmlTemplate)cbTemplate.SelectedIndex;
            Template = templ;
        }

        private void paBack_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = BackgroundColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                BackgroundColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void row1_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Panel).BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                TableBgColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void oddRow1_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Panel).BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                OddRowBgColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void colHead1_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Panel).BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                HeadersRowBgColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void head1_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Label).ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                HeadersRowFontColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void data1_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = data1.ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                TableFontColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void btnSaveTemplate_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                CIniFile template = new CIniFile(saveFileDialog.FileName);

                template.WriteValue("HTML options", "BkgColor", this.BackgroundColor.ToArgb().ToString("X"));
                template.WriteValue("HTML options", "FontColor", this.DefaultTextColor.ToArgb().ToString("X"));
                template.WriteValue("HTML options", "LinkColor", this.LinkColor.ToArgb().ToString("X"));
                template.WriteValue("HTML options", "VLinkColor", this.VLinkColor.ToArgb().ToString("X"));
                template.WriteValue("HTML options", "ALinkColor", this.ALinkColor.ToArgb().ToString("X"));

                template.WriteValue("Table options", "HeaderBkgColor", this.HeadersRowBgColor.ToArgb().ToString("X"));
                template.WriteValue("Table options", "HeaderColor", this.HeadersRowFontColor.ToArgb().ToString("X"));
                template.WriteValue("Table options", "TableColor", this.TableFontColor.ToArgb().ToString("X"));
                template.WriteValue("Table options", "EvenRowBkgColor", this.TableBgColor.ToArgb().ToString("X"));
                template.WriteValue("Table options", "OddRowBkgColor", this.OddRowBgColor.ToArgb().ToString("X"));
            }
        }

        private void btnLoadTemplate_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CIniFile template = new CIniFile(openFileDialog.FileName);

                this.BackgroundColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("HTML options", "BkgColor", this.BackgroundColor.ToArgb().ToString("X")), 16));
                this.DefaultTextColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("HTML options", "FontColor", this.DefaultTextColor.ToArgb().ToString("X")), 16));
                this.LinkColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("HTML options", "LinkColor", this.LinkColor.ToArgb().ToString("X")), 16));
                this.VLinkColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("HTML options", "VLinkColor", this.VLinkColor.ToArgb().ToString("X")), 16));
                this.ALinkColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("HTML options", "ALinkColor", this.ALinkColor.ToArgb().ToString("X")), 16));

                this.HeadersRowBgColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("Table options", "HeaderBkgColor", this.HeadersRowBgColor.ToArgb().ToString("X")), 16));
                this.HeadersRowFontColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("Table options", "HeaderColor", this.HeadersRowFontColor.ToArgb().ToString("X")), 16));
                this.TableFontColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("Table options", "TableColor", this.TableFontColor.ToArgb().ToString("X")), 16));
                this.TableBgColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("Table options", "EvenRowBkgColor", this.TableBgColor.ToArgb().ToString("X")), 16));
                this.OddRowBgColor = Color.FromArgb(Convert.ToInt32(template.ReadValue("Table options", "OddRowBkgColor", this.OddRowBgColor.ToArgb().ToString("X")), 16));
            }
            SetCustomTemplate();
        }
        private void lbHTMLDefaultText_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Label).ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                DefaultTextColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void lbHTMLLink_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Label).ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                LinkColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void lbHTMLVLink_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Label).ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                VLinkColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }

        private void lbHTMLALink_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = (sender as Label).ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ALinkColor = colorDialog.Color;
                SetCustomTemplate();
            }
        }
    }
}
