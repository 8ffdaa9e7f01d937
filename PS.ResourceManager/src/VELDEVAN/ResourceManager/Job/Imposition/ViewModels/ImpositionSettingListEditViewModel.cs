/*
 * Dialog view model for one imposition setting item that re-raises property changes from a helper
 * tied to the model, raises an event when the view closes, and clears the factory's props after
 * close.
 */
using System;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class ImpositionSettingListEditViewModel : PropsDialogViewModel<ImpositionSettingItemModel>
    {
        /// <summary>
        /// Handles PropertyChanged on the object that DependentPropertyAttribute.Initialize returns
        /// for this view model and its model.
        /// </summary>
        public ImpositionSettingListEditViewModel(ImpositionSettingItemModel model) : base(model)
        {
            (DependentPropertyAttribute.Initialize(this, model)).PropertyChanged += new PropertyChangedEventHandler(ImpositionSettingListEditViewModel_PropertyChanged);
        }

        #region PropertyChanged
        void ImpositionSettingListEditViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the same property name on this view model so that bindings see those
            // changes.
            OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region ViewClose
        public event EventHandler ClosedEventHandler;
        public void OnClosing()
        {
            // With no subscribers, OnClosing does nothing.
            if (ClosedEventHandler != null)
            {
                ClosedEventHandler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region ViewReload
        public ImpositionSettingListEditFactory Factory { get; set; }

        /// <summary>
        /// After the dialog closes, the factory props are reset to an empty name and null.
        /// </summary>
        public override void OnClosed()
        {
            base.OnClosed();
            // Factory must be assigned before the dialog closes, or this line throws after
            // base.OnClosed has already run.
            Factory.SetFactoryProps("", null);
        }
        #endregion
    }
}
