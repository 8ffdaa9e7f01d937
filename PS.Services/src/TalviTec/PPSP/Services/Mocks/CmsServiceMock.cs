/*
 * Answers each CMS service request with fixed sample data built in memory: resource lists,
 * property dictionaries, default settings and byte look-up tables. Each public method ends by
 * calling its callback on the calling thread before returning, with the OK value of the status
 * enum its signature names, so results arrive synchronously and no other service is contacted.
 * Most methods keep no state. GetUserTrcPropertyList and GetDensityAdjustmentPropertyList store
 * the dictionary they build in a field. GetDeviceLinkProfileResourceList fills a per-profile table
 * that GetDeviceLinkProfile later searches by name, so the list call must run first for that
 * lookup to find anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// CmsServiceのダミー実装またはModel画面への初期値セットを行うクラス
    /// </summary>
    public class CmsServiceMock : ServiceBase, ICmsService
    {
        /// <summary>
        /// プロパティ格納用のDict
        /// </summary>
        private PropDict RecSetUserTRCPropertyDict;
        /// <summary>
        /// Holds the last dictionary built by GetDensityAdjustmentPropertyList. A call with a null
        /// name hands this stored object back instead of building a new one, so it stays null until
        /// a call with a non-null name has run.
        /// </summary>
        private PropDict RecSetDensityAdjustmentPropertyDict;
        /// <summary>
        /// Holds one entry per CMYK device link profile listed by GetDeviceLinkProfileResourceList,
        /// each a dictionary with Name and Profile keys. It stays null until that method runs, and
        /// that method replaces the whole array on every call. GetDeviceLinkProfile searches it by
        /// name.
        /// </summary>
        private PropDict[] RecSetDict_DeviceLinkProfCmyk = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmsServiceMock()
        {
        }

        #region IServiceBase メンバ

        /// <summary>
        /// GetUserTrcPropertyList
        /// </summary>
        /// <param name="name">プロファイル名</param>
        /// <param name="callback">返却コールバック</param>
        public void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
        {
            // Only an empty name takes this branch; any other name, null included, takes the else
            // branch. string.Empty.Equals(name) returns false for null rather than throwing, so a
            // null name does not fail here. Both branches replace the stored dictionary with a
            // newly built one, so the callback never receives an object left over from an earlier
            // call.
            if (string.Empty.Equals(name))
            {
                RecSetUserTRCPropertyDict = new PropDict();
                RecSetUserTRCPropertyDict.Add("ProfileName", name);
                RecSetUserTRCPropertyDict.Add("UserTrcPropComment", "");
                RecSetUserTRCPropertyDict.Add("IsShowAllColorCurves", false);
                RecSetUserTRCPropertyDict.Add("InValueMin", 0.0);
                RecSetUserTRCPropertyDict.Add("InValueMax", 100.0);
                RecSetUserTRCPropertyDict.Add("OutValueMin", 0.0);
                RecSetUserTRCPropertyDict.Add("OutValueMax", 100.0);
                // SelectedColorValue is added as an object holding the string "3", not as a
                // number.
                RecSetUserTRCPropertyDict.Add<object>("SelectedColorValue", "3");

                PropArray propertyArray = new PropArray();
                // i runs from 2 to 8 and 7 is skipped, so six curve entries are built, with
                // EditColor "2", "3", "4", "5", "6" and "8", in that order.
                for (int i = 2; i < 9; i++)
                {
                    if (i != 7)
                    {
                        PropDict prop = new PropDict();
                        prop.Add<String>("EditColor", i.ToString());
                        // PointCollection is added with a null value; the curve's points are
                        // carried only by ColorPoint.
                        prop.Add<object>("PointCollection", null);
                        // Each curve starts as a straight line of two points, (0,0) and (100,100).
                        // These lie at the ends of the 0.0 to 100.0 ranges set above for InValue
                        // and OutValue.
                        PropArray arr = new PropArray();
                        PropDict subProp = new PropDict();
                        subProp.Add<double>("InValue", 0.0);
                        subProp.Add<double>("OutValue", 0.0);
                        arr.Add<PropDict>(subProp);
                        // A fresh dictionary is created for the end point rather than changing the
                        // start point's dictionary, which is already in arr.
                        subProp = new PropDict();
                        subProp.Add<double>("InValue", 100.0);
                        subProp.Add<double>("OutValue", 100.0);
                        arr.Add<PropDict>(subProp);
                        prop.Add<PropArray>("ColorPoint", arr);
                        propertyArray.Add<PropDict>(prop);
                    }
                }
                // The curve array is added last, after all the scalar keys.
                RecSetUserTRCPropertyDict.Add<PropArray>("UserTrcPropPropertyInformation", propertyArray);
            }
            else
            {
                // A null or non-empty name builds the same keys and values as the empty-name
                // branch. ProfileName gets the name exactly as passed, so a null name reaches Add
                // unchanged.
                RecSetUserTRCPropertyDict = new PropDict();
                RecSetUserTRCPropertyDict.Add("ProfileName", name);
                RecSetUserTRCPropertyDict.Add("UserTrcPropComment", "");
                RecSetUserTRCPropertyDict.Add("IsShowAllColorCurves", false);
                RecSetUserTRCPropertyDict.Add("InValueMin", 0.0);
                RecSetUserTRCPropertyDict.Add("InValueMax", 100.0);
                RecSetUserTRCPropertyDict.Add("OutValueMin", 0.0);
                RecSetUserTRCPropertyDict.Add("OutValueMax", 100.0);
                RecSetUserTRCPropertyDict.Add<object>("SelectedColorValue", "3");

                PropArray propertyArray = new PropArray();
                // This builds the same six curves as the other branch: EditColor 2 to 8 with 7
                // left out, each a straight line from (0,0) to (100,100).
                for (int i = 2; i < 9; i++)
                {
                    if (i != 7)
                    {
                        PropDict prop = new PropDict();
                        prop.Add<String>("EditColor", i.ToString());
                        prop.Add<object>("PointCollection", null);
                        PropArray arr = new PropArray();
                        PropDict subProp = new PropDict();
                        subProp.Add<double>("InValue", 0.0);
                        subProp.Add<double>("OutValue", 0.0);
                        arr.Add<PropDict>(subProp);
                        subProp = new PropDict();
                        subProp.Add<double>("InValue", 100.0);
                        subProp.Add<double>("OutValue", 100.0);
                        arr.Add<PropDict>(subProp);
                        prop.Add<PropArray>("ColorPoint", arr);
                        propertyArray.Add<PropDict>(prop);
                    }
                }
                RecSetUserTRCPropertyDict.Add<PropArray>("UserTrcPropPropertyInformation", propertyArray);
            }

            // The stored field, not a local copy of the reference, is passed on. The caller
            // therefore holds the same object the field keeps until the next call replaces it.
            callback(ServiceResult.OK, RecSetUserTRCPropertyDict);
        }

        /// <summary>
        /// GetUserTrcResourceList
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="callback">返却コールバック</param>
        public void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // Builds 20 entries counting down, so the first entry has suffix 20 and the last has
            // suffix 1. resSet is not read.
            PropArray List = new PropArray();
            for (int i = 20 ; i > 0 ; i--)
            {
                PropDict prop = new PropDict();
                // The number is appended straight to the text with no space, giving values such as
                // "Resource File Name20" for the first entry.
                prop.Add<string>("File", "Resource File Name"+ i.ToString());
                prop.Add<string>("Name", "User Trc Profile" + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                List.Add(prop);
            }
            // This reports ResourceResult.OK, which is a different enum from the ServiceResult
            // used by GetUserTrcPropertyList.
            callback(ResourceResult.OK, List);
        }

        /// <summary>
        /// ImportUserTrcProfile
        /// </summary>
        /// <param name="props">インポート用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Assigning to props only rebinds the local parameter. The caller's dictionary is not
            // changed, and nothing is imported.
            props = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// DeleteUserTrcProfile
        /// </summary>
        /// <param name="props">削除用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // As in ImportUserTrcProfile, the parameter is only rebound locally. The callback
            // reports OK and nothing else happens.
            props = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CopyUserTrcProfile
        /// </summary>
        /// <param name="props">複製用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The caller's dictionary is left untouched; only the local parameter now points at a
            // new empty dictionary.
            props = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// ExportUserTrcProfile
        /// </summary>
        /// <param name="props">エクスポート用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is exported; the reassignment affects only the local parameter.
            props = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// UpdateUserTrcProfile
        /// </summary>
        /// <param name="props">更新用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is updated; the callback reports OK whatever props held.
            props = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// GetUserTrcProfile
        /// </summary>
        /// <param name="props">プロパティ取得用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The callback receives the new empty dictionary, not the one the caller passed in, so
            // no requested keys come back.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// GetColorReplaceResourceList
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="callback">返却コールバック</param>
        public void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback)
        {
            // Builds twenty entries with names counting down from 20 to 1, and resSet is not read.
            // The status here is ServiceResult, unlike the user TRC list, which uses
            // ResourceResult.
            PropArray List = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "Color Replace Profile" + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                List.Add(prop);
            }
            callback(ServiceResult.OK, List);
        }

        /// <summary>
        /// GetColorReplaceProfileProp
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="resFile">リソースファイル名</param>
        /// <param name="callback">返却コールバック</param>
        public void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback)
        {
            // Returns a dictionary with only a Name key. Neither resSet nor resFile changes it.
            PropDict prop = new PropDict();
            prop.Add<string>("Name", "Profile Name");
            callback(ServiceResult.OK, prop);
        }

        /// <summary>
        /// 入力トナー量調整プロファイル一覧取得。
        /// </summary>
        /// <param name="name">プロファイル名</param>
        /// <param name="comment">コメント</param>
        /// <param name="callback">返却コールバック</param>
        public void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback)
        {
            // Any non-null name, empty or not, rebuilds the dictionary. A null name gets whatever
            // the last call stored, or null if there has been none. Comment is stored as given, so
            // a null comment is stored as null.
            if (name != null)
            {
                RecSetDensityAdjustmentPropertyDict = new PropDict();
                RecSetDensityAdjustmentPropertyDict.Add("ProfileName", name);
                RecSetDensityAdjustmentPropertyDict.Add("Comment", comment);
                RecSetDensityAdjustmentPropertyDict.Add("IsShowAllColorCurves", false);
                RecSetDensityAdjustmentPropertyDict.Add<object>("SelectedColorValue", "3");
                // Each of the seven colours, Black through Violet, gets a pair of keys: a check
                // flag set to false and a value set to 0.0.
                RecSetDensityAdjustmentPropertyDict.Add("BlackExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("BlackExceptionalValue", 0.0);
                RecSetDensityAdjustmentPropertyDict.Add("CyanExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("CyanExceptionalValue", 0.0);
                RecSetDensityAdjustmentPropertyDict.Add("MagentaExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("MagentaExceptionalValue", 0.0);
                RecSetDensityAdjustmentPropertyDict.Add("YellowExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("YellowExceptionalValue", 0.0);
                RecSetDensityAdjustmentPropertyDict.Add("OrangeExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("OrangeExceptionalValue", 0.0);
                RecSetDensityAdjustmentPropertyDict.Add("GreenExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("GreenExceptionalValue", 0.0);
                RecSetDensityAdjustmentPropertyDict.Add("VioletExceptionalCheck", false);
                RecSetDensityAdjustmentPropertyDict.Add("VioletExceptionalValue", 0.0);

                PropArray propertyArray = new PropArray();
                // Unlike the user TRC curves, no colour number is skipped here. i runs from 2 to
                // 8, giving seven entries with EditColor "2" to "8".
                for (int i = 2; i < 9; i++)
                {
                    PropDict prop = new PropDict();
                    prop.Add<String>("EditColor", i.ToString());
                    prop.Add<object>("PointCollection", null);
                    // Each curve again starts as the two points (0,0) and (100,100).
                    PropArray arr = new PropArray();
                    PropDict subProp = new PropDict();
                    subProp.Add<double>("InValue", 0.0);
                    subProp.Add<double>("OutValue", 0.0);
                    arr.Add<PropDict>(subProp);
                    subProp = new PropDict();
                    subProp.Add<double>("InValue", 100.0);
                    subProp.Add<double>("OutValue", 100.0);
                    arr.Add<PropDict>(subProp);
                    prop.Add<PropArray>("ColorPoint", arr);
                    propertyArray.Add<PropDict>(prop);
                }
                // The curve array key here is DensityAdjustPropertyInformation, not the
                // UserTrcPropPropertyInformation key used by GetUserTrcPropertyList, so readers of
                // the two results must use different keys.
                RecSetDensityAdjustmentPropertyDict.Add<PropArray>("DensityAdjustPropertyInformation", propertyArray);
               
            }

            callback(ServiceResult.OK, RecSetDensityAdjustmentPropertyDict);
        }

        /// <summary>
        /// GetDensityAdjustProfileList
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="callback">返却コールバック</param>
        public void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // Builds twenty entries counting down from 20; resSet is not read.
            PropArray arr = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "DensityAdjust File Name" + i.ToString());
                prop.Add<string>("Name", "DensityAdjust Profile" + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                arr.Add(prop);
            }
            callback(ResourceResult.OK, arr);
        }

        /// <summary>
        /// ImportDensityAdjustProfile
        /// </summary>
        /// <param name="dict">プロパティ用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Only the local parameter is rebound; the caller's dictionary stays as it was passed.
            dict = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// DeleteDensityAdjustProfile プロファイル削除
        /// </summary>
        /// <param name="dict">プロパティ用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is deleted; the callback reports OK whatever dict held.
            dict = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CopyDensityAdjustProfile プロファイル複製
        /// </summary>
        /// <param name="dict">プロパティ用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is copied; the reassignment affects only the local parameter.
            dict = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// UpdateDensityAdjustProfile プロファイル更新
        /// </summary>
        /// <param name="dict">プロパティ用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is updated, and the caller's dictionary is not touched.
            dict = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// ExportDensityAdjustProfile プロファイルエクスポート
        /// </summary>
        /// <param name="dict">プロパティ用パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is exported; the callback reports OK.
            dict = new PropDict();
            callback(ResourceResult.OK);
        }
        /// <summary>
        /// プロパティ取得
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetDensityAdjustProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The callback gets a fresh empty dictionary rather than the caller's props.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// CMYK入力プロファイル一覧を取得します。
        /// </summary>
        /// <param name="p">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            // Builds 40 entries: 20 with Type "Colorimetry" and then 20 with Type "ICC", each half
            // counting down from 20. File values repeat between the halves, so "Resource File
            // Name20" appears twice and File alone does not identify an entry. p is not read.
            PropArray List = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "CMYK Input Profile for Colorimetry " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "Colorimetry");
                // DateTime.Now is read separately for each entry, so timestamps can differ
                // slightly between entries and between calls.
                prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);
                List.Add(prop);
            }

            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "CMYK Input Profile for ICC " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "ICC");
                prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);
                List.Add(prop);
            }
            callback(ResourceResult.OK, List);
        }


       
        /// <summary>
        /// CMYK入力プロファイルを削除します。
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="fileList">削除対象プロファイル一覧</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteCmykInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // Neither bForce nor fileList is read; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CMYK入力プロファイルを削除します。一時保存フォルダで利用用
        /// </summary>
        /// <param name="paramDict">削除対象プロファイル</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteSingleCMYKInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // paramDict is not read, and nothing is deleted.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CMYK入力プロファイル情報を更新します。
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="updateFlag">リソース更新フラグ</param>
        /// <param name="rscName">リソースファイル名</param>
        /// <param name="props">更新属性情報</param>
        /// <param name="callback">返却コールバック</param>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // None of the four inputs is read; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 入力プロパティを取得します。（ICCプロファイル、Mesファイル共用）
        /// </summary>
        /// <param name="props">取得したい項目</param>
        /// <param name="callback">返却コールバック</param>
        public void GetCmykInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Writes into the caller's dictionary and hands that same object back. A present Name
            // is copied to DisplayNameEN and DisplayNameJP. A missing Name gets empty strings for
            // all three keys, so afterwards Name, DisplayNameEN and DisplayNameJP are all present.
            // Contains is called on props first, so a null props throws NullReferenceException
            // here.
            if (props.Contains("Name"))
            {
                props.Set<string>("DisplayNameEN", props.Get<string>("Name"));
                props.Set<string>("DisplayNameJP", props.Get<string>("Name"));
            }
            else
            {
                props.Set<string>("Name", "");
                props.Set<string>("DisplayNameEN", "");
                props.Set<string>("DisplayNameJP", "");
            }
            // Comment is handled the same way: its value is copied to CommentEN and CommentJP, or
            // all three keys get empty strings when it is absent. Example: {Name:"A"} ends with
            // Name, DisplayNameEN and DisplayNameJP all "A", and Comment, CommentEN and CommentJP
            // all empty.
            if (props.Contains("Comment"))
            {
                props.Set<string>("CommentEN", props.Get<string>("Comment"));
                props.Set<string>("CommentJP", props.Get<string>("Comment"));
            }
            else
            {
                props.Set<string>("Comment", "");
                props.Set<string>("CommentEN", "");
                props.Set<string>("CommentJP", "");
            }

            // The remaining keys are overwritten with fixed values whatever props held, so any
            // incoming CreatedDate or NumOfPatch is replaced. NumOfPatch is stored as a ushort, so
            // readers need that type.
            props.Set<string>("CreatedDate", "");
            props.Set<ushort>("NumOfPatch", 1584);
            props.Set<string>("ColorSpaceStrings", "CMYK L*a*b*");
            props.Set<string>("Instrumentation", "");
            props.Set<string>("Illuminant", "");
            props.Set<string>("ObserberAngle", "");
            props.Set<string>("MesurementSource", "");
            props.Set<string>("Copyright", "Copyright X-Rite, Inc.");
            props.Set<string>("Description", "Japan Color 2011 Coated");
            // Passes back the same props object it was given, now modified, rather than a new
            // dictionary.
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// モデル：mesファイルフィフォルダの中からmesファイル群を取得する
        /// </summary>
        /// <param name="props">取得したい項目</param>
        /// <param name="callback">返却コールバック</param>
        public void GetCMYKInputMesPatternList(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns three fixed pattern file names under the keys MesPattern0 to MesPattern2.
            // props is not read.
            PropDict dict = new PropDict();
            dict.Add("MesPattern0", "CPMP_Draft_256.ptn");
            dict.Add("MesPattern1", "CPMP_Standard_1188.ptn");
            dict.Add("MesPattern2", "CPMP_Full_1584.ptn");
            callback(ResourceResult.OK, dict);
        }

        /// <summary>
        /// ICCプロファイルのインポート
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback"></param>
        public void ImportCMYKInputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The ICC profile described by props is not imported; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// MesファイルのインポートとCMYK入力プロファイルの生成
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback"> </param>
        public void ImportCMYKInputMesProfile(PropDict props, Action<ResourceResult> callback)
        {
            // No measurement file is read and no profile is generated.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CMYK入力プロファイルファイルパスと名称取得
        /// </summary>
        /// <param name="props">条件</param>
        /// <param name="callback">取得結果返却</param>
        public void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            // Both values are empty strings, and the key names are used exactly as written here.
            dict.Add("Paht", "");
            dict.Add("FileName", "");
            callback(ResourceResult.OK, dict);
        }

        /// <summary>
        /// ファイルフォーマットチェック
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void CheckSelectedFileType(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // Type is always 1, whatever file paramDict describes. This callback takes the
            // dictionary first and the result second, the reverse of most methods here.
            PropDict retDict = new PropDict();
            retDict.Add<int>("Type", 1);
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイル一覧を取得する
        /// </summary>
        /// <param name="p">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetRgbInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            // Uses the same layout as the CMYK list: 40 entries, 20 Colorimetry and then 20 ICC,
            // each half counting down from 20, with File values repeated between the halves.
            PropArray List = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "RGB Input Profile for Colorimetry " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "Colorimetry");
                prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);
                List.Add(prop);
            }

            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "RGB Input Profile for ICC " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "ICC");
                prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);
                List.Add(prop);
            }
            callback(ResourceResult.OK, List);
        }

        /// <summary>
        /// RGB入力プロファイルをインポートする
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="fileList">読み込むプロファイル一覧</param>
        /// <param name="callback"></param>
        public void ImportRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // Nothing is imported; bForce and fileList are not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイルを削除する
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="fileList">削除対象プロファイル一覧</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // Nothing is deleted; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイルを削除する。一時保存フォルダのリソースを削除で利用
        /// </summary>
        /// <param name="paramDict">削除対象プロファイル</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteSingleRgbInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // paramDict is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイルを更新する。一時保存フォルダのリソースを削除で利用。
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="updateFlag">リソース更新フラグ</param>
        /// <param name="rscName">リソースファイル名</param>
        /// <param name="props">更新属性情報</param>
        /// <param name="callback">返却コールバック</param>
        public void UpdateRgbInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // None of the update inputs is read or stored.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロパティを取得する（ICCプロファイル）
        /// </summary>
        /// <param name="props">取得したい項目</param>
        /// <param name="callback">返却コールバック</param>
        public void GetRgbInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Uses the same Name and Comment handling as GetCmykInputProperties, writing into and
            // returning the caller's dictionary.
            if (props.Contains("Name"))
            {
                props.Set<string>("DisplayNameEN", props.Get<string>("Name"));
                props.Set<string>("DisplayNameJP", props.Get<string>("Name"));
            }
            else
            {
                props.Set<string>("Name", "");
                props.Set<string>("DisplayNameEN", "");
                props.Set<string>("DisplayNameJP", "");
            }
            if (props.Contains("Comment"))
            {
                props.Set<string>("CommentEN", props.Get<string>("Comment"));
                props.Set<string>("CommentJP", props.Get<string>("Comment"));
            }
            else
            {
                props.Set<string>("Comment", "");
                props.Set<string>("CommentEN", "");
                props.Set<string>("CommentJP", "");
            }
            props.Set<string>("Copyright", "Copyright 2000 Adobe Systems Incorporated");
            props.Set<string>("Description", "Apple RGB");
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// 任意出力プロファイル一覧を取得する
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetOutputProfileResourceList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            // Uses the same 40-entry layout as the input lists: Colorimetry entries 20 down to 1,
            // then ICC entries 20 down to 1.
            PropArray List = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "Output Profile for Colorimetry " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "Colorimetry");
                prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);
                List.Add(prop);
            }

            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "Output Profile for ICC " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "ICC");
                prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);
                List.Add(prop);
            }
            callback(ResourceResult.OK, List);
        }

        /// <summary>
        /// 任意出力プロファイルを削除する
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="fileList">削除対象プロファイル一覧</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // Nothing is deleted; bForce and fileList are not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 任意出力プロファイルを削除する。一時保存フォルダのリソースを削除で利用。
        /// </summary>
        /// <param name="paramDict">削除対象プロファイル</param>
        /// <param name="callback">返却コールバック</param>
        public void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // paramDict is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 任意出力プロファイル情報を更新する。一時保存フォルダのリソースを削除で利用。
        /// </summary>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="updateFlag">リソース更新フラグ</param>
        /// <param name="rscName">リソースファイル名</param>
        /// <param name="props">更新属性情報</param>
        /// <param name="callback">返却コールバック</param>
        public void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // No update takes place; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 任意出力プロパティを取得する （ICCプロファイル、Measurementデータ測色ファイル）
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetOutputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Uses the same Name and Comment copying as the input property methods; the dictionary
            // passed in is the one returned.
            if (props.Contains("Name"))
            {
                props.Set<string>("DisplayNameEN", props.Get<string>("Name"));
                props.Set<string>("DisplayNameJP", props.Get<string>("Name"));
            }
            else
            {
                props.Set<string>("Name", "");
                props.Set<string>("DisplayNameEN", "");
                props.Set<string>("DisplayNameJP", "");
            }
            if (props.Contains("Comment"))
            {
                props.Set<string>("CommentEN", props.Get<string>("Comment"));
                props.Set<string>("CommentJP", props.Get<string>("Comment"));
            }
            else
            {
                props.Set<string>("Comment", "");
                props.Set<string>("CommentEN", "");
                props.Set<string>("CommentJP", "");
            }
            // Fixed measurement values overwrite whatever props held. Here Illuminant and
            // ObserberAngle get non-empty values, while the CMYK input version leaves them empty.
            props.Set<string>("CreatedDate", "");
            props.Set<ushort>("NumOfPatch", 1584);
            props.Set<string>("ColorSpaceStrings", "L*a*b*");
            props.Set<string>("Instrumentation", "");
            props.Set<string>("Illuminant", "D50");
            props.Set<string>("ObserberAngle", "2");
            props.Set<string>("MesurementSource", "");

            //拡張属性
            props.Set<string>("PrinterConfigFileName", "Versant 2100 Press コート紙");
            // SplitControlValue is stored as the uint 0 here, while the device link defaults
            // further down use 200.
            props.Set<uint>("SplitControlValue", 0);
            props.Set<string>("TonerCtrlRadio", "0");
            props.Set<string>("Copyright", "(C) TalviTec Co., Ltd.");
            props.Set<string>("Description", "Versant 2100 Press");

            // The caller's own props object is returned, now carrying the extended keys as well.
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// ICCプロファイルのインポート
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            // No ICC profile is imported; props is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 任意出力プロファイル生成指定情報を取得する
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetOutputProfCreationParam(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Returns an empty dictionary, so no creation parameters are present.
            callback(ResourceResult.OK, prop);
        }

        /// <summary>
        /// 任意出力プロファイル生成を生成する
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Returns an empty dictionary; no setting info keys are present.
            callback(ResourceResult.OK, prop);
        }
        /// <summary>
        /// 任意出力プロファイルのパスと名を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Returns an empty dictionary, so no path or name keys are present.
            callback(ResourceResult.OK, prop);
        }

        /// <summary>
        /// 任意出力プロファイルを書き出しする
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Only the local parameter is rebound; nothing is exported.
            dict = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 任意出力プロファイルを生成する
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CreateOutputProfile(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            // Returns an empty dictionary, and no profile is created.
            PropDict retDict = new PropDict();
            callback(ResourceResult.OK, retDict);
        }

        /// <summary>
        /// 任意出力プロファイル生成をキャンセル
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // There is no running creation to cancel; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 任意出力プロファイル情報を編集する。一時保存フォルダを利用。
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void EditOutputProperties(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            PropDict retDict = new PropDict();
            // Returns an empty dictionary, and paramDict is not read.
            callback(ResourceResult.OK, retDict);
        }

        #endregion

        #region デバイスリンクプロファイル

        /// <summary>
        /// デバイスリンクプロファイル取得
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback)
        {
            // Builds 40 entries: 20 RGB entries, then 20 CMYK entries, each half counting down
            // from 20. Only the CMYK half is also recorded in RecSetDict_DeviceLinkProfCmyk, so
            // GetDeviceLinkProfile can find CMYK names but not RGB ones.
            PropArray List = new PropArray();
            //Type1
            int i = 20;
            for (; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + i.ToString());
                prop.Add<string>("Name", "Device Link Profile for RGB " + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                prop.Add<string>("Type", "RGB");
                prop.Add<bool>("DefaultFlag", false);
                prop.Add<bool>("DisplayFlag", false);
                prop.Add<bool>("ModifyFlag", false);
                prop.Add<bool>("DeleteFlag", false);
                // CreateTime and ModifyTime are a fixed base plus the loop number, so within the
                // RGB half entry 20 carries the largest value.
                prop.Add<ulong>("CreateTime", 1475207074 + (ulong)i);
                prop.Add<ulong>("ModifyTime", 1475207074 + (ulong)i);
                prop.Add<string>("DisplayNameEN", "Device Link Profile for RGB " + i.ToString());
                prop.Add<string>("CommentEN", "This is comment" + i.ToString());
                prop.Add<string>("DisplayNameJP", "Device Link Profile for RGB " + i.ToString());
                prop.Add<string>("CommentJP", "This is comment" + i.ToString());
                List.Add(prop);
            }

            //Type2
            RecSetDict_DeviceLinkProfCmyk = new PropDict[20];
            // Each call replaces the stored table, so the profiles that GetDeviceLinkProfile
            // returns afterwards come from this call's new entries. The array is first filled with
            // empty dictionaries, and the loop below then overwrites all 20 slots.
            for (int k = 0; k < 20; k++)
            {
                RecSetDict_DeviceLinkProfCmyk[k] = new PropDict();
            }
            // j counts down from 20 to 1 and goes into slot 20 - j, so slot 0 holds profile 20 and
            // slot 19 holds profile 1. The table therefore follows the same order as the CMYK
            // entries in List.
            for (int j = 20; j > 0; j--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("File", "Resource File Name" + j.ToString());
                prop.Add<string>("Name", "Device Link Profile for CMYK " + j.ToString());
                prop.Add<string>("Comment", "This is comment" + j.ToString());
                prop.Add<string>("Type", "CMYK");
                prop.Add<bool>("DefaultFlag", false);
                prop.Add<bool>("DisplayFlag", false);
                prop.Add<bool>("ModifyFlag", false);
                prop.Add<bool>("DeleteFlag", false);
                prop.Add<ulong>("CreateTime", 1475207074 + (ulong)i);
                prop.Add<ulong>("ModifyTime", 1475207074 + (ulong)i);
                prop.Add<string>("DisplayNameEN", "Device Link Profile for CMYK " + j.ToString());
                prop.Add<string>("CommentEN", "This is comment" + j.ToString());
                prop.Add<string>("DisplayNameJP", "Device Link Profile for CMYK " + j.ToString());
                prop.Add<string>("CommentJP", "This is comment" + j.ToString());
                List.Add(prop);

                // The table entry pairs the listed Name with a default profile. Each of the 20
                // entries gets its own object from CreateDeviceLinkProfileInitData, so editing one
                // does not change another.
                PropDict dict = new PropDict();
                dict.Add("Name", prop.Get<string>("Name"));
                dict.Add("Profile", CreateDeviceLinkProfileInitData());
                RecSetDict_DeviceLinkProfCmyk[20 - j] = dict;
            }
            // Reports CmsResResult.OK. This region mixes CmsResResult, ResourceResult and
            // CmsResDlpAdjustResult, so each caller must use the enum its method declares.
            callback(CmsResResult.OK, List);
        }

        /// <summary>
        /// Builds a new default device link profile dictionary on every call. It holds fixed
        /// settings, two sets of four 256-entry byte curves under InLut and OutLut, undo and redo
        /// flags, and GridMax. Because nothing is cached, the table entries and the Reload, Undo,
        /// Redo and End methods each receive a separate object.
        /// </summary>
        private PropDict CreateDeviceLinkProfileInitData()
        {
            PropDict DictFileUrs = new PropDict();
            DictFileUrs.Add<string>("InputFileName", "");
            DictFileUrs.Add<uint>("InputFileKind", 0);
            DictFileUrs.Add<string>("OutputFileName", "");
            DictFileUrs.Add<uint>("OutputFileKind", 0);
            DictFileUrs.Add<string>("PaperColorCorrectRadio", "0");
            DictFileUrs.Add<string>("PrecisionRadio", "0");
            DictFileUrs.Add<string>("GamutCompRadio", "0");
            DictFileUrs.Add<string>("BlackPointRadio", "1");
            DictFileUrs.Add<string>("KKeepRadio", "1");
            DictFileUrs.Add<string>("KOneColorRadio", "1");
            DictFileUrs.Add<string>("K100Radio", "0");
            DictFileUrs.Add<string>("PureColorCRadio", "0");
            DictFileUrs.Add<string>("PureColorMRadio", "0");
            DictFileUrs.Add<string>("PureColorYRadio", "1");
            DictFileUrs.Add<string>("Comment", "");

            //拡張属性
            DictFileUrs.Add<string>("KColorCtrlSelected", "1");
            // Radio selections are stored as strings such as "0" and "1", while SplitControlValue
            // is a uint, the sliders are shorts and the check states are bools. Readers must fetch
            // each key with the type it was added with.
            DictFileUrs.Add<string>("TonerCtrlRadio", "0");
            DictFileUrs.Add<uint>("SplitControlValue", 200);
            DictFileUrs.Add<bool>("TonerRegulateChecked", false);
            DictFileUrs.Add<string>("TonerRegulateSelected", "200");
            DictFileUrs.Add<bool>("TargetAdjustChecked", false);
            DictFileUrs.Add<short>("BrightnessSlider", 0);
            DictFileUrs.Add<short>("ChromaSlider", 0);
            DictFileUrs.Add<short>("HueGRSlider", 0);
            DictFileUrs.Add<short>("HueBYSlider", 0);
            DictFileUrs.Add<bool>("HighlightChecked", true);
            DictFileUrs.Add<bool>("MidChecked", true);
            DictFileUrs.Add<bool>("ShadowChecked", true);
            DictFileUrs.Add<bool>("HueYChecked", true);
            DictFileUrs.Add<bool>("HueGChecked", true);
            DictFileUrs.Add<bool>("HueRChecked", true);
            DictFileUrs.Add<bool>("HueCChecked", true);
            DictFileUrs.Add<bool>("HueMChecked", true);
            DictFileUrs.Add<bool>("HueBChecked", true);
            DictFileUrs.Add<bool>("WhitePointChecked", false);
            DictFileUrs.Add<bool>("GrayAreaChecked", false);
            DictFileUrs.Add<bool>("BlackPointChecked", false);
            DictFileUrs.Add<bool>("OnColorChecked", false);
            DictFileUrs.Add<bool>("ShadowOnlyChecked", false);
            DictFileUrs.Add<string>("PrintXYZValRadio", "0");
            // The same three XYZ doubles are used for both the Print set and the Printer set.
            DictFileUrs.Add<double>("PrintXVal", 96.42);
            DictFileUrs.Add<double>("PrintYVal", 100.0);
            DictFileUrs.Add<double>("PrintZVal", 82.49);
            DictFileUrs.Add<string>("PrinterXYZValRadio", "0");
            DictFileUrs.Add<double>("PrinterXVal", 96.42);
            DictFileUrs.Add<double>("PrinterYVal", 100.0);
            DictFileUrs.Add<double>("PrinterZVal", 82.49);

            //入力のLUT
            PropArray arrayBufiInCyan = new PropArray();
            PropArray arrayBufiInMagenta = new PropArray();
            PropArray arrayBufiInYellow = new PropArray();
            PropArray arrayBufiInKeyPlate = new PropArray();
            // Each input curve has 256 entries, for i from 0 to 255, scaled by a per-channel
            // factor and truncated by the byte cast: Cyan by 1, Magenta by 0.25, Yellow by 0.5 and
            // KeyPlate by 0.75. At i = 255 this gives 255, 63, 127 and 191. No product exceeds
            // 255, so no value wraps.
            for (int i = 0; i < 256; i++)
            {
                arrayBufiInCyan.Add<byte>((byte)(i));
                arrayBufiInMagenta.Add<byte>((byte)(i * 0.25));
                arrayBufiInYellow.Add<byte>((byte)(i * 0.5));
                arrayBufiInKeyPlate.Add<byte>((byte)(i * 0.75));
            }
            PropDict dictInLut = new PropDict();
            dictInLut.Add<PropArray>("Cyan", arrayBufiInCyan);
            dictInLut.Add<PropArray>("Magenta", arrayBufiInMagenta);
            dictInLut.Add<PropArray>("Yellow", arrayBufiInYellow);
            dictInLut.Add<PropArray>("KeyPlate", arrayBufiInKeyPlate);
            // The four input curves are grouped under InLut, keyed Cyan, Magenta, Yellow and
            // KeyPlate.
            DictFileUrs.Add<PropDict>("InLut", dictInLut);

            //出力のLUT
            PropArray arrayBufiOutCyan = new PropArray();
            PropArray arrayBufiOutMagenta = new PropArray();
            PropArray arrayBufiOutYellow = new PropArray();
            PropArray arrayBufiOutKeyPlate = new PropArray();
            // The output curves use the factors in the opposite order: Cyan 0.75, Magenta 0.5,
            // Yellow 0.25 and KeyPlate 1. At i = 255 they give 191, 127, 63 and 255.
            for (int i = 0; i < 256; i++)
            {
                arrayBufiOutCyan.Add<byte>((byte)(i * 0.75));
                arrayBufiOutMagenta.Add<byte>((byte)(i * 0.5));
                arrayBufiOutYellow.Add<byte>((byte)(i * 0.25));
                arrayBufiOutKeyPlate.Add<byte>((byte)(i));
            }
            PropDict dictOutLut = new PropDict();
            dictOutLut.Add<PropArray>("Cyan", arrayBufiOutCyan);
            dictOutLut.Add<PropArray>("Magenta", arrayBufiOutMagenta);
            dictOutLut.Add<PropArray>("Yellow", arrayBufiOutYellow);
            dictOutLut.Add<PropArray>("KeyPlate", arrayBufiOutKeyPlate);
            // The output curves sit under OutLut with the same four channel keys as InLut.
            DictFileUrs.Add<PropDict>("OutLut", dictOutLut);

            //Undo/Redo
            DictFileUrs.Add<bool>("IsUndo", true);
            // Both the undo flag and the redo flag start as true in the default profile.
            DictFileUrs.Add<bool>("IsRedo", true);

            //デフォルト設定されているか否かのフラグ
            DictFileUrs.Add<bool>("DeviceLinkDefaultFlag", false);
            // GridMax is stored as a byte with the value 8.
            DictFileUrs.Add<byte>("GridMax", 8);
            return DictFileUrs;
        }
        /// <summary>
        /// デバイスリンクプロファイルの初期値を取得
        /// </summary>
        /// <param name="inData">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            // Builds a new dictionary of fixed defaults on each call; inData is not read. The
            // settings mostly match CreateDeviceLinkProfileInitData, but this dictionary carries
            // ProfileName and no look-up tables, and it adds printer config entries at the end.
            PropDict outData = new PropDict();
            outData.Add<string>("ProfileName", "");
            outData.Add<string>("Comment", "");
            outData.Add<string>("InputFileName", "");
            outData.Add<string>("OutputFileName", "");
            outData.Add<uint>("InputFileKind", 0);
            outData.Add<uint>("OutputFileKind", 0);
            outData.Add<string>("BlackPointRadio", "1");
            outData.Add<string>("KKeepRadio", "1");
            outData.Add<string>("KOneColorRadio", "1");
            outData.Add<string>("K100Radio", "0");

            //拡張属性
            outData.Add<string>("KColorCtrlSelected", "1");
            outData.Add<string>("TonerCtrlRadio", "0");
            outData.Add<uint>("SplitControlValue", 200);
            outData.Add<bool>("TonerRegulateChecked", false);
            outData.Add<string>("TonerRegulateSelected", "200");
            outData.Add<bool>("TargetAdjustChecked", false);
            outData.Add<short>("BrightnessSlider", 0);
            outData.Add<short>("ChromaSlider", 0);
            outData.Add<short>("HueGRSlider", 0);
            outData.Add<short>("HueBYSlider", 0);
            outData.Add<bool>("HighlightChecked", true);
            outData.Add<bool>("MidChecked", true);
            outData.Add<bool>("ShadowChecked", true);
            outData.Add<bool>("HueYChecked", true);
            outData.Add<bool>("HueGChecked", true);
            outData.Add<bool>("HueRChecked", true);
            outData.Add<bool>("HueCChecked", true);
            outData.Add<bool>("HueMChecked", true);
            outData.Add<bool>("HueBChecked", true);
            outData.Add<bool>("WhitePointChecked", false);
            outData.Add<bool>("GrayAreaChecked", false);
            outData.Add<bool>("BlackPointChecked", false);
            outData.Add<bool>("OnColorChecked", false);
            outData.Add<bool>("ShadowOnlyChecked", false);
            outData.Add<string>("PaperColorCorrectRadio", "0");
            outData.Add<string>("PrintXYZValRadio", "0");
            outData.Add<double>("PrintXVal", 96.42);
            outData.Add<double>("PrintYVal", 100.0);
            outData.Add<double>("PrintZVal", 82.49);
            outData.Add<string>("PrinterXYZValRadio", "0");
            outData.Add<double>("PrinterXVal", 96.42);
            outData.Add<double>("PrinterYVal", 100.0);
            outData.Add<double>("PrinterZVal", 82.49);
            outData.Add<string>("PrecisionRadio", "0");
            outData.Add<string>("GamutCompRadio", "0");
            outData.Add<string>("PureColorCRadio", "0");
            outData.Add<string>("PureColorMRadio", "0");
            outData.Add<string>("PureColorYRadio", "1");
            // PrinterConfigFileName is "A", which is also the first name in PCFNames. PCFNames and
            // PCFTonerLimit each hold two entries, and the toner limits are stored as uints 0 and
            // 1.
            outData.Add<string>("PrinterConfigFileName", "A");

            PropArray propArray = new PropArray();
            propArray.Add("A");
            propArray.Add("B");
            outData.Add("PCFNames", propArray);

            PropArray tonerLimitArray = new PropArray();
            tonerLimitArray.Add<uint>(0);
            tonerLimitArray.Add<uint>(1);
            outData.Add("PCFTonerLimit", tonerLimitArray);
            callback(CmsResResult.OK, outData);
        }

        /// <summary>
        /// デバイスリンクプロファイルの初期値を設定
        /// </summary>
        /// <param name="inData">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            // inData is not stored; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// プリントプロファイルを取得
        /// </summary>
        /// <param name="inData">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Returns an empty dictionary; inData is not read.
            callback(CmsResResult.OK, prop);
        }

        /// <summary>
        /// プリンタのメジャーメント情報を取得
        /// </summary>
        /// <param name="inData">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Returns an empty dictionary, so no toner information keys are present.
            callback(ResourceResult.OK, prop);
        }

        /// <summary>
        /// カラー計測ユーティリティーファイルを保存
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void SaveColorMeasurementUtilityFile(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Nothing is saved; the callback gets an empty dictionary along with OK.
            callback(ResourceResult.OK,prop);
        }

        /// <summary>
        /// 任意出力プロファイルファイル名、PCFファイルパス情報を取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // TonerLimit is a uint. The two display names sit in a nested dictionary under
            // PCFDisplayName rather than at the top level.
            prop.Add<uint>("TonerLimit", 240);
            prop.Add<string>("PcfName", "Versant 80 Press Colotech 90");
            PropDict dict = new PropDict();
            dict.Add("DisplayNameJP", "Versant 80 Press Colotech 90 JP");
            dict.Add("DisplayNameEN", "Versant 80 Press Colotech 90 EN");
            prop.Add<PropDict>("PCFDisplayName", dict);
            callback(ResourceResult.OK, prop);
        }

        /// <summary>
        /// Cmsから デバイスリンクプロファイルの初期値を取得
        /// </summary>
        /// <param name="inData">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            // Uses the same keys and values as GetDeviceLinkProfileInitData up to PureColorYRadio.
            // It lacks PrinterConfigFileName, PCFNames and PCFTonerLimit, and it reports
            // ResourceResult instead of CmsResResult.
            PropDict oData = new PropDict();
            oData.Add<string>("ProfileName", "");
            oData.Add<string>("Comment", "");
            oData.Add<string>("InputFileName", "");
            oData.Add<string>("OutputFileName", "");
            oData.Add<uint>("InputFileKind", 0);
            oData.Add<uint>("OutputFileKind", 0);
            oData.Add<string>("BlackPointRadio", "1");
            oData.Add<string>("KKeepRadio", "1");
            oData.Add<string>("KOneColorRadio", "1");
            oData.Add<string>("K100Radio", "0");

            //拡張属性
            oData.Add<string>("KColorCtrlSelected", "1");
            oData.Add<string>("TonerCtrlRadio", "0");
            oData.Add<uint>("SplitControlValue", 200);
            oData.Add<bool>("TonerRegulateChecked", false);
            oData.Add<string>("TonerRegulateSelected", "200");
            oData.Add<bool>("TargetAdjustChecked", false);
            oData.Add<short>("BrightnessSlider", 0);
            oData.Add<short>("ChromaSlider", 0);
            oData.Add<short>("HueGRSlider", 0);
            oData.Add<short>("HueBYSlider", 0);
            oData.Add<bool>("HighlightChecked", true);
            oData.Add<bool>("MidChecked", true);
            oData.Add<bool>("ShadowChecked", true);
            oData.Add<bool>("HueYChecked", true);
            oData.Add<bool>("HueGChecked", true);
            oData.Add<bool>("HueRChecked", true);
            oData.Add<bool>("HueCChecked", true);
            oData.Add<bool>("HueMChecked", true);
            oData.Add<bool>("HueBChecked", true);
            oData.Add<bool>("WhitePointChecked", false);
            oData.Add<bool>("GrayAreaChecked", false);
            oData.Add<bool>("BlackPointChecked", false);
            oData.Add<bool>("OnColorChecked", false);
            oData.Add<bool>("ShadowOnlyChecked", false);
            oData.Add<string>("PaperColorCorrectRadio", "0");
            oData.Add<string>("PrintXYZValRadio", "0");
            oData.Add<double>("PrintXVal", 96.42);
            oData.Add<double>("PrintYVal", 100.0);
            oData.Add<double>("PrintZVal", 82.49);
            oData.Add<string>("PrinterXYZValRadio", "0");
            oData.Add<double>("PrinterXVal", 96.42);
            oData.Add<double>("PrinterYVal", 100.0);
            oData.Add<double>("PrinterZVal", 82.49);
            oData.Add<string>("PrecisionRadio", "0");
            oData.Add<string>("GamutCompRadio", "0");
            oData.Add<string>("PureColorCRadio", "0");
            oData.Add<string>("PureColorMRadio", "0");
            oData.Add<string>("PureColorYRadio", "1");
            callback(ResourceResult.OK, oData);
        }

        /// <summary>
        /// デバイスリンクプロファイルを保存
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">コールバック</param>
        public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is saved; props is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルをインポート
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="fileList">ファイル一覧</param>
        /// <param name="callback">コールバック</param>
        public void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // Nothing is imported; resSet, bForce and fileList are not read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// Reports OK without reading fileList.
        /// </summary>
        public void importCalibTaget(PropDict fileList, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Reports OK without reading fileList or writing anything.
        /// </summary>
        public void exportCalibTaget(PropDict fileList, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルを削除
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="fileList">ファイル一覧</param>
        /// <param name="callback">コールバック</param>
        public void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // Nothing is deleted; the callback reports CmsResResult.OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイル削除（一時保存フォルダの中のファイルを削除の時に利用）
        /// </summary>
        /// <param name="paramDict">ファイル名</param>
        /// <param name="callback">コールバック</param>
        public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // paramDict is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルを複製
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="props">属性情報</param>
        /// <param name="callback">コールバック</param>
        public void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
            // Nothing is copied; none of the inputs is read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルを更新
        /// </summary>
        /// <param name="resSet">リソースセット名</param>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="updateFlag">更新フラグ</param>
        /// <param name="rscName">リソース名</param>
        /// <param name="props">属性情報</param>
        /// <param name="callback">コールバック</param>
        public void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
        {
            // None of the five inputs is read; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルの情報を取得（Model用変数に必要情報をセットする）
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            //上の階層→下の階層へ変更
            if (props.Contains("Name"))
            {
                // Copies Name into ProfileName, or sets ProfileName to an empty string when Name
                // is missing; Name itself stays in place. All writes go into the caller's
                // dictionary, which is the object returned.
                props.Set<string>("ProfileName", props.Get<string>("Name"));
            }
            else
            {
                props.Set<string>("ProfileName", "");
            }
            if (props.Contains("Comment"))
            {
                // A present Comment is written back with its own value, so only a missing Comment
                // changes, becoming an empty string.
                props.Set<string>("Comment", props.Get<string>("Comment"));
            }
            else
            {
                props.Set<string>("Comment", "");
            }
            // The path is a fixed string written into every result, whatever profile was asked
            // for.
            props.Set<string>("CMYKDLPPath", "/opt/PrtSrv/resource/user/set/53595354454D5F44454641554C54/clr/cmykdlp/3/1/44494395578F8090465F556E636F61746564.dat");

            // The condition block is a fresh dictionary of fixed values on each call, and it
            // replaces any Condition already in props. Integer fields use ulong, except the four
            // adjustment amounts, which use long and so can hold negative values.
            PropDict condition = new PropDict();
            condition.Add<ulong>("unIn_Type", 0);                       //入力プロファイル種別
            condition.Add<ulong>("unOut_Type", 0);                      //出力プロファイル種別
            condition.Add<string>("chIn_Filename_Cov", "");             //入力プロファイルファイル名
            condition.Add<string>("chOut_Filename_Cov", "CPMP_Full_1584.ptn");             //出力プロファイルファイル名
            condition.Add<string>("chIn_Filename_Mes", "");             //入力mesファイルファイル名
            condition.Add<string>("chOut_Filename_Mes", "");             //出力mesファイルファイル名
            condition.Add<string>("chPCF_Filename", "Versant 2100 Press 非コート紙");             //任意出力プロファイル指定時の任意出力プロファイルファイル名
            condition.Add<ulong>("unK_Preservation", 1);                //「K単色入力時の保存性を上げる」有効／無効フラグ入力プロファイル種別
            condition.Add<ulong>("unKK_ConvModeVal", 5);                //黒強調変換モード初期値
            condition.Add<ulong>("unPercise", 9);                       //精度初期値
            condition.Add<ulong>("unGmtcmp_Type", 1);                        //ガマット圧縮方式
            condition.Add<ulong>("unCmap_Flag", 0);                    //Colormapping 整合性方式型入力プロファイル種別
            condition.Add<ulong>("unPaperwhite_Type", 1);                   //用紙白基準色補正 入力プロファイル種別
            condition.Add<string>("chIn_Illuminant", "D50");            //光源情報
            condition.Add<string>("chOut_Illuminant", "D50");           //光源情報
            condition.Add<string>("chIn_Viewangle", "2");               //視野角
            condition.Add<string>("chOut_Viewangle", "2");              //視野角
            condition.Add<ulong>("unIn_XYZ_Flag", 0);                   //「入力XYZ値」有効／無効フラグ
            condition.Add<double>("dIn_XYZ_X", 0);                      //入力XYZ値_X
            condition.Add<double>("dIn_XYZ_Y", 0);                      //入力XYZ値_Y
            condition.Add<double>("dIn_XYZ_Z", 0);                      //入力XYZ値_Z
            condition.Add<ulong>("unOut_XYZ_Flag", 0);                  //「出力XYZ値」有効／無効フラグ
            condition.Add<double>("dOut_XYZ_X", 0);                     //出力XYZ値_X
            condition.Add<double>("dOut_XYZ_Y", 0);                     //出力XYZ値_Y
            condition.Add<double>("dOut_XYZ_Z", 0);                     //出力XYZ値_Z
            condition.Add<ulong>("unToner_Limit_Flag", 0);             //トナー総量制限「有効／無効」フラグ
            condition.Add<ulong>("unToner_Limit_Value", 240);            //トナー総量制限値
            condition.Add<ulong>("unToner_Limit_Process", 1);          //トナー総量制限処理
            condition.Add<ulong>("unAdj_Flag", 0);                     //ターゲット調整「有効／無効」フラグ
            condition.Add<long>("nAdj_Brightness", 0);                //調整量（明度軸）
            condition.Add<long>("nAdj_Vividness", 0);                  //調整量（彩度軸）
            condition.Add<long>("nAdj_Color_A", 0);                    //調整量（色相軸a*）
            condition.Add<long>("nAdj_Color_B", 0);                    //調整量（色相軸b*）
            condition.Add<ulong>("unAdj_Range_Brightness_High", 1);     //調整範囲（明度軸）
            condition.Add<ulong>("unAdj_Range_Brightness_Mid", 1);      //調整範囲（明度軸）
            condition.Add<ulong>("unAdj_Range_Brightness_Shadow", 1);   //調整範囲（明度軸）
            condition.Add<ulong>("unAdj_Range_Hue_Y", 1);               //調整範囲（Y色相）
            condition.Add<ulong>("unAdj_Range_Hue_R", 1);               //調整範囲（R色相）
            condition.Add<ulong>("unAdj_Range_Hue_M", 1);               //調整範囲（M色相）
            condition.Add<ulong>("unAdj_Range_Hue_B", 1);               //調整範囲（B色相）
            condition.Add<ulong>("unAdj_Range_Hue_C", 1);               //調整範囲（C色相）
            condition.Add<ulong>("unAdj_Range_Hue_G", 1);               //調整範囲（G色相）
            condition.Add<ulong>("unAdj_Fix_White", 0);                //白基準点固定
            condition.Add<ulong>("unAdj_Fix_Black", 0);                //黒基準点固定
            condition.Add<ulong>("unAdj_Fix_Achromatic", 0);           //無彩色部
            condition.Add<ulong>("unAdj_Fix_Chromatic", 0);            //有彩色部
            condition.Add<ulong>("unAdj_Only_Shadow", 0);              //シャドー調整のみ
            condition.Add<ulong>("unReset_Flag", 0x4D);                 //初期化ステータス
            condition.Add<ulong>("unFeedbackCount", 90001); //FB枚数
            condition.Add<double>("dDE00", 0);                          //4色均等網点
            condition.Add<double>("dDE01", 0);                          //イエロー100％
            condition.Add<double>("dDE02", 0);                          //マゼンタ100％
            condition.Add<double>("dDE03", 0);                          //シアン100％
            condition.Add<double>("dDE04", 0);                          //ブラック100％
            condition.Add<double>("dCompDE00", 0);                      //4色均等網点
            condition.Add<double>("dCompDE01", 0);                      //イエロー100％
            condition.Add<double>("dCompDE02", 0);                      //マゼンタ100％
            condition.Add<double>("dCompDE03", 0);                      //シアン100％
            condition.Add<double>("dCompDE04", 0);                      //ブラック100％
            condition.Add<ulong>("unBlackPointFlag", 0);         //黒基準点指定フラグ

            condition.Add<ulong>("unReserve02", 0);                     //Reserve
            condition.Add<ulong>("unReserve03", 0);                     //Reserve
            condition.Add<ulong>("unReserve04", 0);                     //Reserve
            condition.Add<ulong>("unReserve05", 0);                     //Reserve
            condition.Add<ulong>("unReserve06", 0);                     //Reserve
            condition.Add<ulong>("unReserve07", 0);                     //Reserve
            condition.Add<ulong>("unReserve08", 0);                     //Reserve
            // The two display names are nested inside Condition, one level below the other
            // condition keys.
            PropDict dictPCFDisplayName = new PropDict();
            dictPCFDisplayName.Add<string>("DisplayNameJP", "Versant 2100/3100 Press 非コート紙");
            dictPCFDisplayName.Add<string>("DisplayNameEN", "Versant 2100/3100 Press 非コート紙");
            condition.Add<PropDict>("PCFDisplayName", dictPCFDisplayName);
            props.Set<PropDict>("Condition", condition);
            // The English and Japanese display name and comment keys are all reset to empty
            // strings at the end, overwriting any values the caller passed.
            props.Set<string>("DisplayNameEN", "");
            props.Set<string>("CommentEN", "");
            props.Set<string>("DisplayNameJP", "");
            props.Set<string>("CommentJP", "");
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// デバイスリンクプロファイルのフォーマットタイプを取得
        /// </summary>
        /// <param name="profileDict">指定デバイスリンクプロファイルのフォーマットを知りたいディクショナリ</param>
        /// <param name="callback">コールバック</param>
        public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            // Always reports format 2, whatever profileDict holds. This callback takes the number
            // first and the result second.
            uint retFormat = 2;
            callback(retFormat, ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルの属性情報を更新する。
        /// </summary>
        /// <param name="props">属性情報</param>
        /// <param name="callback">コールバック</param>
        public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            // props is not read, and nothing is updated.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルの情報を取得（ダイアログ用）
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Reads Name from props. The result is an empty dictionary when the table has not been
            // built yet or when no CMYK entry has that name.
            string name = ((PropDict)props).Get<string>("Name");

            PropDict dictProfile = new PropDict();
            // When GetDeviceLinkProfileResourceList has not run, the table is null and the search
            // is skipped.
            if (RecSetDict_DeviceLinkProfCmyk != null)
            {
                int count = RecSetDict_DeviceLinkProfCmyk.Length;
                // The search does not stop at a match, so if two entries shared a name the later
                // slot would win; the names built by the list method each appear once. Example:
                // "Device Link Profile for CMYK 20" matches slot 0, and an RGB name matches
                // nothing.
                for (int i = 0; i < count; i++)
                {
                    PropDict tmpDict = RecSetDict_DeviceLinkProfCmyk[i];
                    if (name.Equals(tmpDict.Get<string>("Name"))) 
                    {
                        dictProfile = tmpDict.Get<PropDict>("Profile");

                    }
                }
            }            

            // dictProfile is either the stored Profile of the matching entry or the empty
            // dictionary created above.
            callback(CmsResDlpAdjustResult.OK, dictProfile);
        }


        /// <summary>
        /// デバイスリンクプロファイルの情報を設定（ダイアログ用
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            // Returns an empty dictionary; props is not read.
            callback(CmsResDlpAdjustResult.OK, dict);
        }

        /// <summary>
        /// 指定した CMYK 値の入出力結果を取得します。
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void CalcInputOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // All eight values are byte zeros, whatever CMYK values arrive in props.
            PropDict retDict = new PropDict();
            retDict.Add<byte>("InputCyan", 0);
            retDict.Add<byte>("InputMagenta", 0);
            retDict.Add<byte>("InputYellow", 0);
            retDict.Add<byte>("InputKeyPlate", 0);
            retDict.Add<byte>("OutputCyan", 0);
            retDict.Add<byte>("OutputMagenta", 0);
            retDict.Add<byte>("OutputYellow", 0);
            retDict.Add<byte>("OutputKeyPlate", 0);
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        /// <summary>
        /// 指定したCMYK値の出力結果を取得します。
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void CalcOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            PropDict retDict = new PropDict();
            // All four output values are byte zeros, whatever props holds.
            retDict.Add<byte>("OutputCyan", 0);
            retDict.Add<byte>("OutputMagenta", 0);
            retDict.Add<byte>("OutputYellow", 0);
            retDict.Add<byte>("OutputKeyPlate", 0);
            callback(CmsResDlpAdjustResult.OK, retDict);
        }
        /// <summary>
        /// デバイスリンクプロファイルのGrid値を調整
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void AdjustDeviceLinkProfileByGrid(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Returns an empty dictionary, and no grid adjustment is made.
            PropDict retDict = new PropDict(); ;
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        /// <summary>
        /// デバイスリンクプロファイルのCMYK値を型に調整
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void AdjustDeviceLinkProfileByCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Returns an empty dictionary, and no CMYK adjustment is made.
            PropDict retDict = new PropDict(); ;
            callback(CmsResDlpAdjustResult.OK, retDict);
        }
        /// <summary>
        /// ユーザー調整カーブ合成
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void GetSelectUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            PropDict retDict = new PropDict();
            // Builds four 256-entry curves with the factors Cyan 0.75, Magenta 0.5, Yellow 0.25
            // and KeyPlate 1, matching the OutLut curves from CreateDeviceLinkProfileInitData.
            // Here they are returned under the key UacLut.
            PropArray pArrayCyan = new PropArray();
            PropArray pArrayMagenta = new PropArray();
            PropArray pArrayYellow = new PropArray();
            PropArray pArrayKeyPlate = new PropArray();
            for (int i = 0; i < 256; i++)
            {
                pArrayCyan.Add<byte>((byte)(i * 0.75));
                pArrayMagenta.Add<byte>((byte)(i * 0.5));
                pArrayYellow.Add<byte>((byte)(i * 0.25));
                pArrayKeyPlate.Add<byte>((byte)(i));
            }
            var ret = new PropDict();
            ret.Add<PropArray>("Cyan", pArrayCyan);
            ret.Add<PropArray>("Magenta", pArrayMagenta);
            ret.Add<PropArray>("Yellow", pArrayYellow);
            ret.Add<PropArray>("KeyPlate", pArrayKeyPlate);
            retDict.Add<PropDict>("UacLut", ret);

            callback(CmsResDlpAdjustResult.OK, retDict);
        }

                /// <summary>
        /// CM合成結果を取得
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void CompositeUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Builds the same curves as GetSelectUserAdjustmentCurve, but nests them under OutLut
            // instead of UacLut.
            PropDict retDict = new PropDict();
            PropArray pArrayCyan = new PropArray();
            PropArray pArrayMagenta = new PropArray();
            PropArray pArrayYellow = new PropArray();
            PropArray pArrayKeyPlate = new PropArray();
            for (int i = 0; i < 256; i++)
            {
                pArrayCyan.Add<byte>((byte)(i * 0.75));
                pArrayMagenta.Add<byte>((byte)(i * 0.5));
                pArrayYellow.Add<byte>((byte)(i * 0.25));
                pArrayKeyPlate.Add<byte>((byte)(i));
            }
            var ret = new PropDict();
            ret.Add<PropArray>("Cyan", pArrayCyan);
            ret.Add<PropArray>("Magenta", pArrayMagenta);
            ret.Add<PropArray>("Yellow", pArrayYellow);
            ret.Add<PropArray>("KeyPlate", pArrayKeyPlate);
            retDict.Add<PropDict>("OutLut", ret);

            callback(CmsResDlpAdjustResult.OK, retDict);
        }
        /// <summary>
        /// Grid値の更新
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void SetKeepPureColor(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            PropDict retDict = new PropDict();
            // Returns an empty dictionary; props is not read.
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        /// <summary>
        /// デバイスリンクプロファイルの設定初期値設定
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void ReloadDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Returns a newly built default profile, so earlier edits are not reflected in the
            // result.
            PropDict retDict = CreateDeviceLinkProfileInitData();
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        /// <summary>
        /// アンドゥ
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void UndoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Undo also returns a new default profile rather than any earlier state.
            PropDict retDict = CreateDeviceLinkProfileInitData();
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        /// <summary>
        /// リドゥ
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void RedoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Redo returns a new default profile as well, identical in content to what Undo
            // returns.
            PropDict retDict = CreateDeviceLinkProfileInitData();
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        /// <summary>
        /// プロファイル編集終了
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">返却コールバック</param>
        public void EndModifierDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Ending the edit returns yet another fresh default profile; nothing is stored.
            PropDict retDict = CreateDeviceLinkProfileInitData();
            callback(CmsResDlpAdjustResult.OK, retDict);
        }

        #endregion

        #region FBPrint

        /// <summary>
        /// フィードバックプロファイル一覧を取得する
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetFeedBackProfileList(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // In this region the callback takes the dictionary first and the result second.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// パッチ数を指定して、Profileを作成
        /// </summary>
        /// <param name="infoDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void MakeCMYKDeviceLinkProfileFBDifference(PropDict infoDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // Returns an empty dictionary; infoDict is not read.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// フィードバックプロファイルの、プロパティ（作成時の情報）を取得します
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetFeedBackInfoData(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // Returns an empty dictionary, so no creation-time properties are present.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// フィードバックプロファイルの作成
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CreateCMYKDeviceLinkProfile(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // No profile is created; an empty dictionary is returned.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// フィードバックプロファイルの作成
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void SaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // Nothing is written to a file; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// フィードバックプロファイルのテスト印刷（測定値Aver）の開始
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void MakeCMYKDeviceLinkProfileFB(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // No test print starts; an empty dictionary is returned first and the result second.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// フィードバックプロファイルのテスト印刷終了
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void MakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // Returns an empty dictionary with OK.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// フィードバックプロファイルのキャンセル
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CancelMakeCMYKDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // There is nothing to cancel; paramDict is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 標準ターゲット編集の「印刷」処理＆各ボタン（変更前ターゲット、変更後ターゲット、反映ターゲット）
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CreateAdjustCMYKTarget(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retDict = new PropDict();
            // Returns an empty dictionary; paramDict is not read.
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// 標準ターゲット編集のキャンセル
        /// </summary>
        /// <param name="paramDict">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CancelAdjustCMYKTarget(PropDict paramDict, Action<ResourceResult> callback)
        {
            // The callback reports OK and nothing else happens.
            callback(ResourceResult.OK);
        }
        #endregion

        #region CALIBRATION

        /// <summary>
        /// INPUTIOT_CALIB_PROFの一覧取得
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalibFileList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // Builds twenty entries counting down. Update is a string with the loop number
            // appended at the end, so entry 20 ends in "20" and entry 1 ends in "1". Comment is
            // the same for every entry.
            PropArray aryRecInfo = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                var info = new PropDict();
                info.Add<string>("FileName", "Calib File Name" + i.ToString());
                info.Add<string>("Comment", "Calibration Profile");
                info.Add<string>("Update", "2012/11/26 13:21:" + i.ToString());
                aryRecInfo.Add(info);
            }

            callback(ResourceResult.OK, aryRecInfo);
        }

        /// <summary>
        /// 初期処理（プリンタのカリブファイルを一時保存用にコピー/デフォルトカリブファイル取得失敗時のバックアップを取得）
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalibInitData(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            var infoDict = new PropDict();
            // Returns an empty dictionary with CmsResResult.OK.
            callback(CmsResResult.OK, infoDict);
        }

        /// <summary>
        /// 一時保存用から現在印刷に使用しているカリブファイル（LUT）を作成
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalcUICalibLutPreCheck(PropDict reqInfo, Action<ResourceResult, PropDict> callback)
        {
             var infoDict = new PropDict();
            // Returns an empty dictionary; reqInfo is not read.
            callback(ResourceResult.OK, infoDict);
        }

        /// <summary>
        /// カリブレーションの値を再計算
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibStartCalc(PropDict reqInfo, Action<ResourceResult, PropDict> callback)
        {
            var infoDict = new PropDict();
            // No recalculation takes place; an empty dictionary is returned.
            callback(ResourceResult.OK, infoDict);
        }

        /// <summary>
        /// 一時保存用から現在印刷に使用しているカリブファイル（LUT）をプリンタに送る
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibSaveLutFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            var infoDict = new PropDict();
            // Nothing is sent; an empty dictionary is returned with CmsResResult.OK.
            callback(CmsResResult.OK, infoDict);
        }

        /// <summary>
        /// カリブレーションスケジューラの停止処理
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void StopCalibSchedule(PropDict props, Action<ServiceResult> callback)
        {
            // This reports ServiceResult, unlike most calibration methods here, which use
            // CmsResResult or ResourceResult.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// カリブレーションスケジューラの実行処理
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void StartCalibSchedule(PropDict props, Action<ServiceResult> callback)
        {
            // props is not read; the callback reports ServiceResult.OK.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// カリブレーションターゲット一覧取得
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalTargetList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            PropArray aryRecInfo = new PropArray();
            // Returns an empty array, so a list built from it has no rows.
            callback(ResourceResult.OK, aryRecInfo);
        }

        /// <summary>
        /// カリブレーションターゲットファイル削除
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void DelUICalibTargetFile(PropDict reqInfo, Action<CmsResResult> callback)
        {
            // Nothing is deleted; reqInfo is not read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// スキャン調整ファイル削除
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            // Nothing is deleted; the callback reports ResourceResult.OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スキャン調整一覧取得
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            PropArray aryRecInfo = new PropArray();
            // Returns an empty array of scan adjustments.
            callback(ResourceResult.OK, aryRecInfo);
        }

        /// <summary>
        /// カリブレーション・通知先設定を取得
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            // Fixed notification settings. The two address keys hold the same sample value, and
            // NoticePages and NoticeTime are uints, 20000 and 500.
            dict.Add<bool>("SendMail", false);
            dict.Add<string>("Address", "notify@mail.example");
            dict.Add<bool>("AdvanceNotice", false);
            dict.Add<bool>("NoticeAlert", false);
            dict.Add<bool>("NoticeSendMail", false);
            dict.Add<string>("NoticeAddress", "notify@mail.example");
            dict.Add<bool>("Pages", false);
            dict.Add<uint>("NoticePages", 20000);
            dict.Add<bool>("Time", false);
            dict.Add<uint>("NoticeTime", 500);
            dict.Add<uint>("DensityType", 0);
            dict.Add<bool>("RegistColorDevice", true);
            dict.Add<uint>("ColorDeviceType", 1);
            dict.Add<bool>("IsICMPreInstalleds", false);

            callback(CmsResResult.OK, dict);
        }

        /// <summary>
        /// カリブレーション・通知先設定を設定
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            var dict = new PropDict();
            // The settings in reqInfo are not stored; an empty dictionary is returned.
            callback(CmsResResult.OK, dict);
        }

        /// <summary>
        /// 作成したLUTファイル取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetUICalibLutInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // props is rebound to a new empty dictionary, so the callback gets that dictionary and
            // not the caller's object.
            props = new PropDict();   
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// 作成したLUTファイル名削除
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback)
        {
            // Nothing is deleted; the callback reports CmsResResult.OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// カリブ用のLUTファイル情報を削除
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            // props is not read; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// カリブレーションターゲットのファイル名のみ変更する
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void RenameCalTarget(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is renamed; props is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// カリブのチャート印刷キャンセル
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback)
        {
            // There is no chart print to cancel; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// カリブのチャート印刷情報取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetPrintCalibChartInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The callback gets a new empty dictionary rather than the caller's props.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// トレイ設定初期値取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetTraySettingInitData(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new empty dictionary, so no tray defaults are present.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        /// カリブレーションLUT復元
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void RestoreCalibLutFile(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Nothing is restored; a new empty dictionary is returned.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        /// カリブのチャート印刷処理（戻り値用）
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // No chart is printed; the callback gets a new empty dictionary.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        /// カリブ印刷開始時の確認
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void ConfirmPrintCalibStart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary with ResourceResult.OK.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        ///  カリブレーションターゲット作成 LUT生成もかみ
        /// </summary>
        /// <param name="reqInfo">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            var infoDict = new PropDict();
            // No target is created; an empty dictionary is returned.
            callback(CmsResResult.OK, infoDict);
        }

        /// <summary>
        /// トレイにカリブLUT設定
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            // No assignment is made; props is not read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ストック情報にカリブLUT設定
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void AssignCalibToStock(PropDict props, Action<CmsResResult> callback)
        {
            // No assignment is made; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ILS用のChart印刷
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibFWAPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // No chart is printed; a new empty dictionary is returned.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        /// ILS用の測色のキャンセルと調整値登録。キャンセル時と調整値登録時で同じ
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // There is nothing to cancel or register; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ILS用の測色終了
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // props is not read; the callback reports CmsResResult.OK.
            callback(CmsResResult.OK);
        }
        /// <summary>
        /// スキャナカリブ用カリブレーションターゲット印刷
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibACQSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // No target is printed; a new empty dictionary is returned.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        /// スキャナカリブ用カリブレーションターゲット測色キャンセル
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            // There is nothing to cancel; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 自動カラースキャン調整情報
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            // props is not read; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 自動カラースキャン調整情報
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetUICalibScanAdjustFileList(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new empty dictionary, so no scan adjust files are listed.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        ///自動カラースキャン調整ファイル情報ファイルをもとにIIT_DCAINFファイル作成
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalibPlatenPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // No chart is printed and no file is made; a new empty dictionary is returned.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }

        /// <summary>
        /// 自動スキャンチャート印刷キャンセル
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            // There is nothing to cancel; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 自動カラースキャン読み取り結果
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            // props is not read; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 自動カラースキャン調整ファイル情報ファイルをもとにIIT_DCAINFファイル作成
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void SaveUICalibScanAdjustFile(PropDict props, Action<CmsResResult > callback)
        {
            // No file is created; the callback reports CmsResResult.OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ストックファイルを使ってスキャン調整値を登録
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalcUIScanAdjustParam(PropDict props, Action<CmsResResult > callback)
        {
            // No adjustment is registered; props is not read.
            callback(CmsResResult.OK);
        }
        #endregion

        #region MAGENTA
        /// <summary>
        /// スキャン属性取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalibScanAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary in place of the caller's props.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// スキャン調整ファイルの作成/更新
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void SetCalScanAdjustAttribute(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is created or updated; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// カリブレーションターゲットの情報を取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalTargetAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary, so no target attributes are present.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// カリブレーションターゲットの取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetUIChartType(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary; props is not read.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// スキャナー調整ファイルの作成
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult > callback)
        {
            // No file is created; the callback reports OK.
            callback(ResourceResult.OK);
        }


        /// <summary>
        /// スキャナー調整パラメータの算出
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult > callback)
        {
            // No parameters are calculated; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スキャナー調整一覧取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            PropArray List = new PropArray();
            // Returns an empty array of scanner adjustments.
            callback(ResourceResult.OK, List);
        }

        /// <summary>
        /// スキャナー調整削除
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is deleted; props is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スキャナー属性取得
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void GetCalibScannerAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary rather than the caller's props.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }

        /// <summary>
        /// スキャナー属性設定
        /// </summary>
        /// <param name="props">引き渡し用パラメータ</param>
        /// <param name="callback">返り値</param>
        public void SetCalScannerAttribute(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is stored; the callback reports OK.
            callback(ResourceResult.OK);
        }


        #endregion

        #region SPOT COLOR
        /// <summary>
        /// スポットユーザートーンリスト取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">リスト</param>
        public void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // Builds twenty entries counting down, each holding only Name and Comment.
            PropArray List = new PropArray();
            for (int i = 20; i > 0; i--)
            {
                PropDict prop = new PropDict();
                prop.Add<string>("Name", "Spot Color Halftone" + i.ToString());
                prop.Add<string>("Comment", "This is comment" + i.ToString());
                List.Add(prop);
            }
            callback(ResourceResult.OK, List);
        }

        /// <summary>
        /// 読み込みトーンカーブリストを取得
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback">リスト、トーンカーブ</param>
        public void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            // Returns a three-point curve, (0,0), (20,60) and (100,100), as an array of
            // InValue/OutValue dictionaries ordered by InValue. A separate dictionary carries the
            // fixed Name and Comment, so this callback takes three arguments.
            PropArray pArray = new PropArray();
            PropDict subProp = new PropDict();
            subProp.Add<double>("InValue", 0.0);
            subProp.Add<double>("OutValue", 0.0);
            pArray.Add<PropDict>(subProp);

            subProp = new PropDict();
            subProp.Add<double>("InValue", 20.0);
            subProp.Add<double>("OutValue", 60.0);
            pArray.Add<PropDict>(subProp);

            subProp = new PropDict();
            subProp.Add<double>("InValue", 100.0);
            subProp.Add<double>("OutValue", 100.0);
            pArray.Add<PropDict>(subProp);

            PropDict dict = new PropDict(); 
            dict.Add("Name","Name");
            dict.Add("Comment","Comment");

            callback(ResourceResult.OK, pArray, dict);
        }

        /// <summary>
        ///　スポットユーザートーンを追加する
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is created; bForce and dict are not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スポットユーザートーンを削除する
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void DeleteSpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is deleted; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スポットユーザートーンを複製する
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void CopySpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is copied; bForce and props are not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スポットインキリスト情報を取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">リストリターン</param>
        public void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // Returns three entries, each holding only a Name.
            PropArray List = new PropArray();
            PropDict prop = new PropDict();
            prop.Add<string>("Name", "DIC");
            PropDict prop2 = new PropDict();
            prop2.Add<string>("Name", "TOYO");
            PropDict prop3 = new PropDict();
            prop3.Add<string>("Name", "PANTONE");
            List.Add(prop);
            List.Add(prop2);
            List.Add(prop3);
            callback(ResourceResult.OK, List);
        }

        /// <summary>
        /// スポットカラー編集画面情報の初期化処理
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void SpotDataInit(PropDict dict, Action<ResourceResult> callback)
        {
            // No editing data is set up; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スポットカラー編集画面情報の終了処理
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            // dict is not read; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// スポットカラー情報を削除
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void DeleteCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Nothing is deleted; the callback reports CmsResResult.OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// スポットカラー情報初期化
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void RestoreCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Nothing is restored; dict is not read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// スポットカラーパターン情報の生成
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // No pattern data is generated; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// スポットカラーパレットの生成
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void CreatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            // No palette is generated; the callback reports OK.
            callback(CmsResResult.OK);
        } 
        
        /// <summary>
        /// スポットインキ１件情報取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">JSON文字列</param>
        public void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // Returns fixed values for one entry. The Lab and CMYK values are doubles and Order is
            // a ushort, and dict is not read.
            prop.Add<string>("SpotName", "DIC 1");
            prop.Add<double>("SpotColorLabL", 86.75);
            prop.Add<double>("SpotColorLabA", 12.61);
            prop.Add<double>("SpotColorLabB", 17.81);
            prop.Add<double>("SpotColorC", 27.0);
            prop.Add<double>("SpotColorM", 88.0);
            prop.Add<double>("SpotColorY", 4.0);
            prop.Add<double>("SpotColorK", 4.0);
            prop.Add<string>("TintCurveName", "TintCurveName");
            prop.Add<string>("ProfileName", ""); 
            prop.Add<ushort>("Order", 1);
            
            callback(ServiceResult.OK,prop);
        }

        /// <summary>
        ///　色差情報を取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback"></param>
        public void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            PropDict prop = new PropDict();
            // The key is spelled ColorDifferances here, and its value is 0.0 whatever dict holds.
            prop.Add<double>("ColorDifferances",0.0);
            callback(ResourceResult.OK, prop);
        }

        /// <summary>
        ///　測色情報を取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">色差情報の辞書</param>
        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary; dict is not read.
            callback(ResourceResult.OK, new PropDict());
        }

        /// <summary>
        /// スポットカラー情報の更新
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Nothing is updated; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// スポットはがきカラーリストの作成
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            // No list is created; dict is not read.
            callback(CmsResResult.OK);
        } 
        /// <summary>
        /// スポットカラー情報の取得
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback">CmsResource</param>
        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult , PropDict> callback)
        {
            // Returns a new empty dictionary; paramDict is not read.
            callback(ResourceResult.OK, new PropDict());
        }

        /// <summary>
        /// スポットカラー情報の終了
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new empty dictionary with ResourceResult.OK.
            callback(ResourceResult.OK, new PropDict());
        }

        /// <summary>
        /// スポット情報の一覧を取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">JSON文字列</param>
        public void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            // Builds four entries that differ only in inktype (0 to 3), Changed and Name. All four
            // share the same Lab, CMYK, curve and profile values and Order 1, and only the second
            // has Changed set to true.
            PropArray List = new PropArray();
            PropDict prop = new PropDict();
            prop.Add<int>("inktype", 0);
            prop.Add<bool>("Changed", false); 
            prop.Add<string>("Name", "DIC 1");
            prop.Add<double>("SpotColorLabL", 85.86);
            prop.Add<double>("SpotColorLabA", 12.91);
            prop.Add<double>("SpotColorLabB", 19.64);
            prop.Add<double>("SpotColorC", 1.57);
            prop.Add<double>("SpotColorM", 19.22);
            prop.Add<double>("SpotColorY", 22.75);
            prop.Add<double>("SpotColorK", 0.0);
            prop.Add<string>("TintCurveName", "spot color1");
            prop.Add<string>("ProfileName", "5% L*2.01 a*3.01 b* 4.04");
            prop.Add<ushort>("Order", 1);

            PropDict prop2 = new PropDict();
            prop2.Add<int>("inktype", 1);
            prop2.Add<bool>("Changed", true); 
            prop2.Add<string>("Name", "TOYO 0001*");
            prop2.Add<double>("SpotColorLabL", 85.86);
            prop2.Add<double>("SpotColorLabA", 12.91);
            prop2.Add<double>("SpotColorLabB", 19.64);
            prop2.Add<double>("SpotColorC", 1.57);
            prop2.Add<double>("SpotColorM", 19.22);
            prop2.Add<double>("SpotColorY", 22.75);
            prop2.Add<double>("SpotColorK", 0.0);
            prop2.Add<string>("TintCurveName", "spot color1");
            prop2.Add<string>("ProfileName", "5% L*2.01 a*3.01 b* 4.04");
            prop2.Add<ushort>("Order", 1);

            PropDict prop3 = new PropDict();
            prop3.Add<int>("inktype", 2);
            prop3.Add<bool>("Changed", false); 
            prop3.Add<string>("Name", "PANTONE 121 CVC");
            prop3.Add<double>("SpotColorLabL", 85.86);
            prop3.Add<double>("SpotColorLabA", 12.91);
            prop3.Add<double>("SpotColorLabB", 19.64);
            prop3.Add<double>("SpotColorC", 1.57);
            prop3.Add<double>("SpotColorM", 19.22);
            prop3.Add<double>("SpotColorY", 22.75);
            prop3.Add<double>("SpotColorK", 0.0);
            prop3.Add<string>("TintCurveName", "spot color1");
            prop3.Add<string>("ProfileName", "5% L*2.01 a*3.01 b* 4.04");
            prop3.Add<ushort>("Order", 1);

            PropDict prop4 = new PropDict();
            prop4.Add<int>("inktype", 3);
            prop4.Add<bool>("Changed", false); 
            prop4.Add<string>("Name", "User 1");
            prop4.Add<double>("SpotColorLabL", 85.86);
            prop4.Add<double>("SpotColorLabA", 12.91);
            prop4.Add<double>("SpotColorLabB", 19.64);
            prop4.Add<double>("SpotColorC", 1.57);
            prop4.Add<double>("SpotColorM", 19.22);
            prop4.Add<double>("SpotColorY", 22.75);
            prop4.Add<double>("SpotColorK", 0.0);
            prop4.Add<string>("TintCurveName", "spot color1");
            prop4.Add<string>("ProfileName", "5% L*2.01 a*3.01 b* 4.04");
            prop4.Add<ushort>("Order", 1);

            List.Add(prop);
            List.Add(prop2);
            List.Add(prop3);
            List.Add(prop4);
            callback(ServiceResult.OK, List);
        }

        /// <summary>
        /// 2色印刷刷見本情報を要求する
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">返却コールバック</param>
        public void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // Returns fixed CMYK doubles for a single entry; dict is not read.
            PropDict prop = new PropDict();
            prop.Add<string>("SpotName", "DIC 1");
            prop.Add<double>("SpotColorC", 27.0);
            prop.Add<double>("SpotColorM", 88.0);
            prop.Add<double>("SpotColorY", 4.0);
            prop.Add<double>("SpotColorK", 4.0);
            callback(ResourceResult.OK, prop);
        }

        /// <summary>
        /// スポットの印刷値見本用データを取得する
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">返却コールバック</param>
        public void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            // Builds six entries whose SpotName ends in 1 to 6. Entry n has L = n, A = 10n and B =
            // 100n as floats, so the sixth holds 6, 60 and 600. SpotType is 0 for every entry.
            PropArray ret = new PropArray();
            PropDict prop = new PropDict();
            prop.Add<string>("SpotName", "DIC_1");
            prop.Add<float>("SpotLValue", 1f);
            prop.Add<float>("SpotAValue", 10f);
            prop.Add<float>("SpotBValue", 100f);
            prop.Add<int>("SpotType", 0);
            ret.Add<PropDict>(prop);
            PropDict prop1 = new PropDict();
            prop1.Add<string>("SpotName", "DIC_2");
            prop1.Add<float>("SpotLValue", 2f);
            prop1.Add<float>("SpotAValue", 20f);
            prop1.Add<float>("SpotBValue", 200f);
            prop1.Add<int>("SpotType", 0);
            ret.Add<PropDict>(prop1);
            PropDict prop2 = new PropDict();
            prop2.Add<string>("SpotName", "DIC_3");
            prop2.Add<float>("SpotLValue", 3f);
            prop2.Add<float>("SpotAValue", 30f);
            prop2.Add<float>("SpotBValue", 300f);
            prop2.Add<int>("SpotType", 0);
            ret.Add<PropDict>(prop2);
            PropDict prop3 = new PropDict();
            prop3.Add<string>("SpotName", "DIC_4");
            prop3.Add<float>("SpotLValue", 4f);
            prop3.Add<float>("SpotAValue", 40f);
            prop3.Add<float>("SpotBValue", 400f);
            prop3.Add<int>("SpotType", 0); 
            ret.Add<PropDict>(prop3);
            PropDict prop4 = new PropDict();
            prop4.Add<string>("SpotName", "DIC_5");
            prop4.Add<float>("SpotLValue", 5f);
            prop4.Add<float>("SpotAValue", 50f);
            prop4.Add<float>("SpotBValue", 500f);
            prop4.Add<int>("SpotType", 0); 
            ret.Add<PropDict>(prop4);
            PropDict prop5 = new PropDict();
            prop5.Add<string>("SpotName", "DIC_6");
            prop5.Add<float>("SpotLValue", 6f);
            prop5.Add<float>("SpotAValue", 60f);
            prop5.Add<float>("SpotBValue", 600f);
            prop5.Add<int>("SpotType", 0); 
            ret.Add<PropDict>(prop5);
            callback(ServiceResult.OK, ret);
        }

        /// <summary>
        /// スポット印刷見本の印刷処理を行う
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">返却コールバック</param>
        public void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback)
        {
            // Nothing is printed; the callback reports CmsResResult.OK.
            callback(CmsResResult.OK);
        }
        #endregion


        #region JobPropartySet

        /// <summary>
        /// 測色処理開始の通知
        /// </summary>
        /// <param name="jobInfoDict">呼び出し通知に渡す辞書</param>
        /// <param name="callback">画面返事</param>
        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            PropDict retData = new PropDict();
            // In this region several callbacks take the dictionary first and the result second, as
            // here.
            callback(retData, CmsResResult.OK);
        }

        /// <summary>
        /// 測色処理終了の通知
        /// </summary>
        /// <param name="jobInfoDict">呼び出し通知に渡す辞書</param>
        /// <param name="callback">分光コールバック</param>
        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            // jobInfoDict is not read; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 測色データ情報を送信する
        /// </summary>
        /// <param name="jobInfoDict">送信するデータ</param>
        /// <param name="callback">セット成功返事</param>
        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            // The data is not sent or stored; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ジョブプロパティに必要な情報を取得する
        /// </summary>
        /// <param name="jobInfoDict">カラー関係パラメータが含まれる辞書</param>
        /// <param name="callback">開始情報取得に成功</param>
        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            PropDict retData = new PropDict();
            // Returns an empty dictionary, so no job property keys are present.
            callback(ResourceResult.OK, retData);
        }

        /// <summary>
        /// 印刷プロファイルを取得する
        /// </summary>
        /// <param name="jobInfoDict">印刷ジョブIDが格納されている辞書</param>
        /// <param name="callback">取得完了で完来</param>
        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            PropDict retData = new PropDict();
            // Returns an empty dictionary; jobInfoDict is not read.
            callback(ResourceResult.OK, retData);
        }

        /// <summary>
        /// 画像プロファイルのファイル名と"user\set\(4桁のトレイ番号情報)のパスを取得
        /// </summary>
        /// <param name="jobInfoDict">印刷ジョブIDが格納されている辞書</param>
        /// <param name="callback">取得完了で返答</param>
        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            PropDict retData = new PropDict();
            // Returns an empty dictionary, so no path keys are present.
            callback(ResourceResult.OK, retData);
        }

        /// <summary>
        /// 割り当てに必要なメンバー情報を取得
        /// </summary>
        /// <param name="jobInfoDict">印刷ジョブIDが格納されている辞書</param>
        /// <param name="callback">取得完了で返答</param>
        public void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            PropArray retData = new PropArray();
            // Returns an empty array first and ServiceResult.OK second.
            callback(retData, ServiceResult.OK);
        }

        /// <summary>
        /// 印刷ジョブのカラーにMovieマネジャーが送信してきた情報をセットし保存する
        /// </summary>
        /// <param name="jobInfoDict">Save用のパラメータが入っている辞書</param>
        /// <param name="callback">DB操作完了返答</param>
        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            // Nothing is saved; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// Ｒｉｖを実行開始の処理としてRｉｖｉｓ判定。エラーがあればダイアログを表示
        /// </summary>
        /// <param name="clientID">ClientID</param>
        /// <param name="readyRivPrintPropertyInfoDict">Rｉｖに渡すプロパティ情報</param>
        /// <param name="changeOptionArray">オプション情報を一時保存する</param>
        /// <param name="callback">返却</param>
        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            //出力予定枚数取得の返答を作成
            PropDict retData = new PropDict();
            // Returns an empty dictionary; clientID, the property dictionary and changeOptionArray
            // are not read.
            callback(retData, CmsResResult.OK);
        }

        /// <summary>
        /// ARMへ指定されたジョブのプリントを開始するよう要求する
        /// </summary>
        /// <param name="clientID">clientID</param>
        /// <param name="jobId">プリント対象ジョブID</param>
        /// <param name="callback">コールバック</param>
        public void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback)
        {
            // No print is started; clientID and jobId are not read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ARMへ指定されたジョブのジョブの情報を出力するよう要求する
        /// </summary>
        /// <param name="jobId">ジョブ情報出力対象ジョブID</param>
        /// <param name="callback">コールバック</param>
        public void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback)
        {
            // jobId is not read; the callback reports OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 印刷情報を削除する
        /// 指定されたジョブのジョブの指定情報を削除する要求。（測色情報のみ削除）
        /// </summary>
        /// <param name="jobId">削除対象ジョブID</param>
        /// <param name="callback">コールバック</param>
        public void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            // Nothing is deleted; jobId is not read.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 出力予定枚数取得
        /// </summary>
        /// <param name="inData">ジョブプロパティUIに必要な情報</param>
        /// <param name="callback">返却コールバック</param>
        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            PropDict retData = new PropDict();
            // Returns an empty dictionary first and the result second, so no page count is
            // present.
            callback(retData, ResourceResult.OK);
        }

        #endregion

        #region ColorSubst

        /// <summary>
        /// 色変換リソース一覧取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">Cmsからの返却</param>
        public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // Builds two entries, Name1 and Name2, each stamped with DateTime.Now when it is
            // built.
            PropArray export_ary = new PropArray();
            PropDict prop = new PropDict();
            prop.Add<string>("Name", "Name1");
            prop.Add<string>("Comment", "Comment1");
            prop.Add<DateTime>("UpdatedDateTime", DateTime.Now);

            PropDict prop2 = new PropDict();
            prop2.Add<string>("Name", "Name2");
            prop2.Add<string>("Comment", "Comment2");
            prop2.Add<DateTime>("UpdatedDateTime", DateTime.Now);

            export_ary.Add(prop);
            export_ary.Add(prop2);
            callback(ResourceResult.OK, export_ary);
        }

        /// <summary>
        /// 色変換リソース削除 
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is deleted; dict is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 色変換リソース複製 
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is copied; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 色変換リソースインポート 
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is imported; dict is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 色変換リソースエクスポート 
        /// </summary>
        /// <param name="props">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Only the local parameter is rebound; nothing is exported.
            props = new PropDict();
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 色変換リソース生成 
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">処理結果返却</param>
        public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // Nothing is created; the callback reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 色変換情報取得
        /// </summary>
        /// <param name="dict">Model情報</param>
        /// <param name="callback">Cmsからの返却</param>
        public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            PropArray List = new PropArray();
            // Returns an empty array, so no conversion data is present.
            callback(ResourceResult.OK, List);
        }
        #endregion

        #region Profilechart

        /// <summary>
        /// 任意出力プロファイルの情報をチャート印刷する
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">ホルダー返却コールバック</param>
        public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // No chart is printed; the callback gets a new empty dictionary.
            callback(ResourceResult.OK, new PropDict());
        }

        /// <summary>
        /// Passes null as the dictionary, where the neighbouring chart methods pass a new empty
        /// one. props is not read.
        /// </summary>
        public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, null);
        }

        /// <summary>
        /// デバイスリンクプロファイルの情報をチャート印刷する
        /// </summary>
        /// <param name="props">プロパティ渡し用のパラメータ</param>
        /// <param name="callback">ホルダー返却コールバック</param>
        public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // No chart is printed; a new empty dictionary is returned with ResourceResult.OK.
            callback(ResourceResult.OK, new PropDict());
        }

       #endregion
    }
}
