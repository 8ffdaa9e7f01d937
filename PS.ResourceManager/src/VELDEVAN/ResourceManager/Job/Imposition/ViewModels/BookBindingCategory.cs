/*
 * Enumerates binding and layout categories for imposition, each pinned to an explicit integer
 * value from 0 through 9.
 */
namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    #region Enum

    public enum BookBindingCategory
    {
        Saddle_Stitching = 0,
        Side_Stitching = 1,
        Repeat = 2,
        Custom_Binding = 3,
        Nup = 4,
        Cut_Stack = 5,
        Custom_Layout = 6,
        Catalogue_Pringtin = 7,
        Normal_Layout = 8,
        Free_Imposition_Layout = 9,
    }

    #endregion Enum
}
