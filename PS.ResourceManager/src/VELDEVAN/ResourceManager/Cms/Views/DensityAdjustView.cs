/*
 * A view that adds nothing to ColorResourceManagerView; its empty constructor leaves all behavior
 * to the base class.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public class DensityAdjustView : ColorResourceManagerView
    {
        public DensityAdjustView()
        {
        }
    }
}
