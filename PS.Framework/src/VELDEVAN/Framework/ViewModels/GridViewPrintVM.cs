using VELDEVAN.Framework.Models;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Grid print settings: the orientation that GridViewPrintView's two radio buttons choose.
    /// </summary>
    public class GridViewPrintVM : DefaultDialogViewModel<GridViewPrintModel>
    {
        public GridViewPrintVM(GridViewPrintModel model)
            : base(model)
        {
        }

        /// <summary>
        /// "Land" prints landscape; any other orientation prints portrait.
        /// </summary>
        public bool IsLandscape
        {
            get { return Model.Orientation == "Land"; }
            set
            {
                Model.Orientation = value ? "Land" : "Port";
                OnPropertyChanged("IsLandscape");
                OnPropertyChanged("IsPortrait");
            }
        }

        public bool IsPortrait
        {
            get { return !IsLandscape; }
            set { IsLandscape = !value; }
        }
    }

    /// <summary>
    /// The print preview dialog's view model; the preview is the dialog's content.
    /// </summary>
    public class GridViewPrintPreviewVM : DefaultDialogViewModel<GridViewPrintPreviewModel>
    {
        public GridViewPrintPreviewVM(GridViewPrintPreviewModel model)
            : base(model)
        {
        }
    }
}
