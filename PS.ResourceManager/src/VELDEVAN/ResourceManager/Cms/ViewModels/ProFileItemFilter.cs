using System;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The searchable view of a profile list that the profile lists show: an empty keyword keeps
    /// every profile, otherwise the name or the comment must hold the keyword, case ignored.
    /// </summary>
    public static class ProFileItemFilter
    {
        public static FilteredCollection<ProFileItemModel> Create(ObservableCollection<ProFileItemModel> files)
        {
            return new FilteredCollection<ProFileItemModel>(files)
            {
                FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                    || (item.Name ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || (item.Comment ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1,
            };
        }
    }
}
