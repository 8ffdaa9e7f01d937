/*
 * Models one node of a checkbox tree of restore categories; each node builds its own children from
 * its RestoreType and keeps check state consistent in both directions. The constructor creates
 * children recursively through getSubRestoreList, so constructing an All node yields the full
 * three-level tree. Checking a node pushes the value down through the CheckChanged event that its
 * children subscribe to. A child's change pulls its parent up through parentCheckChange, which
 * marks the parent checked only when every sibling is checked. All nodes start checked.
 */
namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    using System;
    using System.Collections.ObjectModel;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Localizability;

    /// <summary>
    /// ツリー表示用
    /// </summary>
    public class RestoreItem : NotificationObject
    {
        /// <summary>
        /// checkチェック状態
        /// </summary>
        private bool _isChecked = true;

        /// <summary>
        /// Children of this node; makeSubRestoreItems fills the collection once from the
        /// constructor, and it stays empty for leaf types.
        /// </summary>
        private ObservableCollection<RestoreItem> _subRestoreItems;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">リストア最を示すタイプ</param>
        /// <param name="parent">親情報</param>
        public RestoreItem(RestoreType type, RestoreItem parent)
        {
            this.ResourceType = type;
            this.Parent = parent;

            // Children are built before this node subscribes to its own parent, and each child
            // subscribes to this node while it is being constructed.
            this.makeSubRestoreItems();   // 子リストアアイテム作成

            if (this.Parent != null)
            {
                // Downward step: this node copies the parent's value straight into the field,
                // bypassing the IsChecked setter so no upward recalculation starts, then raises
                // its own CheckChanged so its children follow in turn.
                this.Parent.CheckChanged += (s, e) =>
                {
                    this._isChecked = this.Parent.IsChecked;
                    if (this.CheckChanged != null)
                    {
                        this.CheckChanged(this, null);
                    }

                    this.OnPropertyChanged("IsChecked");
                };
            }
        }

        /// <summary>
        /// 名称取得
        /// </summary>
        public string RestoreName
        {
            get
            {
                return this.ResourceType.GetString();
            }
        }

        /// <summary>
        /// All is -1, the groups Color, Job and Printer are 0 to 2, and the remaining values are
        /// leaves; getSubRestoreList decides which leaves belong to which group.
        /// </summary>
        public enum RestoreType
        {
            All = -1,    // 全リストア
            Color = 0,    // 色リストア一式
            Job = 1,     // ジョブリストア一式
            Printer = 2,        // プリンタ設定リストア一式
            Color_DevLinkPro = 3,    // DLP一式
            Color_CmykInputPro = 4,    // CMYK InputPro
            Color_RgbInputPro = 5,    // RGB InputPro
            Color_OutputPro = 6,    // OutputPro
            Color_UserAdjust = 7,    // Userパターン調整
            Job_Imposition = 8,     // 面付け
            Job_Pagination = 9,        // 給紙
            Job_UserMark = 10,        // 用途付箋
            Job_Lcds = 11,        // LCDS
            Printer_SetInfo = 12,     // プリンタ設定情報
            Printer_StockLib = 13,     // 給紙段情報
        }

        /// <summary>
        /// タイプ
        /// </summary>
        public RestoreType ResourceType { get; set; }

        /// <summary>
        /// 親
        /// </summary>
        public RestoreItem Parent { get; set; }

        /// <summary>
        /// チェックイベント
        /// </summary>
        public event EventHandler CheckChanged;

        /// <summary>
        /// チェックプロパティ
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }

            set
            {
                // Assigning the value a node already has does nothing, which also ends any chain
                // of updates that reaches an unchanged node.
                if (this._isChecked != value)
                {
                    this._isChecked = value;

                    if (this.Parent != null)
                    {
                        // 親に対して自身の選択情報確認依頼
                        var check = true;
                        // Upward step: the parent counts as checked only if every child, this one
                        // included, is now checked. For example, unchecking Color_OutputPro gives
                        // false, so Color becomes unchecked, and All then sees Color false and
                        // becomes unchecked as well.
                        foreach (var m in this.Parent.SubRestoreItems)
                        {
                            if (m.IsChecked == false)
                            {
                                check = false;
                                break;
                            }
                        }

                        this.Parent.parentCheckChange(check);
                    }

                    // Raising CheckChanged after the parent update pushes this node's new value
                    // down to its own children.
                    if (this.CheckChanged != null)
                    {
                        this.CheckChanged(this, null);
                    }

                    this.OnPropertyChanged("IsChecked");
                }
            }
        }

        /// <summary>
        /// A child calls this to set this node from its children's state; it updates only the field
        /// and PropertyChanged, never CheckChanged, so the value is not pushed back down, and it
        /// repeats the all-siblings test one level higher.
        /// </summary>
        public void parentCheckChange(bool check)
        {
            if (this._isChecked != check)
            {
                this._isChecked = check;

                if (this.Parent != null)
                {
                    // 親に対して自身の選択情報確認依頼
                    var c = true;
                    foreach (var m in this.Parent.SubRestoreItems)
                    {
                        if (m.IsChecked == false)
                        {
                            c = false;
                            break;
                        }
                    }

                    this.Parent.parentCheckChange(c);
                }

                this.OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// 子リストアアイテム情報
        /// </summary>
        public ObservableCollection<RestoreItem> SubRestoreItems
        {
            get { return this._subRestoreItems; }
            set { this._subRestoreItems = value; }
        }

        /// <summary>
        /// 子供のリストアアイテムを作成
        /// </summary>
        private void makeSubRestoreItems()
        {
            // The null check makes the children get built only once.
            if (this._subRestoreItems == null)
            {
                this._subRestoreItems = new ObservableCollection<RestoreItem>();

                // 子リストリストアップ
                foreach (var item in this.getSubRestoreList(this.ResourceType))
                {
                    // Each child builds its own subtree recursively and subscribes to this node's
                    // CheckChanged.
                    var subItem = new RestoreItem(item, this);

                    this._subRestoreItems.Add(subItem);
                }
            }
        }

        /// <summary>
        /// リストア種別から子リストが該当するリストアアイテム作成
        /// </summary>
        /// <param name="type">親アイテムのタイプ</param>
        /// <returns>子リストアアイテム</returns>
        private System.Collections.Generic.List<RestoreType> getSubRestoreList(RestoreType type)
        {
            System.Collections.Generic.List<RestoreType> subResourceItems = new System.Collections.Generic.List<RestoreType>();

            // 親アイテムになるタイプからサブリストアップリト生成
            switch (type)
            {
                case RestoreItem.RestoreType.All:
                    subResourceItems.Add(RestoreItem.RestoreType.Color);
                    subResourceItems.Add(RestoreItem.RestoreType.Job);
                    subResourceItems.Add(RestoreItem.RestoreType.Printer);
                    break;

                case RestoreItem.RestoreType.Color:
                    subResourceItems.Add(RestoreItem.RestoreType.Color_DevLinkPro);
                    subResourceItems.Add(RestoreItem.RestoreType.Color_CmykInputPro);
                    subResourceItems.Add(RestoreItem.RestoreType.Color_RgbInputPro);
                    subResourceItems.Add(RestoreItem.RestoreType.Color_OutputPro);
                    subResourceItems.Add(RestoreItem.RestoreType.Color_UserAdjust);
                    break;

                case RestoreItem.RestoreType.Job:
                    subResourceItems.Add(RestoreItem.RestoreType.Job_Imposition);
                    subResourceItems.Add(RestoreItem.RestoreType.Job_Pagination);
                    subResourceItems.Add(RestoreItem.RestoreType.Job_UserMark);
                    break;

                case RestoreItem.RestoreType.Printer:
                    subResourceItems.Add(RestoreItem.RestoreType.Printer_SetInfo);
                    subResourceItems.Add(RestoreItem.RestoreType.Printer_StockLib);
                    break;
            }

            // Types without a case, which covers every leaf type, return an empty list, and that
            // ends the recursion in makeSubRestoreItems.
            return subResourceItems;
        }
    }
}
