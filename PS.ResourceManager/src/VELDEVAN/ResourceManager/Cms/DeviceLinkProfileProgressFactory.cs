/*
 * Builds a progress dialog for a device link operation. Unlike the other factories, it creates its
 * model in the constructor from the id, profile name and progress type. This lets the TicketId
 * setter pass a ticket to that model before ShowDialog runs. ShowDialog loads the same model. On
 * success it creates the view, hides the window's close button so Cancel is the only button, and
 * marks the model opened when the view raises Opened. On failure it shows an error and cancels
 * opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms {
    public class DeviceLinkProfileProgressFactory : DialogFactory<DeviceLinkProfileProgressModel, DeviceLinkProfileProgressVM, DeviceLinkProfileProgressView>
    {
        private const int WIDTH = 330;
        private DeviceLinkProfileProgressModel _model;

        /// <summary>
        /// This property is write-only and forwards straight to the model that the constructor
        /// always creates.
        /// </summary>
        public uint TicketId
        {
            set { _model.TickedId = value; }
        }

        public DeviceLinkProfileProgressFactory(int iotId, string profileName, DEVICELINK_PROGRESS_TYPE type = DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE): base()
        {
            this.Title = ApplicationStrings.deviceLink_Progress_Title;
            // Touch gets a width of 720. Otherwise it-IT gets 400 and every other locale gets
            // WIDTH (330).
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 720;
            }
            else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
            {
                this.Width = 400;
            }
            else
            {
                this.Width = WIDTH;
            }

            this.Buttons = DialogButtons.Cancel;

            _model = new DeviceLinkProfileProgressModel(this, iotId, profileName, type);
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
            if(this.StartOpening()) return;

            // Loads the model built in the constructor, so a ticket set earlier through TicketId
            // is already on it.
            _model.Load(delegate (bool result)
            {
                if (result)
                {
                    var vm = new DeviceLinkProfileProgressVM(_model);

                    this.CreateDialogView(vm, callerback, false);

                    ((VELDEVAN.Portability.Controls.ChildWindow)this.DialogView).HasCloseButton = false;
                    // IsOpened becomes true only once the window actually raises Opened, not when
                    // the view is created.
                    DialogView.Opened += new EventHandler(DialogView_Opened);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        private void DialogView_Opened(object sender, EventArgs e)
        {
            _model.IsOpened = true;
        }
    }
}
