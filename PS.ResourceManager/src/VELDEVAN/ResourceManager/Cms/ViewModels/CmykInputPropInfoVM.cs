/*
 * Shows the properties of one CMYK input profile as label and value rows. LoadCmykInputPropInfo
 * clears the area, sends the selected profile's name, comment, type and resource set name to
 * ResourceProxy, and handles the reply in a callback. A matching reply fills ConfirmContent
 * through SetDataGrid and SetContent, with ICC rows or colorimetry rows. A failed reply is logged,
 * the area is cleared and a warning is shown, and confirming it dispatches a list refresh event.
 * Name is shared between the request and the callback, and replies are matched against it.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 入力プロファイルプロパティ画面ViewModelクラス
    /// </summary>
    public class CmykInputPropInfoVM: ViewModelBase
    {
        /// <summary>
        /// Fixed at 50 with no setter, matching the properties dialog.
        /// </summary>
        private int _textHeight = 50;
        #region 入力プロファイルプロパティ画面ViewModelクラスのフィールド
        private string _name = string.Empty;
        private string _comment = string.Empty;
        private Visibility _previewVisibility = Visibility.Collapsed;
        private Visibility _previewChangedVisibility = Visibility.Collapsed;
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;
        private string _type = string.Empty;
        /// <summary>
        /// The collection is created once here and mostly cleared and refilled in place, so a view
        /// bound to it keeps the same instance.
        /// </summary>
        private ObservableCollection<CmsPropsItemModel> _confirmContent = new ObservableCollection<CmsPropsItemModel>();
        #endregion
        #region 入力プロファイルプロパティ画面ViewModelクラス数のコンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CmykInputPropInfoVM()
        {
        }

        #endregion

        #region 入力プロファイルプロパティ画面ViewModelクラスのプロパティ
        /// <summary>
        /// Dpi値テキストの扱いタイププロパティ
        /// </summary>
        public int TextHeight
        {
            get { return _textHeight; }
        }

        /// <summary>
        /// プロファイル名プロパティ
        /// </summary>
        public string Name
        {
            get { return _name; }
            // Every assignment raises a change notification, even when the value is unchanged; the
            // load callback also reads Name to match replies.
            set { _name = value; OnPropertyChanged("Name"); }
        }

        /// <summary>
        /// プロファイルコメントプロパティ
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            // Set from the selected item once a reply matches, and emptied by the clear method.
            set { _comment = value; OnPropertyChanged("Comment"); }
        }
        /// <summary>
        /// プロファイルコメント表示・非表示属性プロパティ
        /// </summary>
        public Visibility CommentVisibility
        {
            // The comment is always shown and the color row always hidden, so the clear method
            // only has to raise notifications for them.
            get { return Visibility.Visible; }
        }
        /// <summary>
        /// プロファイル色（入力プロファイルではいつも非表示）
        /// </summary>
        public Visibility ColorVisibility
        {
            get { return Visibility.Collapsed; }
        }
        /// <summary>
        /// 測色ポイント情報情報詳細表示エリア表示・非表示属性プロパティ
        /// </summary>
        public Visibility PreviewVisibility
        {
            // Nothing in this class sets this property; the clear method only raises its
            // notification.
            get { return _previewVisibility; }
            set
            {
                _previewVisibility = value;
                OnPropertyChanged("PreviewVisibility");
            }
        }


        /// <summary>
        /// 印余白情報変更前情報詳細表示エリア表示・非表示属性プロパティ
        /// </summary>
        public Visibility PreviewChangedVisibility
        {
            get { return _previewChangedVisibility; }
            set
            {
                _previewChangedVisibility = value;
                OnPropertyChanged("PreviewChangedVisibility");
            }
        }

        /// <summary>
        /// ICCプロファイル情報のデバイスリンクプロファイルプロパティ
        /// </summary>
        public Visibility IsICCDeviceLinkProfileVisible
        {
            get { return _isICCDeviceLinkProfileVisible; }
            set
            {
                _isICCDeviceLinkProfileVisible = value;
                OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }

        /// <summary>
        /// プロファイルタイププロパティ
        /// </summary>
        public string Type
        {
            get { return _type; }
            // Unlike Name and Comment, setting Type raises no change notification.
            set { _type = value; }
        }

        /// <summary>
        /// プロファイル情報コレクションプロパティ
        /// </summary>
        public ObservableCollection<CmsPropsItemModel> ConfirmContent
        {
            get { return _confirmContent; }
            // Replacing the collection notifies bindings so they follow the new instance; the
            // methods here clear and add to the current one instead.
            set { _confirmContent = value; OnPropertyChanged("ConfirmContent"); }
        }
        #endregion

        #region 入力プロファイルプロパティ画面ViewModelクラスのパブリックメソッド

        /// <summary>
        /// CMYK入力プロファイル情報描画
        /// </summary>
        /// <param name="selectedItem">選択した情報</param>
        public void LoadCmykInputPropInfo(ItemModel selectedItem, string jobPropResourceSet)
        {
            // Clearing first keeps the previous profile's rows from showing while the request is
            // running.
            CmykInputPropInfoClear();
            // selectedItem must be a ProFileItemModel; each direct cast here throws
            // InvalidCastException for any other ItemModel.
            PropDict resInfoDict = new PropDict();
            resInfoDict.Add("Name", ((ProFileItemModel)selectedItem).Name);
            resInfoDict.Add("Comment", ((ProFileItemModel)selectedItem).Comment);
            resInfoDict.Add("Type", ((ProFileItemModel)selectedItem).Type);
            // The resource set name goes to the request under RsName; it is not kept on this view
            // model.
            resInfoDict.Add("RsName", jobPropResourceSet);
            // Name is set before the request so the reply can be compared against it; a reply for
            // a profile that is no longer selected fails the name match and is dropped.
            Name = ((ProFileItemModel)selectedItem).Name;
            // The callback runs after this method returns, so it captures selectedItem and reads
            // Name as it is when the reply arrives.
            ResourceProxy.GetCmykInputProperties(resInfoDict, (ResourceResult result, PropDict resinfo) =>
            {
                if (ResourceResult.OK == result)
                {
                    // For example, selecting A and then B before A's reply comes back leaves Name
                    // as B, so A's reply is ignored and B's reply fills the rows.
                    if (resinfo.Contains("Name") && Name.Equals(resinfo.Get<string>("Name")))
                    {
                        // Cleared again because an earlier reply for the same name may already
                        // have added rows; without this the rows of a profile selected twice would
                        // appear twice.
                        ConfirmContent.Clear();
                        // The comment shown comes from the selected item, not from the reply.
                        Comment = ((ProFileItemModel)selectedItem).Comment;
                        // With no item data in the reply, the comment is shown but no rows are
                        // added.
                        if (resinfo.item != null)
                        {
                            // Any type string other than "ICC" is shown with the colorimetry
                            // fields.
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
                else
                {
                    // On failure the area is emptied, and confirming the warning asks the resource
                    // list to refresh.
                    Logger.Error("Get Cmyk input properties failed : Name = {0}", ((ProFileItemModel)selectedItem).Name);
                    // Clearing also sets Name to empty, so a pending reply for a named profile no
                    // longer matches and is dropped.
                    CmykInputPropInfoClear();
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        // Only the OK result triggers the refresh; any other result just closes
                        // the warning.
                        if (AsyncMessageResult.OK == e.result)
                        {
                            // The event's type string selects the colour resource list refresh;
                            // the id is sent as it stands.
                            ServerEvent cload = new ServerEvent() { type = "ColorResourceListRefresh", id = 9 };
                            ServiceLocator.Event.DispatchEvent(cload);
                        }
                       
                    }, 1, "common_resource_property_failed");

                }
            });
        }

        /// <summary>
        /// 情報描画エリアをクリアする
        /// </summary>
        public void CmykInputPropInfoClear()
        {
            // Resets the area shown for the previous profile; the load method calls it before each
            // request and again when a request fails.
            Name = string.Empty;
            Comment = string.Empty;
            ConfirmContent.Clear();
            // These properties have fixed or unchanged values, so their notifications only make
            // bindings read them again.
            OnPropertyChanged("CommentVisibility");
            OnPropertyChanged("ColorVisibility");
            OnPropertyChanged("PreviewVisibility");
        }
        #endregion

        #region 入力プロファイルプロパティ画面ViewModelクラスのプライベートメソッド

        /// <summary>
        /// 情報詳細の描画
        /// </summary>
        /// <param name="pageInfo">情報</param>
        /// <param name="type">iccかどかの判断</param>
        private void SetDataGrid(PropDict pageInfo, CmykProfileType type)
        {
            if (type == CmykProfileType.ICC)
            {
                // Every label is always added, with empty text when the key is missing, so the row
                // layout is the same for every profile of a type.
                if (pageInfo.Contains("Copyright"))
                {
                    // Get<string> reads the value as text; a reply holding another type for this
                    // key would not give a string here.
                    SetContent(ApplicationStrings.properties_copyright_lbl, pageInfo.Get<string>("Copyright"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_copyright_lbl, string.Empty);
                }
                if (pageInfo.Contains("Description"))
                {
                    SetContent(ApplicationStrings.properties_description_lbl, pageInfo.Get<string>("Description"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_description_lbl, string.Empty);
                }
            }
            else
            {
                // Each label is followed by its value, or by empty text when the reply lacks the
                // key.
                if (pageInfo.Contains("CreatedDate"))
                {
                    SetContent(ApplicationStrings.properties_createdDate_lbl, pageInfo.Get<string>("CreatedDate"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_createdDate_lbl, string.Empty);
                }
                if (pageInfo.Contains("NumOfPatch"))
                {
                    // NumOfPatch is read as ushort, unlike the other fields, and turned into text
                    // for display.
                    SetContent(ApplicationStrings.properties_numOfPatch_lbl, pageInfo.Get<ushort>("NumOfPatch").ToString());
                }
                else
                {
                    SetContent(ApplicationStrings.properties_numOfPatch_lbl, string.Empty);
                }
                if (pageInfo.Contains("ColorSpaceStrings"))
                {
                    SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, pageInfo.Get<string>("ColorSpaceStrings"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, string.Empty);
                }
                if (pageInfo.Contains("Instrumentation"))
                {
                    SetContent(ApplicationStrings.properties_instrumentation_lbl, pageInfo.Get<string>("Instrumentation"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_instrumentation_lbl, string.Empty);
                }
                if (pageInfo.Contains("Illuminant"))
                {
                    SetContent(ApplicationStrings.properties_illuminant_lbl, pageInfo.Get<string>("Illuminant"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_illuminant_lbl, string.Empty);
                }
                // The key is spelled as it stands; it must match the reply's key exactly, or the
                // row always shows empty text.
                if (pageInfo.Contains("ObserberAngle"))
                {
                    SetContent(ApplicationStrings.properties_obserberAngle_lbl, pageInfo.Get<string>("ObserberAngle"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_obserberAngle_lbl, string.Empty);
                }
                // As with the angle key above, this spelling has to match the reply for the value
                // to appear.
                if (pageInfo.Contains("MesurementSource"))
                {
                    SetContent(ApplicationStrings.properties_mesurementSource_lbl, pageInfo.Get<string>("MesurementSource"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_mesurementSource_lbl, string.Empty);
                }
            }
        }

        /// <summary>
        /// 文字列をコレクションにコピーする
        /// </summary>
        /// <param name="propsName">属性名</param>
        /// <param name="propsContent">属性内容</param>
        private void SetContent(string propsName, string propsContent)
        {
            // Each row is wrapped as a PropDict with PropsName and PropsContent keys to build the
            // item model.
            PropDict item = new PropDict();
            item.Add("PropsName", propsName);
            item.Add("PropsContent", propsContent);
            // The row model is built from the two-key dictionary made just above.
            CmsPropsItemModel propscontent = new CmsPropsItemModel(item);
            // Each Add raises a collection change, so the bound view gains rows one at a time as
            // SetDataGrid runs.
            ConfirmContent.Add(propscontent);
        }

        #endregion

    }


}
