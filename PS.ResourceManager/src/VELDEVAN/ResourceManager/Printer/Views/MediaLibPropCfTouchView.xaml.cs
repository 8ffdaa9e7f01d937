/*
 * Sets up the main touch property view: the paper name is capped at 64 characters and passed
 * through a TextInputFilter configured with ProhibitWinDefaultChars, and the comment length
 * follows a shared limit. When the tab control loads, tabs are pruned by the bound view model: the
 * ILS tab goes when not editing, and on duplex-capable devices the mark-print tab goes for
 * non-duplex media unless the first device has the one exempted engine type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.Views {
	/// <summary>
	/// Interaction logic for MediaLibPropCfTouchView.xaml
	/// </summary>
	public partial class MediaLibPropCfTouchView : VELDEVAN.Controls.UserControl {
		public MediaLibPropCfTouchView() {
			InitializeComponent();
			this.txtPaperName.MaxLength = 64;

			VELDEVAN.Framework.TextInputFilter filter = new TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(this.txtPaperName);

			this.txtRecComment.MaxLength = VELDEVAN.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}

		private void tabControl_Loaded(object sender, System.EventArgs e) {
			// If DataContext isn't a MediaLibPropCfVM, no tab is removed.
			var viewModel = this.DataContext as MediaLibPropCfVM;
			// 登録モードの
			if(viewModel != null && !viewModel.IsEdit) {
				// Matches are collected first and removed afterwards, since removing from Items
				// while enumerating it would invalidate the enumeration.
				IList<object> removeItems = new List<object>();

				foreach(var item in this.tabControl.Items) {
					if(((VELDEVAN.Controls.TabItem)item).KeyName == "MediaLibPropCfILSTouchView") {
						removeItems.Add(item);
					}
				}

				foreach(var removeItem in removeItems) {
					this.tabControl.Items.Remove(removeItem);
				}
			}

			// デュプレックス非対応機
			if(!ProductDepend.Current.IsDuplexSupport) {
				return;
			}

			// 奇数頁面が表示されていて、かつ、DOCUPRINT C3150(ENGINE=110)以外の場合
			if(viewModel != null && !viewModel.Model.IsDuplex) {
				IList<object> removeItems = new List<object>();

				foreach(var item in this.tabControl.Items) {
					if(((VELDEVAN.Controls.TabItem)item).KeyName == "MediaLibPropCfMarkPrintTouchView" &&
						DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.VALUE_4_COMET_C3150) {
						removeItems.Add(item);
					}
				}

				foreach(var removeItem in removeItems) {
					this.tabControl.Items.Remove(removeItem);
				}
			}
		}

	}
}
