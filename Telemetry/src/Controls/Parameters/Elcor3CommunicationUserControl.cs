using System;
using System.Data;
using System.Windows.Forms;
using DAL.Protocol;
using GarvoTo.Properties;
using static GarvoTo.PARAM;

namespace Telemetry.UserControls.Parameters
{
    /// <summary>
    /// Communication settings of an ELCOR3 device (shown by DeviceCommunicationUserControl in
    /// place of the ELCOR2 table): the protocol and IR head speed of the device, and its two
    /// modems (tree nodes of type 141, numbers 0 and 1), each in a ModemUserControl.
    /// </summary>
    public partial class Elcor3CommunicationUserControl : UserControl
    {
        /// <summary>
        /// IR head speeds in the order of the stored speed codes 3 to 6.
        /// </summary>
        private static readonly string[] SpeedTexts = new[] { "9600", "19200", "28800", "38400" };

        private readonly ProtocolRepository _protocolRepository = new ProtocolRepository();

        public Elcor3CommunicationUserControl()
        {
            InitializeComponent();
            irHeadSpeedComboBox.Items.AddRange(SpeedTexts);
        }

        #region Values for the connection

        /// <summary>
        /// Protocol of the device's interface; "-1" when none is selected.
        /// </summary>
        public String ProtocolValue
        {
            get
            {
                if (protocolComboBox.SelectedValue != null)
                    return protocolComboBox.SelectedValue.ToString();
                return "-1";
            }
        }

        /// <summary>
        /// Speed of the IR head as shown (e.g. "9600"); empty when none is selected.
        /// </summary>
        public String IR_HeadSpeedValue
        {
            get { return irHeadSpeedComboBox.Text; }
        }

        /// <summary>
        /// Shown text of the first modem's type.
        /// </summary>
        public string DeviceCommunicationModemType
        {
            get { return modemUserControl1.DeviceCommunicationModemType; }
        }

        #endregion

        /// <summary>
        /// Fills the page from the device's tree (GlobalVariables.TreeStructure is the same tree;
        /// the modem pages read it through the modem repository).
        /// </summary>
        public void PopulateAllFormFields(TreeStructure treeStructure)
        {
            var systemData = (SYSTEMDATA)treeStructure.Nodes[0].Tag;

            protocolComboBox.DataSource = _protocolRepository.GeProtocolsBySystemType(Telemetry.Classes.Utility.GetManufacturer());
            protocolComboBox.DisplayMember = "PROTOCOLS_NAME";
            protocolComboBox.ValueMember = "PROTOCOLS_VALUE";
            protocolComboBox.SelectedValue = (int)systemData.Protokol;

            // Stored speed codes 3-6 are list items 0-3; another code leaves the selection.
            if (systemData.RychlostIRHlavice >= 3 && systemData.RychlostIRHlavice <= 6)
                irHeadSpeedComboBox.SelectedIndex = systemData.RychlostIRHlavice - 3;

            modemUserControl1.PopulateFormFields(0);
            modemUserControl2.PopulateFormFields(1);
        }

        /// <summary>
        /// Writes the page back into the device's tree.
        /// </summary>
        public void PopulateAllClasses(TreeStructure treeStructure)
        {
            var systemData = (SYSTEMDATA)treeStructure.Nodes[0].Tag;

            if (protocolComboBox.SelectedValue != null && !(protocolComboBox.SelectedValue is DataRowView))
                systemData.Protokol = Convert.ToByte(protocolComboBox.SelectedValue);
            if (irHeadSpeedComboBox.SelectedIndex >= 0)
                systemData.RychlostIRHlavice = Convert.ToByte(irHeadSpeedComboBox.SelectedIndex + 3);

            modemUserControl1.PopulateClass();
            modemUserControl2.PopulateClass();
        }

        /// <summary>
        /// Validates both modem pages; the validators show their own errors.
        /// </summary>
        public bool ValidateElcor3CommunicationUserControl()
        {
            elcor3ContainerValidator.Validate();
            return elcor3ContainerValidator.IsValid();
        }

        public void SetResources()
        {
            communicationGroupBox.Text = Resources.Communication;
            protocolLabel.Text = Resources.communicationProtocolLabelText;
            irHeadSpeedLabel.Text = Resources.communicationSpeedIRHeadLabelText;
            modem1TabPage.Text = Resources.SModem + " 1";
            modem2TabPage.Text = Resources.SModem + " 2";
            modemUserControl1.SetResources();
            modemUserControl2.SetResources();
        }

        private void Elcor3CommunicationUserControl_Load(object sender, EventArgs e)
        {
            SetResources();
        }
    }
}
