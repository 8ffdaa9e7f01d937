/*
 * Collects assemblies keyed by their full name. The constructor seeds the collection from
 * AssemblyHelper.GetAssemblies. Callers then add the assembly of a single object's type, or of
 * every object up a GetParent chain. Each adder checks membership before adding.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Windows;

namespace VELDEVAN.Controls.Helper.Reflection
{
    using VELDEVAN.Portability.Helper;

    internal class AssemblyCollection : KeyedCollection<string,Assembly>
    {
        public AssemblyCollection()
        {
            foreach (var assembly in AssemblyHelper.GetAssemblies())
            {
                if (!base.Contains(assembly))
                {
                    // Contains compares Assembly items, not FullName keys, so an Add can still
                    // meet an existing key and throw ArgumentException; this catch drops such an
                    // assembly and moves on.
                    try
                    {
                        Add(assembly);
                    }
                    catch (Exception)
                    {

                        
                    }
                }
            }
        }

        public void CollectAssemblyFromVisualTree(object currentControl)
        {
            // Starts at the given object and follows GetParent until it returns null, taking the
            // runtime type's assembly of each object on the way.
            for (object control = currentControl; control != null;
                control = ObjectExproler.GetParent(control))
            {
                var controlAssembly = control.GetType().Assembly;
                if (!base.Contains(controlAssembly))
                {
                    // This Add is not guarded by a try, so a key clash here reaches the caller.
                    Add(controlAssembly);
                }
            }
        }

        public void AddAssembly(object cadidate)
        {
            // A null candidate is ignored rather than rejected.
            if (cadidate == null)
            {
                return;
            }
            var candidateAssembly = cadidate.GetType().Assembly;
            if (!this.Contains(candidateAssembly))
            {
                Add(candidateAssembly);
            }
        }

        /// <summary>
        /// FullName is the key, so two Assembly objects with the same identity string count as one
        /// entry.
        /// </summary>
        protected override string GetKeyForItem(Assembly item)
        {
            return item.FullName;
        }

        /// <summary>
        /// Adds into the collection passed in, not into this one: one assembly for each stack
        /// frame, taken from the frame method's ReflectedType.
        /// </summary>
        private void BuildAssemblyCollectionFromStackTrace(AssemblyCollection systemAssemblies)
        {
            StackTrace trace = new StackTrace();
            for (int frame_index = 0; frame_index < trace.FrameCount; frame_index++)
            {
                StackFrame frame = trace.GetFrame(frame_index);
                if (frame != null)
                {
                    Assembly frameAssembly = frame.GetMethod().ReflectedType.Assembly;
                    if (!systemAssemblies.Contains(frameAssembly))
                    {
                        systemAssemblies.Add(frameAssembly);
                    }
                }
            }
        }
    }
}
