using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// One job descriptor entry of a JDL, as the print service lists it.
    /// </summary>
    public class JdeFileItemModel : PropsItemModel
    {
        public JdeFileItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string FileName => Get<string>("JDEName");
    }
}
