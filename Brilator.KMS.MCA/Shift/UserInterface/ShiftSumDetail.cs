/*
 * Lays out a user control for editing a shift's time settings. It has a checkbox with hour and
 * minute spinners for daily required hours, two radio buttons that choose how punch records are
 * paired, and a list of uncounted periods with add, modify and delete buttons. A cross-midnight
 * selector and its label start hidden. No event handlers are attached here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.MCA;
using Brilator.KMS.MCA.Shift;
using Brilator.KMS.Utils;
using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA.Shift.UserInterface
{
	/// <summary>
	/// 班次时段设置
	/// </summary>
	public class ShiftSumDetail : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBoxSum;
		/// <summary>
		/// Starts hidden along with label46, so its two day choices stay out of view.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSpanMidNight;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label46;
		/// <summary>
		/// Minute part of the daily hours, limited to 0–59 so it never spills into the hour
		/// spinner; for example, 8 h 30 min is entered as 8 and 30.
		/// </summary>
		private System.Windows.Forms.NumericUpDown upDownWorkTimeMinite;
		/// <summary>
		/// Hour part, limited to 0–72; like the minute spinner, it starts disabled.
		/// </summary>
		private System.Windows.Forms.NumericUpDown upDownWorkTime;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button btnModifyDecPrd;
		private System.Windows.Forms.Button btnDelDevPeriod;
		private System.Windows.Forms.Button btnNewNoDecPrd;
		/// <summary>
		/// Built with this.components, so this control's Dispose also disposes the list.
		/// </summary>
		private Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort listDecPrdListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		/// <summary>
		/// Both radio buttons are in groupBoxSum, so only one can be checked; RadioBtnNormal is
		/// checked at start.
		/// </summary>
		private System.Windows.Forms.RadioButton RadioBtnSequence;
		private System.Windows.Forms.RadioButton RadioBtnNormal;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox chkTimeShouldWork;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ShiftSumDetail()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxSum = new System.Windows.Forms.GroupBox();
			this.comboBoxSpanMidNight = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.upDownWorkTimeMinite = new System.Windows.Forms.NumericUpDown();
			this.upDownWorkTime = new System.Windows.Forms.NumericUpDown();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.btnModifyDecPrd = new System.Windows.Forms.Button();
			this.btnDelDevPeriod = new System.Windows.Forms.Button();
			this.btnNewNoDecPrd = new System.Windows.Forms.Button();
			this.listDecPrdListView = new Brilator.KMS.Controls.Controls.ListViewWithColumnArrowSort(this.components);
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.RadioBtnSequence = new System.Windows.Forms.RadioButton();
			this.RadioBtnNormal = new System.Windows.Forms.RadioButton();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.chkTimeShouldWork = new System.Windows.Forms.CheckBox();
			this.groupBoxSum.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.upDownWorkTimeMinite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownWorkTime)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxSum
			// 
			this.groupBoxSum.BackColor = System.Drawing.Color.White;
			this.groupBoxSum.Controls.Add(this.comboBoxSpanMidNight);
			this.groupBoxSum.Controls.Add(this.label27);
			this.groupBoxSum.Controls.Add(this.label46);
			this.groupBoxSum.Controls.Add(this.upDownWorkTimeMinite);
			this.groupBoxSum.Controls.Add(this.upDownWorkTime);
			this.groupBoxSum.Controls.Add(this.groupBox6);
			this.groupBoxSum.Controls.Add(this.RadioBtnSequence);
			this.groupBoxSum.Controls.Add(this.RadioBtnNormal);
			this.groupBoxSum.Controls.Add(this.label21);
			this.groupBoxSum.Controls.Add(this.label20);
			this.groupBoxSum.Controls.Add(this.chkTimeShouldWork);
			this.groupBoxSum.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxSum.Location = new System.Drawing.Point(0, 0);
			this.groupBoxSum.Name = "groupBoxSum";
			this.groupBoxSum.Size = new System.Drawing.Size(539, 466);
			this.groupBoxSum.TabIndex = 3;
			this.groupBoxSum.TabStop = false;
			this.groupBoxSum.Text = "编辑班次时段";
			// 
			// comboBoxSpanMidNight
			// 
			this.comboBoxSpanMidNight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpanMidNight.FormattingEnabled = true;
			this.comboBoxSpanMidNight.Items.AddRange(new object[] {
            "第一日",
            "第二日"});
			this.comboBoxSpanMidNight.Location = new System.Drawing.Point(402, 33);
			this.comboBoxSpanMidNight.Name = "comboBoxSpanMidNight";
			this.comboBoxSpanMidNight.Size = new System.Drawing.Size(86, 20);
			this.comboBoxSpanMidNight.TabIndex = 14;
			this.comboBoxSpanMidNight.Visible = false;
			// 
			// label27
			// 
			this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label27.Location = new System.Drawing.Point(46, 57);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(77, 19);
			this.label27.TabIndex = 13;
			this.label27.Text = "考勤记录模式";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label46
			// 
			this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label46.Location = new System.Drawing.Point(319, 33);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(77, 19);
			this.label46.TabIndex = 13;
			this.label46.Text = "工时跨天记为";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label46.Visible = false;
			// 
			// upDownWorkTimeMinite
			// 
			this.upDownWorkTimeMinite.Enabled = false;
			this.upDownWorkTimeMinite.Location = new System.Drawing.Point(225, 32);
			this.upDownWorkTimeMinite.Maximum = new System.Decimal(new int[] {
            59,
            0,
            0,
            0});
			this.upDownWorkTimeMinite.Name = "upDownWorkTimeMinite";
			this.upDownWorkTimeMinite.Size = new System.Drawing.Size(42, 21);
			this.upDownWorkTimeMinite.TabIndex = 12;
			// 
			// upDownWorkTime
			// 
			this.upDownWorkTime.Enabled = false;
			this.upDownWorkTime.Location = new System.Drawing.Point(151, 32);
			this.upDownWorkTime.Maximum = new System.Decimal(new int[] {
            72,
            0,
            0,
            0});
			this.upDownWorkTime.Name = "upDownWorkTime";
			this.upDownWorkTime.Size = new System.Drawing.Size(42, 21);
			this.upDownWorkTime.TabIndex = 11;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.btnModifyDecPrd);
			this.groupBox6.Controls.Add(this.btnDelDevPeriod);
			this.groupBox6.Controls.Add(this.btnNewNoDecPrd);
			this.groupBox6.Controls.Add(this.listDecPrdListView);
			this.groupBox6.Location = new System.Drawing.Point(48, 148);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(437, 185);
			this.groupBox6.TabIndex = 9;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "不计工时时段";
			// 
			// btnModifyDecPrd
			// 
			this.btnModifyDecPrd.Enabled = false;
			this.btnModifyDecPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnModifyDecPrd.Location = new System.Drawing.Point(86, 28);
			this.btnModifyDecPrd.Name = "btnModifyDecPrd";
			this.btnModifyDecPrd.Size = new System.Drawing.Size(59, 22);
			this.btnModifyDecPrd.TabIndex = 3;
			this.btnModifyDecPrd.Text = "修改";
			this.btnModifyDecPrd.UseVisualStyleBackColor = true;
			// 
			// btnDelDevPeriod
			// 
			this.btnDelDevPeriod.Enabled = false;
			this.btnDelDevPeriod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDelDevPeriod.Location = new System.Drawing.Point(151, 28);
			this.btnDelDevPeriod.Name = "btnDelDevPeriod";
			this.btnDelDevPeriod.Size = new System.Drawing.Size(59, 22);
			this.btnDelDevPeriod.TabIndex = 2;
			this.btnDelDevPeriod.Text = "删除";
			this.btnDelDevPeriod.UseVisualStyleBackColor = true;
			// 
			// btnNewNoDecPrd
			// 
			this.btnNewNoDecPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnNewNoDecPrd.Location = new System.Drawing.Point(21, 28);
			this.btnNewNoDecPrd.Name = "btnNewNoDecPrd";
			this.btnNewNoDecPrd.Size = new System.Drawing.Size(59, 22);
			this.btnNewNoDecPrd.TabIndex = 1;
			this.btnNewNoDecPrd.Text = "添加";
			this.btnNewNoDecPrd.UseVisualStyleBackColor = true;
			// 
			// listDecPrdListView
			// 
			this.listDecPrdListView.AutoWithPint = true;
			this.listDecPrdListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader11,
            this.columnHeader12});
			this.listDecPrdListView.ForeColor = System.Drawing.SystemColors.ControlText;
			this.listDecPrdListView.FullRowSelect = true;
			this.listDecPrdListView.GridLines = true;
			this.listDecPrdListView.HideSelection = false;
			this.listDecPrdListView.Location = new System.Drawing.Point(21, 56);
			this.listDecPrdListView.MultiSelect = false;
			this.listDecPrdListView.Name = "listDecPrdListView";
			this.listDecPrdListView.Order = System.Windows.Forms.SortOrder.None;
			this.listDecPrdListView.Size = new System.Drawing.Size(396, 117);
			this.listDecPrdListView.TabIndex = 0;
			this.listDecPrdListView.UseCompatibleStateImageBehavior = false;
			this.listDecPrdListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "开始时间";
			this.columnHeader6.Width = 65;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "结束时间";
			this.columnHeader11.Width = 69;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "备注";
			// 
			// RadioBtnSequence
			// 
			this.RadioBtnSequence.AutoSize = true;
			this.RadioBtnSequence.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RadioBtnSequence.Location = new System.Drawing.Point(64, 115);
			this.RadioBtnSequence.Name = "RadioBtnSequence";
			this.RadioBtnSequence.Size = new System.Drawing.Size(377, 16);
			this.RadioBtnSequence.TabIndex = 8;
			this.RadioBtnSequence.TabStop = true;
			this.RadioBtnSequence.Text = "顺序记录模式 顺序取紧邻的两条记录组成的时间段做为上下班记录";
			this.RadioBtnSequence.UseVisualStyleBackColor = true;
			// 
			// RadioBtnNormal
			// 
			this.RadioBtnNormal.AutoSize = true;
			this.RadioBtnNormal.Checked = true;
			this.RadioBtnNormal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RadioBtnNormal.Location = new System.Drawing.Point(64, 87);
			this.RadioBtnNormal.Name = "RadioBtnNormal";
			this.RadioBtnNormal.Size = new System.Drawing.Size(341, 16);
			this.RadioBtnNormal.TabIndex = 7;
			this.RadioBtnNormal.TabStop = true;
			this.RadioBtnNormal.Text = "普通记录模式 取第一条记录和最后一条记录做为上下班记录";
			this.RadioBtnNormal.UseVisualStyleBackColor = true;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label21.Location = new System.Drawing.Point(268, 36);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(29, 12);
			this.label21.TabIndex = 4;
			this.label21.Text = "分钟";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label20.Location = new System.Drawing.Point(194, 36);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 12);
			this.label20.TabIndex = 2;
			this.label20.Text = "小时";
			// 
			// chkTimeShouldWork
			// 
			this.chkTimeShouldWork.AutoSize = true;
			this.chkTimeShouldWork.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkTimeShouldWork.Location = new System.Drawing.Point(48, 35);
			this.chkTimeShouldWork.Name = "chkTimeShouldWork";
			this.chkTimeShouldWork.Size = new System.Drawing.Size(108, 16);
			this.chkTimeShouldWork.TabIndex = 0;
			this.chkTimeShouldWork.Text = "每日应上工时：";
			this.chkTimeShouldWork.UseVisualStyleBackColor = true;
			// 
			// ShiftSumDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxSum);
			this.Name = "ShiftSumDetail";
			this.Size = new System.Drawing.Size(539, 466);
			this.groupBoxSum.ResumeLayout(false);
			this.groupBoxSum.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.upDownWorkTimeMinite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownWorkTime)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
