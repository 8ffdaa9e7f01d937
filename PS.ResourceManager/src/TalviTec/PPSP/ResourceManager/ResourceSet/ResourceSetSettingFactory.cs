/*
 * Opens the add or edit dialog for a resource set, sized by the configured pointing device. The
 * constructor stores the edit flag and the item, picks the title and sets the width and a first
 * height. ShowDialog then builds a ResourceSetSettingModel from those stored values and loads it.
 * In the callback it resets the height from the model's LCDSLicense before creating the view.
 * Users without the edit authority get the view under a different title and with an extra
 * view-name argument.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// ダイヤログファクトリクラスです
    /// </summary>
    public class ResourceSetSettingFactory : DialogFactory<ResourceSetSettingModel, ResourceSetSettingVM, ResourceSetSettingView>
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="isEdit">isEdit</param>
        /// <param name="item">item</param>
        public ResourceSetSettingFactory(bool isEdit, ResourceSetItemModel item = null)
            : base()
        {
            IsEdit = isEdit;
            Item = item;

            this.Title = isEdit ? ApplicationStrings.ResourceSet_set_title : ApplicationStrings.ResourceSet_add_title;
            // A mouse gives a width of 500 and any other device 800. The width is set only here,
            // while the height is replaced once the model loads.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                this.Width = 500;
                this.Height = 600;
            }
            else
            {
                this.Width = 800;
                this.Height = 720;
            }

            this.Buttons = DialogButton.OKCancel;
        }

        private bool IsEdit { get; set; }

        private ResourceSetItemModel Item { get; set; }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            var model = new ResourceSetSettingModel(IsEdit, Item);

            model.Load(result =>
            {
                // Example: with a mouse, LCDSLicense true gives a height of 600 and anything else
                // gives 350. With a non-mouse device, true gives 720 and anything else gives 300.
                // Any value other than true shrinks the dialog.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    if (model.LCDSLicense == true)
                    {
                        this.Height = 600;
                    }
                    else
                    {
                        this.Height = 350;
                    }
                }
                else
                {
                    if (model.LCDSLicense == true)
                    {
                        this.Height = 720;
                    }
                    else
                    {
                        this.Height = 300;
                    }
                }
                var viewModel = new ResourceSetSettingVM(model);
                // Without the ResourceSetMainView_Edit authority, the title is rebuilt by
                // formatting common_reference_title with the resource set name label, and
                // CreateDialogView receives the extra ResourceSetEditView argument.
                if (LogonState.HasAuthority("ResourceSetMainView_Edit"))
                {
                    this.CreateDialogView(viewModel);
                }
                else
                {
                    this.Title = string.Format(ApplicationStrings.common_reference_title, ApplicationStrings.jobRes_resource_set_name_lbl);
                    this.CreateDialogView(viewModel, "ResourceSetEditView");
                }
            });
        }
    }
}
