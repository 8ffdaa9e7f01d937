/*
 * Backs the G7 density graph dialog by forwarding each bound property to a
 * CalibDensityG7ColorsModel, which is where the values are stored. Four commands select the C, M,
 * Y or K channel. Each one clears the other three checked flags, writes that channel's view type
 * into the model and then asks the factory to change the window title for that type.
 * InitDrawG7YAxis chooses which of the NPDC and GRAY second axes is visible by setting both
 * visibilities as a pair. The model is passed in already built, and in this class the factory is
 * used only for those title changes.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Same channel switching as the plain density dialog, with the G7 model's extra axis-choice
    /// state.
    /// </summary>
    public class CalibDensityG7ColorsVM : PropsDialogViewModel<CalibDensityG7ColorsModel>
    {
        /// <summary>
        /// The same model instance goes to the base class and into _model, so this class and the
        /// base read and write one object. A null factory is not caught here; it is first
        /// dereferenced when a channel command calls ChangeTitle.
        /// </summary>
        public CalibDensityG7ColorsVM(CalibDensityG7ColorsModel model, CalibDensityG7ColorsFactory factory) : base(model)
        {
            this._model = model;
            this._factory = factory;
            // All four channel commands can always execute. The parameter is unused.
            this._cCommand = new DelegateCommand<CalibDensityG7ColorsVM>(this.CExecute, this.CCanExecute);
            this._mCommand = new DelegateCommand<CalibDensityG7ColorsVM>(this.MExecute, this.MCanExecute);
            this._yCommand = new DelegateCommand<CalibDensityG7ColorsVM>(this.YExecute, this.YCanExecute);
            this._kCommand = new DelegateCommand<CalibDensityG7ColorsVM>(this.KExecute, this.KCanExecute);
        }

        /// <summary>
        /// Starts at 19 in the model and is the only geometry value that can be set here;
        /// PointWidth, CanvasWidth and CanvasHeight are get-only and fixed at 20, 500 and 400.
        /// </summary>
        public int MaxNumPoints
        {
            get { return _model.MaxNumPoints; }
            set { _model.MaxNumPoints = value; }
        }

        public int PointWidth
        {
            get { return _model.PointWidth; }
        }

        public int CanvasWidth
        {
            get { return _model.CanvasWidth; }
        }

        public int CanvasHeight
        {
            get { return _model.CanvasHeight; }
        }

        /// <summary>
        /// Both graph data sets come from the density data given to the model's constructor; unlike
        /// the point lists, no fallback is put in place when that data lacks them.
        /// </summary>
        public PropDict CurrentGraphData
        {
            get { return _model.CurrentGraphData; }
            set { _model.CurrentGraphData = value; }
        }

        public uint CMYKOneType
        {
            get { return _model.CMYKOneType; }
            set { _model.CMYKOneType = value; }
        }

        public uint SpColorType
        {
            get { return _model.SpColorType; }
            set { _model.SpColorType = value; }
        }

        /// <summary>
        /// Holds the selected channel as a DensityColortType value: 1 for C, 2 for M, 3 for Y and 0
        /// for K. Setting it here only forwards the number and leaves the checked flags and the
        /// title unchanged.
        /// </summary>
        public uint ViewType
        {
            get { return _model.ViewType; }
            set { _model.ViewType = value; }
        }

        public PropDict TargetGraphData
        {
            get { return _model.TargetGraphData; }
            set { _model.TargetGraphData = value; }
        }

        public System.Windows.Media.Color CBackground
        {
            get { return _model.CBackground; }
            set { _model.CBackground = value; }
        }

        /// <summary>
        /// The model's constructor puts an empty list in place of a missing one, but this setter
        /// passes null through if it is given null.
        /// </summary>
        public List<System.Windows.Media.PointCollection> CPointsList
        {
            get { return _model.CPointsList; }
            set { _model.CPointsList = value; }
        }

        public System.Windows.Media.Color MBackground
        {
            get { return _model.MBackground; }
            set { _model.MBackground = value; }
        }

        public List<System.Windows.Media.PointCollection> MPointsList
        {
            get { return _model.MPointsList; }
            set { _model.MPointsList = value; }
        }

        public System.Windows.Media.Color YBackground
        {
            get { return _model.YBackground; }
            set { _model.YBackground = value; }
        }

        public List<System.Windows.Media.PointCollection> YPointsList
        {
            get { return _model.YPointsList; }
            set { _model.YPointsList = value; }
        }

        public System.Windows.Media.Color KBackground
        {
            get { return _model.KBackground; }
            set { _model.KBackground = value; }
        }

        public List<System.Windows.Media.PointCollection> KPointsList
        {
            get { return _model.KPointsList; }
            set { _model.KPointsList = value; }
        }

        /// <summary>
        /// Get-only here, although the model has a setter, so the GRAY type can only change through
        /// the model. NPDCPointsType below stays settable.
        /// </summary>
        public string GRAYPointsType
        {
            get { return _model.GRAYPointsType; }
        }

        public List<System.Windows.Media.Color> StrokeList
        {
            get { return _model.StrokeList; }
            set { _model.StrokeList = value; }
        }

        public System.Windows.Media.Color CMYKBackground
        {
            get { return _model.CMYKBackground; }
            set { _model.CMYKBackground = value; }
        }
        
        /// <summary>
        /// Refers to one of the four channel lists, chosen once by the model's constructor from the
        /// starting ViewType. The channel commands below reassign neither this list nor
        /// CMYKBackground.
        /// </summary>
        public List<System.Windows.Media.PointCollection> CMYKPointsList
        {
            get { return _model.CMYKPointsList; }
            set { _model.CMYKPointsList = value; }
        }

        /// <summary>
        /// Starts as "30" in the model, while GRAYPointsType starts as "20".
        /// </summary>
        public string NPDCPointsType
        {
            get { return _model.NPDCPointsType; }
            set { _model.NPDCPointsType = value; }
        }

        /// <summary>
        /// The channel fields above were copied out of this data when the model was built, so
        /// replacing it here does not refresh them.
        /// </summary>
        public CMYK_DENSITYCLOR_T CMYKDensityColor
        {
            get { return _model.CMYKDensityColor; }
            set { _model.CMYKDensityColor = value; }
        }

        /// <summary>
        /// The commands below leave exactly one of the four flags true; these setters do not, so
        /// setting one flag directly leaves the other three as they were.
        /// </summary>
        public bool CIsChecked
        {
            get { return _model.CIsChecked; }
            set { _model.CIsChecked = value; }
        }
        
        public bool MIsChecked
        {
            get { return _model.MIsChecked; }
            set { _model.MIsChecked = value; }
        }

        public bool YIsChecked
        {
            get { return _model.YIsChecked; }
            set { _model.YIsChecked = value; }
        }

        public bool KIsChecked
        {
            get { return _model.KIsChecked; }
            set { _model.KIsChecked = value; }
        }

        /// <summary>
        /// Set to Visible by the model's constructor and not changed anywhere in this view model.
        /// </summary>
        public System.Windows.Visibility IsToggleButtonVisible
        {
            get { return _model.IsToggleButtonVisible; }
            set { _model.IsToggleButtonVisible = value; }
        }

        /// <summary>
        /// After the model's full constructor, NPDC is visible and GRAY is collapsed.
        /// InitDrawG7YAxis is the only method here that changes this pair.
        /// </summary>
        public System.Windows.Visibility IsNPDCVisible
        {
            get { return _model.IsNPDCVisible; }
            set { _model.IsNPDCVisible = value; }
        }

        public System.Windows.Visibility IsGRAYBVisible
        {
            get { return _model.IsGRAYBVisible; }
            set { _model.IsGRAYBVisible = value; }
        }

        #region Commands

        #region C
        public DelegateCommand<CalibDensityG7ColorsVM> CCommand
        {
            get
            {
                return this._cCommand;
            }
        }

        /// <summary>
        /// Selects cyan. It sets exclusive flags, then ViewType 1, then the title. The order
        /// matters because the title reads the new ViewType.
        /// </summary>
        public void CExecute(object parameter)
        {
            // All four flags are written, so the result does not depend on which flag was set
            // before.
            CIsChecked = true;
            MIsChecked = false;
            YIsChecked = false;
            KIsChecked = false;

            // 1 is DensityColortType.CMY, the type the model's constructor pairs with the C flag.
            ViewType = 1;

            this._factory.ChangeTitle(ViewType);
        }

        public bool CCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region M
        public DelegateCommand<CalibDensityG7ColorsVM> MCommand
        {
            get
            {
                return this._mCommand;
            }
        }

        public void MExecute(object parameter)
        {
            // The same pattern as C: the three other flags are cleared so that only M stays
            // checked.
            CIsChecked = false;
            MIsChecked = true;
            YIsChecked = false;
            KIsChecked = false;

            // Magenta maps to ViewType 2.
            ViewType = 2;

            this._factory.ChangeTitle(ViewType);
        }

        public bool MCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region Y
        public DelegateCommand<CalibDensityG7ColorsVM> YCommand
        {
            get
            {
                return this._yCommand;
            }
        }

        public void YExecute(object parameter)
        {
            // Y is checked alone; in the model's enum its value 3 is named A.
            CIsChecked = false;
            MIsChecked = false;
            YIsChecked = true;
            KIsChecked = false;

            // Yellow maps to ViewType 3.
            ViewType = 3;

            this._factory.ChangeTitle(ViewType);
        }

        public bool YCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region K
        public DelegateCommand<CalibDensityG7ColorsVM> KCommand
        {
            get
            {
                return this._kCommand;
            }
        }

        /// <summary>
        /// Black maps to ViewType 0, the same as an unset ViewType.
        /// </summary>
        public void KExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = false;
            YIsChecked = false;
            KIsChecked = true;

            // 0 is DensityColortType.B, the type the model's constructor pairs with the K flag.
            ViewType = 0;

            this._factory.ChangeTitle(ViewType);
        }

        public bool KCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #endregion

        #region Command handlers
        /// <summary>
        /// Perform some operations before hide dialog.
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            // Adds nothing to the base cancel. Unlike the results dialog's view model, it neither
            // records a button type nor notifies its factory.
            base.Cancel(completed);
        }
        #endregion

        /// <summary>
        /// Chooses the second axis. Only the exact name of ColorType.GRAY shows the GRAY axis. Any
        /// other string, including null or a value with different case, shows NPDC.
        /// </summary>
        public void InitDrawG7YAxis(string inputPointsType)
        {
            // This compares against the enum name, not the numeric "20" held in GRAYPointsType, so
            // callers must pass the name.
            if (inputPointsType == ColorType.GRAY.ToString())
            {
                // Both values are set together so that exactly one axis is visible after the call.
                IsNPDCVisible = System.Windows.Visibility.Collapsed;
                IsGRAYBVisible = System.Windows.Visibility.Visible;
            }
            else
            {
                // For example, passing "20", the model's GRAYPointsType value, lands here and
                // shows NPDC, because it is not the enum name.
                IsNPDCVisible = System.Windows.Visibility.Visible;
                IsGRAYBVisible = System.Windows.Visibility.Collapsed;
            }
        }

        #region Private fields
        private CalibDensityG7ColorsModel _model;
        private CalibDensityG7ColorsFactory _factory;

        /// <summary>
        /// Each command is created once in the constructor and returned by its getter above, so
        /// repeated reads give the same command object.
        /// </summary>
        private DelegateCommand<CalibDensityG7ColorsVM> _cCommand;
        private DelegateCommand<CalibDensityG7ColorsVM> _mCommand;
        private DelegateCommand<CalibDensityG7ColorsVM> _yCommand;
        private DelegateCommand<CalibDensityG7ColorsVM> _kCommand;
        #endregion
    }
}
