/*
 * Opens a PDF help manual hosted on the server in the browser. Setting AnchorContent replaces
 * Content with a TextBlock, and the mouse handlers underline and recolor that TextBlock on hover.
 * On click, the static handler builds the URL from several parts and starts it with Process.Start,
 * falling back to IExplore.exe. The parts are the server host, a product folder, a printer model
 * folder, a locale folder and a manual name, each taken from the first entry of DeviceInfo.Items
 * and current settings. Path is appended as a fragment, and both color brushes are static and
 * shared by every instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Portability;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Controls
{
    public class HelpHyperLink : HyperlinkButton
    {
        public HelpHyperLink()
        {
            base.Foreground = DEFAULT;
            // The handlers are static and find the control through the sender argument, so one set
            // of methods serves all instances.
            base.Click += HyperlinkButton_Click;
            base.MouseEnter += HelpHyperLink_MouseEnter;
            base.MouseLeave += HelpHyperLink_MouseLeave;
        }

        /// <summary>
        /// Static, so every link shares these two brush instances; the constructor and MouseLeave
        /// use DEFAULT, while MouseEnter uses HOVER.
        /// </summary>
        private static SolidColorBrush DEFAULT = new SolidColorBrush(Color.FromArgb(255, 55, 198, 217));

        private static SolidColorBrush HOVER = new SolidColorBrush(Color.FromArgb(255, 128, 234, 255));

        /// <summary>
        /// Chooses the manual file through TargetManualName; any value other than JobProperty or
        /// Settings adds no file name to the URL.
        /// </summary>
        public HelpTargetEnum Target { get; set; }

        public string AnchorContent
        {
            get { return (string)GetValue(AnchorContentProperty); }
            set { SetValue(AnchorContentProperty, value); }
        }

        public static readonly DependencyProperty AnchorContentProperty =
            DependencyProperty.Register(
                "AnchorContent",
                typeof(string),
                typeof(HelpHyperLink),
                new PropertyMetadata(OnAnchorContentPropertyChanged));
        /// <summary>
        /// Runs on each change of AnchorContent; a non-null value replaces Content with a new
        /// TextBlock holding the text, while null leaves the previous Content in place.
        /// </summary>
        private static void OnAnchorContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var actn = d as HelpHyperLink;
            if (actn.AnchorContent != null)
            {
                actn.Content = new TextBlock
                {
                    Text = (string)d.GetValue(AnchorContentProperty)
                };
            }
        }
        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }
        /// <summary>
        /// Registered without metadata, so there is no default value or change callback; a null or
        /// empty Path adds no fragment to the URL.
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register(
                "Path",
                typeof(string),
                typeof(HelpHyperLink),
                null);
        /// <summary>
        /// Joins the URL in a fixed order: the server host, "/help/", product folder, printer
        /// model, locale folder, "/Manual PDF" and manual name. For example, product folder X/,
        /// model MF, locale en-US and target Settings give the path /help/X/MF/en_US/Manual
        /// PDF/Manual_Settings.pdf, and Path "p3" then adds #p3.
        /// </summary>
        private static void HyperlinkButton_Click(object d, EventArgs e)
        {
            HelpHyperLink hlink = d as HelpHyperLink;
            string path = hlink.Path;

            String url = "";
            url += "http://" + ServiceBase.GetServerAddress().Host.ToString();
            url += "/help/" + hlink.HelpProductFolder + hlink.HelpPrinterModel + hlink.HelpLocaleFolder + "/Manual PDF" + hlink.TargetManualName;
            Foundation.Logger.Info("Click link: {0} ({1}#{2})", hlink.AnchorContent, hlink.TargetManualName, path);
            if(!String.IsNullOrEmpty(path)) url += "#" + path;

            try
            {
                Foundation.Logger.Info("HelpHyperLink Process Start");

                // A Win32Exception from the shell launch leads to a second attempt through
                // IExplore.exe with the URL as its argument; every other exception, here or in
                // that retry, is logged and not rethrown.
                Process.Start(url);
            }
            catch (Win32Exception ex)
            {
                Foundation.Logger.Error("HelpHyperLink Win32Exception error url={0}", url);
                Foundation.Logger.Error(ex.StackTrace);
                try
                {
                    Process.Start("IExplore.exe", url);
                }
                catch (Win32Exception exlp)
                {
                    Foundation.Logger.Error("IExplore Win32Exception error url={0}", url);
                    Foundation.Logger.Error(exlp.StackTrace);
                }
                catch (Exception exlp)
                {
                    Foundation.Logger.Error("IExplore exception error url={0}", url);
                    Foundation.Logger.Error(exlp.StackTrace);
                }
            }
            catch (Exception ex)
            {
                Foundation.Logger.Error("HelpHyperLink exception error url={0}", url);
                Foundation.Logger.Error(ex.StackTrace);
            }


        }
        /// <summary>
        /// Shows the hand cursor, underlines the TextBlock that AnchorContent placed in Content and
        /// switches to the HOVER brush.
        /// </summary>
        private static void HelpHyperLink_MouseEnter(object sender, MouseEventArgs e)
        {
            var actn = sender as HelpHyperLink;

            actn.Cursor = Cursors.Hand;
            HelpHyperLink obj = sender as HelpHyperLink;
            (obj.Content as TextBlock).TextDecorations = TextDecorations.Underline;
            obj.Foreground = HOVER;
        }
        /// <summary>
        /// Removes the underline, restores the DEFAULT brush and sets FontWeight to Normal; the
        /// hand cursor set on enter is left as it is.
        /// </summary>
        private static void HelpHyperLink_MouseLeave(object sender, MouseEventArgs e)
        {
            var actn = sender as HelpHyperLink;
            actn.FontWeight = FontWeights.Normal;

            HelpHyperLink obj = sender as HelpHyperLink;
            (obj.Content as TextBlock).TextDecorations = null;
            obj.Foreground = DEFAULT;
        }

        #region about help url.
        /// <summary>
        /// Tests the first device's engine type in order and returns the first match with a
        /// trailing slash, or an empty string when none match. Order matters here: RPD__P in the JP
        /// market region is tested before plain RPD__P, and IsContinuousSheet is reached only for
        /// engine types not matched above it.
        /// </summary>
        internal String HelpProductFolder
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._VMI__P)
                {
                    return "PRVT80/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.VMI__P)
                {
                    return "PRVT2100/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE._OPH__P)
                {
                    return "IRDSS/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.IPS__P)
                {
                    return "e11/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RPD__P
                        && SystemConfiguration.Current.MarketRegion == MarketRegionType.JP)
                {
                    return "C7788Series/";
                }
                else if(DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RPD__P)
                {
                    return "prmlink/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.VMI_D7)
                {
                    return "PRVT3100i/";
                }
                else if(DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.VMI__180i)
                {
                    return "PRVT180i/";
                }
                else if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return "1400ICCF/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.GPC_D1)
                {
                    return "GPCD1/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.GPC_N1)
                {
                    return "GPCN1/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RFGC11)
                {
                    return "RFGC11/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RFGC12)
                {
                    return "REVSC2/";
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RFGE12)
                {
                    return "REVEC2/";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Maps the configured printer model to a folder with a trailing slash; any model other
        /// than MF or Printer contributes nothing to the path.
        /// </summary>
        internal String HelpPrinterModel
        {
            get
            {
                if (SystemConfiguration.Current.PrinterModel == PrinterModelType.MF)
                {
                    return "MF/";
                }
                else if (SystemConfiguration.Current.PrinterModel == PrinterModelType.Printer)
                {
                    return "Printer/";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Starts from the current locale and overrides it for two engine types. IPS__P uses ja-JP
        /// in the JP region and turns ja-JP into en-US elsewhere, while RPD__P uses ja-JP in the JP
        /// region. Hyphens become underscores, so en-US yields en_US, and no trailing slash is
        /// added because "/Manual PDF" follows.
        /// </summary>
        internal String HelpLocaleFolder
        {
            get
            {
                String locale = AppSettings.Current.CurrentLocale;
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.IPS__P)
                {
                    if (SystemConfiguration.Current.MarketRegion == MarketRegionType.JP)
                    {
                        locale = "ja-JP";
                    }
                    else if (locale == "ja-JP")
                    {
                        locale = "en-US";
                    }
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RPD__P
                        && SystemConfiguration.Current.MarketRegion == MarketRegionType.JP)
                {
                    locale = "ja-JP";
                }
                return locale.Replace('-', '_');
            }
        }

        /// <summary>
        /// The leading slash joins the file to the "/Manual PDF" folder; for other targets the URL
        /// ends at that folder.
        /// </summary>
        internal String TargetManualName
        {
            get
            {
                switch (Target)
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
        #endregion
    }
}
