/*
 * Shows a header with the first queued file, its size and type, the destination printer and the
 * job name, all read from the shared ProductSystemManager singleton. RefreshView rebuilds these
 * labels when the control loads and again after the file selection dialog is accepted. The job
 * name dialog and the server-setting checkbox write back into the same singleton's PrintDataProp.
 */
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;
using VELDEVAN.Controls;
using System.Windows;
using System;
using System.Reflection;
using System.IO;
using System.Windows.Controls;


namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ClientHeaderView.xaml の相互作用ロジック
    /// </summary>
    public partial class ClientHeaderView : VELDEVAN.Controls.UserControl
    {
        private static CLogger m_Logger = CLogger.CreateInstance();

        public ClientHeaderView()
        {
            Console.WriteLine($"{MethodInfo.GetCurrentMethod().Name} start");
            InitializeComponent();

            // Runs after InitializeComponent because it changes the named grid columns and the
            // job-name button.
            LanguageUISetting(ProductSystemManager.GetInstance().CountryName);

            // Each new header view resets ServerSetting to false in the shared PrintDataProp,
            // whatever an earlier view left there.
            ProductSystemManager.GetInstance().PrintDataProp.ServerSetting = false;
        }

        public void RefreshView()
        {
            Console.WriteLine("ClientHeaderView Refresh");
            FileInfo NewInfo = ProductSystemManager.GetInstance().SendFilesInfo.GetFirstFile();

            if (NewInfo != null)
            {
                // Underscores are doubled because WPF label content treats a single underscore as
                // an access-key marker, so "a_b.png" is stored as "a__b.png" and displays as
                // "a_b.png".
                CHV_IMAGE_FILE_TBLOCK.Content = NewInfo.Name.Replace("_", "__");
                // The size uses group separators, so 1234567 bytes shows as "1,234,567", and the
                // product info turns the extension into a type name.
                CHV_FILE_PROPERTY_TBLOCK.Content = string.Format(CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.CHV_LABEL_FILEINFO_FORMAT, NewInfo.Length.ToString("#,0"), ProductSystemManager.GetInstance().ProductInfo.ConvExtenstionToTypeName(NewInfo.Extension));
            }
            else
            {
                CHV_IMAGE_FILE_TBLOCK.Content = "";
                CHV_FILE_PROPERTY_TBLOCK.Content = "";
            }
            PrintDataProp Prop = ProductSystemManager.GetInstance().PrintDataProp;
            string PrinterName = "";
            // A null PrintDataProp or a null current printer raises NullReferenceException here,
            // and the catch shows fixed text instead of the printer line.
            try
            {
                PrinterName = string.Format(CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.CHV_LABEL_PRINTERNAME_FORMAT, Prop.UniqueName, Prop.Address, Prop.GetCurrentPrinter().PrinterName);
            }
            catch (NullReferenceException)
            {
                PrinterName = "Destination has not been set.";
            }

            // The standalone marker is added even to the fallback text.
            if (ProductSystemManager.GetInstance().StandAloneMode)
            {
                PrinterName += "    (StandAloneMode)";
            }

            CHV_PRINTER_NAME_TBLOCK.Content = PrinterName;
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshView();
        }

        private void CHV_VERSION_BTN_Click(object sender, RoutedEventArgs e)
        {
            VersionWindow dialog = new VersionWindow();
            dialog.ShowDialog();
        }

        private void CHV_FILE_SELECT_BTN_Click(object sender, RoutedEventArgs e)
        {
            PrintOrderView dialog = new PrintOrderView();
            if (dialog.ShowDialog() == true)
            {
                Console.WriteLine("true");
                RefreshView();

                // With more than one queued file the view model shows the cfvsamevisible element;
                // with one or none it is hidden, which in WPF still keeps its layout space.
                if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() > 1)
                {
                    (this.DataContext as PropViewModel).cfvsamevisible = Visibility.Visible;
                }
                else
                {
                    (this.DataContext as PropViewModel).cfvsamevisible = Visibility.Hidden;

                }


            }
            else
            {
                Console.WriteLine("false");
            }
        }

        private void CHV_BUTTON_JOBNAME_Click(object sender, RoutedEventArgs e)
        {
            JobNameCustomizeView dialog = new JobNameCustomizeView();
            if (dialog.ShowDialog() == true)
            {
                // A null JobName after the dialog is accepted shows the default resource text.
                if (ProductSystemManager.GetInstance().PrintDataProp.JobName == null)
                {
                    CHV_TBLOCK_JOB_NAME.Content = CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC.CHV_STRING_TBLOCK_JOB_DEFAULT;
                    return;
                }
                CHV_TBLOCK_JOB_NAME.Content = ProductSystemManager.GetInstance().PrintDataProp.JobName;
            }

        }

        private void CHV_CHECKBOX_FILESETTING_Checked(object sender, RoutedEventArgs e)
        {
            ProductSystemManager.GetInstance().PrintDataProp.ServerSetting = true;
        }

        private void CHV_CHECKBOX_FILESETTING_Unchecked(object sender, RoutedEventArgs e)
        {
            ProductSystemManager.GetInstance().PrintDataProp.ServerSetting = false;

        }

        private void LanguageUISetting(String culture)
        {
            if (culture == null) return;
            // Only these four cultures switch the first two columns and the job-name button to
            // automatic sizing, where a NaN width means size to content; any other culture keeps
            // the XAML sizes, and null returns early.
            switch (culture)
            {
                case "en-US":
                case "ko-KR":
                case "zh-CN":
                case "zh-TW":
                    // Print Content から 一定の幅を与える
                    CHV_GRID.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Auto);
                    CHV_GRID.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Auto);
                    CHV_BUTTON_JOBNAME.Width = Double.NaN;
                    break;
                default:
                    break;
            }
        }


    }
}
