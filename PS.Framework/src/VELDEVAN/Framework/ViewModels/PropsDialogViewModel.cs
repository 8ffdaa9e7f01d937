using System;
using System.ComponentModel;

using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.ViewModels {
  /// <summary>
  /// Class PropsDialogViewModel
  /// </summary>
  /// <typeparam name="TPropsDialogModel">The type of the T props dialog model.</typeparam>
  public class PropsDialogViewModel<TPropsDialogModel> : DialogViewModel where TPropsDialogModel : PropsDialogModel {

    /// <summary>
    /// The _model
    /// </summary>
    TPropsDialogModel _model;

    /// <summary>
    /// Initializes a new instance of the <see cref="PropsDialogViewModel{TPropsDialogModel}"/> class.
    /// </summary>
    /// <param name="model">The model.</param>
    public PropsDialogViewModel(TPropsDialogModel model) {
      // Going through the property setter makes sure the model-change handler is hooked up from
      // the start.
      Model = model;
    }

    /// <summary>
    /// Gets the model.
    /// </summary>
    /// <value>The model.</value>
    public TPropsDialogModel Model {
      get { return _model; }
      set {
        // The handler is taken off the old model before swapping, so a replaced model no longer
        // raises change on this view model.
        if (_model != null) {
          _model.PropertyChanged -= new PropertyChangedEventHandler(_model_PropertyChanged);
        }
        _model = value;
        if (_model != null) {
          _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
        }
      }
    }

    /// <summary>
    /// Handles the PropertyChanged event of the _model control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      // A null or empty property name means all properties changed; it is passed on as null so
      // bindings refresh everything.
      if (string.IsNullOrEmpty(e.PropertyName)) {
        OnPropertyChanged(null);
      } else {
        OnPropertyChanged(e.PropertyName);
      }
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="PropsDialogViewModel{TPropsDialogModel}"/> is modified.
    /// </summary>
    /// <value><c>true</c> if modified; otherwise, <c>false</c>.</value>
    public override bool Modified {
      // Reading this with a null model throws.
      get { return _model.Modified; }
    }

    /// <summary>
    /// Applies the specified completed.
    /// </summary>
    /// <param name="completed">The completed.</param>
    public override void Apply(Action<bool> completed) {
      // The callback is called from the model's Apply, so it may run later than this method
      // returns.
      _model.Apply((result) => { completed(result); });
    }

    /// <summary>
    /// Resets the specified completed.
    /// </summary>
    /// <param name="completed">The completed.</param>
    public override void Reset(Action<bool> completed) {
      // Reset runs at once and always reports success.
      _model.Reset();
      completed(true);
    }

    /// <summary>
    /// Cancels the specified completed.
    /// </summary>
    /// <param name="completed">The completed.</param>
    public override void Cancel(Action<bool> completed) {
      // Cancel leaves the model unchanged and always reports success.
      completed(true);
    }

    /// <summary>
    /// Loads the specified completed.
    /// </summary>
    /// <param name="completed">The completed.</param>
    public void Load(Action<bool> completed) {
      // Load is not part of the dialog overrides; the callback gets the result from the model's
      // Load.
      _model.Load((result) => { completed(result); });
    }

  }
}
