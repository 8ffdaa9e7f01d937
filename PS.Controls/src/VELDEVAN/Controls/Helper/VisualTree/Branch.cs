/*
 * Builds a tree node that refers to its own control and to a list of member controls through weak
 * references, so the tree does not keep those controls alive. Children get their Parent set when
 * added.
 */
using System;
using System.Collections.ObjectModel;

namespace VELDEVAN.Controls.Helper.VisualTree
{
    internal class Branch
    {
        public Branch Parent { get; private set; }
        public Collection<Branch> Branches { get; private set; }
        public Collection<WeakReference> Controls { get; private set; }

        private WeakReference BranchControl
        {
            get;
            set;
        }

        public Branch(object control)
        {
            Branches = new Collection<Branch>();
            Controls = new Collection<WeakReference>();
            BranchControl = new WeakReference(control);
        }

        public void Add(Branch branch)
        {
            // A branch added under two nodes is listed in both, but Parent keeps only the last
            // one.
            branch.Parent = this;
            Branches.Add(branch);
        }

        public void AddControl(object control)
        {
            Controls.Add(new WeakReference(control));
        }

        public object GetBranchControl()
        {
            // Returns null once the control has been collected.
            if (BranchControl.IsAlive)
            {
                return BranchControl.Target;
            }
            return null;
        }

        public bool IsEqualBranchControl(object control)
        {
            // Matching uses Equals on the stored object; a collected control never matches.
            if (BranchControl.IsAlive && BranchControl.Target.Equals(control))
            {
                return true;
            }
            return false;
        }

        public bool Contains(object control)
        {
            // Collected entries stay in Controls but never match.
            foreach (var item in Controls)
            {
                if (item.IsAlive && item.Target.Equals(control))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
