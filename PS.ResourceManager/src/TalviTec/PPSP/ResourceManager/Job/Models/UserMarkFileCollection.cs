/*
 * Keeps the numbered user mark file slots, each with a number, a name and an active flag. The
 * collection is filled either with 48 blank slots or from a property array, and is written back
 * with ToPropArray. The capacity checks use 48 as the limit both for active slots and for slot
 * numbers. GetNo picks the number a mark should use: its own slot when it is active under that
 * name, otherwise the lowest-numbered inactive slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserMarkFileCollection : List<UserMarkFile>
    {
        public void Initialize()
        {
            Clear();
            // Numbers run from 1 to 48, so each No equals position + 1, the same as in the array
            // overload.
            for (uint i = 1; i <= 48; i++)
            {
                Add(new UserMarkFile { No = i });
            }
        }

        public void Initialize(PropArray props)
        {
            Clear();
            // Slots are numbered by array position rather than by any value in the dictionary, so
            // the array order decides each No.
            for (int i = 0; i < props.Length; i++)
            {
                var dict = props.Get<PropDict>(i);
                UserMarkFile item = new UserMarkFile();
                item.No = (uint)i + 1; // This starts at 1
                item.IsActive = dict.Get<bool>("UserMark");
                item.Name = dict.Get<string>("UserMarkFile");
                Add(item);
            }
        }

        public PropArray ToPropArray()
        {
            var root = new PropArray();
            var list =
                (from u in this
                 select u.ToPropDict()).ToList();

            // The dictionaries are appended in list order, which is the order
            // Initialize(PropArray) later uses to renumber the slots.
            list.ForEach(l => root.Add(l));

            return root;
        }

        /// <summary>
        /// Over capacity when more than 48 items are active,
        /// or when any item after the first 48 is active.
        /// </summary>
        public bool OverCapacity
        {
            get
            {
                // Example: 50 slots with 47 active, one of them No 49, are still over capacity
                // through the second query. 49 active slots fail the first check.
                if ((from u in this
                     where u.IsActive
                     select u).Count() <= 48)
                {
                    return (from u in this
                            where ((u.No > 48) && u.IsActive)
                            select u).Any();
                }

                return true;
            }
        }

        public bool CanAddItem
        {
            get
            {
                // Two things are needed: an inactive slot to reuse, and fewer than 48 active
                // slots. With 48 slots all active the result is false.
                if ((from m in this
                     where !m.IsActive
                     select m).Any())
                {
                    return (from m in this
                            where m.IsActive
                            select m).Count() < 48;
                }

                return false;
            }
        }

        public bool CanAssignNew
        {
            get
            {
                return (from m in this
                        where string.IsNullOrEmpty(m.Name)
                        select m).Any();
            }
        }

        public bool IsActive(string fileName)
        {
            // Only a slot that is named fileName and is also active counts; an inactive slot with
            // that name gives false.
            var mark = (from m in this where m.Name == fileName && m.IsActive select m).FirstOrDefault();
            return ((mark != null) ? mark.IsActive : false);
        }

        public void AddExtraItem()
        {
            // After Initialize() the next extra slot is No 49, and OverCapacity reports it as soon
            // as it becomes active.
            AddExtraItem((uint)Count + 1);
        }

        public void AddExtraItem(uint no)
        {
            Add(new UserMarkFile { No = no });
        }

        /// <summary>
        /// (1) If IsActive == true GetNo(Name)
        /// (2) If IsActive == false GetNo()
        /// </summary>
        public uint GetNo(string fileName)
        {
            // An active slot already holding this name keeps its number. For example, an active
            // "x" at No 5 returns 5 even when No 2 is inactive.
            var mark = (from m in this where m.Name == fileName && m.IsActive select m).FirstOrDefault();
            if (mark != null && mark.IsActive)
            {
                return mark.No;
            }

            // Otherwise the lowest-numbered inactive slot is offered, whether or not it already
            // has a name.
            mark = GetInactive();
            if (mark != null)
            {
                return mark.No;
            }

            // Reached only when every slot is active and none of them holds fileName.
            return 0; // Wrong data
        }

        public List<UserMarkFile> GetAll(string name)
        {
            return
                (from m in this
                 where m.Name == name
                 orderby m.No
                 select m).ToList();
        }

        /// <summary>
        /// Returns the first slot in list order with this number, or null when there is none.
        /// </summary>
        public UserMarkFile Get(uint no)
        {
            return
                (from m in this
                 where m.No == no
                 select m).FirstOrDefault();
        }

        public UserMarkFile Get(string name)
        {
            return
                (from m in this
                 where m.Name == name
                 select m).FirstOrDefault();
        }

        /// <summary>
        /// Get first available item whose Name is null or empty
        /// </summary>
        public UserMarkFile GetUnassigned()
        { 
            // Ordering by No gives the lowest-numbered unnamed slot, whatever the list order.
            return 
                (from m in this
                orderby m.No
                where string.IsNullOrEmpty(m.Name)
                select m).FirstOrDefault();
        }

        public UserMarkFile GetInactive()
        {
            return
                (from m in this
                 orderby m.No
                 where !m.IsActive
                 select m).FirstOrDefault();
        }
    }
}
