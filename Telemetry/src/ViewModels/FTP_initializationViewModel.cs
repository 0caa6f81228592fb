using System;
using DAL;

namespace WPF_Controls.ViewModel
{
    /// <summary>
    /// View model of the FTP initialization view: the date and time the device's FTP client starts
    /// from, and the button that asks for the initialization (Initialize_FTP_Clicked; the page sends
    /// the command).
    /// </summary>
    public class FTP_initializationViewModel : ViewModelBase
    {
        public class Initialize_FTP_ClickedEventArgs : EventArgs
        {
            public Initialize_FTP_ClickedEventArgs(DateTime initializationDateTime)
            {
                InitializationDateTime = initializationDateTime;
            }

            public DateTime InitializationDateTime { get; private set; }
        }

        public delegate void Initialize_FTP_ClickedEventHandler(object sender, Initialize_FTP_ClickedEventArgs e);

        public event Initialize_FTP_ClickedEventHandler Initialize_FTP_Clicked;

        private DateTime _initializationDateTime;
        private readonly RelayCommand _initializeFTPCommand;

        /// <summary>Starts at the current PC time (whole seconds); FTP availability from the loaded tree.</summary>
        public FTP_initializationViewModel()
        {
            DateTime now = DateTime.Now;
            _initializationDateTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);

            var ftp = new FTP_Repository().Get_FTP_data();
            IsFTP_Enabled = ftp != null && ftp.IsExist;

            _initializeFTPCommand = new RelayCommand(p => OnInitialize_FTP_Clicked(), p => IsFTP_Enabled);
        }

        /// <summary>True when the device has an FTP client (the view enables its button by it).</summary>
        public bool IsFTP_Enabled { get; private set; }

        public DateTime InitializationDateTime
        {
            get { return _initializationDateTime; }
            set
            {
                if (_initializationDateTime == value) return;
                _initializationDateTime = value;
                OnPropertyChanged("InitializationDateTime");
            }
        }

        public RelayCommand InitializeFTPCommand
        {
            get { return _initializeFTPCommand; }
        }

        /// <summary>Raises Initialize_FTP_Clicked with the chosen date and time.</summary>
        public void OnInitialize_FTP_Clicked()
        {
            Initialize_FTP_ClickedEventHandler handler = Initialize_FTP_Clicked;
            if (handler != null) handler(this, new Initialize_FTP_ClickedEventArgs(InitializationDateTime));
        }
    }
}
