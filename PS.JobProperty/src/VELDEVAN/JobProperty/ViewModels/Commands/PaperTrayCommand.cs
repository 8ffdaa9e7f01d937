/*
 * Opens a media picker for one of six paper-tray slots of the job properties view model. The slot
 * is named by a PaperTrayEnum command parameter: Media, Separators, InsertBefore, InsertAfter,
 * FirstTray or PrintCoverPage. CanExecute enables a slot when its unit is enabled, its own on-flag
 * (where it has one) is set, and its tray is a custom stock. Execute reads the slot's TrayUI.
 * CUSTOM_PAPER_STOCK_NUMBER opens the media library dialog and writes the picked name to that
 * slot's media-name property. MANUAL_CUSTOM_STOCK opens the custom media dialog, and any other
 * tray does nothing.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Tray
    /// </summary>
    public class PaperTrayCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public PaperTrayCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// A null parameter, or an enum value outside the six slots, falls through to false. A
        /// slot's tray passes when its ...TrayUIEx text equals the integer value of
        /// CUSTOM_PAPER_STOCK_NUMBER converted with ToString, or when its ...TrayUI equals
        /// MANUAL_CUSTOM_STOCK.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (parameter != null)
            {
                // Every test unboxes the parameter to PaperTrayEnum, so a value that cannot be
                // unboxed to it, such as a string, throws InvalidCastException.
                if ((PaperTrayEnum)parameter == PaperTrayEnum.Media)
                {
                    // Media checks only its unit flag before the tray test.
                    if (!_viewModel.IsPaperTrayUnitEnabled) return false;
                    return _viewModel.TrayUIEx == ((int)Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER).ToString() || _viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK;
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                {
                    if (!_viewModel.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled) return false;
                    // Separators also needs the Separators flag, so the picker stays disabled
                    // while separators are switched off.
                    if (!_viewModel.Separators) return false;
                    return _viewModel.SeparatorsTrayUIEx == ((int)Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER).ToString() || _viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK;
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                {
                    if (!_viewModel.IsSlipSheetInsertBeforeJobUnitEnabled) return false;
                    // Insert-before pages also require BlankPapersFront to be set before the tray
                    // test.
                    if (!_viewModel.BlankPapersFront) return false;
                    return (_viewModel.BlankPapersFrontTrayUIEx == ((int)Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER).ToString() || _viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                {
                    if (!_viewModel.IsSlipSheetInsertAfterJobUnitEnabled) return false;
                    // Insert-after pages also require BlankPapersBack to be set, in the same way.
                    if (!_viewModel.BlankPapersBack) return false;
                    return (_viewModel.BlankPapersBackTrayUIEx == ((int)Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER).ToString() || _viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                {
                    // FirstTray and PrintCoverPage, like Media, check only their unit flag before
                    // the tray test.
                    if (!_viewModel.IsPaperTrayForCoversUnitEnabled) return false;
                    return _viewModel.Imposition1stTrayUIEx == ((int)Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER).ToString() || _viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK;
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage)
                {
                    if (!_viewModel.IsPrintCoverPageUnitEnabled) return false;
                    return _viewModel.CoverPageTrayUIEx == ((int)Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER).ToString() || _viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK;
                }
            }
            return false;
        }

        /// <summary>
        /// Execute tests TrayUI and never the ...TrayUIEx text that CanExecute reads, so the branch
        /// taken depends on TrayUI alone.
        /// </summary>
        public override void Execute(object parameter)
        {
            if (parameter != null)
            {
                // && binds before ||, so despite the nesting this is a single OR of six slot/tray
                // pairs. It is true when the slot named by the parameter has its TrayUI at
                // CUSTOM_PAPER_STOCK_NUMBER. For example, Separators with SeparatorsTrayUI at that
                // value matches the fourth pair.
                if ((PaperTrayEnum)parameter == PaperTrayEnum.Media && _viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore && _viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter && _viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.Separators && _viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray && _viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER
                    || (PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage && _viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.CUSTOM_PAPER_STOCK_NUMBER)))))
                {
                    // Holds the chosen slot's current media name, which seeds the dialog as the
                    // initial selection. The outer test already limits the parameter to the six
                    // slots, so one branch below always assigns it.
                    string currentMediaName = "";
                    if ((PaperTrayEnum)parameter == PaperTrayEnum.Media)
                    {
                        currentMediaName = _viewModel.Model.MediaName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                    {
                        currentMediaName = _viewModel.Model.SeparatorsMediaName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                    {
                        currentMediaName = _viewModel.Model.BlankPapersFrontMediaName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                    {
                        currentMediaName = _viewModel.Model.BlankPapersBackMediaName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                    {
                        currentMediaName = _viewModel.Model.Imposition1stMediaName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage)
                    {
                        currentMediaName = _viewModel.Model.CoverPageMediaName;
                    }
                    // A new media library factory is built on each run and is told only the
                    // local-data mode.
                    var factory = new MediaLibraryDialogFactory();
                    factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                    factory.ShowDialog((res, mediaName) =>
                    {
                        // A null result keeps the slot's current name.
                        if (mediaName == null) return;
                        // The lambda captures parameter, so the picked name goes back to the same
                        // slot whose name seeded the dialog.
                        if (parameter != null)
                        {
                            if ((PaperTrayEnum)parameter == PaperTrayEnum.Media)
                            {
                                _viewModel.Model.MediaName = (string)mediaName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                            {
                                _viewModel.Model.SeparatorsMediaName = (string)mediaName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                            {
                                _viewModel.Model.BlankPapersFrontMediaName = (string)mediaName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                            {
                                _viewModel.Model.BlankPapersBackMediaName = (string)mediaName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                            {
                                _viewModel.Model.Imposition1stMediaName = (string)mediaName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage)
                            {
                                _viewModel.Model.CoverPageMediaName = (string)mediaName;
                            }
                        }
                    }, currentMediaName);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.Media && _viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore && _viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter && _viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.Separators && _viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray && _viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK
                    || (PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage && _viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK)))))
                {
                    // The custom media factory receives the slot and the whole model. Its callback
                    // is empty, so this command copies nothing back itself.
                    var factory = new CustomMediaDialogFactory((PaperTrayEnum)parameter, _viewModel.Model);
                    factory.ShowDialog((result, list) =>
                    {
                    });
                }
            }
        }
    }
}
