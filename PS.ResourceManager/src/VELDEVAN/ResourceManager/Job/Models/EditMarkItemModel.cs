/*
 * Dialog models for editing a user mark item. The abstract base takes the clip size and a
 * UserMarkFileManager from an EditMarkItemParameter and holds the mark's name, size, offsets and
 * stacking index. It rebuilds a MarkItemModel from them in ToMarkItem, with GetMarkNumber
 * supplying the number. EditMarkItemModel fills these from an existing mark and remembers its
 * original name. On Apply it validates the name, then passes the rebuilt mark to the parameter's
 * Execute delegate.
 */
using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public abstract class CommonEditMarkItemModel : DefaultDialogModel
    {
        protected UserMarkFileManager MarkManager { get; set; }

        public string ResourceSetName
        {
            get; private set;
        }

        string _markName = "";
        public string MarkName
        {
            get { return _markName; }
            set
            {
                _markName = value;
                OnPropertyChanged("MarkName");
            }
        }

        protected uint IndexZ { get; private set; }
        public int ClipHeight { get; private set; }
        public int ClipWidth { get; private set; }

        uint markHeight;
        public uint MarkHeight
        {
            get
            {
                return markHeight;
            }
            set
            {
                markHeight = value;
                OnPropertyChanged("MarkHeight");
            }
        }

        uint markWidth;
        public uint MarkWidth
        {
            get
            {
                return markWidth;
            }
            set
            {
                markWidth = value;
                OnPropertyChanged("MarkWidth");
            }
        }

        public int markOffsetX;

        public int MarkOffsetX
        {
            get
            {
                return markOffsetX;
            }
            set
            {
                markOffsetX = value;
                OnPropertyChanged("MarkOffsetX");
            }
        }

        public int markOffsetY;

        public int MarkOffsetY
        {
            get
            {
                return markOffsetY;
            }
            set
            {
                markOffsetY = value;
                OnPropertyChanged("MarkOffsetY");
            }
        }

        /// <summary>
        /// Reads MarkManager.ResourceSetName, so the parameter's MarkManager must be set before
        /// construction.
        /// </summary>
        public CommonEditMarkItemModel(EditMarkItemParameter parameter)
        {
            ClipWidth = parameter.ClipWidth;
            ClipHeight = parameter.ClipHeight;

            MarkManager = parameter.MarkManager;
            ResourceSetName = MarkManager.ResourceSetName;
        }

        /// <summary>
        /// Copies everything ToMarkItem needs except the number. IndexZ has a private setter, so
        /// this method is how a derived class carries the original stacking index through to the
        /// rebuilt mark.
        /// </summary>
        protected void InitializeProperty(MarkItemModel mark)
        {
            MarkName = mark.ItemRscName;
            IndexZ = mark.IndexZ;
            MarkOffsetX = mark.MarkX;
            MarkOffsetY = mark.MarkY;
            MarkHeight = mark.MarkHeight;
            MarkWidth = mark.MarkWidth;
        }

        /// <summary>
        /// The base returns 0, so a subclass that does not override this produces marks numbered 0.
        /// </summary>
        public virtual uint GetMarkNumber() 
        { 
            return 0;
        }

        /// <summary>
        /// GetMarkNumber is evaluated here at conversion time, so in the edit model it sees the
        /// current MarkName, not the one the dialog opened with.
        /// </summary>
        protected MarkItemModel ToMarkItem()
        {
            var markItem = new MarkItemModel()
            {
                No = GetMarkNumber(),
                ItemRscName = MarkName,
                MarkHeight = MarkHeight,
                MarkWidth = MarkWidth,
                MarkX = MarkOffsetX,
                MarkY = MarkOffsetY,
                IndexZ = IndexZ
            };
            return markItem;
        }
    }

    public class EditMarkItemModel : CommonEditMarkItemModel
    {
        /// <summary>
        /// Name of the mark when the dialog opened, kept so the manager can compare the old and new
        /// names when numbering and when checking the mark limit.
        /// </summary>
        readonly string _prevMarkName;
        Action<MarkItemModel> UpdateMarkItem;

        public EditMarkItemModel(MarkItemModel mark, EditMarkItemParameter parameter)
            : base(parameter)
        {
            _prevMarkName = mark.ItemRscName;
            
            InitializeProperty(mark);

            UpdateMarkItem = parameter.Execute;
        }

        public override uint GetMarkNumber()
        { 
            return MarkManager.GetUpdateNo(_prevMarkName, MarkName);
        }

        /// <summary>
        /// Runs two checks in order and stops at the first failure, each showing its own warning.
        /// The first rejects an empty name; the second fails when the manager does not allow the
        /// old name to be replaced by the new one.
        /// </summary>
        bool IsValid()
        {
            if (!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(MarkName),
                    "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }
            
            if (!ValidationHelper.NotifyInvalid(() => !MarkManager.CanUpdateUserMark(_prevMarkName, MarkName),
                    "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// If validation fails, the callback gets false and Execute is not called. If Execute is
        /// null, the method still completes with true.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                completed(false);
                return;
            }

            if (UpdateMarkItem != null)
            {
                UpdateMarkItem(ToMarkItem());
            }

            completed(true);
        }
    }

    public class EditMarkItemParameter
    {
        public int ClipHeight { get; set; }
        public int ClipWidth { get; set; }
        public UserMarkFileManager MarkManager { get; set; }
        public Func<bool> CanExecute { get; set; }
        public Action<MarkItemModel> Execute { get; set; }
    }
}
