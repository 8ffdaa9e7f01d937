/*
 * Drives the inspection-level property dialog, which shows a grid of detect-level check boxes with
 * one row per color threshold and one column (A to H) per size threshold. Initlize is called first
 * with the dialog mode. It fills the column headers, the row labels and DetectLevelItems from the
 * model's DetectLevel dictionary through setDetectLevelItems and setDetectLevelItemDetail, then
 * picks the edit or the read-only layout. When a column box changes, InspectionLevelCheck rebuilds
 * the row list, using Click to tick a column and every later one and UnClick to clear a column and
 * every earlier one across a range of rows. Most scalar properties pass straight through to
 * InspectionLevelPropModel.
 */
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.PrintService;
using Telerik.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class InspectionLevelPropVM : PropsDialogViewModel<InspectionLevelPropModel>
    {
        /// <summary>
        /// The constructor replaces this with the model's static column keys.
        /// setDetectLevelItemDetail reads entries 0 to 7 and builds dictionary keys from them, so
        /// the array needs at least eight entries and SizeNum must not exceed its length.
        /// </summary>
        public string[] ColumnId = new string[0];

        public InspectionLevelPropVM(InspectionLevelPropModel model) : base(model)
        {
            _inspectionLevelPropModel = model;
            ColumnId = InspectionLevelPropModel.ColumnId;
        }

        private InspectionLevelPropModel _inspectionLevelPropModel;
        /// <summary>
        /// There is one flag per size column, A to H. setDetectLevelItems sets the first SizeNum
        /// entries to true but does not reset the rest, so SizeNum must stay at 8 or below.
        /// </summary>
        private bool[] _isVisibleBySizeThreshold = new bool[8];
        private ObservableCollection<DetectLevel> _detectLevelItems;
        private Visibility _editMode = Visibility.Collapsed;
        private Visibility _readMode = Visibility.Collapsed;
        /// <summary>
        /// These row labels and column headers are placeholders; setDetectLevelItems resizes both
        /// to match the model's threshold arrays.
        /// </summary>
        private string[] _colorThresholdRow = new string[7];
        private string[] _sizeThresholdHeader = new string[7];

        /// <summary>
        /// Loads the grid for the given mode. "new" and "edit" use the editable layout, "choose"
        /// uses the read-only one, and any other string changes nothing and returns false. A null
        /// or empty DetectLevel shows the data-format error and returns false, but the layout still
        /// switches. Otherwise the method returns the result of setDetectLevelItems.
        /// </summary>
        public bool Initlize(string type)
        {
            bool result = false;

            if (type == "new" || type == "edit")
            {
                if (DetectLevel != null && DetectLevel.Length > 0)
                {
                    result = setDetectLevelItems(DetectLevel);
                }
                else
                {
                    showDataFormErrorMessage();
                }
                editMode = Visibility.Visible;
                readMode = Visibility.Collapsed;
            } else if (type == "choose")
            {
                if (DetectLevel != null && DetectLevel.Length > 0)
                {
                    result = setDetectLevelItems(DetectLevel);
                }
                else
                {
                    showDataFormErrorMessage();
                }
                editMode = Visibility.Collapsed;
                readMode = Visibility.Visible;
            }

            return result;
        }

        public bool[] IsVisibleBySizeThreshold
        {
            get
            {
                return _isVisibleBySizeThreshold;
            }
            set
            {
                _isVisibleBySizeThreshold = value;
            }
        }

        public Visibility editMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;
            }
        }

        public Visibility readMode
        {
            get
            {
                return _readMode;
            }
            set
            {
                _readMode = value;
            }
        }

        /// <summary>
        /// True when the logged-on user holds the edit authority for the inspection-level view. The
        /// value is copied into each row as the row is built, so a later change in authority does
        /// not reach rows that already exist.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                if (LogonState.HasAuthority("InspectionLevelView_Edit"))
                {
                    return true;
                }
                return false;
            }
        }

        public string JobRecListNameProp
        {
            get
            {
                return _inspectionLevelPropModel.JobRecListNameProp;
            }
            set
            {
                _inspectionLevelPropModel.JobRecListNameProp = value;
            }
        }

        public string JobRecListCommentProp
        {
            get
            {
                return _inspectionLevelPropModel.JobRecListCommentProp;
            }
            set
            {
                _inspectionLevelPropModel.JobRecListCommentProp = value;
            }
        }

        public int SizeNum
        {
            get
            {
                return _inspectionLevelPropModel.SizeNum;
            }
            set
            {
                _inspectionLevelPropModel.SizeNum = value;
            }
        }

        public int ColorNum
        {
            get
            {
                return _inspectionLevelPropModel.ColorNum;
            }
            set
            {
                _inspectionLevelPropModel.ColorNum = value;
            }
        }

        public PropArray SizeThreshold
        {
            get
            {
                return _inspectionLevelPropModel.SizeThreshold;
            }
            set
            {
                _inspectionLevelPropModel.SizeThreshold = value;
            }
        }
        public PropArray ColorThreshold
        {
            get
            {
                return _inspectionLevelPropModel.ColorThreshold;
            }
            set
            {
                _inspectionLevelPropModel.ColorThreshold = value;
            }
        }

        public bool DogEarCheck
        {
            get
            {
                return _inspectionLevelPropModel.DogEarCheck;
            }
            set
            {
                _inspectionLevelPropModel.DogEarCheck = value;
            }
        }

        public PropDict DetectLevel
        {
            get
            {
                return _inspectionLevelPropModel.DetectLevel;
            }
            set
            {
                _inspectionLevelPropModel.DetectLevel = value;
            }
        }

        /// <summary>
        /// Change notification is raised only when the whole array is replaced. setDetectLevelItems
        /// writes the elements through the resized backing field, and that does not raise it.
        /// </summary>
        public string[] ColorThresholdRow
        {
            get
            {
                return _colorThresholdRow;
            }
            set
            {
                _colorThresholdRow = value;
                OnPropertyChanged("ColorThresholdRow");
            }
        }

        public string[] SizeThresholdHeader
        {
            get
            {
                return _sizeThresholdHeader;
            }
            set
            {
                _sizeThresholdHeader = value;
                OnPropertyChanged("SizeThresholdHeader");
            }
        }

        /// <summary>
        /// A null value is ignored, so the grid keeps its last rows. A non-null value is also
        /// pushed to the model's DetectLevelLevelItems and then announced to the view.
        /// </summary>
        public ObservableCollection<DetectLevel> DetectLevelItems
        {
            get
            {
                return _detectLevelItems;
            }
            set
            {
                if (value != null)
                {
                    _detectLevelItems = value;
                    _inspectionLevelPropModel.DetectLevelLevelItems = value;
                    OnPropertyChanged("DetectLevelItems");
                }
            }
        }

        /// <summary>
        /// Builds the header texts and one DetectLevel row per color threshold from the model and
        /// the given dictionary. It succeeds only if all ColorNum rows come out complete; otherwise
        /// it shows the error and leaves DetectLevelItems unchanged.
        /// </summary>
        public bool setDetectLevelItems(PropDict detectLevelData)
        {
            // Only the columns in use are marked visible. With SizeNum 5, entries 0 to 4 become
            // true and entries 5 to 7 keep whatever they held.
            for (int i = 0; i < SizeNum; i++)
            {
                IsVisibleBySizeThreshold[i] = true;
            }
            // Array.Resize swaps in a new array through the ref, so the ColorThresholdRow and
            // SizeThresholdHeader properties then return the resized arrays. The row count follows
            // ColorThreshold.Length, not ColorNum.
            Array.Resize(ref _colorThresholdRow, ColorThreshold.Length);
            for (int i = 0; i < ColorThreshold.Length; i++)
            {
                ColorThresholdRow[i] = ColorThreshold.item[i].ToString();
            }
            Array.Resize(ref _sizeThresholdHeader, SizeThreshold.Length);
            for (int j = 0; j < SizeThreshold.Length; j++)
            {
                // Headers show one decimal place in the current culture; for example, a value of 3
                // becomes "3.0" where the decimal separator is a dot.
                SizeThresholdHeader[j] = String.Format("{0:f1}", SizeThreshold.item[j]);
            }

            var newDetectLevelItems = new ObservableCollection<DetectLevel>();
            for (int i = 0; i < ColorNum; i++)
            {
                // Rows past the end of the color labels are skipped, and a skipped or incomplete
                // row makes the count check below fail. For example, ColorNum 5 with four labels
                // yields at most four rows, so 4 != 5 and the load fails.
                if (ColorThresholdRow.Length > i)
                {
                    DetectLevel detect = setDetectLevelItemDetail(i, detectLevelData);
                    if (detect != null)
                    {
                        newDetectLevelItems.Add(detect);
                    }
                }
            }

            if (newDetectLevelItems.Count != ColorNum)
            {
                showDataFormErrorMessage();
                return false;
            }
            else
            {
                DetectLevelItems = newDetectLevelItems;
                return true;
            }
        }
        /// <summary>
        /// Builds one grid row from keys made of a column id plus the row index, reading only the
        /// first SizeNum columns. Columns past SizeNum keep DetectLevel's default values. If any of
        /// the keys read is missing, the method returns null, and setDetectLevelItems then reports
        /// the data as malformed.
        /// </summary>
        public DetectLevel setDetectLevelItemDetail(int rowIndex, PropDict detectLevelData)
        {
            DetectLevel data = new DetectLevel();
            bool isError = false;
            // Maps each column id to the setter of its matching check box, so the loop below can
            // reach columns by index.
            Dictionary<string, Action<bool>> actions = new Dictionary<string, Action<bool>>()
            {
                {ColumnId[0], (val) => {data.DetectLevelCheckBoxA = val; } },
                {ColumnId[1], (val) => {data.DetectLevelCheckBoxB = val; } },
                {ColumnId[2], (val) => {data.DetectLevelCheckBoxC = val; } },
                {ColumnId[3], (val) => {data.DetectLevelCheckBoxD = val; } },
                {ColumnId[4], (val) => {data.DetectLevelCheckBoxE = val; } },
                {ColumnId[5], (val) => {data.DetectLevelCheckBoxF = val; } },
                {ColumnId[6], (val) => {data.DetectLevelCheckBoxG = val; } },
                {ColumnId[7], (val) => {data.DetectLevelCheckBoxH = val; } },
            };

            for (int i = 0; i < SizeNum; i++)
            {
                // For example, with SizeNum 3 and rowIndex 2 the keys are ColumnId[0], ColumnId[1]
                // and ColumnId[2], each followed by "2". The first missing key stops the loop.
                string key = ColumnId[i] + rowIndex.ToString();
                if (detectLevelData.Contains(key))
                {
                    actions[ColumnId[i]](detectLevelData.Get<bool>(key));
                }
                else
                {
                    isError = true;
                    break;
                }
            }

            if (isError)
            {
                return null;
            }
            else
            {
                data.RowId = rowIndex;
                // rowIndex is within ColorThresholdRow here because setDetectLevelItems checks the
                // length before calling.
                data.ColorThreshold = ColorThresholdRow[rowIndex];
                data.IsEditable = this.IsEditable;
                return data;
            }
        }

        /// <summary>
        /// Returns a new list of the grid's current rows after column checkName changes for row
        /// checkId. Checking applies Click to rows checkId through 7; for example, checkId 3
        /// updates rows 3 to 7. Unchecking applies UnClick to rows 0 through checkId, and all other
        /// rows are added unchanged. Click and UnClick change the row objects in place, so the rows
        /// the view already holds change as well as the returned list.
        /// </summary>
        public ObservableCollection<DetectLevel> InspectionLevelCheck(int checkId, String checkName, Boolean check, InspectionLevbrilaNixtLevelView list)
        {
            ObservableCollection<DetectLevel> detectLevel = new ObservableCollection<DetectLevel>();
            //各detectLevelのチェック検索
            foreach (var detect in list.DetectLevelList.ItemsSource.OfType<DetectLevel>())
            {
                //一つでもチェックして入れば
                if (check)
                {
                    //チェックしてない時のchecklist["checkId"]の行
                    if (detect.RowId >= checkId && detect.RowId < 8)
                    {
                        //detectLevelのクリック処理
                        detectLevel.Add(Click(detect, checkName));
                    }
                    else
                    {
                        detectLevel.Add(detect);
                    }
                }
                else
                {
                    //チェックしてた時のchecklist["checkId"]の行
                    if (detect.RowId <= checkId && -1 < detect.RowId)
                    {
                        //detectLevelのアンクリック処理
                        detectLevel.Add(UnClick(detect, checkName));
                    }
                    else
                    {
                        detectLevel.Add(detect);
                    }
                }
            }
            return detectLevel;
        }
        /// <summary>
        /// Copies the grid's current rows into a new collection without changing any of them.
        /// </summary>
        public ObservableCollection<DetectLevel> InspectionLevelCheckInit(InspectionLevbrilaNixtLevelView list)
        {
            ObservableCollection<DetectLevel> detectLevel = new ObservableCollection<DetectLevel>();
            //各detectLevelのチェック検索
            foreach (var detect in list.DetectLevelList.ItemsSource.OfType<DetectLevel>())
            {
                detectLevel.Add(detect);
            }
            return detectLevel;
        }
        /// <summary>
        /// Ticks the named column and every later column up to H in the given row, then returns
        /// that same row object. For example, "CheckBoxC" sets C through H and leaves A and B as
        /// they were. An unknown name changes nothing.
        /// </summary>
        public DetectLevel Click(DetectLevel otherSelected, string checkName)
        {
            //トップボタン「A」クリック時、検出レベル全部チェック
            //２～８のレベルが「A」に変更される。
            if (checkName == "CheckBoxA")
            {
                otherSelected.DetectLevelCheckBoxA = true;
                otherSelected.DetectLevelCheckBoxB = true;
                otherSelected.DetectLevelCheckBoxC = true;
                otherSelected.DetectLevelCheckBoxD = true;
                otherSelected.DetectLevelCheckBoxE = true;
                otherSelected.DetectLevelCheckBoxF = true;
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //２番目 ボタン「B」クリック時 ２～８のレベルが「B」に変更される。
            }
            else if (checkName == "CheckBoxB")
            {
                otherSelected.DetectLevelCheckBoxB = true;
                otherSelected.DetectLevelCheckBoxC = true;
                otherSelected.DetectLevelCheckBoxD = true;
                otherSelected.DetectLevelCheckBoxE = true;
                otherSelected.DetectLevelCheckBoxF = true;
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //３番目 ボタン「C」クリック時 ３～８のレベルが「C」に変更される。
            }
            else if (checkName == "CheckBoxC")
            {
                otherSelected.DetectLevelCheckBoxC = true;
                otherSelected.DetectLevelCheckBoxD = true;
                otherSelected.DetectLevelCheckBoxE = true;
                otherSelected.DetectLevelCheckBoxF = true;
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //４番目 ボタン「D」クリック時 ４～８のレベルが「D」に変更される。
            }
            else if (checkName == "CheckBoxD")
            {
                otherSelected.DetectLevelCheckBoxD = true;
                otherSelected.DetectLevelCheckBoxE = true;
                otherSelected.DetectLevelCheckBoxF = true;
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //５番目 ボタン「E」クリック時 ５～８のレベルが「E」に変更される。
            }
            else if (checkName == "CheckBoxE")
            {
                otherSelected.DetectLevelCheckBoxE = true;
                otherSelected.DetectLevelCheckBoxF = true;
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //６番目 ボタン「F」クリック時 ６～８のレベルが「F」に変更される。
            }
            else if (checkName == "CheckBoxF")
            {
                otherSelected.DetectLevelCheckBoxF = true;
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //７番目 ボタン「G」クリック時 ７～８のレベルが「G」に変更される。
            }
            else if (checkName == "CheckBoxG")
            {
                otherSelected.DetectLevelCheckBoxG = true;
                otherSelected.DetectLevelCheckBoxH = true;
                //８番目 ボタン「H」クリック時 ８のレベルが「H」に変更される。
            }
            else if (checkName == "CheckBoxH")
            {
                otherSelected.DetectLevelCheckBoxH = true;
            }
            return otherSelected;
        }

        /// <summary>
        /// Works the opposite way to Click: it clears the named column and every earlier column
        /// back to A. For example, "CheckBoxC" clears A, B and C and leaves D to H as they were.
        /// </summary>
        public DetectLevel UnClick(DetectLevel otherSelected, string checkName)
        {
            if (checkName == "CheckBoxA")
            {
                otherSelected.DetectLevelCheckBoxA = false;
            }
            else if (checkName == "CheckBoxB")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
            }
            else if (checkName == "CheckBoxC")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
                otherSelected.DetectLevelCheckBoxC = false;
            }
            else if (checkName == "CheckBoxD")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
                otherSelected.DetectLevelCheckBoxC = false;
                otherSelected.DetectLevelCheckBoxD = false;
            }
            else if (checkName == "CheckBoxE")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
                otherSelected.DetectLevelCheckBoxC = false;
                otherSelected.DetectLevelCheckBoxD = false;
                otherSelected.DetectLevelCheckBoxE = false;
            }
            else if (checkName == "CheckBoxF")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
                otherSelected.DetectLevelCheckBoxC = false;
                otherSelected.DetectLevelCheckBoxD = false;
                otherSelected.DetectLevelCheckBoxE = false;
                otherSelected.DetectLevelCheckBoxF = false;
            }
            else if (checkName == "CheckBoxG")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
                otherSelected.DetectLevelCheckBoxC = false;
                otherSelected.DetectLevelCheckBoxD = false;
                otherSelected.DetectLevelCheckBoxE = false;
                otherSelected.DetectLevelCheckBoxF = false;
                otherSelected.DetectLevelCheckBoxG = false;
            }
            else if (checkName == "CheckBoxH")
            {
                otherSelected.DetectLevelCheckBoxA = false;
                otherSelected.DetectLevelCheckBoxB = false;
                otherSelected.DetectLevelCheckBoxC = false;
                otherSelected.DetectLevelCheckBoxD = false;
                otherSelected.DetectLevelCheckBoxE = false;
                otherSelected.DetectLevelCheckBoxF = false;
                otherSelected.DetectLevelCheckBoxG = false;
                otherSelected.DetectLevelCheckBoxH = false;
            }
            return otherSelected;
        }
        /// <summary>
        /// Shows the data-format error by its message key, with an empty callback, so nothing runs
        /// in response to the message.
        /// </summary>
        private void showDataFormErrorMessage()
        {
            AsyncMessage.ShowErrorMessage((obj, e) => { }, "jobRes_InspectionLevel_DataForm_Error");
        }
    }
}
