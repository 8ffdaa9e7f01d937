/*
 * Code-behind for the footer of the print-settings window. It saves the merged settings XML either
 * as the product's default setting or, after a save dialog, as a droplet file built from the
 * shared PrintDataProp. The checkbox and button handlers keep no settings in the view; they read
 * and write state on the ProductSystemManager singleton, mostly flags on PrintDataProp. On load it
 * collapses the droplet option area, sets the same-setting checkbox visibility from the number of
 * files being sent, and copies two window flags into their checkboxes. The numbering-window
 * checkbox can be changed only while the setting-window checkbox is checked.
 */
using CALTAVIA.ClientTool.DropUtilityCommon;
using VELDEVAN.Controls;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows;
using System.Xml.Linq;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ClientFooterView.xaml interaction logic
    /// </summary>
    public partial class ClientFooterView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Shared logger from CLogger.GetInstance; each button handler writes its own method name
        /// to it on entry.
        /// </summary>
        CLogger m_CLogger;

        public ClientFooterView()
        {
            InitializeComponent();

            m_CLogger = CLogger.GetInstance();
        }

        /// <summary>
        /// Event handler to save settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFV_CONFIG_SAVE_BTN_Click(object sender, RoutedEventArgs e)
        {
            m_CLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);

            try
            {
                //XML data creation
                XElement xebody = PropFactory.Model.CreateMergeDict();
                // A null merged dictionary means there is nothing to save, so the handler returns
                // quietly without writing a file or showing a message.
                if (xebody == null) { return; }

                // Save XML
                ExternalFileAccessor.SaveDefaultPOSetting(ProductSystemManager.GetInstance().ProductInfo.ProductFolderName, xebody);
            }
            catch (DropUtilityException dl_ex)
            {
                // Only DropUtilityException is caught here and reported through Show; any other
                // exception type passes up to the caller.
                dl_ex.Show(true);
            }
        }

        /// <summary>
        /// Event handler to dropletize settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFV_MAKE_CONFIG_BTN_Click(object sender, RoutedEventArgs e)
        {
            m_CLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);

            // An empty address or an empty current printer name stops the handler with an info
            // message before any XML is built or any dialog is shown.
            if (ProductSystemManager.GetInstance().PrintDataProp.Address == "" || ProductSystemManager.GetInstance().PrintDataProp.GetCurrentPrinter().PrinterName == "")
            {
                UtilityMethod.InfoMessage(Properties.PrinterDriverAPPRSC.INFO_MSG_NotSetAddress);
                return;
            }

            // Unlike in the save handler, this merge runs outside any try block, so a
            // DropUtilityException thrown here is not caught in this method.
            XElement xebody = PropFactory.Model.CreateMergeDict();
            if (xebody == null) { return; }

            // A cancelled dialog returns null and this method stops without saving.
            String sDropLetFileName = null;
            try
            {
                // Save dialog
                sDropLetFileName = CreateDropletFileName();
            }
            catch (DropUtilityException ex)
            {
                // A failure while preparing the save dialog is reported and ends the handler
                // before PrintDataProp is changed.
                ex.Show(true);
                return;
            }
            if (sDropLetFileName == null) { return; }
            // SaveDropLetConfig is given PrintDataProp itself, so the merged XML is set on that
            // object before the save call.
            ProductSystemManager.GetInstance().PrintDataProp.SetPrinterConfig(xebody);
            ExternalFileAccessor.SaveDropLetConfig(ProductSystemManager.GetInstance().PrintDataProp, sDropLetFileName);

            Console.WriteLine("PROPMODEL saved");
            m_CLogger.LogWrite("saved");
        }

        /// <summary>
        /// Display the Save dialog and generate a file name
        /// </summary>
        /// <returns></returns>
        public String CreateDropletFileName()
        {
            // The extension is used twice in the filter, as label text + extension + ") | *" +
            // extension, giving one filter whose pattern is * followed by the extension.
            String sExtention = ProductSystemManager.GetInstance().ProductInfo.DropletExtention;

            // Save entry
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // File name specification
            saveFileDialog1.FileName = "";
            // Set initial directory to desktop
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            // File extension selection
            saveFileDialog1.Filter = Properties.PrinterDriverAPPRSC.DROPUTILITY_SETTING_FILE + sExtention + ") | *" + sExtention;
            // Title
            saveFileDialog1.Title = Properties.PrinterDriverAPPRSC.JOB_SAVE_TITLE;
            // Restore the current directory after the dialog box is closed
            saveFileDialog1.RestoreDirectory = true;
            // Check file name duplication
            saveFileDialog1.OverwritePrompt = true;
            // Check that the specified path exists
            saveFileDialog1.CheckPathExists = true;

            // Retrieve file name
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                m_CLogger.LogWrite("Save FileName [{0}]", saveFileDialog1.FileName);
                // The full path chosen by the user is returned; OverwritePrompt and
                // CheckPathExists have already handled overwrite confirmation and folder existence
                // inside the dialog.
                return saveFileDialog1.FileName;
            }
            else
            {
                // Cancel, or any result other than OK, yields null, which
                // CFV_MAKE_CONFIG_BTN_Click treats as a signal to stop.
                return null;
            }
        }

        /// <summary>
        /// The collapsed grid, closed expander and down arrow set here match the first branch of
        /// CFV_DROPLET_OPTION_BTN_Click, so the first click opens the option area.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //Setting expander
            CFV_DROPLET_OPTION_GRID.Visibility = Visibility.Collapsed;
            EXPANDER.IsExpanded = false;
            CFV_DROPLET_OPTION_BTN.Content = "▼";

            // Initialize next print checkbox
            RefreshNextPrintCheckBox();

            // Making windows unfocusable when pushing buttons
            CFV_DROPLET_OPTION_BTN.Focusable = false;

            CFV_NOT_NUMBERINGWND_CHK.IsChecked = ProductSystemManager.GetInstance().PrintDataProp.FileInputWndNotOpenDirect;
            CFV_NOT_SETWND_CHK.IsChecked = ProductSystemManager.GetInstance().PrintDataProp.ProductAppWndNotOpenDirect;
            // Because this runs after the setting-window checkbox is assigned, the numbering
            // checkbox ends up disabled after load whatever that checkbox holds; it becomes
            // editable once CFV_NOT_SETWND_CHK_Checked runs.
            CFV_NOT_NUMBERINGWND_CHK.IsEnabled = false;
        }

        //Next print same setting check box control (shown only when more than one file is printed)
        private void RefreshNextPrintCheckBox()
        {
            // With two or more files to send, the same-setting checkbox is shown; with zero or one
            // it is Hidden, which keeps its layout space, unlike Collapsed.
            if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() > 1)
            {
                (DataContext as PropViewModel).cfvsamevisible = Visibility.Visible;
            }
            else
            {
                (DataContext as PropViewModel).cfvsamevisible = Visibility.Hidden;
            }
        }

        private void CFV_JBF_PRINT_CHK_Checked(object sender, RoutedEventArgs e)
        {
            // Each checkbox handler writes the shared flag only when it differs from the new
            // state, so a repeated event makes no redundant assignment.
            if (!ProductSystemManager.GetInstance().JBFFilePrint)
            {
                ProductSystemManager.GetInstance().JBFFilePrint = true;
            }
        }

        private void CFV_JBF_PRINT_CHK_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProductSystemManager.GetInstance().JBFFilePrint)
            {
                ProductSystemManager.GetInstance().JBFFilePrint = false;
            }
        }

        private void CFV_NEXT_SAMESETTING_CHK_Checked(object sender, RoutedEventArgs e)
        {
            if (!ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint)
            {
                ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint = true;
            }
        }

        private void CFV_NEXT_SAMESETTING_CHK_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint)
            {
                ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint = false ;
            }
        }

        /// <summary>
        /// The grid's visibility decides the direction of the toggle; the grid, the expander and
        /// the arrow glyph always switch together, ▼ when closed and ▲ when open.
        /// </summary>
        private void CFV_DROPLET_OPTION_BTN_Click(object sender, RoutedEventArgs e)
        {
            if (CFV_DROPLET_OPTION_GRID.Visibility == Visibility.Visible)
            {
                CFV_DROPLET_OPTION_GRID.Visibility = Visibility.Collapsed;
                EXPANDER.IsExpanded = false;
                CFV_DROPLET_OPTION_BTN.Content = "▼";
            }
            else
            {
                CFV_DROPLET_OPTION_GRID.Visibility = Visibility.Visible;
                EXPANDER.IsExpanded = true;
                CFV_DROPLET_OPTION_BTN.Content = "▲";
            }
        }

        private void CFV_NOT_SETWND_CHK_Checked(object sender, RoutedEventArgs e)
        {
            if (!ProductSystemManager.GetInstance().PrintDataProp.ProductAppWndNotOpenDirect)
            {
                ProductSystemManager.GetInstance().PrintDataProp.ProductAppWndNotOpenDirect = true;
            }
            CFV_NOT_NUMBERINGWND_CHK.IsEnabled = true;
        }

        private void CFV_NOT_SETWND_CHK_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProductSystemManager.GetInstance().PrintDataProp.ProductAppWndNotOpenDirect)
            {
                ProductSystemManager.GetInstance().PrintDataProp.ProductAppWndNotOpenDirect = false;
            }
            // Disabling the numbering checkbox does not clear it, so FileInputWndNotOpenDirect
            // keeps the value it had when the setting-window checkbox was unchecked.
            CFV_NOT_NUMBERINGWND_CHK.IsEnabled = false;
        }

        private void CFV_NOT_NUMBERINGWND_CHK_Checked(object sender, RoutedEventArgs e)
        {
            if (!ProductSystemManager.GetInstance().PrintDataProp.FileInputWndNotOpenDirect)
            {
                ProductSystemManager.GetInstance().PrintDataProp.FileInputWndNotOpenDirect = true;
            }
        }

        private void CFV_NOT_NUMBERINGWND_CHK_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ProductSystemManager.GetInstance().PrintDataProp.FileInputWndNotOpenDirect)
            {
                ProductSystemManager.GetInstance().PrintDataProp.FileInputWndNotOpenDirect = false;
            }
        }
    }
}
