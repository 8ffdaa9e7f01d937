/*
 * Holds one inspection area of a page, filled from a PropDict of key/value pairs whose keys match
 * the property names. InspectionType is derived, not read: AreaType feeds it when
 * VariableInspection is not a decode type, and CodeInspectionMethod feeds it through a combo box
 * display lookup when it is. Both setters test VariableInspection at the moment they run, so
 * VariableInspection must already hold its value for InspectionType to come out right.
 */
using VELDEVAN.ResourceManager.Job.InspectionEquipment;

using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 検査のページ別-検査エリアタブのモデル
    /// </summary>
    public class InspectionAreaModel : ItemModel
    {
        /// <summary>
        /// 検査エリア名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 直接指定された X 座標と Y 座標
        /// </summary>
        public string XYString { get; set; }

        /// <summary>
        /// 座標「X」
        /// </summary>
        public double XCoordinate { get; set; }

        /// <summary>
        /// 座標「Y」
        /// </summary>
        public double YCoordinate { get; set; }

        /// <summary>
        /// 直接指定する W の値と H の値
        /// </summary>
        public string WHString { get; set; }

        /// <summary>
        /// ユーザー定義幅
        /// </summary>
        public double CustomWidth { get; set; }

        /// <summary>
        /// ユーザー定義高さ
        /// </summary>
        public double CustomHeight { get; set; }

        /// <summary>
        /// 変数指定種別
        /// </summary>
        public int VariableInspection { get; set; }

        /// <summary>
        /// エリアの種類のプロパティセット
        /// </summary>
        private string _areaType = "";
        /// <summary>
        /// Always stores the raw value. InspectionType is overwritten from it only for a non-decode
        /// VariableInspection, so for a decode type InspectionType keeps whatever
        /// CodeInspectionMethod last put there.
        /// </summary>
        public string AreaType
        {
            get
            {
                return _areaType;
            }
            set
            {
                this._areaType = value;
                if (!InspectionCommon.Current.IsDecodeType(this.VariableInspection))
                {
                    this.InspectionType = this._areaType;
                }
            }
        }

        /// <summary>
        /// 検査エリアの種類
        /// </summary>
        public string InspectionType { get; set; }

        /// <summary>
        /// 順序
        /// </summary>
        public uint Order { get; set; }

        /// <summary>
        /// コード名称プロパティセット
        /// </summary>
        private string _codeInspectionMethod = "";
        public string CodeInspectionMethod
        {
            get
            {
                return _codeInspectionMethod;
            }
            set
            {
                this._codeInspectionMethod = value;
                // Mirrors the AreaType rule. Only for a decode type does InspectionType become the
                // display text registered for this method code under the
                // InspectionAreaCodeInspectionMethod list; otherwise the code is stored and
                // InspectionType is left alone.
                if (InspectionCommon.Current.IsDecodeType(this.VariableInspection))
                {
                    this.InspectionType = VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaCodeInspectionMethod", this._codeInspectionMethod.ToString());
                }
            }
        }

        /// <summary>
        /// コード表記名
        /// </summary>
        public string CodeFormat { get; set; }

        /// <summary>
        /// 回転
        /// </summary>
        public string Rotation { get; set; }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="props">PropDictの辞書</param>
        public InspectionAreaModel(PropDict props)
        {
            // With no items every property keeps its default: numbers are 0, the plain string
            // properties are null, and AreaType and CodeInspectionMethod return their empty
            // backing strings.
            if (props.item == null)
            {
                return;
            }

            // ここでモデルに値を追加する。
            foreach (PropKeyValue pair in props.item)
            {
                // Keys not listed here are ignored, and a repeated key overwrites the earlier
                // value. When val holds a boxed value, each cast unboxes it, so the stored object
                // must be exactly that type; for example, a boxed int under XCoordinate throws
                // InvalidCastException instead of being converted.
                switch (pair.key)
                {
                    case "Name":
                        this.Name = (string)pair.val; break;
                    case "XYString":
                        this.XYString = (string)pair.val; break;
                    case "XCoordinate":
                        this.XCoordinate = (double)pair.val; break;
                    case "YCoordinate":
                        this.YCoordinate = (double)pair.val; break;
                    case "WHString":
                        this.WHString = (string)pair.val; break;
                    case "CustomWidth":
                        this.CustomWidth = (double)pair.val; break;
                    case "CustomHeight":
                        this.CustomHeight = (double)pair.val; break;
                    case "VariableInspection":
                        // Pairs are applied in the order props.item yields them. If
                        // VariableInspection comes after AreaType or CodeInspectionMethod, those
                        // setters have already decided InspectionType using VariableInspection's
                        // default of 0.
                        this.VariableInspection = (int)pair.val; break;
                    case "AreaType":
                        this.AreaType = (string)pair.val; break;
                    case "CodeInspectionMethod":
                        this.CodeInspectionMethod = (string)pair.val; break;
                    case "CodeFormat":
                        this.CodeFormat = (string)pair.val; break;
                    case "Rotation":
                        this.Rotation = (string)pair.val; break;
                }
            }
        }
    }
}
