/*
 * Builds a help PDF address on the server from the current device and configuration and opens it
 * when the link is clicked. The click handler is static and recovers the control from the sender.
 * It joins the product, printer model and locale folders, then the manual file, then an optional
 * "#" fragment taken from Path. The folder properties read DeviceInfo.Items[0],
 * SystemConfiguration.Current and AppSettings.Current at click time. Setting AnchorContent wraps
 * the text in a TextBlock, which the mouse handlers underline on hover and clear on leave.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Framework.Controls
{
    /// <summary>
    /// HelpHyperLink Class
    /// </summary>
    public class HelpHyperLink : HyperlinkButton
    {
        /// <summary>
        /// Initializes a new instance of the HelpHyperLink class.
        /// </summary>
        public HelpHyperLink()
        {
            // Opaque pure blue (alpha 255, red 0, green 0, blue 255) so the link looks like a
            // standard hyperlink.
            Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 0, 255));
            // All handlers are static and cast the sender back to HelpHyperLink, so they depend on
            // being attached only to this control.
            Click += new RoutedEventHandler(HyperlinkButton_Click);

            // Enter sets the hand cursor and underlines; leave clears the underline and resets
            // FontWeight, which enter never changes.
            MouseEnter += new System.Windows.Input.MouseEventHandler(HelpHyperLink_MouseEnter);
            MouseLeave += new System.Windows.Input.MouseEventHandler(HelpHyperLink_MouseLeave);
        }

        /// <summary>
        /// Target property.
        /// </summary>
        public HelpTargetEnum Target { get; set; }

        /// <summary>
        /// AnchorContent property.
        /// </summary>
        public string AnchorContent
        {
            get
            {
                return (string)GetValue(AnchorContentProperty);
            }

            set
            {
                SetValue(AnchorContentProperty, value);
            }
        }

        /// <summary>
        /// OnAnchorContentPropertyChanged method.
        /// </summary>
        /// <param name="d">DependencyObject type value.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs type value.</param>
        private static void OnAnchorContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback runs after the new value is stored, so AnchorContent already returns
            // the new text.
            HelpHyperLink o = d as HelpHyperLink;

            // Assigning null leaves the current Content as it was, so any earlier TextBlock stays
            // on screen.
            if (o.AnchorContent != null)
            {
                // A TextBlock is needed because the hover handlers only decorate Content when it
                // is a TextBlock.
                TextBlock tb = new TextBlock();
                tb.Text = (string)d.GetValue(AnchorContentProperty);
                o.Content = tb;
            }
        }

        /// <summary>
        /// Path property.
        /// </summary>
        public string Path
        {
            get
            {
                return (string)GetValue(PathProperty);
            }

            set
            {
                SetValue(PathProperty, value);
            }
        }

        /// <summary>
        /// HyperlinkButton_Click method.
        /// </summary>
        /// <param name="d">object type value.</param>
        /// <param name="e">EventArgs type value.</param>
        private static void HyperlinkButton_Click(object d, System.EventArgs e)
        {
            HelpHyperLink o = d as HelpHyperLink;
            // Path becomes the URL fragment, for example a named anchor inside the PDF.
            string url = o.Path;

            string string_url = string.Empty;
            // Only the host part of the server address is used, under a fixed http scheme.
            string_url += "http://" + ServiceBase.GetServerAddress().Host.ToString();

            string_url += "/help/" + o.HelpProductFolder + o.HelpPrinterModel + o.HelpLocaleFolder + "/Manual PDF" + o.TargetManualName;

            Logger.Info("Click link: {0} ({1}#{2})", o.AnchorContent, o.TargetManualName, url);

            // A null or empty Path leaves the address without a fragment.
            if (!string.IsNullOrEmpty(url))
            {
                string_url += "#" + url;
            }
            
            try
            {
                Logger.Info("HelpHyperLink Process Start");
                // Hands the URL to the system to open. A Win32Exception leads to one retry that
                // passes the URL as an argument to IExplore.exe.
                Process.Start(string_url);
            }
            catch (Win32Exception win32ex)
            {
                //Win32Exception -> Retry IExplore
                Logger.Error("HelpHyperLink Win32Exception error url={0}", string_url);
                Logger.Error(win32ex.StackTrace);
                try
                {
                    // Failures of the retry are only logged, so the click handler never throws.
                    Process.Start("IExplore.exe", string_url);
                }
                catch (Win32Exception win32iex)
                {
                    Logger.Error("IExplore Win32Exception error url={0}", string_url);
                    Logger.Error(win32iex.StackTrace);
                }
                catch (System.Exception iex)
                {
                    Logger.Error("IExplore exception error url={0}", string_url);
                    Logger.Error(iex.StackTrace);
                }
            }
            catch (System.Exception ex)
            {
                // Any other exception from the first attempt is logged without a retry.
                Logger.Error("HelpHyperLink exception error url={0}", string_url);
                Logger.Error(ex.StackTrace);
            }

            return;
        }

        /// <summary>
        /// Mouse Enter event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseEventArgs</param>
        private static void HelpHyperLink_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as HelpHyperLink).Cursor = System.Windows.Input.Cursors.Hand;
            // Content is a TextBlock only after AnchorContent has been set to a non-null value;
            // otherwise there is no underline.
            TextBlock tb = (sender as HelpHyperLink).Content as TextBlock;
            if (tb != null)
            {
                tb.TextDecorations = TextDecorations.Underline;
            }
        }

        /// <summary>
        /// Mouse Leave event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseEventArgs</param>
        private static void HelpHyperLink_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as HelpHyperLink).FontWeight = System.Windows.FontWeights.Normal;
            TextBlock tb = (sender as HelpHyperLink).Content as TextBlock;
            if (tb != null)
            {
                // Null removes the underline set in MouseEnter.
                tb.TextDecorations = null;
            }
        }

        /// <summary>
        /// Gets HelpProductFolder.
        /// </summary>
        internal string HelpProductFolder
        {
            get
            {
                // Only the first device entry is consulted, and the checks run in order, so the
                // first match wins. The continuous-sheet folder applies only when the engine is
                // none of the four listed. Otherwise the empty string drops the product level from
                // the path.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.VERSANT_80)
                {
                    return "Versant80/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.VERSANT_2100)
                {
                    return "Versant2100/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.IRIDESSE_PRODUCTION_PRESS)
                {
                    return "Iridesse/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.B9_LASER_ENGINE)
                {
                    return "B9 Series/";
                }
                else if (DeviceInfo.Items[0].IsContinuousSheet == true)
                {
                    return "1400ICCF/";
                }
                return "";
            }
        }

        internal string HelpPrinterModel
        {
            get
            {
                // Any model other than MF or Printer adds no folder level.
                if (SystemConfiguration.Current.PrinterModel == PrinterModelType.MF)
                {
                    return "MF/";
                }
                else if (SystemConfiguration.Current.PrinterModel == PrinterModelType.Printer)
                {
                    return "Printer/";
                }

                return "";
            }
        }

        internal string HelpLocaleFolder
        {
            get
            {
                // The application locale is the default, for example "en-US".
                string locale = AppSettings.Current.CurrentLocale;
                // For the B9 engine, the Japan market always uses ja-JP. Other markets swap ja-JP
                // for en-US and keep any other locale.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.B9_LASER_ENGINE)
                {
                    if (SystemConfiguration.Current.MarketRegion == MarketRegionType.JAPAN)
                    {
                        locale = "ja-JP";
                    }
                    else
                    {
                        if (locale == "ja-JP")
                        {
                            locale = "en-US";
                        }
                    }
                }

                // Folder names use underscores, so "en-US" becomes "en_US".
                return locale.Replace('-', '_');
            }
        }

        internal string TargetManualName
        {
            get
            {
                // Each file name starts with "/" to separate it from "Manual PDF" in the URL.
                switch(Target)
                {
                    case HelpTargetEnum.JobProperty:
                        return "/Manual_JobProperty.pdf";
                    case HelpTargetEnum.Settings:
                        return "/Manual_Settings.pdf";                        
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// AnchorContent Dependency Property
        /// </summary>
        public static readonly DependencyProperty AnchorContentProperty =
            DependencyProperty.Register(
                "AnchorContent",
                typeof(string),
                typeof(HelpHyperLink),
                new PropertyMetadata(OnAnchorContentPropertyChanged));

        /// <summary>
        /// Path Dependency Property
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register(
                "Path",
                typeof(string),
                typeof(HelpHyperLink),
                null);
    }
}
