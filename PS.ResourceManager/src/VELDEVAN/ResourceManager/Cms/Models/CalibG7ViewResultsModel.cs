using System.CodeDom;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// It contains a presentation data of CalibG7ViewResultsDialog object.
    /// </summary>
    public partial class CalibG7ViewResultsModel : PropsDialogModel
    {
        #region productID value.
        /// <summary>
        /// These are public mutable fields, not constants, so any holder of the model can change
        /// the product IDs used for comparisons.
        /// </summary>
        public string CMS_CALIB_PRODUCT_ID_ECI = "ECI";
        public string CMS_CALIB_PRODUCT_ID_CGS = "CGS";
        #endregion

        #region Backup Colors of Condition settings temporarily
        /// <summary>
        /// Holds the warning thresholds of the condition settings while the dialog is open. Nothing
        /// in this class writes or restores them.
        /// </summary>
        public string tempCMS_WIDE_GRAY_AVG_WARN;
        public string tempCMS_WIDE_GRAY_MAX_DELTA_LAB_WARN;
        public string tempCMS_WIDE_COLOR_AVG_WARN;
        public string tempCMS_WIDE_COLOR_MAX_DELTA_LAB_WARN;
        #endregion

        #region Private fields
        //GRAY計測データ
        private string _grayPointsType;

        //NPDC計測データ
        private string _npdcPointsType;
        
        //CMYKのウェッジ - 明度差
        private string _cmyWdLAvg;
        //CMYKのウェッジ - 明度差 判定文字
        private string _cmyWdLAvgJudge;
        //CMYKのウェッジ - 明度差 背景色
        private Brush _cmyWdLAvgBackground;

        //CMYKのウェッジ - 最大色差 類似色
        private string _cmyWdLMax;
        //CMYKのウェッジ - 最大色差 判定文字 類似色
        private string _cmyWdLMaxJudge;
        //CMYKのウェッジ - 最大色差 背景色 類似色
        private Brush _cmyWdLMaxBackground;

        //CMYKのウェッジ - 彩度差
        private string _cmyWdChAvg;
        //CMYKのウェッジ - 彩度差 判定文字
        private string _cmyWdChAvgJudge;
        //CMYKのウェッジ - 彩度差 背景色
        private Brush _cmyWdChAvgBackground;

        //CMYKのウェッジ - 最大色差 類似色
        private string _cmyWdChMax;
        //CMYKのウェッジ - 最大色差 判定文字 類似色
        private string _cmyWdChMaxJudge;
        //CMYKのウェッジ - 最大色差 背景色 類似色
        private Brush _cmyWdChMaxBackground;

        #endregion

        #region Public Properties
        /// <summary>
        /// This is read live from the application settings on each get and is not stored in the
        /// model.
        /// </summary>
        public Visibility IsShowStatMode
        {
            get { return AppSettings.Current.IsShowStatMode ? Visibility.Visible : Visibility.Collapsed; }
        }
        
        #endregion
    }
}
