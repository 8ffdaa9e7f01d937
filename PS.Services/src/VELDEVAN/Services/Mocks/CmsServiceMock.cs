/*
 * Serves the ICmsService color-management calls from memory. Each method builds fixed PropDict and
 * PropArray values and passes them to the caller's callback before returning, usually with an OK
 * result. Apart from fetching the printer's engine type and dispatching events through
 * ServiceLocator, nothing is read from files or other services. Three fields carry state between
 * calls: the user tone-curve dictionary, the density-adjustment dictionary and a twenty-slot cache
 * of CMYK device-link profiles. GetDeviceLinkProfileResourceList fills that cache and
 * GetDeviceLinkProfile searches it by name, so the list must be fetched before a lookup can find a
 * stored profile. SaveUicmProfile is the only delayed path: it answers at once, then raises seven
 * progress events from a one-second dispatcher timer.
 */
using VELDEVAN.PrintService;
using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using VELDEVAN.Services.Mocks;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// CmsServviceの各サービスの定義
    /// </summary>
    public class CmsServiceMock : ServiceBase, ICmsService
    {
        /// <summary>
        /// Holds the tone-curve dictionary built by the most recent GetUserTrcPropertyList call.
        /// Each call replaces it with a new instance before passing it to the callback, so it is
        /// null only before the first call. No other method in this class reads it.
        /// </summary>
        private PropDict RecSetUserTRCPropertyDict;
        /// <summary>
        /// This dictionary is rebuilt whenever GetDensityAdjustmentPropertyList receives a non-null
        /// name, and is null until then.
        /// </summary>
        private PropDict RecSetDensityAdjustmentPropertyDict;
        /// <summary>
        /// Cache of twenty name/profile pairs for the CMYK half of the device-link list. It stays
        /// null until GetDeviceLinkProfileResourceList runs, and that method allocates a new array
        /// on every call. GetDeviceLinkProfile scans it for a matching Name. Slot 0 holds the entry
        /// built for count 20 and slot 19 the one for count 1.
        /// </summary>
        private PropDict[] RecSetDict_DeviceLinkProfCmyk;// デバイスリンクプロファイル作業情報

        #region ユーザトーンカーブ

        /// <summary>
        /// ユーザートーンカーブの詳細情報を取得する
        /// </summary>
        /// <param name="name"></param>
        /// <param name="callback"></param>
        public void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
        {

            // string.Empty.Equals returns false for null, so a null name takes the second branch
            // and is stored as a null ProfileName. Both branches build the same defaults from a
            // fresh PropDict, so an empty name and any other name differ only in the stored
            // ProfileName, and nothing from an earlier call survives.
            if (string.Empty.Equals(name))
            {
                // The field is replaced rather than cleared, so a dictionary handed out by an
                // earlier call keeps its own contents after this call.
                RecSetUserTRCPropertyDict = new PropDict();
                RecSetUserTRCPropertyDict.Add<string>(PropertyKey.ProfileName, name);
                RecSetUserTRCPropertyDict.Add<string>(PropertyKey.UserTrcPropComment, "");//コメント
                RecSetUserTRCPropertyDict.Add<bool>(PropertyKey.IsShowAllColorCurves, false);//すべての色を表示フラグ
                // The input range and the output range both run from 0 to 100. These match the end
                // points given to every color curve below, so each default curve spans the whole
                // range.
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.InValueMin, 0.0);//入力値の最小値
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.InValueMax, 100.0);//入力値の最大値
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.OutValueMin, 0.0);//出力値の最小値
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.OutValueMax, 100.0);//出力値の最大値
                // SelectedColorValue is stored as an object holding the text "3". This is the same
                // form the loop uses for EditColor, so it matches the entry built for i = 3.
                RecSetUserTRCPropertyDict.Add<object>(PropertyKey.SelectedColorValue, "3");//編集色

                //カラーパレット
                PropArray userColorPropertyArray = new PropArray();
                // i runs from 2 to 8 and skips 7, so six entries are built, with EditColor "2",
                // "3", "4", "5", "6" and "8". Changing the bounds or the skip changes how many
                // curves callers receive.
                for (int i = 2; i < 9; i++)//cmyk rgby
                {
                    if (7 == i)//other
                        continue;

                    // Each color entry has a PointCollection key holding null next to the
                    // ColorPoint array. Only the array carries point data.
                    PropDict colorDataPropDict = new PropDict();
                    colorDataPropDict.Add<string>(PropertyKey.EditColor, i.ToString());
                    colorDataPropDict.Add<object>(PropertyKey.PointCollection, null);

                    // The two points (0, 0) and (100, 100) form a straight diagonal, so every
                    // curve starts as a one-to-one mapping. For example, an input of 50 maps to
                    // 50.
                    PropArray ColorPointArray = new PropArray();
                    PropDict colourPropDict1 = new PropDict();
                    colourPropDict1.Add<double>(PropertyKey.InValue, 0.0);
                    colourPropDict1.Add<double>(PropertyKey.OutValue, 0.0);
                    ColorPointArray.Add<PropDict>(colourPropDict1);
                    PropDict colourPropDict2 = new PropDict();
                    colourPropDict2.Add<double>(PropertyKey.InValue, 100.0);
                    colourPropDict2.Add<double>(PropertyKey.OutValue, 100.0);
                    ColorPointArray.Add<PropDict>(colourPropDict2);
                    colorDataPropDict.Add<PropArray>(PropertyKey.ColorPoint, ColorPointArray);

                    userColorPropertyArray.Add<PropDict>(colorDataPropDict);
                }


                // The six-entry palette goes under UserTrcPropPropertyInformation, after all the
                // scalar settings.
                RecSetUserTRCPropertyDict.Add<PropArray>(PropertyKey.UserTrcPropPropertyInformation, userColorPropertyArray);
            }
            else
            {
                RecSetUserTRCPropertyDict = new PropDict();
                RecSetUserTRCPropertyDict.Add<string>(PropertyKey.ProfileName, name);
                RecSetUserTRCPropertyDict.Add<string>(PropertyKey.UserTrcPropComment, "");//コメント
                RecSetUserTRCPropertyDict.Add<bool>(PropertyKey.IsShowAllColorCurves, false);//すべての色を表示フラグ
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.InValueMin, 0.0);//入力値の最小値
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.InValueMax, 100.0);//入力値の最大値
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.OutValueMin, 0.0);//出力値の最小値
                RecSetUserTRCPropertyDict.Add<double>(PropertyKey.OutValueMax, 100.0);//出力値の最大値
                RecSetUserTRCPropertyDict.Add<object>(PropertyKey.SelectedColorValue, "3");//編集色

                //カラーパレット
                PropArray userColorPropertyArray = new PropArray();
                // Same loop as the other branch: i = 2 to 8 without 7 again gives six entries, so
                // the two branches return palettes of equal size.
                for (int i = 2; i < 9; i++)//cmyk rgby
                {
                    if (7 == i)//other
                        continue;

                    PropDict colorDataPropDict = new PropDict();
                    colorDataPropDict.Add<string>(PropertyKey.EditColor, i.ToString());
                    colorDataPropDict.Add<object>(PropertyKey.PointCollection, null);

                    PropArray ColorPointArray = new PropArray();
                    PropDict colourPropDict1 = new PropDict();
                    colourPropDict1.Add<double>(PropertyKey.InValue, 0.0);
                    colourPropDict1.Add<double>(PropertyKey.OutValue, 0.0);
                    ColorPointArray.Add<PropDict>(colourPropDict1);
                    PropDict colourPropDict2 = new PropDict();
                    colourPropDict2.Add<double>(PropertyKey.InValue, 100.0);
                    colourPropDict2.Add<double>(PropertyKey.OutValue, 100.0);
                    ColorPointArray.Add<PropDict>(colourPropDict2);
                    colorDataPropDict.Add<PropArray>(PropertyKey.ColorPoint, ColorPointArray);

                    userColorPropertyArray.Add<PropDict>(colorDataPropDict);
                }


                RecSetUserTRCPropertyDict.Add<PropArray>(PropertyKey.UserTrcPropPropertyInformation, userColorPropertyArray);
            }

            // The field itself is passed, not a copy. Edits the caller makes to it stay visible in
            // this object until the next call builds a replacement.
            callback(ServiceResult.OK, RecSetUserTRCPropertyDict);
        }

        /// <summary>
        /// ユーザートーンカーブリソースリストを取得する
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // Twenty entries are produced in descending order, count 20 first and 1 last. The
            // File, Name and Comment suffixes therefore run from 20 down to 1. The resSet argument
            // has no effect on the result.
            PropArray userTrcArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "User Trc Profile" + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());

                userTrcArray.Add<PropDict>(dict);
            }

            // Always reports ResourceResult.OK; no path here produces an error result.
            callback(ResourceResult.OK, userTrcArray);
        }

        /// <summary>
        /// ユーザートーンカーブのプロファイルをインポートする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            //[Input]
            props = new PropDict();

            //[Output]
            callback(ResourceResult.OK);

        }


        /// <summary>
        /// ユーザートーンカーブを削除する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            //[Input]
            props = new PropDict();

            //[Output]
            callback(ResourceResult.OK);



        }

        /// <summary>
        /// ユーザートーンカーブをコピーする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            //[Input]
            props = new PropDict();

            //[Output]
            callback(ResourceResult.OK);



        }


        /// <summary>
        /// ユーザートーンカーブをエクスポートする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            //[Input]
            props = new PropDict();

            //[Output]
            callback(ResourceResult.OK);



        }

        /// <summary>
        /// ユーザートーンカーブのプロファイルを更新する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            //[Input]
            props = new PropDict();

            //[Output]
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// ユーザートーンカーブのプロファイルを取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // A single point dictionary is built and the same instance is stored under all four
            // channel keys. Editing the C entry through the returned dictionary therefore also
            // changes M, Y and K.
            PropDict pointPropDict = new PropDict();
            // The lower corner uses 0.1 on both axes and the upper corner uses 100 on both axes.
            pointPropDict.Add<double>(PropertyKey.X0, 0.1);
            pointPropDict.Add<double>(PropertyKey.Y0, 0.1);
            pointPropDict.Add<double>(PropertyKey.X1, 100.0);
            pointPropDict.Add<double>(PropertyKey.Y1, 100.0);
            // The points are written into the caller's own props rather than a new dictionary, and
            // that same instance is passed to the callback.
            props.Add<PropDict>(PropertyKey.CPointData, pointPropDict);
            props.Add<PropDict>(PropertyKey.MPointData, pointPropDict);
            props.Add<PropDict>(PropertyKey.YPointData, pointPropDict);
            props.Add<PropDict>(PropertyKey.KPointData, pointPropDict);
            callback(ResourceResult.OK, props);

        }
        #endregion


        #region 色変換

        /// <summary>
        /// Unlike the tone-curve list, this reports a ServiceResult rather than a ResourceResult.
        /// It likewise returns twenty entries with suffixes 20 down to 1 and does not read resSet.
        /// </summary>
        public void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback)
        {

            // Entries are numbered from count, so the first element is suffix 20 and the last is
            // suffix 1.
            PropArray ColorReplaceArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "Color Replace Profile" + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());

                ColorReplaceArray.Add<PropDict>(dict);
            }

            callback(ServiceResult.OK, ColorReplaceArray);
        }

        /// <summary>
        /// Neither resSet nor resFile is read. The result is a new dictionary holding only a fixed
        /// Name, the same for every file requested.
        /// </summary>
        public void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback)
        {

            PropDict dict = new PropDict();
            dict.Add<string>(PropertyKey.Name, "Profile Name");

			// Reports OK even when the named file is not among the listed entries, because no
			// lookup is made.
			callback(ServiceResult.OK, dict);
		}

        #endregion

        #region 濃度調整

        /// <summary>
        /// 濃度調整プロパティリストを取得する
        /// </summary>
        /// <param name="name"></param>
        /// <param name="comment"></param>
        /// <param name="callback"></param>
        public void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback)
        {
            // Any non-null name, empty or not, rebuilds the dictionary. A null name returns what
            // the last call stored, or null if there has been none.
            if (name != null)
            {

                // A new instance replaces the stored one, so dictionaries handed out by earlier
                // calls keep what they held.
                RecSetDensityAdjustmentPropertyDict = new PropDict();

                // The name is stored as given, so an empty string becomes an empty ProfileName
                // rather than being rejected.
                RecSetDensityAdjustmentPropertyDict.Add<string>(PropertyKey.ProfileName, name);
                // Unlike the tone-curve builder, this method takes a comment argument and stores
                // it as passed, including null.
                RecSetDensityAdjustmentPropertyDict.Add<string>(PropertyKey.Comment, comment);//コメント
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.IsShowAllColorCurves, false);//すべての色を表示フラグ
                // The edit color is stored as an object holding the text "3", matching the
                // EditColor of the palette entry built for i = 3.
                RecSetDensityAdjustmentPropertyDict.Add<object>(PropertyKey.SelectedColorValue, "3");//編集色
                // Each of seven ink colors gets a pair of keys: a check flag set to false and a
                // value set to 0.0. The pairs run black, cyan, magenta, yellow, orange, green and
                // violet.
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.BlackExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.BlackExceptionalValue, 0.0);
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.CyanExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.CyanExceptionalValue, 0.0);
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.MagentaExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.MagentaExceptionalValue, 0.0);
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.YellowExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.YellowExceptionalValue, 0.0);
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.OrangeExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.OrangeExceptionalValue, 0.0);
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.GreenExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.GreenExceptionalValue, 0.0);
                RecSetDensityAdjustmentPropertyDict.Add<bool>(PropertyKey.VioletExceptionalCheck, false);
                RecSetDensityAdjustmentPropertyDict.Add<double>(PropertyKey.VioletExceptionalValue, 0.0);

                //カラーパレット
                PropArray densityAdjustPropertyArray = new PropArray();

                // Unlike the tone-curve loop, nothing is skipped here. i runs from 2 to 8 and
                // gives seven entries, EditColor "2" through "8", including "7".
                for (int i = 2; i < 9; i++)//cmyk rgby
                {
                    PropDict colorDataPropDict = new PropDict();
                    colorDataPropDict.Add<string>(PropertyKey.EditColor, i.ToString());
                    colorDataPropDict.Add<object>(PropertyKey.PointCollection, null);

                    // The end points are the same as for the tone curves, (0, 0) and (100, 100),
                    // so every density curve starts as a straight diagonal.
                    PropArray ColorPointArray = new PropArray();
                    PropDict colourPropDict1 = new PropDict();
                    colourPropDict1.Add<double>(PropertyKey.InValue, 0.0);
                    colourPropDict1.Add<double>(PropertyKey.OutValue, 0.0);
                    ColorPointArray.Add<PropDict>(colourPropDict1);
                    PropDict colourPropDict2 = new PropDict();
                    colourPropDict2.Add<double>(PropertyKey.InValue, 100.0);
                    colourPropDict2.Add<double>(PropertyKey.OutValue, 100.0);
                    ColorPointArray.Add<PropDict>(colourPropDict2);
                    colorDataPropDict.Add<PropArray>(PropertyKey.ColorPoint, ColorPointArray);

                    densityAdjustPropertyArray.Add<PropDict>(colorDataPropDict);
                }

                // The palette is stored under DensityAdjustPropertyInformation, a different key
                // from the tone-curve palette, so readers of one cannot use the other's key.
                RecSetDensityAdjustmentPropertyDict.Add<PropArray>(PropertyKey.DensityAdjustPropertyInformation, densityAdjustPropertyArray);
            }

            // The same instance goes out until the next non-null name call replaces it, so
            // changes a caller makes to it show up in later null-name results.
            callback(ServiceResult.OK, RecSetDensityAdjustmentPropertyDict);
        }

        /// <summary>
        /// 濃度調整プロファイルリストを取得する
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // Twenty entries, count 20 down to 1. File and Name here start with "DensityAdjust",
            // which differs from the prefixes in the other resource lists. resSet is not read.
            PropArray densityAdjustArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "DensityAdjust File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "DensityAdjust Profile" + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());

                densityAdjustArray.Add<PropDict>(dict);
            }

            // Every call returns a newly built array; nothing from an earlier list call is kept.
            callback(ResourceResult.OK, densityAdjustArray);
        }

        /// <summary>
        /// 濃度調整のプロファイルをインポートする
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            //[Input]
            dict = new PropDict();

            //[Output]
            callback(ResourceResult.OK);


        }

        /// <summary>
        /// 濃度調整プロファイルを削除する
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            //[Input]
            dict = new PropDict();

            //[Output]
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 濃度調整プロファイルをコピーする
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            //[Input]
            dict = new PropDict();

            //[Output]
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 濃度調整プロファイルを更新する
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            //[Input]
            dict = new PropDict();

            //[Output]
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 濃度調整プロファイルをエクスポートする
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            //[Input]
            dict = new PropDict();

            //[Output]
            callback(ResourceResult.OK);
        }


        /// <summary>
        /// 濃度調整プロファイル詳細情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetDensityAdjustProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The same point dictionary instance is shared by the C, M, Y and K keys, so a change
            // through any one of them is seen through all four.
            PropDict pointPropDict = new PropDict();
            pointPropDict.Add<double>(PropertyKey.X0, 0.1);
            pointPropDict.Add<double>(PropertyKey.Y0, 0.1);
            pointPropDict.Add<double>(PropertyKey.X1, 100.0);
            pointPropDict.Add<double>(PropertyKey.Y1, 100.0);
            // The keys are added into the caller's props, and the callback receives that same
            // dictionary rather than a new one.
            props.Add<PropDict>(PropertyKey.CPointData, pointPropDict);
            props.Add<PropDict>(PropertyKey.MPointData, pointPropDict);
            props.Add<PropDict>(PropertyKey.YPointData, pointPropDict);
            props.Add<PropDict>(PropertyKey.KPointData, pointPropDict);
            callback(ResourceResult.OK, props);

        }

        #endregion


        #region 入力プロファイル

        #region Colorimetry CMYK Input Profile

        /// <summary>
        /// CMYK入力プロファイルリストを取得する
        /// </summary>
        /// <param name="p"></param>
        /// <param name="callback"></param>
        public void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {

            // Builds forty entries: twenty typed Colorimetry, then twenty typed ICC, each half
            // counting from 20 down to 1. File values repeat across the halves; for example
            // "Resource File Name20" appears in both. Only Name and Type tell the halves apart.
            PropArray CmykInputArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "CMYK Input Profile for Colorimetry " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "Colorimetry");
                // DateTime.Now is read once per entry, so timestamps within one list can differ
                // slightly and differ again on the next call.
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                CmykInputArray.Add<PropDict>(dict);
            }

            // The second half repeats the same count sequence with Type "ICC", so entries 21 to 40
            // mirror the numbering of entries 1 to 20.
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "CMYK Input Profile for ICC " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "ICC");
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                CmykInputArray.Add<PropDict>(dict);
            }

            // The input PropDict p is not read; every call returns the same forty-entry shape.
            callback(ResourceResult.OK, CmykInputArray);
        }

        /// <summary>
        /// CMYK入力プロファイルを削除する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void DeleteCmykInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // Neither bForce nor fileList is read, no state changes, and the result is always OK.
            callback(ResourceResult.OK);
        }

        public void DeleteSingleCMYKInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {

            // The single-profile delete takes a PropDict instead of a list but behaves the same:
            // no state change and an OK result.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CMYK入力プロファイルを更新する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // None of the four arguments is read, so an update never fails and nothing it carries
            // is stored.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// CMYK入力プロファイル詳細情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCmykInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {

            // When Name is present it is copied into both display-name keys. When it is absent,
            // Name and both display names are set to empty strings, so the three keys exist after
            // the call either way.
            if (props.Contains(PropertyKey.Name))
            {
                props.Set<string>(PropertyKey.DisplayNameEN, props.Get<string>(PropertyKey.Name));
                props.Set<string>(PropertyKey.DisplayNameJP, props.Get<string>(PropertyKey.Name));
            }
            else
            {
                props.Set<string>(PropertyKey.Name, "");
                props.Set<string>(PropertyKey.DisplayNameEN, "");
                props.Set<string>(PropertyKey.DisplayNameJP, "");
            }

            // Comment follows the same rule: it is copied into CommentEN and CommentJP, or all
            // three are set to empty strings when Comment is missing.
            if (props.Contains(PropertyKey.Comment))
            {
                props.Set<string>(PropertyKey.CommentEN, props.Get<string>(PropertyKey.Comment));
                props.Set<string>(PropertyKey.CommentJP, props.Get<string>(PropertyKey.Comment));
            }
            else
            {
                props.Set<string>(PropertyKey.Comment, "");
                props.Set<string>(PropertyKey.CommentEN, "");
                props.Set<string>(PropertyKey.CommentJP, "");
            }

            // The remaining keys are fixed values that do not depend on the input. They are
            // written with Set into the caller's dictionary.
            props.Set<string>(PropertyKey.CreatedDate, "");
            // NumOfPatch is a ushort. The value 1584 matches the number in the Full pattern file
            // name returned by GetCMYKInputMesPatternList.
            props.Set<ushort>(PropertyKey.NumOfPatch, 1584);
            props.Set<string>(PropertyKey.ColorSpaceStrings, "CMYK L*a*b*");
            props.Set<string>(PropertyKey.Instrumentation, "");
            props.Set<string>(PropertyKey.Illuminant, "");
            props.Set<string>(PropertyKey.ObserberAngle, "");
            props.Set<string>(PropertyKey.MesurementSource, "");
            props.Set<string>(PropertyKey.Copyright, "Copyright X-Rite, Inc.");
            props.Set<string>(PropertyKey.Description, "Japan Color 2011 Coated");

            // The callback receives the caller's own props, now holding the added keys.
            callback(ResourceResult.OK, props);

        }

        #endregion

        #region Colorimetry CMYK Mes Pattern

        /// <summary>
        /// 測定パターンリストを獲得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCMYKInputMesPatternList(PropDict props, Action<ResourceResult, PropDict> callback)
        {

            // Returns three pattern file names under the keys MesPattern0 to MesPattern2. The
            // incoming props is not read.
            PropDict dict = new PropDict();
            dict.Add<string>(PropertyKey.MesPattern0, "CPMP_Draft_256.ptn");
            dict.Add<string>(PropertyKey.MesPattern1, "CPMP_Standard_1188.ptn");
            dict.Add<string>(PropertyKey.MesPattern2, "CPMP_Full_1584.ptn");
            callback(ResourceResult.OK, dict);
        }

        #endregion

        #region Colorimetry CMYK ICC Profile

        /// <summary>
        /// ICCプロファイルをインポートする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ImportCMYKInputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The ICC import reports OK without reading props.
            callback(ResourceResult.OK);
        }
        #endregion

        #region Colorimetry CMYK Mes Profile

        /// <summary>
        /// 測定プロファイルをインポートする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ImportCMYKInputMesProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The measurement import reports OK without reading props.
            callback(ResourceResult.OK);
        }
        #endregion

        #region Profile File Path

        /// <summary>
        /// プロファイルのファイルパス情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Path and FileName are both empty strings, whichever profile is asked about.
            PropDict dict = new PropDict();
            dict.Add<string>(PropertyKey.Path, "");
            dict.Add<string>(PropertyKey.FileName, "");
            callback(ResourceResult.OK, dict);
        }
        #endregion

        #region 対象プロファイルのTYPEをチェックする
        /// <summary>
        /// The callback order here puts the dictionary first and the result second, the reverse of
        /// most methods in this class.
        /// </summary>
        public void CheckSelectedFileType(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            PropDict retdict = new PropDict();
            // Type is stored as an int 1 here, whereas the resource lists store Type as text such
            // as "ICC" or "Colorimetry".
            retdict.Add<int>(PropertyKey.Type, 1);

            callback(retdict, ResourceResult.OK);
        }
        #endregion
        #endregion


        #region RGB入力プロファイル

        #region Colorimetry RGB Input Profile

        /// <summary>
        /// RGB入力プロファイルリストを獲得する
        /// </summary>
        /// <param name="p"></param>
        /// <param name="callback"></param>
        public void GetRgbInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {

            // Forty entries, built the same way as the CMYK input list: twenty Colorimetry, then
            // twenty ICC, each half counting from 20 down to 1, with File values repeated across
            // the halves.
            PropArray RgbInputArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "RGB Input Profile for Colorimetry " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "Colorimetry");
                // Each entry takes its own DateTime.Now reading, so times vary slightly down the
                // list.
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                RgbInputArray.Add<PropDict>(dict);
            }

            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "RGB Input Profile for ICC " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "ICC");
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                RgbInputArray.Add<PropDict>(dict);
            }

            // p is not read, so filters passed by the caller do not narrow the result.
            callback(ResourceResult.OK, RgbInputArray);
        }

        /// <summary>
        /// RGB入力プロファイルをインポートする
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void ImportRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {


            // Neither bForce nor fileList is read, and the import always reports OK.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイルを削除する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void DeleteRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // The delete changes nothing and reports OK for any file list, empty or not.
            callback(ResourceResult.OK);
        }

        public void DeleteSingleRgbInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {

            // The single-profile delete reports OK without reading paramDict.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイルを更新する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateRgbInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // None of the four arguments is read, so nothing from props is kept.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// RGB入力プロファイル詳細情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetRgbInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // When Name is present it is copied into both display names. Otherwise Name,
            // DisplayNameEN and DisplayNameJP are all set to empty strings.
            if (props.Contains(PropertyKey.Name))
            {
                props.Set<string>(PropertyKey.DisplayNameEN, props.Get<string>(PropertyKey.Name));
                props.Set<string>(PropertyKey.DisplayNameJP, props.Get<string>(PropertyKey.Name));
            }
            else
            {
                props.Set<string>(PropertyKey.Name, "");
                props.Set<string>(PropertyKey.DisplayNameEN, "");
                props.Set<string>(PropertyKey.DisplayNameJP, "");
            }

            // A present Comment is copied into both language keys. A missing one leaves all three
            // comment keys as empty strings.
            if (props.Contains(PropertyKey.Comment))
            {
                props.Set<string>(PropertyKey.CommentEN, props.Get<string>(PropertyKey.Comment));
                props.Set<string>(PropertyKey.CommentJP, props.Get<string>(PropertyKey.Comment));
            }
            else
            {
                props.Set<string>(PropertyKey.Comment, "");
                props.Set<string>(PropertyKey.CommentEN, "");
                props.Set<string>(PropertyKey.CommentJP, "");
            }

            props.Set<string>(PropertyKey.Copyright, "Copyright 2000 Adobe Systems Incorporated");
            props.Set<string>(PropertyKey.Description, "Apple RGB");

            // Returns the caller's props instance with the new keys written into it.
            callback(ResourceResult.OK, props);

        }
        #endregion

        #endregion

        #region 出力プロファイル

        #region レシピ出力(Colorimetry) プロファイルリソースリスト

        /// <summary>
        /// 出力プロファイルリストを獲得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfileResourceList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            // Forty entries: twenty typed Colorimetry, then twenty typed ICC, each counting from
            // 20 down to 1. The two halves share File values, so Name or Type is needed to tell
            // them apart.
            PropArray OutputArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "Output Profile for Colorimetry " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "Colorimetry");
                // The time is read per entry, so it changes slightly across the list and between
                // calls.
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                OutputArray.Add<PropDict>(dict);
            }

            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "Output Profile for ICC " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "ICC");
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                OutputArray.Add<PropDict>(dict);
            }

            // props is not read, so every call returns the same list shape.
            callback(ResourceResult.OK, OutputArray);
        }

        /// <summary>
        /// 出力プロファイルを削除する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // The delete reads neither bForce nor fileList and reports OK.
            callback(ResourceResult.OK);
        }

        public void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {

            // Reports OK for any paramDict, including one naming no listed profile.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 出力プロファイルを更新する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // No argument is read and nothing is stored.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 出力プロファイルプロパティを取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Name is copied into both display names when present. Otherwise all three name keys
            // become empty strings.
            if (props.Contains(PropertyKey.Name))
            {
                props.Set<string>(PropertyKey.DisplayNameEN, props.Get<string>(PropertyKey.Name));
                props.Set<string>(PropertyKey.DisplayNameJP, props.Get<string>(PropertyKey.Name));
            }
            else
            {
                props.Set<string>(PropertyKey.Name, "");
                props.Set<string>(PropertyKey.DisplayNameEN, "");
                props.Set<string>(PropertyKey.DisplayNameJP, "");
            }

            // A present Comment is copied into CommentEN and CommentJP.
            if (props.Contains(PropertyKey.Comment))
            {
                props.Set<string>(PropertyKey.CommentEN, props.Get<string>(PropertyKey.Comment));
                props.Set<string>(PropertyKey.CommentJP, props.Get<string>(PropertyKey.Comment));
            }
            else
            {
                // When no Comment is supplied, Comment gets placeholder text while CommentEN and
                // CommentJP stay empty. The input-profile getters instead set all three to empty
                // strings.
                props.Set<string>(PropertyKey.Comment, "This is Comment");
                props.Set<string>(PropertyKey.CommentEN, "");
                props.Set<string>(PropertyKey.CommentJP, "");
            }

            // The following measurement and configuration keys are fixed values, independent of
            // the input.
            props.Set<string>(PropertyKey.CreatedDate, "20200413");
            // NumOfPatch is a ushort, 1584 as in the CMYK input properties.
            props.Set<ushort>(PropertyKey.NumOfPatch, 1584);
            props.Set<string>(PropertyKey.ColorSpaceStrings, "L*a*b*");
            props.Set<string>(PropertyKey.Instrumentation, "Instrumentation");
            props.Set<string>(PropertyKey.Illuminant, "D50");
            props.Set<string>(PropertyKey.ObserberAngle, "2");
            props.Set<string>(PropertyKey.MesurementSource, "MesurementSource");
            props.Set<string>(PropertyKey.PrinterConfigFileName, "PRVT 2100 Press コート紙");
            // SplitControlValue is a uint 0 here, whereas the device-link defaults built elsewhere
            // in this class use 200.
            props.Set<uint>(PropertyKey.SplitControlValue, 0);
            // EngineType is read from the caller's props and compared with the text of the RAUS
            // engine value. A match sets TonerCtrlRadio "2" and TonerRegulateSelected "150". Any
            // other value sets only TonerCtrlRadio "0" and leaves TonerRegulateSelected as the
            // caller had it.
            if (props.Get<string>(PropertyKey.EngineType) == UPRTStructuresEnum.UPD_ENGINE.RAUS.ToString())
            {
                props.Set<string>(PropertyKey.TonerCtrlRadio, "2");
                props.Set<string>(PropertyKey.TonerRegulateSelected, "150");
            }
            else
            {
                props.Set<string>(PropertyKey.TonerCtrlRadio, "0");
            }
            props.Set<string>(PropertyKey.Copyright, "(C) Example Imaging Co., Ltd.");
            props.Set<string>(PropertyKey.Description, "PRVT 2100 Press");


            // The callback receives the caller's own dictionary, with the keys above written into
            // it.
            callback(ResourceResult.OK, props);
        }


        /// <summary>
        /// 出力プロファイルをインポートする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The output ICC import reports OK without reading props.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// 出力プロファイル適正測定チャートリネーム 出力プロファイル
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfCreationParam(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new, empty dictionary. The input props is not read.
            PropDict retPropDict = new PropDict();

            callback(ResourceResult.OK, retPropDict);
        }

        /// <summary>
        ///  調整読込条件・デバイスの選択 出力プロファイル
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Only one device name is listed, under DeviceInfoName0.
            PropDict retPropDict = new PropDict();
            retPropDict.Add<string>(PropertyKey.DeviceInfoName0, "File1");
            callback(ResourceResult.OK, retPropDict);
        }

        /// <summary>
        /// 出力プロファイルのファイル位置を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Path and FileName are empty strings for any profile.
            PropDict retDict = new PropDict();
            retDict.Add<string>(PropertyKey.Path, "");
            retDict.Add<string>(PropertyKey.FileName, "");
            callback(ResourceResult.OK, retDict);
        }

        /// <summary>
        /// 出力プロファイルをエクスポート
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback)
        {
            //[Input]
            dict = new PropDict();

            //[Output]
            callback(ResourceResult.OK);

        }

        #endregion

        #region 調整読込条件・デバイスの選択 プロファイル作成

        /// <summary>
        /// プロファイル作成開始 
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CreateOutputProfile(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new, empty dictionary at once, with no progress or job tracking.
            PropDict retPropDict = new PropDict();
            callback(ResourceResult.OK, retPropDict);
        }

        /// <summary>
        /// プロファイル作成キャンセル 
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // Reports OK whether or not a creation is in progress.
            callback(ResourceResult.OK);
        }
        #endregion

        #region 調整読込条件・デバイスの選択 プロファイル名

        /// <summary>
        /// プロパティー設定画面表示情報取得
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void EditOutputProperties(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            // Returns an empty dictionary; paramDict is not read.
            PropDict retPropDict = new PropDict();
            callback(ResourceResult.OK, retPropDict);
        }
        #endregion

        #endregion

        #region デバイスリンクプロファイル

        #region デバイスリンクプロファイル リスト

        /// <summary>
        /// デバイスリンクプロファイルリストを獲得する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback)
        {
            // The list has forty entries: twenty RGB first, then twenty CMYK. Building the CMYK
            // half also rebuilds the cache that GetDeviceLinkProfile reads, so this method must
            // run before a lookup by name can find a stored profile.
            PropArray OutputArray = new PropArray();
            //差替用ファイル（RGBのみ）
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                dict.Add<string>(PropertyKey.Name, "Device Link Profile for RGB " + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.Type, "RGB");
                // All four flags start false on every RGB entry.
                dict.Add<bool>(PropertyKey.DefaultFlag, false);
                dict.Add<bool>(PropertyKey.DisplayFlag, false);
                dict.Add<bool>(PropertyKey.ModifyFlag, false);
                dict.Add<bool>(PropertyKey.DeleteFlag, false);
                // RGB entries get creation and modify times of a fixed base plus count. Count 20
                // ends 20 above the base and count 1 ends 1 above it, whereas the CMYK entries
                // below all use the bare base.
                dict.Add<ulong>(PropertyKey.CreateTime, (ulong)(1475207074 + count));
                dict.Add<ulong>(PropertyKey.ModifyTime, (ulong)(1475207074 + count));
                // Display names and comments in both languages repeat the Name and Comment text
                // exactly.
                dict.Add<string>(PropertyKey.DisplayNameEN, "Device Link Profile for RGB " + count.ToString());
                dict.Add<string>(PropertyKey.CommentEN, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.DisplayNameJP, "Device Link Profile for RGB " + count.ToString());
                dict.Add<string>(PropertyKey.CommentJP, "This is comment" + count.ToString());
                OutputArray.Add<PropDict>(dict);
            }

            //差替用ファイル（CMYK）
            RecSetDict_DeviceLinkProfCmyk = new PropDict[20];
            // Each of the twenty slots first gets an empty PropDict. The loop below assigns slot
            // 20 - count for every count from 20 to 1, so every slot ends up holding a
            // name/profile pair.
            for (int i = 0; i < 20; i++ ) 
            {
                RecSetDict_DeviceLinkProfCmyk[i] = new PropDict();
            }

            // EngineType is the mock printer's, read once and shared by every CMYK entry, so all 20
            // cached profiles get the same toner settings. The list's callers send only IotId and RsName.
            string EngineType = ((PrinterServiceMock)ServiceLocator.Printer).EngineType.ToString();
            // count runs from 20 down to 1. Counts above 10 get a plain CMYK name. Counts of 10
            // and below get an _FB0 name and a FeedBackStatus of true.
            for (int count = 20; count > 0; --count)
            {
                PropDict dict = new PropDict();
                //11以下はフィードバックなしプロファイル作成においてCMYK入力選択パラメーターを表示できないかを確認するためフィードバック無しとする。
                if (count > 10)
                {

                    dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                    dict.Add<string>(PropertyKey.Name, "Device Link Profile for CMYK " + count.ToString());
                    dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                    dict.Add<string>(PropertyKey.Type, "CMYK");
                }
                else
                {
                    // For count 10 the name is "Device Link Profile for CMYK_FB010" and for count
                    // 1 it is "Device Link Profile for CMYK_FB01". Every name stays distinct, so a
                    // name lookup matches at most one cache slot.
                    dict.Add<string>(PropertyKey.File, "Resource File Name" + count.ToString());
                    dict.Add<string>(PropertyKey.Name, "Device Link Profile for CMYK_FB0" + count.ToString());
                    dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                    dict.Add<string>(PropertyKey.Type, "CMYK");
                    // FeedBackStatus is added only on this branch. Entries above 10 have no such
                    // key at all rather than a false value.
                    dict.Add<bool>(PropertyKey.FeedBackStatus, true);
                }

                // The four flags start false for every CMYK entry, as for the RGB half.
                dict.Add<bool>(PropertyKey.DefaultFlag, false);
                dict.Add<bool>(PropertyKey.DisplayFlag, false);
                dict.Add<bool>(PropertyKey.ModifyFlag, false);
                dict.Add<bool>(PropertyKey.DeleteFlag, false);
                // Every CMYK entry shares the same creation and modify time, unlike the RGB
                // entries, whose times step with count.
                dict.Add<ulong>(PropertyKey.CreateTime, 1475207074);
                dict.Add<ulong>(PropertyKey.ModifyTime, 1475207074);
                // Display names use the plain CMYK text even for the feedback entries. For count
                // 10, Name ends in _FB010 but DisplayNameEN reads "Device Link Profile for CMYK
                // 10".
                dict.Add<string>(PropertyKey.DisplayNameEN, "Device Link Profile for CMYK " + count.ToString());
                dict.Add<string>(PropertyKey.CommentEN, "This is comment" + count.ToString());
                dict.Add<string>(PropertyKey.DisplayNameJP, "Device Link Profile for CMYK " + count.ToString());
                dict.Add<string>(PropertyKey.CommentJP, "This is comment" + count.ToString());

                // The CMYK entry is appended after all twenty RGB entries, so list positions 21 to
                // 40 hold counts 20 down to 1.
                OutputArray.Add<PropDict>(dict);

                // The cache entry copies the Name just stored in the list entry, and that Name is
                // the value GetDeviceLinkProfile matches against.
                PropDict DictData = new PropDict();
                // Name and Profile are added under the plain string keys "Name" and "Profile"
                // through PropertyKey, and GetDeviceLinkProfile reads them back with the literal
                // strings "Name" and "Profile".
                DictData.Add<string>(PropertyKey.Name, dict.Get<string>(PropertyKey.Name));
                // Each slot gets its own freshly built profile, so an edit to one cached profile
                // does not show in another.
                DictData.Add<PropDict>(PropertyKey.Profile, CreateDeviceLinkProfileInitData(EngineType));
                // 20 - count maps count 20 to slot 0 and count 1 to slot 19. This is the same
                // order the entries take in the CMYK half of the list.
                this.RecSetDict_DeviceLinkProfCmyk[20 - count] = DictData;
            }



            // This method reports a CmsResResult, not a ResourceResult like most list methods
            // here.
            callback(CmsResResult.OK, OutputArray);
        }

        /// <summary>
        /// Create Device Link Profile Init Data
        /// </summary>
        /// <returns></returns>
        private PropDict CreateDeviceLinkProfileInitData(string EngineType)
        {
            // Builds a new profile dictionary on every call, with new arrays and nested
            // dictionaries, so no two results share objects.
            PropDict retDict = new PropDict();
            retDict.Add<string>(PropertyKey.InputFileName, "");
            retDict.Add<uint>(PropertyKey.InputFileKind, 0);
            retDict.Add<string>(PropertyKey.OutputFileName, "");
            retDict.Add<uint>(PropertyKey.OutputFileKind, 0);
            // Radio selections are stored as numeric text such as "0", "1" or "2", not as
            // integers. Readers must compare strings.
            retDict.Add<string>(PropertyKey.PaperColorCorrectRadio, "0");

            retDict.Add<string>(PropertyKey.PrecisionRadio, "0");
            retDict.Add<string>(PropertyKey.GamutCompRadio, "0");
            retDict.Add<string>(PropertyKey.BlackPointRadio, "1");
            retDict.Add<string>(PropertyKey.KKeepRadio, "2");
            retDict.Add<string>(PropertyKey.KOneColorRadio, "1");
            retDict.Add<string>(PropertyKey.K100Radio, "0");
            retDict.Add<string>(PropertyKey.PureColorCRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorMRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorYRadio, "1");

            // Comment starts empty. The profile has no ProfileName key, unlike
            // GetDeviceLinkProfileInitData.
            retDict.Add<string>(PropertyKey.Comment, "");
            retDict.Add<string>(PropertyKey.KColorCtrlSelected, "1");
            // SplitControlValue is a uint 200 in these defaults.
            retDict.Add<uint>(PropertyKey.SplitControlValue, 200);
            retDict.Add<bool>(PropertyKey.TonerRegulateChecked, false);

            // The engine type picks the toner pair. The RAUS text gives TonerCtrlRadio "2" with
            // TonerRegulateSelected "150". Any other value, including null, gives "0" with "200".
            // Both keys are set on both paths, unlike GetOutputProperties.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.RAUS.ToString())
            {
                retDict.Add<string>(PropertyKey.TonerCtrlRadio, "2");
                retDict.Add<string>(PropertyKey.TonerRegulateSelected, "150");
            }
            else
            {
                retDict.Add<string>(PropertyKey.TonerCtrlRadio, "0");
                retDict.Add<string>(PropertyKey.TonerRegulateSelected, "200");
            }

            retDict.Add<bool>(PropertyKey.TargetAdjustChecked, false);
            // The four adjustment sliders are shorts starting at 0. The highlight, mid, shadow and
            // six hue checkboxes start checked, while the white-point, gray, black-point, on-color
            // and shadow-only options start unchecked.
            retDict.Add<short>(PropertyKey.BrightnessSlider, 0);
            retDict.Add<short>(PropertyKey.ChromaSlider, 0);
            retDict.Add<short>(PropertyKey.HueGRSlider, 0);
            retDict.Add<short>(PropertyKey.HueBYSlider, 0);
            retDict.Add<bool>(PropertyKey.HighlightChecked, true);
            retDict.Add<bool>(PropertyKey.MidChecked, true);
            retDict.Add<bool>(PropertyKey.ShadowChecked, true);
            retDict.Add<bool>(PropertyKey.HueYChecked, true);
            retDict.Add<bool>(PropertyKey.HueGChecked, true);
            retDict.Add<bool>(PropertyKey.HueRChecked, true);
            retDict.Add<bool>(PropertyKey.HueCChecked, true);
            retDict.Add<bool>(PropertyKey.HueMChecked, true);
            retDict.Add<bool>(PropertyKey.HueBChecked, true);
            retDict.Add<bool>(PropertyKey.WhitePointChecked, false);
            retDict.Add<bool>(PropertyKey.GrayAreaChecked, false);
            retDict.Add<bool>(PropertyKey.BlackPointChecked, false);
            retDict.Add<bool>(PropertyKey.OnColorChecked, false);
            retDict.Add<bool>(PropertyKey.ShadowOnlyChecked, false);
            // The print and printer white points both default to X 96.42, Y 100 and Z 82.49, each
            // with its radio at "0".
            retDict.Add<string>(PropertyKey.PrintXYZValRadio, "0");
            retDict.Add<double>(PropertyKey.PrintXVal, 96.42);
            retDict.Add<double>(PropertyKey.PrintYVal, 100.0);
            retDict.Add<double>(PropertyKey.PrintZVal, 82.49);
            retDict.Add<string>(PropertyKey.PrinterXYZValRadio, "0");
            retDict.Add<double>(PropertyKey.PrinterXVal, 96.42);
            retDict.Add<double>(PropertyKey.PrinterYVal, 100.0);
            retDict.Add<double>(PropertyKey.PrinterZVal, 82.49);
			// Eight 256-entry byte ramps. Each value is i times a factor, with the fraction cut
			// off by the byte cast. For i = 255, factor 1 gives 255, 0.75 gives 191 (from 191.25),
			// 0.5 gives 127 (from 127.5) and 0.25 gives 63 (from 63.75). The largest product is
			// 255, so no value wraps.
			PropArray outArray1 = new PropArray();
			PropArray outArray2 = new PropArray();
			PropArray outArray3 = new PropArray();
			PropArray outArray4 = new PropArray();
			PropArray outArray5 = new PropArray();
			PropArray outArray6 = new PropArray();
			PropArray outArray7 = new PropArray();
			PropArray outArray8 = new PropArray();
			// i stops at 255, the highest value a byte holds, so every ramp has exactly 256
			// entries indexed by input level.
			for (int i = 0; i < 256; i++ ) 
			{
				outArray1.Add<byte>((byte)i);
				outArray2.Add<byte>((byte)(i * 0.25));
				outArray3.Add<byte>((byte)(i * 0.5));
				outArray4.Add<byte>((byte)(i * 0.75));
				outArray5.Add<byte>((byte)(i * 0.75));
				outArray6.Add<byte>((byte)(i * 0.5));
				outArray7.Add<byte>((byte)(i * 0.25));
				outArray8.Add<byte>((byte)i);
			}
			// The input LUT uses factors 1, 0.25, 0.5 and 0.75 for C, M, Y and K. The output LUT
			// below uses 0.75, 0.5, 0.25 and 1, the same factors in mirrored order.
			PropDict InLut = new PropDict();
			InLut.Add<PropArray>(PropertyKey.Cyan, outArray1);
			InLut.Add<PropArray>(PropertyKey.Magenta, outArray2);
			InLut.Add<PropArray>(PropertyKey.Yellow, outArray3);
			InLut.Add<PropArray>(PropertyKey.KeyPlate, outArray4);
			// The nested LUT dictionaries are stored under InLut and OutLut. GetDeviceLinkProfile
			// later replaces these two keys on any cached profile it returns.
			retDict.Add<PropDict>(PropertyKey.InLut, InLut);
			PropDict OutLut = new PropDict();
			OutLut.Add<PropArray>(PropertyKey.Cyan, outArray5);
			OutLut.Add<PropArray>(PropertyKey.Magenta, outArray6);
			OutLut.Add<PropArray>(PropertyKey.Yellow, outArray7);
			OutLut.Add<PropArray>(PropertyKey.KeyPlate, outArray8);
			retDict.Add<PropDict>(PropertyKey.OutLut, OutLut);
            // Undo and redo are both reported as available from the start.
            retDict.Add<bool>(PropertyKey.IsUndo, true);
            retDict.Add<bool>(PropertyKey.IsRedo, true);
            retDict.Add<bool>(PropertyKey.DeviceLinkDefaultFlag, false);
            // GridMax is added under a plain string key, not a PropertyKey member, as a byte with
            // value 8.
            retDict.Add<byte>("GridMax", 8);
            return (retDict);
        }


        #endregion

        #region デバイスリンクプロファイル 情報取得
        /// <summary>
        /// Builds default settings for a new device-link profile from scratch on each call. Only
        /// EngineType is read from inData. Unlike CreateDeviceLinkProfileInitData, the result has
        /// no LUTs, undo flags or GridMax, and it adds a ProfileName and the printer configuration
        /// lists.
        /// </summary>
        public void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            PropDict retDict = new PropDict();
            // Profile name, comment and both file names start empty, and both file kinds start at
            // uint 0.
            retDict.Add<string>(PropertyKey.ProfileName, "");
            retDict.Add<string>(PropertyKey.Comment, "");
            retDict.Add<string>(PropertyKey.InputFileName, "");
            retDict.Add<string>(PropertyKey.OutputFileName, "");
            retDict.Add<uint>(PropertyKey.InputFileKind, 0);
            retDict.Add<uint>(PropertyKey.OutputFileKind, 0);
            // The black-handling radios match CreateDeviceLinkProfileInitData: black point "1", K
            // keep "2", K one-color "1" and K100 "0".
            retDict.Add<string>(PropertyKey.BlackPointRadio, "1");
            retDict.Add<string>(PropertyKey.KKeepRadio, "2");
            retDict.Add<string>(PropertyKey.KOneColorRadio, "1");
            retDict.Add<string>(PropertyKey.K100Radio, "0");
            retDict.Add<string>(PropertyKey.KColorCtrlSelected, "1");
            // SplitControlValue is a uint 200, as in the other device-link defaults.
            retDict.Add<uint>(PropertyKey.SplitControlValue, 200);
            retDict.Add<bool>(PropertyKey.TonerRegulateChecked, false);
            // The toner pair follows the same rule as the cache builder: RAUS text gives "2" and
            // "150", anything else gives "0" and "200".
            if (inData.Get<string>(PropertyKey.EngineType) == UPRTStructuresEnum.UPD_ENGINE.RAUS.ToString())
            {
                retDict.Add<string>(PropertyKey.TonerCtrlRadio, "2");
                retDict.Add<string>(PropertyKey.TonerRegulateSelected, "150");
            }
            else
            {
                retDict.Add<string>(PropertyKey.TonerCtrlRadio, "0");
                retDict.Add<string>(PropertyKey.TonerRegulateSelected, "200");
            }

            // Slider and checkbox defaults repeat those in CreateDeviceLinkProfileInitData, so the
            // two stay consistent only if both are edited together.
            retDict.Add<bool>(PropertyKey.TargetAdjustChecked, false);
            retDict.Add<short>(PropertyKey.BrightnessSlider, 0);
            retDict.Add<short>(PropertyKey.ChromaSlider, 0);
            retDict.Add<short>(PropertyKey.HueGRSlider, 0);
            retDict.Add<short>(PropertyKey.HueBYSlider, 0);
            retDict.Add<bool>(PropertyKey.HighlightChecked, true);
            retDict.Add<bool>(PropertyKey.MidChecked, true);
            retDict.Add<bool>(PropertyKey.ShadowChecked, true);
            retDict.Add<bool>(PropertyKey.HueYChecked, true);
            retDict.Add<bool>(PropertyKey.HueGChecked, true);
            retDict.Add<bool>(PropertyKey.HueRChecked, true);
            retDict.Add<bool>(PropertyKey.HueCChecked, true);
            retDict.Add<bool>(PropertyKey.HueMChecked, true);
            retDict.Add<bool>(PropertyKey.HueBChecked, true);
            retDict.Add<bool>(PropertyKey.WhitePointChecked, false);
            retDict.Add<bool>(PropertyKey.GrayAreaChecked, false);
            retDict.Add<bool>(PropertyKey.BlackPointChecked, false);
            retDict.Add<bool>(PropertyKey.OnColorChecked, false);
            retDict.Add<bool>(PropertyKey.ShadowOnlyChecked, false);
            retDict.Add<string>(PropertyKey.PaperColorCorrectRadio, "0");
            retDict.Add<string>(PropertyKey.PrintXYZValRadio, "0");
            // The white-point defaults are X 96.42, Y 100 and Z 82.49 for both print and printer.
            retDict.Add<double>(PropertyKey.PrintXVal, 96.42);
            retDict.Add<double>(PropertyKey.PrintYVal, 100.0);
            retDict.Add<double>(PropertyKey.PrintZVal, 82.49);
            retDict.Add<string>(PropertyKey.PrinterXYZValRadio, "0");
            retDict.Add<double>(PropertyKey.PrinterXVal, 96.42);
            retDict.Add<double>(PropertyKey.PrinterYVal, 100.0);
            retDict.Add<double>(PropertyKey.PrinterZVal, 82.49);
            retDict.Add<string>(PropertyKey.PrecisionRadio, "0");
            retDict.Add<string>(PropertyKey.GamutCompRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorCRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorMRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorYRadio, "1");
            // PrinterConfigFileTonerLimitMax appears only in this method's result;
            // GetDeviceLinkProfileDefaultData does not include it.
            retDict.Add<uint>(PropertyKey.PrinterConfigFileTonerLimitMax, 0);
            // PrinterConfigFileName "A" names the first entry of PCFNames.
            retDict.Add<string>(PropertyKey.PrinterConfigFileName, "A");
            // PCFNames and PCFTonerLimit are parallel two-entry arrays: "A" pairs with limit 0 and
            // "B" with limit 1. Keep both arrays the same length when adding names.
            PropArray outName = new PropArray();
            outName.Add<string>("A");
            outName.Add<string>("B");
            retDict.Add<PropArray>(PropertyKey.PCFNames, outName);
            PropArray outLimit = new PropArray();
            outLimit.Add<uint>(0);
            outLimit.Add<uint>(1);
            retDict.Add<PropArray>(PropertyKey.PCFTonerLimit, outLimit);
            


            // Reports a CmsResResult, unlike the default-data method below, which reports a
            // ResourceResult.
            callback(CmsResResult.OK, retDict);
        }

        /// <summary>
        /// デバイスリンクプロファイル 情報を設定する
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            // inData is not read, so settings passed here are not seen by later calls to
            // GetDeviceLinkProfileInitData.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 基準プロファイル情報取得
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new, empty dictionary; inData is not read.
            PropDict retDict = new PropDict();

            callback(CmsResResult.OK, retDict);
        }

        /// <summary>
        /// プリンタの制御値情報取得
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            // Returns an empty dictionary with an OK ResourceResult.
            PropDict retDict = new PropDict();

            callback(ResourceResult.OK, retDict);
        }

        /// <summary>
        /// プリンコントローラに依存させない統合色測定CMYK入力対象トナー量上限値ファイルを作成する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveColorMeasurementUtilityFile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // No file is written. The callback receives an empty dictionary and OK.
            PropDict retDict = new PropDict();
            callback(ResourceResult.OK, retDict);
        }

        /// <summary>
        /// デバイスを変更する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a fixed printer configuration whatever props holds: a uint toner limit of
            // 240, a configuration name, and a nested PCFDisplayName dictionary with Japanese and
            // English display texts.
            PropDict retDict = new PropDict();
            retDict.Add<uint>(PropertyKey.TonerLimit, 240);
            retDict.Add<string>(PropertyKey.PcfName, "PRVT 80 Press CLR_TCH 90");
            PropDict DisplayName = new PropDict();
            DisplayName.Add<string>(PropertyKey.DisplayNameJP, "PRVT 80 Press CLR_TCH 90 JP");
            DisplayName.Add<string>(PropertyKey.DisplayNameEN, "PRVT 80 Press CLR_TCH 90 EN");
            retDict.Add<PropDict>(PropertyKey.PCFDisplayName, DisplayName);
            callback(ResourceResult.OK, retDict);
        }

        /// <summary>
        /// デバイスリンクプロファイル作成用：デフォルトデータ取得
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            // Matches GetDeviceLinkProfileInitData except for the printer configuration part. Here
            // PrinterConfigFileName is "File1", PrinterConfigFileTonerLimitMax is absent, PCFNames
            // and PCFTonerLimit hold four entries, and the result type is ResourceResult.
            PropDict retDict = new PropDict();
            retDict.Add<string>(PropertyKey.ProfileName, "");
            retDict.Add<string>(PropertyKey.Comment, "");
            retDict.Add<string>(PropertyKey.InputFileName, "");
            retDict.Add<string>(PropertyKey.OutputFileName, "");
            retDict.Add<uint>(PropertyKey.InputFileKind, 0);
            retDict.Add<uint>(PropertyKey.OutputFileKind, 0);
            retDict.Add<string>(PropertyKey.BlackPointRadio, "1");
            retDict.Add<string>(PropertyKey.KKeepRadio, "2");
            retDict.Add<string>(PropertyKey.KOneColorRadio, "1");
            retDict.Add<string>(PropertyKey.K100Radio, "0");
            retDict.Add<string>(PropertyKey.KColorCtrlSelected, "1");
            retDict.Add<uint>(PropertyKey.SplitControlValue, 200);
            retDict.Add<bool>(PropertyKey.TonerRegulateChecked, false);
            // EngineType from inData selects the toner pair: RAUS text gives "2" and "150", any
            // other value gives "0" and "200".
            if (inData.Get<string>(PropertyKey.EngineType) == UPRTStructuresEnum.UPD_ENGINE.RAUS.ToString())
            {
                retDict.Add<string>(PropertyKey.TonerCtrlRadio, "2");
                retDict.Add<string>(PropertyKey.TonerRegulateSelected, "150");
            }
            else
            {
                retDict.Add<string>(PropertyKey.TonerCtrlRadio, "0");
                retDict.Add<string>(PropertyKey.TonerRegulateSelected, "200");
            }

            retDict.Add<bool>(PropertyKey.TargetAdjustChecked, false);
            retDict.Add<short>(PropertyKey.BrightnessSlider, 0);
            retDict.Add<short>(PropertyKey.ChromaSlider, 0);
            retDict.Add<short>(PropertyKey.HueGRSlider, 0);
            retDict.Add<short>(PropertyKey.HueBYSlider, 0);
            retDict.Add<bool>(PropertyKey.HighlightChecked, true);
            retDict.Add<bool>(PropertyKey.MidChecked, true);
            retDict.Add<bool>(PropertyKey.ShadowChecked, true);
            retDict.Add<bool>(PropertyKey.HueYChecked, true);
            retDict.Add<bool>(PropertyKey.HueGChecked, true);
            retDict.Add<bool>(PropertyKey.HueRChecked, true);
            retDict.Add<bool>(PropertyKey.HueCChecked, true);
            retDict.Add<bool>(PropertyKey.HueMChecked, true);
            retDict.Add<bool>(PropertyKey.HueBChecked, true);
            retDict.Add<bool>(PropertyKey.WhitePointChecked, false);
            retDict.Add<bool>(PropertyKey.GrayAreaChecked, false);
            retDict.Add<bool>(PropertyKey.BlackPointChecked, false);
            retDict.Add<bool>(PropertyKey.OnColorChecked, false);
            retDict.Add<bool>(PropertyKey.ShadowOnlyChecked, false);
            retDict.Add<string>(PropertyKey.PaperColorCorrectRadio, "0");
            retDict.Add<string>(PropertyKey.PrintXYZValRadio, "0");
            retDict.Add<double>(PropertyKey.PrintXVal, 96.42);
            retDict.Add<double>(PropertyKey.PrintYVal, 100.0);
            retDict.Add<double>(PropertyKey.PrintZVal, 82.49);
            retDict.Add<string>(PropertyKey.PrinterXYZValRadio, "0");
            retDict.Add<double>(PropertyKey.PrinterXVal, 96.42);
            retDict.Add<double>(PropertyKey.PrinterYVal, 100.0);
            retDict.Add<double>(PropertyKey.PrinterZVal, 82.49);
            retDict.Add<string>(PropertyKey.PrecisionRadio, "0");
            retDict.Add<string>(PropertyKey.GamutCompRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorCRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorMRadio, "0");
            retDict.Add<string>(PropertyKey.PureColorYRadio, "1");
            retDict.Add<string>(PropertyKey.PrinterConfigFileName, "File1");
            // Name1 through Name4 pair with limits 1 through 4 by position, so both arrays must
            // grow together.
            PropArray outName = new PropArray();
            PropArray outLimit = new PropArray();
            outName.Add<string>("Name1");
            outName.Add<string>("Name2");
            outName.Add<string>("Name3");
            outName.Add<string>("Name4");
            outLimit.Add<uint>(1);
            outLimit.Add<uint>(2);
            outLimit.Add<uint>(3);
            outLimit.Add<uint>(4);
            retDict.Add<PropArray>(PropertyKey.PCFNames, outName);
            retDict.Add<PropArray>(PropertyKey.PCFTonerLimit, outLimit);
            
            // Always reports OK with a newly built dictionary.
            callback(ResourceResult.OK, retDict);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {            
            // The save does not read props, and nothing it carries appears in later reads.
            callback(ResourceResult.OK);
        }

        #endregion

        #region デバイスリンクプロファイル 操作

        /// <summary>
        /// デバイスリンクプロファイルをインポートする
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // Neither resSet, bForce nor fileList is read; the import always reports
            // CmsResResult.OK.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// ターゲットテープ画像インポート
        /// </summary>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void importCalibTaget(PropDict fileList, Action<ResourceResult> callback)
        {
            // The method name is spelled importCalibTaget; callers must use that exact spelling.
            // fileList is not read.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// ターゲットテープ画像エクスポート
        /// </summary>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void exportCalibTaget(PropDict fileList, Action<ResourceResult> callback)
        {
            // exportCalibTaget likewise reports OK without reading fileList.
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルを削除する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // The delete changes nothing, so deleted profiles still appear in the next
            // GetDeviceLinkProfileResourceList result.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイル単体を削除する
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // The single delete reports OK without touching the cache.
            callback(ResourceResult.OK);
        }
        /// <summary>
        /// デバイスリンクプロファイルをコピーする
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {

            // The copy adds nothing to the device-link list or cache.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイルを更新する
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
        {
            // None of the six arguments is read and the cache is left as it was.
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイル属性を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // ProfileName is taken from Name when present, or set empty when Name is absent.
            if (props.Contains(PropertyKey.Name))
            {
                props.Set<string>(PropertyKey.ProfileName, props.Get<string>(PropertyKey.Name));
            }
            else
            {
                props.Set<string>(PropertyKey.ProfileName, "");
            }
            // A present Comment is written back with the same value, and a missing one is set to
            // empty. Either way the Comment key exists after the call.
            if (props.Contains(PropertyKey.Comment))
            {
                props.Set<string>(PropertyKey.Comment, props.Get<string>(PropertyKey.Comment));
            }
            else
            {
                props.Set<string>(PropertyKey.Comment, "");
            }
            // CMYKDLPPath is a fixed path string, the same for every profile asked about.
            props.Set<string>(PropertyKey.CMYKDLPPath, "/opt/PrtSrv/resource/user/set/53595354454D5F44454641554C54/clr/cmykdlp/3/1/44494395578F8090465F556E636F61746564.dat");
            // Condition is a new dictionary of fixed values under plain string keys rather than
            // PropertyKey members. Its numeric entries are mostly ulong, with long for the
            // adjustment values and double for the XYZ and difference values.
            PropDict Condition = new PropDict();
            Condition.Add<ulong>("unIn_Type", 0);
            Condition.Add<ulong>("unOut_Type", 0);
            Condition.Add<string>("chIn_Filename_Cov", "");
            Condition.Add<string>("chOut_Filename_Cov", "CPMP_Full_1584.ptn");
            Condition.Add<string>("chIn_Filename_Mes", "");
            Condition.Add<string>("chOut_Filename_Mes", "");
            Condition.Add<string>("chPCF_Filename", "PRVT 2100 Press 非コート紙");
            Condition.Add<ulong>("unK_Preservation", 1);
            Condition.Add<ulong>("unKK_ConvModeVal", 5);
            Condition.Add<ulong>("unPercise", 9);
            Condition.Add<ulong>("unGmtcmp_Type", 1);
            Condition.Add<ulong>("unCmap_Flag", 0);
            Condition.Add<ulong>("unPaperwhite_Type", 1);
            Condition.Add<string>("chIn_Illuminant", "D50");
            Condition.Add<string>("chOut_Illuminant", "D50");
            Condition.Add<string>("chIn_Viewangle", "2");
            Condition.Add<string>("chOut_Viewangle", "2");
            Condition.Add<ulong>("unIn_XYZ_Flag", 0);
            Condition.Add<double>("dIn_XYZ_X", 0);
            Condition.Add<double>("dIn_XYZ_Y", 0);
            Condition.Add<double>("dIn_XYZ_Z", 0);
            Condition.Add<ulong>("unOut_XYZ_Flag", 0);
            Condition.Add<double>("dOut_XYZ_X", 0);
            Condition.Add<double>("dOut_XYZ_Y", 0);
            Condition.Add<double>("dOut_XYZ_Z", 0);
            Condition.Add<ulong>("unToner_Limit_Flag", 0);
            // The toner limit value 240 matches the TonerLimit that GetOutputProfilePCFPath
            // returns.
            Condition.Add<ulong>("unToner_Limit_Value", 240);
            Condition.Add<ulong>("unToner_Limit_Process", 1);
            Condition.Add<ulong>("unAdj_Flag", 0);
            Condition.Add<long>("nAdj_Brightness", 0);
            Condition.Add<long>("nAdj_Vividness", 0);
            Condition.Add<long>("nAdj_Color_A", 0);
            Condition.Add<long>("nAdj_Color_B", 0);
            // Every brightness and hue range flag is 1, while the four fix flags and the
            // shadow-only flag are 0.
            Condition.Add<ulong>("unAdj_Range_Brightness_High", 1);
            Condition.Add<ulong>("unAdj_Range_Brightness_Mid", 1);
            Condition.Add<ulong>("unAdj_Range_Brightness_Shadow", 1);
            Condition.Add<ulong>("unAdj_Range_Hue_Y", 1);
            Condition.Add<ulong>("unAdj_Range_Hue_R", 1);
            Condition.Add<ulong>("unAdj_Range_Hue_M", 1);
            Condition.Add<ulong>("unAdj_Range_Hue_B", 1);
            Condition.Add<ulong>("unAdj_Range_Hue_C", 1);
            Condition.Add<ulong>("unAdj_Range_Hue_G", 1);
            Condition.Add<ulong>("unAdj_Fix_White", 0);
            Condition.Add<ulong>("unAdj_Fix_Black", 0);
            Condition.Add<ulong>("unAdj_Fix_Achromatic", 0);
            Condition.Add<ulong>("unAdj_Fix_Chromatic", 0);
            Condition.Add<ulong>("unAdj_Only_Shadow", 0);
            Condition.Add<ulong>("unReset_Flag", 77);
            Condition.Add<ulong>("unFeedbackCount", 90001);
            // Five dDE values and five dCompDE values, indexes 00 to 04, all start at 0.
            Condition.Add<double>("dDE00", 0);
            Condition.Add<double>("dDE01", 0);
            Condition.Add<double>("dDE02", 0);
            Condition.Add<double>("dDE03", 0);
            Condition.Add<double>("dDE04", 0);
            Condition.Add<double>("dCompDE00", 0);
            Condition.Add<double>("dCompDE01", 0);
            Condition.Add<double>("dCompDE02", 0);
            Condition.Add<double>("dCompDE03", 0);
            Condition.Add<double>("dCompDE04", 0);
            // The black-point flag and the reserve fields 02 to 08 are all ulong 0.
            Condition.Add<ulong>("unBlackPointFlag", 0);
            Condition.Add<ulong>("unReserve02", 0);
            Condition.Add<ulong>("unReserve03", 0);
            Condition.Add<ulong>("unReserve04", 0);
            Condition.Add<ulong>("unReserve05", 0);
            Condition.Add<ulong>("unReserve06", 0);
            Condition.Add<ulong>("unReserve07", 0);
            Condition.Add<ulong>("unReserve08", 0);
            // The display-name dictionary is nested inside Condition under PCFDisplayName, not
            // placed directly on props.
            PropDict DisplayName = new PropDict();
            DisplayName.Add<string>(PropertyKey.DisplayNameJP, "PRVT 2100/3100 Press 非コート紙");
            DisplayName.Add<string>(PropertyKey.DisplayNameEN, "PRVT 2100/3100 Press 非コート紙");
            Condition.Add<PropDict>(PropertyKey.PCFDisplayName, DisplayName);
            // Condition is written onto the caller's props with Set, so the result carries this
            // fixed set of conditions whichever profile was requested.
            props.Set<PropDict>(PropertyKey.Condition, Condition);
            // The EN and JP display names and comments are set to empty strings on every call,
            // whatever the input held under those keys.
            props.Set<string>(PropertyKey.DisplayNameEN, "");
            props.Set<string>(PropertyKey.CommentEN, "");
            props.Set<string>(PropertyKey.DisplayNameJP, "");
            props.Set<string>(PropertyKey.CommentJP, "");
            // Reports a ServiceResult, unlike the surrounding device-link methods. The dictionary
            // returned is the caller's own props.
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// CMYKDLPファイルのフォーマット判定処理を行う
        /// </summary>
        /// <param name="profileDict"></param>
        /// <param name="callback"></param>
        public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            // Always reports format value 2 with OK. The callback takes the value first and the
            // result second, and profileDict is not read.
            uint retVal = 2;
            callback(retVal, ResourceResult.OK);
        }

        /// <summary>
        /// デバイスリンクプロファイル詳細情報を変更する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            // The property edit reports OK without storing anything, so the cached list entries
            // keep their names and comments.
            callback(ResourceResult.OK);
        }

        #endregion

        #region 調整

        /// <summary>
        /// デバイスリンクプロファイルのデータ取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Reads the requested profile name through the literal "Name" key, the same text the
            // cache builder used when storing each pair.
            string ProfileName = props.Get<string>("Name");

            // Starts as an empty dictionary. It is returned when the cache has not been built or
            // no slot matches.
            PropDict outProfile = new PropDict();
            // The cache is null until GetDeviceLinkProfileResourceList has run at least once.
            if (RecSetDict_DeviceLinkProfCmyk != null)
            {
                int maxVal = RecSetDict_DeviceLinkProfCmyk.Length;
                // The scan visits every slot without stopping early. Cached names are distinct, so
                // at most one slot matches.
                for (int i = 0; i < maxVal; i++)
                {
                    PropDict tmpProfile = RecSetDict_DeviceLinkProfCmyk[i];
                    if (ProfileName.Equals(tmpProfile.Get<string>("Name")))
                    {
                        // On a match, outProfile becomes the cached profile object itself, not a
                        // copy. The Set calls below therefore change the cached entry, and later
                        // lookups of the same name see those changes.
                        outProfile = tmpProfile.Get<PropDict>("Profile");
                    }
                }
            }

            // The same eight ramps as CreateDeviceLinkProfileInitData are rebuilt here, so a
            // matched profile gets new LUT objects whose contents equal its starting ones.
            PropArray outArray1 = new PropArray();
            PropArray outArray2 = new PropArray();
            PropArray outArray3 = new PropArray();
            PropArray outArray4 = new PropArray();
            PropArray outArray5 = new PropArray();
            PropArray outArray6 = new PropArray();
            PropArray outArray7 = new PropArray();
            PropArray outArray8 = new PropArray();
            // For i = 128 the ramps give 128, 32, 64, 96 for the input LUT and 96, 64, 32, 128 for
            // the output LUT, after truncation by the byte cast.
            for (int i = 0; i < 256; i++)
            {
                outArray1.Add<byte>((byte)i);
                outArray2.Add<byte>((byte)(i * 0.25));
                outArray3.Add<byte>((byte)(i * 0.5));
                outArray4.Add<byte>((byte)(i * 0.75));
                outArray5.Add<byte>((byte)(i * 0.75));
                outArray6.Add<byte>((byte)(i * 0.5));
                outArray7.Add<byte>((byte)(i * 0.25));
                outArray8.Add<byte>((byte)i);
            }
            PropDict InLut = new PropDict();
            InLut.Add<PropArray>(PropertyKey.Cyan, outArray1);
            InLut.Add<PropArray>(PropertyKey.Magenta, outArray2);
            InLut.Add<PropArray>(PropertyKey.Yellow, outArray3);
            InLut.Add<PropArray>(PropertyKey.KeyPlate, outArray4);
            PropDict OutLut = new PropDict();
            OutLut.Add<PropArray>(PropertyKey.Cyan, outArray5);
            OutLut.Add<PropArray>(PropertyKey.Magenta, outArray6);
            OutLut.Add<PropArray>(PropertyKey.Yellow, outArray7);
            OutLut.Add<PropArray>(PropertyKey.KeyPlate, outArray8);
            // Set is used for all five keys, so the same code serves both a matched cached
            // profile, which already holds them from CreateDeviceLinkProfileInitData, and the
            // empty fallback, which does not.
            outProfile.Set<PropDict>(PropertyKey.InLut, InLut);
            outProfile.Set<PropDict>(PropertyKey.OutLut, OutLut);
            outProfile.Set<bool>(PropertyKey.IsUndo, true);
            outProfile.Set<bool>(PropertyKey.IsRedo, true);
            outProfile.Set<bool>(PropertyKey.DeviceLinkDefaultFlag, false);

            // An unmatched name still reports OK. The caller then gets a dictionary holding only
            // the two LUTs and three flags, with none of the settings keys.
            callback(CmsResDlpAdjustResult.OK, outProfile);
        }

        /// <summary>
        /// デバイスリンクプロファイル情報を設定する 
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Returns an empty dictionary; props is not read and the cache is unchanged.
            PropDict retProp = new PropDict();

            callback(CmsResDlpAdjustResult.OK, retProp);
        }

        /// <summary>
        /// 指定CMYK値の変換先CMYKを取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalcInputOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Every input and output channel comes back as byte 0, whatever CMYK value was asked
            // about.
            PropDict retPropDict = new PropDict();
            retPropDict.Add<byte>("InputCyan", 0);
            retPropDict.Add<byte>("InputMagenta", 0);
            retPropDict.Add<byte>("InputYellow", 0);
            retPropDict.Add<byte>("InputKeyPlate", 0);
            retPropDict.Add<byte>("OutputCyan", 0);
            retPropDict.Add<byte>("OutputMagenta", 0);
            retPropDict.Add<byte>("OutputYellow", 0);
            retPropDict.Add<byte>("OutputKeyPlate", 0);
            callback(CmsResDlpAdjustResult.OK, retPropDict);
        }

        /// <summary>
        /// 指定変換前CMYK値の変換先CMYKを取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalcOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // All four output channels are byte 0 for any input.
            PropDict retPropDict = new PropDict();
            retPropDict.Add<byte>("OutputCyan", 0);
            retPropDict.Add<byte>("OutputMagenta", 0);
            retPropDict.Add<byte>("OutputYellow", 0);
            retPropDict.Add<byte>("OutputKeyPlate", 0);
            callback(CmsResDlpAdjustResult.OK, retPropDict);
        }

        /// <summary>
        /// デバイスリンクプロファイルをグリッドで調整し、計算する 
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void AdjustDeviceLinkProfileByGrid(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Grid adjustment changes nothing and returns an empty dictionary, so the cached
            // profile keeps its LUTs.
            PropDict retProp = new PropDict();

            callback(CmsResDlpAdjustResult.OK, retProp);
        }

        /// <summary>
        /// デバイスリンクプロファイルをCMYKで調整し、計算する 
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void AdjustDeviceLinkProfileByCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // CMYK adjustment likewise returns an empty dictionary without touching stored data.
            PropDict retProp = new PropDict();

            callback(CmsResDlpAdjustResult.OK, retProp);
        }

        /// <summary>
        /// ユーザー調整トーンカーブの複合前のトーンカーブを取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
		public void GetSelectUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Four 256-entry ramps for C, M, Y and K with factors 0.75, 0.5, 0.25 and 1. For i =
            // 200 the values are 150, 100, 50 and 200.
            PropDict retProp = new PropDict();
            PropArray outArray1 = new PropArray();
            PropArray outArray2 = new PropArray();
            PropArray outArray3 = new PropArray();
            PropArray outArray4 = new PropArray();
            for (int i = 0; i < 256; i++)
            {
                outArray1.Add<byte>((byte)(i * 0.75));
                outArray2.Add<byte>((byte)(i * 0.5));
                outArray3.Add<byte>((byte)(i * 0.25));
                outArray4.Add<byte>((byte)i);
            }
            // Stored under UacLut, whereas CompositeUserAdjustmentCurve returns identical ramps
            // under OutLut.
            PropDict UACLut = new PropDict();
            UACLut.Add<PropArray>(PropertyKey.Cyan, outArray1);
            UACLut.Add<PropArray>(PropertyKey.Magenta, outArray2);
            UACLut.Add<PropArray>(PropertyKey.Yellow, outArray3);
            UACLut.Add<PropArray>(PropertyKey.KeyPlate, outArray4);
            retProp.Add<PropDict>(PropertyKey.UacLut, UACLut);

            
            // props is not read, so the curve is the same for every request.
            callback(CmsResDlpAdjustResult.OK, retProp);
        }

        /// <summary>
        /// ユーザー調整トーンカーブを複合したトーンカーブを取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CompositeUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Builds the same four ramps as GetSelectUserAdjustmentCurve; only the key they are
            // stored under differs.
            PropDict retProp = new PropDict();
            PropArray outArray1 = new PropArray();
            PropArray outArray2 = new PropArray();
            PropArray outArray3 = new PropArray();
            PropArray outArray4 = new PropArray();
            for (int i = 0; i < 256; i++)
            {
                outArray1.Add<byte>((byte)(i * 0.75));
                outArray2.Add<byte>((byte)(i * 0.5));
                outArray3.Add<byte>((byte)(i * 0.25));
                outArray4.Add<byte>((byte)i);
            }
            PropDict OutLut = new PropDict();
            OutLut.Add<PropArray>(PropertyKey.Cyan, outArray1);
            OutLut.Add<PropArray>(PropertyKey.Magenta, outArray2);
            OutLut.Add<PropArray>(PropertyKey.Yellow, outArray3);
            OutLut.Add<PropArray>(PropertyKey.KeyPlate, outArray4);
            // The ramps go under OutLut, the same key name used for a device-link profile's output
            // LUT.
            retProp.Add<PropDict>(PropertyKey.OutLut, OutLut);

            callback(CmsResDlpAdjustResult.OK, retProp);
        }

        /// <summary>
        /// 純色黒保存の状態を設定する。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetKeepPureColor(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Returns an empty dictionary; the pure-black setting in props is not stored.
            PropDict retProp = new PropDict();

            callback(CmsResDlpAdjustResult.OK, retProp);
        }

        /// <summary>
        /// デバイスリンクのリロードを行う。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ReloadDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Profile state is ignored and defaults are rebuilt from EngineType alone. Reload,
            // undo, redo and end therefore all return the same fresh defaults for the same engine
            // type.
            string EngineType = props.Get<string>(PropertyKey.EngineType);
            // The result is a new dictionary, not the cached profile, so changes made through
            // GetDeviceLinkProfile are not reflected here.
            PropDict outProfile = CreateDeviceLinkProfileInitData(EngineType);

            callback(CmsResDlpAdjustResult.OK, outProfile);
        }

        /// <summary>
        /// デバイスリンク調整データを元に戻す
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UndoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Returns the same fresh defaults as ReloadDeviceLinkProfile; no undo history is kept
            // anywhere in this class.
            string EngineType = props.Get<string>(PropertyKey.EngineType);
            PropDict outProfile = CreateDeviceLinkProfileInitData(EngineType);
            callback(CmsResDlpAdjustResult.OK, outProfile);
        }

        /// <summary>
        /// デバイスリンク調整データをやり直す
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void RedoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Redo builds the same defaults again, so an undo followed by a redo ends where a
            // reload would.
            string EngineType = props.Get<string>(PropertyKey.EngineType);
            PropDict outProfile = CreateDeviceLinkProfileInitData(EngineType);

            callback(CmsResDlpAdjustResult.OK, outProfile);
        }

        /// <summary>
        /// デバイスリンク調整データを閉じる
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void EndModifierDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Ending the edit also returns new defaults and does not clear the cache.
            string EngineType = props.Get<string>(PropertyKey.EngineType);
            PropDict outProfile = CreateDeviceLinkProfileInitData(EngineType);

            callback(CmsResDlpAdjustResult.OK, outProfile);
        }
        #endregion

        #region フィードバックによるデバイスリンクプロファイル修正

        #region レシピ フィードバックありプロファイルリソースリスト
        /// <summary>
        /// フィードバックありプロファイルリソースリストを取得する
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void GetFeedBackProfileList(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            
            // Returns an empty dictionary. The callback puts the dictionary first and the result
            // second, the order used by all the feedback methods.
            PropDict retDict = new PropDict();

           

            callback(retDict, ResourceResult.OK);
        }
        #endregion

        #region レシピ フィードバックあり修正
        /// <summary>
        /// フィードバックありプロファイルを修正する
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public void MakeCMYKDeviceLinkProfileFBDifference(PropDict infoDict, Action<PropDict, ResourceResult> callback)
        {
            // Returns an empty dictionary, dictionary first, then OK.
            PropDict retDict = new PropDict();

            callback(retDict, ResourceResult.OK);
        }
        #endregion

        #region レシピ フィールバックありプロファイル調整状態取得
        /// <summary>
        /// フィードバックありプロファイル調整状態を取得する
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void GetFeedBackInfoData(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // The feedback state comes back as an empty dictionary for any paramDict.
            PropDict retDict = new PropDict();
            callback(retDict, ResourceResult.OK);
        }
        #endregion

        #region Colorimetry レシピ計測対象CMYKの作成
        /// <summary>
        ///レシピ計測対象CMYKの作成
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CreateCMYKDeviceLinkProfile(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // Result keys ResourceName and TickedId are plain strings, ProfileName is a
            // PropertyKey member, and TickedId is always a uint 1.
            PropDict retDict = new PropDict();
            retDict.Add<string>("ResourceName", "Resource");
            retDict.Add<uint>("TickedId", 1);
            retDict.Add<string>(PropertyKey.ProfileName, "Profile");

            callback(retDict, ResourceResult.OK);
        }
        #endregion

        #region レシピ ターゲット作成端末でテキスト保存
        public void SaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // Nothing is written; the result is always OK.
            callback(ResourceResult.OK);
        }


        #endregion

        #region レシピ レシピ計測対象CMYKの作成実行
        /// <summary>
        /// レシピ計測対象CMYK修正開始
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void MakeCMYKDeviceLinkProfileFB(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // Returns an empty dictionary, dictionary first, without starting any work.
            PropDict retDict = new PropDict();
          
            callback(retDict, ResourceResult.OK);
        }
        #endregion

        #region レシピ レシピ保存
        /// <summary>
        /// レシピ計測対象CMYK修正終了
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void MakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            

            // Ending returns an empty dictionary regardless of what was started before.
            PropDict retDict = new PropDict();
          
            callback(retDict, ResourceResult.OK);
        }
        #endregion

        #region レシピ プロファイル作成キャンセル
        /// <summary>
        /// プロファイル作成キャンセル
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelMakeCMYKDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {

            // Cancel reports OK even when nothing is running.
            callback(ResourceResult.OK);
        }
        #endregion

        #region ターゲット作成
        /// <summary>
        /// 調整対象CMYK値ファイル作成開始
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CreateAdjustCMYKTarget(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // TickedId is a uint 1 under a plain string key, the same value
            // CreateCMYKDeviceLinkProfile reports.
            PropDict retDict = new PropDict();
            retDict.Add<uint>("TickedId", 1);
            callback(retDict, ResourceResult.OK);
        }

        /// <summary>
        /// 調整対象CMYK値ファイル作成処理キャンセル
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelAdjustCMYKTarget(PropDict paramDict, Action<ResourceResult> callback)
        {

            // Cancel reports OK for any paramDict.
            callback(ResourceResult.OK);
        }
        #endregion

        #endregion

        #endregion

        #region 校正カーブ
        #region GetCalibFileList
        /// <summary>
        /// 校正カーブ リストを取得する
        /// </summary>
        /// <param name="callback"></param>
        public void GetCalibFileList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // Twenty calibration entries, i from 20 down to 1. FileName and the Update text both
            // end with i, and every Comment is the same fixed text. reqInfo is not read.
            PropArray outList = new PropArray();
            for (int i = 20; i > 0; --i) 
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.FileName, "Calib File Name" + i.ToString());
                dict.Add<string>(PropertyKey.Comment, "Calibration Profile");
                dict.Add<string>(PropertyKey.Update, "2012/11/26 13:21:" + i.ToString());

                outList.Add<PropDict>(dict);
            }
            callback(ResourceResult.OK, outList);
        }
        #endregion
        #region GetCalibInitData

        /// <summary>
        /// 校正カーブ 情報を取得する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetCalibInitData(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // Algorithm lists ids 1, 2 and 3, and CalibAlgoId selects 1 from among them.
            PropDict dict = new PropDict();
            PropArray Algorithm = new PropArray();
            Algorithm.Add<uint>(1);
            Algorithm.Add<uint>(2);
            Algorithm.Add<uint>(3);
            dict.Add<PropArray>(PropertyKey.Algorithm, Algorithm);
            dict.Add<uint>(PropertyKey.CalibAlgoId, 1);
            // Screen, tray and output-type ids are all uint 1, and the target and scan-adjust
            // names are empty.
            dict.Add<uint>(PropertyKey.ScreenId, 1);
            dict.Add<uint>(PropertyKey.TrayId, 1);
            dict.Add<string>(PropertyKey.TargetName, "");
            dict.Add<string>(PropertyKey.ScanAdjustName,"");
            dict.Add<uint>(PropertyKey.OutputTypeId, 1);

            // Every 3D and 1D LUT limit, default and size value in these two groups is a uint 1.
            dict.Add<uint>(PropertyKey.Lut3DPGS1307SGPPrintMax, 1);
            dict.Add<uint>(PropertyKey.Lut3DPGS1307SGPPrintMin, 1);
            dict.Add<uint>(PropertyKey.Lut3DPGS1307SGPPrintDef, 1);
            dict.Add<uint>(PropertyKey.Lut3DPGS1307SGPPrintUser, 1);
            dict.Add<uint>(PropertyKey.Lut3DPGS1307SGPPGS1307SGPScanDef, 1);

            dict.Add<uint>(PropertyKey.Lut1DPGS1307SGPPrintMax, 1);
            dict.Add<uint>(PropertyKey.Lut1DPGS1307SGPPrintMin, 1);
            dict.Add<uint>(PropertyKey.Lut1DPGS1307SGPPrintDef, 1);
            dict.Add<uint>(PropertyKey.Lut1DPGS1307SGPPrintUser, 1);
            dict.Add<uint>(PropertyKey.Lut1DPGS1307SGPPGS1307SGPScanDef, 1);
            dict.Add<uint>(PropertyKey.PGS1307SGPminSize100X, 1);
            dict.Add<uint>(PropertyKey.PGS1307SGPminSize100Y, 1);

            // MesDeviceId is 5 here, while GetUICalibLutInfo and the chart methods report 151.
            dict.Add<uint>(PropertyKey.MesDeviceId, 5);
            dict.Add<bool>(PropertyKey.IsEyeOneReaderUse, false);

            // The 3D, 1D and G7 targets each run from a minimum of 1 to a maximum of 99, with a
            // default of 5.
            dict.Add<uint>(PropertyKey.Target3DPrintMax, 99);
            dict.Add<uint>(PropertyKey.Target3DPrintMin, 1);
            dict.Add<uint>(PropertyKey.Target3DPrintDef, 5);
            dict.Add<uint>(PropertyKey.Target3DPrintUser, 5);
            dict.Add<uint>(PropertyKey.Target3DPGS1307SGPScanDef, 3);

            dict.Add<uint>(PropertyKey.Target1DPrintMax, 99);
            dict.Add<uint>(PropertyKey.Target1DPrintMin, 1);
            dict.Add<uint>(PropertyKey.Target1DPrintDef, 5);
            dict.Add<uint>(PropertyKey.Target1DPrintUser, 5);
            dict.Add<uint>(PropertyKey.Target1DPGS1307SGPScanDef, 1);
            dict.Add<uint>(PropertyKey.TargetG7PrintMax, 99);
            dict.Add<uint>(PropertyKey.TargetG7PrintMin, 1);
            dict.Add<uint>(PropertyKey.TargetG7PrintDef, 5);

            // Scan-adjust values for both 3D and 1D have a maximum of 3, a minimum of 1 and a
            // default of 2. The user values are 4 for 3D and 1 for 1D.
            dict.Add<uint>(PropertyKey.ScanAdjust3DPrintMax, 3);
            dict.Add<uint>(PropertyKey.ScanAdjust3DPrintMin, 1);
            dict.Add<uint>(PropertyKey.ScanAdjust3DPrintDef, 2);
            dict.Add<uint>(PropertyKey.ScanAdjust3DPrintUser, 4);
            dict.Add<uint>(PropertyKey.ScanAdjust3DPGS1307SGPScanDef, 5);
            dict.Add<uint>(PropertyKey.ScanAdjust1DPrintMax, 3);
            dict.Add<uint>(PropertyKey.ScanAdjust1DPrintMin, 1);
            dict.Add<uint>(PropertyKey.ScanAdjust1DPrintDef, 2);
            dict.Add<uint>(PropertyKey.ScanAdjust1DPrintUser, 1);
            dict.Add<uint>(PropertyKey.ScanAdjust1DPGS1307SGPScanDef, 1);

            // The Smg targets run from 3 to 22 with default 7 for 3D, and from 1 to 22 with
            // default 5 for 1D.
            dict.Add<uint>(PropertyKey.Target3DSmgPrintMax, 22);
            dict.Add<uint>(PropertyKey.Target3DSmgPrintMin, 3);
            dict.Add<uint>(PropertyKey.Target3DSmgPrintDef, 7);
            dict.Add<uint>(PropertyKey.Target3DSmgPrintUser, 7);
            dict.Add<uint>(PropertyKey.Target3DSmgPGS1307SGPScanDef, 3);
            dict.Add<uint>(PropertyKey.Target1DSmgPrintMax, 22);
            dict.Add<uint>(PropertyKey.Target1DSmgPrintMin, 1);
            dict.Add<uint>(PropertyKey.Target1DSmgPrintDef, 5);
            dict.Add<uint>(PropertyKey.Target1DSmgPrintUser, 5);
            dict.Add<uint>(PropertyKey.Target1DSmgPGS1307SGPScanDef, 1);

            // Reports a CmsResResult, and the dictionary is newly built on each call.
            callback(CmsResResult.OK, dict);
        }

        #endregion
        #region CalcUICalibLutPreCheck
        /// <summary>
        /// 校正カーブのチェック処理
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void CalcUICalibLutPreCheck(PropDict reqInfo, Action<ResourceResult, PropDict> callback)
        {
            // The pre-check returns an empty dictionary and OK, so any reqInfo passes.
            PropDict dict = new PropDict();
            callback(ResourceResult.OK, dict);
        }
        #endregion
        #region CalibStartCalc

        /// <summary>
        /// 校正カーブの算出開始
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void CalibStartCalc(PropDict reqInfo, Action<ResourceResult, PropDict> callback)
        {
            // No calculation starts; an empty dictionary comes back.
            PropDict dict = new PropDict();
            callback(ResourceResult.OK, dict);
        }
        #endregion
        #region CalibSaveLutFile
        /// <summary>
        /// 校正カーブの結果を保存する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void CalibSaveLutFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // Nothing is saved; an empty dictionary is returned with CmsResResult.OK.
            PropDict dict = new PropDict();
            callback(CmsResResult.OK, dict);
        }
        #endregion
        #region StopCalibSchedule
        /// <summary>
        /// 校正カーブの排他を解除する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void StopCalibSchedule(PropDict props, Action<ServiceResult> callback)
        {

            // Releasing the lock reports OK even if no lock was set.
            callback(ServiceResult.OK);
        }
        #endregion
        #region StartCalibSchedule
        /// <summary>
        /// 校正カーブの排他を設定する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void StartCalibSchedule(PropDict props, Action<ServiceResult> callback)
        {
            // Setting the lock keeps no state, so a second start also reports OK.
            callback(ServiceResult.OK);
        }
        #endregion
        #region GetCalTargetList
        /// <summary>
        /// 調整したターゲットのリスト
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetCalTargetList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // Seven entries, i from 0 to 6. The first takes a fixed Japanese name. The rest are
            // named with i + 1, so i = 1 gives "Calib File Name2" and i = 6 gives "Calib File
            // Name7", while comments use i itself, FileComment1 to FileComment6.
            PropArray outList = new PropArray();
            for (int i = 0; i < 7; ++i) 
            {
                PropDict dict = new PropDict();
                if (i == 0)
                {
                    dict.Add<string>(PropertyKey.FileName, "コート紙");
                }
                else 
                {
                    dict.Add<string>(PropertyKey.FileName, "Calib File Name" + (i+1).ToString());
                }
                
                // Every entry has the same ids: paper type, paper weight, screen and coat are all
                // 1, and file type is 0.
                dict.Add<uint>(PropertyKey.PaperTypeId, 1);
                dict.Add<int>(PropertyKey.FileType, 0);
                dict.Add<uint>(PropertyKey.PaperWeightID, 1);
                dict.Add<string>(PropertyKey.ScreenType, "");
                dict.Add<uint>(PropertyKey.ScreenId, 1);
                dict.Add<string>(PropertyKey.Update, "");
                dict.Add<string>(PropertyKey.Allocate, "");
                dict.Add<string>(PropertyKey.Comment, "FileComment" + i.ToString());
                // Each entry reads DateTime.Now separately.
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);
                dict.Add<string>(PropertyKey.Target, "");
                dict.Add<uint>(PropertyKey.PaperCoatId, 1);
                outList.Add<PropDict>(dict);
            }

            callback(ResourceResult.OK, outList);
        }
        #endregion
        #region DelUICalibTargetFile
        /// <summary>
        /// 目標校正データを削除する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void DelUICalibTargetFile(PropDict reqInfo, Action<CmsResResult> callback)
        {
            // The target delete reports OK without reading reqInfo.
            callback(CmsResResult.OK);
        }
        #endregion
        #region DelUICalibScanAdjustFile
        /// <summary>
        /// スキャン校正データを削除する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback)
        {

            // The scan-adjust delete reports OK without reading reqInfo.
            callback(ResourceResult.OK);
        }
        #endregion
        #region GetCalScanAdjustList
        /// <summary>
        /// 目標のリストを取得する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // Ten entries, File0 to File9, with comments FileComment0 to FileComment9. Their other
            // fields match GetCalTargetList.
            PropArray outList = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.FileName, "File" + i.ToString());
                dict.Add<uint>(PropertyKey.PaperTypeId, 1);
                dict.Add<int>(PropertyKey.FileType, 0);
                dict.Add<uint>(PropertyKey.PaperWeightID, 1);
                dict.Add<string>(PropertyKey.ScreenType, "");
                dict.Add<uint>(PropertyKey.ScreenId, 1);
                dict.Add<string>(PropertyKey.Update, "");
                dict.Add<string>(PropertyKey.Allocate, "");
                dict.Add<string>(PropertyKey.Comment, "FileComment" + i.ToString());
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);
                dict.Add<string>(PropertyKey.Target, "");
                dict.Add<uint>(PropertyKey.PaperCoatId, 1);
                outList.Add<PropDict>(dict);
            }
            callback(ResourceResult.OK, outList);
        }
        #endregion
        #region GetNotifyCalibrationMaster

        /// <summary>
        /// 校正. 通知処理マスターを取得する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // Notification settings under plain string keys. Both mail flags and the advance and
            // alert notices are off, and the page and time notices are disabled, with thresholds
            // of 20000 pages and 500 for time.
            PropDict dict = new PropDict();
            dict.Add<bool>("SendMail", false);
            dict.Add<string>("Address", "user@mail.example");
            dict.Add<bool>("AdvanceNotice", false);
            dict.Add<bool>("NoticeAlert", false);
            dict.Add<bool>("NoticeSendMail", false);
            dict.Add<string>("NoticeAddress", "user@mail.example");
            dict.Add<bool>("Pages", false);
            dict.Add<uint>("NoticePages", 20000);
            dict.Add<bool>("Time", false);
            dict.Add<uint>("NoticeTime", 500);
            dict.Add<uint>("DensityType", 0);
            // A color device is reported as registered, with ColorDeviceType 1, while the
            // pre-installed and G7 flags are false.
            dict.Add<bool>("RegistColorDevice", true);
            dict.Add<uint>("ColorDeviceType", 1);
            dict.Add<bool>("IsICMPreInstalleds", false);
            dict.Add<bool>("G7Calib", false);
            callback(CmsResResult.OK, dict);
        }
        #endregion
        #region SetNotifyCalibrationMaster
        /// <summary>
        /// 校正. 通知処理マスターを設定する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // The settings in reqInfo are not stored, so the next GetNotifyCalibrationMaster
            // returns the same fixed values.
            PropDict dict = new PropDict();
            callback(CmsResResult.OK, dict);
        }
        #endregion
        #region GetUICalibLutInfo
        /// <summary>
        /// 校正. 指定校正LUT切替出力物情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetUICalibLutInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The caller's dictionary is not filled in. A new one is created and returned in its
            // place, so the caller's own reference stays as it was.
            props = new PropDict();
            // Keys are plain strings with mixed casing, such as mesDeviceId and screenId here but
            // MesDeviceId in GetPrintCalibChartInfo, so readers must use the exact text.
            props.Add<int>("mesDeviceId", 151);
            props.Add<uint>("screenId", 1);

            props.Add<uint>("CalibAlgoId", 1);
            props.Add<string>("ScanAdjustFileName", "");
            props.Add<string>("TargetFileName", "Calib File Name1");
            props.Add<uint>("paperTrayId", 1);
            props.Add<string>("Comment", "");
            props.Add<bool>("ShowDensityValue", true);
            props.Add<bool>("IsFeedback", true);
            // Four maximum densities, the floats 1.0 to 4.0, under densityMax0 to densityMax3.
            PropDict densityMaxData = new PropDict();
            densityMaxData.Add<float>("densityMax0", 1.0f);
            densityMaxData.Add<float>("densityMax1", 2.0f);
            densityMaxData.Add<float>("densityMax2", 3.0f);
            densityMaxData.Add<float>("densityMax3", 4.0f);
            props.Add<PropDict>("densityMaxData", densityMaxData);

            PropDict resultData2D = new PropDict();
            // Twenty-one float entries, resultData2D0 to resultData2D20, all 1.0.
            for (int i = 0; i < 21; ++i)
            {
                resultData2D.Add<float>("resultData2D" + i.ToString(), 1.0f);
            }
            props.Add<PropDict>("resultData2D", resultData2D);
            PropDict resultData3D = new PropDict();
            // Three 3D results, the floats 2.0, 3.0 and 4.0.
            resultData3D.Add<float>("resultData3D0", 2.0f);
            resultData3D.Add<float>("resultData3D1", 3.0f);
            resultData3D.Add<float>("resultData3D2", 4.0f);
            
            props.Add<PropDict>("resultData3D", resultData3D);
            PropDict currentGraphData = new PropDict();
            PropDict targetGraphData = new PropDict();
            // Two graphs of 1024 points each, keyed currentGraphData0 to currentGraphData1023 and
            // likewise for the target. Every current value is 1.7 and every target value is 1.8.
            for (int i = 0; i < 1024; ++i)
            {
                currentGraphData.Add<double>("currentGraphData" + i.ToString(), 1.7);
                targetGraphData.Add<double>("targetGraphData" + i.ToString(), 1.8);
            }
            props.Add<PropDict>("currentGraphData", currentGraphData);
            props.Add<PropDict>("targetGraphData", targetGraphData);
            // Is4DLUT is a uint 1, not a bool.
            props.Add<uint>("Is4DLUT", 1);
            // PredicteddE3D and DE3D are doubles 1 and 2.
            props.Add<double>("PredicteddE3D", 1);
            props.Add<double>("DE3D", 2);
            // The predicted and measured single values use keys ending 0 to 3, and each value
            // equals its index.
            PropDict posPredDE = new PropDict();
            PropDict posDE = new PropDict();
            posPredDE.Add<double>("PredicteddEsingle0", 0);
            posPredDE.Add<double>("PredicteddEsingle1", 1);
            posPredDE.Add<double>("PredicteddEsingle2", 2);
            posPredDE.Add<double>("PredicteddEsingle3", 3);
            posDE.Add<double>("DEsingle0", 0);
            posDE.Add<double>("DEsingle1", 1);
            posDE.Add<double>("DEsingle2", 2);
            posDE.Add<double>("DEsingle3", 3);
            props.Add<PropDict>("PredicteddEsingleDict", posPredDE);
            props.Add<PropDict>("DEsingleDict", posDE);
            // The callback receives the newly built dictionary, not the one the caller passed.
            callback(ResourceResult.OK, props);
        }
        #endregion
        #region DelUICalibLutFile
        /// <summary>
        /// 校正カーブファイルを削除する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback)
        {
            // The LUT file delete reports OK without reading props.
            callback(CmsResResult.OK);
        }
        #endregion
        #region DelCalibLutInfo
        /// <summary>
        /// 校正カーブ作成 キャンセル処理
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            // Cancelling LUT creation reports OK with nothing to undo.
            callback(ResourceResult.OK);
        }
        #endregion
        #region RenameCalTarget
        /// <summary>
        /// 調整したターゲットのリネーム
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void RenameCalTarget(PropDict props, Action<ResourceResult> callback)
        {
            // Nothing is renamed, so GetCalTargetList still returns the original names.
            callback(ResourceResult.OK);
        }
        #endregion
        #region CancelPrintCalibChart
        /// <summary>
        /// 校正 印刷処理のキャンセルを行う
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback)
        {
            // Cancel reports OK whether or not a print was started.
            callback(CmsResResult.OK);
        }
        #endregion
        #region GetPrintCalibChartInfo
        /// <summary>
        /// 校正紙に印刷する情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetPrintCalibChartInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new dictionary of fixed ids, including MesDeviceId 151 and an empty
            // TargetFileName. The input is replaced, not read.
            props = new PropDict();
            props.Add<int>("MesDeviceId", 151);
            props.Add<uint>("ScreenId", 1);
            props.Add<uint>("TrayId", 1);
            props.Add<uint>("CalibAlgoId", 1);
            props.Add<string>("TargetFileName", "");
            callback(ResourceResult.OK, props);
        }
        #endregion
        #region GetTraySettingInitData
        /// <summary>
        /// トレー設定. 更新/表示一時停止情報 取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetTraySettingInitData(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new, empty dictionary in place of the caller's.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }
        #endregion
        #region RestoreCalibLutFile
        /// <summary>
        /// 校正カーブを保存しているファイルを読み込み用下請けヘルパーに読み込む
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void RestoreCalibLutFile(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new, empty dictionary; no file is read.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }
        #endregion
        #region CalibPrintChartStart
        #region CalibPrintChartStart
        /// <summary>
        /// [校正]校正紙の印刷を開始する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalibPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Starting the chart print returns an empty dictionary and starts no job.
            props = new PropDict();
           
            callback( CmsResResult.OK, props);
        }
        #endregion

        #region ConfirmPrintCalibStart

        /// <summary>
        /// [補正]印刷開始の確認メソッド
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ConfirmPrintCalibStart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The result is a new dictionary with JobId 1 and fixed device, mode and screen ids,
            // the same values on every call.
            props = new PropDict();
            props.Add<uint>("JobId", 1);
            props.Add<int>("MesDeviceId", 151);
            props.Add<uint>("ColorModeId", 1);
            props.Add<uint>("CalibModeId", 1);
            props.Add<uint>("CalibAlgoId", 1);
            props.Add<uint>("ScreenId", 1);

            callback(ResourceResult.OK, props);
        }
        #endregion
        #endregion
        #region CalibSaveTargetFile
        /// <summary>
        ///  レシピ算出校正. ターゲットファイル保存を行う
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // Nothing is saved; an empty dictionary is returned.
            PropDict dict = new PropDict();
            callback(CmsResResult.OK, dict);
        }
        #endregion
        #region AssignCalibToTray
        /// <summary>
        /// トレーに校正カーブを適用する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            // Tray assignment reports OK without reading props.
            callback(CmsResResult.OK);
        }
        #endregion
        #region AssignCalibToMedia
        /// <summary>
        /// メディア毎に校正実の校正カーブを適用する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void AssignCalibToMedia(PropDict props, Action<CmsResResult> callback)
        {
            // Media assignment reports OK without reading props.
            callback(CmsResResult.OK);
        }
        #endregion
        #region AssignCalibToMediaList
        /// <summary>
        /// メディア毎に校正実を適用するメディアのリストを取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void AssignCalibToMediaList(PropDict props, Action<CmsResResult> callback)
        {
            
            // Reports OK but passes no list; this callback has no data argument.
            callback(CmsResResult.OK);
        }
        #endregion
        #region CalibILSPrintChartStart
        #region CalibILSPrintChartStart
        /// <summary>
        /// 校正. 目標印刷 出力開始
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalibILSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new, empty dictionary in place of props.
            props = new PropDict();
            
            callback(CmsResResult.OK, props);
        }
        #endregion
        #region CancelCalibILS
        /// <summary>
        /// 校正. 目標印刷 キャンセル
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {

            // Cancel reports OK with no job to stop.
            callback(CmsResResult.OK);
        }
        #endregion
        #region EndCalibILS
        /// <summary>
        /// 校正. 目標印刷 終了
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // Ending reports OK.
            callback(CmsResResult.OK);
        }
        #endregion
        #endregion
        #region CalibACQSPrintChartStart
        #region CalibACQSPrintChartStart
        /// <summary>
        /// 校正. モニター目標印刷 出力開始
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalibACQSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new, empty dictionary.
            props = new PropDict();
            
            callback(CmsResResult.OK, props);
        }
        #endregion
        #region CancelCalibACQS
        /// <summary>
        /// 校正. モニター目標印刷 キャンセル
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {

            // Cancel reports OK.
            callback(CmsResResult.OK);
        }
        #endregion
        #region EndCalibACQS
        /// <summary>
        /// 校正. モニター目標印刷 終了
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            // Ending reports OK.
            callback(CmsResResult.OK);
        }
        #endregion
        #endregion
        #region SetCalibConcentration
        /// <summary>
        /// 校正. ものさし濃度登録
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetCalibConcentration(PropDict props, Action<ResourceResult> callback)
        {
            // The registered density is not stored.
            callback(ResourceResult.OK);
        }
        #endregion
        #region GetUICalibScanAdjustFileList
        /// <summary>
        /// 校正. モニター目標印刷 出力開始
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetUICalibScanAdjustFileList(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // The scan-adjust file list comes back as an empty dictionary.
            props = new PropDict();
            callback(CmsResResult.OK, props);
        }
        #endregion
        #region CalibPlatenPrintChartStart
        #region CalibPlatenPrintChartStart
        /// <summary>
        /// 校正. プラテン印刷 嵋p印刷 出力開始
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalibPlatenPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            // Returns a new, empty dictionary.
            props = new PropDict();
            
            callback(CmsResResult.OK, props);
        }
        #endregion
        #region CancelCalibPlaten
        /// <summary>
        /// 校正. プラテン印刷 嵋p印刷 キャンセル
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {

            // Cancel reports OK.
            callback(CmsResResult.OK);
        }
        #endregion
        #region EndCalibPlaten
        /// <summary>
        /// 校正. プラテン印刷 嵋p印刷 終了
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            // Ending reports OK.
            callback(CmsResResult.OK);
        }
        #endregion
        #endregion
        #region SaveUICalibScanAdjustFile
        /// <summary>
        /// スキャン校正. ファイル保存
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveUICalibScanAdjustFile(PropDict props, Action<CmsResResult> callback)
        {
            // Nothing is saved; GetCalScanAdjustList still returns its fixed ten entries.
            callback(CmsResResult.OK);
        }
        #endregion
        #region CalcUIScanAdjust
        /// <summary>
        /// スキャン校正. 算出画面展開情報を取得する
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void CalcUIScanAdjust(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // Returns an empty dictionary for any reqInfo.
            PropDict dict = new PropDict();
            callback(CmsResResult.OK, dict);
        }
        #endregion
        #region GetCalibScanAttribute

        /// <summary>
        /// スキャン校正属性を取得する。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCalibScanAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The attribute comes back as a new, empty dictionary.
            props = new PropDict();
            callback(ResourceResult.OK, props);

        }
        #endregion
        #region SetCalScanAdjustAttribute

        /// <summary>
        /// スキャン校正属性を設定する。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetCalScanAdjustAttribute(PropDict props, Action<ResourceResult> callback)
        {
            // Attributes in props are not stored.
            callback(ResourceResult.OK);

        }
        #endregion
        #region GetCalTargetAttribute

        /// <summary>
        /// 目標データ属性を取得する。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCalTargetAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Target attributes come back as a new, empty dictionary.
            props = new PropDict();
            callback(ResourceResult.OK, props);

        }
        #endregion
        #region GetUIChartType
        /// <summary>
        /// 校正紙の種類を取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetUIChartType(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // The chart type comes back as a new, empty dictionary.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }
        #endregion
        #region SaveCalibScannerAdjustFile

        /// <summary>
        /// スキャン校正. ファイル保存を行う
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult> callback)
        {
            // The scanner adjust file is not written.
            callback(ResourceResult.OK);


        }
        #endregion
        #region CalcUIScannerAdjustParam
        /// <summary>
        /// スキャナー調整値を算出する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult> callback)
        {
            // No value is calculated, and the callback carries only OK.
            callback(ResourceResult.OK);
        }
        #endregion
        #region GetCalScannerAdjustList
        /// <summary>
        /// シートスキャン校正リストを取得する。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            // The scanner adjust list is an empty array, so callers receive zero entries.
            PropArray outList = new PropArray();
            callback(ResourceResult.OK, outList);
        }
        #endregion
        #region DelCalScannerAdjust
        /// <summary>
        /// シートスキャン校正を削除する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback)
        {
            // The delete reports OK even though the list is always empty.
            callback(ResourceResult.OK);
        }
        #endregion
        #region GetCalibScannerAttribute
        /// <summary>
        /// スキャナー校正属性を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCalibScannerAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Scanner attributes come back as a new, empty dictionary.
            props = new PropDict();
            callback(ResourceResult.OK, props);
        }
        #endregion
        #region SetCalScannerAttribute
        /// <summary>
        /// スキャナー校正属性を設定する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetCalScannerAttribute(PropDict props, Action<ResourceResult> callback)
        {
            // Attributes in props are not stored.
            callback(ResourceResult.OK);
        }
        #endregion
        #endregion
        #region 特色読込
        #region GetSpotColorUserTintListData

        /// <summary>
        /// ユーザー特色・トーンカーブの一覧取得
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {

            // Twenty halftone entries, count 20 down to 1, each holding only Name and Comment.
            PropArray spotcolorArray = new PropArray();
            for (int count = 20; count > 0; --count)
            {
                PropDict colorSpace = new PropDict();
                colorSpace.Add<string>(PropertyKey.Name, "Spot Color Halftone" + count.ToString());
                colorSpace.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                spotcolorArray.Add<PropDict>(colorSpace);
            }
            callback(ResourceResult.OK, spotcolorArray);
        }
        #endregion

        #region GetReadTintCurveList

        /// <summary>
        /// 指定トーンカーブ詳細情報の取得処理
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            // Three curve points: (0, 0), (20, 60) and (100, 100). An input of 20 percent
            // therefore maps to 60 percent.
            PropArray outArray = new PropArray();

            PropDict outDict1 = new PropDict();
            outDict1.Add<double>(PropertyKey.InValue, (double)0.00);
            outDict1.Add<double>(PropertyKey.OutValue, (double)0.00);
            outArray.Add<PropDict>(outDict1);

            PropDict outDict2 = new PropDict();
            outDict2.Add<double>(PropertyKey.InValue, (double)20.00);
            outDict2.Add<double>(PropertyKey.OutValue, (double)60.00);
            outArray.Add<PropDict>(outDict2);

            PropDict outDict3 = new PropDict();
            outDict3.Add<double>(PropertyKey.InValue, (double)100.00);
            outDict3.Add<double>(PropertyKey.OutValue, (double)100.00);
            outArray.Add<PropDict>(outDict3);
            // The third callback argument is the caller's props, passed back unchanged.
            callback(ResourceResult.OK, outArray, props);
        }
        #endregion

        #region CreateSpotColorUserTint

        /// <summary>
        /// スポットカラーのトーンカーブのコピーを作成する
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {

            // Creation reports OK without reading bForce or dict.
            callback(ResourceResult.OK);
        }
        #endregion

        #region DeleteSpotColorUserTint

        /// <summary>
        /// スポットカラーのトーンカーブを削除する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void DeleteSpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // The delete reports OK, so the deleted curve still appears in
            // GetSpotColorUserTintListData.
            callback(ResourceResult.OK);
        }
        #endregion

        #region CopySpotColorUserTint

        /// <summary>
        /// スポットカラーのトーンカーブを作成する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CopySpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // The copy adds nothing to the listed curves.
            callback(ResourceResult.OK);
        }
        #endregion

        #region GetSpotColorAllInfoListData
        /// <summary>
        /// スポットカラーの一覧を獲得するメソッド（サーバー）
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            
            // Three category entries, each holding only a Name; dict is not read.
            PropArray spotcolorArray = new PropArray();
            PropDict colorSpace = new PropDict();
            colorSpace.Add<string>(PropertyKey.Name, "DIC");
            PropDict colorSpace2 = new PropDict();
            colorSpace2.Add<string>(PropertyKey.Name, "TOYO");
            PropDict colorSpace3 = new PropDict();
            colorSpace3.Add<string>(PropertyKey.Name, "PANTONE");
            spotcolorArray.Add<PropDict>(colorSpace);
            spotcolorArray.Add<PropDict>(colorSpace2);
            spotcolorArray.Add<PropDict>(colorSpace3);
            callback(ResourceResult.OK, spotcolorArray);
        }
       #endregion
 
        #region SpotDataInit
        /// <summary>
        /// 特色ファイル生成 初期化
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void SpotDataInit(PropDict dict, Action<ResourceResult> callback)
        {
            
            // Initialization keeps no state, so calling SpotDataEnd without it also reports OK.
            callback(ResourceResult.OK);
        }
        #endregion
        #region SpotDataEnd
        /// <summary>
        /// 特色ファイル生成 終了
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            
            // Ending reports OK whether or not SpotDataInit ran.
            callback(ResourceResult.OK);
        }
        #endregion
        #region DeleteCmsSpotData
        /// <summary>
        /// 指定した特色データを削除する
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void DeleteCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            
            // The delete reports OK, and GetCmsSpotGetAllListData still returns all ten records.
            callback(CmsResResult.OK);

        }
        #endregion
        #region RestoreCmsSpotData
        /// <summary>
        /// CMS特色出力の復元を行う
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void RestoreCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            
            // Restore reports OK without changing any data.
            callback(CmsResResult.OK);
        }
        #endregion
        #region CreateCmsSpotData
        /// <summary>
        /// CMS特色データの作成
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            
            // Creation stores nothing.
            callback(CmsResResult.OK);
        }
        #endregion
        #region CreatePaletteData
        /// <summary>
        /// パレット作成を行う。
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void CreatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            
            // Palette creation reports a CmsResResult.
            callback(CmsResResult.OK);
        }
        #endregion
        #region CreatePaletteDataSp
        /// <summary>
        /// パレット作成を行う。
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void CreatePaletteDataSp(PropDict dict, Action<ResourceResult> callback)
        {
            // The Sp variant reports a ResourceResult instead and likewise stores nothing.
            callback(ResourceResult.OK);
        }
        #endregion
        #region GetCmsSpotSingleData
        /// <summary>
        /// カレントデータリストの獲得メソッド
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            // A fixed spot color record. Lab and CMYK values are doubles. The tint flags are ints,
            // with the first off (0) and the second and third on (1). All nine tint values are
            // floats set to 1.
            PropDict cmsSpotData = new PropDict();
            cmsSpotData.Add<string>(PropertyKey.SpotName, "DIC 1");
            cmsSpotData.Add<double>(PropertyKey.SpotColorLabL, (double)86.75);
            cmsSpotData.Add<double>(PropertyKey.SpotColorLabA, (double)12.61);
            cmsSpotData.Add<double>(PropertyKey.SpotColorLabB, (double)17.81);
            cmsSpotData.Add<double>(PropertyKey.SpotColorC, (double)27.00);
            cmsSpotData.Add<double>(PropertyKey.SpotColorM, (double)88.00);
            cmsSpotData.Add<double>(PropertyKey.SpotColorY, (double)4.00);
            cmsSpotData.Add<double>(PropertyKey.SpotColorK, (double)4.00);
            cmsSpotData.Add<string>(PropertyKey.TintCurveName, "TintCurveName");
            cmsSpotData.Add<string>(PropertyKey.ProfileName, "");
            // Order is a ushort 1.
            cmsSpotData.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData.Add<string>(PropertyKey.TargetText, "");
            cmsSpotData.Add<int>(PropertyKey.IsFirstTintEnabled, 0);
            cmsSpotData.Add<int>(PropertyKey.IsSecondTintEnabled, 1);
            cmsSpotData.Add<int>(PropertyKey.IsThirdTintEnabled, 1);
            // BaseDataType is an int 1.
            cmsSpotData.Add<int>(PropertyKey.BaseDataType,  1);
            cmsSpotData.Add<float>(PropertyKey.FirstPrencentValue, 1);
            cmsSpotData.Add<float>(PropertyKey.FirstLValue, 1);
            cmsSpotData.Add<float>(PropertyKey.FirstAValue, 1);
            cmsSpotData.Add<float>(PropertyKey.FirstBValue, 1);
            cmsSpotData.Add<float>(PropertyKey.SecondPrencentValue, 1);
            cmsSpotData.Add<float>(PropertyKey.SecondLValue, 1);
            cmsSpotData.Add<float>(PropertyKey.SecondAValue, 1);
            cmsSpotData.Add<float>(PropertyKey.SecondBValue, 1);
            cmsSpotData.Add<float>(PropertyKey.ThirdPrencentValue, 1);
            cmsSpotData.Add<float>(PropertyKey.ThirdLValue, 1);
            cmsSpotData.Add<float>(PropertyKey.ThirdAValue, 1);
            cmsSpotData.Add<float>(PropertyKey.ThirdBValue, 1);
            // dict is not read, so the same record comes back for any requested spot.
            callback(ServiceResult.OK, cmsSpotData);
        }
        #endregion
        #region GetDeltaE
        /// <summary>
        /// 色差のチェックを行う。
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // The color difference is always a double 0, whatever colors dict holds.
            PropDict rdDeltaEDict = new PropDict();
            rdDeltaEDict.Add<double>(PropertyKey.ColorDifferances, 0);
            callback(ResourceResult.OK, rdDeltaEDict);
        }
        #endregion
        #region ReadColorimetryInfo
        /// <summary>
        /// 色差のチェックを行う。
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // Returns a new, empty dictionary.
            callback(ResourceResult.OK,new PropDict());
        }
        #endregion
        #region UpdateCmsSpotData
        /// <summary>
        /// CMS特色データ作成
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // The update stores nothing.
            callback(CmsResResult.OK);
        }
        #endregion
        #region ImportSpotColorFile
        /// <summary>
        /// 特色ファイルのインポート
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ImportSpotColorFile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {

            // Import returns an empty dictionary with OK.
            callback(ResourceResult.OK, new PropDict());
        }
        #endregion
        #region ImportTintCurveFile
        /// <summary>
        /// トーンカーブファイルをインポートする
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ImportTintCurveFile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // Import returns an empty dictionary with OK.
            callback(ResourceResult.OK,new PropDict());
        }
        #endregion
        #region ExportSpotColor
        /// <summary>
        /// 特色データのエクスポート
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ExportSpotColor(PropDict props, Action<ResourceResult> callback)
        {
            //[Input]
            props = new PropDict();

            //[Output]
            callback(ResourceResult.OK);
        }

        #endregion
        #region UpdatePaletteData
        /// <summary>
        /// パレット作成を行う。
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {

            // The palette update reports a CmsResResult without storing anything.
            callback(CmsResResult.OK);
        }
        #endregion
        #region UpdatePaletteDataSp
        /// <summary>
        /// パレット作成を行う。
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void UpdatePaletteDataSp(PropDict dict, Action<ResourceResult> callback)
        {
            // The Sp variant reports a ResourceResult.
            callback(ResourceResult.OK);
        }
        #endregion
        #region SpotGetCMYKColorInfo
        /// <summary>
        /// CMYh色情報獲得
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult,PropDict> callback)
        {
            // Adds four CMYK values of 0.0 into the caller's paramDict, and the callback receives
            // that same instance.
            paramDict.Add<double>(PropertyKey.SpotColorCValue, (double)0.00 );
            paramDict.Add<double>(PropertyKey.SpotColorMValue, (double)0.00 );
            paramDict.Add<double>(PropertyKey.SpotColorYValue, (double)0.00 );
            paramDict.Add<double>(PropertyKey.SpotColorKValue, (double)0.00 );
            callback(ResourceResult.OK, paramDict);
        }
        #endregion
        #region SpotEnd
        /// <summary>
        /// 特色ファイル生成終了
        /// </summary>
        /// <returns></returns>
        public void SpotEnd(PropDict paramDict, Action<ResourceResult,PropDict> callback)
        {
            // Returns a new, empty dictionary.
            callback(ResourceResult.OK,new PropDict());
        }
        #endregion
        #region GetCmsSpotGetAllListData
        /// <summary>
        /// CMS特色一覧を一発取得
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            // Ten records built one by one. Only inktype, Changed, Name, TintCurveName and
            // category vary between them; Lab, CMYK, ProfileName and Order are the same in all
            // ten.
            PropArray cmsSpotAllList = new PropArray();
            PropDict cmsSpotData1 = new PropDict();
            cmsSpotData1.Add<int>(PropertyKey.inktype, 0);
            cmsSpotData1.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData1.Add<string>(PropertyKey.Name, "DIC 1");
            cmsSpotData1.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData1.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData1.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData1.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData1.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData1.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData1.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData1.Add<string>(PropertyKey.TintCurveName, "spot color1");
            cmsSpotData1.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData1.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData1.Add<string>(PropertyKey.SpotColorCategory, "DIC");
            PropDict cmsSpotData2 = new PropDict();
            cmsSpotData2.Add<int>(PropertyKey.inktype, 1);
            // Changed is true for records 2, 3 and 4 and false for the other seven.
            cmsSpotData2.Add<bool>(PropertyKey.Changed, true);
            cmsSpotData2.Add<string>(PropertyKey.Name, "TOYO 0001*");
            cmsSpotData2.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData2.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData2.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData2.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData2.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData2.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData2.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData2.Add<string>(PropertyKey.TintCurveName, "spot color4");
            cmsSpotData2.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData2.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData2.Add<string>(PropertyKey.SpotColorCategory, "TOYO");
            PropDict cmsSpotData3 = new PropDict();
            cmsSpotData3.Add<int>(PropertyKey.inktype, 2);
            cmsSpotData3.Add<bool>(PropertyKey.Changed, true);
            cmsSpotData3.Add<string>(PropertyKey.Name, "TOYO 0002*");
            cmsSpotData3.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData3.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData3.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData3.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData3.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData3.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData3.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData3.Add<string>(PropertyKey.TintCurveName, "spot color4");
            cmsSpotData3.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData3.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData3.Add<string>(PropertyKey.SpotColorCategory, "TOYO");
            PropDict cmsSpotData4 = new PropDict();
            cmsSpotData4.Add<int>(PropertyKey.inktype, 3);
            cmsSpotData4.Add<bool>(PropertyKey.Changed, true);
            cmsSpotData4.Add<string>(PropertyKey.Name, "TOYO 0003*");
            cmsSpotData4.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData4.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData4.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData4.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData4.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData4.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData4.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData4.Add<string>(PropertyKey.TintCurveName, "spot color4");
            cmsSpotData4.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData4.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData4.Add<string>(PropertyKey.SpotColorCategory, "TOYO");
            PropDict cmsSpotData5 = new PropDict();
            cmsSpotData5.Add<int>(PropertyKey.inktype, 4);
            cmsSpotData5.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData5.Add<string>(PropertyKey.Name, "PANTONE 121 CVC");
            cmsSpotData5.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData5.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData5.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData5.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData5.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData5.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData5.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData5.Add<string>(PropertyKey.TintCurveName, "spot color3");
            cmsSpotData5.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData5.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData5.Add<string>(PropertyKey.SpotColorCategory, "PANTONE");
            PropDict cmsSpotData6 = new PropDict();
            cmsSpotData6.Add<int>(PropertyKey.inktype, 5);
            cmsSpotData6.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData6.Add<string>(PropertyKey.Name, "PANTONE 2 CVC");
            cmsSpotData6.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData6.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData6.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData6.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData6.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData6.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData6.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData6.Add<string>(PropertyKey.TintCurveName, "spot color3");
            cmsSpotData6.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData6.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData6.Add<string>(PropertyKey.SpotColorCategory, "PANTONE");
            PropDict cmsSpotData7 = new PropDict();
            cmsSpotData7.Add<int>(PropertyKey.inktype, 6);
            cmsSpotData7.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData7.Add<string>(PropertyKey.Name, "User 1");
            // Records 7 to 10 carry an extra int key, type, set to 1, which records 1 to 6 lack.
            cmsSpotData7.Add<int>(PropertyKey.type, 1);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData7.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData7.Add<string>(PropertyKey.TintCurveName, "spot color2");
            cmsSpotData7.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData7.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData7.Add<string>(PropertyKey.SpotColorCategory, "User");
            PropDict cmsSpotData8 = new PropDict();
            cmsSpotData8.Add<int>(PropertyKey.inktype, 7);
            cmsSpotData8.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData8.Add<string>(PropertyKey.Name, "DIC 12");
            cmsSpotData8.Add<int>(PropertyKey.type, 1);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData8.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData8.Add<string>(PropertyKey.TintCurveName, "spot color1");
            cmsSpotData8.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData8.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData8.Add<string>(PropertyKey.SpotColorCategory, "DIC");
            PropDict cmsSpotData9 = new PropDict();
            cmsSpotData9.Add<int>(PropertyKey.inktype, 8);
            cmsSpotData9.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData9.Add<string>(PropertyKey.Name, "DIC 3");
            cmsSpotData9.Add<int>(PropertyKey.type, 1);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData9.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData9.Add<string>(PropertyKey.TintCurveName, "spot color1");
            cmsSpotData9.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData9.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData9.Add<string>(PropertyKey.SpotColorCategory, "DIC");
            PropDict cmsSpotData10 = new PropDict();
            cmsSpotData10.Add<int>(PropertyKey.inktype, 9);
            cmsSpotData10.Add<bool>(PropertyKey.Changed, false);
            cmsSpotData10.Add<string>(PropertyKey.Name, "DIC 45");
            cmsSpotData10.Add<int>(PropertyKey.type, 1);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorLabL, (double)85.86);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorLabA, (double)12.91);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorLabB, (double)19.64);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            cmsSpotData10.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            cmsSpotData10.Add<string>(PropertyKey.TintCurveName, "spot color1");
            cmsSpotData10.Add<string>(PropertyKey.ProfileName, "5% L*2.01 a*3.01 b* 4.04");
            cmsSpotData10.Add<ushort>(PropertyKey.Order, 1);
            cmsSpotData10.Add<string>(PropertyKey.SpotColorCategory, "DIC");
            // Records are added out of build order: 3, 4, 6, 9, 10, 1, 2, 5, 7, 8. The list's
            // inktype sequence is therefore 2, 3, 5, 8, 9, 0, 1, 4, 6, 7, so callers cannot assume
            // it is sorted.
            cmsSpotAllList.Add<PropDict>(cmsSpotData3);
            cmsSpotAllList.Add<PropDict>(cmsSpotData4);
            cmsSpotAllList.Add<PropDict>(cmsSpotData6);
            cmsSpotAllList.Add<PropDict>(cmsSpotData9);
            cmsSpotAllList.Add<PropDict>(cmsSpotData10);
            cmsSpotAllList.Add<PropDict>(cmsSpotData1);
            cmsSpotAllList.Add<PropDict>(cmsSpotData2);
            cmsSpotAllList.Add<PropDict>(cmsSpotData5);
            cmsSpotAllList.Add<PropDict>(cmsSpotData7);
            cmsSpotAllList.Add<PropDict>(cmsSpotData8);
            // dict is not read; every call builds these ten records anew.
            callback(ServiceResult.OK, cmsSpotAllList);
        }
        #endregion
        #region ExtractSpotColorAll
        /// <summary>
        /// 特色情報一括取得
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void ExtractSpotColorAll(PropDict dict, Action<CmsResResult, PropArray> callback)
        {
            // Five entries carrying only OriginalName, numbered 1 to 5.
            PropArray extractArray = new PropArray();
            PropDict extract1 = new PropDict();
            extract1.Add<string>(PropertyKey.OriginalName, "DIC 1");
            PropDict extract2 = new PropDict();
            extract2.Add<string>(PropertyKey.OriginalName, "DIC 2");
            PropDict extract3 = new PropDict();
            extract3.Add<string>(PropertyKey.OriginalName, "DIC 3");
            PropDict extract4 = new PropDict();
            extract4.Add<string>(PropertyKey.OriginalName, "DIC 4");
            PropDict extract5 = new PropDict();
            extract5.Add<string>(PropertyKey.OriginalName, "DIC 5");
            extractArray.Add<PropDict>(extract1);
            extractArray.Add<PropDict>(extract2);
            extractArray.Add<PropDict>(extract3);
            extractArray.Add<PropDict>(extract4);
            extractArray.Add<PropDict>(extract5);
            // Reports a CmsResResult; dict is not read.
            callback(CmsResResult.OK, extractArray);
        }
        #endregion
        #region GetTwoColorPressSimulationSpot
        /// <summary>
        /// 2色印刷シュミレーション色取得
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // The CMYK values are the same as in each record of the spot list.
            PropDict twoColorData = new PropDict();
            twoColorData.Add<string>(PropertyKey.Name, "DIC 1");
            twoColorData.Add<double>(PropertyKey.SpotColorC, (double)1.57);
            twoColorData.Add<double>(PropertyKey.SpotColorM, (double)19.22);
            twoColorData.Add<double>(PropertyKey.SpotColorY, (double)22.75);
            twoColorData.Add<double>(PropertyKey.SpotColorK, (double)0.00);
            callback(ResourceResult.OK, twoColorData);
        }
        #endregion
        #region SpotPrintValiationChart
        /// <summary>
        /// 特色情報が確認する測定チャートの出力
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void SpotPrintValiationChart(PropDict dict, Action<ServiceResult,PropArray> callback)
        {
            // Six spot entries whose L, a and b values are n, 10n and 100n for n from 1 to 6, all
            // with SpotType 0. For n = 3 these are 3, 30 and 300.
            PropArray spotColorArray = new PropArray();
            PropDict spotData1 = new PropDict();
            spotData1.Add<string>(PropertyKey.SpotName, "DIC_1");
            spotData1.Add<float>(PropertyKey.SpotLValue, 1);
            spotData1.Add<float>(PropertyKey.SpotAValue, 10);
            spotData1.Add<float>(PropertyKey.SpotBValue, 100);
            spotData1.Add<int>(PropertyKey.SpotType, 0);

            PropDict spotData2 = new PropDict();
            spotData2.Add<string>(PropertyKey.SpotName, "DIC_2");
            spotData2.Add<float>(PropertyKey.SpotLValue, 2);
            spotData2.Add<float>(PropertyKey.SpotAValue, 20);
            spotData2.Add<float>(PropertyKey.SpotBValue, 200);
            spotData2.Add<int>(PropertyKey.SpotType, 0);

            PropDict spotData3 = new PropDict();
            spotData3.Add<string>(PropertyKey.SpotName, "DIC_3");
            spotData3.Add<float>(PropertyKey.SpotLValue, 3);
            spotData3.Add<float>(PropertyKey.SpotAValue, 30);
            spotData3.Add<float>(PropertyKey.SpotBValue, 300);
            spotData3.Add<int>(PropertyKey.SpotType, 0);

            PropDict spotData4 = new PropDict();
            spotData4.Add<string>(PropertyKey.SpotName, "DIC_4");
            spotData4.Add<float>(PropertyKey.SpotLValue, 4);
            spotData4.Add<float>(PropertyKey.SpotAValue, 40);
            spotData4.Add<float>(PropertyKey.SpotBValue, 400);
            spotData4.Add<int>(PropertyKey.SpotType, 0);

            PropDict spotData5 = new PropDict();
            spotData5.Add<string>(PropertyKey.SpotName, "DIC_5");
            spotData5.Add<float>(PropertyKey.SpotLValue, 5);
            spotData5.Add<float>(PropertyKey.SpotAValue, 50);
            spotData5.Add<float>(PropertyKey.SpotBValue, 500);
            spotData5.Add<int>(PropertyKey.SpotType, 0);

            PropDict spotData6 = new PropDict();
            spotData6.Add<string>(PropertyKey.SpotName, "DIC_6");
            spotData6.Add<float>(PropertyKey.SpotLValue, 6);
            spotData6.Add<float>(PropertyKey.SpotAValue, 60);
            spotData6.Add<float>(PropertyKey.SpotBValue, 600);
            spotData6.Add<int>(PropertyKey.SpotType, 0);
            spotColorArray.Add<PropDict>(spotData1);
            spotColorArray.Add<PropDict>(spotData2);
            spotColorArray.Add<PropDict>(spotData3);
            spotColorArray.Add<PropDict>(spotData4);
            spotColorArray.Add<PropDict>(spotData5);
            spotColorArray.Add<PropDict>(spotData6);
            // Reports ServiceResult.Error together with the six-entry array, so callers receive
            // the error result with data present.
            callback(ServiceResult.Error, spotColorArray);
        }
        #endregion
        #region SpotPrintColorChart
        /// <summary>
        /// 特色情報が確認する測定チャートの出力
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback)
        {
            
            // The chart print reports OK without reading dict.
            callback(CmsResResult.OK);
        }
        #endregion
        #endregion
        #region プリントモニタ

		/// <summary>
		/// 印刷仕様開始
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            // Returns an empty dictionary, dictionary first, then the result.
            PropDict dict = new PropDict();

            
            callback(dict, CmsResResult.OK);
        }


		/// <summary>
		/// 印刷仕様終了
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            
            // Ending reports OK without a matching begin being required.
            callback(CmsResResult.OK);
        }


		/// <summary>
		/// 印刷仕様情報収集
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {

            // Collecting page info stores nothing.
            callback(CmsResResult.OK);
        }



		/// <summary>
		/// 印刷仕様情報取得
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            // Job properties come back as an empty dictionary.
            PropDict dict = new PropDict();
            

            callback(ResourceResult.OK, dict);
        }

		/// <summary>
		/// 印刷仕様. tone_curve情報取得
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            // The tone-curve info comes back as an empty dictionary.
            PropDict dict = new PropDict();

            
            callback(ResourceResult.OK, dict);
        }

        /// <summary>
        /// 該当プロファイルのパスを取得する
        /// </summary>
        /// <param name="jobInfoDict"></param>
        /// <param name="callback"></param>
        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {

            // The profile path comes back as an empty dictionary, with no Path key.
            PropDict dict = new PropDict();
            callback(ResourceResult.OK, dict);
        }


		/// <summary>
		/// 印刷仕様. 登録JOB.メンバーリスト情報取得
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void GetJointMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            // The member list is an empty array, and the callback puts the array first.
            PropArray array = new PropArray();
            callback(array, ServiceResult.OK);
        }

		/// <summary>
		/// 印刷仕様. tone_curve情報を登録する
		/// </summary>
		/// <param name="jobInfoDict"></param>
		/// <param name="callback"></param>
        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {

            // The tone-curve info is not stored.
            callback(CmsResResult.OK);
        }
        #endregion

        #region 仮想印刷

        /// <summary>
        /// RIV印刷する
        /// </summary>
        /// <param name="changeOptionArray"></param>
        /// <param name="callback"></param>
        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            //[Input]

            //[Output]
            PropDict dict = new PropDict();
            // Returns an empty dictionary; clientID and both collections are not read.
            callback(dict, CmsResResult.OK);
        }

        /// <summary>
        /// 印刷する
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public void RivPrint(int clientID, UInt32 jobId, Action<CmsResResult> callback)
        {
            //[Input]

            //[Output]
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 印刷仮中止
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public void RivCancelPrintJob(UInt32 jobId, Action<CmsResResult> callback)
        {

            //[Output]
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 印刷仮本中止
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public void RivDeletePrintJob(UInt32 jobId, Action<CmsResResult> callback)
        {

            //[Output]
            callback(CmsResResult.OK);
        }

        /// <summary>
        /// 出力ページ数を取得
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            //[Input]

            //[Output]
            PropDict dict = new PropDict();
            // The page count comes back as an empty dictionary, dictionary first.
            callback(dict, ResourceResult.OK);
        }

		#endregion

		#region Color Substitution

		/// <summary>
		/// 色代替の一覧を取得する
		/// </summary>
		/// <param name="dict"></param>
		/// <param name="callback"></param>
        public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {

            // Two entries, Name1 and Name2, each with its matching comment and its own
            // DateTime.Now reading.
            PropArray array = new PropArray();
            PropDict dict1 = new PropDict();
            
            dict1.Add<string>(PropertyKey.Name, "Name1");
            dict1.Add<string>(PropertyKey.Comment, "Comment1");
            dict1.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

            PropDict dict2 = new PropDict();
            
            dict2.Add<string>(PropertyKey.Name, "Name2");
            dict2.Add<string>(PropertyKey.Comment, "Comment2");
            dict2.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

            // Entries are appended in name order, so Name1 comes first.
            array.Add<PropDict>(dict1);
            array.Add<PropDict>(dict2);

            callback(ResourceResult.OK, array);
        }

		/// <summary>
		/// 色代替プロファイルを削除する
		/// </summary>
		/// <param name="dict"></param>
		/// <param name="callback"></param>
        public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            

            // The delete does not change the two-entry list.
            callback(ResourceResult.OK);
        }

		/// <summary>
		/// 色代替プロファイルをコピーする
		/// </summary>
		/// <param name="dict"></param>
		/// <param name="callback"></param>
        public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            

            // The copy adds nothing to the list.
            callback(ResourceResult.OK);
        }

		/// <summary>
		/// 色代替インポート
		/// </summary>
		/// <param name="dict"></param>
		/// <param name="callback"></param>
        public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Import reports OK without reading dict.
            callback(ResourceResult.OK);
        }

		/// <summary>
		/// 色代替エクスポートを行う。
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
		{
			//[Input]
			props = new PropDict();

			//[Output]
			callback(ResourceResult.OK);

		}

		/// <summary>
		/// 色代替プロファイルを作成する
		/// </summary>
		/// <param name="dict"></param>
		/// <param name="callback"></param>
        public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            
            // Creation stores nothing.
            callback(ResourceResult.OK);
        }

		/// <summary>
		/// 色代替プロファイル取得歴
		/// </summary>
		/// <param name="dict"></param>
		/// <param name="callback"></param>
        public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // Two entries that differ only in Name and Comment. Every input and output channel
            // value equals its position, R through K from 0 to 6, and both types and
            // AcceptableValue are 0.
            PropArray array = new PropArray();
            PropDict dict1 = new PropDict();

            dict1.Add<string>(PropertyKey.Name, "Name1");
            dict1.Add<string>(PropertyKey.Comment, "Comment1");
            dict1.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);
            dict1.Add<int>(PropertyKey.InType, 0);
            dict1.Add<int>(PropertyKey.InValueR, 0);
            dict1.Add<int>(PropertyKey.InValueG, 1);
            dict1.Add<int>(PropertyKey.InValueB, 2);
            dict1.Add<int>(PropertyKey.InValueC, 3);
            dict1.Add<int>(PropertyKey.InValueM, 4);
            dict1.Add<int>(PropertyKey.InValueY, 5);
            dict1.Add<int>(PropertyKey.InValueK, 6);
            dict1.Add<int>(PropertyKey.AcceptableValue, 0);
            dict1.Add<int>(PropertyKey.OutType, 0);
            dict1.Add<int>(PropertyKey.OutValueR, 0);
            dict1.Add<int>(PropertyKey.OutValueG, 1);
            dict1.Add<int>(PropertyKey.OutValueB, 2);
            dict1.Add<int>(PropertyKey.OutValueC, 3);
            dict1.Add<int>(PropertyKey.OutValueM, 4);
            dict1.Add<int>(PropertyKey.OutValueY, 5);
            dict1.Add<int>(PropertyKey.OutValueK, 6);
            // spotName is a separate lowercase key holding "Spot"; it is not the same key as Name.
            dict1.Add<string>(PropertyKey.spotName, "Spot");


            PropDict dict2 = new PropDict();
            
            dict2.Add<string>(PropertyKey.Name, "Name2");
            dict2.Add<string>(PropertyKey.Comment, "Comment2");
            dict2.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);
            dict2.Add<int>(PropertyKey.InType, 0);
            dict2.Add<int>(PropertyKey.InValueR, 0);
            dict2.Add<int>(PropertyKey.InValueG, 1);
            dict2.Add<int>(PropertyKey.InValueB, 2);
            dict2.Add<int>(PropertyKey.InValueC, 3);
            dict2.Add<int>(PropertyKey.InValueM, 4);
            dict2.Add<int>(PropertyKey.InValueY, 5);
            dict2.Add<int>(PropertyKey.InValueK, 6);
            dict2.Add<int>(PropertyKey.AcceptableValue, 0);
            dict2.Add<int>(PropertyKey.OutType, 0);
            dict2.Add<int>(PropertyKey.OutValueR, 0);
            dict2.Add<int>(PropertyKey.OutValueG, 1);
            dict2.Add<int>(PropertyKey.OutValueB, 2);
            dict2.Add<int>(PropertyKey.OutValueC, 3);
            dict2.Add<int>(PropertyKey.OutValueM, 4);
            dict2.Add<int>(PropertyKey.OutValueY, 5);
            dict2.Add<int>(PropertyKey.OutValueK, 6);
            dict2.Add<string>(PropertyKey.spotName, "Spot");

            array.Add<PropDict>(dict1);
            array.Add<PropDict>(dict2);

            // dict is not read, so any filter in it has no effect.
            callback(ResourceResult.OK, array);
        }
        #endregion

        #region Color Management Configurater Plus

        /// <summary>
        /// CMC+印刷物を作成する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            //[Input]

            //[Output]
            PropDict dict = new PropDict();
            // Returns a fixed JobId of 1 under a plain string key.
            dict.Add<uint>("JobId", 1);
            callback(ResourceResult.OK, dict);
        }

        /// <summary>
        /// CMC+複抜対象パッチ取り込みCSV保存を作成する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            //[Input]

            //[Output]
            PropDict dict = new PropDict();
            // One chart file name under the key ChartFile0.
            dict.Add<string>("ChartFile0", "CPMP_Standard_i1");
            callback(ResourceResult.OK, dict);
        }
        /// <summary>
        /// デバイスリンクプロファイルの測定チャートを出力する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            //[Input]

            //[Output]
            callback(ResourceResult.OK, new PropDict());
        }
        #endregion


        #region スキャナープロファイル

        #region スキャナプロファイル リストを獲得する

        /// <summary>
        /// スキャナプロファイル リストを獲得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetScannerProfileList(PropDict props, Action<ResourceResult, PropArray> callback)
        {

            PropArray ScannerProfileArray = new PropArray();
            // One hundred entries, count 100 down to 1, each stamped with its own DateTime.Now
            // reading.
            for (int count = 100; count > 0; --count)
            {
                PropDict dict = new PropDict();
                dict.Add<string>(PropertyKey.FileName, "Scanner Profile Name" + count.ToString());
                dict.Add<string>(PropertyKey.Comment, "This is comment" + count.ToString());
                dict.Add<DateTime>(PropertyKey.UpdatedDateTime, DateTime.Now);

                ScannerProfileArray.Add<PropDict>(dict);
            }

            // props is not read; the list has the same hundred entries on every call.
            callback(ResourceResult.OK, ScannerProfileArray);
        }
        #endregion

        #region スキャナプロファイル を削除する
        /// <summary>
        /// スキャナプロファイルが削除できるかチェックする
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void DelScannerProfile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            // The delete check reports OK for any profile.
            callback(ResourceResult.OK);
        }
        #endregion

        #region スキャナプロファイル を更新する
        /// <summary>
        /// スキャナプロファイルを更新する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            //[Output]
            callback(ResourceResult.OK);

        }
        #endregion

        #region スキャナプロファイル 詳細情報を取得する
        /// <summary>
        /// スキャナプロファイル 詳細情報を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetScannerProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Uses FileName rather than Name as the source of the display names. When FileName is
            // absent, it and both display names are set to empty strings.
            if (props.Contains(PropertyKey.FileName))
            {
                props.Set<string>(PropertyKey.DisplayNameEN, props.Get<string>(PropertyKey.FileName));
                props.Set<string>(PropertyKey.DisplayNameJP, props.Get<string>(PropertyKey.FileName));
            }
            else
            {
                props.Set<string>(PropertyKey.FileName, "");
                props.Set<string>(PropertyKey.DisplayNameEN, "");
                props.Set<string>(PropertyKey.DisplayNameJP, "");
            }

            // Comment is copied into both language keys, or all three comment keys are set empty
            // when it is missing.
            if (props.Contains(PropertyKey.Comment))
            {
                props.Set<string>(PropertyKey.CommentEN, props.Get<string>(PropertyKey.Comment));
                props.Set<string>(PropertyKey.CommentJP, props.Get<string>(PropertyKey.Comment));
            }
            else
            {
                props.Set<string>(PropertyKey.Comment, "");
                props.Set<string>(PropertyKey.CommentEN, "");
                props.Set<string>(PropertyKey.CommentJP, "");
            }

            // Returns the caller's own dictionary with the keys written into it.
            callback(ResourceResult.OK, props);

        }
        #endregion

        #region スキャナプロパティー 測定チャート 印刷する
        /// <summary>
        /// スキャナプロパティー　測定チャート印刷する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ScannerProfilePrintChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            //[Input]

            //[Output]
            PropDict dict = new PropDict();
            // Returns JobId 1 under a plain string key.
            dict.Add<uint>("JobId", 1);
            callback(ResourceResult.OK, dict);
        }
        #endregion

        #region スキャナプロパティー シートスキャン実施
        /// <summary>
        /// シートスキャン実施
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ScannerProfileScan(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            //[Output]
            PropDict dict = new PropDict();
            // ScanFilePath is set to an empty string, so no scan file is produced.
            dict.Set<string>(PropertyKey.ScanFilePath, "");
            callback(ResourceResult.OK, dict);
        }
        #endregion  

        #region スキャナープロファイル シートスキャン中止
        /// <summary>
        /// シートスキャン中止
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelScannerProfile(PropDict paramDict, Action<ResourceResult> callback)
        {

            // Cancel reports OK with nothing to stop.
            callback(ResourceResult.OK);
        }
        #endregion
        #region スキャナプロパティー ウィンドウスキャン実施

        /// <summary>
        /// ウィンドウスキャン実施
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ScannerProfileScanUicm(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            //[Output]
            PropDict dict = new PropDict();
            // The window scan returns an empty dictionary.
            callback(ResourceResult.OK, dict);
        }
        #endregion

        #region スキャナープロファイル ウィンドウスキャン中止
        /// <summary>
        /// ウィンドウスキャン中止
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelUicmScan(PropDict paramDict, Action<ResourceResult> callback)
        {

            // Cancel reports OK.
            callback(ResourceResult.OK);
        }
        #endregion

        #region スキャナプロファイル 詳細情報を変更する
        /// <summary>
        /// スキャナプロファイル 詳細情報を変更する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CreateScannerProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            // ScannerProfilePath is an empty string.
            dict.Add<string>(PropertyKey.ScannerProfilePath, "");
            callback(ResourceResult.OK, dict);
        }

        public void CreateRippedTiffData(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();

            // ClientID defaults to 0 when the key is absent, and 0 leads to OK.
            uint ClientID = 0;
            if (props.Contains(PropertyKey.ClientID))
            {
                ClientID = props.Get<uint>(PropertyKey.ClientID);
            }

            // IDs whose remainder when divided by 11 is 10 fail: 10, 21 and 32 get Error, while 0,
            // 11 and 20 succeed. The return keeps the callback from being called a second time
            // with OK.
            if (ClientID % 11 == 10)
            {
                callback(ResourceResult.Error, dict);
                return;
            }


            // Every other ID receives OK with an empty dictionary.
            callback(ResourceResult.OK, dict);
        }


        /// <summary>
        /// スキャナプロファイルを作成する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The save reports OK without reading props.
            callback(ResourceResult.OK);
        }


        public void ImportScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Import reports OK for any props.
            callback(ResourceResult.OK);
        }

        public void ExportScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Export reports OK for any props.
            callback(ResourceResult.OK);
        }
        #endregion

        #region 2020 * ウィンドウスキャン画像をシートスキャンプロファイルに保存する
        /// <summary>
        /// ウィンドウスキャン画像をシートスキャンプロファイルに保存する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveUicmProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // A WPF DispatcherTimer ticks on the dispatcher of the thread that creates it, so
            // progress events arrive only while that thread keeps running its message loop.
            System.Windows.Threading.DispatcherTimer Timer = new System.Windows.Threading.DispatcherTimer();
            // The interval is one second, so the seven ticks take about seven seconds in all.
            Timer.Interval = new TimeSpan(0, 0, 0, 1, 0);
            // tickedId and NowPhase are captured by the Tick handler, so NowPhase keeps counting
            // across ticks of this timer. Each call to this method gets its own timer and its own
            // counter.
            UInt32 tickedId = 1;
            UInt32 NowPhase = 0;
            PropDict dict = new PropDict();
            // The immediate answer carries ticket id 1 and a fixed profile name; progress follows
            // through events.
            dict.Set<UInt32>(PropertyKey.TickedId, tickedId );
            dict.Set<string>(PropertyKey.ProfileName, "ProfileName");

            Timer.Tick += delegate(object sender, EventArgs ev)
            {
                // Each tick builds a new event of type DeviceLinkProfileStatus carrying the same
                // ticket id under the string key TicketID.
                ServerEvent e = new ServerEvent() { type = "DeviceLinkProfileStatus" };
                e.args = new PropDict();
                e.args.Add<UInt32>("TicketID", tickedId);
                // TotalPhase is 7, which matches the phase at which the handler stops the timer.
                e.args.Add<UInt32>("TotalPhase", 7);
                // The pre-increment makes the first tick report phase 1 and the seventh report
                // phase 7.
                e.args.Add<UInt32>("NowPhase", ++NowPhase);
                // TotalProgress, NowProgress and NowProgressPercent are the same fixed values on
                // every tick.
                e.args.Add<UInt32>("TotalProgress", 100);
                e.args.Add<UInt32>("NowProgress", 80);
                e.args.Add<UInt32>("NowProgressPercent", 60);

                // Phase 7 sends Status 0 and stops the timer, and phases 1 to 6 send Status 1.
                // Stopping inside the handler is what ends the sequence; without it the phase
                // would keep climbing past 7.
                if (NowPhase == 7)
                {
                    e.args.Add<int>("Status", 0);
                    Timer.Stop();
                }
                else
                    e.args.Add<int>("Status", 1);
                    

                // The event goes through the shared ServiceLocator.Event dispatcher after its
                // Status key has been added.
                ServiceLocator.Event.DispatchEvent(e);
            };
            // The timer starts before the callback runs, but the first tick cannot arrive until a
            // second later.
            Timer.Start();
            // Returns at once with OK; the seven phase events arrive afterwards.
            callback(ResourceResult.OK, dict);
        }
    #endregion
        #endregion
        /// <summary>
        /// No file is checked. The result is always ResourceResult.RscExist, never OK, whatever
        /// props names.
        /// </summary>
        public void CheckFileIsExist(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.RscExist);
        }




    }
}
