/*
 * Exposes the column display settings of a SummaryColumnModel to the settings dialog's bindings.
 * The four read-write properties pass straight through to the model, so the model alone holds the
 * state the dialog edits. The Visibility properties have no setters and are recomputed on every
 * read. They draw on the model's flags, the system configuration's theme, the first device's
 * continuous-sheet flag and the standalone service flag. Nothing here raises change notifications,
 * so each of these properties reflects the state at the moment a binding reads it.
 */
using System;

using System.Windows;



using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;

using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels
{
    public class SummaryColumnViewModel : PropsDialogViewModel<SummaryColumnModel>
    {

        public SummaryColumnViewModel(SummaryColumnModel model) : base(model)
        {
        }
        public  Boolean ModifiedEnabled
        {
            get { return Model.ModifiedEnabled; }
            set { Model.ModifiedEnabled = value; }
        }
        public Boolean IsNotDefaultEnabled
        {
            get { return Model.IsNotDefaultEnabled; }
            set { Model.IsNotDefaultEnabled = value; }
        }
        public string SummaryFilterType
        {
            get { return Model.SummaryFilterType; }
            set { Model.SummaryFilterType = value; }
        }


        #region For Summary Dialog Settings.
        /// <summary>
        /// 前状態をメモリするフラグ（サマリー表示リストを設定ダイアログへOKおしたときにメモリの操作をするため）
        /// </summary>
        public Boolean MemoryPreState
        {
            get { return Model.MemoryPreState; }
            set { Model.MemoryPreState = value; }
        }
        public string JobPropFirstTab
        {
            get { return Model.JobPropFirstTab; }
            set { Model.JobPropFirstTab = value; }
        }

        /// <summary>
        /// 連続紙時の処理（ジョブプロパティの最初のページを指定）
        /// </summary>
        public Visibility IsJobPropFirstTabVisible
        {
            // Only the first entry of the device list is consulted. When that device uses
            // continuous sheets, the first-tab choice is hidden.
            get { return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Collapsed : Visibility.Visible; }
        }
        public Visibility RadioButtonSelectoerVisible
        {
            // The TypeB theme shows the radio-button selector, while the TypeC theme shows the
            // combo box below instead. Any other theme hides both selectors.
            get { return (Framework.SystemConfiguration.Current.Theme == ThemeType.TypeB) ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility ComboBoxSelectorVisible
        {
            get { return (Framework.SystemConfiguration.Current.Theme == ThemeType.TypeC) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility DriverDropInvisible
        {
            // Client UI models hide the driver and drop parts.
            get { return Model.IsClientUI ? Visibility.Collapsed : Visibility.Visible; }
        }
        public Visibility IsClientUIMockInvisible
        {
            // Collapsed only when the model is a client UI and the service locator runs
            // standalone. Every other combination is Visible.
            get { return Model.IsClientUI ? (Services.ServiceLocator.Standalone ? Visibility.Collapsed : Visibility.Visible) : Visibility.Visible; }
        }
        public Visibility IsGeneralSettingsVisible
        {
            get
            {
                // Any one of IsClientUI, IsTemplate or IsLcds being true is enough to hide the
                // general settings.
                return (Model.IsClientUI || Model.IsTemplate || Model.IsLcds) ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        public Visibility IsModifiedSettingsVisible
        {
            get
            {
                // Templates hide the modified-column settings.
                return Model.IsTemplate ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        #endregion



    }
}
