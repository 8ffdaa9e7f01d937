namespace VELDEVAN.ResourceManager.Cms.SpotColor.Models
{
    /// <summary>
    /// Kind of a spot colour (its "type" in the spot colour list). 0 to 3 follow the spot colour
    /// edit's numbering (standard, standard changed, user's own, deleted) and the list's icons
    /// (1 ready, 3 deleted); process colours and palette entries are numbered on from them.
    /// </summary>
    public enum SPOTCOLORTYPE
    {
        STANDARD = 0,
        STANDARD_CHANGED = 1,
        PRIVATE = 2,
        PRIVATE_DELETE = 3,
        PROCESSCOLOR = 4,
        PALETTE = 5,
    }
}
