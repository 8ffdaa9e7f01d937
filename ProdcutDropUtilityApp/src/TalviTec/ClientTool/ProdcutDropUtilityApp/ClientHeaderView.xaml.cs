/*
 * Header bar control that shows the first file to send, its size and type, and the current print
 * destination, all read from the ProductSystemManager singleton. RefreshView rebuilds these
 * labels; it runs on load and again after the file selection dialog returns true. Button handlers
 * open modal dialogs for version, file selection and job name. The checkbox handlers toggle
 * PrintDataProp.ServerSetting, which the constructor resets to false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Threading;
using System.IO;
using Microsoft.Win32;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Property.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Print.Printing;
using TalviTec.PPSP.JobSettings.Views;
using TalviTec.PPSP.JobSettings.Accounting;
using TalviTec.PPSP.JobSettings.ViewModels;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Device;
using TalviTec.PPSP.Services.Printing;
using TalviTec.PPSP.Foundation.Utility;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Print;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printing;
using TalviTec.ClientTool.Properties;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Property;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.PPSP.JobSettings;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    public struct stPrinterInfo
    {
        public string PrintUiName;
        public string Ipaddress;
        public string PrintSvName;

        /// <summary>
        /// A struct method changes the instance it is called on, so calling this on a copy, such as
        /// one read from a property, leaves the original's fields set.
        /// </summary>
        public void DeleteNull()
        {
            PrintUiName = null;
            Ipaddress = null;
            PrintSvName = null;
        }
    }

    public partial class ClientHeaderView : TalviTec.PPSP.Controls.UserControl
    {
        private static CLogger m_Logger = CLogger.CreateInstance();

        public ClientHeaderView()
        {
            System.Console.WriteLine(System.Reflection.MethodBase.GetCurrentMethod().Name + " start");
            InitializeComponent();
            LanguageUISetting(ProductSystemManager.GetInstance().CountryName);
            // ServerSetting starts false for each new view; after that, only the checkbox handlers
            // in this file change it.
            ProductSystemManager.GetInstance().PrintDataProp.ServerSetting = false;
        }

        public void RefreshView()
        {
            System.Console.WriteLine("ClientHeaderView Refresh");

            // update client header text
            System.IO.FileInfo firstFile = ProductSystemManager.GetInstance().SendFilesInfo.GetFirstFile();
            if (firstFile != null)
            {
                // WPF Label content treats a single underscore as an access-key marker and hides
                // it, so doubling it shows "a_b.pdf" as written instead of "ab.pdf".
                CHV_IMAGE_FILE_TBLOCK.Content = firstFile.Name.Replace("_", "__");
                // Format "#,0" adds group separators and no decimals: a length of 1234567 becomes
                // "1,234,567" under a culture that uses commas.
                CHV_FILE_PROPERTY_TBLOCK.Content = string.Format(Properties.PrinterDriverAPPRSC.CHV_LABEL_FILEINFO_FORMAT,
                    firstFile.Length.ToString("#,0"),
                    ProductSystemManager.GetInstance().ProductInfo.ConvExtenstionToTypeName(firstFile.Extension));
            }
            else
            {
                CHV_IMAGE_FILE_TBLOCK.Content = "";
                CHV_FILE_PROPERTY_TBLOCK.Content = "";
            }
            PrintDataProp ServerInfo = ProductSystemManager.GetInstance().PrintDataProp;
            string PrinterLabelStr = "";
            // A null PrintDataProp or a null current printer throws here and falls back to the
            // fixed English text below; other exception types are not caught.
            try
            {
                PrinterLabelStr = string.Format(Properties.PrinterDriverAPPRSC.CHV_LABEL_PRINTERNAME_FORMAT, ServerInfo.UniqueName, ServerInfo.Address, ServerInfo.GetCurrentPrinter().PrinterName);
            }
            catch (System.NullReferenceException)
            {
                PrinterLabelStr = "Destination has not been set.";
            }
            if (ProductSystemManager.GetInstance().StandAloneMode)
            {
                PrinterLabelStr += "    (StandAloneMode)";
            }
            CHV_PRINTER_NAME_TBLOCK.Content = PrinterLabelStr;
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            RefreshView();
        }

        private void CHV_VERSION_BTN_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            VersionWindow dialog = new VersionWindow();
            dialog.ShowDialog();
        }
        
        private void CHV_FILE_SELECT_BTN_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            PrintOrderView dialog = new PrintOrderView();
            // Labels and the same-settings visibility are updated only when the dialog returns
            // true; cancel or close leaves them as they were.
            if (dialog.ShowDialog() == true)
            {
                System.Console.WriteLine("true");
                RefreshView();
                // More than one selected file shows the same-settings control through the view
                // model; one file or none hides it, and Hidden still reserves its layout space.
                if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() > 1)
                {
                    PropViewModel x = this.DataContext as PropViewModel;
                    x.cfvsamevisible = Visibility.Visible;
                }
                else
                {
                    PropViewModel x = this.DataContext as PropViewModel;
                    x.cfvsamevisible = Visibility.Hidden;
                    
                }
            }
            else
            {
                System.Console.WriteLine("false");
            }
            
        }
        
        private void CHV_BUTTON_JOBNAME_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            JobNameCustomizeView dialog = new JobNameCustomizeView();
            if (dialog.ShowDialog() == true)
            {
                // Only null falls back to the default label; an empty job name is shown as an
                // empty label.
                if (ProductSystemManager.GetInstance().PrintDataProp.JobName == null)
                {
                    CHV_TBLOCK_JOB_NAME.Content = Properties.PrinterDriverAPPRSC.CHV_STRING_TBLOCK_JOB_DEFAULT;
                }
                else
                {
                    CHV_TBLOCK_JOB_NAME.Content = ProductSystemManager.GetInstance().PrintDataProp.JobName;
                }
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

        private void LanguageUISetting(string culture)
        {
            // Only the four listed cultures change layout: the first two grid columns and the job
            // name button size to their content (NaN means automatic width in WPF). Every other
            // culture keeps the widths set in XAML.
            switch (culture)
            {
                case ("en-US"):
                case ("ko-KR"):
                case ("zh-CN"):
                case ("zh-TW"):
                    CHV_GRID.ColumnDefinitions[0].Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto);
                    CHV_GRID.ColumnDefinitions[1].Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto);
                    CHV_BUTTON_JOBNAME.Width = Double.NaN;
                    break;
            }
        }
    }
}
