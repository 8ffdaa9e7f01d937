using System;
using System.Collections.Generic;
using System.Linq;

using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// User mark file manager class.
    /// </summary>
    public class UserMarkFileManager
    {
        /// <summary>
        /// Slot store; slots are numbered and marks refer to them by No.
        /// </summary>
        private UserMarkFileCollection MarkCollection = new UserMarkFileCollection();

        private Func<IList<UserMarkFile>> _getMarkFileList;

        public UserMarkFileManager(string rscSetName)
        {
            this.ResourceSetName = rscSetName;
            this.Initialize();
        }

        /// <summary>
        /// Gets or sets ResourceSetName.
        /// </summary>
        public string ResourceSetName { get; private set; }

        /// <summary>
        /// On Mark No changed.
        /// </summary>
        public event EventHandler<MarkNoChangedEventArgs> OnMarkNoChanged;

        /// <summary>
        /// Initialize MarkFileCollection.
        /// </summary>
        public void Initialize() => this.MarkCollection.Initialize();

        /// <summary>
        /// Initialize MarkFileCollection.
        /// </summary>
        public void Initialize(PropArray props) => this.MarkCollection.Initialize(props);

        /// <summary>
        /// Transform to PropArray
        /// </summary>
        public PropArray ToPropArray() => this.MarkCollection.ToPropArray();

        public bool OverCapacity => this.MarkCollection.OverCapacity;

        public bool CanAddUserMark => this.MarkCollection.CanAddItem;

        /// <summary>
        /// Get no of mark file by name.
        /// </summary>
        /// <param name="name">mark file name.</param>
        public uint GetNo(string name)
        {
            // An active mark of that name already has a slot, so its number is reused.
            if (this.MarkCollection.IsActive(name))
            {
                return this.MarkCollection.GetNo(name);
            }

            // there is no matched name in collection, then get inactive mark
            var mark = this.MarkCollection.GetInactive();

            // 将替换掉的内容分配到自由位去
            if (!string.IsNullOrEmpty(mark.Name))
            {
                // The inactive slot still names a resource, so that content is moved to a free
                // slot before being overwritten.
                this.AssignToOther(mark);
            }

            // replace inactive resource with name
            this.Replace(mark, new UserMarkFile()
            {
                Name = name,
                IsActive = true,
            });

            // 将原值位置转移到自由位
            // 条件为原位置的Resource内容与last无异时执行操作，否则什么都不做
            var other = this.MarkCollection.GetAll(mark.Name).SingleOrDefault(m => m.No != mark.No);
            if (other != null)
            {
                // Listeners are told the duplicate's number now maps to mark.No, then the
                // duplicate slot is cleared so one name keeps one slot.
                this.NotifyMarkNoCanged(other.No, mark.No);
                other.Reset();
            }

            return mark.No;
        }

        /// <summary>
        /// Check update function.
        /// </summary>
        /// <param name="target">target mark name.</param>
        /// <param name="update">update mark name.</param>
        public bool CanUpdateUserMark(string target, string update)
        {
            // Only an active mark can be renamed.
            var origin = this.MarkCollection.Get(target);
            if ((origin == null) || !origin.IsActive)
            {
                return false;
            }

            // unique active mark.
            if (origin.ActiveUsedCount == 1)
            {
                return true;
            }

            // update name already in collection
            if (this.MarkCollection.IsActive(update))
            {
                return true;
            }

            // Otherwise the new name needs a slot of its own, so capacity decides.
            return this.CanAddUserMark;
        }

        public uint GetUpdateNo(string prev, string next)
        {
            // 如果替换后的项资料存在与集合中，直接返回对应No
            if (this.MarkCollection.IsActive(next))
            {
                return this.GetNo(next);
            }

            // 判断更新项是否为独立唯一的，如果不是则添加新项返回，
            // 如果是做替换变更名称返回
            var origin = this.MarkCollection.Get(prev);
            // The old mark is shared, so renaming it would change other users; a new or existing
            // slot is given instead.
            if (origin.ActiveUsedCount > 1)
            {
                return this.GetNo(next);
            }

            if (origin.TotalUsedCount > origin.ActiveUsedCount)
            {
                var activeCount = origin.ActiveUsedCount;
                this.AssignToOther(origin);
                origin.IsActive = true;
                origin.ActiveUsedCount = activeCount;
                origin.TotalUsedCount = activeCount;
            }

            // The slot keeps its number and takes the new name, so its users follow the rename.
            this.ChangeResource(origin, next);

            // 将原值位置转移到自由位
            // 条件为原位置的Resource内容与last无异时执行操作，否则什么都不做
            var other = this.MarkCollection.GetAll(origin.Name).SingleOrDefault(m => m.No != origin.No);
            if (other != null)
            {
                this.NotifyMarkNoCanged(other.No, origin.No);
                other.Reset();
            }

            return origin.No;
        }

        private void ChangeResource(UserMarkFile target, string update)
        {
            // change resourceitem and child's resource item
            if (target.TotalUsedCount != target.ActiveUsedCount)
            {
                this.AssignToOther(target);
            }

            target.Name = update;
        }

        /// <summary>
        /// Assign the site to other
        /// </summary>
        private void AssignToOther(UserMarkFile mark)
        {
            // Extend the collection by one item if no new item can be assigned
            if (!this.MarkCollection.CanAssignNew)
            {
                // New slots get the number Count + 1, the next one after the current last.
                this.MarkCollection.AddExtraItem((uint)(this.MarkCollection.Count + 1));
            }

            var free = this.MarkCollection.GetUnassigned();
            if (free == null)
            {
                return;
            }

            // The free slot takes the name and state, listeners move references from the old
            // number, then the old slot is reset for reuse.
            this.Replace(free, mark);
            this.NotifyMarkNoCanged(mark.No, free.No);

            mark.Reset();
        }

        /// <summary>
        /// Update UserMarkFile used state.
        /// </summary>
        public void UpdateMarkUsedState()
        {
            var markList = this.GetMarkFileList().ToList();
            this.UpdateUsedState(markList);
        }

        private void UpdateUsedState(IList<UserMarkFile> list)
        {
            // Counts are rebuilt from nothing on each update, so old counts never pile up.
            this.Initialize();

            foreach (var item in list)
            {
                this.UpdateUsedState(item);
            }
        }

        private void UpdateUsedState(UserMarkFile mark)
        {
            // Add extra item
            if (mark.No > 48)
            {
                this.MarkCollection.AddExtraItem(mark.No);
            }

            var item = this.MarkCollection.Get(mark.No);
            if (item == null)
            {
                return;
            }

            // An empty slot takes its name from the first mark that points to it; later marks with
            // the same number do not rename it.
            if (string.IsNullOrEmpty(item.Name))
            {
                this.Replace(item, mark);
            }

            if (mark.IsActive)
            {
                if (!item.IsActive)
                {
                    item.IsActive = true;
                }

                item.ActiveUsedCount++;
            }

            // TotalUsedCount counts every use, ActiveUsedCount only active ones, so Total is never
            // below Active.
            item.TotalUsedCount++;
        }

        private void Replace(UserMarkFile origin, UserMarkFile update)
        {
            origin.IsActive = update.IsActive;
            origin.Name = update.Name;
        }

        /// <summary>
        /// Gets or sets a function returns UserMarkFile List.
        /// </summary>
        public Func<IList<UserMarkFile>> GetMarkFileList
        {
            private get
            {
                return this._getMarkFileList;
            }

            set
            {
                // Null sets the collection itself as the source rather than leaving no function.
                if (value == null)
                {
                    // Use self mark file collection as default.
                    this._getMarkFileList = () => this.MarkCollection;
                    return;
                }

                this._getMarkFileList = value;
            }
        }

        /// <summary>
        /// Get resource name by id.
        /// </summary>
        public string GetResourceName(uint markNo)
        {
            var item = this.MarkCollection.Get(markNo);
            // An unknown number gives an empty name, not null.
            return item != null ? item.Name : "";
        }

        private void NotifyMarkNoCanged(uint prev, uint next)
        {
            this.OnMarkNoChanged?.Invoke(this, new MarkNoChangedEventArgs()
            {
                PrevNo = prev,
                NextNo = next,
            });
        }
    }

    public class MarkNoChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets PrevNo.
        /// </summary>
        public uint PrevNo { get; set; }

        /// <summary>
        /// Gets or sets NextNo.
        /// </summary>
        public uint NextNo { get; set; }
    }
}
