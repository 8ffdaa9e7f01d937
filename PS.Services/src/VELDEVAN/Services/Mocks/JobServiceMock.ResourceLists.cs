/*
 * Answers job-service resource calls with canned data, handing each result to the caller's
 * callback on the calling thread rather than returning it. Backup and restore always report
 * success without touching any files. The resource list lookup finds a selected resource set by
 * name in one of the paired RecSetAry_ and RecListAry_ members and returns the list at the same
 * index. The JDL, JDE name and print mark methods build new fixed dictionaries on every call, so
 * callers never share one instance between calls.
 */
using System;
using System.ServiceModel;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// Mock Service to [JobService]
    /// </summary>
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Ignores recSet, backPath and nMode and always reports success: bResult true, nDetail 0
        /// and a fixed backup path. The callback runs before the method returns, and a null result
        /// delegate throws NullReferenceException at the Invoke.
        /// </summary>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result)
        {
            PropDict retDic = new PropDict();
            retDic.Add<bool>("bResult", true);
            retDic.Add<int>("nDetail", 0);
            // The path is the same on every call, whatever recSet or backPath was passed, so
            // callers get no per-set or per-folder value from this mock.
            retDic.Add<string>("sBackupPath", @"c:\temp\RECSET01.zip");

            result.Invoke(retDic);
        }

        /// <summary>
        /// Ignores every argument, including target and bForce, and reports success with only
        /// bResult and nDetail. Unlike the backup result, it carries no path key.
        /// </summary>
        public void JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, Action<PropDict> result)
        {
            PropDict retDic = new PropDict();
            retDic.Add<bool>("bResult", true);
            retDic.Add<int>("nDetail", 0);

            result.Invoke(retDic);
        }

        /// <summary>
        /// Casts type to ResourceType and, for most types, looks up the set entry whose first item
        /// value equals select, then returns the list at the same index. RecSetAry_X and
        /// RecListAry_X must therefore stay parallel: entry i of the set array pairs with list i.
        /// When nothing matches, or the type has no case, the callback receives the empty PropArray
        /// created below. The flag and code passed to the callback are always true and 0.
        /// </summary>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool, int> callback)
        {
            PropArray retProp = new PropArray();
            int count = 0;

			// The cast does not check the range, so an int that names no case goes to the default
			// branch instead of throwing.
			switch ((ResourceType)type) {
            case ResourceType.Normalizer:
                count = RecSetAry_Normalizer.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Normalizer.item[i];
                    // Comparing with select.Equals means a null select throws
                    // NullReferenceException. It also means val must be a string with the same
                    // case-sensitive text to match. For example, if select is "RS2" and the second
                    // set entry's first value is "RS2", i is 1 and RecListAry_Normalizer[1] is
                    // returned. The first match wins because of the break that follows.
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Normalizer[i];
                        // This break leaves only the for loop; the break after the loop is what
                        // leaves the switch.
                        break;
                    }
                }
                break;

            case ResourceType.Imposition:
                count = RecSetAry_Imposition.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Imposition.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Imposition[i];
                        break;
                    }
                }
                break;

            case ResourceType.PageNumber:
                count = RecSetAry_PageNumber.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_PageNumber.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_PageNumber[i];
                        break;
                    }
                }
                break;

            // Same index-pairing lookup as Normalizer, over the PDF preflight arrays.
            case ResourceType.PDFPreflight:
                count = RecSetAry_PDFPreflight.Length;
                for (int i = 0; i < count; i++){
                    PropDict value = (PropDict)RecSetAry_PDFPreflight.item[i];
                    if (select.Equals(value.item[0].val)){
                        retProp = RecListAry_PDFPreflight[i];
                        break;
                    }
                }
                break;

            case ResourceType.Trapping:
                count = RecSetAry_Trapping.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Trapping.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Trapping[i];
                        break;
                    }
                }
                break;

            case ResourceType.CustomNote:
                count = RecSetAry_CustomNote.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_CustomNote.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_CustomNote[i];
                        break;
                    }
                }
                break;

            case ResourceType.Note:
                count = RecSetAry_Note.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Note.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Note[i];
                        break;
                    }
                }
                break;

            case ResourceType.ColorPatch:
                count = RecSetAry_ColorPatch.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_ColorPatch.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_ColorPatch[i];
                        break;
                    }
                }
                break;

            case ResourceType.Watermark:
                count = RecSetAry_Watermark.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Watermark.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Watermark[i];
                        break;
                    }
                }
                break;

            case ResourceType.Form:
                count = RecSetAry_Form.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Form.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Form[i];
                        break;
                    }
                }
                break;

            case ResourceType.SpecialToner:
                count = RecSetAry_SpecialToner.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_SpecialToner.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_SpecialToner[i];
                        break;
                    }
                }
                break;

            // Same lookup again; each case reads only its own pair of arrays, so adding a type
            // means adding both arrays in the same order.
            case ResourceType.UserRegistmark:
                count = RecSetAry_UserRegistmark.Length;
                for (int i = 0; i < count; i++){
                    PropDict value = (PropDict)RecSetAry_UserRegistmark.item[i];
                    if (select.Equals(value.item[0].val)){
                        retProp = RecListAry_UserRegistmark[i];
                        break;
                    }
                }
                break;

            case ResourceType.Lcds:
                 count = RecSetAry_Lcds.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Lcds.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Lcds[i];
                        break;
                    }
                }
                break;

            case ResourceType.Ipds:
                count = RecSetAry_Ipds.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Ipds.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Ipds[i];
                        break;
                    }
                }
                break;

            case ResourceType.AFPDS:
                count = RecSetAry_AFPDS.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_AFPDS.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_AFPDS[i];
                        break;
                    }
                }
                break;

            case ResourceType.Pcl:
                count = RecSetAry_Pcl.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_Pcl.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_Pcl[i];
                        break;
                    }
                }
                break;

            case ResourceType.Inspection:
                // Inspection and InspectionLevel ignore select and return the whole set array
                // itself. No list is looked up by index for them.
                retProp = RecSetAry_Inspection;
                break;

            case ResourceType.InspectionLevel:
                retProp = RecSetAry_InspectionLevel;
                break;

            // Same index-pairing lookup as the other list types.
            case ResourceType.CustomImposer:
                count = RecSetAry_CustomImposer.Length;
                for (int i = 0; i < count; i ++) {
                    PropDict value = (PropDict)RecSetAry_CustomImposer.item[i];
                    if (select.Equals(value.item[0].val)) {
                        retProp = RecListAry_CustomImposer[i];
                        break;
                    }
                }
                break;
            // Types with no case here, including values outside the enum, leave retProp as the
            // empty array.
            default:
                break;
            }


            // コールバック呼び出し
            callback(retProp, true, 0);

            return;
        }

        /// <summary>
        /// Ignores prop and always returns three JDL entries, JDL1 to JDL3, in that order with
        /// ResourceResult.OK. Each entry has the same keys, so a consumer can read RscName,
        /// FileType, ModifyTime, FormPaperSize and DisplayFlag from any of them.
        /// </summary>
        public void GetJDLResourceList(PropDict prop, Action<ResourceResult, PropArray> callback)
        {
            PropDict jdl1 = new PropDict();
            jdl1.Add<string>("RscName", "JDL1");
            jdl1.Add<string>("FileType", "JDL");
            // DateTime.Now is read separately for each entry, so the three ModifyTime values can
            // differ slightly within one call and always differ between calls.
            jdl1.Add<DateTime>("ModifyTime", DateTime.Now);
            // FormPaperSize is 0 for all three entries and DisplayFlag is true, so none of them is
            // filtered out by a caller that checks the flag.
            jdl1.Add<int>("FormPaperSize", 0);
            jdl1.Add<Boolean>("DisplayFlag", true);

            PropDict jdl2 = new PropDict();
            jdl2.Add<string>("RscName", "JDL2");
            jdl2.Add<string>("FileType", "JDL");
            jdl2.Add<DateTime>("ModifyTime", DateTime.Now);
            jdl2.Add<int>("FormPaperSize", 0);
            jdl2.Add<Boolean>("DisplayFlag", true);

            PropDict jdl3 = new PropDict();
            jdl3.Add<string>("RscName", "JDL3");
            jdl3.Add<string>("FileType", "JDL");
            jdl3.Add<DateTime>("ModifyTime", DateTime.Now);
            jdl3.Add<int>("FormPaperSize", 0);
            jdl3.Add<Boolean>("DisplayFlag", true);

            // Entries are added in the order they should appear, JDL1 first, JDL3 last.
            PropArray retProp = new PropArray();
            retProp.Add(jdl1);
            retProp.Add(jdl2);
            retProp.Add(jdl3);

            // コールバック呼び出し
            callback(ResourceResult.OK, retProp);
        }

        /// <summary>
        /// Ignores prop and returns eight entries with a single JDEName key each, always with
        /// ResourceResult.OK.
        /// </summary>
        public void GetJDENameList(PropDict prop, Action<ResourceResult, PropArray> callback)
        {
            PropDict jdl1 = new PropDict();
            jdl1.Add<string>("JDEName", ".DFM10");

            PropDict jdl2 = new PropDict();
            jdl2.Add<string>("JDEName", "DFLT");

            PropDict jdl3 = new PropDict();
            jdl3.Add<string>("JDEName", "HDPR");

            PropDict jdl4 = new PropDict();
            jdl4.Add<string>("JDEName", "TRLP");

            PropDict jdl5 = new PropDict();
            jdl5.Add<string>("JDEName", "BOTH");

            PropDict jdl6 = new PropDict();
            jdl6.Add<string>("JDEName", "EOJ");

            PropDict jdl7 = new PropDict();
            jdl7.Add<string>("JDEName", "JOB");

            PropDict jdl8 = new PropDict();
            jdl8.Add<string>("JDEName", "POWER");

            // The array keeps the order of these Add calls, so the list starts with ".DFM10" and
            // ends with "POWER".
            PropArray retProp = new PropArray();
            retProp.Add(jdl1);
            retProp.Add(jdl2);
            retProp.Add(jdl3);
            retProp.Add(jdl4);
            retProp.Add(jdl5);
            retProp.Add(jdl6);
            retProp.Add(jdl7);
            retProp.Add(jdl8);


            // コールバック呼び出し
            callback(ResourceResult.OK, retProp);
        }

		/// <summary>
		/// Echoes select back as ResourceName and ignores recSet. It reports a fixed 300 by 300
		/// resolution and a 320 by 320 size, always with ServiceResult.OK.
		/// </summary>
		public void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback)
		{
			PropDict result = new PropDict();
			result.Add<string>("ResourceName", select);
			// The type arguments fix what is stored: the resolutions are stored as float and the
			// sizes as uint, so readers must ask for those types, not the int of the literals.
			result.Add<float>("Xresolution", 300);
			result.Add<float>("Yresolution", 300);
			result.Add<uint>("Width", 320);
			result.Add<uint>("Height", 320);				

			// コールバック呼び出し
			callback(ServiceResult.OK, result);		
		}

    }
}
