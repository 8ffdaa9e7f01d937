using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// One transfer destination (FTP server or Windows share) of the system settings, as the
    /// destination list gives it.
    /// </summary>
    public class SaveDestinationItemModel : PropsItemModel
    {
        public SaveDestinationItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string DestName => Get<string>("DestName");

        public int DestType => Get<int>("Type");

        public string DisplayText => DestName;
    }
}
