/*
 * Opens the media property dialog for one media item, or for a new entry. It loads in two stages:
 * first the media library manager model, then a MediaLibPropCfModel built from the item and that
 * manager. ShowNewDialog records whether a new entry is wanted before delegating to ShowDialog. A
 * failure at either load stage calls CancelOpening. On success a MediaLibPropCfVM is shown through
 * the view named "MediaLibPropCfView".
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using System.Windows;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibraryTouchDialogFactory : DialogFactory<MediaLibPropCfModel, MediaLibPropCfVM, MediaLibPropCfTouchView>
    {
        MediaLibMgrModel _model;
        MediaLibPropCfModel _propCfModel;
        MediaResourceListItemModel _item;
        /// <summary>
        /// Set only by ShowNewDialog and kept between calls; a plain ShowDialog call reuses its
        /// last value.
        /// </summary>
        bool _bNewFlag;

        public MediaLibraryTouchDialogFactory(MediaResourceListItemModel item, MediaLibMgrModel model)
        {
            _model = model;
            _item = item;
            // The EL6200 theme gets 1600 by 900; every other theme gets 850 by 750.
            if (SystemConfiguration.Current.Theme == ThemeType.EL6200)
            {
                Width = 1600;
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
                    // Clearing _item is permanent: later opens pass null even if
                    // ShowNewDialog(false) resets the flag.
                    if (_bNewFlag)
                        _item = null;

                    _propCfModel = new MediaLibPropCfModel(_item, _model, false);
                    // This inner load starts only after the manager model loaded successfully.
                    _propCfModel.Load(result2 =>
                    {
                        if (result2)
                        {
                            var vm = new MediaLibPropCfVM(_propCfModel);
                            CreateDialogView(vm, "MediaLibPropCfView");
                        }
                        else
                        {
                            CancelOpening();
                        }
                    });
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
