/*
 * Keeps one shared set of font lists, reached through Current, that CreateListInfo rebuilds from
 * two PropArray inputs. Standard and option fonts are wrapped as FontItemModel objects first, then
 * concatenated into AllFontsList, which in turn feeds SelectableFonts. Each collection is created
 * on first access and afterwards only cleared and refilled, never replaced, so a holder of a list
 * reference keeps seeing current contents through CollectionChanged.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Platform.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;

namespace VELDEVAN.Framework.Platform
{
    /// <summary>
    /// FontName及び他情報を管理するクラスです。
    /// </summary>
    public class FontListInfo
    {
        /// <summary>
        /// Backing field for Current; stays null until Current is first read.
        /// </summary>
        private static FontListInfo _instance;

        public static FontListInfo Current
        {
            get
            {
                // The instance is created lazily without a lock; two threads reading Current for
                // the first time at the same moment could each create one.
                var currentInstance = _instance ?? new FontListInfo();
                _instance = currentInstance;
                return currentInstance;
            }
        }

        /// <summary>
        /// 標準FontListを返す
        /// </summary>
        private ObservableCollection<FontItemModel> _standardFonts;
        public ObservableCollection<FontItemModel> StandardFonts
        {
            get
            {
                // Created on first read, then reused. CreateListInfo clears and refills this same
                // instance rather than assigning a new one.
                ObservableCollection<FontItemModel> result = this._standardFonts ?? new ObservableCollection<FontItemModel>();
                this._standardFonts = result;
                return result;
            }
        }

        /// <summary>
        /// 利用可能な選択FontListを返す(_selectableFontList すべてのFont + Default表記を含む)
        /// </summary>
        private ObservableCollection<FontItemModel> _selectableFontList;
        /// <summary>
        /// Always begins with a "SYSTEM_DEFAULT" entry, followed by the valid fonts from
        /// AllFontsList, standard fonts before optional ones.
        /// </summary>
        public ObservableCollection<FontItemModel> SelectableFonts
        {
            get
            {
                ObservableCollection<FontItemModel> result = this._selectableFontList ?? new ObservableCollection<FontItemModel>();
                this._selectableFontList = result;
                return result;
            }
        }

        /// <summary>
        /// オプションFontListを返す
        /// </summary>
        private ObservableCollection<FontItemModel> _optionFonts;
        public ObservableCollection<FontItemModel> OptionFonts
        {
            get
            {
                ObservableCollection<FontItemModel> result = this._optionFonts ?? new ObservableCollection<FontItemModel>();
                this._optionFonts = result;
                return result;
            }
        }

        /// <summary>
        /// 標準フォントとオプションフォントを含んだリストを返す
        /// </summary>
        private ObservableCollection<FontItemModel> _allFontsList;
        public ObservableCollection<FontItemModel> AllFontsList
        {
            get
            {
                ObservableCollection<FontItemModel> result = this._allFontsList ?? new ObservableCollection<FontItemModel>();
                this._allFontsList = result;
                return result;
            }
        }

        /// <summary>
        /// 標準フォント一覧、オプションフォント一覧を作成します。
        /// </summary>
        /// <param name="stdArray">標準フォント一覧。 FontItemModel参照。</param>
        /// <param name="optArray">オプションフォント一覧。FontItemModel参照。</param>
        public void CreateListInfo(PropArray stdArray, PropArray optArray)
        {
            ObservableCollection<FontItemModel> standardFonts = this.StandardFonts;
            // Clearing raises a single Reset notification, and each following Add raises its own
            // notification.
            standardFonts.Clear();

            // A null stdArray throws on Length, and an element that is not a PropDict throws on
            // the cast. Either failure leaves StandardFonts partly built and the other lists
            // unchanged.
            for (int s = 0; s < stdArray.Length; s++)
            {
                var stdInfo = (PropDict)stdArray.item[s];
                standardFonts.Add(new FontItemModel(stdInfo));
            }

            ObservableCollection<FontItemModel> optionFonts = this.OptionFonts;
            optionFonts.Clear();

            // Same conversion as the standard loop. It runs only after StandardFonts is fully
            // rebuilt, so a failure here leaves option, combined and selectable lists stale.
            for (int o = 0; o < optArray.Length; o++)
            {
                var optInfo = (PropDict)optArray.item[o];
                optionFonts.Add(new FontItemModel(optInfo));
            }

            // The same FontItemModel instances are shared between the lists, so a change to one
            // item shows in every list that holds it.
            ObservableCollection<FontItemModel> allFontsList = this.AllFontsList;
            allFontsList.Clear();
            // Standard fonts always come first. For example, 2 standard and 3 option fonts give 5
            // entries, with the standard ones at positions 0 and 1.
            if (standardFonts.Count != 0)
            {
                foreach (FontItemModel font in standardFonts)
                {
                    allFontsList.Add(font);
                }
            }

            if (optionFonts.Count != 0)
            {
                foreach (FontItemModel optFont in optionFonts)
                {
                    allFontsList.Add(optFont);
                }
            }


            // Built last because it reads the freshly rebuilt AllFontsList. For example, 5 fonts
            // with one invalid give 5 entries: the default plus 4 fonts.
            ObservableCollection<FontItemModel> selectableFonts = this.SelectableFonts;
            selectableFonts.Clear();
            // A new default entry is made on every call and is not shared with any other list. Its
            // display text comes from the ComboStrings resource.
            PropDict defaultSelection = new PropDict();
            defaultSelection.Add("FontName", "SYSTEM_DEFAULT");
            defaultSelection.Add("DisplayName", ComboStrings.FontName_Default);
            selectableFonts.Add(new FontItemModel(defaultSelection));
            if (allFontsList.Count != 0)
            {
                foreach (FontItemModel allFont in allFontsList)
                {
                    // Invalid fonts are dropped only here and remain in the other three lists.
                    // IsValid is read once per rebuild, so later changes take effect only on the
                    // next CreateListInfo.
                    if (allFont.IsValid)
                    {
                        selectableFonts.Add(allFont);
                    }
                }
            }
        }
    }
}
