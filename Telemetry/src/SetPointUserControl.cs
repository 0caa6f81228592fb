/*
 * Wizard page that shows set points in a WPF view, hosted through an ElementHost on a single tab.
 * It uses the navigation bar inherited as OverNavigationBar. On load it localizes the bar and
 * subscribes to the bar's Next and save events, while Back is handled inside the bar itself.
 * GetSetPoints builds a fresh SetPoint view with a new SetPointViewModel. Both save paths first
 * call SetSetPoints, which runs the view model's SaveSetPoints, and only then ask MainForm to
 * write to the device or to a parameter file. GetSetPoints must therefore run before either save,
 * because until then _viewModelSetPoint is null.
 */
namespace Telemetry
{
    using System;
    using System.Windows;

    using Core.Common;

    using BSE.Windows.Forms;

    using WPF_Controls.ViewModel;

    using UserControl = System.Windows.Forms.UserControl;
    using Utility = Telemetry.Classes.Utility;

    public class SetPointUserControl : BaseParametersUserControl
    {
        public SetPointUserControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Обработчик собятия загрузки формы.
        /// Подписка на обработчики событий кнопок локального навигатора. Перевод элементов управления формы на необходимый язык.
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void SetPointUserControl_Load(object sender, EventArgs e)
        {
            this.ChangeResourcesSetPointUserControl();

            // Next is forwarded to the bar's own OnClickNextButton, because the bar only raises
            // the event. Back needs no subscription.
            this.OverNavigationBar.ClickNextButton += new EventHandler(this.navigationBar1_OnClickNextButton);
            this.OverNavigationBar.SaveToDevice += new EventHandler(this.navigationBar1_OnSaveIn);
            this.OverNavigationBar.SaveToFile += new EventHandler(this.navigationBar1_OnSaveToFile);
        }

        /// <summary>
        /// Отрисовка окна точек вмешательства
        /// </summary>
        public void GetSetPoints() {
            // Each call replaces the hosted view and its view model. The previous view model is no
            // longer referenced by this control.
            var setPoint = new WPF_Controls.SetPoint();
            this._viewModelSetPoint = new SetPointViewModel();
            setPoint.DataContext = this._viewModelSetPoint;
            elementHost1.Child = setPoint;
            // The host was created at 1 by 1 pixels; AutoSize lets it grow to fit the WPF content.
            elementHost1.AutoSize = true;
        }

        public void SetSetPoints()
        {
            // Throws NullReferenceException if GetSetPoints has not yet created the view model.
            _viewModelSetPoint.SaveSetPoints();
        }

        /// <summary>
        /// Перевод размещённых на форме элементов управления на необходимый язык местности.
        /// </summary>
        private void ChangeResourcesSetPointUserControl()
        {
            this.OverNavigationBar.ChangeResourcesNavigationBar();
        }

        /// <summary>
        /// Обработка нажатия кнопки "Далее" в навигаторе.
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            this.OverNavigationBar.OnClickNextButton();
        }

        /// <summary>
        /// Обработчик события нажатия кнопки сохранить параметры в _device
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBar1_OnSaveIn(object sender, EventArgs e)
        {
            // The view model's set points are saved before MainForm writes the parameters. The
            // ParentForm cast requires this page to sit on a MainForm, and the same holds for the
            // file save below.
            this.SetSetPoints();
            ((MainForm)this.ParentForm).SaveParametersToDevice(DeviceAction.SaveParameters);
        }

        /// <summary>
        /// Обработчик события нажатия кнопки сохранить параметры в файл
        /// </summary>
        /// <param name="sender">объект отправитель</param>
        /// <param name="e">аргументы события</param>
        private void navigationBar1_OnSaveToFile(object sender, EventArgs e)
        {
            this.SetSetPoints();
            ((MainForm)this.ParentForm).SaveParametersToParFile();
        }

        public override void SetResources()
        {
            // Base resources are set first, then the set-point tab caption.
            base.SetResources();
            this.ChangeResourcesSetPoint();
        }

        public void ChangeResourcesSetPoint()
        {
            // The caption is the DSSetpoint resource followed by the suffix from
            // Utility.GetStringForTabsText.
            setPointTabPage.Text = GarvoTo.Properties.Resources.DSSetpoint + Utility.GetStringForTabsText();
        }

        #region Designer File

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.customTabControl1 = new VBCustomTabControl.CustomTabControl();
            this.setPointTabPage = new System.Windows.Forms.TabPage();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.customTabControl1.SuspendLayout();
            this.setPointTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.setPointTabPage);
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 17);
            this.customTabControl1.Location = new System.Drawing.Point(0, 47);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(9, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(974, 662);
            this.customTabControl1.TabIndex = 16;
            // 
            // setPointTabPage
            // 
            this.setPointTabPage.AutoScroll = true;
            this.setPointTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.setPointTabPage.Controls.Add(this.elementHost1);
            this.setPointTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.setPointTabPage.Location = new System.Drawing.Point(4, 21);
            this.setPointTabPage.Name = "setPointTabPage";
            this.setPointTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.setPointTabPage.Size = new System.Drawing.Size(966, 637);
            this.setPointTabPage.TabIndex = 1;
            this.setPointTabPage.Text = "Set point";
            // 
            // elementHost1
            // 
            this.elementHost1.AutoSize = true;
            this.elementHost1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elementHost1.Location = new System.Drawing.Point(55, 40);
            this.elementHost1.Margin = new System.Windows.Forms.Padding(0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(1, 1);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // SetPointUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColorValue = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(167)))), ((int)(((byte)(48)))));
            this.Controls.Add(this.customTabControl1);
            this.HeaderStripText = "Advanced  device settings";
            this.Name = "SetPointUserControl";
            this.Size = new System.Drawing.Size(1185, 761);
            this.Load += new System.EventHandler(this.SetPointUserControl_Load);
            this.Controls.SetChildIndex(this.customTabControl1, 0);
            this.customTabControl1.ResumeLayout(false);
            this.setPointTabPage.ResumeLayout(false);
            this.setPointTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        private VBCustomTabControl.CustomTabControl customTabControl1;
        /// <summary>
        /// Null until GetSetPoints runs; SetSetPoints depends on it.
        /// </summary>
        private SetPointViewModel _viewModelSetPoint;
        private System.Windows.Forms.TabPage setPointTabPage;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        #endregion
    }
}
