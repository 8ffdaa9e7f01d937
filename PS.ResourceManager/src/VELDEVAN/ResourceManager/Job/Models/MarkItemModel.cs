using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    #region Others

    /// <summary>
    /// Mark values are stored in the backing property dictionary, apart from width and height.
    /// Those two live only in fields and are filled from the print service, so ToPropDict does not
    /// include them.
    /// </summary>
    public class MarkItemModel : PropsDialogModel, ILayer
    {
        /// <summary>
        /// Holds its values from construction on; there is nothing more to load or to apply.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            completed(true);
        }

        #region Static

        public MarkItemModel() : this(new PropDict()) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MarkItemModel"/> class.
        /// </summary>
        /// <param name="dict">The dict.</param>
        public MarkItemModel(PropDict dict) : base(dict)
        {
            Initialize(dict);
        }

        private uint _markHeight;
        private uint _MarkWidth;
        /// <summary>
        /// Initializes the specified dictionary.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        void Initialize(PropDict dict)
        {
            // Fills in defaults for keys the input lacks, so the typed getters always find a
            // value.
            if (!Contains("No"))
                SetDefault("No", (uint)0);

            if (!Contains("ItemRscName"))
                SetDefault("ItemRscName", "");

            if (!Contains("Type"))
                SetDefault("Type", CommonPartsEnum.COMM_PARTS_TYPE.USER_CUSTOM_MARK);

            if (!Contains("IndexZ"))
                SetDefault("IndexZ", (uint)0);

            if (!Contains("MarkX"))
                SetDefault("MarkX", 0);

            if (!Contains("MarkY"))
                SetDefault("MarkY", 0);
        }

        #endregion

        /// <summary>
        /// Exposes the dictionary as it was at construction; MarkX and MarkY are read from here to
        /// reset the position after a size load.
        /// </summary>
        public PropDict Default
        {
            get { return this._originalDict; }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        CommonPartsEnum.COMM_PARTS_TYPE Type
        {
            get { return Get<CommonPartsEnum.COMM_PARTS_TYPE>("Type"); }
            set { Set("Type", value); }
        }

        /// <summary>
        /// 位置関係
        /// 押印マーク情報構造体のデフォルト値は登録時の番号である。
        /// </summary>
        public uint No
        {
            get { return Get<uint>("No"); }
            set { Set("No", value); }
        }

        /// <summary>
        /// 押印マーク名
        /// </summary>
        public string ItemRscName
        {
            get { return Get<string>("ItemRscName"); }
            set { Set("ItemRscName", value); }
        }

        /// <summary>
        /// Zオーダ情報
        /// 押印マークをレイアウトしたシートの何面目か、値は0始まり。
        /// </summary>
        public uint IndexZ
        {
            get { return Get<uint>("IndexZ"); }
            set { Set("IndexZ", value); }
        }

        /// <summary>
        /// X位置
        /// 押印マークのレイアウト位置。
        /// </summary>
        public int MarkX
        {
            get { return Get<int>("MarkX"); }
            set { Set("MarkX", value); }
        }

        /// <summary>
        /// Y位置
        /// </summary>
        public int MarkY
        {
            get { return Get<int>("MarkY"); }
            set { Set("MarkY", value); }
        }

        /// <summary>
        /// Gets or sets the height of the mark.
        /// </summary>
        /// <value>
        /// The height of the mark.
        /// </value>
        public uint MarkHeight
        {
            get { return _markHeight; }
            set
            {
                _markHeight = value;
                OnPropertyChanged("MarkHeight");
            }
        }

        /// <summary>
        /// Gets or sets the width of the mark.
        /// </summary>
        /// <value>
        /// The width of the mark.
        /// </value>
        public uint MarkWidth
        {
            get { return _MarkWidth; }
            set
            {
                _MarkWidth = value;
                OnPropertyChanged("MarkWidth");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MarkItemModel"/> is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if deleted; otherwise, <c>false</c>.
        /// </value>
        public bool Deleted
        {
            get;
            set;
        }

        /// <summary>
        /// Converts to propdict.
        /// </summary>
        /// <returns></returns>
        public PropDict ToPropDict()
        {
            // The original values are merged first and the modified ones second, so edited values
            // are meant to win on matching keys.
            var dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);
            return dict;
        }

        /// <summary>
        /// Converts to usermarkfile.
        /// </summary>
        /// <returns></returns>
        public UserMarkFile ToUserMarkFile()
        {
            // Every converted mark is reported as active.
            return new UserMarkFile
            {
                No = No,
                Name = ItemRscName,
                IsActive = true
            };
        }
    }
    #endregion
}
