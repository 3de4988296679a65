/*
 * Backs up or restores the server database through remote calls, running each call on a
 * BackgroundWorker while a modal animation form is shown. Each button first asks for a file name
 * through a remote save or open dialog and stops if none is given. The name is kept in a field
 * that the worker thread then reads. The completion handlers dispose the animation, report the
 * outcome, and after a successful restore end the whole process.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Properties;
using Brilator.KMS.Utils;
using Brilator.KMS.Controls;
using Brilator.KMS.Remoting;
using Brilator.KMS.Types;

namespace Brilator.KMS.MCA.Other
{
    public partial class DBManage : Hangul_Form
    {
        /// <summary>
        /// Created by each click handler just before the worker starts, then disposed and cleared
        /// by the matching completion handler.
        /// </summary>
        AnimationPlayForm animationPlayForm = null;
        string backupDB_FileName = null;
        string restoreDB_FileName = null;
        public DBManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackupDB_Click(object sender, EventArgs e)
        {
            using (Remoting_SaveForm rsf = new Remoting_SaveForm())
            {
                rsf.ShowDialog();
                // The worker's DoWork handler reads this same field on its own thread, so it must
                // be set before RunWorkerAsync.
                backupDB_FileName = rsf.FileName;
            }
            if (backupDB_FileName == null || backupDB_FileName == "")
                return;
            using (BackgroundWorker bw = new BackgroundWorker())
            {
                bw.DoWork += new DoWorkEventHandler(bw_BackupDB);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_BackupDBCompleted);

                animationPlayForm = new AnimationPlayForm(Resources.BackupDB);
                // The worker is started before ShowDialog because ShowDialog blocks the click
                // handler until the animation form goes away.
                bw.RunWorkerAsync();
                animationPlayForm.ShowDialog();
            }
            // Closes this form after the backup attempt, whether it succeeded or failed.
            this.Close();
        }
        void bw_BackupDB(object sender, DoWorkEventArgs e)
        {
            Login.remoteServer.BackupDB(backupDB_FileName, null);
        }
        void bw_BackupDBCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after BackupDB returns or throws. Any exception from the remote call arrives
            // here as e.Error and is shown only as a generic failure message.
            animationPlayForm.Dispose();
            animationPlayForm = null;
            if (e.Error != null)
            {
                MessageBox.Show(ResPub.DB_BackupFailed, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show(ResPub.DB_BackupSuccess, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestoreDB_Click(object sender, EventArgs e)
        {
            Login.remoteServer.Get_LockStatus();
            DialogResult dR = MessageBox.Show(ResPub.DB_RestoreTip,
                        ResPub.Hint,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question);
            if (dR == DialogResult.Cancel)
                return;
            using (Remoting_OpenForm rof = new Remoting_OpenForm())
            {
                rof.ShowDialog();
                restoreDB_FileName = rof.FileName;
            }
	        // Trim makes a name made only of spaces count as no name.
	        if (restoreDB_FileName == null || restoreDB_FileName.Trim() == "")
	    	return;
            using (BackgroundWorker bw = new BackgroundWorker())
            {
                bw.DoWork += new DoWorkEventHandler(bw_RestoreDB);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RestoreDBCompleted);

                animationPlayForm = new AnimationPlayForm(Resources.RestoreDB);
                bw.RunWorkerAsync();
                animationPlayForm.ShowDialog();
            }
        }
        void bw_RestoreDB(object sender, DoWorkEventArgs e)
        {
            Login.remoteServer.RestoreDB(restoreDB_FileName, null);
        }
        void bw_RestoreDBCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            animationPlayForm.Dispose();
            animationPlayForm = null;
            if (e.Error != null)
            {
                // A missing file is reported with the exception message placed into the resource
                // text. Any other error is raised again as a new Exception carrying only the
                // original message.
                if (e.Error is FileNotFoundException)
                {
                    MessageBox.Show(string.Format(ResPub.RestoreDB_NoFind, e.Error.Message), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    throw new Exception(e.Error.Message.ToString());
                }
            }
            MessageBox.Show(ResPub.DB_RestoreSucceed, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful restore the application exits with code -1 instead of returning
            // to this form.
            Environment.Exit(-1);
        }
    }
}
