/*
 * Dialog model for the repeated exception page entry. Load seeds the repeat count, and Apply
 * builds a TYPE_REPEAT entry and places it at the head of the job's special-page list. Apply runs
 * HandleData, which copies the repeat count and media attributes into a fresh entry and passes it
 * to Expansion. Expansion then updates the shared job-property model and reports success. The
 * ICustomMediaModel members expose the inherited keyed store and the paper-size list captured at
 * construction.
 */
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    public class RepeatExceptionPageModel : SpecialPagesCommonModel, ICustomMediaModel
    {
        /// <summary>
        /// 用紙情報リスト
        /// </summary>
        private VELDEVAN.Framework.Printer.Models.PaperSizeListModel _paperSizeList = null;

        /// <summary>
        /// 画面入り口で選択した情報
        /// </summary>
        private SpecialPagesItemModel _specialPagesItem;

        /// <summary>
        /// Defaults to 1 until Load assigns it.
        /// </summary>
        private uint _repeatExceptionPageNum = 1;
        /// <summary>
        /// 繰り返し枚数
        /// </summary>
        public uint RepeatExceptionPageNum
        {
            get { return _repeatExceptionPageNum; }
            // Raises the change notification on every assignment, even when the value is
            // unchanged.
            set
            {
                _repeatExceptionPageNum = value;
                OnPropertyChanged("RepeatExceptionPageNum");
            }
        }

        /// <summary>
        /// 初期情報はContructorです。
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public RepeatExceptionPageModel(SpecialPagesItemModel item, JobPropsBaseModel model) :
            base(item, model)
        {
            // Keeps its own reference to the entry and takes the paper-size list reference from
            // the job model now. A later reassignment of model.PaperSizeCollection is not seen by
            // GetPaperSizeListModel.
            _specialPagesItem = item;
            _paperSizeList = model.PaperSizeCollection;
        }

        /// <summary>
        /// 情報をViewに反映する　Windows表示すると呼ばれるメソッド
        /// </summary>
        /// <param name="completed">メソッド実行終わった場合に渡した引数：true</param>
        public override void Load(Action<bool> completed)
        {
            // base.Load runs first because it sets the inherited _isNew flag that chooses the
            // source below. A new entry takes the job model's current repeat count and an existing
            // entry takes its own count. The last branch, not new and no entry, falls back to 1.
            // completed(true) is reported only after the count is set.
            base.Load(completed);
            if (_isNew)
            {
                RepeatExceptionPageNum = baseModel.RepeatExceptionPageNum;
            }
            else if (_specialPagesItem != null)
            {
                RepeatExceptionPageNum = _specialPagesItem.RepeatExceptionPageNum;
            }
            else
            {
                RepeatExceptionPageNum = 1;
            }
            completed(true);
        }

        /// <summary>
        /// 「OK」ボタン　を押した場合によばれるメソッド
        /// </summary>
        /// <param name="completed">メソッド実行終わった場合に渡した引数： true</param>
        public override void Apply(Action<bool> completed)
        {
            // Passes on whatever HandleData reports; on the path shown that is always true.
            HandleData((res) =>
            {
                completed(res);
            });
        }

        /// <summary>
        /// データ整理
        /// </summary>
        private void HandleData(Action<bool> completed)
        {
            // The entry starts from an empty PropDict with IndexPage 0 and the current repeat
            // count; ApplyMediaAttrs then copies this model's media values onto it.
            newItem = new SpecialPagesItemModel(new PropDict());
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_REPEAT;
            newItem.RepeatExceptionPageNum = RepeatExceptionPageNum;
            newItem.IndexPage = 0;
            ApplyMediaAttrs(newItem);

            this.Expansion(newItem, completed); // 結果を適用する 
        }

        /// <summary>
        /// 「OK」ボタン押したによって、結果を必要がresultに置き換える
        /// </summary>
        /// <param name="Item"></param>
        private void Expansion(SpecialPagesItemModel Item, Action<bool> completed)
        {
            // When editing, the entry at index 0 is removed before inserting, so the list keeps
            // one repeat entry at the head rather than two. This relies on the existing repeat
            // entry sitting at index 0. Removing after inserting would drop the new entry instead.
            if (!_isNew)
            {
                baseModel.RemoveSpecialPageAt(0);
            }

            baseModel.InsertSpecialPage(0, Item);
            baseModel.SelectedItem = Item;
            // The job model's selected item, repeat count and repeat flag are updated only after
            // the entry is in the list.
            baseModel.RepeatExceptionPageNum = RepeatExceptionPageNum;
            baseModel.RepeatExceptionPage = true;
            completed(true);
        }

        /// <summary>
        /// 項目値を取得（Get）
        /// </summary>
        /// <typeparam name="T">項目タイプ</typeparam>
        /// <param name="key">項目キー</param>
        /// <returns>項目値</returns>
        public T GetParameter<T>(string key)
        {
            try
            {
                // Any exception from Get is caught and logged at debug level with the key, and
                // default(T) is returned. A failed read of a numeric key therefore yields 0, and
                // one of a reference type yields null.
                return base.Get<T>(key);
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }

        /// <summary>
        /// 項目値を設定（Set）
        /// </summary>
        /// <typeparam name="T">項目タイプ</typeparam>
        /// <param name="key">項目キー</param>
        /// <param name="val">項目値</param>
        public void SetParameter<T>(string key, T val)
        {
            // Unlike GetParameter, exceptions from Set reach the caller.
            base.Set<T>(key, val);
        }

        /// <summary>
        /// 用紙情報リストを取得
        /// </summary>
        /// <returns>用紙情報リスト</returns>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }
    }
}
