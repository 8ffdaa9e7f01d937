using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// One JDL resource of a resource set, as the print service lists it.
    /// </summary>
    public class JdlFileItemModel : PropsItemModel
    {
        public JdlFileItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string FileName => Get<string>("RscName");
    }
}
