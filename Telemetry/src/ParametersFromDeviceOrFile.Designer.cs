using Telemetry.Properties;

namespace Telemetry
{

    partial class ParametersFromDeviceOrFile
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
            this.readParametersFromDeviceOrFileTabControl = new VBCustomTabControl.CustomTabControl();
            this.readParametersFromDeviceOrFileTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.readParametersInfoLabel = new System.Windows.Forms.Label();
            this.readParametersFromFileButton = new Glass.GlassButton();
            this.readParametersFromDeviceButton = new Glass.GlassButton();
            this.navigationBar1 = new NavigationBar();
            this.wizardBar1 = new WizardBar();
            this.headerStrip1 = new HeaderStrip();
            this.simpleDeviceSettingToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.readFromDeviceOrFileToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.readParametersFromDeviceOrFileTabControl.SuspendLayout();
            this.readParametersFromDeviceOrFileTabPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.headerStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // readParametersFromDeviceOrFileTabControl
            // 
            this.readParametersFromDeviceOrFileTabControl.Controls.Add(this.readParametersFromDeviceOrFileTabPage);
            this.readParametersFromDeviceOrFileTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readParametersFromDeviceOrFileTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readParametersFromDeviceOrFileTabControl.ItemSize = new System.Drawing.Size(0, 18);
            this.readParametersFromDeviceOrFileTabControl.Location = new System.Drawing.Point(0, 26);
            this.readParametersFromDeviceOrFileTabControl.Margin = new System.Windows.Forms.Padding(2);
            this.readParametersFromDeviceOrFileTabControl.Name = "readParametersFromDeviceOrFileTabControl";
            this.readParametersFromDeviceOrFileTabControl.Padding = new System.Drawing.Point(9, 0);
            this.readParametersFromDeviceOrFileTabControl.SelectedIndex = 0;
            this.readParametersFromDeviceOrFileTabControl.Size = new System.Drawing.Size(578, 480);
            this.readParametersFromDeviceOrFileTabControl.TabIndex = 3;
            // 
            // readParametersFromDeviceOrFileTabPage
            // 
            this.readParametersFromDeviceOrFileTabPage.AutoScroll = true;
            this.readParametersFromDeviceOrFileTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.readParametersFromDeviceOrFileTabPage.Controls.Add(this.tableLayoutPanel2);
            this.readParametersFromDeviceOrFileTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readParametersFromDeviceOrFileTabPage.Location = new System.Drawing.Point(4, 22);
            this.readParametersFromDeviceOrFileTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.readParametersFromDeviceOrFileTabPage.Name = "readParametersFromDeviceOrFileTabPage";
            this.readParametersFromDeviceOrFileTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.readParametersFromDeviceOrFileTabPage.Size = new System.Drawing.Size(570, 454);
            this.readParametersFromDeviceOrFileTabPage.TabIndex = 0;
            this.readParametersFromDeviceOrFileTabPage.Text = "Read parameters from device or file";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.readParametersInfoLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.readParametersFromFileButton, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.readParametersFromDeviceButton, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.81464F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.18536F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(566, 312);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // readParametersInfoLabel
            // 
            this.readParametersInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.None)));
            this.readParametersInfoLabel.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.readParametersInfoLabel, 3);
            this.readParametersInfoLabel.Location = new System.Drawing.Point(2, 56);
            this.readParametersInfoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.readParametersInfoLabel.Name = "readParametersInfoLabel";
            this.readParametersInfoLabel.Size = new System.Drawing.Size(562, 17);
            this.readParametersInfoLabel.TabIndex = 13;
            this.readParametersInfoLabel.Text = "Parameters must be loaded into application before their revision or editing ";
            this.readParametersInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // readParametersFromFileButton
            // 
            this.readParametersFromFileButton.AutoSize = true;
            this.readParametersFromFileButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readParametersFromFileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readParametersFromFileButton.ForeColor = System.Drawing.Color.Black;
            this.readParametersFromFileButton.Image = global::Telemetry.Properties.Resources.book_picture;
            this.readParametersFromFileButton.Location = new System.Drawing.Point(305, 132);
            this.readParametersFromFileButton.Margin = new System.Windows.Forms.Padding(2);
            this.readParametersFromFileButton.MinimumSize = new System.Drawing.Size(240, 140);
            this.readParametersFromFileButton.Name = "readParametersFromFileButton";
            this.readParametersFromFileButton.Size = new System.Drawing.Size(240, 140);
            this.readParametersFromFileButton.TabIndex = 5;
            this.readParametersFromFileButton.Text = "Read parameters from *.par file";
            this.readParametersFromFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.readParametersFromFileButton.Visible = false;
            this.readParametersFromFileButton.Click += new System.EventHandler(this.readFromFileButton_Click);
            // 
            // readParametersFromDeviceButton
            // 
            this.readParametersFromDeviceButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.readParametersFromDeviceButton.AutoSize = true;
            this.readParametersFromDeviceButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.readParametersFromDeviceButton.ForeColor = System.Drawing.Color.Black;
            this.readParametersFromDeviceButton.Image = global::Telemetry.Properties.Resources.control_panel;
            this.readParametersFromDeviceButton.Location = new System.Drawing.Point(20, 132);
            this.readParametersFromDeviceButton.Margin = new System.Windows.Forms.Padding(2);
            this.readParametersFromDeviceButton.MinimumSize = new System.Drawing.Size(240, 140);
            this.readParametersFromDeviceButton.Name = "readParametersFromDeviceButton";
            this.readParametersFromDeviceButton.Size = new System.Drawing.Size(240, 140);
            this.readParametersFromDeviceButton.TabIndex = 16;
            this.readParametersFromDeviceButton.Text = "Read paramaters from device";
            this.readParametersFromDeviceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.readParametersFromDeviceButton.Click += new System.EventHandler(this.readFromDeviceButton_Click);
            // 
            // navigationBar1
            // 
            this.navigationBar1.AutoSize = true;
            this.navigationBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.navigationBar1.BackButtonVisibility = true;
            this.navigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigationBar1.EndButtonVisibility = false;
            this.navigationBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationBar1.Location = new System.Drawing.Point(0, 506);
            this.navigationBar1.Margin = new System.Windows.Forms.Padding(0);
            this.navigationBar1.Name = "navigationBar1";
            this.navigationBar1.NextButtonVisibility = true;
            this.navigationBar1.SaveButtonVisibility = true;
            this.navigationBar1.SaveToFileButtonVisibility = true;
            this.navigationBar1.Size = new System.Drawing.Size(578, 52);
            this.navigationBar1.TabIndex = 2;
            this.navigationBar1.ClickBackButton += new System.EventHandler(this.navigationBar1_OnClickBackButton);
            this.navigationBar1.ClickNextButton += new System.EventHandler(this.navigationBar1_OnClickNextButton);
            // 
            // wizardBar1
            // 
            this.wizardBar1.AutoSize = true;
            this.wizardBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wizardBar1.BackColor = System.Drawing.Color.White;
            this.wizardBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.wizardBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardBar1.Location = new System.Drawing.Point(578, 26);
            this.wizardBar1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.wizardBar1.Name = "wizardBar1";
            this.wizardBar1.Size = new System.Drawing.Size(211, 532);
            this.wizardBar1.TabIndex = 1;
            // 
            // headerStrip1
            // 
            this.headerStrip1.AutoSize = false;
            this.headerStrip1.EndHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(209)))));
            this.headerStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerStrip1.ForeColor = System.Drawing.Color.White;
            this.headerStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simpleDeviceSettingToolStripLabel,
            this.readFromDeviceOrFileToolStripLabel});
            this.headerStrip1.Location = new System.Drawing.Point(0, 0);
            this.headerStrip1.Name = "headerStrip1";
            this.headerStrip1.Size = new System.Drawing.Size(789, 26);
            this.headerStrip1.StartHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(160)))), ((int)(((byte)(210)))));
            this.headerStrip1.TabIndex = 0;
            this.headerStrip1.Text = "headerStrip1";
            // 
            // simpleDeviceSettingToolStripLabel
            // 
            this.simpleDeviceSettingToolStripLabel.Name = "simpleDeviceSettingToolStripLabel";
            this.simpleDeviceSettingToolStripLabel.Size = new System.Drawing.Size(279, 23);
            this.simpleDeviceSettingToolStripLabel.Text = "Simple wizard settings - step 3/12";
            // 
            // readFromDeviceOrFileToolStripLabel
            // 
            this.readFromDeviceOrFileToolStripLabel.Name = "readFromDeviceOrFileToolStripLabel";
            this.readFromDeviceOrFileToolStripLabel.Size = new System.Drawing.Size(295, 23);
            this.readFromDeviceOrFileToolStripLabel.Text = "Read parameters from device or file";
            // 
            // ParametersFromDeviceOrFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.readParametersFromDeviceOrFileTabControl);
            this.Controls.Add(this.navigationBar1);
            this.Controls.Add(this.wizardBar1);
            this.Controls.Add(this.headerStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ParametersFromDeviceOrFile";
            this.Size = new System.Drawing.Size(789, 558);
            this.Load += new System.EventHandler(this.ReadFromDeviceOrFile_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReadFromDeviceOrFile_Paint);
            this.readParametersFromDeviceOrFileTabControl.ResumeLayout(false);
            this.readParametersFromDeviceOrFileTabPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.headerStrip1.ResumeLayout(false);
            this.headerStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HeaderStrip headerStrip1;
        private WizardBar wizardBar1;
        private NavigationBar navigationBar1;
        private System.Windows.Forms.ToolStripLabel simpleDeviceSettingToolStripLabel;
        private System.Windows.Forms.TabPage readParametersFromDeviceOrFileTabPage;
        private VBCustomTabControl.CustomTabControl readParametersFromDeviceOrFileTabControl;
        private System.Windows.Forms.ToolStripLabel readFromDeviceOrFileToolStripLabel;
        private Glass.GlassButton readParametersFromFileButton;
        private System.Windows.Forms.Label readParametersInfoLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Glass.GlassButton readParametersFromDeviceButton;
        private bool isChecked;
    }
}
