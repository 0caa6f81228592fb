namespace Telemetry
{
    partial class Diagnostic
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
            this.diagnosticTabControl = new VBCustomTabControl.CustomTabControl();
            this.diagnosticTabPage = new System.Windows.Forms.TabPage();
            this.testDiagnosticButton = new Glass.GlassButton();
            this.diagnosticsDataGridView = new System.Windows.Forms.DataGridView();
            this.diagnosticsHistoryDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosticsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosticsHistoryDataGridView)).BeginInit();
            this.diagnosticTabControl.SuspendLayout();
            this.diagnosticTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // diagnosticTabControl
            // 
            this.diagnosticTabControl.Controls.Add(this.diagnosticTabPage);
            this.diagnosticTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagnosticTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.diagnosticTabControl.ItemSize = new System.Drawing.Size(0, 17);
            this.diagnosticTabControl.Location = new System.Drawing.Point(0, 47);
            this.diagnosticTabControl.Name = "diagnosticTabControl";
            this.diagnosticTabControl.Padding = new System.Drawing.Point(9, 0);
            this.diagnosticTabControl.SelectedIndex = 0;
            this.diagnosticTabControl.Size = new System.Drawing.Size(1134, 687);
            this.diagnosticTabControl.TabIndex = 18;
            // 
            // diagnosticTabPage
            // 
            this.diagnosticTabPage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.diagnosticTabPage.Controls.Add(this.testDiagnosticButton);
            this.diagnosticTabPage.Controls.Add(this.diagnosticsDataGridView);
            this.diagnosticTabPage.Controls.Add(this.diagnosticsHistoryDataGridView);
            this.diagnosticTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.diagnosticTabPage.Location = new System.Drawing.Point(4, 21);
            this.diagnosticTabPage.Name = "diagnosticTabPage";
            this.diagnosticTabPage.Size = new System.Drawing.Size(1126, 662);
            this.diagnosticTabPage.TabIndex = 0;
            this.diagnosticTabPage.Text = "Diagnostics";
            // 
            // testDiagnosticButton
            // 
            this.testDiagnosticButton.AutoSize = true;
            this.testDiagnosticButton.BackColor = System.Drawing.Color.DodgerBlue;
            this.testDiagnosticButton.ForeColor = System.Drawing.Color.Black;
            this.testDiagnosticButton.Location = new System.Drawing.Point(16, 12);
            this.testDiagnosticButton.MinimumSize = new System.Drawing.Size(0, 35);
            this.testDiagnosticButton.Name = "testDiagnosticButton";
            this.testDiagnosticButton.Size = new System.Drawing.Size(180, 35);
            this.testDiagnosticButton.TabIndex = 0;
            this.testDiagnosticButton.Text = "Test";
            this.testDiagnosticButton.Click += new System.EventHandler(this.testDiagnosticButton_Click);
            // 
            // diagnosticsDataGridView
            // 
            this.diagnosticsDataGridView.AllowUserToAddRows = false;
            this.diagnosticsDataGridView.AllowUserToDeleteRows = false;
            this.diagnosticsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.diagnosticsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.diagnosticsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.diagnosticsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.diagnosticsDataGridView.Location = new System.Drawing.Point(16, 58);
            this.diagnosticsDataGridView.Name = "diagnosticsDataGridView";
            this.diagnosticsDataGridView.ReadOnly = true;
            this.diagnosticsDataGridView.RowHeadersVisible = false;
            this.diagnosticsDataGridView.Size = new System.Drawing.Size(1090, 330);
            this.diagnosticsDataGridView.TabIndex = 1;
            // 
            // diagnosticsHistoryDataGridView
            // 
            this.diagnosticsHistoryDataGridView.AllowUserToAddRows = false;
            this.diagnosticsHistoryDataGridView.AllowUserToDeleteRows = false;
            this.diagnosticsHistoryDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.diagnosticsHistoryDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.diagnosticsHistoryDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.diagnosticsHistoryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.diagnosticsHistoryDataGridView.Location = new System.Drawing.Point(16, 398);
            this.diagnosticsHistoryDataGridView.Name = "diagnosticsHistoryDataGridView";
            this.diagnosticsHistoryDataGridView.ReadOnly = true;
            this.diagnosticsHistoryDataGridView.RowHeadersVisible = false;
            this.diagnosticsHistoryDataGridView.Size = new System.Drawing.Size(1090, 250);
            this.diagnosticsHistoryDataGridView.TabIndex = 2;
            // 
            // Diagnostic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColorValue = System.Drawing.Color.FromArgb(142, 167, 48);
            this.Controls.Add(this.diagnosticTabControl);
            this.HeaderStripText = "Diagnostics";
            this.Name = "Diagnostic";
            this.Size = new System.Drawing.Size(1345, 786);
            this.Load += new System.EventHandler(this.Diagnostic_Load);
            this.Controls.SetChildIndex(this.diagnosticTabControl, 0);
            this.diagnosticTabControl.ResumeLayout(false);
            this.diagnosticTabPage.ResumeLayout(false);
            this.diagnosticTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosticsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosticsHistoryDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VBCustomTabControl.CustomTabControl diagnosticTabControl;
        private System.Windows.Forms.TabPage diagnosticTabPage;
        private Glass.GlassButton testDiagnosticButton;
        private System.Windows.Forms.DataGridView diagnosticsDataGridView;
        private System.Windows.Forms.DataGridView diagnosticsHistoryDataGridView;
    }
}
