using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Extra entries of the job property combo boxes, beyond the values the printer lists.
    /// </summary>
    public class ExtraComboCollction : ObservableCollection<ExtraComboItemModel>
    {
    }
}
