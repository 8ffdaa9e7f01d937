/*
 * Holds the settings for a dialog that adds a page to a custom imposition. The constructor reads
 * the owning CustomImposerModel's settings. Only when they exist does it do the rest of its setup:
 * copy the bind mode and bind orientation, write fixed starting values for the sheet, paper
 * direction and page count, build the output paper size list for the first device, and pick the
 * starting paper size. Assigning SelectedOutputPaperSize runs SetPaperSize, which rewrites
 * FixedForm and SheetSizeName, and for sizes other than the fixed custom one also the sheet width
 * and height. Apply hands the whole model to CustomImposerModel.AddNewPage and then calls the
 * close callback.
 */
using System.Linq;
using System.Windows;
using System;
using System.Collections.Generic;

using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Models
{
    /// <summary>ブックレット用紙設定ダイアログのmodel</summary>
    public class CustomImposerNewPageModel : PropsDialogModel
    {
        /// <summary>
        /// Owner whose settings seed this dialog and which receives the new page on Apply.
        /// </summary>
        private CustomImposerModel customImposerModel;
        /// <summary>
        /// Backing field for SelectedOutputPaperSize; it stays null until a non-null size is
        /// assigned.
        /// </summary>
        private PaperSizeItemModel _selectedOutputPaperSize;

        /// <summary>Book用紙設定ダイアログのmodel</summary>
        public CustomImposerNewPageModel(CustomImposerModel _customImposerModel)
        {
            customImposerModel = _customImposerModel;
            PropDict dict = customImposerModel.CustomImposerSettingData;
            // With a null or empty settings dictionary none of the setup below runs, so the paper
            // size lists stay null and no paper size is selected.
            if (dict != null && dict.Length > 0)
            {
                // 製本モードの取得
                _originalDict.Set<uint>("BookBind", dict.Get<uint>("BookBind"));
                // Each setting is written twice, once into _originalDict and once through Set, so
                // both start with the same value.
                Set<uint>("BookBind", dict.Get<uint>("BookBind"));
                //シート固定
                _originalDict.Set<uint>("FixedForm", 3u);
                // FixedForm starts at 3; InitSelectedPaperSizeItem later uses this value, as the
                // string "3", to find the starting paper size.
                Set<uint>("FixedForm", 3u);
                //シートサイズ
                _originalDict.Set<uint>("SheetSizeWidth", 119055u);
                // These width and height values are replaced by SetPaperSize only when the
                // selected size is not the fixed custom size.
                Set<uint>("SheetSizeWidth", 119055u);
                _originalDict.Set<uint>("SheetSizeHeight", 168377u);
                Set<uint>("SheetSizeHeight", 168377u);
                //用紙紙目
                _originalDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_LEFTEDGE);
                Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_LEFTEDGE);

                //カスタム中綴じの方向
                _originalDict.Set<uint>("BindOrientation", dict.Get<uint>("BindOrientation"));
                Set<uint>("BindOrientation", dict.Get<uint>("BindOrientation"));

                _originalDict.Set<uint>("PageNumber", 20);
                Set<uint>("PageNumber", 20);

                // The first device entry decides which list is used: the cut-sheet list when
                // IsCutSheet is true, otherwise the continuous-sheet list.
                _paperSizeCollection = VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsCutSheet ? PaperSizeInfoHelper.GetOutputPaperSizeList() : PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet();

                _fixedCustomSizePaperSizeCollection = new List<PaperSizeItemModel>();

                // SingleOrDefault adds null when no entry is the fixed custom size, and throws
                // when more than one entry is.
                _fixedCustomSizePaperSizeCollection.Add(_paperSizeCollection.SingleOrDefault(f => PaperSizeInfoHelper.IsFixedCustomSize(f)));

                // Must come after the list above is built and FixedForm is set, since the lookup
                // uses both.
                InitSelectedPaperSizeItem();
            }
        }

        #region ブックレット用紙設定ダイアログプロパティ

        /// <summary>
        /// 製本モード
        /// 表紙と中身製本モードを利用する関係で項目を追加
        /// </summary>
        public uint BookBind
        {
            get
            {
                return Get<uint>("BookBind");
            }
            set
            {
                Set<uint>("BookBind", value);
            }
        }

        private List<PaperSizeItemModel> _paperSizeCollection
        {
            get;
            set;
        }

        private List<PaperSizeItemModel> _fixedCustomSizePaperSizeCollection
        {
            get;
            set;
        }

        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get { return _paperSizeCollection; }
            private set { }
        }

        /// <summary>面付けの以下の情報
        /// 各面の配置情報、
        /// </summary>
        public List<PropArray> NormalCanvasInfoCollection
        {
            get;
            set;
        }

        public List<PropArray> Pages
        {
            get;
            set;
        }

        /// <summary>
        /// コレクションから指定項目を選択状態とする
        /// </summary>
        protected void InitSelectedPaperSizeItem()
        {
            // 固定サイズを選択
            SelectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(FixedForm.ToString(), "", this.PaperSizeCollection);
            // Raised again after the setter's own notification. When the lookup gives null, the
            // setter ignores it and no size is selected.
            OnPropertyChanged("SelectedOutputPaperSize");

            //カスタムサイズの場合はカスタム中綴じ用のシート固定を設定する
            uint CUSTUM_IMPOSER_FIXED_FORM = 20u;
            // When the selected size is a custom size and FixedForm is not 20, FixedForm is
            // overwritten with 20 after SetPaperSize already wrote it, and the sheet name is
            // stored again.
            if (PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize) && FixedForm != CUSTUM_IMPOSER_FIXED_FORM)
            {
                Set<uint>("FixedForm", CUSTUM_IMPOSER_FIXED_FORM);
                Set<string>("SheetSizeName", SelectedOutputPaperSize.PaperSizeName);
            }
        }

        /// <summary>選択されたシート名を保持する</summary>
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get { return _selectedOutputPaperSize; }
            set
            {
                // Null is ignored, so a selection is never cleared and SetPaperSize never receives
                // null from here.
                if (value == null) return;
                _selectedOutputPaperSize = value;
                OnPropertyChanged("SelectedOutputPaperSize");
                SetPaperSize(_selectedOutputPaperSize);
            }
        }

        /// <summary>シート固定</summary>
        public uint FixedForm
        {
            get
            {
                return Get<uint>("FixedForm");
            }
            set
            {
                Set<uint>("FixedForm", value);
            }
        }

        /// <summary>シート固定サイズ名称を取得或いは設定する</summary>
        public string SheetSizeName
        {
            get
            {
                return Get<string>("SheetSizeName");
            }
            set
            {
                Set<string>("SheetSizeName", value);
            }
        }

        /// <summary>プリンタから取得したシート情報表示を反映する</summary>
        private void SetPaperSize(PaperSizeItemModel paperSize)
        {
            // FixedForm takes the media size code of the chosen entry, so selecting a paper size
            // always overwrites the sheet code.
            FixedForm = paperSize.PaperSizeValue.GetValue<CommonInfoEnum.COMM_MEDIA_SIZE>();
            SheetSizeName = paperSize.PaperSizeName;

            // For the fixed custom size, the width and height already held are kept, such as the
            // starting values from the constructor.
            if (!PaperSizeInfoHelper.IsFixedCustomSize(paperSize))
            {
                //シートサイズ固定以外
                SheetSizeWidth = paperSize.nPaperSizeWidth;
                SheetSizeHeight = paperSize.nPaperSizeHeight;
            }
        }

        /// <summary>シートサイズ横</summary>
        public uint SheetSizeWidth
        {
            get
            {
                return Get<uint>("SheetSizeWidth");
            }
            set
            {
                Set<uint>("SheetSizeWidth", value);
                // Notifies bindings after storing the width; SheetSizeHeight, SheetDirection and
                // PageNumber do the same.
                OnPropertyChanged("SheetSizeWidth");
            }
        }

        /// <summary>シートサイズ縦</summary>
        public uint SheetSizeHeight
        {
            get
            {
                return Get<uint>("SheetSizeHeight");
            }
            set
            {
                Set<uint>("SheetSizeHeight", value);
                OnPropertyChanged("SheetSizeHeight");
            }
        }

        /// <summary>用紙紙目</summary>
        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get
            {
                return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection");
            }
            set
            {
                Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", value);
                OnPropertyChanged("SheetDirection");
            }
        }

        /// <summary>ページ数</summary>
        public uint PageNumber
        {
            get
            {
                return Get<uint>("PageNumber");
            }
            set
            {
                Set<uint>("PageNumber", value);
                OnPropertyChanged("PageNumber");
            }
        }

        #endregion ブックレット用紙設定ダイアログプロパティ

        /// <summary>
        /// There is nothing to load, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Takes no input and always accepts.
        /// </summary>
        public bool updateXCoordinateCheck()
        {
            return true;
        }

        /// <summary>
        /// キャンセルをクリックした場合
        /// </summary>
        /// <param name="completed">クローズメソッド</param>
        public void Cancel(Action<bool> completed)
        {
            // Closes without undoing any value changed in the dialog.
            completed(true);
        }

        /// <summary>
        /// 適用をクリックした場合
        /// </summary>
        /// <param name="completed">クローズメソッド</param>
        public override void Apply(Action<bool> completed)
        {
            // The page is added before the callback closes the dialog.
            customImposerModel.AddNewPage(this);
            completed(true);
        }
    }
}
