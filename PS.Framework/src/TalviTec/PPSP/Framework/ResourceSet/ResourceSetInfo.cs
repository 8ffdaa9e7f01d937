/*
 * Provides one shared ResourceSetInfo through Current, created on first use, whose RscSetList is
 * likewise created once and then returned to every caller.
 */
using TalviTec.PPSP.Framework.ResourceSet.Models;

namespace TalviTec.PPSP.Framework.ResourceSet
{
    public class ResourceSetInfo
    {
        private static ResourceSetInfo _instance;

        public static ResourceSetInfo Current
        {
            get { return _instance = _instance ?? new ResourceSetInfo(); }
        }

        private ResourceSetListModel _rscSetList;
        public ResourceSetListModel RscSetList
        {
            get { return _rscSetList = _rscSetList ?? new ResourceSetListModel(); }
        }
    }
}
