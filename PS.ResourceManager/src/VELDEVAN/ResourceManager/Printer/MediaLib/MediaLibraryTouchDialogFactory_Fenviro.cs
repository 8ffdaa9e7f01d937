/*
 * Opens the touch variant of the media property dialog for one media item or a new entry. It first
 * loads the library manager model, then builds and loads a MediaLibPropCfModel for the item. On
 * success it shows a MediaLibPropCfVM through the view named "MediaLibPropCfTouchView_Fenviro".
 * ShowNewDialog stores the new-entry flag and then calls ShowDialog. A failed load at either stage
 * calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibraryTouchDialogFactory_Fenviro : DialogFactory<MediaLibPropCfModel, MediaLibPropCfVM, MediaLibPropCfTouchView_Fenviro>
    {
        MediaLibMgrModel _model;
        MediaLibPropCfModel _propCfModel;
        MediaResourceListItemModel _item;
        /// <summary>
        /// Assigned only in ShowNewDialog and kept between calls, so a direct ShowDialog call uses
        /// whatever value was last set.
        /// </summary>
        bool _bNewFlag;

        public MediaLibraryTouchDialogFactory_Fenviro(MediaResourceListItemModel item, MediaLibMgrModel model)
        {
            _model = model;
            _item = item;
            // Either the EL6200 theme or a multi-touch pointing device selects 1250 by 900;
            // otherwise the dialog is 850 by 750. For example, a standard theme on a multi-touch
            // screen still gets 1250 by 900.
            if ((SystemConfiguration.Current.Theme == ThemeType.EL6200) || (SystemConfiguration.Current.PointingDevice == PointingDeviceType.MultiTouch))
            {
                Width = 1250;
                Height = 900;
            }
            else
            {
                Width = 850;
                Height = 750;
            }
        }

        public void ShowNewDialog(bool bNewFlag = false)
        {
            _bNewFlag = bNewFlag;
            ShowDialog();
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            _model.Load(result =>
            {
                if (result)
                {
                    // Once the flag clears _item, the field stays null for every later open of
                    // this factory instance.
                    if (_bNewFlag)
                        _item = null;

                    _propCfModel = new MediaLibPropCfModel(_item, _model, false);
                    // Runs only after the manager model has loaded, since the property model is
                    // built from it.
                    _propCfModel.Load(result2 =>
                    {
                        if (result2)
                        {
                            var vm = new MediaLibPropCfVM(_propCfModel);
                            CreateDialogView(vm, "MediaLibPropCfTouchView_Fenviro");
                        }
                        else
                        {
                            CancelOpening();
                        }


                    }
                    );
                }
                else
                {
                    CancelOpening();
                }
            }
            );
        }
    }
}
