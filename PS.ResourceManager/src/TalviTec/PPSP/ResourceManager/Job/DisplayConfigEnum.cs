/*
 * Declares an empty internal class named DisplayConfigEnum; it has no members.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    class DisplayConfigEnum
    {
    }
}
