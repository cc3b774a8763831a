/*
 * Runs a caller's asynchronous job behind a non-modal DevExpress progress dialog.
 * OpenWaitFormDialog packs the job, caption and description into CrossPageData and shows the form.
 * The Load handler then displays the texts, awaits the job and closes the form. SetCaption and
 * SetDesc move their work onto the form's UI thread, so the job can update the text through
 * BestSetDesc from any thread.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading.Tasks;

namespace dalmetia
{
    public partial class WaitFormDialog
    {
        /// <summary>
        /// Runs as the Load handler. It shows the caller's Caption as the window's title and Desc
        /// on the progress panel, passes this dialog to DoingAction so the job can call
        /// BestSetDesc, and closes the dialog once the returned task completes.
        /// </summary>
        private async void WaitFormDialog_Load(object sender, EventArgs e)
        {
            if (this.CrossPageData != null)
            {
                this.SetCaption(this.CrossPageData.Caption);
                this.SetDesc(this.CrossPageData.Desc);
            }
            try
            {
                if (this.CrossPageData != null && this.CrossPageData.DoingAction != null)
                {
                    await this.CrossPageData.DoingAction(this);
                }
            }
            finally
            {
                // Also reached when there is no action or the job throws, so the dialog closes.
                this.Close();
            }
        }

        protected void SetCaption(string caption)
        {
            // Off the UI thread, BeginInvoke queues this same call on the form's thread and
            // returns without waiting, so the title changes a little later.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    SetCaption(caption);
                }));
            }
            else
            {
                this.Text = caption;
            }
        }


        protected void SetDesc(string desc)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    SetDesc(desc);
                }));
            }
            else
            {
                // Only the panel's larger Caption line changes; its Description line keeps the
                // text set in InitializeComponent.
                this.progressPanel1.Caption = desc;
            }
        }

        /// <summary>
        /// 设置描述
        /// </summary>
        /// <param name="desc"></param>
        public void BestSetDesc(string desc)
        {
            this.SetDesc(desc);
        }

        public static WaitFormDialog OpenWaitFormDialog(Func<WaitFormDialog, Task> doingAction, string caption = "请等待", string desc = "正在加载中...", bool istoken2 = false)
        {
            WaitFormDialog dlg = new WaitFormDialog
            {
                CrossPageData = new WaitFormDialog.SCrossPageData
                {
                    DoingAction = doingAction,
                    Caption = caption,
                    Desc = desc
                }
            };

            // Show is non-modal and returns without waiting for the job, which the Load handler
            // starts.
            dlg.Show();

            return dlg;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on explicit disposal, not from
            // the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }  

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.progressPanel1)).BeginInit();
            this.SuspendLayout();
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "请稍后，正在执行...";
            this.progressPanel1.Description = "任务正在进行中，请稍后...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.progressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(391, 88);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // WaitFormDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 88);
            this.Controls.Add(this.progressPanel1);
            this.Name = "WaitFormDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "执行中";
            this.Load += new System.EventHandler(this.WaitFormDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressPanel1)).EndInit();
            this.ResumeLayout(false);

        }

        

    }
}
