namespace VELDEVAN.ResourceManager.Cms.Models {
    using System;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.ResourceManager.Printer.Models;

    /// <summary>
    ///  Model (Stock selection)
    /// </summary>
    public class MediaSelectModel : Framework.Models.PropsDialogModel {

        /// <summary>
        /// Factory
        /// </summary>
        private MediaSelectFactory _factory;  

        /// <summary>
        /// Stock Select
        /// </summary>
        private MediaResourceListItemModel _stockListSelect;       

        /// <summary>
        /// Stock List
        /// </summary>
        private MediaLibMgrListModel _stockList = new MediaLibMgrListModel();   

        /// <summary>
        /// Calibration List
        /// </summary>
        private MediaCalibListModel _calibrationList = new MediaCalibListModel();

        /// <summary>
        /// MediaSelectModel constructor
        /// </summary>
        /// <param name="factory">Factory</param>
        public MediaSelectModel(MediaSelectFactory factory) {
            Factory = factory;
        }

        /// <summary>
        /// Factory
        /// </summary>
        public MediaSelectFactory Factory {
            get { return this._factory; }
            set { this._factory = value; }
        }

        /// <summary>
        /// StockList
        /// </summary>
        public MediaLibMgrListModel StockList {
            get { return _stockList; }
            set {
                _stockList = value;
                OnPropertyChanged("StockList");
            }
        }

        /// <summary>
        /// CalibrationList
        /// </summary>
        public MediaCalibListModel CalibrationList {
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
        public MediaResourceListItemModel StockListSelect {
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
