/*
 * Lets the user pick a paper stock for one of six tray targets: the job itself, separators between
 * copies or records, sheets inserted before or after the job, the first (cover) tray, and the
 * cover page of standard output. The command parameter must be a boxed PaperTrayEnum naming the
 * target. CanExecute checks that target's unit enable flag, any on/off toggle it depends on, and
 * that its tray UI mode is stock library or custom stock library. Execute then opens either the
 * stock library dialog or the custom stock dialog according to that mode. For the stock library,
 * it writes the chosen name back to the target's stock name property.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class PaperTrayCommand : ActiveCommandBase<JobPropsViewModel>
    {


        public PaperTrayCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            
            
        }

        /// <summary>
        /// A null parameter disables the command. Any non-null value is unboxed to PaperTrayEnum,
        /// so a parameter of another type throws InvalidCastException here. An enum value other
        /// than the six handled below falls through to false.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (null != parameter)
            {
                // Job Settings
                if (((PaperTrayEnum)parameter == PaperTrayEnum.JobSettings))
                {
                    if (!_viewModel.IsPaperTrayUnitEnabled)
                    {
                        return false;
                    }

                    // Job settings have no separate toggle. The command is enabled when the unit
                    // flag is set and the tray UI is one of the two stock library modes.
                    return (_viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB ||
                        _viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB);

                }
                // Slip Sheet (Insert between copies/records) Setting
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                {
                    if (!_viewModel.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                    {
                        return false;
                    }

                    // Separators must also be switched on. For example, with the unit enabled and
                    // SeparatorsTrayUI set to custom stock library but Separators false, the
                    // command stays disabled.
                    return _viewModel.Separators &&
                        (_viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB ||
                        _viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB);
                }
                // Slip Sheet (Insert before job) Setting
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                {
                    if (!_viewModel.IsSlipSheetInsertBeforeJobUnitEnabled)
                    {
                        return false;
                    }

                    // The same rule applies to the sheets inserted before the job, gated by
                    // BlankPapersFront.
                    return _viewModel.BlankPapersFront &&
                        (_viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB ||
                        _viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB);

                }
                // Slip Sheet (Insert after job) Setting
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                {
                    if (!_viewModel.IsSlipSheetInsertAfterJobUnitEnabled)
                    {
                        return false;
                    }

                    // The same rule applies to the sheets inserted after the job, gated by
                    // BlankPapersBack.
                    return _viewModel.BlankPapersBack &&
                        (_viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB ||
                        _viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB);

                }
                // Paper Tray(for Covers)(First Sheet) Setting
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                {
                    if (!_viewModel.IsPaperTrayForCoversUnitEnabled)
                    {
                        return false;
                    }

                    return (_viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB ||
                        _viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB);

                }
                // Cover Print of STANDARD OUTPUT
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage)
                {
                    // The cover page target is also disabled when the model's CoverPagePrint is
                    // NoPrint, even if the unit itself is enabled.
                    if (!_viewModel.IsPrintCoverPageUnitEnabled || _viewModel.Model.CoverPagePrint == (uint)CoverPagePrint.NoPrint)
                    {
                        return false;
                    }

                    return (_viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB ||
                        _viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB);
                }
            }
            
            return false;            
        }

        public override void Execute(object parameter)
        {
            // Execute re-checks only the tray UI mode of the chosen target, not the unit flags or
            // toggles tested in CanExecute. It does nothing for a null parameter, or when the
            // target's mode is neither stock library mode.
            if (null != parameter)
            {
                // Job Settings && Slip Sheet (Insert between copies/records) Setting 
                // && Slip Sheet (Insert before job) Setting && Slip Sheet (Insert after job) Setting
                // && Paper Tray(for Covers)(First Sheet) Setting && Cover Print of STANDARD OUTPUT
                if (((PaperTrayEnum)parameter == PaperTrayEnum.JobSettings && _viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore && _viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter && _viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.Separators && _viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray && _viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage && _viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_STOCKLIB))
                {
                    // The target's current stock name is passed to the dialog as its initial
                    // selection. One of the branches below always sets it, because the condition
                    // above admits only the six targets.
                    string stockName = "";

                    // Job Settings
                    if (((PaperTrayEnum)parameter == PaperTrayEnum.JobSettings))
                    {
                        stockName = _viewModel.Model.StockName;

                        // Slip Sheet (Insert between copies/records) Setting
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                    {
                        stockName = _viewModel.Model.SeparatorsStockName;
                        // Slip Sheet (Insert before job) Setting
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                    {
                        stockName = _viewModel.Model.BlankPapersFrontStockName;
                        // Slip Sheet (Insert after job) Setting
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                    {
                        stockName = _viewModel.Model.BlankPapersBackStockName;
                        // Paper Tray(for Covers)(First Sheet) Setting
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                    {
                        stockName = _viewModel.Model.Imposition1stStockName;
                        // Cover Print of STANDARD OUTPUT
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage)
                    {
                        stockName = _viewModel.Model.CoverPageStockName;
                    }

                    // The dialog is told whether the job uses local data. Its close callback reads
                    // the same captured parameter again to decide which model property receives
                    // the chosen name.
                    StockLibraryDialogFactory factory = new StockLibraryDialogFactory();
                    factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                    factory.ShowDialog((result, stockListName) =>
                            {
                                // A null result leaves the stock name untouched. Any other result
                                // is cast to string, so the dialog must return a string name.
                                if (stockListName == null) { return; }

                                // Job Settings
                                if (((PaperTrayEnum)parameter == PaperTrayEnum.JobSettings))
                                {
                                    
                                    _viewModel.Model.StockName = (string)stockListName;

                                    // Slip Sheet (Insert between copies/records) Setting
                                }
                                else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                                {
                                    _viewModel.Model.SeparatorsStockName = (string)stockListName;
                                    // Slip Sheet (Insert before job) Setting
                                }
                                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                                {
                                    _viewModel.Model.BlankPapersFrontStockName = (string)stockListName;
                                    // Slip Sheet (Insert after job) Setting
                                }
                                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                                {
                                    _viewModel.Model.BlankPapersBackStockName = (string)stockListName;
                                    // Paper Tray(for Covers)(First Sheet) Setting
                                }
                                else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                                {
                                    _viewModel.Model.Imposition1stStockName = (string)stockListName;
                                    // Cover Print of STANDARD OUTPUT
                                }
                                else if ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage)
                                {
                                    _viewModel.Model.CoverPageStockName = (string)stockListName;
                                }

                            }, stockName);
                    
                    
                }
                else if (((PaperTrayEnum)parameter == PaperTrayEnum.JobSettings && _viewModel.TrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore && _viewModel.BlankPapersFrontTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter && _viewModel.BlankPapersBackTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.Separators && _viewModel.SeparatorsTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray && _viewModel.Imposition1stTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB)
                    || ((PaperTrayEnum)parameter == PaperTrayEnum.PrintCoverPage && _viewModel.CoverPageTrayUI == Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_CUSTOM_STOCKLIB))
                {                    
                    if(null != parameter)
                    {
                        // In custom stock library mode, the target and the whole job model are
                        // handed to the custom stock dialog. Its close callback is empty, so this
                        // command writes nothing back itself.
                        var factory = new CustomStockDialogFactory((PaperTrayEnum)parameter, _viewModel.Model);
                        factory.ShowDialog((result, list) => { });
                    }
                }
            }            
        }
    }
}
