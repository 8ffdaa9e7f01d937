/*
 * Creates the dialog for saving a device link profile under another name. The constructor stores
 * the proposed name, the comment, the selected item and the calling screen's adjust model, and
 * sets a fixed 400 by 310 size and the title; it sets no buttons. ShowDialog builds a model from
 * the name and comment, attaches the selected item and parent model, and loads it. On success it
 * creates the view model and view; otherwise it shows the service call error and cancels the
 * opening.
 */
using System;
using System.Windows.Interactivity;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Cms
{
	/// <summary>
	/// デバイスリンクプロフィル　「別名で保存」ボタンから起動されるダイアログ提供工場であります。
	/// </summary>
	public class DeviceLinkProfileCopyFactory : DialogFactory<DeviceLinkProfileCopyModel, DeviceLinkProfileCopyVM, DeviceLinkProfileCopyView>
	{
		private const int DIALOG_HEIGHT = 310;
		private const int DIALOG_WIDTH = 400;
		
		private DeviceLinkProfileItemModel _selectedItem;
        
    	/// <summary>
    	/// 呼び出しもと画面のバインド項目。
    	/// </summary>
        public DeviceLinkProfileAdjustModel parentmodel { get; set; }
    
		private string _profileName = string.Empty;
		private string _comment = string.Empty;

		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceLinkProfileCopyFactory(string profileName, string comment, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileAdjustModel _parentmodel) 
		{
    		_selectedItem = selectedItem;			
			Height = DIALOG_HEIGHT;
			Width = DIALOG_WIDTH;
			Title = ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
			_profileName = profileName;
			_comment = comment;
            parentmodel = _parentmodel;
		}	
    
    	  /// <summary>
    	  /// Opens the dialog without a caller callback.
    	  /// </summary>
    	  public override void ShowDialog()
    	  {
    	      // Passes null as the callback to the overload below.
    	      ShowDialog(null);
    	  }

    	  /// <summary>
		 /// ダイアログ表示
		 /// </summary>
   	     /// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
	    public override void ShowDialog(Action<string, object> callerback)
    	{
			if (StartOpening())
			{
				return;
			}
			
			// Unlike the other factories, this model is not given the factory; only the name and
			// comment go to its constructor.
			DeviceLinkProfileCopyModel model = new DeviceLinkProfileCopyModel(_profileName,_comment);
    		model.SelectedItem = _selectedItem;
            // parentmodel is public and is read here, so a value assigned after construction but
            // before ShowDialog replaces the one from the constructor.
            model.ParentModel = parentmodel;
			model.Load(result =>
			{
			    if (result)
				{					
    				DeviceLinkProfileCopyVM vm = new DeviceLinkProfileCopyVM(model);
    				CreateDialogView(vm, callerback);
				}
				else
				{
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					CancelOpening();
				}
			});
           
		}	
	}
}
