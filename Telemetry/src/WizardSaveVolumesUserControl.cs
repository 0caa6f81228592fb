/*
 * Lets the user save counter states to the device inside the shared page frame. On Load it marks
 * its wizard step, localizes the tab caption and forwards Next clicks to the navigation bar.
 * GetCounterState puts two WPF CounterState views into the two element hosts, bound to pulse
 * counters 0 and 1. Their save events go to the main form's SaveCounterState. Two helpers build
 * text boxes: a grid, and one box per matching tree node.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms.Integration;
using GarvoTo;
using static GarvoTo.PARAM;
using GarvoTo.Properties;
using Core.Common;
using BLL;
using WPF_Controls.View;
using WPF_Controls.ViewModel;
using DAL.ActualValue;
using TextBox = System.Windows.Forms.TextBox;
using Utility = Telemetry.Classes.Utility;

namespace Telemetry
{
    public partial class WizardSaveVolumesUserControl : BaseParametersUserControl
    {
        /// <summary>
        /// Created with each instance, separately from the local repository GetCounterState
        /// creates.
        /// </summary>
        private ActualValueRepository_DT _actualValueRepository = new ActualValueRepository_DT();

        public WizardSaveVolumesUserControl()
        {
            InitializeComponent();            
        }

        #region User control event handlers

        private void WizardSaveVolumes_Load(object sender, System.EventArgs e)
        {
            OverWizardBar.SetWizardBarProperties(WizardStepName.WizardSaveVolumes);
            ChangeResourcesSaveVolumes();
            // Added in Load alongside the handler the base designer already wired. A Next click
            // therefore reaches this forwarder as well.
            OverNavigationBar.ClickNextButton += navigationBar1_OnClickNextButton;
        }

        private void navigationBar1_OnClickNextButton(object sender, System.EventArgs e)
        {
            OverNavigationBar.OnClickNextButton();
        }

        #endregion

        #region Private methods

        private void saveCounterStateButton_Click(object sender, System.EventArgs e)
        {
        }
               
        public void SetCounterStateUserControlProperties(TreeStructure parametersTree)
        {
        }

        /// <summary>
        /// Each call replaces both hosted views. Indices 0 and 1 go to
        /// GetConsecutiveNoOfSortedPulseCounters, so elementHost1 always shows the first counter
        /// and elementHost2 the second.
        /// </summary>
        public void GetCounterState(ActualStructure actualStruct, TreeStructure treeStructure)
        {
            var actualValueRepository = new ActualValueRepository_DT();
            var pulseCounterManager = new PulseCounterManager();
            CounterState counterState = null;
            CounterStateViewModel counterStateViewModel = null;

            counterState = new CounterState();
            counterStateViewModel = new CounterStateViewModel(actualStruct, treeStructure, pulseCounterManager.GetConsecutiveNoOfSortedPulseCounters(0));
            // Both view models share one handler; the consecutive number in the event args tells
            // which counter is being saved.
            counterStateViewModel.SaveCounterStateClicked += viewModelCounterState1_SaveCounterStateClicked;
            counterState.DataContext = counterStateViewModel;                                   
            this.elementHost1.Child = counterState;

            counterState = new CounterState();
            counterStateViewModel = new CounterStateViewModel(actualStruct, treeStructure, pulseCounterManager.GetConsecutiveNoOfSortedPulseCounters(1));
            counterStateViewModel.SaveCounterStateClicked += viewModelCounterState1_SaveCounterStateClicked;
            counterState.DataContext = counterStateViewModel;
            this.elementHost2.Child = counterState;
        }

        /// <summary>
        /// The page must sit on a MainForm. Otherwise the cast throws, or a null ParentForm raises
        /// NullReferenceException.
        /// </summary>
        void viewModelCounterState1_SaveCounterStateClicked(object sender, CounterStateViewModel.SaveCounterStateEventArgs e)
        {
            ((MainForm)ParentForm).SaveCounterState(e.CounterStateValue, e.CounterConsecutiveNo);
        }

        #endregion

        #region Set resources
        /// <summary>
        /// Set resources
        /// </summary>
        public override void SetResources()
        {
            // The base refreshes the navigation and wizard bar texts first; the page caption is
            // then rebuilt.
            base.SetResources();
            ChangeResourcesSaveVolumes();
        }

        /// <summary>
        /// Change resources save volumes
        /// </summary>
        public void ChangeResourcesSaveVolumes()
        {
           OverNavigationBar.ChangeResourcesNavigationBar();

            // The caption is the localized text followed by the suffix
            // Utility.GetStringForTabsText returns.
            saveTabPage.Text = Resources.saveVolumesToDeviceText + Utility.GetStringForTabsText();
        }

        #endregion

        /// <summary>
        /// Lays out rows x columns boxes of 30x30 from the control's own top-left corner, not the
        /// tab page's. For example, row 2, column 3 gets name "TextBox23", location (90, 60) and
        /// TabIndex 2*columns+3. Zero or negative counts create nothing, and any exception is shown
        /// in a message box.
        /// </summary>
        public void createDynamicTextBox(int rows, int columns)
        {
            int i = 0;
            int j = 0;
            int index = 0;
            int x = 0;
            int y = 0;
            try
            {
                //Twice for loop for creating text box rows and columns
                for (j = 0; j < rows; j++)
                {
                    for (i = 0; i < columns; i++)
                    {
                        TextBox t = new TextBox();
                        ////Here Setting the Location values for creating text box dynamically
                        t.Location = new System.Drawing.Point(x, y);
                        t.Name = "TextBox" + j.ToString() + i.ToString();
                        t.Size = new System.Drawing.Size(30, 30);
                        t.TabIndex = index;
                        //Adding the dynamically created text box controls to the user control
                        this.Controls.Add(t);
                        //Increasing the X values for aligning the text box in next column
                        x = x + 30;
                        //Increasing the index values for next text box
                        index = index + 1;
                    }
                    //After Completion of one row Initializing the x values to 0;
                    x = 0;
                    //Increasing the Y values for aligning the text box in next row
                    y = y + 30;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
                
        /// <summary>
        /// Visits every node by absolute index. Node 0's tag must be SYSTEMDATA and every node's
        /// tag OBJEKTDATA, or the casts throw. Boxes sit at y=70 with x stepping 30, 60 or 100 by
        /// kind. counterIndex rises once per node, not per box: at index 2 the x values are 64, 124
        /// and 204.
        /// </summary>
        public void GetNode(TreeStructure ts, Byte typObjektu)
        {
            int counterIndex = 0;

            for (int j = 0; j < ts.GetNodeCount(true); j++)
            {
                OBJEKTDATA obj = (OBJEKTDATA)ts.GetTreeNodeAbsoluteIndex(j).Tag;
                SYSTEMDATA systemData = (SYSTEMDATA)ts.Nodes[0].Tag;
                CustomTextBox txtbox;

                if (obj.Typ == 32 || obj.Typ == 53)
                {
                    txtbox = new CustomTextBox();
                    txtbox.Name = "PRIMARY_COUNTER_STATE_" + counterIndex;
                    txtbox.Location = new System.Drawing.Point(4 + counterIndex * 30, 70);
                    txtbox.Size = new System.Drawing.Size(100, 30);
                    txtbox.Text = "PRIMARY";
                    saveTabPage.Controls.Add(txtbox);
                }

                if (obj.Typ == 45 || obj.Typ == 54)
                {
                    txtbox = new CustomTextBox();
                    txtbox.Name = "NAHR_COUNTER_STATE_" + counterIndex;
                    txtbox.Location = new System.Drawing.Point(4 + counterIndex * 60, 70);
                    txtbox.Size = new System.Drawing.Size(100, 30);
                    txtbox.Text = "NAHR";
                    saveTabPage.Controls.Add(txtbox);
                }

                // For Typ 33 the first clause casts the same tag to CITACPREPDATA, which throws if
                // it is not one.
                if (obj.Typ == 33 &&
                    ((((CITACPREPDATA)ts.GetTreeNodeAbsoluteIndex(j).Tag).BitControl & 16) != 16 ||
                     (obj.Typ != 3 && obj.Typ != 103 && obj.Typ != 112) ||
                     systemData.RegionPouziti == 1 || systemData.RegionPouziti == 4))
                {
                    txtbox = new CustomTextBox();
                    txtbox.Name = "PRIMARY_PREP_COUNTER_STATE_" + counterIndex;
                    txtbox.Location = new System.Drawing.Point(4 + counterIndex * 100, 70);
                    txtbox.Size = new System.Drawing.Size(100, 30);
                    txtbox.Text = "Prep";
                    saveTabPage.Controls.Add(txtbox);
                }

                counterIndex++;
            }
        }

        /// <summary>
        /// OnPaint resets NextButtonVisibility to isChecked, so this holds only until the next
        /// paint.
        /// </summary>
        public void NextButtonVisibility()
        {
            OverNavigationBar.NextButtonVisibility = true;
        }

        private void saveCounterStateButton_EnabledChanged(object sender, System.EventArgs e)
        {
        }
    }
}
