/*
 * Reads and writes the special page setting (inserted blank sheets or pages, or a paper change) of
 * a set of preview pages through the job service. Load and Apply both start from the request that
 * Request builds out of the constructor's values. Load stores the service's reply as the read
 * values, the property setters record edits, and Apply sends the read and edited values merged,
 * one copy for each page. The static methods act on the job's whole special page list and need no
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// The special page settings of pages of a job's imposition preview: blank sheets inserted before
    /// or after them, or the paper they print on. The print service keeps the job's list of special
    /// pages; one setting is edited for all selected pages.
    /// </summary>
    public class ImpositionEditSpecialPageModel : PropsDialogModel
    {
        /// <summary>
        /// Sent to the service as its int value in Request: BlankSheet 0, BlankPage 1, ChangePaper
        /// 2.
        /// </summary>
        public enum ImpositionSpecialPageType
        {
            BlankSheet,
            BlankPage,
            ChangePaper,
        }

        /// <summary>
        /// Stored as a uint under InsertSheetPositionMode, so an unset value reads as 0, which is
        /// Before.
        /// </summary>
        public enum InsertPositionType : uint
        {
            Before = 0,
            After = 1,
        }

        private readonly uint _jobId;
        private readonly List<int> _pageNo;
        private readonly bool _isDuplex;
        private readonly List<string> _pageRange;
        private readonly bool _repeatExceptionPage;
        private readonly uint _repeatExceptionPageNum;

        /// <summary>
        /// True while the special page is being created; only then its place may change.
        /// </summary>
        public bool _isNew;

        /// <summary>
        /// A null page list or page range becomes an empty list, so Request always has an array and
        /// a string to send, and an empty page list gives no per-page dictionaries.
        /// </summary>
        public ImpositionEditSpecialPageModel(ImpositionSpecialPageType type, uint jobId, List<int> pageNo, Dictionary<int, PhysicalPagePreviewModel> selectedItemInfo, bool isDuplex, List<string> pageRange, bool isNew, bool repeatExceptionPage, uint repeatExceptionPageNum)
        {
            SpecialPageType = type;
            _jobId = jobId;
            _pageNo = pageNo ?? new List<int>();
            _isDuplex = isDuplex;
            _pageRange = pageRange ?? new List<string>();
            _isNew = isNew;
            _repeatExceptionPage = repeatExceptionPage;
            _repeatExceptionPageNum = repeatExceptionPageNum;
        }

        public ImpositionSpecialPageType SpecialPageType { get; set; }

        /// <summary>
        /// Assumes the device list has at least one item; the trays come from the first one.
        /// </summary>
        public ListModel<ISyteRo> TrayList
        {
            get { return DeviceInfo.Items[0].SpecialPageTray; }
        }

        /// <summary>
        /// The base request shared by Load and Apply; page ranges are joined with commas, so the
        /// entries "1-3" and "5" are sent as "1-3,5".
        /// </summary>
        private PropDict Request()
        {
            PropDict request = new PropDict();
            request.Add<uint>("JobId", _jobId);
            request.Add<int>("SpecialPageType", (int)SpecialPageType);
            PropArray pages = new PropArray();
            foreach (int page in _pageNo)
            {
                pages.Add<int>(page);
            }
            request.Add<PropArray>("PageNo", pages);
            request.Add<string>("PageRange", string.Join(",", _pageRange));
            request.Add<bool>("IsDuplex", _isDuplex);
            request.Add<bool>("IsNew", _isNew);
            request.Add<bool>("RepeatExceptionPage", _repeatExceptionPage);
            request.Add<uint>("RepeatExceptionPageNum", _repeatExceptionPageNum);
            return request;
        }

        /// <summary>
        /// Reads the setting of the selected pages.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            ServiceLocator.Job.GetImpositionSpecialPages(DeviceInfo.Items[0].EngineType, Request(), (ServiceResult result, PropDict dict) =>
            {
                // On a failed call or no reply, the read values stay as they were and the caller
                // gets false.
                if (result != ServiceResult.OK || dict == null)
                {
                    completed(false);
                    return;
                }
                // The reply must be stored before the change is raised; a null property name tells
                // bindings that every property changed, so they re-read all of them.
                SetOriginalDict(dict);
                OnPropertyChanged(null);
                completed(true);
            });
        }

        /// <summary>
        /// Sets the edited setting on the selected pages.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropDict request = Request();
            // The per-page dictionaries hold the read values with the edits merged in, each
            // carrying its own PageNo.
            request.Add<PropArray>("SpecialPageArray", ToPropArray(GetModifyDictList()));
            ServiceLocator.Job.SetImpositionSpecialPages(request, (ServiceResult result, PropDict dict) =>
            {
                // Only the result code decides success; the reply dictionary is not used.
                completed(result == ServiceResult.OK);
            });
        }

        private static PropArray ToPropArray(IEnumerable<PropDict> dicts)
        {
            PropArray array = new PropArray();
            foreach (PropDict dict in dicts)
            {
                array.Add<PropDict>(dict);
            }
            return array;
        }

        private T GetOrDefault<T>(string key, T defaultValue)
        {
            // The default is used only when the key is in neither the read values nor the edits;
            // with no NumberOfSheet key anywhere, NumberOfSheet reads as 1.
            return Contains(key) || _modifiedDict.Contains(key) ? Get<T>(key) : defaultValue;
        }

        public int NumberOfSheet
        {
            get { return GetOrDefault<int>("NumberOfSheet", 1); }
            set { Set<int>("NumberOfSheet", value); }
        }

        public int Tray
        {
            get { return GetOrDefault<int>("Tray", 0); }
            set
            {
                // The number and its text are written together so both keys agree, e.g. 3 sets
                // Tray to 3 and TrayEx to "3".
                Set<int>("Tray", value);
                Set<string>("TrayEx", value.ToString());
            }
        }

        /// <summary>
        /// The tray as the number in text.
        /// </summary>
        public string TrayEx
        {
            // Without a stored TrayEx, the text of Tray is returned, so an unset tray reads as
            // "0".
            get { return GetOrDefault<string>("TrayEx", Tray.ToString()); }
            set { Set<string>("TrayEx", value); }
        }

        public string MediaName
        {
            get { return GetOrDefault<string>("MediaName", ""); }
            set { Set<string>("MediaName", value); }
        }

        public CommonInfoEnum.COMM_MEDIA_SIZE MediaPaperSizeType
        {
            // Kept as a uint in the dictionary; an unset value reads as the unknown size.
            get { return (CommonInfoEnum.COMM_MEDIA_SIZE)GetOrDefault<uint>("MediaPaperSizeType", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNKNOWN); }
            set { Set<uint>("MediaPaperSizeType", (uint)value); }
        }

        public InsertPositionType InsertSheetPositionMode
        {
            get { return (InsertPositionType)GetOrDefault<uint>("InsertSheetPositionMode", 0u); }
            set { Set<uint>("InsertSheetPositionMode", (uint)value); }
        }

        /// <summary>
        /// Lazy: each selected page gets a fresh copy of values with its own PageNo set last, so
        /// pages 2 and 5 give two dictionaries that differ only in PageNo.
        /// </summary>
        private IEnumerable<PropDict> PageDicts(PropDict values)
        {
            foreach (int page in _pageNo)
            {
                PropDict dict = new PropDict();
                dict.Merge(values);
                dict.Set<int>("PageNo", page);
                yield return dict;
            }
        }

        /// <summary>
        /// The edited setting, one dictionary for each selected page.
        /// </summary>
        public List<PropDict> GetModifyDictList()
        {
            // The read values are merged in first and the edits after them, into a new dictionary,
            // so neither stored dictionary changes.
            PropDict values = new PropDict();
            values.Merge(_originalDict);
            values.Merge(_modifiedDict);
            return PageDicts(values).ToList();
        }

        /// <summary>
        /// The setting as it was read, one dictionary for each selected page.
        /// </summary>
        public List<PropDict> GetOriginalDictList()
        {
            // Uses the read values alone, so the result shows the setting before any edit.
            return PageDicts(_originalDict).ToList();
        }

        #region The job's list of special pages

        /// <summary>
        /// The request for the list methods carries the job and the client's unique id from the
        /// system configuration, not the page values.
        /// </summary>
        private static PropDict JobRequest(uint jobId)
        {
            PropDict request = new PropDict();
            request.Add<uint>("JobId", jobId);
            request.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            return request;
        }

        /// <summary>
        /// Gets the job's special pages (SpecialPageList).
        /// </summary>
        public static void GetImpositionSpecialPageList(uint jobId, Action<bool, PropDict> completed)
        {
            ServiceLocator.Job.GetImpositionSpecialPageList(JobRequest(jobId), (ServiceResult result, PropDict dict) =>
            {
                // The caller always gets a dictionary, an empty one when the service returns none.
                completed(result == ServiceResult.OK, dict ?? new PropDict());
            });
        }

        /// <summary>
        /// Replaces the job's special pages with list.
        /// </summary>
        public static void SetImpositionSpecialPageList(uint jobId, PropArray list, Action<bool, PropDict> completed)
        {
            PropDict request = JobRequest(jobId);
            // The given list is sent as the job's whole SpecialPageList.
            request.Add<PropArray>("SpecialPageList", list);
            ServiceLocator.Job.SetImpositionSpecialPageList(request, (ServiceResult result, PropDict dict) =>
            {
                completed(result == ServiceResult.OK, dict ?? new PropDict());
            });
        }

        /// <summary>
        /// Deletes all special pages of the job.
        /// </summary>
        public static void DeleteImpositionAllSpecialPages(uint jobId, Action<bool, PropDict> completed)
        {
            ServiceLocator.Job.DeleteImpositionSpecialPages(JobRequest(jobId), (ServiceResult result, PropDict dict) =>
            {
                // As with the other list calls, the caller gets an empty dictionary rather than
                // null.
                completed(result == ServiceResult.OK, dict ?? new PropDict());
            });
        }

        #endregion
    }
}
