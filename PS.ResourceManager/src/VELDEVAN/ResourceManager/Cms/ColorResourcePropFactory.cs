/*
 * Opens the colour replacement properties dialog from a profile name and chooses the new or edit
 * title by whether Name is set.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColorResourcePropFactory : VELDEVAN.Framework.DialogFactory<ColorReplacePropModel, ColorReplacePropVM, ColorReplacePropView>
    {
        public ColorResourcePropFactory() : base()
        {
        }
        public string ProfileName { get; set; }
        public string Name { get; set; }
        public override void ShowDialog()
        {
            if (StartOpening()) { return; }
            // A null Name gives the new-item title; any other value, even an empty string, gives
            // the edit title.
            if (this.Name == null)
            {
                this.Title = ApplicationStrings.colorReplaceProp_title;
            }
            else
            {
                this.Title = ApplicationStrings.colorReplaceEdit_title;
            }
            // Only ProfileName reaches the model; Name affects just the title, and the view is
            // created without a caller callback.
            ColorReplacePropModel model = new ColorReplacePropModel(ProfileName);
            model.Load((result) =>
            {
                if (result)
                {
                    ColorReplacePropVM viewModel = new ColorReplacePropVM(model);
                    this.CreateDialogView(viewModel);
                }
                else
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
