/*
 * Wraps the progress model for binding. Every property reads and writes the model directly, and
 * closing the dialog can cancel the model's work.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class RIVProgressVM : PropsDialogViewModel<RIVProgressModel>
    {
        RIVProgressModel _model;

        public RIVProgressVM(RIVProgressModel model)
            : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// This is called from the factory's Closed handler. When AutoClose is false, closing the
        /// dialog calls Cancel on the model; when it is true, the model is left as it is.
        /// </summary>
        public void ProgressClose(object sender, EventArgs e)
        {
            if (!_model.AutoClose)
            {
                _model.Cancel();
            }
        }

        // @props: CurrentTime
        public int CurrentTime
        {
            // Nothing is stored here, so step changes made through the factory appear as soon as
            // this property is read.
            get { return _model.CurrentTime; }
            set { _model.CurrentTime = value; }
        }

        // @props: MaxTime
        public int MaxTime
        {
            get { return _model.MaxTime; }
            set { _model.MaxTime = value; }
        }

        // @props: IsTimeIndeterminate
        public bool IsTimeIndeterminate
        {
            get { return _model.IsTimeIndeterminate; }
            set { _model.IsTimeIndeterminate = value; }
        }

        // @props: PercentValue
        public string PercentValue
        {
            // The percent is held as a string on the model and is not computed here from
            // CurrentTime and MaxTime.
            get { return _model.PercentValue; }
            set { _model.PercentValue = value; }
        }
    }
}
