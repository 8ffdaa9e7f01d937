using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Members of the raster image viewer view model that its pieces use and none of them holds.
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// Tree state of an expanded point row.
        /// </summary>
        private const string UP_ARROW = "uparrowhead";

        private Visibility _pageNaviVisibility;

        private bool _isPageColorEnabled;

        /// <summary>
        /// Mini finisher edit data of the shown page; a page reload drops it.
        /// </summary>
        public object MiniFinisherEditDatasEntity { get; set; }

        /// <summary>
        /// Command that sets the image resolution; a page reload runs it again when it is set.
        /// </summary>
        public ICommand SettingResolutionCommand { get; set; }

        /// <summary>
        /// Gets or sets PageNaviVisibility.
        /// </summary>
        public Visibility PageNaviVisibility
        {
            get { return _pageNaviVisibility; }
            set
            {
                _pageNaviVisibility = value;
                OnPropertyChanged("PageNaviVisibility");
            }
        }

        /// <summary>
        /// Gets or sets IsPageColorEnabled: the switch command's last CanExecute answer.
        /// </summary>
        public bool IsPageColorEnabled
        {
            get { return _isPageColorEnabled; }
            set
            {
                _isPageColorEnabled = value;
                OnPropertyChanged("IsPageColorEnabled");
            }
        }

        /// <summary>
        /// Ends the image of the page left: its visible register points are dropped until the new
        /// page sets its own.
        /// </summary>
        private void EndImageLoad()
        {
            this._visiblePointDict = new Dictionary<int, Point>();
        }

        /// <summary>
        /// Reads the selected rotation angle into ImageRotationAngle; a value that does not parse
        /// keeps the current angle.
        /// </summary>
        private void GetRotationAngle()
        {
            int angle = 0;
            if (int.TryParse(SelectedRotationAngle, out angle))
            {
                ImageRotationAngle = _rotationAngleDict[(RotationAngleEnum)angle];
            }
        }

        /// <summary>
        /// Loads the page in PageNo into the viewer, as a page number typed in the view does.
        /// </summary>
        private void Initilize()
        {
            ChangPageInfo(result =>
            {
                if (result)
                {
                    _model.AddOrgAdjustInfo();
                }
            });
        }
    }
}
