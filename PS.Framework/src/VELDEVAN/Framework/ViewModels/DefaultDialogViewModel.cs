/*
 * Wraps a DialogModel so the dialog frame follows its changes and drives it. The Model setter
 * moves the PropertyChanged subscription from the old model to the new one, and the handler relays
 * each change under the same name. Modified and Apply go to the model, and Apply's callback
 * decides whether OK closes the frame.
 */
using System;
using System.ComponentModel;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Dialog view model over any DialogModel: it passes the model's changes on, and Apply and
    /// Reset go to the model, as PropsDialogViewModel does for a PropsDialogModel.
    /// </summary>
    public class DefaultDialogViewModel<TDialogModel> : DialogViewModel where TDialogModel : DialogModel
    {
        TDialogModel _model;

        public DefaultDialogViewModel(TDialogModel model)
        {
            Model = model;
        }

        public TDialogModel Model
        {
            get { return _model; }
            set
            {
                // Detaching from the old model first keeps a replaced model from still raising
                // this view model's change events.
                if (_model != null)
                    _model.PropertyChanged -= _model_PropertyChanged;
                _model = value;
                if (_model != null)
                    _model.PropertyChanged += _model_PropertyChanged;
            }
        }

        private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(string.IsNullOrEmpty(e.PropertyName) ? null : e.PropertyName);
        }

        public override bool Modified
        {
            get { return _model.Modified; }
        }

        public override void Apply(Action<bool> completed)
        {
            _model.Apply(completed);
        }

        public override void Reset(Action<bool> completed)
        {
            _model.Reset();
            completed(true);
        }

        public override void Cancel(Action<bool> completed)
        {
            // Cancel leaves the model untouched and reports success, so DialogViewModel's
            // CancelCommand always closes the frame with DialogResult false.
            completed(true);
        }
    }
}
