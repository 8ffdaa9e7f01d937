/*
 * Lazily creates one shared ResourceSetInfo whose RscSetList is built on first access, so all
 * callers of Current share one ResourceSetListModel.
 */
using VELDEVAN.Framework.ResourceSet.Models;

namespace VELDEVAN.Framework.ResourceSet
{
    public class ResourceSetInfo
    {
        private static ResourceSetInfo _instance;

        private ResourceSetListModel _rscSetList;

        public static ResourceSetInfo Current => _instance ?? (_instance = new ResourceSetInfo());

        public ResourceSetListModel RscSetList => _rscSetList ?? (_rscSetList = new ResourceSetListModel());

    }
}
