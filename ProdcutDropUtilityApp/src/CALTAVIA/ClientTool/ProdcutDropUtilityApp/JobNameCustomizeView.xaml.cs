/*
 * A WPF dialog chooses between an automatic and a custom print job name, kept in the shared
 * PrintDataProp.JobName of the ProductSystemManager instance, where null means automatic. On load
 * it shows the stored value; OK checks the input and writes it back, while Cancel closes without
 * changing it.
 */
using System.Windows;

using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// Interaction logic for JobNameCustomizeView.xaml
    /// </summary>
    public partial class JobNameCustomizeView : Window
    {
        public JobNameCustomizeView()
        {
            InitializeComponent();
        }

        private void JNCV_BUTTON_OK_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so an unset radio button takes the custom branch.
            if (true == JNCV_RADIO_AUTO.IsChecked)
            {
                ProductSystemManager.GetInstance().PrintDataProp.JobName = null;
            }
            else
            {
                // Only empty text is rejected; the dialog stays open and JobName keeps its old
                // value.
                if (JNCV_TEXT_JOBNAME.Text.Length == 0)
                {
                    UtilityMethod.InfoMessage(PrinterDriverAPPRSC.INFO_MSG_JobNameBlank);
                    return;
                }
                ProductSystemManager.GetInstance().PrintDataProp.JobName = JNCV_TEXT_JOBNAME.Text;
            }
            // Setting DialogResult makes ShowDialog return true; Cancel never sets it.
            DialogResult = true;
            Close();
        }

        private void JNCV_BUTTON_CANCEL_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void JNCV_WND_Loaded(object sender, RoutedEventArgs e)
        {
            // Reads the same null marker the OK handler writes.
            if (ProductSystemManager.GetInstance().PrintDataProp.JobName == null)
            {
                JNCV_RADIO_AUTO.IsChecked = true;
            }
            else
            {
                JNCV_RADIO_CUSTOM.IsChecked = true;
                JNCV_TEXT_JOBNAME.Text = ProductSystemManager.GetInstance().PrintDataProp.JobName;
            }
        }
    }
}
