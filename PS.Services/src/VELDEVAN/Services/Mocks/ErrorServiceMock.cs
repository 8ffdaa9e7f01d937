/*
 * Stands in for the error service without any device behind it. The four interface methods answer
 * at once through their callback with ServiceResult.OK and ignore their other arguments. The two
 * static properties build fixed error lists whenever they are read. Each getter creates new
 * PropArray and PropDict objects on every read and fills an Items array with one PropDict per
 * error. It returns a dictionary that holds only that array. Within a list every entry uses the
 * same keys and the same values except UniqId, Code, DetailCode1 and MsgId, and all entries point
 * at the same param and action arrays.
 */
using System;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks {
    /// <summary>
    /// The error service mock.
    /// </summary>
    public class ErrorServiceMock : IErrorService {

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorServiceMock"/> class.
        /// </summary>
        public ErrorServiceMock() {
        }

        /// <summary>
        /// The request error list method.
        /// </summary>
        public void RequestErrorList(uint iotId, Action<ServiceResult> callback) {
            // The callback runs synchronously, before RequestErrorList returns, and gets OK with
            // no error data attached. iotId is never read. A null callback makes the delegate call
            // throw NullReferenceException. The static lists below are not consulted here, so a
            // caller gets no entries from this call.
            callback( ServiceResult.OK);
        }

        /// <summary>
        /// The reset device error method.
        /// </summary>
        public void ResetDeviceError(uint iotId, PropArray errAry, Action<ServiceResult> callback) {
            // Reports OK without looking at iotId or errAry. The class stores no error state, so
            // nothing is cleared, and a later read of ArgumentList returns the same entries as
            // before. The callback is invoked on the caller's thread before the method returns.
            callback( ServiceResult.OK);
        }

        /// <summary>
        /// The reset task error method.
        /// </summary>
        public void ResetTaskError(uint iotId, PropArray errAry, Action<ServiceResult> callback) {
            // Behaves exactly like ResetDeviceError. errAry is ignored whatever it holds,
            // including null or an empty array, and the result is always OK, delivered
            // synchronously.
            callback( ServiceResult.OK);
        }

        /// <summary>
        /// The reset all error method.
        /// </summary>
        public void ResetAllError(uint iotId, PropArray errAry, Action<ServiceResult> callback) {
            // Always reports OK, delivered immediately. Neither the error lists below nor any
            // per-device state change, because the class keeps no fields.
            callback( ServiceResult.OK);
        }

        /// <summary>
        /// Gets the argument list.
        /// </summary>
        public static PropDict ArgumentList {
            // The getter rebuilds the whole list on each access, so two reads return distinct
            // objects. Changing a returned dictionary does not affect the next read. It produces
            // 59 entries with UniqId 0 through 58.
            get {
                // item collects the per-error dictionaries. param and action start empty and are
                // created once for the whole list, so every entry below is given these same two
                // objects rather than a copy each.
                PropArray item = new PropArray();
                PropArray param = new PropArray();
                PropArray action = new PropArray();
                // result is the outer dictionary returned to the caller. Its only key is Items,
                // added after the last entry.
                PropDict result = new PropDict();

                PropDict arg = new PropDict();
                // Post-increment hands out the current value and then raises it. The first entry
                // gets 0 and leaves currIdx at 1. After the 59th entry currIdx is 59, and that
                // value is never stored.
                uint currIdx = 0;
                // Parsed once and reused for every entry's OccuredTime. DateTime is a value type,
                // so each entry holds the same instant. The string has no offset, so the parsed
                // value's Kind is Unspecified.
                DateTime baseTime = DateTime.Parse("1970/01/01 0:00:00");
                // Entry 0 sets the template the rest follow: only Code, DetailCode1 and MsgId
                // change from entry to entry, and UniqId comes from currIdx.
                arg.Add("UniqId", currIdx++);
                // IotId is 1 in every entry of both lists, whatever iotId is passed to the
                // instance methods.
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512215U);
                // Type is 2 in every entry of both lists. The same holds for the zero values of
                // CepId, JobId, Request, Popup, DetailCode2 and DetailCode3.
                arg.Add("Type", 2U);
                // IsSystemDown is false throughout both lists, and it is the only bool field in an
                // entry.
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 3U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                // Resetable is 0 in every entry, yet the Reset methods above still report OK for
                // any input.
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                // Every entry's OccuredTime equals baseTime. No two entries can be told apart by
                // time.
                arg.Add("OccuredTime", baseTime);
                // The UL suffix stores DiffTime as ulong, unlike the uint fields around it, so a
                // reader casting it to uint would fail. The value is the same in every entry of
                // both lists.
                arg.Add("DiffTime", 1508118018UL);
                // Param and Action receive the shared arrays created at the top of the getter, not
                // new ones per entry.
                arg.Add("Param", param);
                arg.Add("Action", action);
                // MsgId varies per entry but is not unique. Values 1688, 1708 and 1718 each appear
                // more than once further down.
                arg.Add("MsgId", 1671U);

                // Entry 0 is complete only once MsgId is set, so it is appended here before arg is
                // replaced.
                item.Add(arg);
                // A new dictionary per entry. Without it the next block would write the same keys
                // into the dictionary already placed in item.
                arg = new PropDict();
                // UniqId 1, since the previous post-increment left currIdx at 1. Code and MsgId
                // are each one above entry 0 and DetailCode1 is 1. Entries 0 to 3 form a run of
                // consecutive Codes and MsgIds 1671 to 1674.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512216U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1672U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 2, with DetailCode1 7. Code and MsgId continue the run by one each.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512217U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 7U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1673U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 3, with DetailCode1 5. The run ends at MsgId 1674; the next two MsgIds,
                // 1675 and 1676, only appear at UniqId 12 and 13.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512218U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 5U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1674U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 4. Code jumps 13 above entry 3 while MsgId skips to 1677, and DetailCode1
                // is 4.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512231U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 4U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1677U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 5, with DetailCode1 2. Code and MsgId are each one above entry 4.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512232U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 2U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1678U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 6. DetailCode1 16 is the largest in this list and recurs only at entry
                // 47.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512233U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 16U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1679U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 7, with DetailCode1 8. This is the last entry with a DetailCode1 other
                // than 1 before entry 22; entries 8 to 21 all carry 1.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512234U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 8U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1680U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 8. MsgId 1681 follows entry 7's 1680 by one, while Code jumps 169 ahead.
                // This shows that MsgId order and Code order need not agree.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512403U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1681U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 9. Code and MsgId are each one above entry 8.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512404U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1682U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 10. Its Code is 141 below entry 9's, so Codes are not ascending along
                // UniqId. MsgId moves on to 1689.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512263U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1689U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 11, paired with entry 10: Code and MsgId 1690 are each one higher.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512264U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1690U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 12. MsgId 1675 fills the gap left after entry 3, and Code is likewise one
                // above entry 3's Code.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512219U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1675U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 13. Code and MsgId are one above entry 12, which closes the sequence 1671
                // to 1676 spread over UniqIds 0 to 3 and 12 to 13.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512220U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1676U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 14. MsgId 1683 resumes one above entry 9's 1682, and Code starts a new
                // pair.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512385U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1683U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 15. Code and MsgId are each one above entry 14.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512386U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1684U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 16. Code rises 5 from entry 15 while MsgId rises only 1, to 1685.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512391U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1685U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 17. Code and MsgId are each one above entry 16.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512392U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1686U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 18. Code is two above entry 9's Code, and MsgId 1687 continues from entry
                // 17.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512406U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1687U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 19. MsgId 1688 is given again to entry 57, which has a different Code.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512407U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1688U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 20. MsgId 1691 continues after entry 11's 1690, and Code returns to a
                // lower block.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512311U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1691U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 21. This is the last of the fourteen consecutive entries with DetailCode1
                // 1; Code and MsgId are one above entry 20.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693512312U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1692U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 22 starts a stretch where DetailCode1 is 0, lasting through entry 46.
                // MsgId 1663 is lower than any MsgId before it.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693403141U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1663U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 23. Code and MsgId are each three above entry 22, giving 1666.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693403144U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1666U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 24 begins a run of three entries with consecutive Codes and MsgIds 1428
                // to 1430.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692833554U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1428U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 25. Code and MsgId are each one above entry 24.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692833555U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1429U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 26 ends that run with MsgId 1430.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692833556U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1430U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 27. MsgId 1415 is the smallest in the list, and Code is below the
                // previous run.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692747600U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1415U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 28. Code is 177 above entry 27's while MsgId rises by 7 to 1422.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692747777U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1422U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 29. MsgId 1619 and a Code in a higher block, both unrelated to the
                // neighbouring entries.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693230337U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1619U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 30, with MsgId 1417.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692743442U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1417U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 31. Code is 14 below entry 30's yet MsgId is 4 higher at 1421, so sorting
                // by either field gives a different order.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692743428U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1421U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 32, with MsgId 1437.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692834049U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1437U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 33. Code is 9 above entry 32's, and MsgId 1459 is 22 above.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692834058U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1459U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 34, with MsgId 1498.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692901378U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1498U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 35, with MsgId 1539.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693005876U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1539U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 36. Code is 2 below entry 35's while MsgId is 2 above at 1541.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693005874U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1541U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 37, with MsgId 1649.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693333570U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1649U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 38. Code and MsgId are each 2 above entry 37, giving 1651.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693333572U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1651U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 39. Its Code sits 12 above entry 22's, and MsgId is 1659.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693403153U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1659U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 40. Code is 2 above entry 39's while MsgId rises by 1 to 1660.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693403155U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1660U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 41, with MsgId 1711.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693577541U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1711U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 42. Code is 63 above entry 41's and MsgId 5 above, at 1716.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693577604U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1716U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 43. Code is 2 above entry 42's, and MsgId 1718 is shared with entry 58.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693577606U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1718U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 44, with MsgId 1743.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693595473U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1743U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 45, with MsgId 1748.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693661298U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1748U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 46. Code and MsgId are one above entry 45. This is the last entry of the
                // DetailCode1 0 stretch that began at entry 22.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693661299U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1749U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 47, with DetailCode1 16 as in entry 6 and MsgId 1611.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693226513U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 16U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1611U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 48, with DetailCode1 1 and MsgId 1557. It is the last entry in this list
                // with a non-zero DetailCode1; entries 49 to 58 all carry 0.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693098523U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1557U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 49, with MsgId 1508.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2692950273U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1508U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 50 is the first of six entries, 50, 51, 53, 54, 55 and 56, that share
                // MsgId 1708 while each has its own Code.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693140753U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1708U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 51, again with MsgId 1708. Its Code is 131072 above entry 50's.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693271825U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1708U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 52. MsgId 1501 interrupts the entries using 1708.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693730545U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1501U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 53, back to MsgId 1708. Code is 300 above entry 52's.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693730845U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1708U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 54, with MsgId 1708 again.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694517009U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1708U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 55, with MsgId 1708. Code is 65536 above entry 54's.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694582545U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1708U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 56, with MsgId 1708. Code is again 65536 above the previous entry.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694648081U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1708U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 57 has exactly the same Code as entry 56 and takes MsgId 1688 from entry
                // 19. A lookup keyed on Code alone finds two entries here; UniqId and MsgId are
                // what tell them apart.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694648081U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1688U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 58 is the last entry, leaving currIdx at 59. Code is exactly 1000000
                // above entry 57's, and MsgId 1718 repeats entry 43's.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2695648081U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 0U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 1718U);

                item.Add(arg);
                // Items is the only key in result. Readers reach all 59 dictionaries through it,
                // with no count or other metadata beside them.
                result.Add("Items", item);

                // Returns the freshly built dictionary, which no other read shares.
                return result;
            }
        }

        /// <summary>
        /// Gets the argument list_ key.
        /// </summary>
        public static PropDict ArgumentList_KEYK {
            // Built exactly like ArgumentList, but from its own new counter, arrays and baseTime,
            // so no object is shared with the other property's result. It holds nine entries with
            // UniqId 0 to 8.
            get {
                PropArray item = new PropArray();
                // These empty param and action arrays belong to this getter alone and are handed
                // to all nine entries below.
                PropArray param = new PropArray();
                PropArray action = new PropArray();
                PropDict result = new PropDict();

                PropDict arg = new PropDict();
                // The counter restarts at 0, so UniqIds 0 to 8 here repeat values used in
                // ArgumentList. Merging both lists gives two entries for each of those UniqIds.
                uint currIdx = 0;
                // Parsed again from the same string, so OccuredTime matches ArgumentList's
                // entries.
                DateTime baseTime = DateTime.Parse("1970/01/01 0:00:00");
                // UniqId 0. DetailCode1 3 matches ArgumentList's first entry; Code and MsgId 2224
                // differ, and every other field follows the same template.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693792001U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 3U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 2224U);

                // Appended only after all nineteen keys are set, as in the first list.
                item.Add(arg);
                arg = new PropDict();
                // UniqId 1. From here to the end of this list every DetailCode1 is 1. MsgId is
                // 2378.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694357821U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 2378U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 2. Code is 3176 above entry 1's, and MsgId 2398 is 20 above.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694360997U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 2398U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 3. MsgId 6477 falls in a range far above the 2000s used by entries 0 to
                // 2, so MsgId size says nothing about position in the list.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693795093U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 6477U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 4. MsgId 2292 goes back to the lower range.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2693931266U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 2292U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 5, with MsgId 2348.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694286338U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 2348U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 6, with MsgId 6645 in the higher range again.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694483362U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 6645U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 7. Code is 92 above entry 6's and MsgId 16 above, at 6661.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 2694483454U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 6661U);

                item.Add(arg);
                arg = new PropDict();
                // UniqId 8 is the last entry, leaving currIdx at 9. Its Code is far below every
                // other Code in both lists, and its MsgId 4369 lies between this list's two
                // ranges.
                arg.Add("UniqId", currIdx++);
                arg.Add("IotId", 1U);
                arg.Add("CepId", 0U);
                arg.Add("JobId", 0U);
                arg.Add("Code", 286331153U);
                arg.Add("Type", 2U);
                arg.Add("IsSystemDown", false);
                arg.Add("Request", 0U);
                arg.Add("Popup", 0U);
                arg.Add("DetailCode1", 1U);
                arg.Add("DetailCode2", 0U);
                arg.Add("DetailCode3", 0U);
                arg.Add("Resetable", 0U);
                arg.Add("Hidden", 0U);
                arg.Add("OccuredTime", baseTime);
                arg.Add("DiffTime", 1508118018UL);
                arg.Add("Param", param);
                arg.Add("Action", action);
                arg.Add("MsgId", 4369U);

                item.Add(arg);
                // As in ArgumentList, the nine entries are reachable only under Items.
                result.Add("Items", item);

                // A new result on every read, independent of any earlier one.
                return result;
            }
        }
    }
}
