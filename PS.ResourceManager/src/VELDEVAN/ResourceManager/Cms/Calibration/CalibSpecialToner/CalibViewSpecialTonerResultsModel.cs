using System.Windows;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner
{
    /// <summary>
    /// Results of a special toner calibration: the calibration results, with the special toner
    /// the calibration was made for, its result going to the special toner results factory.
    /// </summary>
    public class CalibViewSpecialTonerResultsModel : CalibViewResultsModel
    {
        private readonly CalibViewSpecialTonerResultsFactory _spFactory;
        private string _spType = string.Empty;
        private uint _spExpandViewType = (uint)DENSITY_VIEWTYPE.SHRINK;
        private uint _spColorType;
        private CMYK_DENSITYCLOR_T _spDensityColor;

        public CalibViewSpecialTonerResultsModel(uint iotId, CalibViewSpecialTonerResultsFactory factory, PropDict props, uint fbNum)
            : base(iotId, factory.CalibMode, props, fbNum)
        {
            _spFactory = factory;
            if (props != null && props.Contains(PropDictKeys.SpTonerColor))
            {
                _spColorType = props.Get<uint>(PropDictKeys.SpTonerColor);
                _spType = CalibrationUtils.GetCalibSpTonerColor(_spColorType);
            }
        }

        /// <summary>
        /// Name of the special toner.
        /// </summary>
        public string SpType
        {
            get { return _spType; }
            set
            {
                _spType = value;
                OnPropertyChanged("SpType");
            }
        }

        /// <summary>
        /// Whether the density graph is shown shrunk or expanded (DENSITY_VIEWTYPE).
        /// </summary>
        public uint SpExpandViewType
        {
            get { return _spExpandViewType; }
            set
            {
                _spExpandViewType = value;
                OnPropertyChanged("SpExpandViewType");
            }
        }

        /// <summary>
        /// The special toner colour (COMM_SP_TONER_COLOR).
        /// </summary>
        public uint SpColorType
        {
            get { return _spColorType; }
            set
            {
                _spColorType = value;
                OnPropertyChanged("SpColorType");
            }
        }

        public CMYK_DENSITYCLOR_T SpDensityColor
        {
            get { return _spDensityColor; }
            set
            {
                _spDensityColor = value;
                OnPropertyChanged("SpDensityColor");
            }
        }

        protected override void SetViewHeight(double height)
        {
            _spFactory.Height = height;
        }

        protected override void SetResult(string result, object dict)
        {
            _spFactory.SetFactoryProps(result, dict);
        }

        protected override void CloseView()
        {
            _spFactory.DialogView.Close();
        }
    }
}
