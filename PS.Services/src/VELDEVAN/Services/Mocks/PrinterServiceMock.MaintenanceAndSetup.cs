/*
 * Mock printer maintenance and setup calls, each answering with fixed, hard-coded data instead of
 * reading device state. Every method builds a new PropDict or PropArray and hands it to the
 * callback before returning. Methods with a two-argument callback always report ServiceResult.OK.
 * Only InitialMonitor reads its input; every other method ignores props or inData. The list
 * methods with a one-argument callback also store their array in a class field (PaperSizeAry,
 * PaperSetupAry, PrinterSetupAry, PrinterHeadAry, PrinterupdateHeadAry), so each call replaces the
 * array a previous call stored there.
 */
using System;

using System.Windows.Media;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks {
    public partial class PrinterServiceMock : ServiceBase, IPrinterService {

        #region エアーパージ開始

        /// <summary>
        /// Reports the A-side wiping time as reset by returning AWipingTimeValue as int 0; this is
        /// the same key InitialAutoPurge fills with 7. ResetBWipingTime below does the same for the
        /// B side under BWipingTimeValue.
        /// </summary>
        public void ResetAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outdata = new PropDict();
            outdata.Add("AWipingTimeValue", 0);
            callback(ServiceResult.OK, outdata);
        }

        public void ResetBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outdata = new PropDict();
            outdata.Add("BWipingTimeValue", 0);
            callback(ServiceResult.OK, outdata);
        }

        #endregion

        #region エアーパージ終了

        /// <summary>
        /// Returns the cleared state after an auto purge: empty status strings, 0.0 pressures for
        /// sides A and B, and the same four LightGray/White brushes that InitialAutoPurge sends.
        /// Unlike the initial call, it sends no AutoStorage or WipingTime keys.
        /// </summary>
        public void EndAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            outData.Add("APurgeControlStatus", string.Empty);
            outData.Add("ASideStatus", string.Empty);
            outData.Add("APressStatus", string.Empty);
            outData.Add("APressureValue", 0.0d);
            outData.Add("BPurgeControlStatus", string.Empty);
            outData.Add("BSideStatus", string.Empty);
            outData.Add("BPressStatus", string.Empty);
            outData.Add("BPressureValue", 0.0d);

            // Add<Brush> stores each SolidColorBrush under the Brush type, while InitialMonitor
            // stores plain Color values. A consumer of these keys must expect a Brush here.
            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));
            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));
            callback(ServiceResult.OK, outData);
        }

        #endregion

        #region エアーパージ初期化

        /// <summary>
        /// Supplies the opening state for the auto purge screen: the same cleared status and
        /// pressure fields as EndAutoPurge, plus per-side counters and the shared AutoStorage
        /// flags.
        /// </summary>
        public void InitialAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            outData.Add("APurgeControlStatus", string.Empty);
            outData.Add("APressStatus", string.Empty);
            outData.Add("ASideStatus", string.Empty);
            outData.Add("APressureValue", 0.0d);
            // Side A and side B share the storage value 5 but differ in wiping time (7 versus 6).
            // This gives each side a distinct value to show.
            outData.Add("AAutoStorageValue", 5);
            outData.Add("AWipingTimeValue", 7);
            outData.Add("BPurgeControlStatus", string.Empty);
            outData.Add("BPressStatus", string.Empty);
            outData.Add("BSideStatus", string.Empty);
            outData.Add("BPressureValue", 0.0d);
            outData.Add("BAutoStorageValue", 5);
            outData.Add("BWipingTimeValue", 6);

            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));
            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));
            // These two keys are not tied to side A or B. The same pair, with the same values,
            // appears again in InitialHeadOperation.
            outData.Add("AutoStorageStatus", true);
            outData.Add("AutoStorageFixTime", 1);
            callback(ServiceResult.OK, outData);
        }
        #endregion

        #region ヘッドメンテ開始

        /// <summary>
        /// Simulates a running head operation. Status codes are returned as uint literals under the
        /// ...Value keys and pressures as doubles, with identical numbers for heads A and B. The
        /// EndHeadOperation and InitialHeadOperation methods use the keys without the Value suffix
        /// and return strings.
        /// </summary>
        public void RunHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            // The u suffix makes these entries uint. The pressure entries below are double. A
            // reader has to fetch each key with the matching type.
            outData.Add("HeadACtrlStatusValue", 18u);
            outData.Add("HeadASideStatusValue", 7u);
            outData.Add("HeadAPressStatusValue", 1u);
            outData.Add("HeadAPressureValue", -2.930);
            outData.Add("HeadBCtrlStatusValue", 18u);
            outData.Add("HeadBSideStatusValue", 7u);
            outData.Add("HeadBPressStatusValue", 1u);
            outData.Add("HeadBPressureValue", -2.930);

            // Uses opaque custom ARGB colors instead of the LightGray/White pair that the end and
            // initial calls return. This lets the A/B up and down indicators show a different
            // colour while the operation runs.
            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Color.FromArgb(255, 42, 234, 219)));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Color.FromArgb(255, 50, 255, 0)));
            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Color.FromArgb(255, 42, 234, 219)));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Color.FromArgb(255, 50, 255, 0)));
            callback(ServiceResult.OK, outData);
        }

        /// <summary>
        /// Head counterpart of ResetAWipingTime. It returns int 0 under HeadAWipingTimeValue, the
        /// key InitialHeadOperation sets to 7. ResetHeadBWipingTime does the same for head B.
        /// </summary>
        public void ResetHeadAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outdata = new PropDict();
            outdata.Add("HeadAWipingTimeValue", 0);
            callback(ServiceResult.OK, outdata);
        }

        public void ResetHeadBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outdata = new PropDict();
            outdata.Add("HeadBWipingTimeValue", 0);
            callback(ServiceResult.OK, outdata);
        }
        #endregion

        #region ヘッドメンテ終了

        /// <summary>
        /// Returns cleared head state after maintenance: empty status strings and 0.0 pressures for
        /// both heads, the default LightGray/White brushes, and empty vacuum pressure fields.
        /// RunHeadOperation does not send those vacuum fields.
        /// </summary>
        public void EndHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            outData.Add("HeadACtrlStatus", string.Empty);
            outData.Add("HeadASideStatus", string.Empty);
            outData.Add("HeadAPressStatus", string.Empty);
            outData.Add("HeadAPressureValue", 0.0d);
            outData.Add("HeadBCtrlStatus", string.Empty);
            outData.Add("HeadBSideStatus", string.Empty);
            outData.Add("HeadBPressStatus", string.Empty);
            outData.Add("HeadBPressureValue", 0.0d);

            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));
            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));
            // Vacuum pressure status is an empty string and its value is 0.0d, so each key keeps a
            // consistent type between this method and InitialHeadOperation.
            outData.Add("HeadAVacuumPressureStatus", string.Empty);
            outData.Add("HeadBVacuumPressureStatus", string.Empty);
            outData.Add("HeadAVacuumPressureValue", 0.0d);
            outData.Add("HeadBVacuumPressureValue", 0.0d);

            callback(ServiceResult.OK, outData);
        }
        #endregion

        #region ヘッドメンテ初期化

        /// <summary>
        /// Head version of InitialAutoPurge. It has the same storage and wiping numbers (5/7 for
        /// head A, 5/6 for head B) under Head-prefixed keys, plus the vacuum pressure fields that
        /// EndHeadOperation also returns.
        /// </summary>
        public void InitialHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            outData.Add("HeadACtrlStatus", string.Empty);
            outData.Add("HeadAPressStatus", string.Empty);
            outData.Add("HeadASideStatus", string.Empty);
            outData.Add("HeadAPressureValue", 0.0d);
            // Matches AAutoStorageValue and AWipingTimeValue in InitialAutoPurge, so the two
            // screens start from the same numbers.
            outData.Add("HeadAAutoStorageValue", 5);
            outData.Add("HeadAWipingTimeValue", 7);
            outData.Add("HeadBCtrlStatus", string.Empty);
            outData.Add("HeadBPressStatus", string.Empty);
            outData.Add("HeadBSideStatus", string.Empty);
            outData.Add("HeadBPressureValue", 0.0d);
            outData.Add("HeadBAutoStorageValue", 5);
            outData.Add("HeadBWipingTimeValue", 6);

            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));
            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));
            outData.Add("AutoStorageStatus", true);
            outData.Add("AutoStorageFixTime", 1);
            outData.Add("HeadAVacuumPressureStatus", string.Empty);
            outData.Add("HeadBVacuumPressureStatus", string.Empty);
            outData.Add("HeadAVacuumPressureValue", 0.0d);
            outData.Add("HeadBVacuumPressureValue", 0.0d);
            callback(ServiceResult.OK, outData);
        }
        #endregion

        /// <summary>
        /// Builds one of two fixed monitor snapshots, chosen by the SelectedHeadValue string in
        /// props. If props has no such value or it is not a number, uint.Parse throws before the
        /// callback runs. Any number outside 0–7 matches no case, so the callback still gets
        /// ServiceResult.OK, but with an empty PropDict.
        /// </summary>
        public void InitialMonitor(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            // The value is parsed as uint, so "-1" throws instead of falling through. Example: "3"
            // parses to 3 and takes the first group; "4" takes the second.
            switch (uint.Parse(props.Get<string>("SelectedHeadValue"))) {
                case 0:
                case 3:
                case 5:
                case 7:
                    // Heads 0, 3, 5 and 7 share this snapshot. Privileges is uint 3 in both
                    // branches.
                    outData.Add("Privileges", 0x0003u);

                    outData.Add("Value", -5.19);
                    outData.Add("PressValue", -2.93);
                    outData.Add("PurgeValue", 7u);
                    outData.Add("SideValue", 18u);
                    outData.Add("PositionValue", 817.0);
                    outData.Add("UpperValue", -5.00);
                    outData.Add("LowerValue", -6.00);
                    outData.Add("PurgeTimeValue", 0.1);
                    outData.Add("FillTimeValue", 10.00);
                    outData.Add("InkPackValue", 19.37d);

                    // DistributeTankValue is 0 here and 27 in the other branch. The five heater
                    // values are 0 in both branches.
                    outData.Add("DistributeTankValue", 0);
                    outData.Add("HeadHeater1Value", 0);
                    outData.Add("HeadHeater2Value", 0);
                    outData.Add("HeadHeater3Value", 0);
                    outData.Add("HeadHeater4Value", 0);
                    outData.Add("HeadHeater5Value", 0);

                    // These background entries store System.Windows.Media.Color values directly
                    // rather than brushes. A binding that expects a Brush has to convert them.
                    outData.Add("LinkageStopBckgrd", Colors.Green);
                    outData.Add("LinkageClosureBckgrd", Colors.Green);
                    outData.Add("AirlinkageStopBckgrd", Colors.Green);
                    outData.Add("PresslinkageClosureStopBckgrd", Colors.Green);
                    outData.Add("PrintBckgrd", Colors.LightGray);
                    outData.Add("WipeBckgrd", Colors.LightGray);
                    outData.Add("PurgeBckgrd", Colors.LightGray);
                    outData.Add("LinkageRiseBckgrd", Colors.Red);
                    outData.Add("LinkageBckgrg", Colors.Green);
                    outData.Add("BufferlinkageStopBckgrg", Colors.Green);
                    outData.Add("LinkageUpdescentBckgrg", Colors.Green);
                    outData.Add("LinkageDowndescentBckgrg", Colors.Green);

                    // The right and left indicators are wrapped as Brush, unlike the Color entries
                    // above. Here the down position is red and the other two are white.
                    outData.Add<Brush>("RightUpBckgrd", new SolidColorBrush(Colors.White));
                    outData.Add<Brush>("RightInBckgrd", new SolidColorBrush(Colors.White));
                    outData.Add<Brush>("RightDownBckgrd", new SolidColorBrush(Colors.Red));
                    outData.Add<Brush>("LeftUpBckgrd", new SolidColorBrush(Colors.White));
                    outData.Add<Brush>("LeftInBckgrd", new SolidColorBrush(Colors.White));
                    outData.Add<Brush>("LeftDownBckgrd", new SolidColorBrush(Colors.Red));

                    // Both branches write "0" back under SelectedHeadValue, whatever head was
                    // requested. A caller that reads this key back always gets "0".
                    outData.Add("SelectedHeadValue", "0");
                break;
                case 1:
                case 2:
                case 4:
                case 6:
                    outData.Add("Privileges", 0x0003u);

                    outData.Add("Value", -6.20);
                    outData.Add("PressValue", -1.51);
                    outData.Add("PurgeValue", 19u);
                    outData.Add("SideValue", 3u);
                    outData.Add("PositionValue", 798.0);
                    outData.Add("UpperValue", -3.00);
                    outData.Add("LowerValue", -5.00);
                    outData.Add("PurgeTimeValue", 0.4);
                    outData.Add("FillTimeValue", 12.00);
                    outData.Add("InkPackValue", 20.56d);

                    // Heads 1, 2, 4 and 6 use these values. Every key matches the first branch, so
                    // consumers see the same key set for either group.
                    outData.Add("DistributeTankValue", 27);
                    outData.Add("HeadHeater1Value", 0);
                    outData.Add("HeadHeater2Value", 0);
                    outData.Add("HeadHeater3Value", 0);
                    outData.Add("HeadHeater4Value", 0);
                    outData.Add("HeadHeater5Value", 0);
                    outData.Add("LinkageStopBckgrd", Colors.Green);
                    outData.Add("LinkageClosureBckgrd", Colors.Green);
                    outData.Add("AirlinkageStopBckgrd", Colors.Green);
                    outData.Add("PresslinkageClosureStopBckgrd", Colors.Green);

                    outData.Add("PrintBckgrd", Colors.LightGray);
                    outData.Add("WipeBckgrd", Colors.LightGray);
                    outData.Add("PurgeBckgrd", Colors.LightGray);
                    outData.Add("LinkageRiseBckgrd", Colors.Red);
                    outData.Add("LinkageBckgrg", Colors.Green);
                    outData.Add("BufferlinkageStopBckgrg", Colors.Green);
                    outData.Add("LinkageUpdescentBckgrg", Colors.Green);
                    outData.Add("LinkageDowndescentBckgrg", Colors.Green);

                    outData.Add<Brush>("RightUpBckgrd", new SolidColorBrush(Colors.White));
                    // Here the in indicators are green and the down indicators yellow, not white
                    // and red. This is the main visible difference between the two snapshots.
                    outData.Add<Brush>("RightInBckgrd", new SolidColorBrush(Colors.Green));
                    outData.Add<Brush>("RightDownBckgrd", new SolidColorBrush(Colors.Yellow));
                    outData.Add<Brush>("LeftUpBckgrd", new SolidColorBrush(Colors.White));
                    outData.Add<Brush>("LeftInBckgrd", new SolidColorBrush(Colors.Green));
                    outData.Add<Brush>("LeftDownBckgrd", new SolidColorBrush(Colors.Yellow));
                    outData.Add("SelectedHeadValue", "0");
                break;
            }
            // The callback is called after the switch even when no case matched. Callers cannot
            // tell an unknown head from a valid one by the result code.
            callback(ServiceResult.OK, outData);
        }

        #region オイル循環開始

        /// <summary>
        /// Returns fixed integer timings for the pump, valve and pressure steps, with an empty
        /// title string.
        /// </summary>
        public void InitialPumpTimeValve(PropDict props, Action<ServiceResult, PropDict> callback){
            var outData = new PropDict();
            outData.Add("PumpTimeValueTitle", string.Empty);
            outData.Add("BufferPumpValue", 5);
            outData.Add("DistributeValue", 7);
            outData.Add("PressSVValue", 8);
            outData.Add("DecompressValue", 6);
            outData.Add("AirValue", 4);
            outData.Add("VacuumValue", 6);
            callback(ServiceResult.OK, outData);
        }
        #endregion

        #region 圧力・時間設定

        /// <summary>
        /// Returns the air purge thresholds as strings with two decimals. They match the numbers
        /// InitialMonitor returns for heads 0, 3, 5 and 7: -5.00, -6.00, 0.1 and 10.00.
        /// </summary>
        public void InitialAirPurgeSetTime(PropDict props, Action<ServiceResult, PropDict> callback) {
           
            var outData = new PropDict();
            // These values are strings, while InitialMonitor uses doubles for the same quantities,
            // so the two screens must be read with different types.
            outData.Add("Upper", "-5.00");
            outData.Add("Lower", "-6.00");
            outData.Add("PurgeTime", "0.10");
            outData.Add("FillTime", "10.00");
           
            callback(ServiceResult.OK, outData);
        }

        /// <summary>
        /// Fills every pressure-related setting with doubles. It uses 12.0 for the purge
        /// before/after pressures and the wipe time, and 4.0 for every Dest, Limit and Set entry
        /// across print, storage, wipe, exit and purge.
        /// </summary>
        public void InitialPressSetTimeChange(PropDict props, Action<ServiceResult, PropDict> callback) {

            var outData = new PropDict();
            // Each Dest/Limit/Set family covers the same five stages in the same order, which
            // gives fifteen 4.0 entries below these three.
            outData.Add("PurgeBFPressValue", 12.0);
            outData.Add("PurgeAFPressValue", 12.0);
            outData.Add("WipeSetTimeValue", 12.0);
            outData.Add("DestPrintPressValue", 4.0);
            outData.Add("DestStoragePressValue", 4.0);
            outData.Add("DestWipePressValue", 4.0);
            outData.Add("DestExitPressValue", 4.0);
            outData.Add("DestPurgePressValue", 4.0);
            outData.Add("LimitPrintPressValue", 4.0);
            outData.Add("LimitStoragePressValue", 4.0);
            outData.Add("LimitWipePressValue", 4.0);
            outData.Add("LimitExitPressValue", 4.0);
            outData.Add("LimitPurgePressValue", 4.0);
            outData.Add("SetPrintPressValue", 4.0);
            outData.Add("SetStoragePressValue", 4.0);
            outData.Add("SetWipePressValue", 4.0);
            outData.Add("SetExitPressValue", 4.0);
            outData.Add("SetPurgePressValue", 4.0);
            callback(ServiceResult.OK, outData);
        }
        #endregion

        #region ヒーター・加熱開始

        /// <summary>
        /// Returns fixed base print settings: the same left and right value (145), page counts, and
        /// the IsDropLine flag set to false.
        /// </summary>
        public void InitialBaseSetting(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            outData.Add("BaseSettingLeftValue", 145);
            outData.Add("BaseSettingRightValue", 145);
            outData.Add("PageNumberValue", 8);
            outData.Add("PageNumberLeftValue", 100);
            outData.Add("IsDropLine", false);
            callback(ServiceResult.OK, outData);
        }

        /// <summary>
        /// The only value returned is GradationValue, as int 2.
        /// </summary>
        public void InitialSpecificSetting(PropDict props, Action<ServiceResult, PropDict> callback) {
            var outData = new PropDict();
            outData.Add("GradationValue", 2);
            callback(ServiceResult.OK, outData);
        }

        /// <summary>
        /// Both dryer sides report a target of 80 and a current value of 29, with a uint status of
        /// 2. The cast makes the status uint rather than int.
        /// </summary>
        public void InitialDryerSetting(PropDict props, Action<ServiceResult, PropDict> callback) {

            var outData = new PropDict();
            outData.Add("ATargetTemperatureValue", 80);
            outData.Add("ACurrentTemperatureValue", 29);
            outData.Add("BTargetTemperatureValue", 80);
            outData.Add("BCurrentTemperatureValue", 29);
            // The explicit (uint) cast fixes the stored type; without it, the literal 2 would be
            // stored as int.
            outData.Add("AStatusValue", (uint)2);
            outData.Add("BStatusValue", (uint)2);
            callback(ServiceResult.OK, outData);

        }
        #endregion

        #region 送り出し開始

        /// <summary>
        /// Returns one fixed paper feeding state. Roll sizes and warning thresholds are ints, while
        /// the pitch and adjustment fields are 0.0 doubles.
        /// </summary>
        public void InitialPaperFeeding(PropDict props, Action<ServiceResult, PropDict> callback) {
           
            var outData = new PropDict();
            outData.Add("CurRollRadium", 626);
            outData.Add("RadiumWarning", 145);
            outData.Add("CurRollTakeRadium", 777);
            outData.Add("MaxRadiumWarn", 1153);
            outData.Add("CurPitch", 0.0);
            outData.Add("PitchSetup", 0.0);
            outData.Add("CurDif", 0.0);
            outData.Add("CurAdjust", 0.0);
            // The repeat sizes are int 0, and AdjustTimes starts at 1.
            outData.Add("RepeatSize1", 0);
            outData.Add("RepeatSize2", 0);
            outData.Add("RepeatSize3", 0);
            outData.Add("AdjustTimes", 1);
            callback(ServiceResult.OK, outData);

        }
        #endregion

        #region 目標温度変更・加熱開始

        /// <summary>
        /// Returns a fixed target temperature (29) and four output values of 10, 20, 30 and 40,
        /// with an empty title.
        /// </summary>
        public void InitialTargetTempChange(PropDict props, Action<ServiceResult, PropDict> callback) {

            var outData = new PropDict();
            outData.Add("TargetTemperatureTitle", string.Empty);
            outData.Add("TargetTemperatureValue", 29);
            outData.Add("OutputValueOne",10);
            outData.Add("OutputValueTwo", 20);
            outData.Add("OutputValueThree", 30);
            outData.Add("OutputValueFour", 40);
            callback(ServiceResult.OK, outData);

        }

        /// <summary>
        /// Produces five rows, with i from 0 to 4. Each row holds the same integer in both fields;
        /// for example, row 2 has conveyor speed 2 and temperature 2.
        /// </summary>
        public void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback) {
            var outData = new PropArray();
            
            // The loop bound of 5 sets the row count; the entries go into outData in order from
            // index 0.
            for (int i = 0; i < 5; i++) {
                var data = new PropDict();
                data.Add("TargetConveyorSpeed", i);
                data.Add("TargetTemperature", i);
                outData.Add(data);
            }

            callback(ServiceResult.OK, outData);
        }

        /// <summary>
        /// Builds one row per speed step. The four output fields in each row all equal the speed
        /// value.
        /// </summary>
        public void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback) {
            var outData = new PropArray();
            // With i starting at 15 and increasing by 5 while i < 45, the rows are 15, 20, 25, 30,
            // 35 and 40, giving six rows.
            for (int i = 15; i < 45; i += 5) {
                var data = new PropDict();
                // The label embeds the speed. For i = 15 it becomes "速度15(m/min)-出力(%)".
                data.Add("SettingProject", "速度" + i.ToString() + "(m/min)-出力(%)");
                data.Add("OutputSharpOne", i);
                data.Add("OutputSharpTwo", i);
                data.Add("OutputSharpThree", i);
                data.Add("OutputSharpFour", i);

                outData.Add(data);
            }

            callback(ServiceResult.OK, outData);
        }
        #endregion

        #region 印刷設定
        /// <summary>
        /// Builds five numbered paper entries, stores them in PaperSizeAry, and passes that same
        /// array to the callback. Unlike the methods above, there is no ServiceResult.
        /// </summary>
        public void GetPaperSizeList(Action<PropArray> callback) {
            // A new array is assigned on every call, so rows from an earlier call are dropped
            // instead of added to.
            PaperSizeAry = new PropArray();

            for (int i = 0; i < 5; i++) {
                var data = new PropDict();
                data.Add("PaperSize", "PaperSize" + i.ToString());
                data.Add("PaperType", "PaperType" + i.ToString());
                data.Add("PaperWidth", (double)i);
                data.Add("PaperHeight", (double)i + 1);
                // Convert.ToBoolean on an int is false only for 0, so row 0 is hidden and rows 1–4
                // are shown.
                data.Add("PaperShow", Convert.ToBoolean(i));
                data.Add("PaperComment", "PaperComment" + i.ToString());
                // Each row takes DateTime.Now when it is built, so timestamps within one list can
                // differ slightly and reflect the time of the call.
                data.Add("LastUpdate", DateTime.Now);
                PaperSizeAry.Add(data);
            }

            callback(PaperSizeAry);
        }

        /// <summary>
        /// Same pattern as GetPaperSizeList: five numbered rows (ResourceName0–4, Comment0–4)
        /// stored in PaperSetupAry before the callback.
        /// </summary>
        public void GetPaperSetupList(Action<PropArray> callback) {
            PaperSetupAry = new PropArray();

            for (int i = 0; i < 5; i++) {
                var data = new PropDict();
                data.Add("ResourceName", "ResourceName" + i.ToString());
                data.Add("Comment", "Comment" + i.ToString());
                data.Add("LastUpdate", DateTime.Now);
                PaperSetupAry.Add(data);
            }

            callback(PaperSetupAry);
        }

        /// <summary>
        /// Fills PrinterSetupAry with five rows that have the same layout as the paper setup list,
        /// then passes that field to the callback.
        /// </summary>
        public void GetPrinterSetupList(Action<PropArray> callback) {

            PrinterSetupAry = new PropArray();

            for (int i = 0; i < 5; i++) {
                var data = new PropDict();
                data.Add("ResourceName", "ResourceName" + i.ToString());
                data.Add("Comment", "Comment" + i.ToString());
                data.Add("LastUpdate", DateTime.Now);
              PrinterSetupAry.Add(data);
            }

            callback(PrinterSetupAry);

        }

        #endregion

        #region ヘッドメンテ初期化
        /// <summary>
        /// Builds three fixed fan-setting rows with ProjectName/ProjectValue pairs, stores them in
        /// PrinterHeadAry, and hands them to the callback.
        /// </summary>
        public void GetPrinterHeadList(Action<PropArray> callback) {
            PrinterHeadAry = new PropArray();
            var data1 = new PropDict();
            data1.Add("ProjectName", "クーリングファン設定");
            data1.Add("ProjectValue", "連動");
            PrinterHeadAry.Add(data1);
            var data2 = new PropDict();
            data2.Add("ProjectName", "ヘッドミストファン設定");
            data2.Add("ProjectValue", "単動ON");
            PrinterHeadAry.Add(data2);
            var data3 = new PropDict();
            data3.Add("ProjectName", "ヘッドボックスファン設定");
            data3.Add("ProjectValue", "単動ON");
            PrinterHeadAry.Add(data3);
            callback(PrinterHeadAry);
        }

        /// <summary>
        /// Uses the same three ProjectName entries, in the same order, as GetPrinterHeadList, and
        /// stores the result in a separate field, PrinterupdateHeadAry.
        /// </summary>
        public void GetPrinterUpdateHeadList(Action<PropArray> callback) {
            PrinterupdateHeadAry = new PropArray();

            var data1 = new PropDict();
            data1.Add("ProjectName", "クーリングファン設定");
            data1.Add("ProjectValue", "連動");
            PrinterupdateHeadAry.Add(data1);
            var data2 = new PropDict();
            data2.Add("ProjectName", "ヘッドミストファン設定");
            // The second and third values here differ from GetPrinterHeadList ("単動OFF" instead of
            // "単動ON"), while the first row is the same in both lists.
            data2.Add("ProjectValue", "単動OFF");
            PrinterupdateHeadAry.Add(data2);
            var data3 = new PropDict();
            data3.Add("ProjectName", "ヘッドボックスファン設定");
            data3.Add("ProjectValue", "単動OFF");
            PrinterupdateHeadAry.Add(data3);
            callback(PrinterupdateHeadAry);
        }
        #endregion
    }
}
