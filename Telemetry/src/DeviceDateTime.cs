/*
 * Shows and sets a device's clock on one page of a wizard. On load, a one-second timer starts, the
 * daylight saving list gets three choices, and the labels and picker formats are localised.
 * Callers pass device data through a GetDateTime overload, which stores the offset between the PC
 * clock and the device clock. Each tick then shows the PC time and an estimated device time. Both
 * buttons send a time to the device through the hosting MainForm.
 */
using System;
using System.Windows.Forms;

using System.Globalization;
using GarvoTo.Properties;
using static GarvoTo.PARAM;
using Glass;
using System.Collections.Generic;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    public partial class DeviceDateTime : BaseParametersUserControl
    {
        #region Properties

        /// <summary>
        /// PC time minus device time at the moment the device time was received; null when no
        /// device time is known, which makes each tick blank the device label. Example: the device
        /// reports 12:00:00 while the PC reads 12:00:05, so the offset is five seconds.
        /// </summary>
        private TimeSpan? _pcDeviceTimeDiff = null;

        #endregion

        #region Constructors

        public DeviceDateTime()
        {
            InitializeComponent();


        }

        #endregion

        #region Event Methods

        private void DeviceDateTime_Load(object sender, EventArgs e)
        {
            // The designer sets the interval to 1000 ms, so both clock labels refresh once a
            // second.
            pcTimer.Start();

            ChangeResourcesDeviceDateTime();

            OverNavigationBar.ClickNextButton += new EventHandler(navigationBar1_OnClickNextButton);

            FillDSTComboBox();

            OverWizardBar.SetWizardBarProperties(WizardStepName.DeviceDateTime);

        }

        private void navigationBar1_OnClickNextButton(object sender, EventArgs e)
        {
            OverNavigationBar.OnClickNextButton();
        }


        private void FillDSTComboBox()
        {
            List<DST> dataSource = new List<DST>();

            // Values 0, 1 and 2 are the only choices; GetDateTime picks one by setting
            // SelectedValue to the device's RegionDST converted to int.
            dataSource.Add(new DST() { DSTName = "0", DSTValue = 0});
            dataSource.Add(new DST() { DSTName = "1", DSTValue = 1 });
            dataSource.Add(new DST() { DSTName = "2", DSTValue = 2 });

            daylightSavingTimeComboBox.DataSource = dataSource;
            daylightSavingTimeComboBox.DisplayMember = "dstName";
            daylightSavingTimeComboBox.ValueMember = "dstValue";
        }
             
        private void pcTimer_Tick(object sender, EventArgs e)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;

            var dateTimePattern = culture.DateTimeFormat.FullDateTimePattern;
            // Forces a 24-hour clock: every 'h' becomes 'H' and every 't', the AM/PM designator,
            // is removed. For en-US, 'dddd, MMMM d, yyyy h:mm:ss tt' becomes 'dddd, MMMM d, yyyy
            // H:mm:ss ', so 3 PM shows as 15.
            var enDateTimeFormat = dateTimePattern
                                    .Replace("h", "H")
                                    .Replace("t", "");

            dateTimeFromPC.Text = DateTime.Now.ToString(enDateTimeFormat);

            // The device clock is estimated, not read: with a five-second offset, a PC time of
            // 12:00:15 shows the device at 12:00:10.
            if (_pcDeviceTimeDiff != null)
                actualDeviceDateTimeLabel.Text = (DateTime.Now - _pcDeviceTimeDiff).Value.ToString(enDateTimeFormat);
            else
                actualDeviceDateTimeLabel.Text = "";
        }

        public
        void GetDateTime(ActualStructure actualStruct)
        {
            if (actualStruct != null)
            {
                // The offset is taken when this overload runs, so any delay between reading the
                // device and this call is counted as part of the offset.
                _pcDeviceTimeDiff = DateTime.Now - actualStruct.ActualInformation.Cas;

                dateTimePickerDate.Value = actualStruct.ActualInformation.Cas;
                dateTimePickerTime.Value = actualStruct.ActualInformation.Cas;

                // The daylight saving setting comes from the first node's SystemTag, cast to
                // SYSTEMDATA; with no nodes the combo keeps its previous selection.
                if (actualStruct.Nodes.Count > 0)
                {
                    SYSTEMDATA systemData = (SYSTEMDATA)actualStruct.Nodes[0].SystemTag;
                    daylightSavingTimeComboBox.SelectedValue = Convert.ToInt32(systemData.RegionDST);
                }
            }
            else
            {
                dateTimePickerDate.Value = DateTime.Now;
                dateTimePickerTime.Value = DateTime.Now;

                _pcDeviceTimeDiff = null;
            }
        }

        public
        void GetDateTime(TreeStructure treeStruct)
        {
            // A tree carries no device time, so the offset is cleared and the pickers start at the
            // PC time; only the daylight saving setting is taken, here from the first node's Tag.
            if (treeStruct != null)
            {
                dateTimePickerDate.Value = DateTime.Now;
                dateTimePickerTime.Value = DateTime.Now;

                _pcDeviceTimeDiff = null;

                if (treeStruct.Nodes.Count > 0)
                {
                    SYSTEMDATA systemData = (SYSTEMDATA)treeStruct.Nodes[0].Tag;
                    daylightSavingTimeComboBox.SelectedValue = Convert.ToInt32(systemData.RegionDST);
                }
                
            }
            else
            {
                dateTimePickerDate.Value = DateTime.Now;
                dateTimePickerTime.Value = DateTime.Now;

                _pcDeviceTimeDiff = null;
            }
        }


        public
        void GetDateTime(DateTime? dt)
        {
            if (dt != null)
            {
                // Subtracting a nullable DateTime gives a nullable TimeSpan, which is stored
                // directly; the pickers then start at the device time.
                _pcDeviceTimeDiff = DateTime.Now - dt;

                dateTimePickerDate.Value = Convert.ToDateTime(dt);
                dateTimePickerTime.Value = Convert.ToDateTime(dt);
            }
            else
            {
                dateTimePickerDate.Value = DateTime.Now;
                dateTimePickerTime.Value = DateTime.Now;

                _pcDeviceTimeDiff = null;
            }

        }

        /// <summary>
        /// Sends the PC's current time; the cast needs this control to sit on a MainForm, otherwise
        /// it throws.
        /// </summary>
        private void synchronizeDateTimeWithPCButton_Click(object sender, EventArgs e)
        {
            ((MainForm)this.ParentForm).WriteDateTimeToDevice(DateTime.Now);
        }

        private void saveDateTimeToDeviceButton_Click(object sender, EventArgs e)
        {
            // Year, month and day come from the date picker, and hour, minute and second from the
            // time picker; milliseconds are dropped.
            DateTime dt = new DateTime(dateTimePickerDate.Value.Year, dateTimePickerDate.Value.Month, dateTimePickerDate.Value.Day,
                                        dateTimePickerTime.Value.Hour, dateTimePickerTime.Value.Minute, dateTimePickerTime.Value.Second);

            ((MainForm)this.ParentForm).WriteDateTimeToDevice(dt);
        }        

        #endregion

        #region Change Resources

        /// <summary>
        /// Change resources
        /// </summary>
        public
        override void SetResources()
        {
            // Base resources are set first, then this page's captions and picker formats, so the
            // shared bars refresh last.
            base.SetResources();

            ChangeResourcesDeviceDateTime();
        }

        public void ChangeResourcesDeviceDateTime()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            DateTimeFormatInfo dtfi = culture.DateTimeFormat;

            string dateFormat = dtfi.ShortDatePattern;

            string timeFormat;
            // Only en-US gets a fixed pattern, 'HH:mm:ss tt', which shows 24-hour time with an
            // AM/PM marker; other cultures use their own long time pattern.
            if (culture.Name == "en-US")
            {
                timeFormat = "HH:mm:ss tt";                
            }
            else
            {
                timeFormat = dtfi.LongTimePattern;
            }

            // Setting Custom here replaces the designer's Short date format, so the pickers follow
            // the current culture each time resources change.
            dateTimePickerDate.Format = DateTimePickerFormat.Custom;
            dateTimePickerDate.CustomFormat = dateFormat;

            dateTimePickerTime.Format = DateTimePickerFormat.Custom;
            dateTimePickerTime.CustomFormat = timeFormat;

            // Tabs
            dateTimeTabPage.Text = Resources.DateTime + Utility.GetStringForTabsText();

            // Synchronize DateTime
            synchronizeDateTimeGroupBox.Text = Resources.synchronizeDateTimeGroupBox;
            synchronizeDateTimeWithPCButton.Text = Resources.synchronizeDateTimeWithPCButtonText;

            // Set manually Date/Time
            manualDateTimeSettingGroupBox.Text = Resources.manualDateTimeSettingGroupBoxText;

            // Actual device Date/Time
            actualDeviceDateTimeGroupBox.Text = Resources.actualDeviceDateTimeText;

            // Save time to device button
            saveDateTimeToDeviceButton.Text = Resources.saveDateTimeText;
            
            // Change resources in navigation bar
            OverNavigationBar.ChangeResourcesNavigationBar();


            // Change resources in wizard bar
            OverWizardBar.ChangeResourcesWizardBar();
        }


        #endregion
    }
}
