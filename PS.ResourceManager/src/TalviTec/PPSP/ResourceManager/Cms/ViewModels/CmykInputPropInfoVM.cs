/*
 * Shows the properties of the selected CMYK input profile as a list of label/value rows.
 * LoadCmykInputPropInfo clears the panel, records the selected name and asks the server for the
 * profile's properties through ResourceProxy. The callback fills ConfirmContent through
 * SetDataGrid and SetContent, choosing the row set by the item's profile type, but only if the
 * reply's name still matches Name. On failure it logs, clears the panel and asks whether to
 * dispatch a refresh event for the colour resource list. Name, Comment and the visibility
 * properties raise change notifications so the bound view follows them.
 */
using System;
using System.Linq;

using System.ComponentModel;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Controls;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	/// <summary>
	///   [CmykInputPropInfoVM] class
	/// </summary>
	public class CmykInputPropInfoVM : ViewModelBase
    {
        #region private filed

        /// <summary>
        /// A fixed height of 50 exposed through the read-only TextHeight; nothing here changes it.
        /// </summary>
        private int _textHeight = 50;
        private string _name = string.Empty;
        private string _comment = string.Empty;
        private Visibility _previewVisibility = Visibility.Collapsed;
        private Visibility _previewChangedVisibility = Visibility.Collapsed;
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;
        private string _type = string.Empty;

        /// <summary>
        /// The rows shown in the grid. SetContent appends to this same instance and the clear steps
        /// empty it, so a bound view sees each row as it is added or removed.
        /// </summary>
        private ObservableCollection<CmsPropsItemModel> _confirmContent = new ObservableCollection<CmsPropsItemModel>();

        #endregion 

        #region public filed

        public int TextHeight
        {
            get { return this._textHeight; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set
            {
                this._name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            get { return this._comment; }
            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// CommentVisibility is always Visible and ColorVisibility is always Collapsed. Raising
        /// their change events in CmykInputPropInfoClear only makes bindings read the same
        /// constants again.
        /// </summary>
        public Visibility CommentVisibility
        {
            get { return Visibility.Visible; }
        }

        public Visibility ColorVisibility
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// PreviewVisibility, PreviewChangedVisibility and IsICCDeviceLinkProfileVisible start
        /// Collapsed and change only when assigned from outside this class.
        /// </summary>
        public Visibility PreviewVisibility
        {
            get { return this._previewVisibility; }
            set
            {
                this._previewVisibility = value;
                this.OnPropertyChanged("PreviewVisibility");
            }
        }

        public Visibility PreviewChangedVisibility
        {
            get { return this._previewChangedVisibility; }
            set
            {
                this._previewChangedVisibility = value;
                this.OnPropertyChanged("PreviewChangedVisibility");
            }
        }

        public Visibility IsICCDeviceLinkProfileVisible
        {
            get { return this._isICCDeviceLinkProfileVisible; }
            set
            {
                this._isICCDeviceLinkProfileVisible = value;
                this.OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }
        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return this._type; }
            // Unlike the other setters, Type raises no change notification, so a binding will not
            // see a new value after its first read.
            set
            {
                this._type = value;
            }
        }
       
        /// <summary>
        /// ConfirmContent
        /// </summary>
        public ObservableCollection<CmsPropsItemModel> ConfirmContent
        {
            get { return this._confirmContent; }
            // Replacing the collection raises a ConfirmContent change, but the methods here only
            // clear and add to the existing instance.
            set
            {
                this._confirmContent = value;
                this.OnPropertyChanged("ConfirmContent");
            }
        }
        #endregion 

        /// <summary>
        /// Ctor
        /// </summary>
        public CmykInputPropInfoVM()
		{
           
        }

        /// <summary>
        /// 指定したプロファイルの情報を取得してセットする
        /// </summary>
        /// <param name="selectedItem"></param>
        public void LoadCmykInputPropInfo(ItemModel selectedItem)
        {
            // Clearing first keeps the previous profile's rows off the screen while the request is
            // in flight.
            CmykInputPropInfoClear();

            PropDict param = new PropDict();
            // selectedItem must be a ProFileItemModel, otherwise each of these casts throws
            // InvalidCastException.
            param.Add("Name", ((ProFileItemModel)selectedItem).Name);
            param.Add("Comment", ((ProFileItemModel)selectedItem).Comment);
            param.Add("Type", ((ProFileItemModel)selectedItem).Type);
            // RsName sends the resource set currently selected in the global resource set list.
            param.Add("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Name is set before the request so the callback can recognise a stale reply. For
            // example, if A is selected and then B before A's reply arrives, A's reply carries
            // "A", which no longer equals Name "B", so it is dropped.
            Name = ((ProFileItemModel)selectedItem).Name;

            ResourceProxy.GetCmykInputProperties(param, (result, resinfo) =>
            {
                if (result == ResourceResult.Success)
                {
                    if (resinfo.Contains("Name"))
                    {
                        if (Name.Equals(resinfo.Get<string>("Name")))
                        {
                            // The rows are cleared again right before filling, so rows added by an
                            // earlier reply for the same name are not shown twice.
                            this.ConfirmContent.Clear();

                            // The comment comes from the list item, not from the server reply.
                            Comment = ((ProFileItemModel)selectedItem).Comment;
                            if (resinfo.item != null)
                            {
                                // The item's Type string is compared with the enum member name
                                // "ICC". Any other value, including null or empty, gets the
                                // colorimetry rows.
                                if (CmykProfileType.ICC.ToString().Equals(((ProFileItemModel)selectedItem).Type))
                                {
                                    SetDataGrid(resinfo, CmykProfileType.ICC);
                                }
                                else
                                {
                                    SetDataGrid(resinfo, CmykProfileType.COLORIMETRY);
                                }
                            }
                        }
                    }

                }
                else //カラー入力プロファイルの検索照会失敗した場合
                {
                    // On failure the panel is emptied again, since Name was already set to the
                    // requested profile before the call.
                    Logger.Error("Get Cmyk input properties failed : Name = {0}", ((ProFileItemModel)selectedItem).Name);
                    CmykInputPropInfoClear();

                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        // Only a Yes answer dispatches the refresh event through
                        // ServiceLocator.Event; No does nothing further.
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            ServerEvent event1 = new ServerEvent();
                            event1.type = "ColorResourceListRefresh";
                            event1.id = 9;

                            ServiceLocator.Event.DispatchEvent(event1);
                        }
                    }, AsyncMessageButtons.YesNo, "common_resource_property_failed");
                }
            });
        }

        /// <summary>
        /// 入力プロファイル画面クリア
        /// </summary>
        public void CmykInputPropInfoClear()
        {
            // Setting Name and Comment through their properties raises their change notifications
            // as well.
            Name = string.Empty;
            Comment = string.Empty;

            this.ConfirmContent.Clear();

            this.OnPropertyChanged("CommentVisibility");
            this.OnPropertyChanged("ColorVisibility");
            this.OnPropertyChanged("PreviewVisibility");
        }

        /// <summary>
        /// ClearCmykInputPropofile画面にコンテンツをセットする
        /// </summary>
        /// <param name="pageInfo"></param>
        /// <param name="type"></param>
        private void SetDataGrid(PropDict pageInfo, CmykProfileType type)
        {
            if (type == CmykProfileType.ICC)
            {
                //コピーライト
                if (pageInfo.Contains("Copyright"))
                {
                    this.SetContent(ApplicationStrings.properties_copyright_lbl, pageInfo.Get<string>("Copyright"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_copyright_lbl, string.Empty);
                }

                //説明
                if (pageInfo.Contains("Description"))
                {
                    this.SetContent(ApplicationStrings.properties_description_lbl, pageInfo.Get<string>("Description"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_description_lbl, string.Empty);
                }
            }
            else
            {
                //入力が始まった日付
                if (pageInfo.Contains("CreatedDate"))
                {
                    this.SetContent(ApplicationStrings.properties_createdDate_lbl, pageInfo.Get<string>("CreatedDate"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_createdDate_lbl, string.Empty);
                }

                //計測に使用されたサンプルの数
                if (pageInfo.Contains("NumOfPatch"))
                {
                    // NumOfPatch is read as a ushort and turned into text, so a reply of 1617 is
                    // shown as "1617".
                    this.SetContent(ApplicationStrings.properties_numOfPatch_lbl, pageInfo.Get<ushort>("NumOfPatch").ToString());
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_numOfPatch_lbl, string.Empty);
                }

                //カラースペース
                if (pageInfo.Contains("ColorSpaceStrings"))
                {
                    this.SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, pageInfo.Get<string>("ColorSpaceStrings"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, string.Empty);
                }

                //インスツルメンテーション
                if (pageInfo.Contains("Instrumentation"))
                {
                    this.SetContent(ApplicationStrings.properties_instrumentation_lbl, pageInfo.Get<string>("Instrumentation"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_instrumentation_lbl, string.Empty);
                }

                //光源
                if (pageInfo.Contains("Illuminant"))
                {
                    this.SetContent(ApplicationStrings.properties_illuminant_lbl, pageInfo.Get<string>("Illuminant"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_illuminant_lbl, string.Empty);
                }

                //観察者角度
                if (pageInfo.Contains("ObserberAngle"))
                {
                    // The keys must match the reply's keys exactly as spelled here, including
                    // ObserberAngle and MesurementSource below.
                    this.SetContent(ApplicationStrings.properties_obserberAngle_lbl, pageInfo.Get<string>("ObserberAngle"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_obserberAngle_lbl, string.Empty);
                }

                //計測元
                if (pageInfo.Contains("MesurementSource"))
                {
                    this.SetContent(ApplicationStrings.properties_mesurementSource_lbl, pageInfo.Get<string>("MesurementSource"));
                }
                else
                {
                    this.SetContent(ApplicationStrings.properties_mesurementSource_lbl, string.Empty);
                }
            }
        }

        /// <summary>
        /// ClearCmykInputPropofile画面にプロフィールをセットする
        /// </summary>
        /// <param name="propsName"></param>
        /// <param name="propsContent"></param>
        private void SetContent(string propsName, string propsContent)
        {
            //Dictionaryは必要な物を一括で設定
            PropDict p = new PropDict();
            // The row's label and value are packed into a PropDict under PropsName and
            // PropsContent and passed to the CmsPropsItemModel constructor. Rows appear in the
            // order SetContent is called.
            p.Add("PropsName", propsName);
            p.Add("PropsContent", propsContent);
            CmsPropsItemModel confirmContent = new CmsPropsItemModel(p);

            this.ConfirmContent.Add(confirmContent);
        }
    }
}
