/*
 * Handles how job property values are written, reset and packaged for the print service. Set runs
 * mode-specific side effects before storing a value through base.Set. In multi-selection mode it
 * finds, in an XML unit list, each unit whose items name the key and raises that unit's pre-icon
 * flag. Reset and the Create/SetModified methods work on the shared original, modified and
 * overwrite dictionaries. CreateMergedPropertyOverwriteOnly reads _unitRoot without loading it, so
 * it depends on that root already being loaded, which Set does on its first multi-selection call.
 * The static pre-state methods keep tab indices and a scroll offset shared by every instance.
 */
using VELDEVAN.Controls.Helper.DependencyInjection;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;

using VELDEVAN.PrintService;
using VELDEVAN.Services;





using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using System.Xml.Linq;


using PropDict = VELDEVAN.PrintService.PropDict;
using PropKeyValue = VELDEVAN.PrintService.PropKeyValue;


namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// ジョブプロパティ（旧機）で使うモデルの基底クラス
    /// 汎用的な機能をまとめます
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        /// <summary>
        /// Does extra work before delegating storage to base.Set: pre-icon flags in multi-selection
        /// mode, then FittingUI and joint-job imposition when the key is ImpositionTypeUI.
        /// </summary>
        protected override void Set<T>(string key, T val)
        {
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // Collects the names of units whose Item list contains the key as a Mainkey.
                List<string> constituents = new List<string>();

                //Preicon出す前にbackupにより値を設定する
                if (_unitRoot == null)
                {
                    // Loaded once and cached in _unitRoot, which CreateMergedPropertyOverwriteOnly
                    // also reads later.
                    var reader = new ItemsReader();
                    _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (var unit in _unitRoot.Elements(XName.Get("Unit")))
                {
                    // Attribute(...).Value throws NullReferenceException if a Unit element has no
                    // Name attribute; the same holds for Mainkey on Item.
                    var unitName = unit.Attribute(XName.Get("Name")).Value;
                    foreach (var item in unit.Elements(XName.Get("Item")))
                    {
                        var mainkey = item.Attribute(XName.Get("Mainkey")).Value;
                        if (key == mainkey)
                        { 
                            constituents.Add(unitName);
                            // Stops at the first matching item, so each unit is added at most once
                            // per call.
                            break;
                        }
                    }
                }
                //有るなら、複数属性該当string PreIcon有りに変更する。
                if (constituents.Count != 0)
                {
                    foreach (string str in constituents)
                    {
                             // Imposition-related units share two flags instead of having their
                             // own. For example, a key in unit NupNum sets
                             // ImpositionSettingsFilePreIcon and ImpositionSettingsPreIcon, not a
                             // NupNum flag.
                             if (str == "ImpositionAutoDuplex"
                             || str == "NupNum" 
                             || str == "NupLayout" 
                             || str == "Fitting" 
                             || str == "Binding" 
                             || str == "BookletSubset" 
                             || str == "BindingMargin" 
                             || str == "PaperTrayForCovers" 
                             || str == "ImpositionSettingsFile" 
                             || str == "BookletCoverPrintMode")
                            {
                                PreIconSet("ImpositionSettingsFilePreIcon", true);
                                PreIconSet("ImpositionSettingsPreIcon", true);
                            }
                            else
                            {
                                // Any other unit gets a flag named after the unit with the PREICON
                                // suffix.
                                PreIconSet(str + PREICON, true);
                            }
                       
                    }
                }
            }

            // for FittingUI

            if (key == "ImpositionTypeUI" && val is string)
            {
                object strImposition = val; 
                // int.Parse throws FormatException for a non-numeric string. Values 3 or 4 turn
                // FittingUI on, and no value here turns it off.
                if (int.Parse((string)strImposition) == 3 || int.Parse((string)strImposition) == 4)
                {
                    FittingUI = true;
                }
                
                if(OptionKind == PrintOptionKind.JointJob)
                {
                    // Runs before base.Set, so ImpositionTypeUI is read before the new value is
                    // stored. A change from 0 to non-zero turns joint-job imposition on, and
                    // non-zero to 0 turns it off. For example, "0" to "2" calls
                    // SetJointJobImposition(true), while "2" to "3" calls nothing.
                    if(int.Parse(ImpositionTypeUI) == 0 && int.Parse((string)strImposition) != 0)
                        SetJointJobImposition(true);
                    else if (int.Parse(ImpositionTypeUI) != 0 &&  int.Parse((string)strImposition) == 0 )
                        SetJointJobImposition(false);
                }

                
            }


            base.Set(key, val);


            // Outside multi-selection mode, any stored value clears the pending template-status
            // refresh flag.
            if (NeedTemplateStatusRefresh && OptionKind != PrintOptionKind.MultiSelection)
            {
                NeedTemplateStatusRefresh = false;
            }
        }


        /// <summary>
        /// OVerride で　PC　Dict 初期化
        /// </summary>
        public override void Reset()
        {
            // Restores the default paper size item before the base reset runs.
            _selectedPaperSizeItem = _defaultdPaperSizeItem;  // 2022/02/15 自動用紙選定赤マーク表示

            base.Reset();

            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // The old dictionary is swapped out first, so each pre-icon notification below is
                // raised after the key's multi-edit entry is gone.
                PropDict prev = _multiEditDict;
                _multiEditDict = new PropDict();

                // If the previous dictionary has no item array, no notifications are raised.
                if (prev.item != null)
                {
                    foreach (PropKeyValue kv in prev.item)
                    {
                        OnPreIconPropertyChanged(kv.key);
                    }
                }
            }

            if (OptionKind == PrintOptionKind.JointJob ||
                OptionKind == PrintOptionKind.Template)
            {
                // Joint-job and template modes also restore the default imposition and clear
                // overwrite edits, raising a notification for each cleared key.
                JointJobImposition = defaultJointJobImposition;
                PropDict prev = _overwriteModifiedDict;
                _overwriteModifiedDict = new PropDict();
                if (prev.item != null)
                {
                    foreach (PropKeyValue kv in prev.item)
                    {
                        OnPreIconPropertyChanged(kv.key);
                    }
                }
            }



            // The subsidiary areas are reset after the dictionaries. CreaseTopTailTrimSummary is
            // then notified explicitly.
            ResetMessageArea();
            ResetSpecialPages();
            ResetSummary();
            ResetTags();
            InitCalibInfo();


            OnPropertyChanged("CreaseTopTailTrimSummary");

        }

        /// <summary>
        /// 内部属性での求めです
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetParameter<T>(string key)
        {
            // A missing key yields default(T), for example 0 for int and null for string, rather
            // than an exception.
            if (Contains(key))
            {
                return this.Get<T>(key);
            }

            return default(T);
        }


        /// <summary>
        /// 内部属性値を設定します
        /// ※繊維可能性があるメソッドなのでOverrideでできない。staticでもダメ。
        /// </summary>
        /// <param name="key"></param>
        public void SetParameter<T>(string key, T val)
        {
            // Unknown keys are ignored silently. _set is called directly instead of the overridden
            // Set, so the pre-icon and imposition handling above does not run.
            if (Contains(key))
            {

                _set<T>(key, val, null);
            }

        }


        #region Propertyとserviceの間の属性処理

        /// <summary>
        /// ImpositionDataModelで初期化してあるPaperSizeListModelの内容を返します
        /// ※GetPropertyようのメソッドから変更しています
        /// </summary>
        /// <returns></returns>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            // Returns the stored collection instance itself, so changes made by callers affect
            // this model.
            return _paperSizeCollection;
        }


        /// <summary>
        /// serivce/UInosn側にセットするoriginal+modifiedトータル属性（copy用）
        /// </summary>
        /// <returns></returns>
        public PropDict CreateMergedProperty()
        {
            // _modifiedDict is merged after _originalDict, so for keys in both, the modified entry
            // is the one merged last.
            PropDict dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);
            return dict;
        }


        /// <summary>
        /// テンプレートをserviceに送る属性集（frontLayer属性を含めます）
        /// </summary>
        /// <param name="props"></param>
        public void CreateTemplateProperty(Action<PropDict, PropArray> props)
        {
            // _modifiedDict is snapshotted into prev before ConvertPropertyForServiceSetter runs.
            // Inside the callback the merged result is captured in buf, and then the snapshot is
            // put back. The result reaches the caller only through the props callback, together
            // with the special-page array.
            PropDict buf = new PropDict();
            PropDict prev = new PropDict();
            prev.Merge(_modifiedDict);

            ConvertPropertyForServiceSetter((_) =>
            {
                PropArray frontlayers = CreateSpecialPagesPropArray();
                buf.Merge(_originalDict);
                buf.Merge(_modifiedDict);
                _modifiedDict = prev;
                props(buf, frontlayers);
            });
        }


        /// <summary>
        /// 複数編集モードの属性集
        /// overwriteに変わる
        /// </summary>
        /// <returns></returns>
        public PropDict CreateMergedPropertyOverwriteOnly()
        {
            // Builds a dictionary of units flagged for overwrite. Example: if the Binding unit's
            // flag is true in the overwrite dictionaries and its items list Mainkeys A and B, the
            // result holds that flag and the values of A and B from the merged original and
            // modified properties.
            PropDict dict = new PropDict();

            PropDict allDict = new PropDict();
            allDict.Merge(_originalDict);
            allDict.Merge(_modifiedDict);
            PropDict overwriteDict = new PropDict();
            overwriteDict.Merge(_overwriteOriginalDict);
            overwriteDict.Merge(_overwriteModifiedDict);
            
            List<string> constituents = new List<string>();

            foreach (var unitEle in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unit = unitEle.Attribute(XName.Get("Name")).Value;
                // The flag is looked up only when present, so Get is never called for a missing
                // key.
                if (overwriteDict.Contains(unit + PREICON) && overwriteDict.Get<bool>(unit + PREICON))
                {
                    dict.Set<bool>(unit + PREICON, true);
                    foreach (var item in unitEle.Elements(XName.Get("Item")))
                    {
                        constituents.Add(item.Attribute(XName.Get("Mainkey")).Value);
                    }
                }
            }
            if (constituents.Count != 0)
            {
                // Enum values are unboxed as uint, which needs the enum's underlying type to be
                // uint. Values of any type not listed are left out of the result.
                foreach (PropKeyValue kv in allDict.item)
                {
                    if (constituents.Contains(kv.key))
                    {
                        if (kv.val is string) dict.Set<string>(kv.key, (string)kv.val);
                        else if (kv.val is double) dict.Set<double>(kv.key, (double)kv.val);
                        else if (kv.val is int) dict.Set<int>(kv.key, (int)kv.val);
                        else if (kv.val is uint) dict.Set<uint>(kv.key, (uint)kv.val);
                        else if (kv.val is bool) dict.Set<bool>(kv.key, (bool)kv.val);
                        else if (kv.val is DateTime) dict.Set<DateTime>(kv.key, (DateTime)kv.val);
                        else if (kv.val.GetType().IsEnum) dict.Set<uint>(kv.key, (uint)kv.val);
                        else if (kv.val is PropArray) dict.Set<PropArray>(kv.key, (PropArray)kv.val);
                    }
                }
            }

            return dict;
        }


        #endregion PS.JP側と

        #region Other Public Methods
        
        /// <summary>
        /// 与えた属性で強制設定_multiEditDict クイックプレビュで使います
        /// </summary>
        /// <param name="props"></param>
        public void SetModifiedDict(PropDict props, bool autoCheck = true)
        {
            // Null or empty input changes nothing and raises no notifications.
            if (props == null || props.Length == 0)
            {
                return;
            }

            // Only keys already present in the merged view are compared; keys in props that it
            // lacks are skipped.
            PropDict buf = CreateMergedProperty();


            // _strbuf is a shared field reused to collect changed keys. Notifications are sent
            // after the loop, so every value is stored before any listener runs.
            _strbuf.Clear();
            foreach (PropKeyValue kvp in props.item)
            {
                foreach (PropKeyValue target in buf.item)
                {
                    if ((kvp.key == target.key))
                    {
                        var isDifferent = false;
                        // The stored value is cast to the incoming value's type, so differing
                        // types for one key throw InvalidCastException.
                        if (kvp.val is string)
                        {
                            isDifferent = (string)kvp.val != (string)target.val;
                        }
                        else if (kvp.val is double)
                        {
                            isDifferent = (double)kvp.val != (double)target.val;
                        }
                        else if (kvp.val is int)
                        {
                            isDifferent = (int)kvp.val != (int)target.val;
                        }
                        else if (kvp.val is uint)
                        {
                            isDifferent = (uint)kvp.val != (uint)target.val;
                        }
                        else if (kvp.val is bool)
                        {
                            isDifferent = (bool)kvp.val != (bool)target.val;
                        }
                        else if (kvp.val is DateTime)
                        {
                            isDifferent = (DateTime)kvp.val != (DateTime)target.val;
                        }
                        else if (kvp.val.GetType().IsEnum)
                        {
                            isDifferent = (uint)kvp.val != (uint)target.val;
                        }
                        else if (kvp.val is PropArray)
                        {
                            isDifferent = (PropArray)kvp.val != (PropArray)target.val;
                        }

                        if (isDifferent)
                        {

                            // With autoCheck the value goes through Set and its pre-icon and
                            // imposition handling; without it, it is written straight into
                            // _modifiedDict.
                            if (autoCheck)
                                Set(kvp.key, kvp.val);
                            else
                                _modifiedDict.Set(kvp.key, kvp.val);

                            _strbuf.Add(kvp.key);
                        }

                    }
                }
            }
            foreach (string key in _strbuf)
            {
                OnPropertyChanged(key);
            }
        }
        

        /// <summary>
        /// modifiedDictを強制的に与えた属性にする
        /// 再度初期化の方もある。
        /// </summary>
        /// <param name="props"></param>
        public void SetModifiedDictForce(PropDict props)
        {
            if (props == null || props.Length == 0)
            {
                return;
            }

            // Replaces _modifiedDict wholesale with a new dictionary holding only props' entries.
            // Null or empty input keeps the current one, and no change notifications are raised.
            PropDict dict = new PropDict();
            foreach (PropKeyValue kvp in props.item)
            {
                dict.Set<object>(kvp.key, kvp.val);
            }
            _modifiedDict = dict;
        }

        /// <summary>
        /// 辞書の値をマージ(レジストリから設定を読み込み、_modifiedDictにマージする)
        /// </summary>
        /// <param name="props"></param>
        public void MergeModifiedDict(PropDict props)
        {
            if (props == null)
            {
                return;
            }

            // Adds the entries to the existing _modifiedDict without raising change notifications.
            _modifiedDict.Merge(props);
        }


        public bool HasProperty(string key)
        {
            return Contains(key);
        }

        #endregion


        #region JobProperty Pre Icon
        /// <summary>
        /// Initialize job prop pre state
        /// </summary>
        public static void InitializeJobPropPreState()
        {
            // The collection is static and created lazily, so every instance shares one set of
            // selected indexes.
            if (preSelectedIndexes == null)
            {
                preSelectedIndexes = new ObservableCollection<int>();
            }

            CleanJobPropPreState();

            SelectedTreeItem = DefaultTreeItem;
        }

        /// <summary>
        /// Clean job prop state
        /// </summary>
        public static void CleanJobPropPreState()
        {
            // Relies on InitializeJobPropPreState having created preSelectedIndexes; before that
            // the field is null and Clear throws.
            preSelectedIndexes.Clear();

            preScrollOffset = 0;
        }

        /// <summary>
        /// Change first tab item.
        /// </summary>
        /// <param name="tab">First tab.</param>
        public static void ChangeFirstTab(string tab)
        {
            int tabIndex = 0;
            // A non-numeric tab leaves the selection unchanged. "2" replaces the selection with
            // the single index 2.
            if (int.TryParse(tab, out tabIndex))
            {
                preSelectedIndexes.Clear();
                preSelectedIndexes.Add(tabIndex);
            }
        }

        #endregion JobProperty Pre Icon


        #region Private Methods

        /// <summary>
        /// Removes every character listed in DISABLETEXT, one at a time, then keeps at most 48
        /// characters. For example, a 60-character name with no removed characters becomes its
        /// first 48.
        /// </summary>
        private string TrimmedAsRscName(string str)
        {
            //文字列をトリミング(リソースの名前に使えない文字列を消す)
            for (var i = 0; i < DISABLETEXT.Length; i++)
            {
                var removeStr = DISABLETEXT.Substring(i, 1);
                str = str.Replace(removeStr, "");
            }

            //文字列が48文字より長いならば、48文字より後を削除
            if (str.Length > 48)
            {
                str = str.Substring(0, 48);
            }

            return str;
        }


        /// <summary>
        /// カラー値取得
        /// </summary>
        /// <returns></returns>
        private Color GetColorValue(uint FrontORBack, uint Red, uint Green, uint Blue, uint Cyan, uint Magenta, uint Yellow, uint Black)
        {
            Color color = new Color();
            // 0 selects RGB input and 1 selects CMYK. Any other value returns a default Color,
            // with all channels including alpha at 0.
            if (FrontORBack.Equals(0u))
            {
                //RGB値
                color.A = 255;
                // Casting uint to byte in the default unchecked context keeps only the low 8 bits,
                // so 256 becomes 0.
                color.R = (byte)Red;
                color.G = (byte)Green;
                color.B = (byte)Blue;
            }
            else if (FrontORBack.Equals(1u))
            {
                //CMYKの値
                int red;
                int green;
                int blue;
                // CMYK is converted to RGB by ColorUtils, and the result is then made fully opaque
                // like the RGB branch.
                ColorUtils.CMYKtoRGB(Cyan, Magenta, Yellow, Black, out red, out green, out blue);

                color.A = 255;
                color.R = (byte)red;
                color.G = (byte)green;
                color.B = (byte)blue;
            }
            return color;
        }
        #endregion
    }
}
