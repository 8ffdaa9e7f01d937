/*
 * Holds the settings for a sample print of LCDS resources as named properties of a
 * PropsDialogModel, with defaults set in the constructor. Load waits for the queue's templates,
 * fills TemplateList, picks a template and then decides from the stored file names whether the
 * IBM6 character options are enabled. SetItemNames therefore has to run before Load for that check
 * to see any names. Apply combines the dialog values, the resource set and the file list into one
 * request and sends it to the job service. Several properties share one key, such as
 * SelectedFormsizeIndex with FormSize, and IsOneSide and IsBoth with PrintFace.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	internal class LCDSSampleModel : PropsDialogModel
	{
		/// <summary>
		/// Written only by _checkIBM6Enable and exposed read-only through IsEnable_IBM6.
		/// </summary>
		private bool _isEnable_IBM6;
		/// <summary>
		/// Comma-separated resource names for the console log, built by _getRequestData.
		/// </summary>
		private string strRscNames = string.Empty;

		public ObservableCollection<TemplateItemModel> TemplateList = new ObservableCollection<TemplateItemModel>();

		/// <summary>
		/// Default value when selecting Auto Only(0) in ModifyingProperty PrintToLcdsSmplProp::FormDirection Modify
		/// </summary>
		private readonly uint DEF_LCDS_SMPL_ROTATE_AUTO = 1;

		/// <summary>
		/// Unit codes as stored under SelectedFormIMGunitIndex. The UI order differs: 0 inch, 1 mm,
		/// 2 dot300, 3 dot600.
		/// </summary>
		private enum _UIServiceUNIT : int
		{
			mm = 1,
			inch = 2,
			dot300 = 3,
			dot600 = 4,
		}

		private List<string> _formsizelist = new List<string>() { "A3", "A4", "B5", "B4", "LETTER" };
		private List<string> _fileNames = new List<string>(); 
		public LCDSSampleModel(): base ()
		{
			_setDefaultValues();
		}

		#region Implements

		public override void Load(Action<bool> completed)
		{
			QueueInfo.Current.Templates.LoadAsync((p) =>
			{
				this._initTemplateName();
				this._checkIBM6Enable();
				completed(true);
			});
		}

		public override void Apply(Action<bool> completed)
		{
			var ary = _getRequestData();
            ServiceLocator.Job.SamplePrintResource(ary, (res, d) =>
			{
				// The log entry and the last template name are written before the result is
				// checked, so they are recorded on failure too.
				ConsoleLogGenerator.Current.AddLog(ConsoleLogType.LcdsSamplePrint, new string[] { strRscNames });
                AppSettings.Current.SmplPrtLastTemplateName = this.TemplateName;
				if (res != ServiceResult.Success)
				{
					AsyncMessage.ShowErrorMessage((s, e) => { }, "Lcds_SamplePrint_Failed", new object[0]);
					completed(false);
				}
				else
				{
					completed(true);
				}
			});
        }

        #endregion
		private void _setDefaultValues()
		{
			//Public
			this.SetDefault("Copies", 1U);
			this.SetDefault("FormSize", 1);
			this.SetDefault("PrintFace", 1U);
			this.SetDefault("EnlargementX", 1U);
			this.SetDefault("EnlargementY", 1U);
			this.SetDefault("IBM6Char", "");
			this.SetDefault("IBM6CharX", 1U);
			this.SetDefault("IBM6CharY", 1U);
			this.SetDefault("FormNamePrint", false);
			// FormDirection stores the UI value plus one, so this default of 1 reads as 0 through
			// the FormDirection property.
			this.SetDefault("FormDirection", DEF_LCDS_SMPL_ROTATE_AUTO);

			//Only IMG
			this.SetDefault("Scaling1", 1U);
			this.SetDefault("Scaling2", 1U);
			// Stored code 2 is inch, which SelectedFormIMGunitIndex shows as UI index 0.
			this.SetDefault("SelectedFormIMGunitIndex", 2);
			this.SetDefault("SelectedFormsizeIndex", 0);
			this.SetDefault("ImgOffSetX", 0U);
			this.SetDefault("ImgOffSetY", 0U);

			// Hidden
			this.SetDefault("FileType", LCDSListItemModel.FILETYPE.NONE);

			this.SetDefault("TemplateName", AppSettings.Current.SmplPrtLastTemplateName);

			//Only IMG
			this.SetDefault("ImgDirection", DEF_LCDS_SMPL_ROTATE_AUTO);
		}

		private PropDict _getRequestData()
		{
			var ret = new PropDict();
			// The original values are merged first and the modified values second.
			ret.Merge(this._originalDict);
			ret.Merge(this._modifiedDict);

			ret.Add("ResourceSetName", ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet);
			// With no names set, the request has no ResourceList key and the log string stays
			// unchanged.
			if (_fileNames.Count > 0)
			{
				int nCount = 0;
				var ary = new PropArray();
				foreach (var n in _fileNames)
				{
					ary.Add(n);
					// Every name goes into ResourceList, but only the first five go into the log
					// string. For 7 names a–g, the string becomes "a,b,c,d,e" and is then
					// formatted with the remaining count 7−5=2.
					if (nCount < 5)//5件以上は省略
					{
						strRscNames += (n + ",");
						nCount += 1;
					}
				}
				ret.Add("ResourceList", ary);
				strRscNames = strRscNames.TrimEnd(',');
				if (_fileNames.Count > 5)
				{
					strRscNames = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, strRscNames, (_fileNames.Count - 5));
				}
			}
			return ret;
		}

		public string TemplateName
		{
			get { return this.Get<string>("TemplateName"); }
			set { this.Set("TemplateName", value); }
		}

		public string JobBehavior
		{
			get { return this.Get<string>("JobBehavior"); }
			set { this.Set("JobBehavior", value); }
		}

		public uint Copies
		{
			get { return this.Get<uint>("Copies"); }
			set { this.Set("Copies", value); }
		}
		public string FormSize
		{
			get { return this.Get<string>("FormSize"); }
			set { this.Set("FormSize", value); }
		}
		public uint EnlargementX
		{
			get { return this.Get<uint>("EnlargementX"); }
			set { this.Set("EnlargementX", value); }
		}
		public uint EnlargementY
		{
			get { return this.Get<uint>("EnlargementY"); }
			set { this.Set("EnlargementY", value); }
		}
		public string IBM6Char
		{
			get { return this.Get<string>("IBM6Char"); }
			set { this.Set("IBM6Char", value); }
		}
		public uint IBM6CharX
		{
			get { return this.Get<uint>("IBM6CharX"); }
			set { this.Set("IBM6CharX", value); }
		}
		public uint IBM6CharY
		{
			get { return this.Get<uint>("IBM6CharY"); }
			set { this.Set("IBM6CharY", value); }
		}
		public bool FormNamePrint
		{
			get { return this.Get<bool>("FormNamePrint"); }
			set { this.Set("FormNamePrint", value); }
		}
		public uint ImgDirection
		{
			get { return this.Get<uint>("ImgDirection"); }
			set { this.Set("ImgDirection", value); }
		}
		public uint Scaling1
		{
			get { return this.Get<uint>("Scaling1"); }
			set { this.Set("Scaling1", value); }
		}
		public uint Scaling2
		{
			get { return this.Get<uint>("Scaling2"); }
			set { this.Set("Scaling2", value); }
		}
		public uint ImgOffSetX
		{
			get { return this.Get<uint>("ImgOffSetX"); }
			set { this.Set("ImgOffSetX", value); }
		}
		public uint ImgOffSetY
		{
			get { return this.Get<uint>("ImgOffSetY"); }
			set { this.Set("ImgOffSetY", value); }
		}

		public LCDSListItemModel.FILETYPE FileType
		{
			get { return this.Get<LCDSListItemModel.FILETYPE>("FileType"); }
			set { this.Set("FileType", value); }
		}
		public Visibility FNTVisible
		{
			get
			{
				if (this.FileType == LCDSListItemModel.FILETYPE.FNT)
					return Visibility.Visible;
				else
					return Visibility.Collapsed;
			}
		}
		public Visibility FRMVisible
		{
			get
			{
				if (this.FileType == LCDSListItemModel.FILETYPE.FRM)
					return Visibility.Visible;
				else
					return Visibility.Collapsed;
			}
		}
		public Visibility FRMCollapsed
		{
			get
			{
				if (this.FileType == LCDSListItemModel.FILETYPE.FRM)
					return Visibility.Collapsed;
				else
					return Visibility.Visible;
			}
		}
		public Visibility LGOCollapsed
		{
			get
			{
				if (this.FileType == LCDSListItemModel.FILETYPE.LGO)
					return Visibility.Collapsed;
				else
					return Visibility.Visible;
			}
		}
		public Visibility IMGVisible
		{
			get
			{
				if (this.FileType == LCDSListItemModel.FILETYPE.IMG)
					return Visibility.Visible;
				else
					return Visibility.Collapsed;
			}
		}
		public Visibility LGOVisible
		{
			get
			{
				if (this.FileType == LCDSListItemModel.FILETYPE.LGO)
					return Visibility.Visible;
				else
					return Visibility.Collapsed;
			}
		}

		public bool IsEnable_IBM6 { get { return _isEnable_IBM6; } }

		public List<string> FormsizeList { get { return _formsizelist; } }
		/// <summary>
		/// Reads and writes the FormSize key, not the separate SelectedFormsizeIndex default.
		/// </summary>
		public int SelectedFormsizeIndex
		{
			get { return this.Get<int>("FormSize"); }
			set { this.Set("FormSize", value); }
		}
		public uint FormDirection
		{
			// Stored value 1 is UI value 0, and setting 2 stores 3.
			get { return this.Get<uint>("FormDirection") - 1; }
			set { this.Set("FormDirection", (uint)(value + 1)); }
		}

		public int SelectedFormIMGunitIndex
		{
			get
			{
				int iSelectedIndex = 0;
				// Maps a stored unit code to a UI index. An unknown code yields index 0.
				switch ((_UIServiceUNIT)this.Get<int>("SelectedFormIMGunitIndex"))
				{
					case _UIServiceUNIT.mm:
						iSelectedIndex = 1;
						break;
					case _UIServiceUNIT.inch:
						iSelectedIndex = 0;
						break;
					case _UIServiceUNIT.dot300:
						iSelectedIndex = 2;
						break;
					case _UIServiceUNIT.dot600:
						iSelectedIndex = 3;
						break;
				}
				return iSelectedIndex;
			}
			set
			{

				// An index outside 0–3 stores 2 (inch), which reads back as index 0.
				int iUnitIndex = 2;
				switch (value)
				{
					case 0:
						iUnitIndex = (int)_UIServiceUNIT.inch;
						break;
					case 1:
						iUnitIndex = (int)_UIServiceUNIT.mm;
						break;
					case 2:
						iUnitIndex = (int)_UIServiceUNIT.dot300;
						break;
					case 3:
						iUnitIndex = (int)_UIServiceUNIT.dot600;
						break;
				}
				this.Set("SelectedFormIMGunitIndex", iUnitIndex);
			}
		}

		public bool IsOneSide
		{
			get
			{
				if (this.Get<uint>("PrintFace") == 1)
					return true;
				else
					return false;
			}
			set
			{
				// Only a true value writes to PrintFace, so clearing one radio binding never
				// overwrites the value the other binding just set.
				if (value)
					this.Set("PrintFace", 1U);
			}
		}

		public bool IsBoth
		{
			get
			{
				if (this.Get<uint>("PrintFace") == 2)
					return true;
				else
					return false;
			}
			set
			{
				if (value)
					this.Set("PrintFace", 2U);
			}
		}

		public int PrintFaceColumn
		{
			get
			{
				// Returns 0 for FRM files and 2 for every other file type.
				if (FileType == LCDSListItemModel.FILETYPE.FRM)
				{
					return 0;
				}
				return 2;
			}
		}

		public void SetItemNames( List<LCDSListItemModel> items)
		{
			// A null or empty list keeps the previous names. Otherwise the names are replaced by
			// the items' DisplayName values.
			if (items != null && items.Count > 0)
			{
				_fileNames.Clear();
				foreach (var item in items)
				{
					_fileNames.Add(item.DisplayName);
				}
			}
		}

		/// <summary>
		/// Resets TemplateName to the last used name, then rebuilds TemplateList from the queue's
		/// templates while checking for a match by name.
		/// </summary>
		private void _initTemplateName()
		{
            this.TemplateName = AppSettings.Current.SmplPrtLastTemplateName;
            
            this.TemplateList.Clear();

            bool isExistTemplate = false;
            //need to show Template always
			for (int i = 0; i < QueueInfo.Current.Templates.Count; i++)
			{
                this.TemplateList.Add(QueueInfo.Current.Templates[i]);
                if (QueueInfo.Current.Templates[i].Name == TemplateName) isExistTemplate = true;
			}

            // Falls back to the first template when the saved name is absent; with no templates at
            // all, the saved name is kept.
            if (!isExistTemplate && QueueInfo.Current.Templates.Count > 0) this.TemplateName = QueueInfo.Current.Templates[0].Name;
		}

		private void _checkIBM6Enable()
		{
			if (this.FileType == LCDSListItemModel.FILETYPE.FNT)
			{
				foreach (var item in _fileNames)
				{
					if (item.Length >= 5)
					{
						string sizeCode = "";
						string pointCode = "";
						if (item.IndexOf('K') == 0 || item.IndexOf('D') == 0)
						{
							if (item.IndexOf('I', 1) == 1)
							{
								sizeCode = item.Substring(2, 2); // 大きさ
								pointCode = item.Substring(4, 1); // ポイント
							}
							else if (item.Length == 6
								&& item.IndexOf("XG", 1) == 1)
							{
								sizeCode = item.Substring(3, 2); // 大きさ
								pointCode = item.Substring(5, 1); // ポイント
							}
						}
						else if (item.IndexOf("GI") == 0 || item.IndexOf("II") == 0)
						{
							sizeCode = item.Substring(2, 2); // 大きさ
							pointCode = item.Substring(4, 1); // ポイント
						}
						int size;
						if (sizeCode.Length == 2 && pointCode.Length == 1 && int.TryParse(sizeCode, out size))
						{
							if (pointCode == "L" || pointCode == "P" || pointCode == "I" || pointCode == "J")
							{
								_isEnable_IBM6 = true;
								return;
							}
						}

					}
				}
			}
			// Reached when the file type is not FNT or when no name matches.
			_isEnable_IBM6 = false;
		}
	}
}
