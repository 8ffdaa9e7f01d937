/*
 * Names five page navigation choices, numbered 0 to 4 in declared order.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public enum PAGE_TYPE
    {
        FIRST_PAGE,
        PREVIOUS_PAGE,
        FOLLOWING_PAGE,
        LAST_PAGE,
        INPUT_PAGE
    }
}
