/*
 * Builds the dialog that lists calibration setting files of one list type (target, scan or
 * scanner) and lets the user pick one. The constructor chooses the title from the list type and
 * stores the options. ShowDialog creates a CalibSettingListModel with those options and passes
 * TargetFileName to it for non-target lists. It then loads the model asynchronously and, on
 * success, builds the view model and view. A name passed to the three-argument ShowDialog is
 * preselected once the view has loaded; a failed load is logged and the opening is cancelled.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibSettingListFactory : DialogFactory<CalibSettingListModel, CalibSettingListVM, CalibSettingListView>
    {
        uint _listType = 0;
        /// <summary>
        /// The initializer reads the first entry of DeviceInfo.Items before the constructor body
        /// replaces it. That first entry must therefore exist whenever this factory is built.
        /// </summary>
        uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Only listType and isSpToner choose the title; isSpToner matters only for target lists
        /// and unknown list types. Every option is stored for the model.
        /// </summary>
        public CalibSettingListFactory(uint iotId, uint listType, bool isSpToner = false, uint tonerTarget = (uint)CalibSettingManager.TonerTargetID.JTTarget, string algorithm = "1", bool isISMCalib = false, bool isScannerCalib = false)
        {
            _iotId = iotId;
            _listType = listType;

            Width = 600;
            Height = 500;

            // Any list type other than Scan or Scanner, including unknown values, gets the same
            // title logic as Target. The default branch repeats the Target case.
            switch (listType)
            {
                case (uint)CalibSettingListModel.ListType.Target:
                    if (isSpToner)
                    {
                        Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSettingList_spToner_target_title;
                    }
                    else
                    {
                        Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSettingList_target_title;
                    }
                    break;
                case (uint)CalibSettingListModel.ListType.Scan:
                    Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSettingList_scan_title;
                    break;
                case (uint)CalibSettingListModel.ListType.Scanner:
                    Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSettingList_scanner_title;
                    break;
                default:
                    if (isSpToner)
                    {
                        Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSettingList_spToner_target_title;
                    }
                    else
                    {
                        Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calibSettingList_target_title;
                    }
                    break;
            }

            _isSpToner = isSpToner;
            _tonerTarget = tonerTarget;
            _algorithm = algorithm;
            _isISMCalib = isISMCalib;
            _isScannerCalib = isScannerCalib;
            Buttons = DialogButtons.OkCancel;
        }

        /// <summary>
        /// Set by the caller before ShowDialog. It reaches the model only for lists that are not
        /// Target lists.
        /// </summary>
        string _targetFileName = string.Empty;
        public string TargetFileName
        {
            get
            {
                return _targetFileName;
            }
            set
            {
                _targetFileName = value;
            }
        }

        bool _isSpToner = false;
        uint _tonerTarget = (uint)CalibSettingManager.TonerTargetID.JTTarget;
        /// <summary>
        /// The algorithm is kept as the decimal text of the enum value, the same form as the string
        /// the constructor receives (its default there is "1").
        /// </summary>
        string _algorithm = ((uint)CalibSettingManager.Algorithm.Ordinary).ToString();
        bool _isISMCalib = false;
        bool _isScannerCalib = false;
        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passes null as the name to preselect, so no item is selected automatically.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening())
                return;

            CalibSettingListModel model = new CalibSettingListModel(this, _iotId, _listType, _isSpToner, _tonerTarget, _algorithm, _isISMCalib, _isScannerCalib);
            // For Target lists the model does not receive TargetFileName.
            if (_listType != (uint)CalibSettingListModel.ListType.Target)
            {
                model.TargetFileName = TargetFileName;
            }
            model.Load(result =>
            {
                if (result)
                {
                    CalibSettingListVM vm = new CalibSettingListVM(model);
                    CreateDialogView(vm, callerback);
                    // Selection is deferred to the view's Loaded event and uses the selectName
                    // captured from this call.
                    _dialogView.Loaded += (s, e) =>
                    {
                        // Null or empty names skip the search. Names are compared exactly. If
                        // several items share the name, the loop continues and the last match ends
                        // up selected; if none match, the selection is left as it was.
                        if (selectName != null && selectName != "")
                        {
                            foreach (var item in vm.FileList)
                            {
                                if (item.FileName == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else
                {
                    Logger.Error("CalibSettingListModel load failed.");
                    CancelOpening();
                }
            });
        }
    }
}
