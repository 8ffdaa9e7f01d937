/*
 * Plain holder for a file's name, modified date, type, size and full path, all kept as strings.
 */
namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    internal class FileProperty
    {
        public string Name { get; set; }
        public string MDate { get; set; }
        public string Type { get; set; }
        public string Size { get; set; }
        public string FullPath{ get; set; }
        public FileProperty()
        {
        }
    }
}
