/*
 * A view model for a dialog that adjusts a device link profile with a user adjustment curve, where
 * nearly every property passes through to the shared DeviceLinkProfileAdjustModel. The nested
 * reference-file command opens a curve picker, stores the chosen file name on the model and asks
 * the model to read that curve. The four colour polylines are then drawn from the model's lookup
 * table. Apply composites the curve and then ends modification with true. Cancel ends it with
 * false. Each step reports back through a completion callback instead of a return value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.PrintService;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Completion of Apply and Cancel is asynchronous, so the dialog framework must wait for the
    /// completed callback rather than assume a result on return.
    /// </summary>
    public class DeviceLinkProfileAdjustUserAdjustmentCurveVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        /// <summary>
        /// Bound as the button command that picks a user adjustment curve file and loads it into
        /// the model of the view model passed as its parameter.
        /// </summary>
        public class DeviceLinkProfileAdjustReferenceFileCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;
            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustReferenceFileCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }
            public void RaiseCanExecuteChanged()
            {
                var handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Always returns true, so the bound control is never disabled by this command.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;   

            }

            public void Execute(object parameter)
            {

                UserTrcFactory userTrc = new UserTrcFactory(WHERE_FROM_ENUM.DEVICELINKPROFILE);
                // The command parameter must be the owning view model, since this cast throws for
                // any other object and the view model's Model is what the curve is read into.
                var vm = (DeviceLinkProfileAdjustUserAdjustmentCurveVM)parameter;
                // The current file name is passed as the last argument, and the callback runs once
                // the picker closes.
                userTrc.ShowDialog(( result, dict) =>
                {
                    // A null result leaves the file name and the loaded curve exactly as they
                    // were.
                    if (dict != null)
                    {
                        // The name is written through to the model before the read is requested,
                        // and a failed read only shows an error message without restoring the
                        // previous name.
                        vm.UserAdjustmentCurveFileName = (string)dict;
                        vm.Model.RequestReadUserAdjustmentCurve((CmsResDlpAdjustResult completed) =>
                        {
                            if (completed != CmsResDlpAdjustResult.Success)
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_read_uac_error");
                            }
                        });
                    }

                }, vm.UserAdjustmentCurveFileName);

            }
        }

        /// <summary>
        /// Created lazily by ReferenceFileCommand and then reused for the life of the view model.
        /// </summary>
        private DeviceLinkProfileAdjustReferenceFileCommand _referenceFileCommand;


        private TalviTec.PPSP.Controls.OpenFileDialog _refDlg;


        /// <summary>
        /// Completes with false at the first failing step and with true only after the composite
        /// and end requests both succeed.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Without a selected curve there is nothing to composite, so the dialog reports a
            // warning and stays unapplied.
            if (string.IsNullOrEmpty(Model.UserAdjustmentCurveFileName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "deviceLinkAjst_uac_not_select");
                completed(false);
                return;
            }

            // The curve must be composited before ending modification with true, so the end
            // request is issued only from inside the successful composite callback.
            Model.RequestCompositeUserAdjustmentCurve((CmsResDlpAdjustResult req) =>
            {
                if (req == CmsResDlpAdjustResult.Success)
                {
                    Model.RequestEndModifierDeviceLinkProfile(true, (CmsResDlpAdjustResult result) =>
                    {
                        if (result == CmsResDlpAdjustResult.Success)
                        {
                            // IsInit is set only on full success, so a failed end request leaves
                            // it untouched.
                            Model.IsInit = true;
                            completed(true);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_restore_profile_error");
                            completed(false);
                        }
                    });

                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_composite_uac_error");
                    completed(false);
                }

            });
            

        }

        /// <summary>
        /// Ends modification with false, which keeps the selected curve out of the profile.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            Model.RequestEndModifierDeviceLinkProfile(false, (CmsResDlpAdjustResult result) =>
            {
                if (result == CmsResDlpAdjustResult.Success)
                {
                    completed(true);
                }
                else
                {
                    // On failure, completed(true) is called only if the user answers Yes, and for
                    // any other answer completed is never invoked.
                    AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler(delegate(object sender, AsyncMessageNotifyEventArgs e) 
                    { 
                        if ( e.result == AsyncMessageResult.Yes ) 
                        {
                            completed(true);
                        }
                    }), "deviceLinkAjst_restore_profile_error");
                }
            });

        }

        /// <summary>
        /// Constructor of DeviceLinkProfileAdjustUserAdjustmentCurveVM
        /// </summary>
        public DeviceLinkProfileAdjustUserAdjustmentCurveVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
            // Clears any curve parameters left on the shared model, so each new dialog starts
            // without a selected file.
            Model.ResetUserAdjustmentCurveParameter();
        }

        public DeviceLinkProfileAdjustReferenceFileCommand ReferenceFileCommand
        {
            get
            {
                // Lazy creation means the first binding read builds the command from the current
                // Model.
                if (_referenceFileCommand == null)
                {
                    _referenceFileCommand = new DeviceLinkProfileAdjustReferenceFileCommand(Model);
                }
                return _referenceFileCommand;
            }
            set
            {
            }
        }


        /// <summary>
        /// Line chart scale interval
        /// </summary>
        public int LutLineChartScaleInterval
        {
            get
            {
                return Model.LutLineChartScaleInterval;
            }
        }

        /// <summary>
        /// Line chart x axis minimum
        /// </summary>
        public int LutLineChartXAxisMin
        {
            get
            {
                return Model.LutLineChartXAxisMin;
            }
        }

        /// <summary>
        /// Line chart x axis maximum
        /// </summary>
        public int LutLineChartXAxisMax
        {
            get
            {
                return Model.LutLineChartXAxisMax;
            }
        }

        /// <summary>
        /// Line chart y axis minimum
        /// </summary>
        public int LutLineChartYAxisMin
        {
            get
            {
                return Model.LutLineChartYAxisMin;
            }
        }

        /// <summary>
        /// Line chart y axis maximum
        /// </summary>
        public int LutLineChartYAxisMax
        {
            get
            {
                return Model.LutLineChartYAxisMax;
            }
        }


        public double CanvasHeight
        {
            get { return Model.CanvasHeight; }
        }

        public double CanvasWidth
        {
            get { return Model.CanvasWidth; }
        }

        public TalviTec.PPSP.Controls.OpenFileDialog RefDlg
        {
            get { return _refDlg; }
            set { _refDlg = value; }
        }

        public string UserAdjustmentCurveFileName
        {
            get
            {
                return Model.UserAdjustmentCurveFileName;
            }
            set
            {
                Model.UserAdjustmentCurveFileName = value;
            }
        }


        /// <summary>
        /// Each colour maps to a byte sequence, so every table value lies between 0 and 255.
        /// </summary>
        public Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> UserAdjustmentCurveLut
        {
            get
            {
                return Model.UserAdjustmentCurveLut;
            }
            set
            {
            }
        }


        #region polyline visibility

        /// <summary>
        /// cyan polyline area visibility
        /// </summary>
        public Visibility CyanPolylineVisibility
        {
            get
            {
                // Visibility depends only on whether a file name is set, not on whether its curve
                // was read successfully, and the same test is repeated for all four colours.
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set
            {
            }
        }
        /// <summary>
        /// magenta polyline area visibility
        /// </summary>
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
            set
            {
            }
        }
        /// <summary>
        /// yellow polyline area visibility
        /// </summary>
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

            set
            {
            }
        }
        /// <summary>
        /// keyplate polyline area visibility
        /// </summary>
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
            set
            {
            }
        }
        #endregion

        #region polyline points
        /// <summary>
        /// Gets cyan polyline points.
        /// </summary>
        public PointCollection CyanPolylinePoints
        {
            get
            {
                // A new PointCollection is built on every read, so bindings never share one
                // instance.
                return CreatePolyline(COMM_COLOR_TYPE.CYAN);
            }

        }
        /// <summary>
        /// Gets Magenta polyline points.
        /// </summary>
        public PointCollection MagentaPolylinePoints
        {
            get
            {
                return CreatePolyline(COMM_COLOR_TYPE.MAGENTA);
            }

        }

        /// <summary>
        /// Gets Yellow polyline points.
        /// </summary>
        public PointCollection YellowPolylinePoints
        {
            get
            {
                return CreatePolyline(COMM_COLOR_TYPE.YELLOW);
            }

        }

        /// <summary>
        /// Gets Keyplate polyline points.
        /// </summary>
        public PointCollection KeyPlatePolylinePoints
        {
            get
            {
                return CreatePolyline(COMM_COLOR_TYPE.KEYPLATE);
            }

        }

        /// <summary>
        /// Create point collection
        /// </summary>
        private PointCollection CreatePolyline(COMM_COLOR_TYPE colorType)
        {
            PointCollection polyline = new PointCollection();
            // A null table yields an empty collection, which draws nothing.
            if (UserAdjustmentCurveLut != null)
            {
                // The dictionary indexer throws KeyNotFoundException if the table has no entry for
                // the requested colour.
                int n = UserAdjustmentCurveLut[colorType].Count;

                //add coordinates
                for (int i = 0; i < n; i++)
                {
                    // The index becomes x, and the value is flipped against the entry count
                    // because canvas y grows downward, so with n = 256 a value of 0 maps to y =
                    // 256 and a value of 255 maps to y = 1.
                    Point point = new Point(i, n - UserAdjustmentCurveLut[colorType][i]);
                    polyline.Add(point);
                }
            }
            return polyline;
        }

        #endregion
    }
}
