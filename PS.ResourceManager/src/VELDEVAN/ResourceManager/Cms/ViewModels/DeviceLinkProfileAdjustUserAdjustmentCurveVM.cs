/*
 * Drives a dialog that picks a user adjustment curve file for a device link profile and plots its
 * lookup tables as four colour lines. The constructor resets the model's curve parameters first.
 * The nested command opens a file picker, stores the chosen name on the model and asks the model
 * to read the curve; the chart and visibility properties are then derived from that model state.
 * Apply then runs two asynchronous model requests in order, while Cancel runs only the closing
 * request with false.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileAdjustUserAdjustmentCurveVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        /// <summary>
        /// Created on first read of ReferenceFileCommand and reused after that, sharing this view
        /// model's Model.
        /// </summary>
        DeviceLinkProfileAdjustReferenceFileCommand _referenceFileCommand = null;
        /// <summary>
        /// Only read and written through RefDlg; nothing in this class assigns it.
        /// </summary>
        OpenFileDialog _refDlg = null;

        /// <summary>
        /// Chains two asynchronous requests: the end request is sent only after the composite
        /// request succeeds. completed(true) is reported only when both succeed, and each failure
        /// shows its own error and reports false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // With no file chosen, no model request is made; the user gets a warning and the
            // dialog is told the apply did not complete.
            if (string.IsNullOrEmpty(Model.UserAdjustmentCurveFileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "deviceLinkAjst_uac_not_select", DialogFactoryManager.ModelessDialogTypes.ModelessFormOption);
                completed(false);
                return;
            }

            Model.RequestCompositeUserAdjustmentCurve((CmsResDlpAdjustResult req) => {
                if (req == CmsResDlpAdjustResult.TYPE_RESULT_SUCCESS)
                {
                    // Passes true here, where Cancel passes false to the same request.
                    Model.RequestEndModifierDeviceLinkProfile(true, (CmsResDlpAdjustResult result) => {
                        if (result == CmsResDlpAdjustResult.TYPE_RESULT_SUCCESS)
                        {
                            // Set only on the fully successful path, before completion is
                            // reported.
                            Model.IsInit = true;
                            completed(true);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_restore_profile_error", DialogFactoryManager.ModelessDialogTypes.ModelessFormOption);
                            completed(false);
                        }                        
                    });                    
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_composite_uac_error", DialogFactoryManager.ModelessDialogTypes.ModelessFormOption);
                    completed(false);                    
                }
            });            
        }

        /// <summary>
        /// On a failed end request the error box decides completion: completed(true) runs only if
        /// the user answers OK, otherwise completed is never called.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            Model.RequestEndModifierDeviceLinkProfile(false, (CmsResDlpAdjustResult result) => {
                if (result == CmsResDlpAdjustResult.TYPE_RESULT_SUCCESS)
                {
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((sender, e) => {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(true);
                        }
                    }, "deviceLinkAjst_restore_profile_error", DialogFactoryManager.ModelessDialogTypes.ModelessFormOption);                    
                }                
            });
        }

        /// <summary>
        /// Resets the model's curve parameters during construction, before any binding reads the
        /// properties below.
        /// </summary>
        public DeviceLinkProfileAdjustUserAdjustmentCurveVM(DeviceLinkProfileAdjustModel model) : base(model)
        {
            Model.ResetUserAdjustmentCurveParameter();
        }

        /// <summary>
        /// Built lazily on first read; the empty setter discards any assigned value so the same
        /// instance is always returned.
        /// </summary>
        public DeviceLinkProfileAdjustReferenceFileCommand ReferenceFileCommand
        {
            get
            {
                if (_referenceFileCommand == null)
                {
                    _referenceFileCommand = new DeviceLinkProfileAdjustReferenceFileCommand(Model);
                }

                return _referenceFileCommand;
            }
            set { }
        }

        /// <summary>
        /// The old brand gets a new light grey brush on every read; the new brand takes the brush
        /// from the application resource SCB_FGL_9.
        /// </summary>
        public Brush CanvasBackground
        {
            get
            {
                // #FFDCDCDC
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 0xDC, 0xDC, 0xDC)); ;
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_FGL_9"];
                }
            }
        }

        /// <summary>
        /// The axis and canvas size properties are read-only pass-throughs to the model with no
        /// conversion.
        /// </summary>
        public int LutLineChartScaleInterval
        {
            get { return Model.LutLineChartScaleInterval; }
        }

        public int LutLineChartXAxisMin
        {
            get { return Model.LutLineChartXAxisMin; }
        }

        public int LutLineChartXAxisMax
        {
            get { return Model.LutLineChartXAxisMax; }
        }

        public int LutLineChartYAxisMin
        {
            get { return Model.LutLineChartYAxisMin; }
        }

        public int LutLineChartYAxisMax
        {
            get { return Model.LutLineChartYAxisMax; }
        }

        public double CanvasHeight
        {
            get { return Model.CanvasHeight; }
        }

        public double CanvasWidth
        {
            get { return Model.CanvasWidth; }
        }

        public OpenFileDialog RefDlg
        {
            get
            {
                return _refDlg;
            }
            set
            {
                _refDlg = value;
            }
        }

        /// <summary>
        /// The four stroke brushes follow one pattern: named WPF colours for the old brand, fixed
        /// ARGB values for the new brand, with a new brush created on every read.
        /// </summary>
        public Brush CyanPolylineStroke
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Colors.Cyan);
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 0x15, 0xA3, 0xD3));
                }
            }
        }

        public Brush MagentaPolylineStroke
        {
            get
            {
                if(!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Colors.Magenta);
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 0xCE, 0x31, 0x8D));
                }
            }
        }

        public Brush YellowPolylineStroke
        {
            get
            {
                if(!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Colors.Yellow);
                }
                else
                {
                    return  new SolidColorBrush(Color.FromArgb(255, 0xEA, 0xDB, 0x52));
                }
            }
        }

        /// <summary>
        /// Both branches give opaque black.
        /// </summary>
        public Brush KeyPlatePolylineStroke
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Colors.Black);
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 0x00, 0x00, 0x00));
                }
            }
        }

        /// <summary>
        /// Writes go straight to the model, and the four visibility properties test this value.
        /// </summary>
        public string UserAdjustmentCurveFileName
        {
            get { return Model.UserAdjustmentCurveFileName; }
            set { Model.UserAdjustmentCurveFileName = value; }
        }        
        
        /// <summary>
        /// Keyed by colour type, with one byte table per plate; assignments are ignored so the
        /// model's dictionary stays in place.
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> UserAdjustmentCurveLut
        {
            get { return Model.UserAdjustmentCurveLut; }
            set { }
        }

        /// <summary>
        /// All four visibility getters use the same test: the lines are shown only once a curve
        /// file name is set, and their setters discard values.
        /// </summary>
        public Visibility CyanPolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        public Visibility MagentaPolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        public Visibility YellowPolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        public Visibility KeyPlatePolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        /// <summary>
        /// Each point property builds a new collection on every read, so it reflects the lookup
        /// table at the time of the read.
        /// </summary>
        public PointCollection CyanPolylinePoints
        {
            get
            {                
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.C);
            }
        }

        public PointCollection MagentaPolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.M);
            }
        }

        public PointCollection YellowPolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.Y);
            }
        }

        public PointCollection KeyPlatePolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.K);
            }
        }

        /// <summary>
        /// Turns one colour's byte table into chart points with x as the index and y as count minus
        /// the value, so larger values sit higher on a canvas whose y grows downward. For example,
        /// with 256 entries and value 200 at index 10, the point is (10, 56). A null dictionary
        /// gives an empty collection, while a dictionary without the requested colour makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private PointCollection CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE colorType)
        {
            PointCollection points = new PointCollection();            

            if (UserAdjustmentCurveLut != null)
            {
                // The entry count is read once and serves as both the loop bound and the height
                // the values are subtracted from.
                int uacLutCount = UserAdjustmentCurveLut[colorType].Count;

                for(int i = 0; i < uacLutCount; ++i)
                {
                    points.Add(new Point(i, uacLutCount - UserAdjustmentCurveLut[colorType][i]));
                }
            }            
            return points;
        }

        /// <summary>
        /// Holds only the model; CanExecute always returns true, and RaiseCanExecuteChanged lets
        /// callers fire CanExecuteChanged by hand.
        /// </summary>
        public class DeviceLinkProfileAdjustReferenceFileCommand : ICommand
        {
            DeviceLinkProfileAdjustModel _model;
            public DeviceLinkProfileAdjustReferenceFileCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Opens the factory's dialog, set up for the device link profile source and given the
            /// resource set when _rivModel exists.
            /// </summary>
            public void Execute(object parameter)
            {                
                UserTrcFactory userTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.DEVICELINKPROFILE);

                if (_model._rivModel != null)
                {
                    userTrcFactory.SetJobPropRecSetName(_model._rivModel.ResourceSet);
                }

                // The command parameter must be this view model; any other object makes the cast
                // throw before the dialog opens.
                DeviceLinkProfileAdjustUserAdjustmentCurveVM vm = (DeviceLinkProfileAdjustUserAdjustmentCurveVM)parameter;

                // The current file name is passed in, and the callback ignores result and acts
                // only on dict.
                userTrcFactory.ShowDialog((result, dict) =>
                {                 
                    // A null dict leaves the file name and lookup tables unchanged.
                    if (dict != null)
                    {
                        // The returned object is cast to the new file name and stored on the model
                        // before the read request is made.
                        vm.UserAdjustmentCurveFileName = (string)dict;

                        vm.Model.RequestReadUserAdjustmentCurve((CmsResDlpAdjustResult completed) => {
                            // A failed read shows an error, but the new file name stays set, so
                            // the visibility getters still report the lines as visible.
                            if (completed != CmsResDlpAdjustResult.TYPE_RESULT_SUCCESS)
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_read_uac_error", DialogFactoryManager.ModelessDialogTypes.ModelessFormOption);
                            }
                        });
                    }
                }, vm.UserAdjustmentCurveFileName);
            }
        }
    }
}
