/*
 * Drives the add and edit dialog for a single stock entry in a printer's media library, and saves
 * that entry through the printer resource services. The constructor sets visibility and weight
 * limits from the first device's engine type. Load must run next. For a new stock it fills the
 * item from the printer's default record through InitStock; for an existing stock it takes a
 * snapshot of the item into _originalDict. In both cases it creates an empty _modifiedDict. Bound
 * setters write into _distItem and into the inherited Set store. Apply lays the edits over the
 * snapshot, adds or edits the entry, answers each printer result code with a message, and raises a
 * refresh event after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.ResourceManager.Printer;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Holds _distItem, the item being edited, along with the flags and visibilities that its
    /// bindings read. Every engine-specific decision comes from DeviceInfo.Items[0], so the class
    /// needs at least one device entry and assumes that entry's engine stays the same for the life
    /// of the dialog.
    /// </summary>
    public class StockLibPropModel : PropsDialogModel
    {
        /// <summary>
        /// Read only through StockEnable. It starts true, and the constructor assigns true again on
        /// E10 and E4500. Nothing in this class sets it to false.
        /// </summary>
        private bool bEnable = true;
		/// <summary>
		/// Defaults to false, so StockVisible reports Collapsed on every engine except E10 and
		/// E4500, where the constructor sets it to true.
		/// </summary>
		private bool bVisible;

		// Editing information.
        private MediaResourceListItemModel _distItem;
        /// <summary>
        /// The caller's shared library model. This class reads its calibration list, its
        /// PaperTypeEnabledTable and its stock weight-range strings. After saves it writes
        /// orgSelItem, and after a new stock is added it may ask the model to assign that stock to
        /// a tray.
        /// </summary>
        private MediaLibMgrModel _listModel;
        /// <summary>
        /// Device id passed to every printer request. The constructor replaces this initial 1 with
        /// the first device's Id before any request is made.
        /// </summary>
        private uint _iotid = 1;
		/// <summary>
		/// Set by Load: true when the constructor received no item. Apply uses it to choose between
		/// validating and adding a new entry and editing an existing one. Only the add path runs
		/// ValidateStockResource.
		/// </summary>
		private bool _bNewFlag = false;

        /// <summary>
        /// The tray the dialog was opened from, or null. When it is set, InitStock fills a new
        /// stock from the tray's settings. After a successful add on E10 or E4500, Apply also asks
        /// the user whether to assign the new stock to this tray.
        /// </summary>
        private FeederTrayItemModel _trayitem;
        /// <summary>
        /// Width and length that are written when a custom size without a table definition is
        /// chosen. Both use the same value.
        /// </summary>
        private readonly uint PAPERSIZE_CUSTOM_WIDTH = 113385;
        private readonly uint PAPERSIZE_CUSTOM_MIN = 113385;

        /// <summary>
        /// Indexed by COMM_MEDIA_SIZE value and read only in Apply for non-E4500 engines. Its
        /// length bounds the size values that can be saved.
        /// </summary>
        private uint[] convertCommToRscPaperSize = {
            32769, 260, 259, 259, 258, 515, 514, 514, 513, 32769,
            32769, 32769, 32769, 32769, 32769, 32769, 32769, 1025, 263, 4107,
            32769, 4114, 4114, 32769, 32769, 32769, 32769, 32769, 32769, 32769,
            32769, 32769, 260, 32769, 32769, 32769, 32769, 32769, 32769, 32769,
            515, 32769, 32769, 32769, 32769, 32769, 32769, 32769, 32769, 32769,
            32769, 32769, 32769, 258, 32769, 32769, 32769, 1027, 2053, 2054,
            2055, 2052, 257, 32769, 262, 1026, 32769, 1028, 2052, 32769,
            32769, 32769, 32769, 32769, 32769, 32769, 4105, 4103, 2050, 4103,
            32769, 32769, 4106, 4104, 4104, 257, 32769, 32769, 2057, 2058,
            4107, 32769, 32769, 32769, 32769, 32769, 32769, 32769, 32769, 32769,
            32769, 32769, 32769, 32769, 32769, 513, 4109, 4109, 4110, 4110,
            4111, 4112, 4112, 4113, 2049, 2051, 2051, 2053, 2054, 2055,
            2054, 2054
        };
        /// <summary>
        /// Indexed by PrePrintUse, which is 0 or 1.
        /// </summary>
        private uint[] convertCommToRscPrePrint = { 1, 2 };

        /// <summary>
        /// 登録リソース追加・編集画面の初期化
        /// </summary>
        /// <param name="item">編集するリソース情報</param>
        /// <param name="model">登録情報</param>
        public StockLibPropModel(MediaResourceListItemModel item, MediaLibMgrModel model, FeederTrayItemModel trayitem = null)
        {
	    	// The item may be null. Load treats null as adding a new stock and creates the item
	    	// there, so any use of _distItem in the constructor needs a null check first, as the
	    	// E4500 branch below has.
	    	_distItem = item;
	    	_listModel = model;
            _trayitem = trayitem;

            // Only the first device entry is consulted, here and in every engine check elsewhere
            // in the class.
            _iotid = DeviceInfo.Items[0].Id;
            // E10 and E4500 show an editable weight field limited to 52 through 350 and start with
            // free size entry off. Every other engine starts with free size entry on and shows the
            // weight as read-only text.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
            {
                // The backing fields are written directly, so no change notification is raised for
                // them here. Bindings pick up these values when they first read the properties.
                _StockDisableVisible = Visibility.Visible;
                _StockReadVisible = Visibility.Collapsed;
                _StockWeightReadVisible = Visibility.Collapsed;
                _StockWeightVisible = Visibility.Visible;
                _IsStockPaperSizeCustom = false;
                _StockWeightMax = 350;
                _StockWeightRange = "(52 - 350)";
                // This branch is the only place where bVisible becomes true, so StockVisible is
                // Visible only for E10 and E4500.
                bEnable = true;
                bVisible = true;
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                {
                    // On E4500 the support panel is replaced by the Stanford panel, and the coat
                    // and preprint sections are hidden. On this engine the StockTypeValue setter
                    // derives coat, preprint and the other attributes from the chosen paper type.
                    _IsVisibleStockSupport = Visibility.Collapsed;
                    _IsVisibleStanford = Visibility.Visible;
                    _IsVisibleStockCoat = Visibility.Collapsed;
                    _IsVisibleStockPreprint = Visibility.Collapsed;
                    if (_distItem != null)
                    {
                        // On E4500, types 2 and 9 hide the weight range text. Other types show the
                        // range string stored for that type index in ChangeWeightValueRange. A new
                        // stock uses index 0.
                        if ((_distItem.PaperType == 2) || (_distItem.PaperType == 9))
                        {
                            // The property setter raises no notification, so this assignment and
                            // the one in the else branch are both announced by the single
                            // OnPropertyChanged after the E10 and E4500 branches.
                            IsVisibleWeightValueRange = Visibility.Collapsed;
                        }
                        else
                        {
                            IsVisibleWeightValueRange = Visibility.Visible;
                            // PaperType must be a valid index into ChangeWeightValueRange.
                            WeightValueRange = _listModel._StockList.common.ChangeWeightValueRange[_distItem.PaperType];
                            // WeightValueRange's setter raises no notification, so the change is
                            // announced here right after the assignment.
                            OnPropertyChanged("WeightValueRange");
                        }
                    }
                    else
                    {
                        IsVisibleWeightValueRange = Visibility.Visible;
                        WeightValueRange = _listModel._StockList.common.ChangeWeightValueRange[0];
                        OnPropertyChanged("WeightValueRange");
                    }
                }
                else
                {
                    // E10 keeps the support panel, hides the Stanford panel and never shows the
                    // weight range text. The backing field is written, and the shared
                    // OnPropertyChanged below announces it.
                    _IsVisibleStockSupport = Visibility.Visible;
                    _IsVisibleStanford = Visibility.Collapsed;
                    _IsVisibleWeightValueRange = Visibility.Collapsed;
                }
                // Raised for both E10 and E4500. On E10 it announces Collapsed, and on E4500 it
                // announces whichever value the paper type chose.
                OnPropertyChanged("IsVisibleWeightValueRange");
            }
            else
            {
                // On other engines free size entry starts on. SelectedPaperSizeItem and
                // CheckPaperSize may set it again, but on these engines neither of them ever sets
                // it to false, so width and length stay editable.
                _IsStockPaperSizeCustom = true;
                _StockWeightReadVisible = Visibility.Visible;
                _StockWeightVisible = Visibility.Collapsed;
                // POD3 allows heavier stock: StockWeightMax becomes 400 and the range text matches
                // it. Every other engine in this branch keeps the 350 limit used on E10 and E4500.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.POD3)
                {
                    _StockWeightMax = 400;
                    _StockWeightRange = "(52 - 400)";
                }
                else
                {
                    _StockWeightMax = 350;
                    _StockWeightRange = "(52 - 350)";
                }
            }

            // Only the paper sizes enabled for stocks are offered.
            _PaperSizeList = PaperSizeInfo.Current.EnabledPaperSizesMedia;
        }

        /// <summary>
        /// Fills the new _distItem from the printer's default stock record (resource kind 16385),
        /// or from the tray when one was given. If the request fails, fixed defaults are used.
        /// completed(true) is called in every branch, so Load always goes on. _distItem must not be
        /// null: Load creates it before calling this.
        /// </summary>
        private void InitStock(Action<bool> completed)
        {
            PropDict list = new PropDict();
            // Filled from the result dictionary inside the callback. bRet decides whether the
            // printer-default branch or the fixed fallback fills the item.
            bool bRet = true;
            int nRet = 0;

            // Every write to _distItem in this method happens inside this callback. Load's
            // continuation must therefore wait for completed before it reads the item to build the
            // snapshot.
            ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid,
                                        16385,
                                        (result) =>
                                        {
                                            bRet = result.Get<bool>("bResult");
                                            nRet = result.Get<int>("nDetail");


                                            if (bRet)
                                            {
                                                // New stocks are named with the current date string,
                                                // so the name field is never empty at first.
                                                _distItem.StockName = InternationalPreference.Current.getCurrentDatedString();
                                                // The record version always comes from the printer's
                                                // default record, even when a tray supplies the
                                                // other values.
                                                _distItem.PrtRecVersion = result.Get<string>("PrtRecVersion");
                                                PropDict dictOriginal;

                                                // With a tray, the tray's size, weight, colour text,
                                                // preprint, drilling, tab and sequence take
                                                // precedence over the default record. Only the
                                                // fields set in the engine branches below come from
                                                // the record or from the device.
                                                if (_trayitem != null)
                                                {
                                                    // The tray size is stored as a size enum value.
                                                    // CheckPaperSize later matches it against each
                                                    // entry's PaperSizeValue. For non-E4500 engines,
                                                    // Apply turns the selected entry into the printer's
                                                    // size code.
                                                    _distItem.PaperSizeId = (uint)_trayitem.Size;
                                                    _distItem.PaperWidthValue = _trayitem.Width;
                                                    _distItem.PaperLengthValue = _trayitem.Height;
                                                    _distItem.PaperTypeCustom = _trayitem.CustomType;
                                                    _distItem.PaperCoatType = (uint)_trayitem.CoatFront;
                                                    _distItem.PaperGsmRange = _trayitem.WeightVal;
                                                    // Both weight fields start from WeightVal.
                                                    // WeightValue reads PaperGsmRange, so the dialog
                                                    // shows the tray's weight value.
                                                    _distItem.PaperGsm = _trayitem.WeightVal;
                                                    _distItem.PaperColorCustom = _trayitem.ColorText;
                                                    // On non-E4500 engines Apply uses PrePrintUse as an
                                                    // index into convertCommToRscPrePrint, which has two
                                                    // slots. A tray preprint value other than 0 or 1
                                                    // cannot be saved there unless IsPrePrint is written
                                                    // first, because that setter stores only 0 or 1.
                                                    _distItem.PrePrintUse = (uint)_trayitem.Preprint;
                                                    _distItem.PaperPinHole = (uint)_trayitem.Hole;
                                                    _distItem.TabbedType = (uint)_trayitem.Tab;
                                                    _distItem.PaperNum = _trayitem.Sequence;

                                                    // Tray values are engine-specific. E10 fills the
                                                    // comment and orientation from the default record.
                                                    // E4500 clears the comment and takes ProductId from
                                                    // the printer. Other engines take grain and gloss
                                                    // from the default record.
                                                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10)
                                                    {
                                                        _distItem.StockComment = result.Get<string>("StockComment");
                                                        _distItem.PaperOrientation = result.Get<uint>("PaperOrientation");
                                                        // On E10 the product id is the engine type itself,
                                                        // the same rule the non-tray branch uses for engines
                                                        // other than E4500.
                                                        _distItem.ProductId = (uint)DeviceInfo.Items[0].EngineType;
                                                        // On E10 a tabbed tray converts the plain paper
                                                        // types to their tabbed variants, 10 and 11. These
                                                        // stay consistent with the ChangeTabbedType table,
                                                        // where indexes 10 and 11 map to YES.
                                                        if (_trayitem.Tab == COMM_MEDIA_TABBED.YES)
                                                        {
                                                            if (_trayitem.TypeFront == COMM_MEDIA_TYPE.NORMAL)
                                                            {
                                                                _distItem.PaperType = 10;
                                                            }
                                                            else if (_trayitem.TypeFront == COMM_MEDIA_TYPE.SUPERIOR)
                                                            {
                                                                _distItem.PaperType = 11;
                                                            }
                                                            else
                                                            {
                                                                // On a tabbed tray, front types other than NORMAL
                                                                // and SUPERIOR are stored unchanged, as they are
                                                                // when the tray has no tab.
                                                                _distItem.PaperType = (uint)_trayitem.TypeFront;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            _distItem.PaperType = (uint)_trayitem.TypeFront;
                                                        }
                                                        // Tray colours 13 through 17 inclusive are stored as
                                                        // colour 18, which IsStockColorEnabled treats as
                                                        // custom. The custom colour entry is therefore
                                                        // enabled, and the tray's ColorText in
                                                        // PaperColorCustom is kept.
                                                        if(((uint)_trayitem.ColorFront >= 13) && 
                                                           ((uint)_trayitem.ColorFront <= 17))
                                                        {
                                                            _distItem.PaperColor = 18;
                                                            // Writing the backing field raises no notification.
                                                            // For a new stock, Load never calls
                                                            // IsStockColorEnabled, so this line is what turns
                                                            // custom colour entry on at first.
                                                            _IsStockColorCustom = true;
                                                        }
                                                        else
                                                        {
                                                            _distItem.PaperColor = (uint)_trayitem.ColorFront;
                                                        }
                                                    }
                                                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                                                    {
                                                        _distItem.StockComment = string.Empty;
                                                        _distItem.ProductId = result.Get<uint>("ProductId");
                                                        // Unlike E10, E4500 copies the tray colour without
                                                        // folding colours 13 through 17 into 18, so
                                                        // IsStockColorCustom stays false for those colours.
                                                        _distItem.PaperColor = (uint)_trayitem.ColorFront;
                                                        // E4500 overwrites the PaperGsm set from WeightVal
                                                        // above with the tray's Weight.
                                                        _distItem.PaperGsm = (uint)_trayitem.Weight;
                                                        // On E4500, grain and gloss are not taken from the
                                                        // default record. Both start at zero.
                                                        _distItem.PaperGrain = 0;
                                                        _distItem.PaperGloss = 0;

                                                        // On E4500 the paper type is not copied. It is
                                                        // derived from the tray's tab, coat, preprint,
                                                        // drill, weight and feed-assist attributes through
                                                        // MediaTypeInfoConverter, starting from a NORMAL
                                                        // template.
                                                        MediaTypeInfoItemModel mediaTypeInfo = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.NORMAL);
                                                        // Each tray attribute becomes a field of the NORMAL
                                                        // template. The converter returns one combined media
                                                        // type, which is stored as a plain number in
                                                        // PaperType.
                                                        mediaTypeInfo.Tabbed = _trayitem.Tab;
                                                        mediaTypeInfo.CoatingMaterial = _trayitem.CoatFront;
                                                        mediaTypeInfo.Preprinted = _trayitem.Preprint;
                                                        mediaTypeInfo.Drilled = _trayitem.Hole;
                                                        mediaTypeInfo.Weight = _trayitem.Weight;
                                                        mediaTypeInfo.FeedAssist = _trayitem.FeedAssist;
                                                        _distItem.PaperType = (uint)MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo);
                                                    }
                                                    else
                                                    {
                                                        // Engines other than E10 and E4500 keep the tray's
                                                        // front type and colour as they are, and take grain
                                                        // and gloss from the record.
                                                        _distItem.ProductId = (uint)DeviceInfo.Items[0].EngineType;
                                                        _distItem.PaperType = (uint)_trayitem.TypeFront;
                                                        _distItem.PaperColor = (uint)_trayitem.ColorFront;
                                                        _distItem.PaperGrain = result.Get<uint>("PaperGrain");
                                                        _distItem.PaperGloss = result.Get<uint>("PaperGloss");
                                                    }
                                                    // An empty tray calibration name is shown as the
                                                    // "none" combo entry.
                                                    if (_trayitem.CalibName == string.Empty)
                                                    {
                                                        // Example: a tray whose CalibName is the empty
                                                        // string gets the none entry, and the loop below
                                                        // then searches the calibration list for that entry.
                                                        _distItem.CalibName = ComboStrings.Media_Calib_None;
                                                    }
                                                    else
                                                    {
                                                        _distItem.CalibName = _trayitem.CalibName;
                                                    }

                                                    // Every branch of InitStock sets CalibType to 0, and
                                                    // StockCalibType only reads it.
                                                    _distItem.CalibType = 0;
                                                    int i = 0;
                                                    bool flg = false;
                                                    // The calibration index is the position of a list
                                                    // entry equal to CalibName. With no match it falls
                                                    // back to 0, the first entry.
                                                    foreach (var item in _listModel.CalibrationList)
                                                    {
                                                        if (item.Equals(_distItem.CalibName))
                                                        {
                                                            _StockCalibIndex = i;
                                                            flg = true;
                                                            break;
                                                        }
                                                        i++;
                                                    }
                                                    if (flg == false)
                                                    {
                                                        _StockCalibIndex = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a tray on E4500, size, type, weight,
                                                    // colour and sheet count come from the default
                                                    // record. Orientation, coat, preprint, drilling,
                                                    // tab, grain and gloss are reset to zero.
                                                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                                                    {
                                                        _distItem.StockComment = string.Empty;
                                                        _distItem.ProductId = result.Get<uint>("ProductId");
                                                        // The raw size id from the record. CheckPaperSize
                                                        // matches it against the list once the branch is
                                                        // done.
                                                        _distItem.PaperSizeId = result.Get<uint>("PaperSizeId");
                                                        _distItem.PaperWidthValue = result.Get<uint>("PaperWidthValue");
                                                        _distItem.PaperLengthValue = result.Get<uint>("PaperLengthValue");
                                                        _distItem.PaperOrientation = 0;
                                                        _distItem.PaperType = result.Get<uint>("PaperType");
                                                        _distItem.PaperTypeCustom = result.Get<string>("PaperTypeCustom");
                                                        _distItem.PaperCoatType = 0x00;
                                                        _distItem.PaperGsmRange = result.Get<uint>("PaperGsmRange");
                                                        _distItem.PaperGsm = result.Get<uint>("PaperGsm");
                                                        _distItem.PaperColor = result.Get<uint>("PaperColor");
                                                        _distItem.PaperColorCustom = result.Get<string>("PaperColorCustom");
                                                        // A portrait sheet (width < length) turns the colour
                                                        // icon 90 degrees. A square or landscape sheet
                                                        // leaves it at 0.
                                                        if (_distItem.PaperWidthValue < _distItem.PaperLengthValue)
                                                        {
                                                            ColorIconAngle = 90;
                                                        }
                                                        else
                                                        {
                                                            ColorIconAngle = 0;
                                                        }
                                                        _distItem.PrePrintUse = 0;
                                                        _distItem.PaperPinHole = 0;
                                                        _distItem.TabbedType = 0;
                                                        _distItem.PaperNum = result.Get<uint>("PaperNum");
                                                        _distItem.PaperGrain = 0;
                                                        _distItem.PaperGloss = 0;
                                                        _distItem.CalibType = 0;
                                                        // E4500 starts with an empty calibration name, while
                                                        // the other branches use the none entry.
                                                        _distItem.CalibName = string.Empty;
                                                        _StockCalibIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        // Without a tray on other engines, almost every
                                                        // field comes from the default record. Only
                                                        // ProductId, PaperGsm and the calibration fields are
                                                        // set here.
                                                        _distItem.StockComment = result.Get<string>("StockComment");
                                                        _distItem.ProductId = (uint)DeviceInfo.Items[0].EngineType;
                                                        _distItem.PaperSizeId = result.Get<uint>("PaperSizeId");
                                                        _distItem.PaperWidthValue = result.Get<uint>("PaperWidthValue");
                                                        _distItem.PaperLengthValue = result.Get<uint>("PaperLengthValue");
                                                        _distItem.PaperOrientation = result.Get<uint>("PaperOrientation");
                                                        _distItem.PaperType = result.Get<uint>("PaperType");
                                                        _distItem.PaperTypeCustom = result.Get<string>("PaperTypeCustom");
                                                        _distItem.PaperCoatType = result.Get<uint>("PaperCoatType");
                                                        // Non-E4500 engines seed PaperGsm from
                                                        // PaperGsmRange, not from PaperGsm, so both fields
                                                        // start equal.
                                                        _distItem.PaperGsm = result.Get<uint>("PaperGsmRange");
                                                        _distItem.PaperGsmRange = result.Get<uint>("PaperGsmRange");
                                                        _distItem.PaperColor = result.Get<uint>("PaperColor");
                                                        _distItem.PaperColorCustom = result.Get<string>("PaperColorCustom");
                                                        if (_distItem.PaperWidthValue < _distItem.PaperLengthValue)
                                                        {
                                                            ColorIconAngle = 90;
                                                        }
                                                        else
                                                        {
                                                            ColorIconAngle = 0;
                                                        }
                                                        _distItem.PrePrintUse = result.Get<uint>("PrePrintUse");
                                                        _distItem.PaperPinHole = result.Get<uint>("PaperPinHole");
                                                        _distItem.TabbedType = result.Get<uint>("TabbedType");
                                                        _distItem.PaperNum = result.Get<uint>("PaperNum");
                                                        _distItem.PaperGrain = result.Get<uint>("PaperGrain");
                                                        _distItem.PaperGloss = result.Get<uint>("PaperGloss");
                                                        _distItem.CalibType = 0;
                                                        // Calibration starts at the none entry with index 0,
                                                        // the same as the fallback branch.
                                                        _distItem.CalibName = ComboStrings.Media_Calib_None;
                                                        _StockCalibIndex = 0;
                                                    }
                                                }
                                                // Only PaperSizeUnit is kept here. Load merges the
                                                // full field list into this dictionary afterwards.
                                                dictOriginal = new PropDict();

                                                // E4500 records carry no size unit, so on that
                                                // engine neither the snapshot nor the item gets a
                                                // PaperSizeUnit.
                                                if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.E4500)
                                                {
                                                    dictOriginal.Add("PaperSizeUnit", result.Get<uint>("PaperSizeUnit"));

                                                    _distItem.PaperSizeUnit = result.Get<uint>("PaperSizeUnit");
                                                }
                                                // _originalDict is assigned only on this success
                                                // branch. The fallback branch leaves it as it was
                                                // before Load's merge.
                                                _originalDict = dictOriginal;

                                            }
                                            else
                                            {
                                                // Fallback when the default record cannot be read.
                                                // These fixed values make the dialog usable without
                                                // the printer's defaults.
                                                _distItem.StockName = InternationalPreference.Current.getCurrentDatedString();
                                                _distItem.StockComment = string.Empty;
                                                _distItem.PrtRecVersion = "1.0";
                                                _distItem.ProductId = (uint)DeviceInfo.Items[0].EngineType;
                                                // With PaperSizeId 1, CheckPaperSize selects a
                                                // visible type-0 entry whose value is 1. If there is
                                                // none, it selects the first type-0 CUSTOM entry and
                                                // turns free size entry on.
                                                _distItem.PaperSizeId = 1;
                                                _distItem.PaperFileName = string.Empty;
                                                _distItem.PaperWidthValue = 0; //原稿サイズ先頭値
                                                _distItem.PaperLengthValue = 0; //原稿サイズ先頭値
                                                _distItem.PaperOrientation = 0;
                                                _distItem.PaperType = 0; // 上質
                                                _distItem.PaperTypeCustom = string.Empty;
                                                _distItem.PaperCoatType = 0; // 塗工なし
                                                // The weight 90 goes into PaperGsm while the range
                                                // field gets 3. WeightValue reads PaperGsmRange, so
                                                // this fallback shows 3 in the weight field.
                                                _distItem.PaperGsm = 90;
                                                _distItem.PaperGsmRange = 3; //large
                                                _distItem.PaperColor = 1; // 白
                                                _distItem.PaperColorCustom = string.Empty;
                                                _distItem.PrePrintUse = 0; // なし
                                                _distItem.PaperPinHole = 0; // なし
                                                _distItem.TabbedType = 0; // なし
                                                // SheetsNum shows 2 for this fallback.
                                                _distItem.PaperNum = 2;
                                                _distItem.PaperGrain = 0;
                                                _distItem.PaperGloss = 0;
                                                _distItem.CalibType = 0; // Default
                                                _distItem.CalibName = ComboStrings.Media_Calib_None;
                                                _StockCalibIndex = 0;
                                            }
                                            // PaperTypeに対応する用紙種類名
                                            _distItem.PaperTypeName = _distItem.PaperType.ToString();

                                            // Selects the size entry that matches the loaded
                                            // PaperSizeId before the dialog is shown.
                                            CheckPaperSize();
                                            // Load's continuation runs next and builds its
                                            // snapshot from _distItem as filled above, with the
                                            // size entry already chosen.
                                            completed(true);
                                        }
                                    );
        }

        /// <summary>
        /// 登録リソース名
        /// </summary>
        public string StockName
        {
            // Backed by the model's property store, so the value goes into the dictionary that
            // Apply merges.
            get { return Get<string>("StockName"); }
            // The name is not written to _distItem. Reads and writes go only through the inherited
            // store, while Load's snapshot took its value from _distItem.StockName.
            set
            {
                // Re-entering the same text skips both Set and the notification, so it does not
                // count as an edit.
                if (StockName != value)
                {
                    Set<string>("StockName", value);
                    OnPropertyChanged("StockName");
                }
            }
        }

        /// <summary>
        /// Plain pass-through to the item's size name. Writes are not recorded with Set.
        /// </summary>
        public string PaperSizeName 
		{
            get { return _distItem.PaperSize; }
            set { _distItem.PaperSize = value; }
        }

        public string PaperSizeWidth 
		{ 
		    // The getter returns the item's width text. The setter expects text in UI units.
		    get { return _distItem.PaperWidth; }
			set
			{
			    // Converts UI units to internal units and records the value as a change for
			    // saving.
			    _distItem.PaperWidthValue = (uint)InternationalPreference.Current.ConvertUiToCep(value);
				// Recorded under PaperWidthValue, the key Load put into the snapshot, so Apply's
				// merge sends the new width.
				Set<uint>("PaperWidthValue", _distItem.PaperWidthValue);
			} 
		}
        
		/// <summary>
		/// Numeric width in internal units. Writes skip Set, so a value written here reaches the
		/// printer only if another setter records PaperWidthValue afterwards.
		/// </summary>
		public uint PaperSizeWidthValue
		{
		    get { return _distItem.PaperWidthValue; }
			set { _distItem.PaperWidthValue = value; }
		}

		public string PaperSizeHeight 
		{ 
		    get { return _distItem.PaperLength; }
			set 
			{
			    // Same conversion and recording as PaperSizeWidth, applied to the length and the
			    // PaperLengthValue key.
			    _distItem.PaperLengthValue = (uint)InternationalPreference.Current.ConvertUiToCep(value);
				Set<uint>("PaperLengthValue", _distItem.PaperLengthValue);
			} 
		}
        
		/// <summary>
		/// Numeric length in internal units. Like PaperSizeWidthValue, writes skip Set.
		/// </summary>
		public uint PaperSizeHeightValue
		{

		    get { return _distItem.PaperLengthValue; }
			set { _distItem.PaperLengthValue = value; }
		}
	
		public Visibility StockVisible
		{
		    get
			{
				Visibility result = Visibility.Collapsed;

				// bVisible is set only in the constructor, for E10 and E4500.
				if(!bVisible)
					result = Visibility.Collapsed;
				else 
					result = Visibility.Visible;

				return result;
			}

		    // Writes are ignored. The value depends only on bVisible.
		    set { }
		}
        #region Binding

        #region PaperSize
        /// <summary>
        /// A Visibility field with no initializer starts as Visible, which is the enum's zero
        /// value. On engines other than E10 and E4500, StockReadVisible, IsVisibleStockSupport,
        /// IsVisibleStockCoat and IsVisibleStockPreprint therefore report Visible, and on E10 the
        /// coat and preprint sections do as well.
        /// </summary>
        private Visibility _StockReadVisible;
        private Visibility _StockWeightReadVisible;
        private Visibility _StockWeightVisible = Visibility.Collapsed;
        private Visibility _IsVisibleStockSupport;
        private Visibility _IsVisibleStockCoat;
        private Visibility _IsVisibleStockPreprint;
        private Visibility _IsVisibleStanford = Visibility.Collapsed;
        /// <summary>
        /// Controls whether width and length can be typed. It is set by the constructor, by
        /// SelectedPaperSizeItem and by CheckPaperSize. Only the last two raise a notification.
        /// </summary>
        private bool _IsStockPaperSizeCustom;
        /// <summary>
        /// The setter stores the value without notifying.
        /// </summary>
        public bool IsStockPaperSizeCustom
        {
            get { return _IsStockPaperSizeCustom; }
            set { _IsStockPaperSizeCustom = value; }
        }
        /// <summary>
        /// Column 0 of PaperTypeEnabledTable for the current type. It stays false until
        /// IsStockTypeEnabled runs, and for a new stock that happens only after a type change.
        /// </summary>
        private bool _IsStockSheetNum;
        public bool IsStockSheetNum
        {
            get { return _IsStockSheetNum; }
            set { _IsStockSheetNum = value; }
        }
        /// <summary>
        /// Derived from IsStockSheetNum. IsStockTypeEnabled raises its change, and writes are
        /// ignored.
        /// </summary>
        public Visibility StockSheetNumVisible
        {
            get {
                if (IsStockSheetNum != true)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
                
            }
            set { }
        }
        /// <summary>
        /// Column 1 of the type table. It enables the free-text type name.
        /// </summary>
        private bool _IsStockTypeCustom;
        public bool IsStockTypeCustom
        {
            get { return _IsStockTypeCustom; }
            set { _IsStockTypeCustom = value; }
        }

        /// <summary>
        /// True only for colour 18. The public setter ignores writes, so only IsStockColorEnabled
        /// and InitStock's E10 tray branch change this field.
        /// </summary>
        private bool _IsStockColorCustom;
        public bool IsStockColorCustom
        {
            get { return _IsStockColorCustom; }
            set { }
        }

        /// <summary>
        /// The coat, drilled, gloss and preprint flags start true. IsStockTypeEnabled replaces them
        /// from the type table. Load calls it only for existing items, and StockTypeValue calls it
        /// on a real type change.
        /// </summary>
        private bool _IsStockCoat = true;
        public bool IsStockCoat
        {
            get { return _IsStockCoat; }
            set { _IsStockCoat = value; }
        }
        private bool _IsStockDrilled = true;
        public bool IsStockDrilled
        {
            get { return _IsStockDrilled; }
            set { _IsStockDrilled = value; }
        }
        private bool _IsStockGloss = true;
        public bool IsStockGloss
        {
            get { return _IsStockGloss; }
            set { _IsStockGloss = value; }
        }
        private bool _IsStockPrePrint = true;
        public bool IsStockPrePrint
        {
            get { return _IsStockPrePrint; }
            set { _IsStockPrePrint = value; }
        }
        /// <summary>
        /// Column 6 of the type table. Load sets it to true for a new stock. WeightValueText reads
        /// column 6 of the table itself, not this field.
        /// </summary>
        private bool _IsWeightValue = false;
        public bool IsWeightValue
        {
            get { return _IsWeightValue; }
            set { _IsWeightValue = value; }
        }

        /// <summary>
        /// Exposes bEnable. Writes are ignored.
        /// </summary>
        public bool StockEnable
        {
            get { return bEnable;}
            set { }
        }

        /// <summary>
        /// Every constructor branch overwrites this default and the range text below, so 400 and
        /// "(52 - 400)" appear only on POD3.
        /// </summary>
        private int _StockWeightMax = 400;
        public int StockWeightMax
        {
            get { return _StockWeightMax; }
            // The private setter discards values, so only the constructor's writes to the field
            // change the limit.
            private set { }
        }
        private string _StockWeightRange = "(52 - 400)";
        public string StockWeightRange
        {
            get { return _StockWeightRange; }
            private set { }
        }

        /// <summary>
        /// Visible only on E10 and E4500, set in the constructor. Writes to the property are
        /// ignored.
        /// </summary>
        private Visibility _StockDisableVisible = Visibility.Collapsed;
        public Visibility StockDisableVisible
        {
            get { return _StockDisableVisible;}
            set { }
        }

        public Visibility StockReadVisible
        {
            get { return _StockReadVisible; }
            set { }
        }

        public Visibility StockWeightReadVisible
        {
            get { return _StockWeightReadVisible; }
            set { }
        }

        public Visibility StockWeightVisible
        {
            get { return _StockWeightVisible; }
            set { }
        }

        public Visibility IsVisibleStockSupport
        {
            get { return _IsVisibleStockSupport; }
            set { }
        }

        public Visibility IsVisibleStockCoat
        {
            get { return _IsVisibleStockCoat; }
            set { }
        }

        public Visibility IsVisibleStockPreprint
        {
            get { return _IsVisibleStockPreprint; }
            set { }
        }

        /// <summary>
        /// Apart from IsVisibleWeightValueRange, this is the only Visibility property with a
        /// working setter. Neither of the two raises a notification.
        /// </summary>
        public Visibility IsVisibleStanford
        {
            get { return _IsVisibleStanford; }
            set { _IsVisibleStanford = value; }
        }
        /// <summary>
        /// Changed by the constructor and by StockTypeValue on E4500. Each change is followed by an
        /// explicit OnPropertyChanged, because the setter raises none.
        /// </summary>
        private Visibility _IsVisibleWeightValueRange = Visibility.Collapsed;
        public Visibility IsVisibleWeightValueRange
        {
            get { return _IsVisibleWeightValueRange; }
            set { _IsVisibleWeightValueRange = value; }
        }
        /// <summary>
        /// Indexed by PaperType on non-E4500 engines to derive TabbedType whenever the type
        /// changes. It has 29 entries, so a PaperType of 29 or more throws.
        /// </summary>
        uint[] ChangeTabbedType = {
            (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, 
            (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, 
            (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF,
            (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.YES, (uint)COMM_MEDIA_TABBED.YES,
            (uint)COMM_MEDIA_TABBED.SUPER, (uint)COMM_MEDIA_TABBED.SUPER, (uint)COMM_MEDIA_TABBED.TRANSPARENCY,
            (uint)COMM_MEDIA_TABBED.TRANSPARENCY, (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF,
            (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF,
            (uint)COMM_MEDIA_TABBED.YES,(uint)COMM_MEDIA_TABBED.YES,
            (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, (uint)COMM_MEDIA_TABBED.OFF, 
            (uint)COMM_MEDIA_TABBED.SUPER, (uint)COMM_MEDIA_TABBED.TRANSPARENCY, (uint)COMM_MEDIA_TABBED.YES
        };
        #region WeightValue
        /// <summary>
        /// Holds the text that WeightValueText computed last. It is rebuilt on every read.
        /// </summary>
        private string _WeightValueText = String.Empty;
        /// <summary>
        /// On E4500 this is filled from the shared list model's weight-range strings, indexed by
        /// paper type. Otherwise it stays empty.
        /// </summary>
        private string _WeightValueRange = String.Empty;
        #endregion
        #endregion

        #region PaperSize
        /// <summary>
        /// Set in the constructor from the paper sizes enabled for media. CheckPaperSize searches
        /// it, and the size combo binds to it.
        /// </summary>
        private PaperSizeListModel _PaperSizeList;
        public PaperSizeListModel PaperSizeList 
        {
            get
            {
                return _PaperSizeList;
            }
            set
            {
                _PaperSizeList = value;
            }
        }

        /// <summary>
        /// The selected size entry. On non-E4500 engines Apply reads its PaperSizeValue, so it must
        /// not be null when Apply runs.
        /// </summary>
        private PaperSizeItemModel _SelectedPaperSizeItem;
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return _SelectedPaperSizeItem; }
            set
            {
                // The value is stored before the null check, so a null value clears the selection
                // and leaves the item's size unchanged.
                _SelectedPaperSizeItem = value;

                // A null selection, which can occur while the combo's list is rebuilt, is ignored,
                // so the stored size stays unchanged.
                if (_SelectedPaperSizeItem != null)
                {
                    //PaperSizeが「カスタムの場合」に「定型サイズテーブルに定義なし」
                    //単にテキストで表示（PDLレベルを検索しての値）
                    if ((_SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM) &&
                        (_SelectedPaperSizeItem.bPaperSizeVisible == false))
                    {
                        // Example: choosing a hidden CUSTOM entry writes PAPERSIZE_CUSTOM_WIDTH to
                        // the width and PAPERSIZE_CUSTOM_MIN to the length, both 113385, and turns
                        // free entry on on every engine.
                        _IsStockPaperSizeCustom = true;
                        _distItem.PaperWidthValue = PAPERSIZE_CUSTOM_WIDTH;
                        _distItem.PaperLengthValue = PAPERSIZE_CUSTOM_MIN;
                    }
                    else
                    {
							// For sizes from the table, E10 and E4500 lock width and length. Other
							// engines keep them editable.
							if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
							{
                                 _IsStockPaperSizeCustom = false;
							}
							else
							{
                                 _IsStockPaperSizeCustom = true;
							}

                            // Going through the string setters converts UI units to internal
                            // units. The two lines that follow repeat that conversion and give the
                            // same result.
                            PaperSizeWidth = _SelectedPaperSizeItem.PaperSizeWidth;
                            PaperSizeHeight = _SelectedPaperSizeItem.PaperSizeHeight;

		                	_distItem.PaperWidthValue = (uint)InternationalPreference.Current.ConvertUiToCep(PaperSizeWidth);
		                	_distItem.PaperLengthValue = (uint)InternationalPreference.Current.ConvertUiToCep(PaperSizeHeight);
                    }

                    //Add for E4500;
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                    {
                        // E4500 stores the size enum directly, and Apply sends it as it is.
                        _distItem.PaperSizeId = (uint)_SelectedPaperSizeItem.PaperSizeValue;
                    }

                    // Both dimensions are recorded for every non-null selection, including the
                    // fixed custom values. Apply therefore sends them even when the user never
                    // typed a size.
                    Set<uint>("PaperWidthValue", _distItem.PaperWidthValue);
                    Set<uint>("PaperLengthValue", _distItem.PaperLengthValue);

                    // The width and height notifications refresh the text boxes from the item. The
                    // IsStockPaperSizeCustom notification refreshes whether those boxes can be
                    // edited.
                    this.OnPropertyChanged("SelectedPaperSizeItem");
                    this.OnPropertyChanged("PaperSizeWidth");
                    this.OnPropertyChanged("PaperSizeHeight");
                    this.OnPropertyChanged("IsStockPaperSizeCustom");
                }
            }
        }
        #endregion

        /// <summary>
        /// Selection order: first a type-0 entry whose value matches PaperSizeId and is visible, or
        /// the hidden CUSTOM entry with that value. If there is no match, the first type-0 CUSTOM
        /// entry is chosen and custom size entry turns on. The backing field is set directly so the
        /// setter does not overwrite the loaded width and length.
        /// </summary>
        private void CheckPaperSize()
        {
            // Set when the first pass finds a match. It decides whether the CUSTOM fallback pass
            // runs.
            bool bFind = false;
            foreach (var item in _PaperSizeList)
            {
                // Only type-0 entries are considered. Example: with PaperSizeId 5, a visible
                // type-0 entry of value 5 is selected. The same entry is skipped if it is hidden,
                // unless its value is CUSTOM.
                if ((uint)item.PaperSizeValue == _distItem.PaperSizeId && item.nPaperSizeType == 0)
                {
                    if (item.bPaperSizeVisible)
                    {
                        // found (visible) -> selected item
                        _SelectedPaperSizeItem = item;
                        bFind = true;
                        break;
                    }
                    else if (item.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        // found (invisible) -> selected item
                        _SelectedPaperSizeItem = item;
                        bFind = true;
                        _IsStockPaperSizeCustom = true;
                        OnPropertyChanged("IsStockPaperSizeCustom");
                        break;
                    }
                }
            }
            // Example: a PaperSizeId that no type-0 entry carries ends up here and selects the
            // first type-0 CUSTOM entry, with free entry turned on.
            if (!bFind)
            {
               foreach (var item in _PaperSizeList)
                {
                    // custom -> selected custom
                    if (item.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM &&item.nPaperSizeType == 0)
                    {
                        _SelectedPaperSizeItem = item;
                        _IsStockPaperSizeCustom = true;
                        OnPropertyChanged("IsStockPaperSizeCustom");
                        break;
                    }
                }
            }
            // Raised even when nothing matched. If the list has no type-0 CUSTOM entry, the
            // previous selection stays, and for a new dialog that is null.
            OnPropertyChanged("SelectedPaperSizeItem");
        }

        #region PaperType
        private ObservableCollection<string> _StockTypeAll;
        public ObservableCollection<string> StockTypeAll
        {
            get
            {
                // A new collection of ten type names is built on every read, so no two reads share
                // one instance. Writes are ignored.
                _StockTypeAll = new ObservableCollection<string>();
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_STATIONERY_HIGH);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_STATIONERY_RECYCLED);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_MONOCHROME_TRANSPARENCY_PLAIN);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_LABELS);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_TACK_FILM);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_EMBOSS);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_FILM);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_POST_CARD);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_TRANSFER_PAPER);
                _StockTypeAll.Add(EnumStrings.COMM_MEDIA_TYPE_CUSTOM);

                return _StockTypeAll;
            }
            set { }
        }
        /// <summary>
        /// Display name of the type. Writes change only the name and are not recorded with Set.
        /// </summary>
        public string StockType
        {
            get
            {
                return _distItem.PaperTypeName;
            }
            set
            {
                if(_distItem.PaperTypeName != value)
			    {
				    _distItem.PaperTypeName = value;
			    }
             }
        }
        /// <summary>
        /// The type is exchanged as a decimal string, for example "10" for PaperType 10.
        /// </summary>
        public string StockTypeValue
        {
            get
            {
                return _distItem.PaperType.ToString();
            }
            set
            {
                // Any change here triggers dependent updates, so the comparison avoids resetting
                // attributes when the same type is selected again. The value must be a decimal
                // uint string, or uint.Parse throws.
                if (_distItem.PaperType != uint.Parse(value))
                {
                    // PaperType is updated before the tab lookup and the table refresh below,
                    // because both of them index by it.
                    _distItem.PaperType = uint.Parse(value);
                    // Recorded so that Apply sends the new type.
                    Set<uint>("PaperType", uint.Parse(value));
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                    {
                        if ((_distItem.PaperType == 2) || (_distItem.PaperType == 9))
                        {
                            IsVisibleWeightValueRange = Visibility.Collapsed;
                        }
                        else
                        {
                            IsVisibleWeightValueRange = Visibility.Visible;
                        }
                        OnPropertyChanged("IsVisibleWeightValueRange");
                        // On E4500 a type implies its coat, drill, gloss, preprint, tab and weight
                        // range, so all of them are overwritten from the type's media info and
                        // recorded for saving.
                        MediaTypeInfoItemModel mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo((COMM_CONV_MEDIA_TYPE)_distItem.PaperType);
                        _distItem.PaperCoat = (int)mediaTypeInfo.CoatingMaterial;
                        _distItem.PaperPinHole = (uint)mediaTypeInfo.Drilled;
                        _distItem.PaperGloss = (uint)mediaTypeInfo.GlossFine;
                        _distItem.PrePrintUse = (uint)mediaTypeInfo.Preprinted;
                        _distItem.TabbedType = (uint)mediaTypeInfo.Tabbed;
                        // On E4500 the weight range follows the type, which overwrites any weight
                        // entered before the type changed.
                        _distItem.PaperGsmRange = (uint)mediaTypeInfo.Weight;
                        Set<int>("PaperCoatType", _distItem.PaperCoat);
                        Set<uint>("PaperPinHole", _distItem.PaperPinHole);
                        Set<uint>("PaperGloss", _distItem.PaperGloss);
                        Set<uint>("PrePrintUse", _distItem.PrePrintUse);
                        Set<uint>("TabbedType", _distItem.TabbedType);
                        Set<uint>("PaperGsmRange", _distItem.PaperGsmRange);
                    }
                    else
                    {
                        // Example: PaperType 12 gives SUPER, 14 gives TRANSPARENCY and 21 gives
                        // YES. The result replaces the existing tab setting and is recorded.
                        _distItem.TabbedType = ChangeTabbedType[_distItem.PaperType];
                        Set<uint>("TabbedType", _distItem.TabbedType);
                        // Transparency types force the weight to 90.
                        if ((_distItem.PaperType == (uint)COMM_MEDIA_TYPE.TRANSPARENCY) || (_distItem.PaperType == (uint)COMM_MEDIA_TYPE.USER4_TRANS_FILM))
                        {
                            WeightValue = 90;
                            OnPropertyChanged("WeightValue");
                        }
                    }
                    // Runs on every engine after a real type change, so the enable flags follow
                    // the new row.
                    IsStockTypeEnabled();
                }

            }
        }
        /// <summary>
        /// Row PaperType of PaperTypeEnabledTable holds, in column order: sheet count, custom type,
        /// coat, drilled, gloss, preprint and weight. PaperType must be a valid row.
        /// </summary>
        private void IsStockTypeEnabled()
        {
            // Example: a row of true, false, true, true, false, true, true shows the sheet count;
            // enables coat, drilling (on cut-sheet devices), preprint and weight; and disables the
            // custom type name and gloss.
            _IsStockSheetNum = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 0];
            _IsStockTypeCustom = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 1];
            _IsStockCoat = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 2];
            // Drilling is configurable only on cut-sheet devices. On others the flag is always
            // true.
            if (DeviceInfo.Items[0].IsCutSheet == true)
            {
                _IsStockDrilled = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 3];
            }
            else
            {
                _IsStockDrilled = true;
            }
            _IsStockGloss = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 4];
            _IsStockPrePrint = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 5];

            _IsWeightValue = _listModel.PaperTypeEnabledTable[_distItem.PaperType, 6];
            // The fields above were set directly, so every dependent binding is notified here,
            // including the derived StockSheetNumVisible.
            OnPropertyChanged("StockSheetNumVisible");
            OnPropertyChanged("IsStockSheetNum");
            OnPropertyChanged("IsStockTypeCustom");
            OnPropertyChanged("IsStockCoat");
            OnPropertyChanged("IsStockDrilled");
            OnPropertyChanged("IsStockGloss");
            OnPropertyChanged("IsStockPrePrint");
            OnPropertyChanged("IsWeightValue");
        }
        /// <summary>
        /// Read-only display text of the item's tab type.
        /// </summary>
        public string TabbedName
        {
            get
            {
                return _distItem.TabbedTypeString;
            }
        }
        /// <summary>
        /// Writes parse a decimal string into TabbedType without recording it with Set. A
        /// non-numeric string makes uint.Parse throw.
        /// </summary>
        public string TabbedType
        {
            get
            {
                return _distItem.TabbedType.ToString();
            }
            set
            {
                _distItem.TabbedType = uint.Parse(value);
            }
        }

        /// <summary>
        /// Numeric view of PaperType. Writes skip Set, the tab lookup and IsStockTypeEnabled, all
        /// of which StockTypeValue performs.
        /// </summary>
        public uint StockTypeIndex
        {
            get
            {
                return _distItem.PaperType;
            }
            set
            {
			    uint _valueIndex=value;
                _distItem.PaperType = _valueIndex;

            }
        }
        /// <summary>
        /// Free-text type name. It is recorded on every write, even when the text is unchanged.
        /// </summary>
        public string StockTypeCustom
        {
            get
            {
                return _distItem.PaperTypeCustom;
            }
            set
            {
                _distItem.PaperTypeCustom = value;
                Set<string>("PaperTypeCustom", _distItem.PaperTypeCustom);
            }
        }
        #endregion

        #region PaperNum
        /// <summary>
        /// Sheet count as a double for numeric controls. Example: PaperNum 2 reads as 2.0, and
        /// writing 3 stores 3 and records it.
        /// </summary>
        public double SheetsNum
        {
            get { return double.Parse(_distItem.PaperNum.ToString()); }
            set 
            {
                double _valueIndex=value;
                // Goes through a string round trip. A fractional or negative value makes
                // uint.Parse throw, so the bound control must supply whole numbers of zero or
                // more.
                _distItem.PaperNum = uint.Parse(_valueIndex.ToString()); 
                Set<uint>("PaperNum", _distItem.PaperNum); 
            }
        }
        #endregion

        #region PaperPinHole
        /// <summary>
        /// The drilling choice, exchanged as a decimal string and recorded on every write. A
        /// non-numeric string throws in uint.Parse.
        /// </summary>
        public string StockDrilledIndex
        {
            get { return _distItem.PaperPinHole.ToString(); }
            set 
            { 
                _distItem.PaperPinHole = uint.Parse(value);
                Set<uint>("PaperPinHole", _distItem.PaperPinHole); 
            }
        }
        /// <summary>
        /// Display name only. Writes are ignored.
        /// </summary>
        public string StockDrilledType
        {
            get { return _distItem.PaperPinHoleName; }
            set { }
        }
        #endregion

        #region PaperGloss
        /// <summary>
        /// The gloss choice as a decimal string, recorded on every write.
        /// </summary>
        public string StockGlossIndex
        {
            get { return _distItem.PaperGloss.ToString(); }
            set 
            {
                _distItem.PaperGloss = uint.Parse(value);
                Set<uint>("PaperGloss", _distItem.PaperGloss);
            }
        }
        #endregion

        #region PaperGsm
        /// <summary>
        /// Reads PaperGsmRange, not PaperGsm. Example: a range of 90 reads as 90.0.
        /// </summary>
        public double WeightValue
        {
            get { return double.Parse(_distItem.PaperGsmRange.ToString()); }
            set
            {
                double _valueIndex = value;
                // Same whole-number requirement as SheetsNum. The value is stored as
                // PaperGsmRange, not PaperGsm.
                _distItem.PaperGsmRange = uint.Parse(_valueIndex.ToString());
                Set<uint>("PaperGsmRange", _distItem.PaperGsmRange);
            }
        }

        /// <summary>
        /// Example: with column 6 true and PaperGsmRange 90, the text is "90". With column 6 false,
        /// the text is "-" whatever weight is stored.
        /// </summary>
        public string WeightValueText
        {
            get
            {
                // When the type disables weight, "-" is shown. On E10 the read-only weight view is
                // also switched on as a side effect of reading this property.
                if (_listModel.PaperTypeEnabledTable[_distItem.PaperType, 6] == true)
                {
                    _WeightValueText = WeightValue.ToString();
                }
                else
                {
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10)
                    {
                        _StockWeightReadVisible = Visibility.Visible;
                        _StockWeightVisible = Visibility.Collapsed;
                        OnPropertyChanged("StockWeightReadVisible");
                        OnPropertyChanged("StockWeightVisible");
                    }
                    _WeightValueText = "-";
                }
                return _WeightValueText;
            }
            set { }
        }
        /// <summary>
        /// Plain storage. Its writers raise the change themselves.
        /// </summary>
        public string WeightValueRange
        {
            get { return _WeightValueRange; }
            set { _WeightValueRange = value; }
        }

        #endregion

        #region PaperColor
        /// <summary>
        /// Example: writing "18" stores colour 18, records it and turns custom colour entry on.
        /// Writing "1" turns custom colour entry off.
        /// </summary>
        public string StockColorId
        {
            get { return _distItem.PaperColor.ToString(); }
            set { 
                _distItem.PaperColor = uint.Parse(value);
                Set<uint>("PaperColor", _distItem.PaperColor);
                IsStockColorEnabled();
                OnPropertyChanged("IsStockColorCustom");
            }
        }
        /// <summary>
        /// Display name taken from the colour enum. Values outside the enum depend on EnumUtility's
        /// handling.
        /// </summary>
        public string StockColorName 
        {
            get 
            { 
                return EnumUtility.GetString((COMM_MEDIA_COLOR)_distItem.PaperColor);
            }
            // Writing the display name stores it as the custom colour text, not as the colour
            // itself.
            set
            {
                _distItem.PaperColorCustom = value;
                Set<string>("PaperColorCustom", _distItem.PaperColorCustom);
            }

        }

        /// <summary>
        /// Sets the flag without notifying. StockColorId raises IsStockColorCustom afterwards.
        /// </summary>
        private void IsStockColorEnabled()
        {
			// Colour 18 is the custom-colour value, matching the tray conversion in InitStock.
			if(_distItem.PaperColor == 18)
			{
                _IsStockColorCustom = true;
			}
			else
			{
                _IsStockColorCustom = false;
			}
        }
        /// <summary>
        /// Example: colour 5 shows an empty string even if custom text is stored. Colour 18 shows
        /// the stored text.
        /// </summary>
        public string StockColorCustom 
        {
            get
            {
                string custom_string = null;

				// Colours below 13 have no custom text, so an empty string is shown even if
				// PaperColorCustom holds something.
				if(_distItem.PaperColor<13)
                    custom_string = string.Empty;
				else
                    custom_string = _distItem.PaperColorCustom;

                return custom_string;
            }
            set
            {
                // Writes are recorded whatever the colour, so custom text typed while a standard
                // colour is selected is still sent.
                _distItem.PaperColorCustom = value;
				Set<string>("PaperColorCustom", _distItem.PaperColorCustom);
            }

        }

        // Color/Weight/Cal
        public BitmapImage StockColorImage
        {
            get
            {
                // A new image is created on every read from a pack URI into the client asset
                // assembly. The images are not cached between reads.
                BitmapImage iconColor = null;

                // Any colour without its own icon, including unknown values, shows the custom
                // icon.
                switch ((COMM_MEDIA_COLOR)_distItem.PaperColor)
                {
                    case COMM_MEDIA_COLOR.WHITE:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_White.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.BLUE:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Blue.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.YELLOW:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Yellow.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.GREEN:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Green.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.PINK:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Pink.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.IVORY:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Ivory.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.GRAY:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Gray.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.BUFF:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Buff.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.GOLDENROD:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Goldenrod.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.RED:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Red.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.ORANGE:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Orange.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.CLEAR:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Clear.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.CUSTOM:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Custom.png", UriKind.RelativeOrAbsolute));
                        break;
                    case COMM_MEDIA_COLOR.BLACK:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/StockColor_Black.png", UriKind.RelativeOrAbsolute));
                        break;
                    default:
                        iconColor = new BitmapImage(new Uri("/PS.ClientAsset;component/Images/UIClient/icon_Color_Custom.png", UriKind.RelativeOrAbsolute));
                        break;
                }

                return iconColor;
            }
        }

        /// <summary>
        /// 90 when width is less than length, otherwise 0. InitStock sets it, and so does Load for
        /// existing items. Example: width 100 and length 200 give 90, and 200 and 200 give 0. The
        /// setter raises no notification.
        /// </summary>
        private uint _ColorIconAngle;
        public uint ColorIconAngle
        {
            get { return _ColorIconAngle; }
            set { _ColorIconAngle = value; }
        }
        #endregion

        #region PaperCoat
        /// <summary>
        /// The coat side, stored as an int in PaperCoat. Writes are not recorded with Set.
        /// </summary>
        public int StockCoatSide
        {
            get { return _distItem.PaperCoat; }
            set
            {
                int _valueIndex = value;
                _distItem.PaperCoat = _valueIndex;
            }
        }

        /// <summary>
        /// The coat type as a decimal string, recorded on every write.
        /// </summary>
        public string StockCoatType
        {
            get { return _distItem.PaperCoatType.ToString(); }
            set
            {
                _distItem.PaperCoatType = uint.Parse(value);
                Set<uint>("PaperCoatType", _distItem.PaperCoatType);
            }
        }
        /// <summary>
        /// Display name pass-through. Writes are not recorded.
        /// </summary>
        public string StockCoatName
        {
            get { return _distItem.PaperCoatTypeName; }
            set { _distItem.PaperCoatTypeName = value; }
        }
        /// <summary>
        /// Same value as StockCoatType, but writes skip Set, so a change made through this property
        /// is not recorded for sending.
        /// </summary>
        public string CoatType
        {
            get { return _distItem.PaperCoatType.ToString(); }
            set { _distItem.PaperCoatType = uint.Parse(value); }
        }
        #endregion

        #region PaperGrain

        /// <summary>
        /// Numeric grain for display. Writes are ignored.
        /// </summary>
        public uint StockGrainIndex
        {
            get { return _distItem.PaperGrain; }
            set { }
        }

        /// <summary>
        /// The grain as a decimal string, recorded on every write.
        /// </summary>
        public string StockGrain
        {
            get { return _distItem.PaperGrain.ToString(); }
            set 
            { 
                _distItem.PaperGrain = uint.Parse(value);
                Set<uint>("PaperGrain", _distItem.PaperGrain); 
            }
        }
        #endregion

        #region PaperPrePrint
        /// <summary>
        /// Maps PrePrintUse to a check box. Example: 0 reads false, and 1 or any other non-zero
        /// value reads true.
        /// </summary>
        public bool IsPrePrint
        {
            get
            {
                bool CheckState = false;
                if (_distItem.PrePrintUse == 0)
                {
                    CheckState = false;
                }
                else
                {
                    CheckState = true;
                }

                return CheckState;
            }
            set
            {
                // Writes store exactly 0 or 1 and skip Set. On non-E4500 engines Apply sends the
                // value converted through convertCommToRscPrePrint.
                if (value)
                {
                    _distItem.PrePrintUse = 1;
                }
                else
                {
                    _distItem.PrePrintUse = 0;
                }
            }

        }
        public string StockPrePrintName
        {
            get 
            {
                // When the type disables preprint, "-" is shown instead of the stored value.
                if (_IsStockPrePrint)
                {
                    return EnumUtility.GetString((COMM_MEDIA_PREPRINTED)_distItem.PrePrintUse);
                }
                else
                {
                    return "-";
                }
                
            }
            set { }
        }
        #endregion

		#region PaperGrainName
        /// <summary>
        /// Display name pass-through. Writes are not recorded.
        /// </summary>
        public string StockGrainName
        {
		    get { return _distItem.PaperGrainName; }
			set { _distItem.PaperGrainName = value; }
		}
		#endregion

        #region Calibration

        private ObservableCollection<string> _CalibTypeAll;
        public ObservableCollection<string> CalibTypeAll
        {
            get
            {
                // Six calibration names, rebuilt as a new collection on every read. Writes are
                // ignored.
                _CalibTypeAll = new ObservableCollection<string>();
                _CalibTypeAll.Add(ApplicationStrings.media_calib_150dot);
                _CalibTypeAll.Add(ApplicationStrings.media_calib_200dot);
                _CalibTypeAll.Add(ApplicationStrings.media_calib_200line);
                _CalibTypeAll.Add(ApplicationStrings.media_calib_300dot);
                _CalibTypeAll.Add(ApplicationStrings.media_calib_600dot);
                _CalibTypeAll.Add(ApplicationStrings.media_calib_200_300dot);

                return _CalibTypeAll;
            }
            set { }
        }
        /// <summary>
        /// Read-only. CalibType is 0 after InitStock, and writes are ignored.
        /// </summary>
        public int StockCalibType
        {
            get
            {
                return _distItem.CalibType;
            }
            set
            {
            }
        }

        /// <summary>
        /// Exposes the shared list model's calibration list. A write replaces that list for every
        /// user of the model, including the index searches in InitStock and Load.
        /// </summary>
        public MediaCalibListModel CalibrationAll
        {
            get
            {
                return _listModel.CalibrationList;
            }
            set
            {
                _listModel.CalibrationList = value;
            }
        }

        private MediaCalibListItemModel _SelectedCalibItem;
        public MediaCalibListItemModel SelectedCalibItem
        {
            get { return _SelectedCalibItem; }
            set
            {
                // Stored before the null check. A null selection leaves CalibName and the recorded
                // change untouched.
                _SelectedCalibItem = value;

                if (_SelectedCalibItem != null)
                {
					// _originalDict must already be set by Load. Choosing the original calibration
					// again removes the key from _modifiedDict, so an unchanged choice does not
					// count as an edit.
					if(_SelectedCalibItem.FileName != _originalDict.Get<string>("CalibName"))
					{
                        // Both the recorded change and the item receive the chosen file name.
                        _modifiedDict.Set<string>("CalibName", _SelectedCalibItem.FileName);
                        _distItem.CalibName = _SelectedCalibItem.FileName;
					}
					else
					{
                        _modifiedDict.Remove("CalibName");
                        // Restores the item to the original name. Example: with an original of
                        // "A", choosing "B" records B, and choosing "A" again removes that record.
                        _distItem.CalibName = _originalDict.Get<string>("CalibName");
					}
                    this.OnPropertyChanged("SelectedCalibItem");
                }
            }
        }
        public string StockCalibName
        {
            get
            {
                return _distItem.CalibName; 
            }
            set
            {
                // The item is updated first, whether or not the name differs. Unlike
                // SelectedCalibItem, this setter raises no notification.
                _distItem.CalibName = value;

				// Same rule as SelectedCalibItem: only a name that differs from the original is
				// kept as a change.
				if(_distItem.CalibName != _originalDict.Get<string>("CalibName"))
				{
                    _modifiedDict.Set<string>("CalibName", _distItem.CalibName);
				}
				else
				{
                    _modifiedDict.Remove("CalibName");
				}
            }

        }

        /// <summary>
        /// Position of CalibName in the calibration list. InitStock falls back to 0 when nothing
        /// matches, while Load sets -1 for an existing item.
        /// </summary>
        private int _StockCalibIndex;
        public int StockCalibIndex
        {
            get { return _StockCalibIndex; }
            // The setter raises no notification. Load raises it explicitly after its search.
            set { _StockCalibIndex = value; }
        }

        #endregion

        #region StockComment

        /// <summary>
        /// Like StockName, the comment lives only in the inherited store. The comparison keeps
        /// repeated text from being recorded again.
        /// </summary>
        public string StockComment
        {
            get
            {
                return Get<string>("StockComment");
            }
            set
            {
                if (StockComment != value)
                {
                    Set<string>("StockComment", value);
                    OnPropertyChanged("StockComment");
                }
            }
        }

        #endregion

        #region PaperUnit
        /// <summary>
        /// Wraps the current unit name in parentheses. Writes are ignored.
        /// </summary>
        public string PaperUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
            set { }
        }
        #endregion

        #endregion

        #region LoadとApply

        /// <summary>
        /// ダイアログ表示に必要なデータのロード
        /// </summary>
        /// <param name="completed">Data load complete</param>
        public override void Load(Action<bool> completed)
        {
            // Collects every field of the item for the snapshot. Both branches use the same keys.
            PropDict list = new PropDict();
            

			// A null item means "add". Edits work on the passed item, so changes are visible in
			// the caller's object even if the dialog is cancelled.
			if(_distItem == null)
			{
			     // A new item starts from an empty property set, and InitStock fills it.
			     _bNewFlag = true;
                _distItem = new MediaResourceListItemModel(new PropDict());			    
			}
			else
			{
				_bNewFlag = false;
			}

			if(_bNewFlag)
	  	    {
                // For a new stock, the original snapshot is built only after the asynchronous
                // default read has filled _distItem. If result_data were false, completed would
                // never be called, but InitStock always passes true.
                InitStock((result_data) => // ASync-Await pattern
                { 
		    	  // completed is called only inside this check, so Load reports nothing unless
		    	  // InitStock passes true.
		    	  if(result_data)
		    	  {
			    	    list.Add("StockName", _distItem.StockName);
			    	    list.Add("StockComment", _distItem.StockComment);
			    	    list.Add("PrtRecVersion", _distItem.PrtRecVersion);
                        list.Add("ProductId", _distItem.ProductId);
			    	    list.Add("PaperSizeId", _distItem.PaperSizeId);
			    	    list.Add("PaperWidthValue", _distItem.PaperWidthValue);
			    	    list.Add("PaperLengthValue", _distItem.PaperLengthValue);
			    	    list.Add("PaperOrientation", _distItem.PaperOrientation);
			    	    list.Add("PaperType", _distItem.PaperType);
                        list.Add("PaperTypeCustom", _distItem.PaperTypeCustom);
			    	    list.Add("PaperCoatType", _distItem.PaperCoatType);
			    	    list.Add("PaperGsmRange", _distItem.PaperGsmRange);
			    	    list.Add("PaperGsm", _distItem.PaperGsm);
			    	    list.Add("PaperColor", _distItem.PaperColor);
                        list.Add("PaperColorCustom", _distItem.PaperColorCustom);
                        list.Add("PrePrintUse", _distItem.PrePrintUse);
			    	    list.Add("PaperPinHole", _distItem.PaperPinHole);
			    	    list.Add("TabbedType", _distItem.TabbedType);
			    	    list.Add("PaperNum", _distItem.PaperNum);
			    	    list.Add("PaperGrain", _distItem.PaperGrain);
			    	    list.Add("PaperGloss", _distItem.PaperGloss);
			    	    list.Add("CalibType", _distItem.CalibType);
                        list.Add("CalibName", _distItem.CalibName);
                        // E4500 records carry no PaperSizeUnit, so the key is left out. The
                        // printer interfaces are expected to accept its absence for that engine.
                        if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.E4500)
                        {
			    	       list.Add("PaperSizeUnit", _distItem.PaperSizeUnit);
                        }

			    	    // Merges into the dictionary InitStock created, so PaperSizeUnit from the
			    	    // default record stays alongside these keys.
			    	    _originalDict.Merge(list);
			    	    // Edits start empty. Only setter writes after this point can fill the
			    	    // dictionary.
			    	    _modifiedDict = new PropDict();
                        // The weight field starts editable for a new stock, whatever the type
                        // table says.
                        _IsWeightValue = true;

			    	    completed(true);
		    	    }
                }
                ); 
            }
		    else
		    {
			    // The edit path runs synchronously and takes a snapshot of the passed item as it
			    // is now, before any setter runs.
			    list.Add("StockName", _distItem.StockName);
			    list.Add("StockComment", _distItem.StockComment);
			    list.Add("PrtRecVersion", _distItem.PrtRecVersion);
                list.Add("ProductId", _distItem.ProductId);
			    list.Add("PaperSizeId", _distItem.PaperSizeId);
			    list.Add("PaperWidthValue", _distItem.PaperWidthValue);
			    list.Add("PaperLengthValue", _distItem.PaperLengthValue);
			    list.Add("PaperOrientation", _distItem.PaperOrientation);
			    list.Add("PaperType", _distItem.PaperType);
			    list.Add("PaperTypeCustom", _distItem.PaperTypeCustom);
			    list.Add("PaperCoatType", _distItem.PaperCoatType);
			    list.Add("PaperGsmRange", _distItem.PaperGsmRange);
			    list.Add("PaperGsm", _distItem.PaperGsm);
			    list.Add("PaperColor", _distItem.PaperColor);
			    list.Add("PaperColorCustom", _distItem.PaperColorCustom);
                // The colour icon angle follows the item's shape. Example: width 200 and length
                // 100 give 0.
                if (_distItem.PaperWidthValue < _distItem.PaperLengthValue)
                {
                    ColorIconAngle = 90;
                }
				else
				{
                    ColorIconAngle = 0;
				}
                list.Add("PrePrintUse", _distItem.PrePrintUse);
			    list.Add("PaperPinHole", _distItem.PaperPinHole);
			    list.Add("TabbedType", _distItem.TabbedType);
			    list.Add("PaperNum", _distItem.PaperNum);
			    list.Add("PaperGrain", _distItem.PaperGrain);
			    list.Add("PaperGloss", _distItem.PaperGloss);
			    list.Add("CalibType", _distItem.CalibType);
                list.Add("CalibName", _distItem.CalibName);
                if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.E4500)
                {
                    list.Add("PaperSizeUnit", _distItem.PaperSizeUnit);
                }

				// For edits the dependent enable flags are computed from the loaded values. For
				// new stocks they keep their field defaults.
				CheckPaperSize();
                // Type and colour flags are derived here from the loaded values. A new stock keeps
                // the field defaults, apart from the weight and custom colour flags that are set
                // elsewhere.
                IsStockTypeEnabled();
                IsStockColorEnabled();

			    // This snapshot is compared against in the calibration setters, and for edits it
			    // is sent as the source record.
			    _originalDict = list;
			    // Edits begin empty, so Apply sends nothing unless a setter changes something.
			    _modifiedDict = new PropDict();
                //Set defalut for none

                if (_distItem.CalibName == "")
                {
                    // The snapshot above keeps the empty name. The calibration setters therefore
                    // compare later choices against "" and not against the none entry shown here.
                    _distItem.CalibName = ComboStrings.Media_Calib_None;
                    _StockCalibIndex = 0;
                }
                else
                {
                    // Same search as in InitStock.
                    int i = 0;
                    bool flg = false;
                    foreach (var item in _listModel.CalibrationList)
                    {
                        if (item.Equals(_distItem.CalibName))
                        {
                            _StockCalibIndex = i;
                            flg = true;
                            break;
                        }
                        i++;
                    }
                    // -1 marks that no entry matched, while InitStock falls back to 0 in the same
                    // case.
                    if (flg == false)
                        _StockCalibIndex = -1;
                  
                   // Notification is raised only in this branch. The empty-name branch sets the
                   // index to 0 without raising it.
                   OnPropertyChanged("StockCalibIndex");
                }
              
			    completed(true);
		    }
        }
        /// <summary>
        /// ダイアログ終了時の設定の適用
        /// </summary>
        /// <param name="completed">Completion handler</param>
        public override void Apply(Action<bool> completed)
        {
            // bRet and nRet are shared by every nested callback below. Each result overwrites them
            // before its branch reads them.
            bool bRet = true;
            int nRet = 0;

            // bRet is always true here, so the else branch below is never taken.
            if (bRet)
            {
                //Added for convertion of resource4I/F's PaperSizeId and 資源管理ID of comm.h in WAM;
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                {
                    // E4500 keeps the raw COMM_MEDIA_SIZE value that the SelectedPaperSizeItem
                    // setter stored in PaperSizeId, so no table conversion is applied.
                    Set<uint>("PaperSizeId", _distItem.PaperSizeId);
                }
                else
                {
                    // Index is the COMM_MEDIA_SIZE value of the selected size, so
                    // _SelectedPaperSizeItem must be set before Apply and every size the list can
                    // offer must have a slot in convertCommToRscPaperSize. A value past the last
                    // slot throws IndexOutOfRangeException.
                    _distItem.PaperSizeId = convertCommToRscPaperSize[(int)_SelectedPaperSizeItem.PaperSizeValue];
                    // The item's PaperSizeId is replaced by the converted code, so after Apply the
                    // item no longer holds the size enum value.
                    Set<uint>("PaperSizeId", _distItem.PaperSizeId);
                    // PrePrintUse is 0 or 1 here, as IsPrint stores it, and is mapped through
                    // convertCommToRscPrePrint before it is sent. Only indexes 0 and 1 exist in
                    // that table.
                    Set<uint>("PrePrintUse", convertCommToRscPrePrint[_distItem.PrePrintUse]);
				    // The "none" entry shown in the calibration combo is sent as an empty name on
				    // non-E4500 engines, so the printer never receives the display string as a
				    // calibration name.
				    if(_distItem.CalibName.Equals(Foundation.Resources.Messages.DataGridStrings.resource_Media_Calib_None))
				    {
                        Set<string>("CalibName", string.Empty);
				    }
                }
                // The values sent to the printer are the original snapshot overlaid by the user's
                // edits. Merge order matters: _modifiedDict must come last so edited keys win.
                PropDict list = new PropDict();
                // The snapshot goes in first and the edits second, so a key present in both takes
                // the edited value.
                list.Merge(_originalDict);
                list.Merge(_modifiedDict);

                // The add path for a new stock. The else branch edits an existing one.
                if (_bNewFlag)
                {
                    // New entries are checked on name and comment before anything is sent. Edits
                    // of existing entries skip this validation.
                    ValidateStockResource(list.Get<string>("StockName"), list.Get<string>("StockComment"),
                        result_data => 
                        {
                            // If validation fails, Apply ends with false before anything is sent.
                            if (result_data)
                            {
                                // New stocks are always registered under this selection key.
                                // EditStockResource uses the same key.
                                string select = "SYSTEM_DEFAULT";
                                // Logged before each add attempt, including the forced retry.
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_ADD, list.Get<string>("StockName"));
                                // The first attempt is unforced, so a name clash returns -16
                                // instead of overwriting the existing entry.
                                ResourceProxy.SetStkCfResourceList(_iotid, select, list, false,
                                    (result) => // ASync-Await pattern
                                    {
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");
                                        if (!bRet)
                                        {
                                            // Unhandled codes fall to the generic add error. Each
                                            // message branch calls completed only when the message
                                            // returns OK.
                                            switch (nRet)
                                            {
                                                // -16 means a stock with this name already exists.
                                                // The user may confirm an overwrite, which resends
                                                // the same list with force set to true.
                                                case -16:
                                                    {
                                                        // Runs when the overwrite warning closes. OK resends
                                                        // the list; any other answer completes with false.
                                                        AsyncMessageViewBase.NotifyEventHandler forceHandler = (sender_force, e_force) =>
                                                        {
                                                            AsyncMessageResult result_message = e_force.result;
                                                            if (result_message == AsyncMessageResult.OK)
                                                            {
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_ADD, list.Get<string>("StockName"));
                                                                // Same list and selection key as before, with force
                                                                // set to true so the existing entry is overwritten.
                                                                ResourceProxy.SetStkCfResourceList(_iotid, select, list, true,
                                                                    (force_result) => // ASync-Await pattern
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");
                                                                        if (!bRet)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                case -42:
                                                                                    {
                                                                                        AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force2, e_force2) =>
                                                                                        {
                                                                                            // This tests the overwrite prompt's captured answer,
                                                                                            // which was OK to reach this point, so
                                                                                            // completed(false) always runs once the message
                                                                                            // closes.
                                                                                            if (result_message == AsyncMessageResult.OK)
                                                                                            {
                                                                                                bRet = false;
                                                                                                completed(bRet);
                                                                                            }
                                                                                        };
                                                                                        AsyncMessage.ShowErrorMessage(okHandler_force, "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
                                                                                    }
                                                                                    break;
                                                                                // A -19 from the forced add shows the modify error
                                                                                // and completes with false.
                                                                                case -19:
                                                                                    {
                                                                                        AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force2, e_force2) =>
                                                                                        {
                                                                                            if (e_force2.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                bRet = false;
                                                                                                completed(bRet);
                                                                                            }
                                                                                        };
                                                                                        AsyncMessage.ShowErrorMessage(okHandler_force, "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
                                                                                    }
                                                                                    break;
                                                                                // Any other code from the forced add shows the
                                                                                // generic edit error and completes with false.
                                                                                default:
                                                                                    {
                                                                                        AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force2, e_force2) =>
                                                                                        {
                                                                                            if (e_force2.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                bRet = false;
                                                                                                completed(bRet);
                                                                                            }
                                                                                        };
                                                                                        AsyncMessage.ShowErrorMessage(okHandler_force, "stockRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
                                                                                    }
                                                                                    break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // The forced add succeeded. The list reloads with
                                                                            // the new name selected before the tray question is
                                                                            // asked.
                                                                            StockListRefresh(list.Get<string>("StockName"));

                                                                            // Only E10 and E4500 offer to assign the new stock
                                                                            // to the tray it was created from. The dialog's
                                                                            // completion waits for the YES/NO answer.
                                                                            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                                                                            {
                                                                                if (_trayitem != null)
                                                                                {
                                                                                    AsyncMessageViewBase.NotifyEventHandler trayHandler = (sender_tray, e_tray) =>
                                                                                    {
                                                                                        if (e_tray.result == AsyncMessageResult.Yes)
                                                                                        {
                                                                                            List<FeederTrayItemModel> temptrayitem = new List<FeederTrayItemModel>();
                                                                                            temptrayitem.Add(_trayitem);
                                                                                            // The merged list describes the stock to assign, and
                                                                                            // a one-element list names the tray.
                                                                                            _listModel.AssignStockToTray(list, temptrayitem);

                                                                                            completed(bRet);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            completed(bRet);
                                                                                        }
                                                                                    };

                                                                                    // The question names the stock and the tray, using
                                                                                    // the enum text of the tray number.
                                                                                    AsyncMessage.ShowMessageQuestion(trayHandler, "stock_allocate_Comfirm", list.Get<string>("StockName"), EnumUtility.GetString((COMM_TRAY)_trayitem.Number));
                                                                                }
                                                                                else
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            }
                                                                            else
                                                                                completed(bRet);
                                                                        }
                                                                    });
                                                            }
                                                            else
                                                            {
                                                                // Declining the overwrite ends Apply with false, and
                                                                // nothing more is sent.
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        };
                                                        AsyncMessage.ShowWarningMessage(forceHandler, "stockRes_ResourceList_Already", list.Get<string>("StockName"));
                                                    }
                                                    break;
                                                // A -19 on the first add shows the modify error and
                                                // completes with false once OK is pressed.
                                                case -19:
                                                    {
                                                        AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        };
                                                        AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
                                                    }
                                                    break;
                                                // A -13 shows the maximum-entry message and
                                                // completes with false.
                                                case -13:
                                                    {
                                                        AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        };
                                                        AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("StockName"));
                                                    }
                                                    break;
                                                // A -36 shows the disk-full message and completes
                                                // with false.
                                                case -36:
                                                    {
                                                        AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        };
                                                        AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_DiskFull_Add_Error", list.Get<string>("StockName"));
                                                    }
                                                    break;
                                                // Locked-entry error for a new stock.
                                                case -42:
                                                    {
                                                        AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                // bRet is still false from the failed save, so the
                                                                // dialog is told that the save failed.
                                                                completed(bRet);
                                                            }
                                                        };
                                                        AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
                                                    }
                                                    break;
                                                // Any other failure code shows the generic add error
                                                // and completes with false.
                                                default:
                                                    {
                                                        AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        };

                                                        AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_Add_Error", list.Get<string>("StockName"));
                                                    }
                                                    break;

                                            }
                                        }
                                        else
                                        {
                                            // The list model is given this item so its selection
                                            // can be restored after the refresh event.
                                            _listModel.orgSelItem = _distItem;

                                            // A normal add succeeded. The list reloads with the
                                            // new stock selected.
                                            StockListRefresh(list.Get<string>("StockName"));

                                            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                                            {
                                                // The tray question is asked only on E10 and E4500,
                                                // and only when the dialog was opened from a tray.
                                                // Otherwise Apply completes at once.
                                                if (_trayitem != null)
                                                {
                                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender_tray, e_tray) =>
                                                    {
                                                        if (e_tray.result == AsyncMessageResult.Yes)
                                                        {
                                                            List<FeederTrayItemModel> temptrayitem = new List<FeederTrayItemModel>();
                                                            temptrayitem.Add(_trayitem);
                                                            _listModel.AssignStockToTray(list, temptrayitem);

                                                            completed(bRet);
                                                        }
                                                        else
                                                        {
                                                            completed(bRet);
                                                        }
                                                    };

                                                    AsyncMessage.ShowMessageQuestion(okHandler, "stock_allocate_Comfirm", list.Get<string>("StockName"), EnumUtility.GetString((COMM_TRAY)_trayitem.Number));
                                                }
                                                else
                                                {
                                                    completed(bRet);
                                                }
                                            }
                                            else
                                                completed(bRet);
                                        }
                                    });
                            }
                            else
                            {
                                bRet = false;
                                completed(bRet);
                            }
                        }
                    );
                } 
                else
                {

                    // With no edited keys nothing is sent, and the dialog completes as a success.
                    if (_modifiedDict.Length > 0)
                    {
                        // E10 and E4500 go through the confirm/force edit path. Other engines use
                        // a single SetStkResourceList call with no overwrite prompt.
                        if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E10 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.E4500)
                        {
                            // The Load snapshot is the source record and the merged list is the
                            // target. EditStockResource decides whether to force the request.
                            EditStockResource(_iotid, _originalDict, list, false, 
                                (editResult) => // ASync-Await pattern
                                {
                                    completed(editResult);
                                } 
                            );
                        }
                        else
                        {
                            // Other engines log and save in a single call, with no source record.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_SAVE, list.Get<string>("StockName"));
                            ResourceProxy.SetStkResourceList(_iotid, list, 
                                (result) => // ASync-Await pattern
                                {
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<int>("nDetail");
                                    if (!bRet)
                                    {
                                        switch (nRet)
                                        {
                                            // A -17 and every other code show the same edit
                                            // message.
                                            case -17:
                                                {
                                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            // Both failure branches report true after the
                                                            // message, so the dialog closes even though the save
                                                            // failed.
                                                            bRet = true;
                                                            completed(bRet);
                                                        }
                                                    };
                                                    AsyncMessage.ShowErrorMessage(okHandler, "jobRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
                                                }
                                                break;
                                            default:
                                                {
                                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            bRet = true;
                                                            completed(bRet);
                                                        }
                                                    };
                                                    AsyncMessage.ShowErrorMessage(okHandler, "jobRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
                                                }
                                                break;

                                        }
                                    }
                                    else
                                    {
                                        // On success the list's selection item is set and the list
                                        // is refreshed before completing.
                                        _listModel.orgSelItem = _distItem;
                                        StockListRefresh(list.Get<string>("StockName"));
                                        completed(bRet);
                                    }
                                }
                            );
                        }
                    }
                    else
                    {
                        // Nothing changed. The list's selection item is still updated, but no
                        // refresh event is sent.
                        _listModel.orgSelItem = _distItem;
                        completed(bRet);
                    }
                }
            }
            else
            {
                _listModel.orgSelItem = _distItem;
                completed(bRet);
            }
        } // Apply

        /// <summary>
        /// Sends an edit of an existing stock from list_src (values at Load) to list_dist (merged
        /// values). The callback receives true on success. For several printer errors it also
        /// receives true after the message is acknowledged, in the branches that set bRet = true,
        /// so the dialog closes. Result codes handled here are -42, -36, -29, -19, -16 and -13.
        /// Every other code shows the generic edit error.
        /// </summary>
        private void EditStockResource(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<bool> callback)
        {
            // Overwritten by each response in turn, and captured by every nested callback.
            bool bRet = true;
            int nRet = 0;
            // Same selection key as the add path in Apply.
            string select = "SYSTEM_DEFAULT";

			// An unchanged name is an edit of the same entry, so the request is always forced in
			// that case. A renamed entry is sent unforced first, so a clash with an existing name
			// comes back as -16 and is confirmed with the user.
			if (list_src.Get<string>("StockName").Equals(list_dist.Get<string>("StockName")))
			{
			    bForce = true;
			}
            // Logged once per attempt. Each forced retry logs again.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_SAVE, list_dist.Get<string>("StockName"));
            ResourceProxy.EditStkCfResourceList(iotid, select, list_src, list_dist, bForce, 
                (result) => // ASync-Await pattern
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (!bRet)
                    {
                        // Unforced and forced attempts can return different codes, so the switch
                        // is repeated at each retry level.
                        switch (nRet)
                        {
                            // A -42 shows the locked-entry message and reports false once OK is
                            // pressed.
                            case -42:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    };
                                    AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                }
                                break;
                            // A -36 shows the disk-full message and reports false.
                            case -36:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    };
                                    AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_DiskFull_Add_Error", list_src.Get<string>("StockName"));
                                }
                                break;
                            // -29 asks whether to overwrite an entry that is in use. YES resends
                            // with force set. Any other answer reports false.
                            case -29:
                                {
                                    // Runs when the in-use warning closes.
                                    AsyncMessageViewBase.NotifyEventHandler usingHandler = (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_SAVE, list_dist.Get<string>("StockName"));
                                            // Forced retry after the in-use confirmation, with the
                                            // same source and target records.
                                            ServiceLocator.Printer.EditStkCfResourceList(iotid, select, list_src, list_dist, true,
                                                (force_result) => // ASync-Await pattern
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            case -42:
                                                                {
                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force, e_force) =>
                                                                    {
                                                                        // The callback runs whatever button closes the
                                                                        // warning, and it passes the failure result from the
                                                                        // forced retry.
                                                                        callback(bRet);
                                                                    };
                                                                    AsyncMessage.ShowWarningMessage(okHandler_force, 1, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                                                }
                                                                break;
                                                            default:
                                                                {
                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            bRet = true;
                                                                            callback(bRet);
                                                                        }
                                                                    };
                                                                    AsyncMessage.ShowErrorMessage(okHandler_force, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The forced retry succeeded. The list reloads with
                                                        // the edited name selected.
                                                        _listModel.orgSelItem = _distItem;
                                                        StockListRefresh(list_dist.Get<string>("StockName"));
                                                        callback(bRet);
                                                    }
                                                }
                                            );
                                        }
                                        else
                                        {
                                            // Any answer other than Yes ends without a retry.
                                            callback(false);
                                        }
                                    };
                                    AsyncMessage.ShowWarningMessage(usingHandler, 12, 8, "prtResTray_StockList_Edit_Using_Error", list_src.Get<string>("StockName"));
                                }
                                break;
                            // A -19 shows the modify error and reports false.
                            case -19:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    };
                                    AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
                                }
                                break;
                            // -16 is the name-already-exists prompt. OK resends the same edit with
                            // force set, and that retry can itself return -42, -29 or -19.
                            case -16:
                                {
                                    // Runs when the name-exists warning closes. Only OK retries.
                                    AsyncMessageViewBase.NotifyEventHandler forceHandler = (sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_SAVE, list_dist.Get<string>("StockName"));
                                            // The forced retry resends the same source and target
                                            // records.
                                            ResourceProxy.EditStkCfResourceList(iotid, select, list_src, list_dist, true, 
                                                (force_result) => // ASync-Await pattern
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            case -42:
                                                                {
                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force, e_force) =>
                                                                    {
                                                                        // This tests the answer captured from the earlier
                                                                        // overwrite prompt, not this dialog's result. That
                                                                        // answer was OK to get here, so the callback always
                                                                        // runs.
                                                                        if (result_message == AsyncMessageResult.OK)
                                                                        {
                                                                            bRet = false;
                                                                            callback(bRet);
                                                                        }
                                                                    };
                                                                    AsyncMessage.ShowErrorMessage(okHandler_force, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                                                }
                                                                break;
                                                            case -29:
                                                                {
                                                                    AsyncMessageViewBase.NotifyEventHandler usingHandler_force = (sender_force, e_force) =>
                                                                    {
                                                                        // Same as above: the condition reads the overwrite
                                                                        // prompt's answer, which is already OK, so the
                                                                        // second forced retry always runs.
                                                                        if (result_message == AsyncMessageResult.OK)
                                                                        {
                                                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_LIB_SAVE, list_dist.Get<string>("StockName"));
                                                                            // A second forced retry, for an entry that is in
                                                                            // use.
                                                                            ResourceProxy.EditStkCfResourceList(iotid, select, list_src, list_dist, true,
                                                                                (force_result2) => // ASync-Await pattern
                                                                                {
                                                                                    bRet = force_result2.Get<bool>("bResult");
                                                                                    nRet = force_result2.Get<int>("nDetail");

                                                                                    if (!bRet)
                                                                                    {
                                                                                        switch (nRet)
                                                                                        {
                                                                                            case -42:
                                                                                                {
                                                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force2 = (sender_force2, e_force2) =>
                                                                                                    {
                                                                                                        if (e_force2.result == AsyncMessageResult.OK)
                                                                                                        {
                                                                                                            // bRet is still false from the failed retry, so the
                                                                                                            // callback reports failure.
                                                                                                            callback(bRet);
                                                                                                        }
                                                                                                    };
                                                                                                    AsyncMessage.ShowErrorMessage(okHandler_force2, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                                                                                }
                                                                                                break;
                                                                                            default:
                                                                                                {
                                                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force2 = (sender_force2, e_force2) =>
                                                                                                    {
                                                                                                        if (e_force2.result == AsyncMessageResult.OK)
                                                                                                        {
                                                                                                            bRet = true;
                                                                                                            callback(bRet);
                                                                                                        }
                                                                                                    };
                                                                                                    AsyncMessage.ShowErrorMessage(okHandler_force2, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                                                                                }
                                                                                                break;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        _listModel.orgSelItem = _distItem;
                                                                                        StockListRefresh(list_dist.Get<string>("StockName"));
                                                                                        callback(bRet);
                                                                                    }
                                                                                }
                                                                            );
                                                                        }
                                                                        else
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    };
                                                                    AsyncMessage.ShowWarningMessage(usingHandler_force, "jobRes_ResourceList_RscUsing_Force_Edit", list_dist.Get<string>("StockName"));
                                                                }
                                                                break;
                                                            case -19:
                                                                {
                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            bRet = false;
                                                                            callback(bRet);
                                                                        }
                                                                    };
                                                                    AsyncMessage.ShowErrorMessage(okHandler_force, "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
                                                                }
                                                                break;
                                                            default:
                                                                {
                                                                    AsyncMessageViewBase.NotifyEventHandler okHandler_force = (sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            bRet = false;
                                                                            callback(bRet);
                                                                        }
                                                                    };
                                                                    AsyncMessage.ShowErrorMessage(okHandler_force, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                                                }
                                                                break;

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Success after the overwrite confirmation. The list
                                                        // reloads with the edited name selected.
                                                        _listModel.orgSelItem = _distItem;
                                                        StockListRefresh(list_dist.Get<string>("StockName"));
                                                        callback(bRet);
                                                    }
                                                }
                                            );
                                        }
                                        else
                                        {
                                            // Declining the overwrite reports false.
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    };
                                    AsyncMessage.ShowWarningMessage(forceHandler, "stockRes_ResourceList_Already", list_dist.Get<string>("StockName"));
                                }
                                break;
                            // A -13 shows the maximum-entry message and reports false.
                            case -13:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    };
                                    AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_MaxEntry_Add_Error", list_src.Get<string>("StockName"));
                                }
                                break;
                            // Other codes show the generic edit error and report false.
                            default:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler okHandler = (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            callback(bRet);
                                        }
                                    };
                                    AsyncMessage.ShowErrorMessage(okHandler, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                }
                                break;

                        }
                    }
                    else
                    {

                        // The first attempt succeeded. The list reloads with the edited name
                        // selected before the callback runs.
                        _listModel.orgSelItem = _distItem;
                        StockListRefresh(list_dist.Get<string>("StockName"));
                        callback(bRet);
                    }
                }
            );
        }

        /// <summary>
        /// Collects all name and comment errors and shows them together. The callback gets true
        /// only when ShowResult reports OK. The name may be at most 64 characters and must not be
        /// empty. It may not contain \ / : * ? " &lt; &gt; |, and it may not start or end with a
        /// half-width space. The comment may be at most 80 characters.
        /// </summary>
        private void ValidateStockResource(string name, string comment, Action<bool> result)
        {
            // Each check adds an error string, and no check stops the ones after it, so one call
            // can report several problems together.
            PropertyValidator validator = new PropertyValidator();

            // Validate length first
            validator.ValidateStringLength(name, 64, "stockRscName_length_invalid");
            // Example: an empty name fails this check but passes the length check, because its
            // length of 0 is within 64.
            validator.ValidateMandatory(name, "stockRscName_empty_invalid");
            // Example: "a/b" fails because / is in the prohibited set, while "a-b" passes.
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "stockRscName_invalid");
			// Only the first and last characters are checked. A space inside the name is allowed,
			// so "a b" passes while " ab" and "ab " fail. The break stops the message being added
			// twice for a name such as " a ".
			for(int i=0, num=name.Length; i<num;  i++)
			{
				// CompareTo with ' ' matches only the half-width space. Other whitespace, such as
				// a tab, is not treated as a leading or trailing space.
				if(name[i].CompareTo(' ') == 0)
				{
					if((i == 0) || (i == (num-1)))
					{
				          validator.AddErrorString("stockRscName_halfspace_invalid");
						  break;
					}
				}
			}

            // The comment is only length-checked, so an empty comment passes.
            validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid");

            // result is invoked synchronously, so Apply's continuation runs before this method
            // returns.
            result((validator.ShowResult() == ValidationResult.OK) ? true : false);
        }

        /// <summary>
        /// Raises "MediaLib_Refresh" so the library list reloads, with SelResName naming the entry
        /// to select afterwards. It is sent only after a successful save.
        /// </summary>
        private void StockListRefresh(string SelResName =null)
        {
            PropDict dict = new PropDict();
            // SelResName is added even when it is null, which the default argument allows.
            dict.Add("SelResName", SelResName);

            ServerEvent ev = new ServerEvent
            {
                type = "MediaLib_Refresh",
                args = dict,
            };
            // Dispatched once per call through the shared event service.
            ServiceLocator.Event.DispatchEvent(ev);
        }
        #endregion
    }
}
