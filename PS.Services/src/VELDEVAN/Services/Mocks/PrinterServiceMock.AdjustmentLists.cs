/*
 * Serves fixed in-memory tables for the printer adjustment, head, heater and chart-print screens,
 * in place of data read from a device. Each Get method follows the same pattern: it builds a new
 * PropArray of PropDict rows, stores it in the shared field of the partial class that it owns, and
 * then invokes the callback with that array before returning. Most "Update" methods return the
 * same rows and keys as their base list, changing only a few cells, so a caller can compare the
 * two results. ChartPrintStartReq completes its callback first and then dispatches two
 * ServerEvents in order.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        /// <summary>
        /// Builds four rows, one per head label, each with the keys Head and NoOne to NoTen as
        /// strings. Every cell in a row holds the same value, and the last digit differs by row
        /// (.451 to .454), so the rows can be told apart.
        /// </summary>
        public void GetPrinterCorrectionList(Action<PropArray> callback)
        {

            // Assigning a new array on every call replaces the field's contents. A caller that
            // kept the array from an earlier call still holds the old rows.
            PrinterCorrectionAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("Head", "Ａタワー（K）");
            props1.Add("NoOne", "-842150.451");
            props1.Add("NoTwo", "-842150.451");
            props1.Add("NoThree", "-842150.451");
            props1.Add("NoFour", "-842150.451");
            props1.Add("NoFive", "-842150.451");
            props1.Add("NoSix", "-842150.451");
            props1.Add("NoSeven", "-842150.451");
            props1.Add("NoEight", "-842150.451");
            props1.Add("NoNine", "-842150.451");
            props1.Add("NoTen", "-842150.451");

            PrinterCorrectionAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("Head", "Ａタワー（C）");
            props2.Add("NoOne", "-842150.452");
            props2.Add("NoTwo", "-842150.452");
            props2.Add("NoThree", "-842150.452");
            props2.Add("NoFour", "-842150.452");
            props2.Add("NoFive", "-842150.452");
            props2.Add("NoSix", "-842150.452");
            props2.Add("NoSeven", "-842150.452");
            props2.Add("NoEight", "-842150.452");
            props2.Add("NoNine", "-842150.452");
            props2.Add("NoTen", "-842150.452");

            PrinterCorrectionAry.Add(props2);

            PropDict props3 = new PropDict();
            props3.Add("Head", "Ａタワー（M）");
            props3.Add("NoOne", "-842150.453");
            props3.Add("NoTwo", "-842150.453");
            props3.Add("NoThree", "-842150.453");
            props3.Add("NoFour", "-842150.453");
            props3.Add("NoFive", "-842150.453");
            props3.Add("NoSix", "-842150.453");
            props3.Add("NoSeven", "-842150.453");
            props3.Add("NoEight", "-842150.453");
            props3.Add("NoNine", "-842150.453");
            props3.Add("NoTen", "-842150.453");

            PrinterCorrectionAry.Add(props3);

            PropDict props4 = new PropDict();
            props4.Add("Head", "Ａタワー（Y）");
            props4.Add("NoOne", "-842150.454");
            props4.Add("NoTwo", "-842150.454");
            props4.Add("NoThree", "-842150.454");
            props4.Add("NoFour", "-842150.454");
            props4.Add("NoFive", "-842150.454");
            props4.Add("NoSix", "-842150.454");
            props4.Add("NoSeven", "-842150.454");
            props4.Add("NoEight", "-842150.454");
            props4.Add("NoNine", "-842150.454");
            props4.Add("NoTen", "-842150.454");

            PrinterCorrectionAry.Add(props4);

            // The callback runs synchronously on the calling thread, after the field is filled, so
            // code inside it can read PrinterCorrectionAry.
            callback(PrinterCorrectionAry);

        }

        /// <summary>
        /// Returns the same head order and keys as GetPrinterCorrectionList, but changes one cell
        /// in three of the rows. The K row changes NoOne, the C row changes NoTwo and the Y row
        /// changes NoFive, while the M row is unchanged. A cell-by-cell diff against the base list
        /// should find exactly three changes.
        /// </summary>
        public void GetPrinterCorrectionUpdateList(Action<PropArray> callback)
        {

            PrinterCorrectionUpdateAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("Head", "Ａタワー（K）");
            // This is the only changed cell in this row: -888888.451 in place of -842150.451. The
            // digits after the point still match the row's base value.
            props1.Add("NoOne", "-888888.451");
            props1.Add("NoTwo", "-842150.451");
            props1.Add("NoThree", "-842150.451");
            props1.Add("NoFour", "-842150.451");
            props1.Add("NoFive", "-842150.451");
            props1.Add("NoSix", "-842150.451");
            props1.Add("NoSeven", "-842150.451");
            props1.Add("NoEight", "-842150.451");
            props1.Add("NoNine", "-842150.451");
            props1.Add("NoTen", "-842150.451");

            PrinterCorrectionUpdateAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("Head", "Ａタワー（C）");
            props2.Add("NoOne", "-842150.452");
            props2.Add("NoTwo", "-888888.452");
            props2.Add("NoThree", "-842150.452");
            props2.Add("NoFour", "-842150.452");
            props2.Add("NoFive", "-842150.452");
            props2.Add("NoSix", "-842150.452");
            props2.Add("NoSeven", "-842150.452");
            props2.Add("NoEight", "-842150.452");
            props2.Add("NoNine", "-842150.452");
            props2.Add("NoTen", "-842150.452");

            PrinterCorrectionUpdateAry.Add(props2);

            PropDict props3 = new PropDict();
            props3.Add("Head", "Ａタワー（M）");
            props3.Add("NoOne", "-842150.453");
            props3.Add("NoTwo", "-842150.453");
            props3.Add("NoThree", "-842150.453");
            props3.Add("NoFour", "-842150.453");
            props3.Add("NoFive", "-842150.453");
            props3.Add("NoSix", "-842150.453");
            props3.Add("NoSeven", "-842150.453");
            props3.Add("NoEight", "-842150.453");
            props3.Add("NoNine", "-842150.453");
            props3.Add("NoTen", "-842150.453");

            PrinterCorrectionUpdateAry.Add(props3);

            PropDict props4 = new PropDict();
            props4.Add("Head", "Ａタワー（Y）");
            props4.Add("NoOne", "-842150.454");
            props4.Add("NoTwo", "-842150.454");
            props4.Add("NoThree", "-842150.454");
            props4.Add("NoFour", "-842150.454");
            props4.Add("NoFive", "-888888.454");
            props4.Add("NoSix", "-842150.454");
            props4.Add("NoSeven", "-842150.454");
            props4.Add("NoEight", "-842150.454");
            props4.Add("NoNine", "-842150.454");
            props4.Add("NoTen", "-842150.454");

            PrinterCorrectionUpdateAry.Add(props4);

            callback(PrinterCorrectionUpdateAry);

        }

        /// <summary>
        /// Builds four rows, each pairing a head and its Position with a VerticleHead and its
        /// VerticlePosition. Keys keep the spelling "Verticle", and any consumer must use the same
        /// spelling. Positions rise by 0.010 per row (0.000 to 0.030), and vertical positions run
        /// from 0.111 to 0.444.
        /// </summary>
        public void GetPrinterHorizonList(Action<PropArray> callback)
        {

            PrinterHorizonAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("Head", "Ａタワー（Y）");
            props1.Add("Position", "0.000");
            props1.Add("VerticleHead", "Ａタワー（M）");
            props1.Add("VerticlePosition", "0.111");

            PrinterHorizonAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("Head", "Ａタワー（M）");
            props2.Add("Position", "0.010");
            props2.Add("VerticleHead", "Ａタワー（K）");
            props2.Add("VerticlePosition", "0.222");

            PrinterHorizonAry.Add(props2);

            PropDict props3 = new PropDict();
            props3.Add("Head", "Ａタワー（K）");
            props3.Add("Position", "0.020");
            props3.Add("VerticleHead", "Ａタワー（C）");
            props3.Add("VerticlePosition", "0.333");

            PrinterHorizonAry.Add(props3);

            PropDict props4 = new PropDict();
            props4.Add("Head", "Ａタワー（C）");
            props4.Add("Position", "0.030");
            props4.Add("VerticleHead", "Ａタワー（Y）");
            props4.Add("VerticlePosition", "0.444");

            PrinterHorizonAry.Add(props4);

            callback(PrinterHorizonAry);

        }

        /// <summary>
        /// Uses the same head pairs in the same order as GetPrinterHorizonList. Each row's Position
        /// takes the value that the base list held as that row's VerticlePosition, and every
        /// VerticlePosition becomes 0.888.
        /// </summary>
        public void GetPrinterHorizonUpdateList(Action<PropArray> callback)
        {

            PrinterHorizonUpdateAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("Head", "Ａタワー（Y）");
            // For example, the Y row's base VerticlePosition is 0.111, and that value reappears
            // here as its Position.
            props1.Add("Position", "0.111");
            props1.Add("VerticleHead", "Ａタワー（M）");
            props1.Add("VerticlePosition", "0.888");

            PrinterHorizonUpdateAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("Head", "Ａタワー（M）");
            props2.Add("Position", "0.222");
            props2.Add("VerticleHead", "Ａタワー（K）");
            props2.Add("VerticlePosition", "0.888");

            PrinterHorizonUpdateAry.Add(props2);

            PropDict props3 = new PropDict();
            props3.Add("Head", "Ａタワー（K）");
            props3.Add("Position", "0.333");
            props3.Add("VerticleHead", "Ａタワー（C）");
            props3.Add("VerticlePosition", "0.888");

            PrinterHorizonUpdateAry.Add(props3);

            PropDict props4 = new PropDict();
            props4.Add("Head", "Ａタワー（C）");
            props4.Add("Position", "0.444");
            props4.Add("VerticleHead", "Ａタワー（Y）");
            props4.Add("VerticlePosition", "0.888");

            PrinterHorizonUpdateAry.Add(props4);

            callback(PrinterHorizonUpdateAry);

        }

        /// <summary>
        /// Returns two rows, each with the keys Roller and Speedrate. Speedrate is stored as a
        /// two-decimal string, "0.00" and "0.01".
        /// </summary>
        public void GetRollerList(Action<PropArray> callback)
        {

            // The field name here reads GetRollerListAry rather than following the pattern of the
            // other fields. Callers reading the stored result must use this name.
            GetRollerListAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("Roller", "Ａタワー入口");
            props1.Add("Speedrate", "0.00");

            GetRollerListAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("Roller", "Ａタワー出口");
            props2.Add("Speedrate", "0.01");

            GetRollerListAry.Add(props2);

            callback(GetRollerListAry);

        }

        /// <summary>
        /// Builds five rows keyed by Pullmotor, each with AdjustValue, MoveMachineSpeed and
        /// Speedrate as strings. The AdjustValue column is not sorted (0.00, 0.01, 0.03, 0.02,
        /// 0.09), so a consumer that expects ordered values must sort the rows itself.
        /// </summary>
        public void GetSpeedAdjustList(Action<PropArray> callback)
        {

            PrinterAdjustAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("AdjustValue", "0.00");
            props1.Add("MoveMachineSpeed", "-842150451");
            props1.Add("Pullmotor", "加工");
            props1.Add("Speedrate", "0.00");

            PrinterAdjustAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("AdjustValue", "0.01");
            props2.Add("MoveMachineSpeed", "-842150453");
            props2.Add("Pullmotor", "Ａタワー入口");
            props2.Add("Speedrate", "0.02");

            PrinterAdjustAry.Add(props2);

            PropDict props3 = new PropDict();
            props3.Add("AdjustValue", "0.03");
            props3.Add("MoveMachineSpeed", "-842150452");
            props3.Add("Pullmotor", "Ａタワー出口");
            props3.Add("Speedrate", "0.03");

            PrinterAdjustAry.Add(props3);

            PropDict props4 = new PropDict();
            props4.Add("AdjustValue", "0.02");
            props4.Add("MoveMachineSpeed", "-842150455");
            props4.Add("Pullmotor", "検査部");
            props4.Add("Speedrate", "0.03");

            PrinterAdjustAry.Add(props4);

            PropDict props5 = new PropDict();
            props5.Add("AdjustValue", "0.09");
            props5.Add("MoveMachineSpeed", "-842150458");
            props5.Add("Pullmotor", "後処理機");
            props5.Add("Speedrate", "0.04");

            PrinterAdjustAry.Add(props5);

            callback(PrinterAdjustAry);

        }

        /// <summary>
        /// Keeps the Pullmotor order and the AdjustValue column of GetSpeedAdjustList. It sets
        /// every MoveMachineSpeed to one shared value and raises each Speedrate. For example, the
        /// first row moves from "0.00" to "0.10".
        /// </summary>
        public void GetSpeedAdjustUpdateList(Action<PropArray> callback)
        {

            PrinterAdjustUpdateAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("AdjustValue", "0.00");
            props1.Add("MoveMachineSpeed", "-842158888");
            props1.Add("Pullmotor", "加工");
            props1.Add("Speedrate", "0.10");

            PrinterAdjustUpdateAry.Add(props1);

            PropDict props2 = new PropDict();
            props2.Add("AdjustValue", "0.01");
            props2.Add("MoveMachineSpeed", "-842158888");
            props2.Add("Pullmotor", "Ａタワー入口");
            props2.Add("Speedrate", "0.22");

            PrinterAdjustUpdateAry.Add(props2);

            PropDict props3 = new PropDict();
            props3.Add("AdjustValue", "0.03");
            props3.Add("MoveMachineSpeed", "-842158888");
            props3.Add("Pullmotor", "Ａタワー出口");
            props3.Add("Speedrate", "0.33");

            PrinterAdjustUpdateAry.Add(props3);

            PropDict props4 = new PropDict();
            props4.Add("AdjustValue", "0.02");
            props4.Add("MoveMachineSpeed", "-842158888");
            props4.Add("Pullmotor", "検査部");
            props4.Add("Speedrate", "0.33");

            PrinterAdjustUpdateAry.Add(props4);

            PropDict props5 = new PropDict();
            props5.Add("AdjustValue", "0.09");
            props5.Add("MoveMachineSpeed", "-842158888");
            props5.Add("Pullmotor", "後処理機");
            props5.Add("Speedrate", "0.44");

            PrinterAdjustUpdateAry.Add(props5);

            callback(PrinterAdjustUpdateAry);

        }

        /// <summary>
        /// Builds eight head rows: four for the A tower, then four for the B tower, each group in
        /// K, C, M, Y order. Head labels are built from a localized resource string, so their text
        /// depends on the current resource culture.
        /// </summary>
        public void GetPrintHeadList(Action<PropArray> callback)
        {
            string[] colorAry = new string[] { "K", "C", "M", "Y" };

            // Discharge and Temperature are stored as double values rather than strings, unlike
            // the other lists here. A reader must use the matching type when it fetches them.
            double discharge = 9.0;
            double temperature = 27.0;

            PrintHeadAry = new PropArray();

            // The bound of 4 must equal the length of colorAry. A larger bound would throw
            // IndexOutOfRangeException.
            for (int i = 0; i < 4; i++)
            {
                PropDict propsGroupLine1 = new PropDict();
                propsGroupLine1.Add("Head", "A" + ApplicationStrings.PA_PrintHead_Tower + "(" + colorAry[i].ToString() + ")");
                propsGroupLine1.Add("Discharge", discharge);
                propsGroupLine1.Add("Temperature", temperature);
                propsGroupLine1.Add("Status", ApplicationStrings.PA_PrinterHead_Already.ToString());

                PrintHeadAry.Add(propsGroupLine1);
            }

            for (int i = 0; i < 4; i++)
            {
                PropDict propsGroupLine2 = new PropDict();
                propsGroupLine2.Add("Head", "B" + ApplicationStrings.PA_PrintHead_Tower + "(" + colorAry[i].ToString() + ")");
                propsGroupLine2.Add("Discharge", discharge);
                // B-tower rows report one degree more than A-tower rows, 28.0 against 27.0, which
                // is the only difference between the two groups.
                propsGroupLine2.Add("Temperature", (temperature + 1));
                propsGroupLine2.Add("Status", ApplicationStrings.PA_PrinterHead_Already.ToString());

                PrintHeadAry.Add(propsGroupLine2);
            }

            callback(PrintHeadAry);

        }

        /// <summary>
        /// Builds eight rows, A tower then B tower. Each row has five Sharp columns all set to
        /// "7.000" and a Status column taken from three localized messages.
        /// </summary>
        public void GetHeadCorrectionList(Action<PropArray> callback)
        {
            string[] colorAry = new string[] { "K", "C", "M", "Y" };
            // The three statuses are indexed with i % 3, so i = 0, 1, 2, 3 selects entries 0, 1,
            // 2, 0. The K and Y heads therefore share the first status.
            string[] statusAry = new string[] { DataGridStrings.PA_CorrecionCanbyChanged.ToString(), DataGridStrings.PA_CorrectionIsBeingUpdate.ToString(), DataGridStrings.PA_CommunicateTimeout.ToString() };
            string ina_Sharp = "7.000";

            HeadCorrectionAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {

                PropDict props_1 = new PropDict();
                props_1.Add("Head", "A" + ApplicationStrings.PA_PrintHead_Tower + "(" + colorAry[i].ToString() + ")");
                props_1.Add("Sharp1", ina_Sharp);
                props_1.Add("Sharp2", ina_Sharp);
                props_1.Add("Sharp3", ina_Sharp);
                props_1.Add("Sharp4", ina_Sharp);
                props_1.Add("Sharp5", ina_Sharp);
                // i restarts at 0 for the B group, so both towers receive the same status
                // sequence.
                props_1.Add("Status", statusAry[i % 3]);

                HeadCorrectionAry.Add(props_1);

            }
            // The row variable is named the same as in the first loop, but each loop declares its
            // own, so the A rows already added are not touched.
            for (int i = 0; i < 4; i++)
            {

                PropDict props_1 = new PropDict();
                props_1.Add("Head", "B" + ApplicationStrings.PA_PrintHead_Tower + "(" + colorAry[i].ToString() + ")");
                props_1.Add("Sharp1", ina_Sharp);
                props_1.Add("Sharp2", ina_Sharp);
                props_1.Add("Sharp3", ina_Sharp);
                props_1.Add("Sharp4", ina_Sharp);
                props_1.Add("Sharp5", ina_Sharp);
                props_1.Add("Status", statusAry[i % 3]);

                HeadCorrectionAry.Add(props_1);

            }

            callback(HeadCorrectionAry);

        }

        /// <summary>
        /// Builds eight position rows, A tower then B tower, under the keys PositionHead,
        /// HeadHorizontalPosition, HeadVerticalPosition and HeadStatus. These key names differ from
        /// the Head key that the other head lists use.
        /// </summary>
        public void GetHeadLocalList(Action<PropArray> callback)
        {
            string[] colorAry = new string[] { "K", "C", "M", "Y" };
            string[] statusAry = new string[] { DataGridStrings.PA_CorrecionCanbyChanged.ToString(), DataGridStrings.PA_CorrectionIsBeingUpdate.ToString() };
            // The same string fills both the horizontal and the vertical position column.
            string ina_horizontalPosition = "7.000";

            HeadLocalAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {

                PropDict props_1 = new PropDict();
                props_1.Add("PositionHead", "A" + ApplicationStrings.PA_PrintHead_Tower + "(" + colorAry[i].ToString() + ")");
                props_1.Add("HeadHorizontalPosition", ina_horizontalPosition);
                props_1.Add("HeadVerticalPosition", ina_horizontalPosition);
                // i % 2 alternates between the two statuses: K and M get the first one, C and Y
                // get the second.
                props_1.Add("HeadStatus", statusAry[i % 2]);
                HeadLocalAry.Add(props_1);

            }
            for (int i = 0; i < 4; i++)
            {

                PropDict props_1 = new PropDict();
                props_1.Add("PositionHead", "B" + ApplicationStrings.PA_PrintHead_Tower + "(" + colorAry[i].ToString() + ")");
                props_1.Add("HeadHorizontalPosition", ina_horizontalPosition);
                props_1.Add("HeadVerticalPosition", ina_horizontalPosition);
                props_1.Add("HeadStatus", statusAry[i % 2]);
                HeadLocalAry.Add(props_1);

            }

            callback(HeadLocalAry);

        }

        /// <summary>
        /// Builds four external-output rows, each with an OutputProject label, a PathLength taken
        /// from channel at the same index, and a pulse signal method.
        /// </summary>
        public void GetExternalOutputList(Action<PropArray> callback)
        {
            string[] channel = new string[] { "10600.00", "50.80", "90.20", "80.60" };
            // This assignment replaces the HeadLocalAry field with an empty array, so any later
            // read of that field sees no rows until GetHeadLocalList runs again.
            HeadLocalAry = new PropArray();
            ExternalOutputAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {
                PropDict props = new PropDict();
                // The first three rows are numbered channels, and the fourth row gets a separate
                // mark-adjust label.
                if (i < 3)
                {
                    // The index is appended with no separator, so the labels end in 0, 1 and 2
                    // after the localized prefix.
                    props.Add("OutputProject", DataGridStrings.PA_ExOutput_Ch + i.ToString());
                }
                else
                {
                    props.Add("OutputProject", DataGridStrings.PA_ExOutput_Ch_MarkAdjust);
                }
                props.Add("PathLength", channel[i]);
                props.Add("SignalOutputMethod", DataGridStrings.PA_ExOutput_Pulse);
                ExternalOutputAry.Add(props);
            }

            callback(ExternalOutputAry);
        }

        /// <summary>
        /// Builds four rows pairing a ConveyorSpeed ("25" to "55" in steps of 10) with a
        /// CorrectionValue of "0.00". The rows are ordered by rising speed.
        /// </summary>
        public void GetSpeedCorrectionLeftList(Action<PropArray> callback)
        {
            string[] ina_conveyorSpeed = new string[] { "25", "35", "45", "55" };
            SpeedCorrectionLeftAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {
                PropDict props = new PropDict();
                props.Add("CorrectionValue", "0.00");
                props.Add("ConveyorSpeed", ina_conveyorSpeed[i]);
                SpeedCorrectionLeftAry.Add(props);
            }

            callback(SpeedCorrectionLeftAry);

        }

        /// <summary>
        /// Builds four pull-roller rows, each with SpeedRatio "100.00". The labels combine an "A"
        /// or "B" prefix with localized entrance or exit strings.
        /// </summary>
        public void GetSpeedCorrectionRightList(Action<PropArray> callback)
        {

            // The empty-string initializers are all overwritten below before any row is built.
            string[] ina_speedCorrectionParam = new string[] { "", "", "", "" };
            ina_speedCorrectionParam[0] = DataGridStrings.PA_SpeedCorrection_WorkPart;
            ina_speedCorrectionParam[1] = "A" + DataGridStrings.PA_SpeedCorrection_TowerEntrance;
            ina_speedCorrectionParam[2] = "B" + DataGridStrings.PA_SpeedCorrection_TowerEntrance;
            ina_speedCorrectionParam[3] = "A" + DataGridStrings.PA_SpeedCorrection_TowerExit;
            SpeedCorrectionRightAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {
                PropDict props = new PropDict();
                props.Add("PullRoller", ina_speedCorrectionParam[i]);
                props.Add("SpeedRatio", "100.00");
                SpeedCorrectionRightAry.Add(props);
            }

            callback(SpeedCorrectionRightAry);

        }

        /// <summary>
        /// Builds two motor rows for the A and B sides. They share the same position values and
        /// differ only in title and status.
        /// </summary>
        public void GetMotorList(Action<PropArray> callback)
        {
            string[] MotorTitle = new string[] { "", "" };
            MotorTitle[0] = "A" + DataGridStrings.PA_Motor_SettleA;
            MotorTitle[1] = "B" + DataGridStrings.PA_Motor_SettleA;

            string[] MotorStatus = new string[] { "", "" };
            MotorStatus[0] = DataGridStrings.PA_Motor_Status1;
            MotorStatus[1] = DataGridStrings.PA_Motor_Status2;

            MotorAry = new PropArray();

            // The bound of 2 matches the lengths of MotorTitle and MotorStatus. Growing the loop
            // requires growing both arrays.
            for (int i = 0; i < 2; i++)
            {

                PropDict props = new PropDict();
                props.Add("MotorTitle", MotorTitle[i]);
                props.Add("MotorPositionSystem", "0");
                props.Add("MotorPositionProject", "-83.0");
                props.Add("MotorStatus", MotorStatus[i]);
                MotorAry.Add(props);

            }

            callback(MotorAry);
        }

        /// <summary>
        /// Builds four rows for the A tower only, one per color. Each row has alternating status
        /// and on/off values and a temperature that rises by one per row.
        /// </summary>
        public void GetDistributeTankHeaterList(Action<PropArray> callback)
        {
            string[] TableAry = new string[] { "K", "C", "M", "Y" };
            // Each status string carries its own tower prefix. With i % 2, the K and M rows get
            // the "A" string and the C and Y rows get the "B" string, even though every Head is an
            // A-tower label.
            string[] StatusAry = new string[] { "", "" };
            StatusAry[0] = "A" + DataGridStrings.PA_DistributeTH_Able;
            StatusAry[1] = "B" + DataGridStrings.PA_DistributeTH_Disable;
            string[] OnOffAry = new string[] { "On", "Off" };

            DistributeTankHeaterAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {

                PropDict props = new PropDict();
                props.Add("Head", "A" + ApplicationStrings.PA_PrintHead_Tower + "(" + TableAry[i].ToString() + ")");
                props.Add("Status", StatusAry[i % 2].ToString());
                // Temperature is i + 26 converted to text, so the rows read "26", "27", "28" and
                // "29".
                props.Add("Temperature", (i + 26).ToString());
                // CurrentStatus and CurrentStatusOS always hold the same value: "On" for even i
                // and "Off" for odd i.
                props.Add("CurrentStatus", OnOffAry[i % 2].ToString());
                props.Add("CurrentStatusOS", OnOffAry[i % 2].ToString());
                DistributeTankHeaterAry.Add(props);
            }

            callback(DistributeTankHeaterAry);
        }


        /// <summary>
        /// Builds four A-tower rows, each giving two sharps the same temperature (i + 26, so "26"
        /// to "29") and the same ready status.
        /// </summary>
        public void GetHeadHeaterList(Action<PropArray> callback)
        {
            String[] TableAry = new String[] { "K", "C", "M", "Y" };


            HeadHeaterAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {

                PropDict props = new PropDict();
                props.Add("Head", "A" + ApplicationStrings.PA_PrintHead_Tower + "(" + TableAry[i].ToString() + ")");
                props.Add("Sharp1Temperature", (i + 26).ToString());
                props.Add("Sharp1Status", DataGridStrings.PA_HeadHeater_Status_Ready);
                props.Add("Sharp2Temperature", (i + 26).ToString());
                props.Add("Sharp2Status", DataGridStrings.PA_HeadHeater_Status_Ready);
                HeadHeaterAry.Add(props);

            }

            callback(HeadHeaterAry);
        }

        /// <summary>
        /// Adds four PropDict rows with no keys, so the callback receives a count of four, and any
        /// key lookup on these rows finds nothing.
        /// </summary>
        public void GetLoadRateDisplayList(Action<PropArray> callback)
        {
            LoadRateDisplayAry = new PropArray();

            for (int i = 0; i < 4; i++)
            {

                PropDict props = new PropDict();

                LoadRateDisplayAry.Add(props);
            }

            callback(LoadRateDisplayAry);
        }

        /// <summary>
        /// The response built here does not read requestID, the dates or recover. Every call
        /// returns the same PropDict.
        /// </summary>
        public void GetTimelineHistory(int requestID, DateTime startDate, DateTime endDate, bool recover, Action<ServiceResult, PropDict> callback)
        {
            PropArray errorHistoryList = new PropArray();

            PropDict responses = new PropDict();

            // Result 0 is paired with ServiceResult.OK. Both history lists are empty PropArrays
            // rather than absent, so readers can enumerate them without a null check.
            responses.Add("Result", 0);
            responses.Add("ErrorHistoryList", errorHistoryList);
            responses.Add("PrinterHistoryList", new PropArray());

            callback(ServiceResult.OK, responses);
        }

        /// <summary>
        /// Completes the request in three ordered steps. It first calls back with an empty response
        /// and OK, then dispatches a ChartPrintStartResponse event, and then dispatches an end
        /// request whose result depends on props.
        /// </summary>
        public void ChartPrintStartReq(PropDict props, Action<PropDict, ServiceResult> callback)
        {

            // The callback runs before either event is dispatched, so the caller's completion code
            // finishes before any listener sees the start response.
            PropDict responses = new PropDict();
            callback(responses, ServiceResult.OK);

            var UiserverChartPrintStartResponse = new ServerEvent()
            {
                type = "ChartPrintStartResponse",
                args = new PropDict()
            };

            ServiceLocator.Event.DispatchEvent(UiserverChartPrintStartResponse);

            PropDict arguments = new PropDict();

            // ColorMode is checked before Duplex, and both are read as UInt32. ColorMode 0 gives
            // 63 whatever Duplex holds, and ColorMode 1 with Duplex 1 gives 42. Any other
            // combination gives 0.
            if (props.Get<UInt32>("ColorMode") == 0u)
            {
                arguments.Add("Result", 63u);
            }
            else if (props.Get<UInt32>("Duplex") == 1u)
            {
                arguments.Add("Result", 42u);
            }
            else
            {
                arguments.Add("Result", 0u);
            }


            // FeedBacks always contains a single entry with Side 0, Color 0 and a fixed Path
            // string, whatever result was chosen above.
            PropArray FeedBacksAry = new PropArray();

            PropDict props1 = new PropDict();
            props1.Add("Side", 0u);
            props1.Add("Color", 0u);
            props1.Add("Path", "XXXXX");

            FeedBacksAry.Add(props1);

            arguments.Add("FeedBacks", FeedBacksAry);
            // The type string here has a "Uiserver" prefix, while the start event above uses a
            // bare type name. Listeners must match each string exactly.
            var UiserverChartPrintEndRequest = new ServerEvent()
            {
                type = "UiserverChartPrintEndRequest",
                args = arguments
            };

            // This event is dispatched after the start response, so listeners receive start and
            // end in that order within this one call.
            ServiceLocator.Event.DispatchEvent(UiserverChartPrintEndRequest);
        }
    }
}
