/*
 * Builds the OK/Cancel dialog that edits one imposition setting item, taken from the selected item
 * of either the imposition editor or the custom imposer editor view model. The constructor links
 * the item back to the editor that supplied it and sizes the dialog from the item's title and the
 * current SystemConfiguration. ShowDialog then creates the view model, picks the view's left
 * margin and opens the view. When the dialog closes, the handler notifies the view model and the
 * linked editor, and can scroll a RadGridView's selected row back into view. Within each sizing or
 * margin block the checks run in sequence, so a later match overwrites an earlier value.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Foundation.Resources.Messages;


using VELDEVAN.Controls;
using System.Windows.Controls;
using DataGrid = System.Windows.Controls.DataGrid;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Build Imposition Setting Edit Factory.
    /// </summary>
    public class ImpositionSettingListEditFactory : DialogFactory<ImpositionSettingItemModel, ImpositionSettingListEditViewModel, ImpositionSettingListEditView>
    {
        #region Variables
        /// <summary>
        /// Width for ordinary setting items, used as their MinWidth and, with mouse and keyboard,
        /// as their Width.
        /// </summary>
        private readonly double _dlgWidth;
        /// <summary>
        /// Minimum width for the bind/fold print type item, which needs more room than the others.
        /// </summary>
        private readonly double _bookBindDlgWidth;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public ImpositionSettingItemModel Model { get; set; }

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        public ImpositionSettingListEditViewModel ViewModel { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionSettingListEditFactory"/> class.
        /// </summary>
        /// <param name="vm">The Imposition editor viewmodel.</param>
        public ImpositionSettingListEditFactory(ImpositionEditorViewModel vm)
        {
            _dlgWidth = 460;
            _bookBindDlgWidth = 750;

            // SelectedSettingItem must be non-null, since it is written to at once; the back
            // reference lets the close handler notify this editor.
            this.Model = vm.SelectedSettingItem;
            this.Model.ChildDataContext = vm;

            // The bind/fold print type item is recognised by comparing its Title with the
            // localised view title, so Title must not be null or Equals throws. Example: a
            // matching title gives MinWidth 750 and, with mouse and keyboard, Width 650.
            bool bookbindDialog = Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title);

            this.Title = bookbindDialog ? Model.Title : Model.PropertyName;
            this.Buttons = DialogButtons.OkCancel;

            this.MinWidth = bookbindDialog ? _bookBindDlgWidth : _dlgWidth;

            // Only this theme and touch screen combination widens to 720; the mouse-keyboard check
            // below sets Width on its own.
            if (SystemConfiguration.Current.Theme == ThemeType.Jalrovik1920 && SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchScreen)
            {
                this.Width = 720;
            }
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.MouseKeyboard)
            {
                this.Width = bookbindDialog ? 650 : _dlgWidth;
            }
            // This replaces the MinWidth set above, so a non-bookbind item on such a device gets
            // MinWidth 400 instead of 460.
            if (SystemConfiguration.Current.IsNBTouchKEYK && !bookbindDialog)
            {
                this.MinWidth = 400;
                this.MinHeight = 250;
            }
            bool flag = SystemConfiguration.Current.IsNBTouchFSAKT;

            // Checked last, so it wins over the block before: a non-bookbind item with both device
            // flags set ends with MinWidth 600 and MinHeight 350.
            if (flag == true && bookbindDialog == false)
            {
                this.MinWidth = 600;
                this.MinHeight = 350;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionSettingListEditFactory"/> class.
        /// </summary>
        /// <param name="vm">The Custom Imposer editor viewmodel.</param>
        public ImpositionSettingListEditFactory(CustomImposerEditorViewModel vm)
        {
            _dlgWidth = 460;
            _bookBindDlgWidth = 750;

            this.Model = vm.SelectedSettingItem;
            // Sets the custom imposer back reference instead of ChildDataContext; the close
            // handler tests ChildDataContext first and otherwise notifies this one.
            this.Model.ChildDataContextByCustomImposer = vm;

            bool bookbindDialog = Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title);

            this.Title = bookbindDialog ? Model.Title : Model.PropertyName;
            this.Buttons = DialogButtons.OkCancel;

            this.MinWidth = bookbindDialog ? _bookBindDlgWidth : _dlgWidth;

            if (SystemConfiguration.Current.Theme == ThemeType.Jalrovik1920 && SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchScreen)
            {
                this.Width = 720;
            }
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.MouseKeyboard)
            {
                this.Width = bookbindDialog ? 650 : _dlgWidth;
            }
            if (SystemConfiguration.Current.IsNBTouchKEYK && !bookbindDialog)
            {
                this.MinWidth = 400;
                this.MinHeight = 250;
            }
        }
        #endregion

        #region Implement
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // With no grid passed, the close handler skips the scroll step.
            ShowDialog(null);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public void ShowDialog(Control grid)
        {
            // When StartOpening returns true, no view model, close handler or view is created.
            if (StartOpening())
                return;

            ViewModel = new ImpositionSettingListEditViewModel(Model);
            ViewModel.Factory = this;
            // Added after the view model exists, so on closing the view model is told first and
            // then the editor that opened the item.
            CloseHandler += (s, e) =>
            {
                ViewModel.OnClosing();
                if (Model.ChildDataContext != null)
                    Model.ChildDataContext.SettingEditDialogClosed();
                else
                    Model.ChildDataContextByCustomImposer.SettingEditDialogClosed();

                // A plain DataGrid is left as is; only a RadGridView with a selection is scrolled
                // so the edited row stays visible.
                if (grid != null)
                {
                    if (grid is DataGrid)
                    {
                        return;
                    }
                    else if (grid is RadGridView)
                    {
                        RadGridView radgridview = grid as RadGridView;
                        if (radgridview.SelectedItem != null)
                        {
                            radgridview.ScrollIntoView(radgridview.SelectedItem);
                        }
                    }
                }
            };

            var view = new ImpositionSettingListEditView();
            
            // The three margin checks run in order and the last match wins: a non-bookbind item
            // with IsNBTouchFSAKT gets left margin 55 even after the mouse-keyboard check has set
            // 0.
            if (SystemConfiguration.Current.IsFenviroTouch && Model.Title.Equals(Foundation.Resources.Messages.ApplicationStrings.BindFoldPrintTypeView_Title))
            {
                view.LayoutRoot.Margin = new System.Windows.Thickness(92, 0, 0, 0);
            }

            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.MouseKeyboard)
            {
                view.LayoutRoot.Margin = new System.Windows.Thickness(0, 0, 0, 0);
            }

            bool flag = SystemConfiguration.Current.IsNBTouchFSAKT;

            if (flag == true && Model.Title.Equals(Foundation.Resources.Messages.ApplicationStrings.BindFoldPrintTypeView_Title) == false)
            {
                view.LayoutRoot.Margin = new System.Windows.Thickness(55, 0, 0, 0);
            }

            // The prebuilt view is passed along with the view model so its adjusted margin is
            // kept.
            this.CreateDialogView(ViewModel, view);
        }
        #endregion
    }
}
