/*
 * Simulates the device's supply-exchange dialog in the mock. It builds a page sequence from an
 * exchange enum, and a table of how far a Yes or No answer moves from each page. Timed events then
 * report the current page, or an error for that page. The builders read and change shared fields:
 * the pending answer (0 No, 1 Yes, -1 none), the page index, the error flag and the last page,
 * with a separate set for R2A. A ReqAsync... method schedules a builder through
 * DispatchSupplyEventLater, which runs it after the delay and sends the result as a ServerEvent
 * through ServiceLocator.Event.
 */
using System;
using System.Linq;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class IotServiceMock : ServiceBase, IIotService
    {
        #region Supply exchange sequences (shared and R2A; R2B is in IotServiceMock.DeviceSettings.cs)
        /// <summary>
        /// The pages of one exchange sequence: every step of the enum in ascending value, then END
        /// (0), which closes the exchange.
        /// </summary>
        private static T[] SupplySequence<T>()
        {
            // Zero is filtered out so it appears only once, at the end. Example: values END=0,
            // A=1, B=2 give the pages A, B, END.
            var steps = Enum.GetValues(typeof(T)).Cast<T>().Where(v => Convert.ToUInt32(v) != 0).OrderBy(v => Convert.ToUInt32(v));
            return steps.Concat(new[] { default(T) }).ToArray();
        }

        /// <summary>
        /// Steps to move on from each page of a sequence built by SupplySequence, for the answers No
        /// (row 0) and Yes (row 1): one page on, none from END.
        /// </summary>
        private static int[,] SupplySteps<T>()
        {
            // count includes the zero value, so for an enum with one zero member it equals the
            // sequence length; the last column keeps step 0 in both rows. Example: three values
            // give each row 1, 1, 0.
            int count = Enum.GetValues(typeof(T)).Length;
            var steps = new int[2, count];
            for (int i = 0; i < count - 1; i++)
            {
                steps[0, i] = 1;
                steps[1, i] = 1;
            }
            return steps;
        }

        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT(out string evtType)
        {
            PropDict retDict = new PropDict();
            PropDict paramDict = new PropDict();
            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE evt = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_END;

            // A pending answer moves the index by its step at the current page, and the page
            // reached is reported. Example: pages A, B, END at index 0 with answer 1 go to index 1
            // and report B; the next answer reaches END.
            if (_exchangeSupplyYesNo >= 0)
            {
                _iot_supply_seq_index = _iot_supply_seq_index + _iot_supply_seq_step[_exchangeSupplyYesNo, _iot_supply_seq_index];
                evt = _iot_supply_seq[_iot_supply_seq_index];
                paramDict.Add("SequenceNumber", (int)evt);
            }
            else
            {
                // With no answer pending, page 0 is reported and the index restarts at 0; evt
                // keeps its initial value.
                paramDict.Add("SequenceNumber", 0);
                _iot_supply_seq_index = 0;
            }
            // Each answer is used for one event only; the next step needs a new answer.
            _exchangeSupplyYesNo = -1;

            // Reaching the zero page ends the exchange: index, answer, error flag and _beforePage
            // are reset so the next exchange starts from the beginning.
            if (evt == 0)
            {
                _iot_supply_seq_index = 0;
                _exchangeSupplyYesNo = -1;
                _exchangeSupplyErr = false;
                _beforePage = -1;
            }
            retDict.Add("IOTCOMM_ASYNC_IOT_SUPPLY_SEQ", paramDict);

            evtType = "Touch_UI_IotSupplySeqAsync";
            return retDict;
        }

        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_ERR_DICT(out string evtType)
        {
            PropDict retDict = new PropDict();
            PropDict paramDict = new PropDict();
            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_DUMMY;

            // Without the error flag the event reports DUMMY. With it, the error depends on the
            // page currently shown, and pages not listed give INTERLOCK.
            if (_exchangeSupplyErr == true)
            {
                switch (_iot_supply_seq[_iot_supply_seq_index])
                {
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_10:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_INSIDE_COVER_OPEN;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_7:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_LEVER_OPEN;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_5:
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_4:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_BOTTLE_UNSET_F;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_3:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_LEVER_CLOSE;
                        break;
                    default:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_INTERLOCK;
                        break;
                }
            }

            paramDict.Add("ErrorType", (int)type);
            retDict.Add("IOTCOMM_ASYNC_IOT_SUPPLY_ERR", paramDict);

            evtType = "Touch_UI_IotSupplyErrAsync";
            return retDict;
        }

        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_R2A_DICT(out string evtType)
        {
            PropDict retDict = new PropDict();
            PropDict paramDict = new PropDict();
            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A evt = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_END;

            if (_exchangeSupplyYesNo_R2a >= 0)
            {
                // Same stepping as the shared sequence, but on the R2A index, answer and step
                // table.
                _iot_supply_seq_index_R2a = _iot_supply_seq_index_R2a + _iot_supply_seq_step_R2a[_exchangeSupplyYesNo_R2a, _iot_supply_seq_index_R2a];
                evt = _iot_supply_seq_R2a[_iot_supply_seq_index_R2a];
                paramDict.Add("SequenceNumber", (int)evt);
            }
            else
            {
                paramDict.Add("SequenceNumber", 0);
                _iot_supply_seq_index_R2a = 0;
            }
            _exchangeSupplyYesNo_R2a = -1;

            // On page FUDOU_F_8 with the R2A error flag set, an R2A error event is scheduled 3
            // seconds later. That event reads the index when it fires, so it reports the page that
            // is current then.
            if ((evt == IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_8) && (_exchangeSupplyErr_R2a == true))
            {
                ReqAsyncSupplyErr_R2A(3);
            }

            // Reaching the zero page resets all R2A exchange state, the error flag included.
            if (evt == 0)
            {
                _iot_supply_seq_index_R2a = 0;
                _exchangeSupplyYesNo_R2a = -1;
                _exchangeSupplyErr_R2a = false;
                _beforePage_R2a = -1;
            }
            retDict.Add("IOTCOMM_ASYNC_IOT_SUPPLY_SEQ", paramDict);

            evtType = "Touch_UI_IotSupplySeqAsync";
            return retDict;
        }

        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_ERR_R2A_DICT(out string evtType)
        {
            PropDict retDict = new PropDict();
            PropDict paramDict = new PropDict();
            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_DUMMY;

            if (_exchangeSupplyErr_R2a == true)
            {
                // Same mapping as the shared error builder, but on the R2A pages and with no
                // inside-cover case.
                switch (_iot_supply_seq_R2a[_iot_supply_seq_index_R2a])
                {
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_6:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_LEVER_OPEN;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_5:
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_4:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_BOTTLE_UNSET_F;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_3:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_LEVER_CLOSE;
                        break;
                    default:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_INTERLOCK;
                        break;
                }
            }

            paramDict.Add("ErrorType", (int)type);
            retDict.Add("IOTCOMM_ASYNC_IOT_SUPPLY_ERR", paramDict);

            evtType = "Touch_UI_IotSupplyErrAsync";
            return retDict;
        }

        private void ReqAsyncSupplySeq(int intervalSec)
        {
            // The delay is in whole seconds. The builder runs only when the timer fires, so it
            // sees the answer and index as they are then, not as they were at this call.
            DispatchSupplyEventLater(intervalSec, GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT);
        }

        private void ReqAsyncSupplyErr(int intervalSec)
        {
            DispatchSupplyEventLater(intervalSec, GET_IOTCOMM_ASYNC_IOT_SUPPLY_ERR_DICT);
        }

        private void ReqAsyncSupplySeq_R2A(int intervalSec)
        {
            DispatchSupplyEventLater(intervalSec, GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_R2A_DICT);
        }

        private void ReqAsyncSupplyErr_R2A(int intervalSec)
        {
            DispatchSupplyEventLater(intervalSec, GET_IOTCOMM_ASYNC_IOT_SUPPLY_ERR_R2A_DICT);
        }

        /// <summary>
        /// A delegate type is declared because the generic Func and Action types cannot take an out
        /// parameter.
        /// </summary>
        private delegate PropDict SupplyEventBuilder(out string evtType);

        /// <summary>
        /// One-shot timer that builds and dispatches one supply event after intervalSec seconds, in
        /// the same way as ReqAsyncSupplySeq_R2B.
        /// </summary>
        private void DispatchSupplyEventLater(int intervalSec, SupplyEventBuilder build)
        {
            // Each call makes its own timer, so several events can be pending at once. A
            // DispatcherTimer ticks on the dispatcher of the thread that created it, so the
            // builders change the shared fields on that thread.
            System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, intervalSec);
            timer.Tick += (s, ev) =>
            {
                // Stopping at the first tick makes the timer fire only once.
                timer.Stop();

                string evtType = "";
                PropDict retData = build(out evtType);
                // Every supply event carries IotId 1. It is added here after the builder runs, so
                // the builders leave it out.
                retData.Add("IotId", (uint)1);
                // All four builders set a non-empty type, so an event is sent for each of them.
                if (evtType != "")
                {
                    ServerEvent serverEvent = new ServerEvent();
                    serverEvent.type = evtType;
                    serverEvent.args = retData;
                    ServiceLocator.Event.DispatchEvent(serverEvent);
                }
            };

            timer.Start();
        }
        #endregion
    }
}
