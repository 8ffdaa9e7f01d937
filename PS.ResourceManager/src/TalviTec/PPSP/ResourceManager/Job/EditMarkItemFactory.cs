/*
 * Builds the dialogs that edit or add imposition marks and page items, and the dialog for the
 * printable area. Each constructor sets the title and OK/Cancel buttons, sometimes a size that
 * depends on whether the pointing device is a finger, and stores its arguments in fields.
 * ShowDialog later builds a fresh model from those fields. The two mark factories pass their view
 * model to CreateDialogView at once. The four page-item and printable-area factories first call
 * model.Load and create the dialog only inside its callback when the result is true; otherwise
 * they show the generic serviceCall_error message.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Models.Metadata.Layout;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Factory for Edit Mark dialog
    /// </summary>
    public class EditMarkItemFactory : TalviTec.PPSP.Framework.DialogFactory<EditMarkItemModel, CommonEditMarkItemVM, CommonEditMarkItem>
    {
        /// <summary>
        /// Mark item
        /// </summary>
        private readonly MarkItemModel _mark;

        /// <summary>
        /// Parameter
        /// </summary>
        private readonly EditMarkItemParameter _parameter;

        /// <summary>
        /// The mark and parameter are kept unchanged and read only when ShowDialog builds an
        /// EditMarkItemModel, so any changes the caller makes to them before the dialog opens are
        /// seen by the model.
        /// </summary>
        public EditMarkItemFactory(MarkItemModel mark, EditMarkItemParameter parameter)
        {
            Title = ApplicationStrings.Imposition_editmark_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            // Touch input gets a larger dialog so the controls are easier to hit with a finger.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.FINGER)
            {
                // With a finger the dialog is 450 by 500; otherwise the else branch gives 380 by
                // 400.
                Width = 450;
                Height = 500;
            }
            else
            {
                Width = 380;
                Height = 400;
            }
            // Both fields are readonly, so every ShowDialog call on this factory builds a new
            // model from the same mark and parameter.
            _mark = mark;
            _parameter = parameter;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            // No StartOpening guard is used here, so calling this twice creates two views.
            var vm = new CommonEditMarkItemVM(new EditMarkItemModel(_mark, _parameter));
            // No Load call comes first, so the dialog opens without waiting for any service
            // result.
            CreateDialogView(vm);
        }

        #endregion
    }

    /// <summary>
    /// Factory for Edit Page Item dialog - Offset
    /// </summary>
    public class EditPageItemOffsetFactory : TalviTec.PPSP.Framework.DialogFactory<EditPageItemOffsetModel, EditPageItemOffsetVM, EditPageItemOffsetView>
    {
        /// <summary>
        /// PageItem
        /// </summary>
        private readonly PageItemModel _pageItem;

        /// <summary>
        /// The callback is handed to the model as it is and not invoked here.
        /// </summary>
        private readonly Action _callback;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="page"></param>
        public EditPageItemOffsetFactory(PageItemModel page, Action callback)
        {
            // The page item and callback are stored first; the callback is only forwarded to the
            // model.
            _pageItem = page;
            _callback = callback;
            Title = ApplicationStrings.Imposition_editpage_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            // These are the default sizes; the touch branch below widens the dialog only.
            Width = 280;
            Height = 300;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.FINGER)
            {
                Width = 420;
                Height = 300;
            }
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            var model = new EditPageItemOffsetModel(_pageItem, _callback);
            // Dialog creation sits inside the Load callback, so it cannot happen before the model
            // reports its boolean result.
            model.Load(res =>
            {
                // On failure the dialog is not created and only a generic error message is shown.
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }
                // The view model wraps the model that just loaded successfully, not a new
                // instance.
                var vm = new EditPageItemOffsetVM(model);
                CreateDialogView(vm);
            });
        }

        #endregion
    }

    /// <summary>
    /// Factory for Add Mark Item Dialog
    /// </summary>
    public class AddMarkItemFactory : TalviTec.PPSP.Framework.DialogFactory<AddMarkItemModel, CommonEditMarkItemVM, CommonEditMarkItem>
    {
        /// <summary>
        /// Parameter
        /// </summary>
        private readonly EditMarkItemParameter _parameter;

        /// <summary>
        /// No Width or Height is set here for either pointing device, unlike the edit-mark factory
        /// that opens the same view.
        /// </summary>
        public AddMarkItemFactory(EditMarkItemParameter parameter)
        {
            Title = ApplicationStrings.Imposition_addmark_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            _parameter = parameter;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            // Uses the same view model type as EditMarkItemFactory; only the model differs, built
            // from the parameter alone with no existing mark item.
            var vm = new CommonEditMarkItemVM(new AddMarkItemModel(_parameter));
            CreateDialogView(vm);
        }

        #endregion
    }

    /// <summary>
    /// Factory for AddPageItemView
    /// </summary>
    public class AddPageItemFactory : TalviTec.PPSP.Framework.DialogFactory<AddPageItemModel, AddPageItemVM, AddPageItemView>
    {
        /// <summary>
        /// AddPageItemParameter
        /// </summary>
        private AddPageItemParameter _parameter;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parameter"></param>
        public AddPageItemFactory(AddPageItemParameter parameter)
        {
            // No size is set here, so touch and mouse input both get whatever size the base
            // factory provides.
            Title = ApplicationStrings.Imposition_addpage_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            // The field is not readonly, but this constructor is its only assignment.
            _parameter = parameter;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            // Each call creates a new model from the stored parameter, so a retry after a failed
            // load starts from scratch.
            var model = new AddPageItemModel(_parameter);
            model.Load(res =>
            {
                // On a false result the view model and dialog are never created.
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }
                var vm = new AddPageItemVM(model);
                CreateDialogView(vm);
            });
        }

        #endregion
    }

    /// <summary>
    /// Factory for editing PageItem
    /// </summary>
    public class EditPageItemFactory : TalviTec.PPSP.Framework.DialogFactory<EditPageItemModel, EditPageItemVM, EditPageItemView>
    {
        /// <summary>
        /// PageItem
        /// </summary>
        private readonly PageItemModel _pageItem;

        /// <summary>
        /// EditPageItemParameter
        /// </summary>
        private readonly EditPageItemParameter _parameter;

        /// <summary>
        /// This is the largest dialog in this file: 800 by 480 with a finger, otherwise 590 by 370.
        /// </summary>
        public EditPageItemFactory(PageItemModel pageItem, EditPageItemParameter parameter)
        {
            Title = ApplicationStrings.Imposition_editpage_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.FINGER)
            {
                Width = 800;
                Height = 480;
            }
            else
            {
                Width = 590;
                Height = 370;
            }
            _pageItem = pageItem;
            _parameter = parameter;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            var model = new EditPageItemModel(_pageItem, _parameter);
            // The model is built from both the existing page item and the parameter, and the
            // dialog is created only when Load reports true.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new EditPageItemVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    // No CancelOpening is called, unlike in the cluster factories.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        #endregion
    }

    /// <summary>
    /// Factory for Edit Printable area
    /// </summary>
    public class EditPrintableAreaFactory : TalviTec.PPSP.Framework.DialogFactory<EditPrintableAreaModel, EditPrintableAreaVM, EditPrintableAreaView>
    {
        /// <summary>
        /// Action parameter
        /// </summary>
        private EditPrintableAreaParameter actionParameter;

        /// <summary>
        /// With a finger the dialog is 580 by 450, otherwise 340 by 360.
        /// </summary>
        public EditPrintableAreaFactory(EditPrintableAreaParameter parameter)
        {
            Title = ApplicationStrings.Imposition_printable_area_title;
            Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.FINGER)
            {
                Width = 580;
                Height = 450;

            }
            else
            {
                Width = 340;
                Height = 360;
            }

            // The parameter is stored last and read only by ShowDialog to build the model.
            actionParameter = parameter;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            var model = new EditPrintableAreaModel(actionParameter);
            // Follows the same load-then-create pattern as the page item factories; a false result
            // leaves no dialog and shows serviceCall_error.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new EditPrintableAreaVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        #endregion
    }
}
