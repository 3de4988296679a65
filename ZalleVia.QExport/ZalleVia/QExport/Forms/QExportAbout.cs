using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.Forms
{
	public class QExportAbout : System.Windows.Forms.Form
	{
		[DllImport("shell32", EntryPoint="ShellExecute")]
        static extern int ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd); 
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lbCopyRight;
		private System.Windows.Forms.Label laDevelopers;
		private System.Windows.Forms.Label lbCompanyHomePageTag;
		private System.Windows.Forms.LinkLabel lbCompanyHomePage;
		private System.Windows.Forms.Label lbProductHomePageTag;
		private System.Windows.Forms.LinkLabel lbProductHomePage;
		private System.Windows.Forms.Label lbVersion;
		private System.Windows.Forms.LinkLabel lbRegisterNow;
		private System.Windows.Forms.LinkLabel lbLicense;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label laWarn;
		private System.Windows.Forms.Label lbProductDownloadTag;
		private System.Windows.Forms.LinkLabel lbProductDownload;
		private System.Windows.Forms.Label lbProdInfo;
		private System.Windows.Forms.GroupBox gbLicense;
		private System.Windows.Forms.Label lbRegName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set only by ShowAbout; a dialog built with the constructor alone shows "Registered
		/// version " with nothing after it.
		/// </summary>
		private string _className = string.Empty;
		/// <summary>
		/// Matches the Win32 show-window value for a normal window.
		/// </summary>
		private const int SW_SHOWNORMAL = 1;
        
		/* Constructor */		
		public QExportAbout()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, never from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QExportAbout));
			this.btnOK = new System.Windows.Forms.Button();
			this.lbProdInfo = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lbCopyRight = new System.Windows.Forms.Label();
			this.laDevelopers = new System.Windows.Forms.Label();
			this.lbCompanyHomePageTag = new System.Windows.Forms.Label();
			this.lbCompanyHomePage = new System.Windows.Forms.LinkLabel();
			this.lbProductHomePage = new System.Windows.Forms.LinkLabel();
			this.lbProductHomePageTag = new System.Windows.Forms.Label();
			this.gbLicense = new System.Windows.Forms.GroupBox();
			this.lbRegisterNow = new System.Windows.Forms.LinkLabel();
			this.lbVersion = new System.Windows.Forms.Label();
			this.lbRegName = new System.Windows.Forms.Label();
			this.lbLicense = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.laWarn = new System.Windows.Forms.Label();
			this.lbProductDownloadTag = new System.Windows.Forms.Label();
			this.lbProductDownload = new System.Windows.Forms.LinkLabel();
			this.gbLicense.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(453, 304);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// lbProdInfo
			// 
			this.lbProdInfo.AutoSize = true;
			this.lbProdInfo.Location = new System.Drawing.Point(96, 8);
			this.lbProdInfo.Name = "lbProdInfo";
			this.lbProdInfo.Size = new System.Drawing.Size(103, 16);
			this.lbProdInfo.TabIndex = 2;
			this.lbProdInfo.Text = "Product Information";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(9, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(77, 276);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// lbCopyRight
			// 
			this.lbCopyRight.AutoSize = true;
			this.lbCopyRight.Location = new System.Drawing.Point(96, 25);
			this.lbCopyRight.Name = "lbCopyRight";
			this.lbCopyRight.Size = new System.Drawing.Size(112, 16);
			this.lbCopyRight.TabIndex = 4;
			this.lbCopyRight.Text = "Copyright Information";
			// 
			// laDevelopers
			// 
			this.laDevelopers.Location = new System.Drawing.Point(96, 56);
			this.laDevelopers.Name = "laDevelopers";
			this.laDevelopers.Size = new System.Drawing.Size(408, 32);
			this.laDevelopers.TabIndex = 5;
			this.laDevelopers.Text = "Developers: John Smith";
			// 
			// lbCompanyHomePageTag
			// 
			this.lbCompanyHomePageTag.AutoSize = true;
			this.lbCompanyHomePageTag.Location = new System.Drawing.Point(96, 96);
			this.lbCompanyHomePageTag.Name = "lbCompanyHomePageTag";
			this.lbCompanyHomePageTag.Size = new System.Drawing.Size(118, 16);
			this.lbCompanyHomePageTag.TabIndex = 6;
			this.lbCompanyHomePageTag.Text = "Company Home Page:";
			// 
			// lbCompanyHomePage
			// 
			this.lbCompanyHomePage.Location = new System.Drawing.Point(216, 96);
			this.lbCompanyHomePage.Name = "lbCompanyHomePage";
			this.lbCompanyHomePage.Size = new System.Drawing.Size(304, 16);
			this.lbCompanyHomePage.TabIndex = 7;
			this.lbCompanyHomePage.TabStop = true;
			this.lbCompanyHomePage.Text = "http://www.vendor.example";
			this.lbCompanyHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCompanyHomePage_LinkClicked);
			// 
			// lbProductHomePage
			// 
			this.lbProductHomePage.Location = new System.Drawing.Point(216, 120);
			this.lbProductHomePage.Name = "lbProductHomePage";
			this.lbProductHomePage.Size = new System.Drawing.Size(304, 16);
			this.lbProductHomePage.TabIndex = 9;
			this.lbProductHomePage.TabStop = true;
			this.lbProductHomePage.Text = "http://www.vendor.example/products/tools/advancedexportdotnet";
			this.lbProductHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbProductHomePage_LinkClicked);
			// 
			// lbProductHomePageTag
			// 
			this.lbProductHomePageTag.AutoSize = true;
			this.lbProductHomePageTag.Location = new System.Drawing.Point(96, 120);
			this.lbProductHomePageTag.Name = "lbProductHomePageTag";
			this.lbProductHomePageTag.Size = new System.Drawing.Size(109, 16);
			this.lbProductHomePageTag.TabIndex = 8;
			this.lbProductHomePageTag.Text = "Product Home Page:";
			// 
			// gbLicense
			// 
			this.gbLicense.Controls.Add(this.lbRegisterNow);
			this.gbLicense.Controls.Add(this.lbVersion);
			this.gbLicense.Controls.Add(this.lbRegName);
			this.gbLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gbLicense.Location = new System.Drawing.Point(96, 192);
			this.gbLicense.Name = "gbLicense";
			this.gbLicense.Size = new System.Drawing.Size(432, 72);
			this.gbLicense.TabIndex = 10;
			this.gbLicense.TabStop = false;
			// 
			// lbRegisterNow
			// 
			this.lbRegisterNow.AutoSize = true;
			this.lbRegisterNow.Location = new System.Drawing.Point(8, 50);
			this.lbRegisterNow.Name = "lbRegisterNow";
			this.lbRegisterNow.Size = new System.Drawing.Size(75, 16);
			this.lbRegisterNow.TabIndex = 1;
			this.lbRegisterNow.TabStop = true;
			this.lbRegisterNow.Text = "Register Now!";
			this.lbRegisterNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbRegisterNow_LinkClicked);
			// 
			// lbVersion
			// 
			this.lbVersion.AutoSize = true;
			this.lbVersion.ForeColor = System.Drawing.Color.Red;
			this.lbVersion.Location = new System.Drawing.Point(8, 12);
			this.lbVersion.Name = "lbVersion";
			this.lbVersion.Size = new System.Drawing.Size(97, 16);
			this.lbVersion.TabIndex = 0;
			this.lbVersion.Text = "Evaluation version";
			// 
			// lbRegName
			// 
			this.lbRegName.Location = new System.Drawing.Point(8, 32);
			this.lbRegName.Name = "lbRegName";
			this.lbRegName.Size = new System.Drawing.Size(416, 32);
			this.lbRegName.TabIndex = 2;
			this.lbRegName.Text = "Registration Name";
			// 
			// lbLicense
			// 
			this.lbLicense.AutoSize = true;
			this.lbLicense.Location = new System.Drawing.Point(96, 268);
			this.lbLicense.Name = "lbLicense";
			this.lbLicense.Size = new System.Drawing.Size(151, 16);
			this.lbLicense.TabIndex = 11;
			this.lbLicense.TabStop = true;
			this.lbLicense.Text = "Read the License Agreement";
			this.lbLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLicense_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Location = new System.Drawing.Point(10, 294);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(518, 4);
			this.panel1.TabIndex = 12;
			// 
			// laWarn
			// 
			this.laWarn.Location = new System.Drawing.Point(8, 304);
			this.laWarn.Name = "laWarn";
			this.laWarn.Size = new System.Drawing.Size(408, 40);
			this.laWarn.TabIndex = 13;
			this.laWarn.Text = "Warning: This program is protected by copyright law and international treaties. Un" +
				"authorized reproduction or distribution may result in severe civil and criminal p" +
				"enalties, and will be prosecuted to the maximum extent possible under the law.";
			// 
			// lbProductDownloadTag
			// 
			this.lbProductDownloadTag.AutoSize = true;
			this.lbProductDownloadTag.Location = new System.Drawing.Point(96, 144);
			this.lbProductDownloadTag.Name = "lbProductDownloadTag";
			this.lbProductDownloadTag.TabIndex = 14;
			this.lbProductDownloadTag.Text = "Product Download:";
			// 
			// lbProductDownload
			// 
			this.lbProductDownload.Location = new System.Drawing.Point(216, 144);
			this.lbProductDownload.Name = "lbProductDownload";
			this.lbProductDownload.Size = new System.Drawing.Size(304, 16);
			this.lbProductDownload.TabIndex = 15;
			this.lbProductDownload.TabStop = true;
			this.lbProductDownload.Text = "http://vendor.example/products/tools/advancedexportdotnet/download";
			this.lbProductDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbProductDownload_LinkClicked);
			// 
			// QExportAbout
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(538, 352);
			this.Controls.Add(this.lbProductDownload);
			this.Controls.Add(this.lbProductDownloadTag);
			this.Controls.Add(this.laWarn);
			this.Controls.Add(this.lbLicense);
			this.Controls.Add(this.lbProductHomePageTag);
			this.Controls.Add(this.lbCompanyHomePageTag);
			this.Controls.Add(this.lbCopyRight);
			this.Controls.Add(this.lbProdInfo);
			this.Controls.Add(this.gbLicense);
			this.Controls.Add(this.lbProductHomePage);
			this.Controls.Add(this.lbCompanyHomePage);
			this.Controls.Add(this.laDevelopers);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QExportAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.Load += new System.EventHandler(this.QExportAbout_Load);
			this.gbLicense.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public static bool ShowAbout(string ClassName) 
		{
			QExportAbout dlg = new QExportAbout();
			// Wraps the caller's name in brackets, so "Grid" shows as "Registered version [Grid]".
			dlg._className = string.Format("[{0}]", ClassName);
			// True only when closed with OK (button or Enter, since it is the AcceptButton);
			// closing from the title bar returns false.
			return dlg.ShowDialog() == DialogResult.OK;
		}
		
		/// <summary>
		/// Load always overwrites the designer's evaluation-state text: the version line turns
		/// black, reads as registered, and Register Now is hidden.
		/// </summary>
		private void QExportAbout_Load(object sender, System.EventArgs e)
		{
			lbProdInfo.Text = string.Format("Advanced Data Export 2010 .NET Component Suite ({0})", "1.70");
			lbCopyRight.Text = string.Format("?{0} Example Software, Ltd.  All rights reserved.", "2005-2010");
			lbVersion.ForeColor = Color.Black;
			lbVersion.Text = string.Format("Registered version {0}", _className);
			lbRegisterNow.Visible = false;

			RegInfo info = QExportCommon.GetRegInfoFromRegistry(QExportConsts.REGISTRY_KEY, 
				"EMS\\AdvancedExport.NET\\1.0\\License");

			lbRegName.Text = info.RegName;
		}

		#region * Link * //

		private void lbCompanyHomePage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens whatever the clicked label displays, so the shown text must stay a valid URL;
			// sender must be a LinkLabel or the cast yields null.
			ShellExecute(this.Handle, "open", (sender as LinkLabel).Text, null, null, SW_SHOWNORMAL);
		}

		private void lbProductHomePage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ShellExecute(this.Handle, "open", (sender as LinkLabel).Text, null, null, SW_SHOWNORMAL);
		}

		private void lbProductDownload_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ShellExecute(this.Handle, "open", (sender as LinkLabel).Text, null, null, SW_SHOWNORMAL);
		}

		private void lbRegisterNow_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ShellExecute(this.Handle, "open", "http://www.vendor.example/products/tools/advancedexportdotnet/buy", null, null, SW_SHOWNORMAL);
		}

		private void lbLicense_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			QExportLicense licenseForm = new QExportLicense();
			licenseForm.ShowDialog();
		}

		#endregion
	}
}
