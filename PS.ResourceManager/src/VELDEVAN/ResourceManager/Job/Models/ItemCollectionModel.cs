using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    #region Relative Page Number

    /// <summary>
    /// Hands out relative page numbers by filling the lowest gap in the sorted list of numbers
    /// already in use; for example, with 1, 2 and 4 in use, Generate returns 3.
    /// </summary>
    public class RelativePageNumberManager
    {
        IList<uint> _assignedNumbers = new List<uint>();
        System.Func<IList<uint>> _getCurrentUsedNumbes;

        /// <summary>
        /// Initializes a new instance of the <see cref="RelativePageNumberManager"/> class.
        /// </summary>
        public RelativePageNumberManager(System.Func<IList<uint>> func)
        {
            // A null delegate becomes one that returns an empty list, so UpdateNumber() can invoke
            // it without a null check.
            GetCurrentUsedNumbers = func;
        }

        private System.Func<IList<uint>> GetCurrentUsedNumbers
        {
            get { return _getCurrentUsedNumbes; }

            set
            {
                if (value == null)
                {
                    _getCurrentUsedNumbes = () => new List<uint>();
                    return;
                }
                _getCurrentUsedNumbes = value;
            }
        }

        /// <summary>
        /// This relies on _assignedNumbers being sorted ascending, which UpdateNumber keeps true.
        /// With an empty list it returns 1, and with 1 and 2 in use it returns 3. The returned
        /// number is recorded as used before it is returned, so a second call gives the next free
        /// number.
        /// </summary>
        public uint Generate()
        {
            uint num = 1;

            foreach (var item in _assignedNumbers)
            {
                // The first position whose value differs from its expected number marks a gap, and
                // that expected number is the one handed out.
                if (num != item)
                    break;

                ++num;
            }

            UpdateNumber(num);
            return num;
        }

        /// <summary>
        /// Updates the number.
        /// </summary>
        /// <param name="number">The number.</param>
        void UpdateNumber(uint number)
        {
            var numbers = new List<uint> { number };
            UpdateNumber(numbers);
        }

        /// <summary>
        /// Updates the number.
        /// </summary>
        /// <param name="numbers">The numbers.</param>
        void UpdateNumber(IList<uint> numbers)
        {
            // Duplicates are skipped, so each number appears at most once in the list.
            foreach (var item in numbers.OrderBy((n) => n))
            {
                if (_assignedNumbers.Contains(item) == false)
                    _assignedNumbers.Add(item);
            }

            // Sorting again restores ascending order after new numbers are appended, which
            // Generate and IsOneBasedNumber depend on.
            _assignedNumbers = _assignedNumbers.OrderBy((no) => no).ToList();
        }

        /// <summary>
        /// Rebuilds the whole set from the delegate, so numbers freed by deleted pages become
        /// available to Generate again.
        /// </summary>
        public void UpdateNumber()
        {
            _assignedNumbers.Clear();
            UpdateNumber(GetCurrentUsedNumbers.Invoke());
        }


        /// <summary>
        /// Gets the number of count.
        /// </summary>
        /// <value>
        /// The number of count.
        /// </value>
        public int Count
        {
            get
            {
                return _assignedNumbers.Count;
            }
        }

        /// <summary>
        /// Gets the last number.
        /// </summary>
        /// <value>
        /// The last number.
        /// </value>
        public uint LastNumber
        {
            get
            {
                // Returns 0 when no numbers are assigned.
                return _assignedNumbers.OrderBy((a) => a).LastOrDefault();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is sequencial.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is sequencial; otherwise, <c>false</c>.
        /// </value>
        public bool IsSequencial
        {
            get
            {
                // A list that does not start at 1 is never reported as sequential, even if it has
                // no gaps.
                if (!IsOneBasedNumber) return false;

                return ValidateUtility.IsSequencial(_assignedNumbers);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is one based number.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is one based number; otherwise, <c>false</c>.
        /// </value>
        bool IsOneBasedNumber
        {
            get
            {
                // An empty list counts as one-based, so IsSequencial then depends only on
                // ValidateUtility.
                if (!_assignedNumbers.Any()) return true;

                return _assignedNumbers.First() == 1;
            }
        }
    }

    #endregion

    #region Collections

    /// <summary>
    /// Holds the stamp marks of one face. Mark sizes are filled in one at a time from the print
    /// service, and AllMarkSizeLoaded fires after the last one.
    /// </summary>
    public class MarkItemListModel : ObservableCollection<MarkItemModel>
    {
        private const int UPPER_LIMIT_MARK_COUNT = 8;

        readonly UserMarkFileManager _manager;

        /// <summary>
        /// Initializes a new instance of the <see cref="MarkItemListModel" /> class.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="cliping">The cliping.</param>
        public MarkItemListModel(PropArray array, ClippingModel cliping)
        {
            _manager = ModelContainer.Current.GetInstance<UserMarkFileManager>("UserRegistMark");
            // This subscription is removed only in the finalizer, so the manager keeps this list
            // alive while the manager itself is referenced.
            _manager.OnMarkNoChanged += OnMarkNoChanged;

            // Set to true first so that an empty input array, which never starts a load, still
            // reports as loaded.
            MarkSizeLoaded = true;

            PrintableArea = cliping;
            InitializeCollection(array);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="MarkItemListModel" /> class.
        /// </summary>
        ~MarkItemListModel()
        {
            _manager.OnMarkNoChanged -= OnMarkNoChanged;
        }

        /// <summary>
        /// Called when [mark no changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="VELDEVAN.ResourceManager.Job.Models.MarkNoChangedEventArgs"/> instance containing the event data.</param>
        private void OnMarkNoChanged(object sender, MarkNoChangedEventArgs e)
        {
            // When a registered mark is renumbered, every mark on this face that uses the old
            // number follows it.
            var marks = this.Where((i) => i.No == e.PrevNo);
            if (!marks.Any()) return;

            foreach (var item in marks)
            {
                item.No = e.NextNo;
            }
        }

        /// <summary>
        /// Initializes the collection.
        /// </summary>
        /// <param name="array">The array.</param>
        public void InitializeCollection(PropArray array)
        {
            if (this.Any()) this.Clear();
            // Marks are added one at a time as their sizes load, so the collection fills up after
            // this method returns.
            if (array.Length == 0) return;

            // Reset to false here; it goes back to true only once the final element has been
            // processed.
            MarkSizeLoaded = false;
            AddMarkItem(array, _manager.ToPropArray(), 0);
        }

        /// <summary>
        /// Adds marks recursively through completion callbacks, so each mark is added only after
        /// its size is known and input order is kept. If a mark's size cannot be set, the mark is
        /// still added and the chain continues with the next one.
        /// </summary>
        void AddMarkItem(PropArray array, PropArray markFileAry, int idx)
        {
            if (idx < array.Length)
            {
                var mark = new MarkItemModel(array.Get<PropDict>(idx));
                // No is one-based while markFileAry is zero-based, so mark No 3 reads entry 2.
                if (mark.No - 1 < markFileAry.Length && markFileAry.Get<PropDict>((int)mark.No - 1).Contains("UserMarkFile"))
                    mark.ItemRscName = markFileAry.Get<PropDict>((int)mark.No - 1).Get<string>("UserMarkFile");

                SetMarkSize(mark, (_) =>
                {
                    Add(mark);
                    AddMarkItem(array, markFileAry, ++idx);
                });
            }
            else
            {
                // Runs only after the whole array has been processed.
                _manager.UpdateMarkUsedState();

                if (AllMarkSizeLoaded != null)
                    AllMarkSizeLoaded(this, EventArgs.Empty);

                MarkSizeLoaded = true;
            }
        }

        /// <summary>
        /// Sets the mark size.
        /// </summary>
        /// <param name="mark">The mark.</param>
        private void SetMarkSize(MarkItemModel mark, Action<bool> completed)
        {
            // Reports failure through completed, so the loading chain in AddMarkItem continues.
            if (string.IsNullOrEmpty(mark.ItemRscName))
            {
                Logger.Warn("UserMarkFileManager::GetResourceName({0}) return null.", mark.No);
                completed(false);
                return;
            }

            // If a mark with the same No is already loaded, its size is reused and no service call
            // is made. The position is still taken from the mark's own defaults.
            var org = this.FirstOrDefault((x) => x.No == mark.No);
            if (org != null)
            {
                mark.MarkWidth = org.MarkWidth;
                mark.MarkHeight = org.MarkHeight;
                mark.MarkX = mark.Default.Get<int>("MarkX");
                mark.MarkY = mark.Default.Get<int>("MarkY");
                MarkItemHelper.UpdateOffset(mark, PrintableArea);
                completed(true);
            }
            else
            {
                SetMarkSizeAsync(mark, completed);
            }
        }

        private void SetMarkSizeAsync(MarkItemModel mark, Action<bool> completed)
        {
            Services.ServiceLocator.Job.GetPrintMarkProperty(_manager.ResourceSetName, mark.ItemRscName, (res, props) =>
            {
                // On failure, completed(false) is called, but the callback in AddMarkItem ignores
                // the flag and still adds the mark, leaving its size at 0.
                if (res != ServiceResult.OK)
                {
                    Logger.Warn("GetPrintMarkProperty({0}, {1}) can not get mark size.", _manager.ResourceSetName, mark.ItemRscName);
                    completed(false);
                    return;
                }

                // The service reports the size in pixels with a resolution, and PixelToCep
                // converts it to layout units. The result is truncated to uint.
                mark.MarkWidth = (uint)ConvertUnitUtility.PixelToCep(props.Get<uint>("Width"), props.Get<float>("Xresolution"));
                mark.MarkHeight = (uint)ConvertUnitUtility.PixelToCep(props.Get<uint>("Height"), props.Get<float>("Yresolution"));
                mark.MarkX = mark.Default.Get<int>("MarkX");
                mark.MarkY = mark.Default.Get<int>("MarkY");
                MarkItemHelper.UpdateOffset(mark, PrintableArea);

                completed(true);
            });
        }

        /// <summary>
        /// Gets or sets the printable area.
        /// </summary>
        /// <value>
        /// The printable area.
        /// </value>
        ClippingModel PrintableArea { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance can add more.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can add more; otherwise, <c>false</c>.
        /// </value>
        public bool CanAddMore
        {
            // Allows at most 8 marks on a face.
            get { return Count < UPPER_LIMIT_MARK_COUNT; }
        }

        /// <summary>
        /// Adds the mark.
        /// </summary>
        /// <param name="mark">The mark.</param>
        public void AddMark(MarkItemModel mark)
        {
            if (mark == null) return;
            Add(mark);
        }

        /// <summary>
        /// Gets the mark.
        /// </summary>
        /// <param name="zIndex">Index of the z.</param>
        /// <returns></returns>
        public MarkItemModel GetMark(uint zIndex)
        {
            // SingleOrDefault throws if two marks share the same IndexZ, so IndexZ must be unique
            // within the list.
            return this.SingleOrDefault(m => m.IndexZ == zIndex);
        }

        /// <summary>
        /// Replaces the specified z index.
        /// </summary>
        /// <param name="zIndex">Index of the z.</param>
        /// <param name="newMark">The new mark.</param>
        public void Replace(uint zIndex, MarkItemModel newMark)
        {
            var mark = GetMark(zIndex);
            if (mark == null) return;

            mark.No = newMark.No;
            mark.ItemRscName = newMark.ItemRscName;
            mark.MarkX = newMark.MarkX;
            mark.MarkY = newMark.MarkY;
            mark.MarkWidth = newMark.MarkWidth;
            mark.MarkHeight = newMark.MarkHeight;
        }

        /// <summary>
        /// Updates the offset.
        /// </summary>
        /// <param name="clip">The clip.</param>
        public void UpdateOffset(ClippingModel clip)
        {
            foreach (var item in this)
            {
                MarkItemHelper.UpdateOffset(item, clip);
            }
        }

        /// <summary>
        /// Deletes the mark.
        /// </summary>
        public void DeleteMark()
        {
            // Iterates over a copy, because removing items from the collection while enumerating
            // it directly would throw.
            foreach (var item in new List<MarkItemModel>(this))
            {
                if (item.Deleted)
                    Remove(item);
            }
        }

        /// <summary>
        /// Converts to proparray.
        /// </summary>
        /// <returns></returns>
        public PropArray ToPropArray()
        {
            var array = new PropArray();
            // The serialized output is ordered by IndexZ, not by position in the collection.
            foreach (var item in this.OrderBy((i) => i.IndexZ))
            {
                array.Add(item.ToPropDict());
            }
            return array;
        }

        /// <summary>
        /// Converts to usermarkfilelist.
        /// </summary>
        /// <returns></returns>
        public IList<UserMarkFile> ToUserMarkFileList()
        {
            return this.Select((i) => i.ToUserMarkFile()).ToList();
        }

        public bool MarkSizeLoaded
        {
            get;
            set;
        }

        public event EventHandler AllMarkSizeLoaded;
    }

    #endregion
}
