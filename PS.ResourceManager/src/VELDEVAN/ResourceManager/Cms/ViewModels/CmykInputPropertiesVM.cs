/*
 * Shows the properties of one stored input profile in a dialog. Nearly every property reads and
 * writes the matching model property directly, so values and change notifications come from the
 * model. Three height values are fixed numbers the view can use to lay out the text area. The
 * IccShow and MesShow visibilities, also taken from the model, let the view show either the ICC
 * information area or the measurement-point area.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 入力プロファイルプロパティ画面ViewModelクラス
    /// </summary>
    public class CmykInputPropertiesVM : Framework.ViewModels.PropsDialogViewModel<CmykInputPropertiesModel>
    {
        #region 入力プロファイルプロパティ画面ViewModelクラスのフィールド
        /// <summary>
        /// Starts at 50 and is never reassigned in this class, so TextHeight always reports 50
        /// here.
        /// </summary>
        private int _textHeight = 50;   //テキストの扱いタイプ
        #endregion

        #region 入力プロファイルプロパティ画面ViewModelクラス数のコンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary> 
        /// <param name="model"></param> 
        public CmykInputPropertiesVM(CmykInputPropertiesModel model) : base(model) {}

        #endregion

        #region 入力プロファイルプロパティ画面ViewModelクラスのプロパティ

        /// <summary>
        /// Dpi値テキストの扱いタイププロパティ
        /// </summary>
        public int TextHeight
        {
            get { return _textHeight; }
        }
        /// <summary>
        /// Dpi値テキストの扱い3行の高さプロパティ
        /// </summary>
        public int ThreeLinesHeight
        {
            // A constant 102 for the three-line layout, against 80 for two lines below.
            get { return 102; }
        }
        /// <summary>
        /// Dpi値テキストの扱い2行の高さプロパティ
        /// </summary>
        public int TwoLinesHeight
        {
            get { return 80; }
        }
        /// <summary>
        /// プロファイルコピーライトプロパティ
        /// </summary>
        public string Copyright
        {
            // Setters write straight into the model without raising PropertyChanged here, so the
            // view sees updates only if the model notifies.
            get { return Model.Copyright; }
            set { Model.Copyright = value; }
        }

        /// <summary>
        /// プロファイル情報プロパティ
        /// </summary>
        public string Description
        {
            get { return Model.Description; }
            set{ Model.Description = value; }
        }

        /// <summary>
        /// プロファイル作成日プロパティ
        /// </summary>
        public string CreatedDate
        {
            get{ return Model.CreatedDate; }
            set { Model.CreatedDate = value; }
        }

        /// <summary>
        /// プロファイル測色ポイント数プロパティ
        /// </summary>
        public string NumOfPatch
        {
            get { return Model.NumOfPatch; }
            set { Model.NumOfPatch = value; }
        }

        /// <summary>
        /// プロファイル測色ポイント数色空間プロパティ
        /// </summary>
        public string ColorSpaceStrings
        {
            get { return Model.ColorSpaceStrings; }
            set{ Model.ColorSpaceStrings = value; }
        }

        /// <summary>
        /// プロファイル測色機器評価プロパティ
        /// </summary>
        public string Instrumentation
        {
            get { return Model.Instrumentation; }
            set { Model.Instrumentation = value; }
        }

        /// <summary>
        /// プロファイル測色機器光源プロパティ
        /// </summary>
        public string Illuminant
        {
            get { return Model.Illuminant; }
            set { Model.Illuminant = value; }
        }

        /// <summary>
        /// プロファイル測色機器観察条件プロパティ
        /// </summary>
        public string ObserberAngle
        {
            get { return Model.ObserberAngle; }
            set { Model.ObserberAngle = value; }
        }

        /// <summary>
        /// 色味評価機器名プロパティ
        /// </summary>
        public string MesurementSource
        {
            get { return Model.MesurementSource; }
            set { Model.MesurementSource = value; }
        }

        /// <summary>
        /// ICCプロファイル情報表示エリアプロパティ
        /// </summary>
        public Visibility IccShow
        {
            // Visibility values pass through unchanged; the model decides which information area
            // is shown.
            get { return Model.IccShow; }
            set{ Model.IccShow = value; }
        }
        /// <summary>
        /// 測色ポイント情報表示エリアプロパティ
        /// </summary>
        public Visibility MesShow
        {
            get { return Model.MesShow; }
            set { Model.MesShow = value; }
        }
        /// <summary>
        /// プロファイル名プロパティ
        /// </summary>
        public string Name
        {
            // Name and Comment forward to the model like the rest.
            get { return Model.Name; }
            set { Model.Name = value; }
        }
        /// <summary>
        /// プロファイルコメントプロパティ
        /// </summary>
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
        #endregion
    }

}
