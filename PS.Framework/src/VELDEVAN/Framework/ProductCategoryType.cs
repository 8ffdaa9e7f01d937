/*
 * Product category codes, explicitly numbered zero to two.
 */
namespace VELDEVAN.Framework
{
    public enum ProductCategoryType
    {
        /// <summary>
        /// Zero, so an unset value reads as GA.
        /// </summary>
        GA = 0,
        EPC = 1,
        TR = 2,
    }
}
