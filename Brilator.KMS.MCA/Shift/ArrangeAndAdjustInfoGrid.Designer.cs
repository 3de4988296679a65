namespace Brilator.KMS.MCA.Shift
{
	partial class ArrangeAndAdjustInfoGrid
	{
		#region 组件设计器生成的代码

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brilator.KMS.MCA.Shift.ArrangeAndAdjustInfoGrid));
            this.gridArrange = new SourceGrid.Grid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dayAdjustMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayBreakMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayTripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeAdjustMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeOvertimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeBreakMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeTripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridArrange
            // 
            this.gridArrange.AccessibleDescription = null;
            this.gridArrange.AccessibleName = null;
            resources.ApplyResources(this.gridArrange, "gridArrange");
            this.gridArrange.BackColor = System.Drawing.Color.White;
            this.gridArrange.BackgroundImage = null;
            this.gridArrange.Font = null;
            this.gridArrange.Name = "gridArrange";
            this.gridArrange.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.gridArrange.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.gridArrange.TabStop = true;
            this.gridArrange.ToolTipText = "";
            this.gridArrange.RangePaint += new SourceGrid.RangePaintEventHandler(this.gridArrange_RangePaint);
            this.gridArrange.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridArrange_KeyUp);
            this.gridArrange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridArrange_MouseDown);
            this.gridArrange.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridArrange_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayAdjustMenuItem,
            this.timeAdjustMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // dayAdjustMenuItem
            // 
            this.dayAdjustMenuItem.AccessibleDescription = null;
            this.dayAdjustMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dayAdjustMenuItem, "dayAdjustMenuItem");
            this.dayAdjustMenuItem.BackgroundImage = null;
            this.dayAdjustMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayBreakMenuItem,
            this.dayOutMenuItem,
            this.dayTripMenuItem});
            this.dayAdjustMenuItem.Name = "dayAdjustMenuItem";
            this.dayAdjustMenuItem.ShortcutKeyDisplayString = null;
            // 
            // dayBreakMenuItem
            // 
            this.dayBreakMenuItem.AccessibleDescription = null;
            this.dayBreakMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dayBreakMenuItem, "dayBreakMenuItem");
            this.dayBreakMenuItem.BackgroundImage = null;
            this.dayBreakMenuItem.Name = "dayBreakMenuItem";
            this.dayBreakMenuItem.ShortcutKeyDisplayString = null;
            this.dayBreakMenuItem.Click += new System.EventHandler(this.dayBreakMenuItem_Click);
            // 
            // dayOutMenuItem
            // 
            this.dayOutMenuItem.AccessibleDescription = null;
            this.dayOutMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dayOutMenuItem, "dayOutMenuItem");
            this.dayOutMenuItem.BackgroundImage = null;
            this.dayOutMenuItem.Name = "dayOutMenuItem";
            this.dayOutMenuItem.ShortcutKeyDisplayString = null;
            this.dayOutMenuItem.Click += new System.EventHandler(this.dayOutMenuItem_Click);
            // 
            // dayTripMenuItem
            // 
            this.dayTripMenuItem.AccessibleDescription = null;
            this.dayTripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dayTripMenuItem, "dayTripMenuItem");
            this.dayTripMenuItem.BackgroundImage = null;
            this.dayTripMenuItem.Name = "dayTripMenuItem";
            this.dayTripMenuItem.ShortcutKeyDisplayString = null;
            this.dayTripMenuItem.Click += new System.EventHandler(this.dayTripMenuItem_Click);
            // 
            // timeAdjustMenuItem
            // 
            this.timeAdjustMenuItem.AccessibleDescription = null;
            this.timeAdjustMenuItem.AccessibleName = null;
            resources.ApplyResources(this.timeAdjustMenuItem, "timeAdjustMenuItem");
            this.timeAdjustMenuItem.BackgroundImage = null;
            this.timeAdjustMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timeOvertimeMenuItem,
            this.timeAddMenuItem,
            this.timeBreakMenuItem,
            this.timeOutMenuItem,
            this.timeTripMenuItem});
            this.timeAdjustMenuItem.Name = "timeAdjustMenuItem";
            this.timeAdjustMenuItem.ShortcutKeyDisplayString = null;
            // 
            // timeOvertimeMenuItem
            // 
            this.timeOvertimeMenuItem.AccessibleDescription = null;
            this.timeOvertimeMenuItem.AccessibleName = null;
            resources.ApplyResources(this.timeOvertimeMenuItem, "timeOvertimeMenuItem");
            this.timeOvertimeMenuItem.BackgroundImage = null;
            this.timeOvertimeMenuItem.Name = "timeOvertimeMenuItem";
            this.timeOvertimeMenuItem.ShortcutKeyDisplayString = null;
            this.timeOvertimeMenuItem.Click += new System.EventHandler(this.timeOvertimeMenuItem_Click);
            // 
            // timeAddMenuItem
            // 
            this.timeAddMenuItem.AccessibleDescription = null;
            this.timeAddMenuItem.AccessibleName = null;
            resources.ApplyResources(this.timeAddMenuItem, "timeAddMenuItem");
            this.timeAddMenuItem.BackgroundImage = null;
            this.timeAddMenuItem.Name = "timeAddMenuItem";
            this.timeAddMenuItem.ShortcutKeyDisplayString = null;
            this.timeAddMenuItem.Click += new System.EventHandler(this.timeAddMenuItem_Click);
            // 
            // timeBreakMenuItem
            // 
            this.timeBreakMenuItem.AccessibleDescription = null;
            this.timeBreakMenuItem.AccessibleName = null;
            resources.ApplyResources(this.timeBreakMenuItem, "timeBreakMenuItem");
            this.timeBreakMenuItem.BackgroundImage = null;
            this.timeBreakMenuItem.Name = "timeBreakMenuItem";
            this.timeBreakMenuItem.ShortcutKeyDisplayString = null;
            this.timeBreakMenuItem.Click += new System.EventHandler(this.timeBreakMenuItem_Click);
            // 
            // timeOutMenuItem
            // 
            this.timeOutMenuItem.AccessibleDescription = null;
            this.timeOutMenuItem.AccessibleName = null;
            resources.ApplyResources(this.timeOutMenuItem, "timeOutMenuItem");
            this.timeOutMenuItem.BackgroundImage = null;
            this.timeOutMenuItem.Name = "timeOutMenuItem";
            this.timeOutMenuItem.ShortcutKeyDisplayString = null;
            this.timeOutMenuItem.Click += new System.EventHandler(this.timeOutMenuItem_Click);
            // 
            // timeTripMenuItem
            // 
            this.timeTripMenuItem.AccessibleDescription = null;
            this.timeTripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.timeTripMenuItem, "timeTripMenuItem");
            this.timeTripMenuItem.BackgroundImage = null;
            this.timeTripMenuItem.Name = "timeTripMenuItem";
            this.timeTripMenuItem.ShortcutKeyDisplayString = null;
            this.timeTripMenuItem.Click += new System.EventHandler(this.timeTripMenuItem_Click);
            // 
            // ArrangeAndAdjustInfoGrid
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.gridArrange);
            this.Font = null;
            this.Name = "ArrangeAndAdjustInfoGrid";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion



		private SourceGrid.Grid gridArrange;
		
		
		
		
		
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem dayAdjustMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timeAdjustMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dayBreakMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dayOutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dayTripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timeOvertimeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timeAddMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timeBreakMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timeOutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem timeTripMenuItem;



	}
}
