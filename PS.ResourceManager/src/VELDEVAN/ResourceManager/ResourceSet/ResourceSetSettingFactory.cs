/*
 * Sets up the dialog that adds a resource set or edits an existing one. The constructor stores the
 * edit flag and the item, picks the add or set title and sets an initial size for the device.
 * ShowDialog builds a settings model from the stored values. Once the model has loaded, it sets
 * the height again from the pointing device and the model's LCDSLicense flag. It then opens the
 * normal view if the logged-on user holds the "ResourceSetMainView_Edit" authority. Otherwise it
 * opens the view with a reference title and an extra "ResourceSetEditView" argument.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Framework.ResourceSet.Models;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    public class ResourceSetSettingFactory : DialogFactory<ResourceSetSettingModel, ResourceSetSettingVM, ResourceSetSettingView>
    {
        /// <summary>
        /// item defaults to null, and it is only stored here for ShowDialog to use later.
        /// </summary>
        public ResourceSetSettingFactory(bool isEdit, ResourceSetItemModel item = null)
        {
            this.IsEdit = isEdit;
            this.Item = item;
            Title = isEdit ? Foundation.Resources.Messages.ApplicationStrings.ResourceSet_set_title : Foundation.Resources.Messages.ApplicationStrings.ResourceSet_add_title;

            // The Fenviro panel is tested first, so it gets 720x1032 even when its pointing device
            // is Touch.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 720;
                Height = 1032;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 1000;
                Height = 750;
            }
            else
            {
                Width = 800;
                Height = 720;
            }

            Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        private bool IsEdit { get; set; }
        private ResourceSetItemModel Item { get; set; }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // The model is built from the values saved by the constructor, so these are the values
            // it sees.
            ResourceSetSettingModel model = new ResourceSetSettingModel(IsEdit, Item);
            model.Load(result =>
            {
                // Only the height is replaced here, and IsFenviroTouch is not read. A Fenviro
                // panel keeps its width of 720 but gets height 750 or 350 when its pointing device
                // is Touch, and 720 or 330 otherwise. For example, a finger device without the
                // license ends at 1000x350.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    if (model.LCDSLicense)
                    {
                        Height = 750;
                    }
                    else
                    {
                        Height = 350;
                    }
                }
                else
                {
                    if (model.LCDSLicense)
                    {
                        Height = 720;
                    }
                    else
                    {
                        Height = 330;
                    }
                }
                ResourceSetSettingVM viewModel = new ResourceSetSettingVM(model);
                // A user without this authority still gets the dialog, but with a different title
                // and the extra argument.
                if (LogonState.HasAuthority("ResourceSetMainView_Edit"))
                {
                    CreateDialogView(viewModel);
                }
                else
                {
                    // The constructor's title is replaced by the reference title format, filled
                    // with the resource set name label.
                    Title = string.Format(ApplicationStrings.common_reference_title, ApplicationStrings.jobRes_resource_set_name_lbl);
                    CreateDialogView(viewModel, "ResourceSetEditView");
                }
            });
        }
    }
}
