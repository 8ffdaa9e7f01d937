/*
 * Holds one inspection-level resource as read from a property dictionary: name, comment, date
 * value, detection level, size and colour counts and thresholds, the default flag and the dog-ear
 * check. The constructor fills these from matching keys and mirrors the name and comment into the
 * display fields.
 */
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 連料検出グレード設定資源保存単位データ定義
    /// </summary>
    public class InspectionLevelItemModel : JobResourceItemModel
    {
        #region Enums
        /// <summary>
        /// 連料検出グレード設定 エラーID定義
        /// </summary>
        public enum INSPCETION_LEVEL_ERROR_ID : int
        {
            /// <summary>寸法检查面数和颜色检查面数都为0</summary>
            DETECTLEVEL_CHECKBOX_NOT_CHOOSE = 1
        }
        #endregion

        #region Proerty

        public PropDict DetectLevel { get; set; }

        public int SizeNum { get; set; }

        public int ColorNum { get; set; }

        public PropArray SizeThreshold { get; set; }

        public PropArray ColorThreshold { get; set; }

        public bool DefaultFlag { get; set; }

        public bool DogEarCheck { get; set; }
        #endregion

        /// <summary>
        /// インスペクションレベル資保存単位データ初期化コンストラクタ
        /// </summary>
        public InspectionLevelItemModel(PropDict props)
        {
            // 初期化
            this.JobRecListName = "";
            this.JobRecListComment = "";
            this.JobRecListDateTime = "";
            this.DisplayName = "";
            this.DisplayComment = "";

            // props itself must not be null; a dictionary without items yields an item with only
            // the initial texts and default values.
            if (null == props.item)
            {
                return;
            }

            foreach (PropKeyValue key in props.item)
            {
                // Unknown keys are skipped and a later duplicate key overwrites an earlier one.
                // Each known value is cast to the expected type, so a value of another type throws
                // InvalidCastException.
                switch (key.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)key.val;
                        break;

                    case "JobRecListComment":
                        JobRecListComment = (string)key.val;
                        break;

                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)key.val;
                        break;

                    case "DetectLevel":
                        DetectLevel = (PropDict)key.val;
                        break;

                    case "SizeNum":
                        SizeNum = (int)key.val;
                        break;

                    case "ColorNum":
                        ColorNum = (int)key.val;
                        break;

                    case "SizeThreshold":
                        SizeThreshold = (PropArray)key.val;
                        break;

                    case "ColorThreshold":
                        ColorThreshold = (PropArray)key.val;
                        break;
                    // The stored key differs from the property name: JobRecListDefaultFlag sets
                    // DefaultFlag, which the list model uses to put the default levels first.
                    case "JobRecListDefaultFlag":
                        DefaultFlag = (bool)key.val;
                        break;
                    case "DogEarCheck":
                        DogEarCheck = (bool)key.val;
                        break;
                }
            }

            // Runs after the loop so the display texts reflect the loaded name and comment.
            this.DisplayName = JobRecListName;
            this.DisplayComment = JobRecListComment;
        }
    }
}
