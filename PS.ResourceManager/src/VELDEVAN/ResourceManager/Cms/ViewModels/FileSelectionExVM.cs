using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// File choice of the colour resource imports: the file picker with the name and comment the
    /// imported resource gets. Choosing a file proposes its name, without extension, as the
    /// resource name.
    /// </summary>
    public class FileSelectionExVM : OpenFileSelectionViewModel
    {
        private string _profileName = string.Empty;
        private string _comment = string.Empty;
        private Visibility _isProfileNameVisible = Visibility.Visible;
        private Visibility _isCommentVisible = Visibility.Visible;

        public FileSelectionExVM(string filter, bool multiSelect = false, SelectableSourceType selectableType = SelectableSourceType.Both, bool isTextBoxReadOnly = true)
            : base(filter, multiSelect, selectableType, isTextBoxReadOnly)
        {
            SelectedFileChanged += (s, e) => ProfileName = Path.GetFileNameWithoutExtension(SelectedFileName ?? string.Empty);
        }

        /// <summary>
        /// Name the imported resource gets.
        /// </summary>
        public string ProfileName
        {
            get { return _profileName; }
            set
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        /// <summary>
        /// Name of the chosen file as it is uploaded.
        /// </summary>
        public string UploadProfileName
        {
            get { return SelectedFileName; }
        }

        /// <summary>
        /// The chosen files, as the imports hand them to their models.
        /// </summary>
        public new List<FileItem> SelectedFileItems
        {
            get { return base.SelectedFileItems?.Cast<FileItem>().ToList(); }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public Visibility IsProfileNameVisible
        {
            get { return _isProfileNameVisible; }
            set
            {
                _isProfileNameVisible = value;
                OnPropertyChanged("IsProfileNameVisible");
            }
        }

        public Visibility IsCommentVisible
        {
            get { return _isCommentVisible; }
            set
            {
                _isCommentVisible = value;
                OnPropertyChanged("IsCommentVisible");
            }
        }
    }
}
