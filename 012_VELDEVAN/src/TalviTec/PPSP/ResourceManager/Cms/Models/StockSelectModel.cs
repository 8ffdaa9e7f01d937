namespace TalviTec.PPSP.ResourceManager.Cms.Models {
    using System;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Printer.Models;

    /// <summary>
    ///  Model (Stock selection)
    /// </summary>
    public class StockSelectModel : Framework.Models.PropsDialogModel {

        /// <summary>
        /// Factory
        /// </summary>
        private StockSelectFactory _factory;  

        /// <summary>
        /// Stock Select
        /// </summary>
        private StockResourceListItemModel _stockListSelect;       

        /// <summary>
        /// Stock List
        /// </summary>
        private StockLibMgrListModel _stockList = new StockLibMgrListModel();   

        /// <summary>
        /// Calibration List
        /// </summary>
        private StockCalibListModel _calibrationList = new StockCalibListModel();

        /// <summary>
        /// StockSelectModel constructor
        /// </summary>
        /// <param name="factory">Factory</param>
        public StockSelectModel(StockSelectFactory factory) {
            Factory = factory;
        }

        /// <summary>
        /// Factory
        /// </summary>
        public StockSelectFactory Factory {
            get { return this._factory; }
            set { this._factory = value; }
        }

        /// <summary>
        /// StockList
        /// </summary>
        public StockLibMgrListModel StockList {
            get { return _stockList; }
            set {
                _stockList = value;
                OnPropertyChanged("StockList");
            }
        }

        /// <summary>
        /// CalibrationList
        /// </summary>
        public StockCalibListModel CalibrationList {
            get { 
                return _calibrationList; 
            }
            set {
                _calibrationList = value;
                OnPropertyChanged("CalibrationList");
            }
        }

        /// <summary>
        /// StockSelect
        /// </summary>
        public StockResourceListItemModel StockListSelect {
            get {
                return _stockListSelect; 
            }
            set {
                _stockListSelect = value;
                OnPropertyChanged("StockListSelect");
            }
        }

        /// <summary>
        /// Initial data loading
        /// </summary>
        /// <param name="completed">Load complete callback</param>
        public override void Load(Action<bool> completed) {
            // Only the stock list is loaded here; the completion callback is handed to LoadAsync,
            // so it runs when that load finishes. CalibrationList is not loaded here.
            StockList.LoadAsync(completed);           
        }   

        /// <summary>
        /// OK processing
        /// </summary>
        /// <param name="completed">Completed callback</param>
        public override void Apply(Action<bool> completed) {
            // When no factory is set, completed is never called, so a caller waiting on the
            // callback gets no result.
            if (this._factory != null) {
                if (StockListSelect != null) {
                    // SAVE IMPORT STOCK NAME TO PROPERTY                         
                    string strStockName = StockListSelect.StockName;
                    // Only the stock name is passed on, not the selected item itself.
                    this._factory.SetFactoryProps(null, strStockName);
                    completed(true);

                } else {
                    // not selected
                    AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_import_notSelect");
                    completed(false);
                }
            }
        }
    }
}
