using VELDEVAN.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.MySettings;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.Start
{
    /// <summary>
    /// The entries whose factories stand in PS.JobProperty (PS.Start.csproj leaves this file out, and doesn't
    /// reference PS.JobProperty, until that project builds).
    /// </summary>
    public partial class MainWindow
    {
        partial void AddJobPropertyEntries()
        {
            this.Add(() => new CopyPrintFactory(new JobPropsViewModel(new JobPropsBaseModel())));
            this.Add(() => new PropertyControlsTouchDialogFactory(new JobPropsViewModel(new JobPropsBaseModel())));
        }
    }
}
