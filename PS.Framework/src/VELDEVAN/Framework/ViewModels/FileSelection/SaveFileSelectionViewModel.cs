using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Framework.ViewModels.FileSelection
{
    /// <summary>
    /// ViewModel For FileSelectionControl
    /// </summary>
    public class SaveFileSelectionViewModel : OpenFileSelectionViewModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filter"></param>
        public SaveFileSelectionViewModel(string filter, SelectableSourceType selectableType = SelectableSourceType.Both, 
            CharCodeType charCode = CharCodeType.None,
            UtfBomOption bom = UtfBomOption.ALL)
            : base(filter, false, selectableType, false, charCode, bom)
        {
        }
    }
}
