/*
 * Selects reading or writing for resource editing. Read is 0, so it is the default value.
 */
using System.Windows;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public enum RscEditMode
    {
        Read,
        Write
    }
}
