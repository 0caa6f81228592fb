/*
 * Builds the display and edit state for one pulse counter and passes the typed new state out
 * through an event. The constructor looks for the counter first among the actual structure's
 * nodes, which give name, mark, value text and unit. When none matches, it searches the tree
 * structure, which gives only name and mark. Both searches match a node's Tag with IsThisCounter.
 * The typed state starts as the read state, and the save command is enabled only while the counter
 * exists and the typed text is non-empty; the NewCounterState setter makes the view check that
 * again.
 */
using System;
using System.Linq;
using GarvoTo;

namespace WPF_Controls.ViewModel
{
    /// <summary>
    /// View model of one counter state view: the pulse counter numbered counterConsecutiveNo (Cislo),
    /// its state as read with the actual values, and the new state the user types. The save button
    /// raises SaveCounterStateClicked; the page sends the state to the device.
    /// </summary>
    public class CounterStateViewModel : ViewModelBase
    {
        /// <summary>
        /// Carries the typed text unchanged plus the counter number, so a handler knows which
        /// counter to write without holding the view model.
        /// </summary>
        public class SaveCounterStateEventArgs : EventArgs
        {
            public SaveCounterStateEventArgs(string counterStateValue, byte counterConsecutiveNo)
            {
                CounterStateValue = counterStateValue;
                CounterConsecutiveNo = counterConsecutiveNo;
            }

            public string CounterStateValue { get; private set; }

            public byte CounterConsecutiveNo { get; private set; }
        }

        public delegate void SaveCounterStateEventHandler(object sender, SaveCounterStateEventArgs e);

        public event SaveCounterStateEventHandler SaveCounterStateClicked;

        /// <summary>The number PulseCounterManager gives when there is no such counter.</summary>
        public const byte NoCounter = byte.MaxValue;

        private string _newCounterState;
        private readonly RelayCommand _saveCounterStateCommand;

        public CounterStateViewModel(PARAM.ActualStructure actualStructure, PARAM.TreeStructure treeStructure, byte counterConsecutiveNo)
        {
            CounterConsecutiveNo = counterConsecutiveNo;
            // With NoCounter (255) neither lookup runs, every text property stays null, and the
            // save command stays disabled.
            IsCounterAvailable = counterConsecutiveNo != NoCounter;

            PARAM.ActualNodeStructure actual = null;
            // FirstOrDefault keeps the first matching node, so of two actual nodes with the same
            // counter number the earlier one wins.
            if (IsCounterAvailable && actualStructure != null)
                actual = actualStructure.Nodes.FirstOrDefault(n => IsThisCounter(n.Tag, counterConsecutiveNo));

            if (actual != null)
            {
                CounterName = actual.Name;
                CounterMark = actual.Mark;
                CounterState = actual.ValueString;
                CounterUnit = actual.Unit;
            }
            else if (IsCounterAvailable && treeStructure != null)
            {
                // This runs only when no actual node matched, so CounterState and CounterUnit stay
                // null on this path.
                PARAM.TreeNodeStructure node = FindCounterNode(treeStructure, counterConsecutiveNo);
                if (node != null)
                {
                    CounterName = node.Name;
                    CounterMark = node.Mark;
                }
            }

            // Seeding the edit text with the read value enables save at once when a value was
            // read; when CounterState is null or empty, save stays disabled until the user types.
            _newCounterState = CounterState;
            _saveCounterStateCommand = new RelayCommand(p => OnSaveCounterStateClicked(),
                                                        p => IsCounterAvailable && !string.IsNullOrEmpty(NewCounterState));
        }

        public byte CounterConsecutiveNo { get; private set; }

        public bool IsCounterAvailable { get; private set; }

        public string CounterName { get; private set; }

        public string CounterMark { get; private set; }

        /// <summary>State as read from the device (text of the actual value).</summary>
        public string CounterState { get; private set; }

        public string CounterUnit { get; private set; }

        /// <summary>The state to write, as the user types it.</summary>
        public string NewCounterState
        {
            get { return _newCounterState; }
            set
            {
                if (_newCounterState == value) return;
                _newCounterState = value;
                OnPropertyChanged("NewCounterState");
                // Without this the view would keep the button's enabled state from before the
                // edit.
                _saveCounterStateCommand.RaiseCanExecuteChanged();
            }
        }

        public RelayCommand SaveCounterStateCommand
        {
            get { return _saveCounterStateCommand; }
        }

        /// <summary>Raises SaveCounterStateClicked with the new state of this counter.</summary>
        public void OnSaveCounterStateClicked()
        {
            // Copying to a local keeps the null check and the call on the same delegate even if
            // the last handler unsubscribes in between.
            SaveCounterStateEventHandler handler = SaveCounterStateClicked;
            if (handler != null) handler(this, new SaveCounterStateEventArgs(NewCounterState, CounterConsecutiveNo));
        }

        private static bool IsThisCounter(object tag, byte counterConsecutiveNo)
        {
            // A null tag or a tag of any other type gives null here and so no match.
            var counter = tag as PARAM.OBJEKTCISLODATA;
            // Both counter types match, and Typ is compared as a byte.
            return counter != null
                   && (counter.Typ == (byte)PARAM.PRISTROJE.CITAC || counter.Typ == (byte)PARAM.PRISTROJE.CITAC_NE)
                   && counter.Cislo == counterConsecutiveNo;
        }

        private static PARAM.TreeNodeStructure FindCounterNode(PARAM.TreeStructure treeStructure, byte counterConsecutiveNo)
        {
            // Only the stations' children (devices) and their children (quantities) are checked,
            // never the station nodes or deeper levels; a device is tested before its own
            // quantities, and the first match in tree order wins.
            foreach (PARAM.TreeNodeStructure station in treeStructure.Nodes)
                foreach (PARAM.TreeNodeStructure device in station.Nodes)
                {
                    if (IsThisCounter(device.Tag, counterConsecutiveNo)) return device;
                    foreach (PARAM.TreeNodeStructure quantity in device.Nodes)
                        if (IsThisCounter(quantity.Tag, counterConsecutiveNo)) return quantity;
                }
            return null;
        }
    }
}
