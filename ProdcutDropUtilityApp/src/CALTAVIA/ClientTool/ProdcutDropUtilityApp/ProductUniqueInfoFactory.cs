using CALTAVIA.ClientTool.DropUtilityCommon;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    class ProductUniqueInfoFactory
    {
        /// <summary>
        /// Always returns the Galnetor product info.
        /// </summary>
        public ProductUniqueInfo CreateInstance() {
            return new GalnetorUniqueInfo();
        }
    }
}
