namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    /// <summary>
    /// The view model locator class.
    /// </summary>
    public static class ViewModelLocator
    {
        private static CustomImposerViewModel _customImposerViewModelReference;

        /// <summary>
        /// Gets the CustomImposerViewModel static instance.
        /// </summary>
        public static CustomImposerViewModel CustomImposerViewModelReference
        {
            // Caches whatever the view model's own static reference returns on first access, so a
            // later change of that reference is not seen here until this setter is used.
            get
            {
                // Returns the existing instance, or creates one if not exists.
                var instance = _customImposerViewModelReference != null ?
                        _customImposerViewModelReference :
                        (CustomImposerViewModel.CustomImposerViewModelReference);
                _customImposerViewModelReference = instance;
                return instance;
            }
            set { _customImposerViewModelReference = value; }
        }
    }
}
