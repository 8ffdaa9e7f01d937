using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ProgressDialog model
    /// </summary>
    public class RIVProgressModel : PropsDialogModel
    {
        /// <summary>
        /// The factory receives the Cancel button state; the model never replaces it.
        /// </summary>
        private RIVProgressFactory _factory;
        private Boolean _autoClose = false;
        private Int32 _currentTime;
        private Int32 _maxTime;
        /// <summary>
        /// Starts out true, so the progress bar is indeterminate until a caller sets a maximum
        /// time.
        /// </summary>
        private bool _isTimeIndeterminate = true;

        /// <summary>
        /// Gets or Sets AutoClose
        /// </summary>
        public bool AutoClose
        {
            get { return this._autoClose; }
            set { this._autoClose = value; }
        }

        private string _percentValue;

        private const string STRING_PRECENT = "%";

        /// <summary>
        /// Initializes a new instance of the ProgressModel class.
        /// </summary>
        public RIVProgressModel(RIVProgressFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// Cancel button process.
        /// </summary>
        public void Cancel()
        {
            // The cancel is handed to the caller as RIV_START_CANCEL, which the page moves check
            // for.
            _factory.SetFactoryProps(null, RIV_STATUS.RIV_START_CANCEL);
        }

        /// <summary>
        /// Initialize model.
        /// </summary>
        /// <param name="completed">Complete callback.</param>
        public override void Load(Action<bool> completed)
        {
            // There is nothing to load, so Load reports success at once.
            completed(true);
        }

        /// <summary>
        /// Apply button process.
        /// </summary>
        /// <param name="completed">Complete callback.</param>
        public override void Apply(Action<bool> completed)
        {
            // Do nothing
            completed(true);
        }

        /// <summary>
        /// Gets or sets the current time.
        /// </summary>
        public Int32 CurrentTime
        {
            get { return this._currentTime; }
            set
            {
                this._currentTime = value;
                OnPropertyChanged("CurrentTime");

                // A zero MaxTime skips the percentage and keeps the previous PercentValue, which
                // avoids dividing by zero. Example: 30 of 120 gives 30*100/120 = "25%".
                if (this._maxTime != 0)
                {
                    // The multiplication comes first in integer arithmetic, so the result is
                    // truncated toward zero. It overflows when CurrentTime exceeds about 21
                    // million.
                    int temp = this._currentTime * 100 / this._maxTime;
                    this.PercentValue = temp.ToString() + STRING_PRECENT;
                }

                Logger.Debug("*****PercentValue is {0}", this.PercentValue);
            }
        }

        /// <summary>
        /// Gets or sets the total time of dialog exhibition.
        /// </summary>
        public Int32 MaxTime
        {
            get { return this._maxTime; }
            set
            {
                this._maxTime = value;
                OnPropertyChanged("MaxTime");
            }
        }

        /// <summary>
        /// Gets or sets whether to display progress bar for time indeterminate.
        /// </summary>
        public bool IsTimeIndeterminate
        {
            get { return this._isTimeIndeterminate; }
            set
            {
                this._isTimeIndeterminate = value;
                OnPropertyChanged("IsTimeIndeterminate");
            }
        }

        /// <summary>
        /// Gets or sets the PercentValue.
        /// </summary>
        public string PercentValue
        {
            get
            {
                return this._percentValue;
            }
            set
            {
                this._percentValue = value;
                OnPropertyChanged("PercentValue");
            }
        }
    }
}
