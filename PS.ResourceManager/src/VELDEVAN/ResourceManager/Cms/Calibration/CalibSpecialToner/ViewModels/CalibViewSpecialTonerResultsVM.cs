/*
 * View model for the special toner results dialog. It passes the model's special toner type, view
 * type, color and density values through to the view, and adds fixed and locale-dependent margins.
 * On cancel it reports CANCEL both to the model and, as its name string, to the factory.
 */
using System;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels
{
    public class CalibViewSpecialTonerResultsVM : CalibViewResultsVM
    {
        /// <summary>
        /// dialog display model
        /// </summary>
        private CalibViewSpecialTonerResultsModel _model;
        private CalibViewSpecialTonerResultsFactory _factory;

        public CalibViewSpecialTonerResultsVM(CalibViewSpecialTonerResultsModel model, CalibViewSpecialTonerResultsFactory factory) : base(model,factory)
        {
            this._model = model;
            this._factory = factory;
            // The cancel and reset button column values are set to 6 and 7 for this dialog.
            CancelButtonColumn = 6;
            ResetButtonColumn = 7;
        }

        #region override methonds

        public override void Cancel(Action<bool> completed)
        {
            // The model records CANCEL before completed runs. The factory is told last, with the
            // CANCEL name string and a null second value.
            _model.btnType = BUTTON_TYPE.CANCEL;
            completed(true);
            _factory.SetFactoryProps(BUTTON_TYPE.CANCEL.ToString(), null);

        }

        #endregion

        /// <summary>
        /// This and the next three properties pass straight through to the model and raise no
        /// change notification of their own.
        /// </summary>
        public string SpType
        {
            get
            {
                return _model.SpType;
            }
            set
            {
                _model.SpType = value;
            }
        }

        public uint SpExpandViewType
        {
            get
            {
                return _model.SpExpandViewType;
            }
            set
            {
                _model.SpExpandViewType = value;
            }
        }

        public uint SpColorType
        {
            get
            {
                return _model.SpColorType;
            }
            set
            {
                _model.SpColorType = value;
            }
        }

        public CMYK_DENSITYCLOR_T SpDensityColor
        {
            get
            {
                return _model.SpDensityColor;
            }
            set
            {
                _model.SpDensityColor = value;
            }
        }
        public Thickness TonerColorsMargin
        {
            get
            {
                // A new Thickness with a left value of 98 is returned on each read.
                return new Thickness(98, 0, 0, 0);//Yellow Magenta Cyan
            }
        }

        public Thickness SingleColorsMargin
        {
            get
            {
                return new Thickness(0, 0, 0, 0);
            }
        }

        public Thickness SpTypeMargin
        {
            get
            {
                // fr-FR, it-IT, de-DE and es-ES get a left margin of 10. Every other locale, for
                // example en-US, gets 40.
                if (AppSettings.Current.CurrentLocale == "fr-FR" ||
                    AppSettings.Current.CurrentLocale == "it-IT" ||
                    AppSettings.Current.CurrentLocale == "de-DE" ||
                    AppSettings.Current.CurrentLocale == "es-ES"
                   )
                {
                    return new Thickness(10, 0, 0, 0);
                }
                else
                {
                    return new Thickness(40, 0, 0, 0);
                }
            }
        }
    }
}
