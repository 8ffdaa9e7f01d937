/*
 * Sets up the dialog for exporting one resource set item. The constructor fixes the title,
 * OK/Cancel buttons and a size chosen by device: 1368x900 on a Fenviro touch panel, 1000x750 for
 * finger input, otherwise 750x750. ShowDialog(item) wraps the item in a new export model. Once
 * that model has loaded, it builds the view model and the view. The parameterless ShowDialog
 * throws, so an item is always needed.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;
using System;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.Framework.ResourceSet.Models;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    public class ResourceSetExportFactory : DialogFactory<ResourceSetExportModel, ResourceSetExportVM, ResourceSetExportView>
    {
        public ResourceSetExportFactory()
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.ResourceSet_export_title;

            // Fenviro touch is tested first, so it wins over finger input and gets the largest
            // size, 1368x900.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1368;
                Height = 900;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 1000;
                Height = 750;
            }
            else
            {
                Width = 750;
                Height = 750;
            }

            Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        public void ShowDialog(ResourceSetItemModel item)
        {
            if (StartOpening())
            {
                return;
            }
            // Unlike the copy factory, this one builds the model itself from the item the caller
            // passes in.
            ResourceSetExportModel model = new ResourceSetExportModel(item);
            // The view model and view are created only once Load calls back; the result value is
            // ignored.
            model.Load(result =>
            {
                ResourceSetExportVM viewModel = new ResourceSetExportVM(model);
                CreateDialogView(viewModel);
            });
        }

        public override void ShowDialog()
        {
            // There is no item to export without an argument, so this overload is rejected.
            throw new NotSupportedException();
        }
    }
}
