/*
 * Keeps a static, observable list of named resource sets for binding. Initialize must run first,
 * since it creates the list from a property array. Add, Update and Delete then change that list by
 * matching names.
 */
using System.Collections.ObjectModel;

namespace VELDEVAN.Framework.Job
{
    public class ResourceInfo
    {
        private ResourceInfo()
        {
        }

        public static ObservableCollection<ResourceInfo> Items { get; private set; }

        public static void Initialize(VELDEVAN.PrintService.PropArray resourceSets)
        {
            int count = resourceSets.Length;
            // Each call replaces the collection with a new instance, so anything bound to the
            // previous instance sees no further changes.
            Items = new ObservableCollection<ResourceInfo>();
            for (int i = 0; i < count; i++)
            {
                VELDEVAN.PrintService.PropDict resourceSet = (VELDEVAN.PrintService.PropDict)resourceSets.item[i];
                ResourceInfo resourceInfo = new ResourceInfo();
                // The item is added before its Name is set, so CollectionChanged handlers see a
                // null Name.
                Items.Add(resourceInfo);
                resourceInfo.Name = resourceSet.Get<string>("JobRecSetName");
            }
        }

        public static void Add(string resourceSetName)
        {
            ResourceInfo resourceInfo = new ResourceInfo();
            Items.Add(resourceInfo);
            resourceInfo.Name = resourceSetName;
        }

        public static void Update(string oldName, string newName)
        {
            foreach (ResourceInfo o in ResourceInfo.Items)
            {

                if (o.Name == oldName)
                {

                    // Every entry with the old name is renamed, not just the first one.
                    o.Name = newName;

                }
            }
        }

        public static void Delete(string resourceSetName)
        {
            ResourceInfo find = null;
            foreach (ResourceInfo o in ResourceInfo.Items)
            {

                if (o.Name == resourceSetName)
                {

                    // Later matches overwrite earlier ones, so only the last entry with this name
                    // is removed.
                    find = o;
                }
            }
            if (find != null)
            {
                Items.Remove(find);
            }
        }
        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

}
