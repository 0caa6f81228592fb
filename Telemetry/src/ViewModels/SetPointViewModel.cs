using System.Collections.ObjectModel;
using System.Linq;
using DAL;

namespace WPF_Controls.ViewModel
{
    /// <summary>
    /// View model of the set point view: the alarm set points of the loaded tree
    /// (GlobalVariables.TreeStructure) whose limit values the user edits. SaveSetPoints writes the
    /// limits back into the tree, which the page then saves to the device or a file.
    /// </summary>
    public class SetPointViewModel : ViewModelBase
    {
        private readonly SetPoint_Repository _repository = new SetPoint_Repository();

        public SetPointViewModel()
        {
            SetPoints = new ObservableCollection<Entity.SetPoint>(_repository.GetSetPoints());
        }

        public ObservableCollection<Entity.SetPoint> SetPoints { get; private set; }

        /// <summary>True when the tree has set points to show.</summary>
        public bool HasSetPoints
        {
            get { return SetPoints.Any(); }
        }

        public void SaveSetPoints()
        {
            _repository.SetSetPoint(SetPoints.ToList());
        }
    }
}
