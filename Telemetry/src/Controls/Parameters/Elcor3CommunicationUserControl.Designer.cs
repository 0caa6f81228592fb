namespace Telemetry.UserControls.Parameters
{
    partial class Elcor3CommunicationUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.communicationGroupBox = new System.Windows.Forms.GroupBox();
            this.communicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.protocolLabel = new Telemetry.TransparentLabel();
            this.protocolComboBox = new System.Windows.Forms.ComboBox();
            this.irHeadSpeedLabel = new Telemetry.TransparentLabel();
            this.irHeadSpeedComboBox = new System.Windows.Forms.ComboBox();
            this.modemsTabControl = new System.Windows.Forms.TabControl();
            this.modem1TabPage = new System.Windows.Forms.TabPage();
            this.modemUserControl1 = new Telemetry.UserControls.Parameters.ModemUserControl();
            this.modem2TabPage = new System.Windows.Forms.TabPage();
            this.modemUserControl2 = new Telemetry.UserControls.Parameters.ModemUserControl();
            this.elcor3ContainerValidator = new Genghis.Windows.Forms.ContainerValidator();
            this.communicationGroupBox.SuspendLayout();
            this.communicationTableLayoutPanel.SuspendLayout();
            this.modemsTabControl.SuspendLayout();
            this.modem1TabPage.SuspendLayout();
            this.modem2TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elcor3ContainerValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // communicationGroupBox
            // 
            this.communicationGroupBox.AutoSize = true;
            this.communicationGroupBox.Controls.Add(this.communicationTableLayoutPanel);
            this.communicationGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.communicationGroupBox.Location = new System.Drawing.Point(0, 0);
            this.communicationGroupBox.Name = "communicationGroupBox";
            this.communicationGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.communicationGroupBox.Size = new System.Drawing.Size(960, 90);
            this.communicationGroupBox.TabIndex = 0;
            this.communicationGroupBox.TabStop = false;
            this.communicationGroupBox.Text = "Communication";
            // 
            // communicationTableLayoutPanel
            // 
            this.communicationTableLayoutPanel.AutoSize = true;
            this.communicationTableLayoutPanel.ColumnCount = 2;
            this.communicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.communicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.communicationTableLayoutPanel.Controls.Add(this.protocolLabel, 0, 0);
            this.communicationTableLayoutPanel.Controls.Add(this.protocolComboBox, 1, 0);
            this.communicationTableLayoutPanel.Controls.Add(this.irHeadSpeedLabel, 0, 1);
            this.communicationTableLayoutPanel.Controls.Add(this.irHeadSpeedComboBox, 1, 1);
            this.communicationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.communicationTableLayoutPanel.Location = new System.Drawing.Point(6, 19);
            this.communicationTableLayoutPanel.Name = "communicationTableLayoutPanel";
            this.communicationTableLayoutPanel.RowCount = 2;
            this.communicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.communicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.communicationTableLayoutPanel.Size = new System.Drawing.Size(948, 60);
            this.communicationTableLayoutPanel.TabIndex = 0;
            // 
            // protocolLabel
            // 
            this.protocolLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.protocolLabel.AutoSize = true;
            this.protocolLabel.Name = "protocolLabel";
            this.protocolLabel.TabIndex = 0;
            this.protocolLabel.Text = "Protocol";
            // 
            // protocolComboBox
            // 
            this.protocolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolComboBox.Name = "protocolComboBox";
            this.protocolComboBox.Size = new System.Drawing.Size(200, 21);
            this.protocolComboBox.TabIndex = 1;
            // 
            // irHeadSpeedLabel
            // 
            this.irHeadSpeedLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.irHeadSpeedLabel.AutoSize = true;
            this.irHeadSpeedLabel.Name = "irHeadSpeedLabel";
            this.irHeadSpeedLabel.TabIndex = 2;
            this.irHeadSpeedLabel.Text = "IR head speed";
            // 
            // irHeadSpeedComboBox
            // 
            this.irHeadSpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.irHeadSpeedComboBox.Name = "irHeadSpeedComboBox";
            this.irHeadSpeedComboBox.Size = new System.Drawing.Size(200, 21);
            this.irHeadSpeedComboBox.TabIndex = 3;
            // 
            // modemsTabControl
            // 
            this.modemsTabControl.Controls.Add(this.modem1TabPage);
            this.modemsTabControl.Controls.Add(this.modem2TabPage);
            this.modemsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modemsTabControl.Location = new System.Drawing.Point(0, 90);
            this.modemsTabControl.Name = "modemsTabControl";
            this.modemsTabControl.SelectedIndex = 0;
            this.modemsTabControl.Size = new System.Drawing.Size(960, 481);
            this.modemsTabControl.TabIndex = 1;
            // 
            // modem1TabPage
            // 
            this.modem1TabPage.Controls.Add(this.modemUserControl1);
            this.modem1TabPage.Name = "modem1TabPage";
            this.modem1TabPage.TabIndex = 0;
            this.modem1TabPage.Text = "Modem 1";
            // 
            // modemUserControl1
            // 
            this.modemUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modemUserControl1.Name = "modemUserControl1";
            this.modemUserControl1.TabIndex = 0;
            // 
            // modem2TabPage
            // 
            this.modem2TabPage.Controls.Add(this.modemUserControl2);
            this.modem2TabPage.Name = "modem2TabPage";
            this.modem2TabPage.TabIndex = 1;
            this.modem2TabPage.Text = "Modem 2";
            // 
            // modemUserControl2
            // 
            this.modemUserControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modemUserControl2.Name = "modemUserControl2";
            this.modemUserControl2.TabIndex = 0;
            // 
            // elcor3ContainerValidator
            // 
            this.elcor3ContainerValidator.ContainerToValidate = this;
            // 
            // Elcor3CommunicationUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.modemsTabControl);
            this.Controls.Add(this.communicationGroupBox);
            this.Name = "Elcor3CommunicationUserControl";
            this.Size = new System.Drawing.Size(960, 571);
            this.Load += new System.EventHandler(this.Elcor3CommunicationUserControl_Load);
            this.communicationGroupBox.ResumeLayout(false);
            this.communicationGroupBox.PerformLayout();
            this.communicationTableLayoutPanel.ResumeLayout(false);
            this.communicationTableLayoutPanel.PerformLayout();
            this.modemsTabControl.ResumeLayout(false);
            this.modem1TabPage.ResumeLayout(false);
            this.modem2TabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elcor3ContainerValidator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox communicationGroupBox;
        private System.Windows.Forms.TableLayoutPanel communicationTableLayoutPanel;
        private Telemetry.TransparentLabel protocolLabel;
        private System.Windows.Forms.ComboBox protocolComboBox;
        private Telemetry.TransparentLabel irHeadSpeedLabel;
        private System.Windows.Forms.ComboBox irHeadSpeedComboBox;
        private System.Windows.Forms.TabControl modemsTabControl;
        private System.Windows.Forms.TabPage modem1TabPage;
        private Telemetry.UserControls.Parameters.ModemUserControl modemUserControl1;
        private System.Windows.Forms.TabPage modem2TabPage;
        private Telemetry.UserControls.Parameters.ModemUserControl modemUserControl2;
        private Genghis.Windows.Forms.ContainerValidator elcor3ContainerValidator;
    }
}
