/*
 * Holds numbered user mark file slots, loads them from and saves them to property arrays, and
 * answers capacity and lookup questions used when adding marks. Slots are numbered from 1: either
 * 48 fresh ones, or one per array entry. Extra slots can be appended past that. A limit of 48
 * active files drives the capacity checks.
 */
using VELDEVAN.PrintService;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// プリントマークユーザーファイルリスト
    /// </summary>
    public class UserMarkFileCollection : List<UserMarkFile>
    {
        public void Initialize()
        {
            // Clearing first makes repeated initialization replace the slots rather than append to
            // them.
            Clear();

            for (uint c = 1; c <= 48; c++)
            {
                Add(new UserMarkFile { No = c });
            }
        }

        public void Initialize(PropArray props)
        {
            Clear();

            // Each slot's number is its array position plus one, so numbering follows array order.
            for (var i = 0; i < props.Length; i++)
            {
                var dict = props.Get<PropDict>(i);

                var file = new UserMarkFile
                {
                    No = (uint)(i + 1),
                    IsActive = dict.Get<bool>("UserMark"),
                    Name = dict.Get<string>("UserMarkFile"),
                };

                Add(file);
            }
        }

        public PropArray ToPropArray()
        {
            var array = new PropArray();

            // Entries are written in list order, not sorted by No.
            this.Select(u => u.ToPropDict()).ToList().ForEach(l => array.Add(l));

            return array;
        }

        public bool OverCapacity
        {
            get
            {
                // The collection is over capacity when more than 48 slots are active, or when 48
                // or fewer are active but one of them is numbered above 48.
                if (this.Count(u => u.IsActive) <= 48)
                {
                    return this.Any(u => u.No > 48 && u.IsActive);
                }
                else
                {
                    return true;
                }
            }
        }

        public bool CanAddItem
        {
            get
            {
                // Adding needs an inactive slot to reuse and fewer than 48 active slots; an empty
                // collection returns false.
                if (this.Any(m => !m.IsActive))
                {
                    return this.Count(m => m.IsActive) < 48;
                }

                return false;
            }
        }

        public bool CanAssignNew => this.Any(m => string.IsNullOrEmpty(m.Name));

        public bool IsActive(string fileName)
        {
            // Only an active slot with exactly this name counts; an inactive slot with the same
            // name gives false.
            var file = this.FirstOrDefault(m => m.Name == fileName && m.IsActive);

            return file != null && file.IsActive;
        }

        public void AddExtraItem()
        {
            // Numbers the new slot Count + 1, which is 49 right after the parameterless
            // Initialize.
            AddExtraItem((uint)(Count + 1));
        }

        public void AddExtraItem(uint no)
        {
            Add(new UserMarkFile { No = no });
        }

        /// <summary>
        /// Returns the number of the active slot with this name. Otherwise it returns the
        /// lowest-numbered inactive slot, or 0 when no name matches and every slot is active.
        /// </summary>
        public uint GetNo(string fileName)
        {
            var file = this.FirstOrDefault(m => m.Name == fileName && m.IsActive);

            if (file != null && file.IsActive)
            {
                return file.No;
            }
            else
            {
                file = GetInactive();

                if (file != null)
                {
                    return file.No;
                }
            }

            return 0;
        }

        public List<UserMarkFile> GetAll(string name)
        {
            // Matches active and inactive slots alike and sorts them by No.
            return this.Where(m => m.Name == name).OrderBy(m => m.No).ToList();
        }

        /// <summary>
        /// Returns the first match in list order, or null when none matches; the same holds for the
        /// name overload below.
        /// </summary>
        public UserMarkFile Get(uint no)
        {
            return this.FirstOrDefault(m => m.No == no);
        }

        public UserMarkFile Get(string name)
        {
            return this.FirstOrDefault(m => m.Name == name);
        }

        public UserMarkFile GetUnassigned()
        {
            // Returns the lowest-numbered slot whose name is null or empty, or null if every slot
            // is named.
            return this.OrderBy(m => m.No).FirstOrDefault(m => string.IsNullOrEmpty(m.Name));
        }

        public UserMarkFile GetInactive()
        {
            return this.OrderBy(m => m.No).FirstOrDefault(m => !m.IsActive);
        }
    }
}
