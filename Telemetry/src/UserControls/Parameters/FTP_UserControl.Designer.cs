using System;
using System.ComponentModel;
using System.Windows.Forms;
using WPF_Controls.ViewModel;
using WPF_Controls.View;

namespace Telemetry.UserControls.Parameters
{
    partial class FTP_UserControl
    {
       

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.customTabControl1 = new VBCustomTabControl.CustomTabControl();
            this.ftp_TabPage = new System.Windows.Forms.TabPage();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.ftP_initialization1 = new WPF_Controls.View.FTP_initialization();
            this.customTabControl1.SuspendLayout();
            this.ftp_TabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.ftp_TabPage);
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 17);
            this.customTabControl1.Location = new System.Drawing.Point(0, 47);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(9, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(0, 0);
            this.customTabControl1.TabIndex = 17;
            // 
            // ftp_TabPage
            // 
            this.ftp_TabPage.AutoScroll = true;
            this.ftp_TabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ftp_TabPage.Controls.Add(this.elementHost1);
            this.ftp_TabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ftp_TabPage.Location = new System.Drawing.Point(4, 21);
            this.ftp_TabPage.Name = "ftp_TabPage";
            this.ftp_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ftp_TabPage.Size = new System.Drawing.Size(0, 0);
            this.ftp_TabPage.TabIndex = 1;
            this.ftp_TabPage.Text = "FTP client";
            // 
            // elementHost1
            // 
            this.elementHost1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elementHost1.Location = new System.Drawing.Point(55, 30);
            this.elementHost1.Margin = new System.Windows.Forms.Padding(0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(659, 180);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.ftP_initialization1;
            // 
            // FTP_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColorValue = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(167)))), ((int)(((byte)(48)))));
            this.Controls.Add(this.customTabControl1);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "FTP_UserControl";
            this.Size = new System.Drawing.Size(0, 0);
            this.Load += new System.EventHandler(this.FTP_UserControl_Load);
            this.Controls.SetChildIndex(this.customTabControl1, 0);
            this.customTabControl1.ResumeLayout(false);
            this.ftp_TabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private VBCustomTabControl.CustomTabControl customTabControl1;
        private TabPage ftp_TabPage;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private FTP_initialization ftP_initialization1;



    }
}
