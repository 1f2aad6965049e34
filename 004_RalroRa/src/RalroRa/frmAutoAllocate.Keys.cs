/*
 * Cancels the auto-allocation wizard from its Cancel button or the Escape key. While the processor
 * reports a run in progress, cancelling only sets its UserCancel flag and keeps the dialog open.
 * Otherwise the form closes with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalroRa.Rules;
 

namespace RalroRa
{
    public partial class frmAutoAllocate : Form
    {
        private void wizProcess_CancelButtonClick(object sender, CancelEventArgs e)
        {
            if (_processor != null)
            {
                bool inProgress = false;
                // InProgress is read under the processor's Sync lock, and UserCancel is set after
                // the lock is released.
                lock (_processor.Sync)
                {
                    if (_processor.InProgress)
                    {
                        inProgress = true;
                    }
                }
                if (inProgress)
                {
                    _processor.UserCancel = true;
                    _rotaProgress.Focus();
                    wizProcess.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
                    wizard1.CancelButtonText = ResourceText.BCOP.ab(248070);
                    // Cancelling the event keeps the form open while the run stops.
                    e.Cancel = true;
                }
            }
            if (!e.Cancel)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
 
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape from any text box except txtProfileName is left to that
            // box.
            if (msg.Msg == ZalveRen.Windows.WM_KEYDOWN && keyData == Keys.Escape && !IsCalendarControl(msg.HWnd))
            {    
                // On the process page, Escape takes the same path as the Cancel button, so a
                // running job is flagged rather than abandoned.
                if (wizard1.SelectedPage == wizProcess)
                {
                    CancelEventArgs e = new CancelEventArgs();
                    wizProcess_CancelButtonClick(wizProcess, e);
                }
                else
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                // Returning true marks Escape as handled, so neither the base class nor the
                // focused control receives it.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
 
        protected bool IsCalendarControl(IntPtr handle)
        {
            Control ctrl = Control.FromHandle(handle);
            return ctrl is TextBox && ctrl != txtProfileName;
        }
    }
}
