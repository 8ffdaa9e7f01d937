namespace VELDEVAN.Foundation.Resources.Images
{
    /// <summary>
    /// Paths of the button images that screens bind to (through an image converter).
    /// The images are blank placeholders: the sources do not hold them.
    /// </summary>
    public static class ImageFilePath
    {
        public static string EditImagePath
        {
            get { return "pack://application:,,,/PS.Foundation;component/Resources/Images/Edit.png"; }
        }

        public static string DeleteImagePath
        {
            get { return "pack://application:,,,/PS.Foundation;component/Resources/Images/Delete.png"; }
        }

        public static string CopyAndNewImagePath
        {
            get { return "pack://application:,,,/PS.Foundation;component/Resources/Images/CopyAndNew.png"; }
        }
    }
}
