/*
 * Shows the spot colour chart in an 890 by 500 dialog. ShowDialog creates a SpotColorChartModel
 * and loads it asynchronously; only when loading reports true does it wrap the model in a
 * SpotColorChartVM and create the view.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class SpotColorChartFactory : DialogFactory<SpotColorChartModel, SpotColorChartVM, SpotColorChartView>
    {
        public SpotColorChartFactory()
        {
            Title = ApplicationStrings.spotColorChart_title;
            Width = 890;
            Height = 500;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening()) return;

            var model = new SpotColorChartModel();
            // On a false result, CancelOpening pairs with the earlier StartOpening, and this
            // method shows nothing to the user.
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new SpotColorChartVM(model);
                    this.CreateDialogView(vm, callerback, false, null);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            throw new NotImplementedException();
        }
    }
}
