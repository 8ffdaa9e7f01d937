/*
 * Builds the properties dialog for a selected CMYK input profile. The constructor sizes the window
 * from the configuration. With IsFenviroTouch, ICC profiles get a small fixed size and other types
 * a taller one whose width depends on locale. Otherwise, with pointing device M, ICC and other
 * types share width 680 but differ in height. ShowDialog puts the item on a
 * CmykInputPropertiesModel, loads it, and on success creates the view with a sub view name; a
 * failure is only logged before the opening is cancelled.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CmykInputPropertiesFactory : DialogFactory<CmykInputPropertiesModel, CmykInputPropertiesVM, CmykInputPropertiesView>
    {
        private ProFileItemModel _selectedItem;

        public CmykInputPropertiesFactory(ProFileItemModel selectedItem)
        {
            _selectedItem = selectedItem;
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.cmykInputProperties_title;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // ICC is detected by comparing the enum name text with the item's Type string
                // exactly, so different casing or any other text counts as non-ICC.
                if (CmykProfileType.ICC.ToString().Equals(_selectedItem.Type))
                {
                    this.Width = 670;
                    this.Height = 400;
                }
                else
                {
                    // For example, en-US gives width 754, zh-CN and zh-TW give 674, and any other
                    // locale gives 650; the height is 670 in every case.
                    if ("en-US".Equals(AppSettings.Current.CurrentLocale))
                    {
                        this.Width = 754;
                    }
                    else if ("zh-CN".Equals(AppSettings.Current.CurrentLocale))
                    {
                        this.Width = 674;
                    }
                    else if ("zh-TW".Equals(AppSettings.Current.CurrentLocale))
                    {
                        this.Width = 674;
                    }
                    else
                    {
                        this.Width = 650;
                    }
                    this.Height = 670;
                }
            }
            else if (Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.M)
            {
                if (CmykProfileType.ICC.ToString().Equals(_selectedItem.Type))
                {
                    this.Width = 680;
                    this.Height = 337;
                }
                else
                {
                    this.Width = 680;
                    this.Height = 612;
                }
            }
            Buttons = DialogButtons.OkCancel;
            
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            CmykInputPropertiesModel model = new CmykInputPropertiesModel(this);

            model.SelectedItem = _selectedItem;
            model.Load(result =>
            {
                if (result)
                {
                    CmykInputPropertiesVM vm = new CmykInputPropertiesVM(model);
                    // Unlike the two-argument form used elsewhere, this call also passes the sub
                    // view name CmykInputPropertiesSubView.
                    CreateDialogView(vm, "CmykInputPropertiesSubView", callerback);
                }
                else
                {
                    // result is always false in this branch, so the logged value is false.
                    Logger.Error("Get Cmyk input properties failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }
    }
}
