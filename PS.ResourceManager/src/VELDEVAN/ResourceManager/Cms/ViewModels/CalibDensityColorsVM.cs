/*
 * Exposes a CalibDensityColorsModel to a density-curve view and switches the shown ink through
 * four commands. Every property forwards straight to the model, so the view model keeps no state
 * of its own besides the model, the factory and the commands. Each command clears the other three
 * button flags and sets ViewType to the ink's code (C 1, M 2, Y 3, K 0). Only then does it ask the
 * factory to change the title, so the factory receives the new view type. Neither these setters
 * nor the model's raise change notification.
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
    public class CalibDensityColorsVM : PropsDialogViewModel<CalibDensityColorsModel>
    {
        public CalibDensityColorsVM(CalibDensityColorsModel model, CalibDensityColorsFactory factory) : base(model)
        {
            // The base constructor also receives the model; this field keeps it typed as
            // CalibDensityColorsModel for the pass-through properties.
            this._model = model;
            this._factory = factory;
            // The four commands are built once, here; each pairs an execute handler with a
            // can-execute handler that always returns true.
            this._cCommand = new DelegateCommand<CalibDensityColorsVM>(this.CExecute, this.CCanExecute);
            this._mCommand = new DelegateCommand<CalibDensityColorsVM>(this.MExecute, this.MCanExecute);
            this._yCommand = new DelegateCommand<CalibDensityColorsVM>(this.YExecute, this.YCanExecute);
            this._kCommand = new DelegateCommand<CalibDensityColorsVM>(this.KExecute, this.KCanExecute);
        }

        /// <summary>
        /// Writes go straight into the model, and nothing is cached in the view model.
        /// </summary>
        public int MaxNumPoints
        {
            get { return _model.MaxNumPoints; }
            set { _model.MaxNumPoints = value; }
        }

        /// <summary>
        /// Read-only, because the model exposes no setter for the canvas size.
        /// </summary>
        public int CanvasWidth
        {
            get { return _model.CanvasWidth; }
        }

        public int CanvasHeight
        {
            get { return _model.CanvasHeight; }
        }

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

        public System.Windows.Media.Color SpBackground
        {
            get { return _model.SpBackground; }
            set { _model.SpBackground = value; }
        }

        public List<System.Windows.Media.PointCollection> SpPointsList
        {
            get { return _model.SpPointsList; }
            set { _model.SpPointsList = value; }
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
        
        public List<System.Windows.Media.PointCollection> CMYKPointsList
        {
            get { return _model.CMYKPointsList; }
            set { _model.CMYKPointsList = value; }
        }

        public CMYK_DENSITYCLOR_T CMYKDensityColor
        {
            get { return _model.CMYKDensityColor; }
            set { _model.CMYKDensityColor = value; }
        }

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

        public System.Windows.Visibility IsToggleButtonVisible
        {
            get { return _model.IsToggleButtonVisible; }
            set { _model.IsToggleButtonVisible = value; }
        }

        #region Commands

        #region C
        public DelegateCommand<CalibDensityColorsVM> CCommand
        {
            get
            {
                return this._cCommand;
            }
        }

        public void CExecute(object parameter)
        {
            // After any of the four commands runs, exactly one flag is true, so the flags stay
            // mutually exclusive.
            CIsChecked = true;
            MIsChecked = false;
            YIsChecked = false;
            KIsChecked = false;

            // 1 matches DensityColortType.CYAN in the model. ViewType has to change before
            // ChangeTitle, which is passed the new value.
            ViewType = 1;

            // Only the flags and ViewType change here; CMYKPointsList and CMYKBackground are left
            // untouched.
            this._factory.ChangeTitle(ViewType);
        }

        public bool CCanExecute(object parameter)
        {
            // Always true, so the command is available in every state.
            return true;
        }
        #endregion

        #region M
        public DelegateCommand<CalibDensityColorsVM> MCommand
        {
            get
            {
                return this._mCommand;
            }
        }

        public void MExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = true;
            YIsChecked = false;
            KIsChecked = false;

            // 2 matches DensityColortType.MAGENTA.
            ViewType = 2;

            this._factory.ChangeTitle(ViewType);
        }

        public bool MCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region Y
        public DelegateCommand<CalibDensityColorsVM> YCommand
        {
            get
            {
                return this._yCommand;
            }
        }

        public void YExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = false;
            YIsChecked = true;
            KIsChecked = false;

            // 3 matches DensityColortType.YELLOW.
            ViewType = 3;

            this._factory.ChangeTitle(ViewType);
        }

        public bool YCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region K
        public DelegateCommand<CalibDensityColorsVM> KCommand
        {
            get
            {
                return this._kCommand;
            }
        }

        public void KExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = false;
            YIsChecked = false;
            KIsChecked = true;

            // K is 0, not 4: it matches DensityColortType.BLACK, while 4 and 5 belong to the
            // linearization patch and the correction point.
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
            // Adds nothing to the base cancel. Unlike CalibG7ViewResultsVM.Cancel, it neither
            // records a button type on the model nor notifies the factory.
            base.Cancel(completed);
        }
        #endregion

        #region Private fields
        private CalibDensityColorsModel _model;
        /// <summary>
        /// Used only by the four commands, to retitle the window after a switch.
        /// </summary>
        private CalibDensityColorsFactory _factory;

        private DelegateCommand<CalibDensityColorsVM> _cCommand;
        private DelegateCommand<CalibDensityColorsVM> _mCommand;
        private DelegateCommand<CalibDensityColorsVM> _yCommand;
        private DelegateCommand<CalibDensityColorsVM> _kCommand;
        #endregion
    }
}
