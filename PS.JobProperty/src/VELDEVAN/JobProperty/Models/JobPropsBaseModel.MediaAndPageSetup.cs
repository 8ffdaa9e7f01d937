/*
 * Keeps the media, paper-size, page-setup and calibration-time state of a job-properties model.
 * The calibration lookups send the device id and the chosen calibration names to the job service,
 * then copy the reply into calibTimeOrg, the CalibrationItems list and the date display
 * properties. Most other members are thin wrappers over the model's keyed property store, read
 * with Get and written with _set. Changing the selected paper size or the custom width or length
 * first runs a conflict check. That check can ask the user to turn off Crease and TopAndTailTrim,
 * and the visible value is rolled back if they refuse. The calibration methods report their
 * outcome only through the completed callback, which runs at once on an early exit or later from
 * the service reply.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;

using VELDEVAN.Foundation;
using Framework = VELDEVAN.Framework;
using Services = VELDEVAN.Services;

using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using System.Windows.Interactivity;
using VELDEVAN.Services;

#endregion Using Directives

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region get CalibTime
        /// <summary>
        /// Fetches calibration names and creation times for the names held in info, records what
        /// was asked and answered in calibTimeOrg, and fills CalibrationItems with placeholder rows
        /// where the reply has no calibration. When info carries a media name, it hands off to
        /// GetMediaCalibTime instead. The caller learns the outcome only through completed: true
        /// after a successful reply has been applied, false when the model needs no calibration
        /// info or the service call fails.
        /// </summary>
        private void GetCalibTime(CALIB_TIME_INFO info, Action<bool> completed)
        {
            // キャリブレーションなし機種であれば処理終了
            if (!NeedsCalibInfo())
            {
                // This exit calls completed before any service call and leaves calibTimeOrg and
                // CalibrationItems untouched, so callers must handle a callback that runs
                // synchronously.
                completed(false);
                return;
            }
            PropDict props = new PropDict();
            // Only the first entry of DeviceInfo.Items is used, so that list must hold at least
            // one item by the time this runs.
            props.Add<uint>("IotId", DeviceInfo.Items[0].Id);
            // A media name takes priority over every other field. When it is present, the
            // name-based lookup below is skipped and GetMediaCalibTime builds and sends its own
            // request. For example, info with mediaName "M1" and calibName "C1" records only
            // mediaName, and C1 is neither sent nor stored.
            if (info.mediaName != null && !info.mediaName.Equals(string.Empty))
            {
                calibTimeOrg.mediaName = info.mediaName;
                props.Add<string>("MediaName", info.mediaName);
                GetMediaCalibTime(info, completed);
                return;
            }
            // Each of the following blocks follows one rule: a null or empty field is neither sent
            // nor copied into calibTimeOrg, so that calibTimeOrg field keeps its earlier value.
            // For example, if only calibName and spFName are set, only CalibName and SpFCalibName
            // go out, and the spB, image, text and special-toner fields keep their previous
            // contents.
            if (info.calibName != null && !info.calibName.Equals(string.Empty))
            {
                calibTimeOrg.calibName = info.calibName;
                props.Add<string>("CalibName", info.calibName);
            }
            if (info.spFName != null && !info.spFName.Equals(string.Empty))
            {
                calibTimeOrg.spFName = info.spFName;
                props.Add<string>("SpFCalibName", info.spFName);
            }
            if (info.spBName != null && !info.spBName.Equals(string.Empty))
            {
                calibTimeOrg.spBName = info.spBName;
                props.Add<string>("SpBCalibName", info.spBName);
            }
            if (info.imageCalib != null && !info.imageCalib.Equals(string.Empty))
            {
                calibTimeOrg.imageCalib = info.imageCalib;
                props.Add<string>("ImageCalibration", info.imageCalib);
            }
            if (info.textCalib != null && !info.textCalib.Equals(string.Empty))
            {
                calibTimeOrg.textCalib = info.textCalib;
                props.Add<string>("TextCalibration", info.textCalib);
            }
            if (info.spCalibFront != null && !info.spCalibFront.Equals(string.Empty))
            {
                calibTimeOrg.spCalibFront = info.spCalibFront;
                props.Add<string>("SpTonerCalibrationFront", info.spCalibFront);
            }
            if (info.spCalibBack != null && !info.spCalibBack.Equals(string.Empty))
            {
                calibTimeOrg.spCalibBack = info.spCalibBack;
                props.Add<string>("SpTonerCalibrationBack", info.spCalibBack);
            }
            // Every request carries the current stat mode from the application settings, whichever
            // names were added above.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            // All state changes below happen inside this callback, after the service answers. Each
            // of its two branches calls completed exactly once, so the caller's continuation runs
            // only after the model has been updated.
            ServiceLocator.Job.GetJobCalibInfo(props, (result, captureProps) =>
            {
                if (result == ServiceResult.Success)
                {
                    string calibName = string.Empty;
                    string calibDate = string.Empty;
                    // A missing or empty CalibName in the reply counts as "no main calibration".
                    // When one is present, the same name fills the main, image and text slots of
                    // calibTimeOrg.
                    if (captureProps.Contains("CalibName") && !captureProps.Get<string>("CalibName").Equals(string.Empty))
                    {
                        calibName = captureProps.Get<string>("CalibName");
                        calibTimeOrg.calibName = calibName;
                        calibTimeOrg.imageCalib = calibName;
                        calibTimeOrg.textCalib = calibName;

                        // The three dates are replaced only when the reply has a creation time. If
                        // it does not, the earlier dates stay even though the names were just
                        // overwritten. The time is turned into a short date-time string by the
                        // international preference settings.
                        if (captureProps.Contains("CalibCreateTime"))
                        {
                            calibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("CalibCreateTime"));
                            calibTimeOrg.calibDate = calibDate;
                            calibTimeOrg.imageCalibDate = calibDate;
                            calibTimeOrg.textCalibDate = calibDate;
                        }
                    }
                    else
                    {
                        // The placeholder row has an empty FileName and an empty Create, so a list
                        // view can show an empty line for the missing calibration.
                        PropDict props3 = new PropDict();
                        props3.Add<string>("FileName", string.Empty);
                        props3.Add<string>("Create", string.Empty);
                        CalibrationItemModel model = new CalibrationItemModel(props3);
                        // The row counts decide which placeholder is added: the main calibration
                        // uses slot 0, front uses slot 1 and back uses slot 2. Each is added only
                        // if the list has exactly the rows before it. For example, an empty list
                        // and a reply with none of the three names grows to 1, then 2, then 3
                        // rows. If only CalibName is present, the list stays at 0, and the front
                        // and back placeholders are not added because their count checks (1 and 2)
                        // fail.
                        if (CalibrationItems.Count <= 0)
                        {
                            CalibrationItems.Add(model);
                        }
                        // With no main calibration, all six main, image and text names and dates
                        // are cleared, so stale values from an earlier lookup do not survive.
                        calibTimeOrg.calibName = string.Empty;
                        calibTimeOrg.imageCalib = string.Empty;
                        calibTimeOrg.textCalib = string.Empty;
                        calibTimeOrg.calibDate = string.Empty;
                        calibTimeOrg.imageCalibDate = string.Empty;
                        calibTimeOrg.textCalibDate = string.Empty;
                    }
                    // The front special-toner slot follows the main-slot pattern. A name without
                    // SpFCalibCreateTime updates spFName and leaves spFDate as it was.
                    if (captureProps.Contains("SpFCalibName") && !captureProps.Get<string>("SpFCalibName").Equals(string.Empty))
                    {
                        calibName = captureProps.Get<string>("SpFCalibName");
                        calibTimeOrg.spFName = calibName;
                        if (captureProps.Contains("SpFCalibCreateTime"))
                        {
                            calibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("SpFCalibCreateTime"));
                            calibTimeOrg.spFDate = calibDate;
                        }
                    }
                    else
                    {
                        PropDict props3 = new PropDict();
                        props3.Add<string>("FileName", string.Empty);
                        props3.Add<string>("Create", string.Empty);
                        CalibrationItemModel model = new CalibrationItemModel(props3);
                        // The placeholder is added only when exactly one row exists, which makes
                        // it the second row. With zero rows or two or more rows, nothing is added,
                        // though the spF fields are still cleared.
                        if (CalibrationItems.Count == 1)
                        {
                            CalibrationItems.Add(model);
                        }
                        calibTimeOrg.spFName = string.Empty;
                        calibTimeOrg.spFDate = string.Empty;
                    }
                    // The back special-toner slot follows the same pattern as the front slot,
                    // using the SpB keys and the spB fields.
                    if (captureProps.Contains("SpBCalibName") && !captureProps.Get<string>("SpBCalibName").Equals(string.Empty))
                    {
                        calibName = captureProps.Get<string>("SpBCalibName");
                        calibTimeOrg.spBName = calibName;
                        if (captureProps.Contains("SpBCalibCreateTime"))
                        {
                            calibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("SpBCalibCreateTime"));
                            calibTimeOrg.spBDate = calibDate;
                        }
                    }
                    else
                    {
                        PropDict props3 = new PropDict();
                        props3.Add<string>("FileName", string.Empty);
                        props3.Add<string>("Create", string.Empty);
                        CalibrationItemModel model = new CalibrationItemModel(props3);
                        // The placeholder is added only when exactly two rows exist, which makes
                        // it the third row.
                        if (CalibrationItems.Count == 2)
                        {
                            CalibrationItems.Add(model);
                        }
                        calibTimeOrg.spBName = string.Empty;
                        calibTimeOrg.spBDate = string.Empty;
                    }
                    // One change notification covers all three possible Add calls above. It is
                    // raised even when no row was added.
                    OnPropertyChanged("CalibrationItems");
                    // These image and text dates are applied after the main-calibration block. If
                    // the reply has both CalibCreateTime and ImageCalibCreateTime, imageCalibDate
                    // ends up with the image time. The same holds for text. Setting the display
                    // properties raises their own change notifications.
                    if (captureProps.Contains("ImageCalibCreateTime"))
                    {
                        ImagePhotoCalibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("ImageCalibCreateTime"));
                        calibTimeOrg.imageCalibDate = ImagePhotoCalibDate;
                    }
                    if (captureProps.Contains("TextCalibCreateTime"))
                    {
                        ImageTextCalibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("TextCalibCreateTime"));
                        calibTimeOrg.textCalibDate = ImageTextCalibDate;
                    }
                    // The special-toner front and back dates go to the display properties and to
                    // spCalibFrontDate and spCalibBackDate. These fields are separate from spFDate
                    // and spBDate, which were filled from the SpF and SpB keys above.
                    if (captureProps.Contains("SpFrontCalibCreateTime"))
                    {
                        SpTonerCalibrationFrontDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("SpFrontCalibCreateTime"));
                        calibTimeOrg.spCalibFrontDate = SpTonerCalibrationFrontDate;
                    }
                    if (captureProps.Contains("SpBackCalibCreateTime"))
                    {
                        SpTonerCalibrationBackDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("SpBackCalibCreateTime"));
                        calibTimeOrg.spCalibBackDate = SpTonerCalibrationBackDate;
                    }
                    // Success is reported only after calibTimeOrg, CalibrationItems and the date
                    // display properties have all been updated.
                    completed(true);
                }
                else
                {
                    // On failure only the result code is logged. calibTimeOrg and CalibrationItems
                    // keep whatever they held before this call.
                    Logger.Error("GetJobMediaCalibInfo error." + result.ToString());
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Looks up calibration by media name alone. It updates calibTimeOrg and the
        /// CalibrationItems placeholders in the same way as GetCalibTime, but it does not touch the
        /// image, text or special-toner date display properties. It repeats the NeedsCalibInfo
        /// check, so calling it directly is also guarded.
        /// </summary>
        private void GetMediaCalibTime(CALIB_TIME_INFO info, Action<bool> completed)
        {
            // キャリブレーションなし機種であれば処理終了
            if (!NeedsCalibInfo())
            {
                // This is the same synchronous early exit as in GetCalibTime: completed(false)
                // runs before any request is sent.
                completed(false);
                return;
            }
            PropDict props = new PropDict();
            props.Add<uint>("IotId", DeviceInfo.Items[0].Id);
            // If the media name is null or empty, the request carries only IotId and StatMode, and
            // calibTimeOrg.mediaName keeps its earlier value.
            if (info.mediaName != null && !info.mediaName.Equals(string.Empty))
            {
                calibTimeOrg.mediaName = info.mediaName;
                props.Add<string>("MediaName", info.mediaName);
            }
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            // The reply is applied with the same three-slot rules as in GetCalibTime: main, front
            // and back names, dates and placeholder rows.
            ServiceLocator.Job.GetJobMediaCalibInfo(props, (result, captureProps) =>
            {
                if (result == ServiceResult.Success)
                {
                    string calibName = string.Empty;
                    string calibDate = string.Empty;
                    // This mirrors the main-slot handling in GetCalibTime: the main name fills the
                    // main, image and text fields of calibTimeOrg.
                    if (captureProps.Contains("CalibName") && !captureProps.Get<string>("CalibName").Equals(string.Empty))
                    {
                        calibName = captureProps.Get<string>("CalibName");
                        calibTimeOrg.calibName = calibName;
                        calibTimeOrg.imageCalib = calibName;
                        calibTimeOrg.textCalib = calibName;

                        if (captureProps.Contains("CalibCreateTime"))
                        {
                            calibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("CalibCreateTime"));
                            calibTimeOrg.calibDate = calibDate;
                            calibTimeOrg.imageCalibDate = calibDate;
                            calibTimeOrg.textCalibDate = calibDate;
                        }
                    }
                    else
                    {
                        PropDict props3 = new PropDict();
                        props3.Add<string>("FileName", string.Empty);
                        props3.Add<string>("Create", string.Empty);
                        CalibrationItemModel model = new CalibrationItemModel(props3);
                        // The same slot-count rule applies here: this placeholder becomes row 0
                        // only when the list is empty.
                        if (CalibrationItems.Count <= 0)
                        {
                            CalibrationItems.Add(model);
                        }
                        calibTimeOrg.calibName = string.Empty;
                        calibTimeOrg.imageCalib = string.Empty;
                        calibTimeOrg.textCalib = string.Empty;
                        calibTimeOrg.calibDate = string.Empty;
                        calibTimeOrg.imageCalibDate = string.Empty;
                        calibTimeOrg.textCalibDate = string.Empty;
                    }
                    if (captureProps.Contains("SpFCalibName") && !captureProps.Get<string>("SpFCalibName").Equals(string.Empty))
                    {
                        calibName = captureProps.Get<string>("SpFCalibName");
                        calibTimeOrg.spFName = calibName;
                        if (captureProps.Contains("SpFCalibCreateTime"))
                        {
                            calibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("SpFCalibCreateTime"));
                            calibTimeOrg.spFDate = calibDate;
                        }
                    }
                    else
                    {
                        PropDict props3 = new PropDict();
                        props3.Add<string>("FileName", string.Empty);
                        props3.Add<string>("Create", string.Empty);
                        CalibrationItemModel model = new CalibrationItemModel(props3);
                        // This placeholder is added only when exactly one row exists, so it
                        // becomes row 1.
                        if (CalibrationItems.Count == 1)
                        {
                            CalibrationItems.Add(model);
                        }
                        calibTimeOrg.spFName = string.Empty;
                        calibTimeOrg.spFDate = string.Empty;
                    }
                    if (captureProps.Contains("SpBCalibName") && !captureProps.Get<string>("SpBCalibName").Equals(string.Empty))
                    {
                        calibName = captureProps.Get<string>("SpBCalibName");
                        calibTimeOrg.spBName = calibName;
                        if (captureProps.Contains("SpBCalibCreateTime"))
                        {
                            calibDate = Framework.InternationalPreference.Current.ConvertShortDateTimeString(captureProps.Get<DateTime>("SpBCalibCreateTime"));
                            calibTimeOrg.spBDate = calibDate;
                        }
                    }
                    else
                    {
                        PropDict props3 = new PropDict();
                        props3.Add<string>("FileName", string.Empty);
                        props3.Add<string>("Create", string.Empty);
                        CalibrationItemModel model = new CalibrationItemModel(props3);
                        // This placeholder is added only when exactly two rows exist, so it
                        // becomes row 2.
                        if (CalibrationItems.Count == 2)
                        {
                            CalibrationItems.Add(model);
                        }
                        calibTimeOrg.spBName = string.Empty;
                        calibTimeOrg.spBDate = string.Empty;
                    }
                    // One notification covers any rows added above. It is raised before
                    // completed(true), so bound views refresh before the caller continues.
                    OnPropertyChanged("CalibrationItems");
                    completed(true);
                }
                else
                {
                    Logger.Error("GetJobMediaCalibInfo error." + result.ToString());
                    completed(false);
                }
            });
        }

        #endregion get CalibTime

        #region public method

        //
        // 要約:
        //     Gets or sets the IList data source used to generate the screen.
        public ObservableCollection<CalibrationItemModel> CalibrationItems
        {
            // The getter creates the collection lazily, on first read, and after that always
            // returns the same instance. The Add calls in the calibration callbacks depend on
            // this, because they never check for null.
            get
            {
                if (_calibrationItems != null)
                    return _calibrationItems;
                else
                {
                    // This branch runs only when the field is null, so a new empty collection is
                    // always created here. The Clear call therefore works on an empty list.
                    _calibrationItems = _calibrationItems ?? new ObservableCollection<CalibrationItemModel>();
                    _calibrationItems.Clear();
                    return _calibrationItems;
                }
            }
            // Assigning a collection replaces the whole instance and raises a change notification,
            // so bound views rebind to it. Rows added to the old instance afterwards are not seen.
            set { _calibrationItems = value; OnPropertyChanged("CalibrationItems"); }
        }
        /// <summary>
        ///  [F(20h):カラーバランス] のキャリブレーション一覧の有効表示文字列
        /// </summary>
        public string CalibrationNameCmyk
        {
            // This property and the display-string properties below each store a backing field and
            // raise a notification under their own name as a literal string. That string must
            // match the property name for bindings to refresh. The setters do not compare old and
            // new values, so every assignment notifies.
            get { return _calibrationNameCmyk; }
            set { _calibrationNameCmyk = value; OnPropertyChanged("CalibrationNameCmyk"); }
        }
        /// <summary>
        ///  [写真] のキャリブレーション一覧の有効表示文字列
        /// </summary>
        public string ImagePhotoCalibrationName
        {
            get { return _imagePhotoCalibrationName; }
            set { _imagePhotoCalibrationName = value; OnPropertyChanged("ImagePhotoCalibrationName"); }
        }
        /// <summary>
        ///  [文字] のキャリブレーション一覧の有効表示文字列
        /// </summary>
        public string ImageTextCalibrationName
        {
            get { return _imageTextCalibrationName; }
            set { _imageTextCalibrationName = value; OnPropertyChanged("ImageTextCalibrationName"); }
        }
        /// <summary>
        ///  [フロントの設定値] のキャリブレーション一覧の有効表示文字列
        /// </summary>
        public string SpTonerCalibrationFrontName
        {
            get { return _spTonerCalibrationFrontName; }
            set { _spTonerCalibrationFrontName = value; OnPropertyChanged("SpTonerCalibrationFrontName"); }
        }
        /// <summary>
        ///  [バックの設定値] のキャリブレーション一覧の有効表示文字列
        /// </summary>
        public string SpTonerCalibrationBackName
        {
            get { return _spTonerCalibrationBackName; }
            set { _spTonerCalibrationBackName = value; OnPropertyChanged("SpTonerCalibrationBackName"); }
        }

        /// <summary>
        ///  [F(20h):カラーバランス] のキャリブレーション日時表示文字列
        /// </summary>
        public string CalibDateCmyk
        {
            // The date display properties work like the name properties above.
            // ImagePhotoCalibDate, ImageTextCalibDate and the two SpTonerCalibration dates are
            // assigned by GetCalibTime when the reply contains the matching creation time.
            get { return _calibDateCmyk; }
            set { _calibDateCmyk = value; OnPropertyChanged("CalibDateCmyk"); }
        }
        /// <summary>
        ///  [写真] のキャリブレーション日時表示文字列
        /// </summary>
        public string ImagePhotoCalibDate
        {
            get { return _imagePhotoCalibDate; }
            set { _imagePhotoCalibDate = value; OnPropertyChanged("ImagePhotoCalibDate"); }
        }
        /// <summary>
        ///  [文字] のキャリブレーション日時表示文字列
        /// </summary>
        public string ImageTextCalibDate
        {
            get { return _imageTextCalibDate; }
            set { _imageTextCalibDate = value; OnPropertyChanged("ImageTextCalibDate"); }
        }
        /// <summary>
        ///  [フロントの設定値] のキャリブレーション日時表示文字列
        /// </summary>
        public string SpTonerCalibrationFrontDate
        {
            get { return _spTonerCalibrationFrontDate; }
            set { _spTonerCalibrationFrontDate = value; OnPropertyChanged("SpTonerCalibrationFrontDate"); }
        }
        /// <summary>
        ///  [バックの設定値] のキャリブレーション日時表示文字列
        /// </summary>
        public string SpTonerCalibrationBackDate
        {
            get { return _spTonerCalibrationBackDate; }
            set { _spTonerCalibrationBackDate = value; OnPropertyChanged("SpTonerCalibrationBackDate"); }
        }

        //>>メディアプロパティ

        /// <summary>
        /// メディアタイプ
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaType
        {
            // The media properties read and write the model's keyed store. The key string equals
            // the property name, so renaming a property without changing its key string leaves it
            // pointing at the old key.
            get { return Get<Int32>("MediaType"); }
            set { _set<Int32>("MediaType", value); }
        }

        /// <summary>
        /// メディア用紙サイズ
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaPaperSizeType
        {
            get { return Get<Int32>("MediaPaperSizeType"); }
            // The media paper size is kept as a numeric type, and its name, width and length are
            // kept as separate keys below. Setting one of them does not update the others.
            set { _set<Int32>("MediaPaperSizeType", value); }
        }

        /// <summary>
        /// メディア用紙サイズの用紙名
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaPaperSizeName
        {
            get { return Get<string>("MediaPaperSizeName"); }
            set { _set<string>("MediaPaperSizeName", value); }
        }

        /// <summary>
        /// メディア用紙サイズの用紙の幅
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaPaperSizeWidth
        {
            get { return Get<Int32>("MediaPaperSizeWidth"); }
            set { _set<Int32>("MediaPaperSizeWidth", value); }
        }

        /// <summary>
        /// メディア用紙サイズの用紙の長さ
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaPaperSizeLength
        {
            get { return Get<Int32>("MediaPaperSizeLength"); }
            set { _set<Int32>("MediaPaperSizeLength", value); }
        }

        /// <summary>
        /// メディア用紙の色
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaPaperColor
        {
            get { return Get<string>("MediaPaperColor"); }
            set { _set<string>("MediaPaperColor", value); }
        }

        /// <summary>
        /// メディア用紙のユーザー定義色
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaCustomPaperColor
        {
            get { return Get<string>("MediaCustomPaperColor"); }
            set { _set<string>("MediaCustomPaperColor", value); }
        }

        /// <summary>
        /// メディアの用紙種類
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaPaperType
        {
            get { return Get<string>("MediaPaperType"); }
            set { _set<string>("MediaPaperType", value); }
        }

        /// <summary>
        /// メディアの用紙種類のユーザー定義名
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaCustomPaperType
        {
            get { return Get<string>("MediaCustomPaperType"); }
            set { _set<string>("MediaCustomPaperType", value); }
        }

        /// <summary>
        /// メディアの用紙種類のユーザー定義番号
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaCustomPaperNumber
        {
            get { return Get<Int32>("MediaCustomPaperNumber"); }
            // MediaCustomPaperNumber and MediaCustomPaperType are stored under separate keys.
            // Nothing here keeps them consistent with each other.
            set { _set<Int32>("MediaCustomPaperNumber", value); }
        }

        /// <summary>
        /// メディアの用紙の坪量
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaWeight
        {
            get { return Get<string>("MediaWeight"); }
            set { _set<string>("MediaWeight", value); }
        }

        /// <summary>
        /// 坪量値（key値）
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaWeightValue
        {
            get { return Get<Int32>("MediaWeightValue"); }
            // MediaWeight holds a string, and MediaWeightValue holds the numeric key value under
            // its own key.
            set { _set<Int32>("MediaWeightValue", value); }
        }

        /// <summary>
        /// プリント済みの有無
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaPreprinted
        {
            get { return Get<string>("MediaPreprinted"); }
            set { _set<string>("MediaPreprinted", value); }
        }

        /// <summary>
        /// 穴あけの有無
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaDrilled
        {
            get { return Get<string>("MediaDrilled"); }
            set { _set<string>("MediaDrilled", value); }
        }

        /// <summary>
        /// タブの有無
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTabbed
        {
            get { return Get<string>("MediaTabbed"); }
            set { _set<string>("MediaTabbed", value); }
        }

        /// <summary>
        /// メディアのコーティング種類
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaCoatingMaterial
        {
            get { return Get<string>("MediaCoatingMaterial"); }
            set { _set<string>("MediaCoatingMaterial", value); }
        }

        /// <summary>
        /// 連番印刷
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaSequence
        {
            get { return Get<Int32>("MediaSequence"); }
            set { _set<Int32>("MediaSequence", value); }
        }

        /// <summary>
        /// メディアのグロス/ファインの項目
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaGlossFine
        {
            get { return Get<string>("MediaGlossFine"); }
            set { _set<string>("MediaGlossFine", value); }
        }

        /// <summary>
        /// メディア設定のフィードアシスト設定
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public UInt32 MediaFeedAssist
        {
            get { return Get<UInt32>("MediaFeedAssist"); }
            set { _set<UInt32>("MediaFeedAssist", value); }
        }

        /// <summary>
        /// メディア「装置での使用」
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public UInt32 MediaUseDevice
        {
            get { return Get<UInt32>("MediaUseDevice"); }
            set { _set<UInt32>("MediaUseDevice", value); }
        }

        /// <summary>
        /// ジョブ設定の用紙の種類
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string PaperType
        {
            get { return Get<string>("PaperType"); }
            set { _set<string>("PaperType", value); }
        }

        /// <summary>
        /// 用紙の種類の数値
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public UInt32 PaperTypeD
        {
            // PaperTypeD checks whether the key exists and returns 0 when it is absent, so an
            // unset paper type reads as 0. The neighbouring properties read their keys without
            // that check.
            get { return Contains("PaperTypeD") ? Get<UInt32>("PaperTypeD") : 0; }
            set { _set<UInt32>("PaperTypeD", value); }
        }

        /// <summary>
        /// 用紙の種類ユーザー定義の名称
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string PaperTypeCustomName
        {
            get { return Get<string>("PaperTypeCustomName"); }
            set { _set<string>("PaperTypeCustomName", value); }
        }

        /// <summary>
        /// 用紙の種類ユーザー定義の名称の数値
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 PaperTypeCustomNumber
        {
            // This numeric custom paper-type number is stored apart from PaperTypeCustomName, and
            // each is written independently.
            get { return Get<Int32>("PaperTypeCustomNumber"); }
            set { _set<Int32>("PaperTypeCustomNumber", value); }
        }

        /// <summary>
        /// タブの有無
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTypeTabbed
        {
            // The MediaType-prefixed properties from here on use their own keys, apart from the
            // Media-prefixed keys above. Writing MediaTabbed, for example, does not change
            // MediaTypeTabbed.
            get { return Get<string>("MediaTypeTabbed"); }
            set { _set<string>("MediaTypeTabbed", value); }
        }

        /// <summary>
        /// プリント済みの有無
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTypePreprinted
        {
            get { return Get<string>("MediaTypePreprinted"); }
            set { _set<string>("MediaTypePreprinted", value); }
        }

        /// <summary>
        /// 穴あけの有無
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTypeDrilled
        {
            get { return Get<string>("MediaTypeDrilled"); }
            set { _set<string>("MediaTypeDrilled", value); }
        }

        /// <summary>
        /// メディアのグロス/ファインの項目
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTypeGlossFine
        {
            get { return Get<string>("MediaTypeGlossFine"); }
            set { _set<string>("MediaTypeGlossFine", value); }
        }

        /// <summary>
        /// メディアのコーティング種類
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTypeCoatingMaterial
        {
            get { return Get<string>("MediaTypeCoatingMaterial"); }
            set { _set<string>("MediaTypeCoatingMaterial", value); }
        }

        /// <summary>
        /// 連番印刷
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaTypeSequence
        {
            get { return Get<Int32>("MediaTypeSequence"); }
            set { _set<Int32>("MediaTypeSequence", value); }
        }

        /// <summary>
        /// 坪量
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string MediaTypeWeight
        {
            get { return Get<string>("MediaTypeWeight"); }
            set { _set<string>("MediaTypeWeight", value); }
        }

        /// <summary>
        /// 坪量値（key値）
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public Int32 MediaTypeWeightValue
        {
            get { return Get<Int32>("MediaTypeWeightValue"); }
            set { _set<Int32>("MediaTypeWeightValue", value); }
        }

        /// <summary>
        /// 用紙の種類ごと設定のフィードアシスト設定
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public UInt32 MediaTypeFeedAssist
        {
            get { return Get<UInt32>("MediaTypeFeedAssist"); }
            set { _set<UInt32>("MediaTypeFeedAssist", value); }
        }

        /// <summary>
        /// メディア「装置での使用」
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public UInt32 MediaTypeUseDevice
        {
            get { return Get<UInt32>("MediaTypeUseDevice"); }
            set { _set<UInt32>("MediaTypeUseDevice", value); }
        }

        /// <summary>
        /// ジョブ設定の用紙の色
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string PaperColor
        {
            // The job-level paper colour and its custom name are also plain keyed values with no
            // validation here.
            get { return Get<string>("PaperColor"); }
            set { _set<string>("PaperColor", value); }
        }

        /// <summary>
        /// 用紙の色ユーザー定義の名称
        /// </summary>
        /// <remarks>▼通信データ</remarks>
        public string PaperColorCustomName
        {
            get { return Get<string>("PaperColorCustomName"); }
            set { _set<string>("PaperColorCustomName", value); }
        }

        //<<メディアプロパティ

        //--------------------------
        //--仕上げ/用紙 > 用紙

        /// <summary>
        /// 用紙サイズの設定
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public Int32 PageSizeControl
        {
            // The page-range, output-range and page-record settings below are stored in the keyed
            // store as they are given, with no parsing or range checks in this class.
            get { return Get<Int32>("PageSizeControl"); }
            set { _set<Int32>("PageSizeControl", value); }
        }

        /// <summary>
        /// 印刷する物理ページ番号範囲
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string PhysicalPageRangeMode
        {
            get { return Get<string>("PhysicalPageRangeMode"); }
            set { _set<string>("PhysicalPageRangeMode", value); }
        }

        /// <summary>
        /// 印刷する物理ページ範囲指定
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string PhysicalPageRange
        {
            get { return Get<string>("PhysicalPageRange"); }
            set { _set<string>("PhysicalPageRange", value); }
        }

        /// <summary>
        /// 排紙する出力シート範囲
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string OutputSheetRangeMode
        {
            get { return Get<string>("OutputSheetRangeMode"); }
            set { _set<string>("OutputSheetRangeMode", value); }
        }

        /// <summary>
        /// 排紙する出力シート範囲の指定
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string OutputSheetRange
        {
            get { return Get<string>("OutputSheetRange"); }
            set { _set<string>("OutputSheetRange", value); }
        }

        //--
        //--仕上げ/用紙 > ページ記録

        /// <summary>
        /// ページ記録箇所
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string RecordDiv
        {
            get { return Get<string>("RecordDiv"); }
            set { _set<string>("RecordDiv", value); }
        }

        /// <summary>
        /// 何ページごとに記録するか
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public Int32 RecordDivNumOfPages
        {
            // The page interval is stored as a plain integer. Nothing here rejects zero or
            // negative values.
            get { return Get<Int32>("RecordDivNumOfPages"); }
            set { _set<Int32>("RecordDivNumOfPages", value); }
        }

        /// <summary>
        /// ジョブ用紙サイズを使用／日付のフォーマット
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public bool RecordSpec
        {
            get { return Get<bool>("RecordSpec"); }
            set { _set<bool>("RecordSpec", value); }
        }

        /// <summary>
        /// ページ記録の表示形式
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string RecordSpecNumber
        {
            get { return Get<string>("RecordSpecNumber"); }
            set { _set<string>("RecordSpecNumber", value); }
        }


        // The selected PaperSize setting item.
        public override Framework.Printer.Models.PaperSizeItemModel SelectedPaperSizeItem
        {
            // The selected item lives only in a backing field, not in the keyed store. What gets
            // stored is ChgPrintPaperSizeType, together with the name, width and length it
            // produces.
            get { return _selectedPaperSizeItem; }
            set
            {
                // The previous selection is saved before it is overwritten. It serves as the
                // rollback target when the change is refused or not applied, and as the "came from
                // split paper" test further down.
                _lastItem = SelectedPaperSizeItem;
                _selectedPaperSizeItem = value;
                // The new item is shown at once, before the conflict check finishes, so the UI may
                // briefly show a selection that is rolled back afterwards.
                OnPropertyChanged("SelectedPaperSizeItem");

                // This continuation can run at once, when neither Crease nor TopAndTailTrim is on,
                // or only after the user answers the question dialog.
                _checkConflictConditionPaperSizeAndCreaseTrim(res =>
                {
                    if (res)
                    {
                        // Only the numeric paper-size type is written through _set. The name and
                        // dimensions below are applied only when the changed callback reports
                        // true.
                        _set<Int32>("ChgPrintPaperSizeType", (Int32)value.PaperSizeValue, changed =>
                        {
                            if (changed)
                            {
                                // Crease and TopAndTailTrim are switched off before
                                // ChgPrintPaperSizeWidth and ChgPrintPaperSizeLength are assigned,
                                // because each of those setters runs the same conflict check on
                                // these two flags.
                                if (Crease == true) { Crease = false; }
                                if (TopAndTailTrim == true) { TopAndTailTrim = false; }
                                ChgPrintPaperSizeName = value.PaperSizeName;
                                // The height and width strings are parsed with double.Parse, which
                                // throws on text that is not a number. For example, "297" and
                                // "210" both parse to non-zero values, so the converted UI values
                                // are stored as the new width and length.
                                if (double.Parse(value.PaperSizeHeight) != 0 && double.Parse(value.PaperSizeWidth) != 0)
                                {
                                    // The UI-unit strings are converted by the international
                                    // preference settings into the integer values held under the
                                    // ChgPrintPaperSize keys.
                                    ChgPrintPaperSizeWidth = Framework.InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                                    ChgPrintPaperSizeLength = Framework.InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                                }
                                else
                                {
                                    // When either dimension is zero, the stored width is kept,
                                    // with one exception. It is halved when the previous item was
                                    // a split paper, the new value is the A3 EX media size, and
                                    // nPaperSizeType is 0. For example, a width of 600 becomes
                                    // 300, and 601 also becomes 300 because the division is
                                    // integer division.
                                    if (_lastItem.IsSplitPaper == true && value.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_A3_EX && value.nPaperSizeType == 0)
                                    {
                                        ChgPrintPaperSizeWidth = (ChgPrintPaperSizeWidth / 2);
                                    }
                                }
                            }
                            else
                            {
                                // If _set reports no change, the selection reverts to the previous
                                // item and a notification lets the bound control show it again.
                                _selectedPaperSizeItem = _lastItem;
                                OnPropertyChanged("SelectedPaperSizeItem");
                            }
                        });
                    }
                    else
                    {
                        // When the user declines to turn off Crease or TopAndTailTrim, nothing is
                        // written, and the earlier item is restored on screen.
                        _selectedPaperSizeItem = _lastItem;
                        OnPropertyChanged("SelectedPaperSizeItem");
                    }
                });

            }
        } // End of public Framework.Printer.Models.PaperSizeItemModel SelectedPaperSizeItem

        /// <summary>
        /// Decides whether a paper-size change may go ahead. If Crease or TopAndTailTrim is on, it
        /// asks the user, and the answer is passed to completed. If neither is on, it calls
        /// completed(true) immediately. It never changes the flags itself; the callers turn them
        /// off after a yes.
        /// </summary>
        private void _checkConflictConditionPaperSizeAndCreaseTrim(Action<bool> completed)
        {
            if (Crease == true || TopAndTailTrim == true)
            {
                string targetItems = "";
                if (Crease)
                {
                    // Each active setting adds one line of the form "[name] : [value]". The value
                    // is the display text for false, which is what the setting will become. With
                    // both flags on, the message argument holds two lines.
                    targetItems += string.Format("[{0}] : [{1}]\n", GetKeyString("Crease"), GetKeyValueString<bool>("Crease", false));
                }
                if (TopAndTailTrim)
                {
                    targetItems += string.Format("[{0}] : [{1}]\n", GetKeyString("TopAndTailTrim"), GetKeyValueString<bool>("TopAndTailTrim", false));
                }

                // The question is looked up by its message key, and targetItems is passed as its
                // argument. Only the Yes and No results call completed. Any other result calls
                // nothing, so the caller's continuation does not run.
                AsyncMessage.ShowMessageQuestion((sender, e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            completed(true);
                            break;
                        case AsyncMessageResult.No:
                            completed(false);
                            break;
                    }
                }, "jobProps_chgPaperSize_change_question_creaseTopAndTail", targetItems);
            }
            else
            {
                // With no conflicting setting, completion runs synchronously, before this method
                // returns.
                completed(true);
            }
        }

        //
        // 要約:
        //     用紙幅（FF_STD API ：COMM_PROP_CHG_PRINT_PAPERSIZE_WIDTH）
        // 戻り値:
        //     The get property returns the chg print paper size width. The set property sets the
        //     chg print paper size width.
        public override int ChgPrintPaperSizeWidth
        {
            // The width is read straight from the keyed store. The setter's asynchronous path can
            // leave the stored value unchanged.
            get { return Get<int>("ChgPrintPaperSizeWidth"); }
            set
            {
                // A new width is stored only after the conflict check passes, so with Crease or
                // TopAndTailTrim on, storing waits for the user's answer.
                _checkConflictConditionPaperSizeAndCreaseTrim(res =>
                {
                    if (res)
                    {
                        _set<Int32>("ChgPrintPaperSizeWidth", value, changed =>
                        {
                            // Both flags are switched off inside the _set callback, whatever its
                            // changed argument is.
                            if (Crease == true) { Crease = false; }
                            if (TopAndTailTrim == true) { TopAndTailTrim = false; }
                        });
                    }
                    else
                    {
                        // When the user refuses, a notification is raised without storing
                        // anything, so a bound edit box re-reads and shows the old stored width.
                        OnPropertyChanged("ChgPrintPaperSizeWidth");
                    }
                });
            }
        }
        //
        // 要約:
        //     用紙高さ（FF_STD API ：COMM_PROP_CHG_PRINT_PAPERSIZE_LENGTH）
        // 戻り値:
        //     The get property returns the chg print paper size length. The set property sets the
        //     chg print paper size length.
        public override int ChgPrintPaperSizeLength
        {
            // The length is read straight from the keyed store. Its setter follows the same check,
            // store and rollback steps as ChgPrintPaperSizeWidth.
            get { return Get<int>("ChgPrintPaperSizeLength"); }
            set
            {
                _checkConflictConditionPaperSizeAndCreaseTrim(res =>
                {
                    if (res)
                    {
                        // As with the width, Crease and TopAndTailTrim are switched off in the
                        // _set callback whether or not the value changed.
                        _set<Int32>("ChgPrintPaperSizeLength", value, changed =>
                        {
                            if (Crease == true) { Crease = false; }
                            if (TopAndTailTrim == true) { TopAndTailTrim = false; }
                        });
                    }
                    else
                    {
                        // On refusal the bound control is told to re-read the unchanged length.
                        OnPropertyChanged("ChgPrintPaperSizeLength");
                    }
                });
            }
        }

        /// <summary>
        /// フィットする
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public string FittenToPaper
        {
            // The fitting, magnification, centring and orientation settings are plain keyed
            // values. Unlike the paper-size members, changing them runs no conflict check.
            get { return Get<string>("FittenToPaper"); }
            set { _set<string>("FittenToPaper", value); }
        }

        /// <summary>
        /// 倍率[%]
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public uint Magnification
        {
            // The magnification percentage is stored as an unsigned integer, so negative values
            // cannot be held. No upper bound is checked here.
            get { return Get<uint>("Magnification"); }
            set { _set<uint>("Magnification", value); }
        }

        /// <summary>
        /// 用紙の中央に印刷
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public bool PagePrintOnCenter
        {
            get { return Get<bool>("PagePrintOnCenter"); }
            set { _set<bool>("PagePrintOnCenter", value); }
        }

        /// <summary>
        /// Documentページの印刷方向
        /// </summary>
        /// <remarks>○▲■通信データ</remarks>
        public string DocumentOrientation
        {
            get { return Get<string>("DocumentOrientation"); }
            set { _set<string>("DocumentOrientation", value); }
        }

        /// <summary>
        /// 印刷する論理ページ番号の範囲
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string LogicalPageRangeMode
        {
            get { return Get<string>("LogicalPageRangeMode"); }
            set { _set<string>("LogicalPageRangeMode", value); }
        }

        /// <summary>
        /// 印刷する論理ページ範囲指定
        /// </summary>
        /// <remarks>▲通信データ</remarks>
        public string LogicalPageRange
        {
            get { return Get<string>("LogicalPageRange"); }
            set { _set<string>("LogicalPageRange", value); }
        }

        /// <summary>
        /// ボックス送信ボタンによって印刷する場合のボックスタイプを指定する
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public uint FinishBoxType
        {
            // The box type is stored as given. Nothing in this class interprets it.
            get { return Get<uint>("FinishBoxType"); }
            set { _set<uint>("FinishBoxType", value); }
        }

        /// <summary>
        /// ブランク印刷有無（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public bool BlankPapersFront
        {
            get { return Get<bool>("BlankPapersFront"); }
            set { _set<bool>("BlankPapersFront", value); }
        }

        /// <summary>
        /// ブランク給紙カセット・MPT選択（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public int BlankPapersFrontTrayUI
        {
            // The plain UI tray number. BlankPapersFrontTrayUIEx also writes this value when it is
            // assigned.
            get { return Get<int>("BlankPapersFrontTrayUI"); }
            set { _set<int>("BlankPapersFrontTrayUI", value); }
        }

        /// <summary>
        /// ブランク給紙カセット・MPT選択（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public string BlankPapersFrontTrayUIEx
        {
            get { return Get<string>("BlankPapersFrontTrayUIEx"); }
            set
            {
                // The raw combined string is stored before it is split. If parsing its first part
                // throws, the combined value is already stored while BlankPapersFrontTrayUI keeps
                // its old number.
                _set<string>("BlankPapersFrontTrayUIEx", value);

                // UI値+メディア名
                string[] valueDetail = value.Split('\t');
                // The value holds the UI tray number, optionally followed by a tab and a media
                // name. For example, "3" + tab + "Plain" sets BlankPapersFrontMediaName to "Plain"
                // and BlankPapersFrontTrayUI to 3. Plain "5" sets only the tray to 5 and leaves
                // the media name unchanged. The first part is parsed with int.Parse, which throws
                // when it is not a number.
                if (valueDetail.Length > 1)
                {
                    // Only the second tab-separated part is used as the media name. Any further
                    // parts are ignored.
                    BlankPapersFrontMediaName = valueDetail[1];
                }

                // UI値
                BlankPapersFrontTrayUI = int.Parse(valueDetail[0]);
            }
        }

        /// <summary>
        /// ブランク給紙カセット・MPT選択（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public int BlankPapersFrontTray
        {
            // The tray number is kept apart from BlankPapersFrontTrayUI, and nothing here copies
            // one into the other.
            get { return Get<int>("BlankPapersFrontTray"); }
            set { _set<int>("BlankPapersFrontTray", value); }
        }

        /// <summary>
        /// ブランク給紙メディアカセット・MPT選択（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public int BlankPapersFrontMediaTray
        {
            // The media tray selection is another independent keyed value. It is not derived from
            // the UI tray fields.
            get { return Get<int>("BlankPapersFrontMediaTray"); }
            set { _set<int>("BlankPapersFrontMediaTray", value); }
        }

        /// <summary>
        /// ブランク給紙メディア名（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public string BlankPapersFrontMediaName
        {
            // Assigned directly or by BlankPapersFrontTrayUIEx when its value has a tab-separated
            // media name.
            get { return Get<string>("BlankPapersFrontMediaName"); }
            set { _set<string>("BlankPapersFrontMediaName", value); }
        }

        /// <summary>
        /// ブランク給紙メディア用紙サイズ（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public int BlankPapersFrontMediaType
        {
            get { return Get<int>("BlankPapersFrontMediaType"); }
            set { _set<int>("BlankPapersFrontMediaType", value); }
        }

        /// <summary>
        /// ブランク給紙メディア用紙サイズ（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public int BlankPapersFrontMediaPaperSizeType
        {
            // The blank-sheet media size is stored as a numeric type, separate from its display
            // name below.
            get { return Get<int>("BlankPapersFrontMediaPaperSizeType"); }
            set { _set<int>("BlankPapersFrontMediaPaperSizeType", value); }
        }

        /// <summary>
        /// ブランク給紙メディア用紙サイズ名称（表面）
        /// </summary>
        /// <remarks>▲■通信データ</remarks>
        public string BlankPapersFrontMediaPaperSizeName
        {
            // The size name is stored independently of BlankPapersFrontMediaPaperSizeType, so
            // callers must set both to keep them consistent.
            get { return Get<string>("BlankPapersFrontMediaPaperSizeName"); }
            set { _set<string>("BlankPapersFrontMediaPaperSizeName", value); }
        }
        #endregion Public Properties
    }
} // End of namespace VELDEVAN.JobProperty.Models
