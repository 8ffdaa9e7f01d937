/*
 * Plain set of string properties describing one product. DropAppSetUp reads them to build registry
 * keys, data paths and ngen targets; a subclass sets them in its constructor.
 */
namespace CustomInstaller
{
    internal abstract class ProductInfoAbstract
    {
        public string Extension { get; set; }
        public string FileType { get; set; }
        public string Description { get; set; }
        public string ShellExtensionDLL { get; set; }
        public string ShortCutName { get; set; }
        public string ProductName { get; set; }
        public string ProductNumber { get; set; }
        public string ProductCLSID { get; set; }
    }
}
