namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// The file picker over the FolderSelectionViewModel its dialog's view model holds under
    /// FolderSelection; the list shows the subfolders of the browsed folder.
    /// </summary>
    public class FolderSelectionView : FileSelectionView
    {
        public FolderSelectionView() : base("FolderSelection")
        {
        }
    }
}
