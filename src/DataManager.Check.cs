/*
 * Validates and maintains the radio data held by DataManager. Two routines remove entries from the
 * DSC RX log and the OTHER RX log inside _BinaryData. Each log entry is a fixed 48-byte record.
 * After a removal, the later records are shifted down one slot and the freed slot is overwritten
 * with 0xFF. The remaining private checks each read one item through GetData(id) and return true
 * or false. Depending on the item, a check either only requires that reading does not throw, or
 * also tests the value's runtime type and whether it is a YCE12Utility enum member, a key of a
 * YCE12Utility dictionary, or inside a numeric range. checkModel is the only check with a side
 * effect: it sets CurrentModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using TALDATIA;
using System.ComponentModel.Design;
using System.Security.AccessControl;
using System.Text.RegularExpressions;
using System.Management;


namespace TALDATIA
{
    internal partial class DataManager
    {
        /// <summary>
        /// DSC RXリストから指定インデックスのデータを削除して前に詰める
        /// </summary>
        /// <param name="delIndexList">削除対象(0～99)</param>
        internal void DeleteRXDistressLogData(List<int> delIndexList)
        {
            // Sort
            delIndexList.Sort();

            // Passed counts how many records this call has already removed. Each removal moves
            // every later record down one slot, so each requested index is reduced by this count
            // to find where that record now sits.
            int Passed = 0;

            // The indices are processed in the ascending order produced by the Sort call above,
            // which also reorders the caller's list in place. An empty list leaves _BinaryData
            // unchanged.
            for (int i = 0; i < delIndexList.Count; i++)
            {
                // Example: for [2, 5], slot 2 is removed first with Passed 0. The record that was
                // in slot 5 has moved to slot 4, so the second pass uses 5 - 1 = 4. A repeated
                // index is not merged: [3, 3] removes slot 3 and then slot 2.
                int DelIndex = delIndexList[i] - Passed;

                getRXDistressLogDataMemoryPosition(DelIndex);

                // Walks from the removed slot toward the end of the log, pulling each following
                // record down one slot until a null successor is met.
                for (int j = DelIndex; j < YCE12Utility.MaxRXDistressLogDataCount; j++)
                {
                    // A null successor means slot j holds the last record of the chain. That
                    // record was already copied down one slot on the previous step, or it is the
                    // removed record itself when nothing follows it.
                    if (GetRXDistressLogData(j + 1) == null)
                    {
                        // Example: with records in slots 0 to 4 and slot 2 removed, slots 3 and 4
                        // are copied into 2 and 3. At j = 4 the successor is null, so slot 4 is
                        // overwritten.
                        int DstPosition = getRXDistressLogDataMemoryPosition(j);
                        // All 48 bytes of the slot are set to 0xFF, and the break ends the walk,
                        // so slots beyond the first null successor are neither read nor written.
                        for (int k = 0; k < 48; k++)
                            _BinaryData[DstPosition + k] = 0xFF;
                        break;
                    }
                    else
                    {
                        // The source is the next slot and the destination is the current one.
                        // Copying from low to high means each source is read on this step before
                        // it becomes the destination on the next step.
                        int SrcPosition = getRXDistressLogDataMemoryPosition(j + 1);
                        int DstPosition = getRXDistressLogDataMemoryPosition(j);
                        for (int k = 0; k < 48; k++)
                            _BinaryData[DstPosition + k] = _BinaryData[SrcPosition + k];
                    }
                }
                // Incremented only after the shift has finished, so the next requested index is
                // adjusted for every record removed so far in this call.
                Passed++;
            }
        }

        /// <summary>
        /// OTHER RXリストから指定インデックスのデータを削除して前に詰める
        /// </summary>
        /// <param name="delIndexList">削除対象(0～99)</param>
        internal void DeleteRXOtherCallLogData(List<int> delIndexList)
        {
            // Sort
            delIndexList.Sort();

            // Works like DeleteRXDistressLogData, but on the OTHER RX log: offsets come from
            // getRXOtherCallLogDataMemoryPosition and the walk is bounded by
            // MaxRXOtherCallDataCount.
            int Passed = 0;

            // 再帰的に実施されるため、削除スキップを考慮して昇順に処理を実行する
            for (int i = 0; i < delIndexList.Count; i++)
            {
                // Example: deleting [0, 1] first removes slot 0. The old slot 1 then sits in slot
                // 0, so 1 - 1 = 0 removes it as well.
                int DelIndex = delIndexList[i] - Passed;

                // 頭出し
                getRXOtherCallLogDataMemoryPosition(DelIndex);

                // Each step moves the record in slot j + 1 into slot j until the successor read
                // through GetRXOtherCallLogData is null.
                for (int j = DelIndex; j < YCE12Utility.MaxRXOtherCallDataCount; j++)
                {
                    // When the successor is null, slot j is the last occupied slot after the
                    // shift. It is cleared instead of copied, and the walk stops there.
                    if (GetRXOtherCallLogData(j + 1) == null)
                    {
                        int DstPosition = getRXOtherCallLogDataMemoryPosition(j);
                        // The record size is also 48 bytes here. The cleared slot gets 0xFF in
                        // every byte, the same fill used for the DSC RX log.
                        for (int k = 0; k < 48; k++)
                            _BinaryData[DstPosition + k] = 0xFF;
                        break;
                    }
                    else
                    {
                        // Both offsets are computed for every step, so the copy follows whatever
                        // slot layout getRXOtherCallLogDataMemoryPosition returns.
                        int SrcPosition = getRXOtherCallLogDataMemoryPosition(j + 1);
                        int DstPosition = getRXOtherCallLogDataMemoryPosition(j);
                        for (int k = 0; k < 48; k++)
                            _BinaryData[DstPosition + k] = _BinaryData[SrcPosition + k];
                    }
                }


                // 削除スキッップを考慮して実施位置をずらす
                Passed++;
            }
        }

        /// <summary>
        /// 全書き込みデータのヘッダとフッタのmodel codeの一致確認を行う
        /// </summary>
        /// <param name="id">ヘッダorフッタ</param>
        /// <returns>ture:一致したデータ false:不一致のデータ</returns>
        private bool checkModel(DataManager.DataManagerID id)
        {
            // The result depends only on the header and footer model codes, whatever id is passed.
            // Both casts unbox, so GetData must return a boxed int for these ids, otherwise an
            // InvalidCastException leaves this method uncaught.
            int checkKeyHeader = (int)GetData(DataManager.DataManagerID.HeaderModelCode);
            int checkKeyFooter = (int)GetData(DataManager.DataManagerID.FooterModelCode);

            // KeyチェックOKの場合,現在の機種をDataManagerに保持
            if (checkKeyHeader == checkKeyFooter && YCE12Utility.ModelList.Contains(checkKeyHeader))
            {
                // CurrentModel is written only when the two codes agree and ModelList contains the
                // code. For example, header 3 and footer 3 with 3 listed sets CurrentModel to 3
                // and returns true.
                CurrentModel = checkKeyHeader;
                return true;
            }

            // A mismatch such as header 3 and footer 4, or a code absent from ModelList, returns
            // false and leaves CurrentModel at its previous value.
            return false;
        }

        /// <summary>
        /// Destinationの整合性確認を行う
        /// </summary>
        /// <param name="id">destinationのID</param>
        /// <returns>true:一致したデータ false:不一致のデータ</returns>
        private bool checkDestination(DataManager.DataManagerID id)
        {
            object val = null;

            // The check passes whenever GetData completes for this id. The value read is not
            // examined, and the bare catch turns an exception of any type into false.
            try
            {
                val = GetData(id);
            }
            catch 
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 実装機能の整合性確認をを行う
        /// </summary>
        /// <param name="id">FWSpecのID</param>
        /// <returns>true:一致したデータ false:不一致のデータ</returns>
        private bool checkFWSpec(DataManager.DataManagerID id)
        {
            object val = null;

            // Same pattern as checkDestination: a read that completes counts as valid whatever
            // value comes back, and any exception gives false.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 仕向先の整合性確認をを行う
        /// </summary>
        /// <param name="id">仕向先のID</param>
        /// <returns>true:一致したデータ false:不一致のデータ</returns>
        private bool checkRegion(DataManager.DataManagerID id)
        {
            object val = null;

            // Only the absence of an exception from GetData is tested here, not the content of the
            // region value.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 通信設定/Individualのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividualReply(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Only a boxed bool is accepted. Any other runtime type, and null, falls to the else
            // branch and fails. Convert.ToInt32 maps true to 1 and false to 0.
            if (val is bool)
            {
                // The flag passes only if IndividualReply defines a member with that number.
                // Enum.IsDefined given an int requires the enum's underlying type to be int;
                // otherwise it throws instead of returning false.
                if (!Enum.IsDefined(typeof(YCE12Utility.IndividualReply), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/Individualのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividualAck(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // The 0 or 1 derived from the bool is looked up as a dictionary key rather than an
            // enum value. For example, true passes only when IndividualAck contains key 1.
            if (val is bool)
            {
                int intVal = Convert.ToInt32(val);
                if (YCE12Utility.IndividualAck.ContainsKey(intVal))
                {
                    return true;
                }
            }

            // Reached when the value is not a bool or the key is missing.
            return false;
        }

        /// <summary>
        /// 通信設定/Individualのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividualRing(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // The is int test matches only a boxed int, so an equal number boxed as byte or long
            // fails. GetData is not inside a try here, so an exception from it reaches the caller.
            if (val is int)
            {
                int intVal = (int)val;
                // The stored number must be one of the IndividualRing keys; any value not listed
                // there fails.
                if (YCE12Utility.IndividualRing.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/POSのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPositionReplyEnable(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // As with the other bool flags, non-bool values fail. The flag is converted to 0 or 1
            // and must be a defined PositionReplyEnable value.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.PositionReplyEnable), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/POSのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPositionReply(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // true becomes 1 and false becomes 0, and PositionReply must define that value for the
            // check to pass.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.PositionReply), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/POSのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkAutoPOSPolling(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Passes only for a boxed int that is a key of AutoPOSPolling. Null or another type
            // falls through to the final false.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.AutoPOSPolling.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/POSのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkAutoPOSTime(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                // The AutoPOSTime keys are the complete set of accepted values; a number between
                // two listed keys still fails.
                if (YCE12Utility.AutoPOSTime.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/CHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkCHSwitchTimer(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Accepts a boxed int found among the CHSwitchTimer keys; exceptions from GetData are
            // not caught here.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.CHSwitchTimer.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/CHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkNoACTTimer(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                // NoACTTimer is consulted by key only; what each key maps to plays no part in the
                // result.
                if (YCE12Utility.NoACTTimer.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/POSのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPOSFixWait(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Same int-key test against POSFixWait; anything that is not a boxed int returns false
            // without a lookup.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.POSFixWait.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/Individual(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividual(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // The bool is turned into 0 or 1 and checked against the Individual enum, so both flag
            // states pass only if both numbers are defined there.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.Individual), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/AllShip(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkAllShips(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Non-bool values, including null, fail at once. Otherwise 0 or 1 must be a defined
            // AllShips value.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.AllShips), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/Group(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGroup(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Group is checked the same way: bool type first, then Enum.IsDefined on the converted
            // 0 or 1.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.Group), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/POS Request(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPOSRequest(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // For a bool flag to pass in either state, POSRequest must define both 0 and 1; a
            // state whose number is missing fails.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.POSRequest), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/POS Report(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPOSReport(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Same two-step test against POSReport: runtime type must be bool, then its 0 or 1
            // must be an enum value.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.POSReport), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/Geographic(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGeographic(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // A bool that converts to a number Geographic does not define returns false, as does
            // any non-bool value.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.Geographic), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/Polling(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPolling(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // Polling is tested like the other receive flags; GetData exceptions propagate because
            // there is no try block.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.Polling), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/TestCall(DSC Receiving)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkTestCall(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // TestCall receives the flag's 0 or 1. The first failing condition returns false
            // immediately, and only a defined value reaches the final true.
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.TestCall), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/Ship beep情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDSCShipBeep(DataManager.DataManagerID id)
        {
            object val = null;
            // Any value at all passes as long as GetData returns; the catch makes a read failure a
            // false result instead of an exception.
            try
            {
                val = GetData(id);
            }
            catch 
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/個別アドレス情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividualDirectory(DataManager.DataManagerID id)
        {
            object val = null;
            // The directory value is read only to prove it can be read; its entries are not
            // inspected.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/個別アドレスMMSI情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividualMMSI(DataManager.DataManagerID id)
        {
            object val = null;
            // Success means GetData completed for this id. The MMSI content itself is not parsed
            // or range-checked here.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/個別アドレス名称情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkIndividualName(DataManager.DataManagerID id)
        {
            object val = null;
            // Like the other read-only checks, this one reports false only when GetData throws.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/グループアドレス情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGroupDirectory(DataManager.DataManagerID id)
        {
            object val = null;
            // The group directory passes when it can be read, with no test of how many entries it
            // holds or what they contain.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/グループアドレスMMSI情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGroupMMSI(DataManager.DataManagerID id)
        {
            object val = null;
            // Only exception-free reading is required; the returned MMSI data is not examined.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/DSC/グループアドレス名称情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGroupName(DataManager.DataManagerID id)
        {
            object val = null;
            // A name that reads without an exception passes, whatever its length or characters.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通信設定/POS/POSのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGMInterval(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // GMInterval keys form the accepted set; a boxed int outside it, or any non-int value,
            // returns false.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.GMInterval.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 通信設定/POS/Groupアドレス情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGMGroupDirectory(DataManager.DataManagerID id)
        {
            object val = null;
            // Passes when GetData does not throw; a null returned value also passes, because the
            // value is not tested.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// POS/Groupアドレス名称情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastGMGroup(DataManager.DataManagerID id)
        {
            object val = null;
            // Same read-only test as checkGMGroupDirectory; only an exception makes it fail.
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 航海情報/航海のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDisplayRange(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // DisplayRange must contain the int as a key. Because of the is int test, a
            // numerically equal value of another type does not pass.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.DisplayRange.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 航海情報/航海のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkArrivalRange(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // ArrivalRange is consulted by key. Anything other than a boxed int is rejected before
            // the lookup.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.ArrivalRange.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 航海情報/航海のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkRoutingOperation(DataManager.DataManagerID id)
        {
            object val = GetData(id);
            // RoutingOperation keys limit the accepted values; an exception from GetData here is
            // not caught.
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.RoutingOperation.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 航海情報/最後に選択されたWPTのデータチェック
        /// </summary>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastWPTAddress(DataManager.DataManagerID id)
        {
            // The address passes if it can be read; no bounds on it are applied in this method.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 航海情報/最後に選択されたWPTのデータチェック
        /// </summary>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastWaypoint(DataManager.DataManagerID id)
        {
            // Reading the waypoint without an exception is the whole test.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 航海情報/最後に選択されたVIAのデータチェック
        /// </summary>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastViaAddress(DataManager.DataManagerID id)
        {
            // The via address is validated only by the read succeeding.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 航海情報/WPTリストのデータチェック
        /// </summary>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkWaypointDirectory(DataManager.DataManagerID id)
        {
            // The waypoint directory counts as valid when GetData returns, regardless of its
            // contents.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 航海情報/ルートリストのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkRouteDirectory(DataManager.DataManagerID id)
        {
            // Returns true without calling GetData, so this id is reported valid for any stored
            // data and no read of it takes place.
            return true;
        }

        /// <summary>
        /// 航海情報/最後に選択されたルートアドレスのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastRouteAddress(DataManager.DataManagerID id)
        {
            // Passes when GetData completes; the address value is not compared with any range.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 航海情報/最後に選択されたルートのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastRoute(DataManager.DataManagerID id)
        {
            // Success depends only on GetData not throwing for this id.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// チャンネル/SCAN/SCANのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkSCANType(DataManager.DataManagerID id)
        {
            // The SCAN type is only read, not matched against a list of values, so any readable
            // value passes.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/SCAN/SCANのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkSCANResumeTime(DataManager.DataManagerID id)
        {
            // SCANResumeTime keys define the accepted resume values; any other int returns false.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.SCANResumeTime.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/ノイズキャンセルのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkNoiseCancelTX(DataManager.DataManagerID id)
        {
            // The TX noise-cancel value must be a boxed int found among the NoiseCancelTX keys.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.NoiseCancelTX.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/ノイズキャンセルのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkNoiseCancelRX(DataManager.DataManagerID id)
        {
            // The RX setting is checked separately from TX, against its own NoiseCancelRX
            // dictionary.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.NoiseCancelRX.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/ノイズキャンセルのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkNoiseCancelRXLevel(DataManager.DataManagerID id)
        {
            // The level is accepted only if NoiseCancelRXLevel has it as a key, which is
            // independent of the NoiseCancelRX check.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.NoiseCancelRXLevel.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/AFのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkAFPitchCONT(DataManager.DataManagerID id)
        {
            // AFPitchCONT keys list the accepted values; non-int values, null included, fail.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.AFPitchCONT.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/VOXのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkVOX(DataManager.DataManagerID id)
        {
            // The VOX value passes only as a boxed int that is a VOX dictionary key.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.VOX.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/VOXのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkVOXLEVEL(DataManager.DataManagerID id)
        {
            // VOXLEVEL is consulted by key; an exception from GetData propagates to the caller.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.VOXLEVEL.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/SCAN/VOXのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkVOXDelayTime(DataManager.DataManagerID id)
        {
            // The delay must be one of the VOXDelayTime keys; an unlisted number fails even if it
            // lies inside the listed span.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.VOXDelayTime.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャットネル/SCAN/WXのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkWeatherAlert(DataManager.DataManagerID id)
        {
            // WeatherAlert keys are the valid values; the int type test comes first.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.WeatherAlert.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャットネル/SCAN/WXのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkMultiWatch(DataManager.DataManagerID id)
        {
            // MultiWatch keys form the allowed set; a missing key reaches the final false.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.MultiWatch.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// チャンネル/最後に選択されたPRESETCHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastPresetCH(DataManager.DataManagerID id)
        {
            // The preset channel passes as long as it can be read; the catch changes any exception
            // into false.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/PRESET CH/GROUP NAMEのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkCHGroupName(DataManager.DataManagerID id)
        {
            // The group name is not inspected; only a failed read makes this return false.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/PRESET CHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPriorityCH(DataManager.DataManagerID id)
        {
            // The priority channel counts as valid whenever GetData completes.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/PRESET CHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkSubCH(DataManager.DataManagerID id)
        {
            // Success requires only that reading the sub channel does not throw.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/PRESET CHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPresetCH(DataManager.DataManagerID id)
        {
            // The preset channel data is read but not validated field by field.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/SCH AIR/BANDチャンネルのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkChannelGroup(DataManager.DataManagerID id)
        {
            // The value must be a List<ChannelData>. A null value fails the is test, while an
            // empty list skips the loop and passes.
            object val = GetData(id);
            if (val is List<ChannelData>)
            {
                foreach (ChannelData chData in (List<ChannelData>)val)
                {
                    // Each channel's SCANMemory must be a defined SCANMemory enum value. The first
                    // undefined one stops the loop and returns false, so later channels are not
                    // examined.
                    if (!Enum.IsDefined(typeof(YCE12Utility.SCANMemory), chData.SCANMemory))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/PRESET CHのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastChannel(DataManager.DataManagerID id)
        {
            // The last channel passes when GetData returns without an exception.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// SCH AIR/Marine Exp Chのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkMarineEXPChannel(DataManager.DataManagerID id)
        {
            // Only the read is tested; the stored channel data is not checked against any table.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/SCH AIR/ALL-CLEARのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkChannelGroupALL(DataManager.DataManagerID id)
        {
            // Same test as checkChannelGroup for this id: a List<ChannelData> whose every
            // SCANMemory is defined, with an empty list passing.
            object val = GetData(id);
            if (val is List<ChannelData>)
            {
                foreach (ChannelData chData in (List<ChannelData>)val)
                {
                    if (!Enum.IsDefined(typeof(YCE12Utility.SCANMemory), chData.SCANMemory))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/WXのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkWeatherChannel(DataManager.DataManagerID id)
        {
            // Weather channels use the WeatherChannelData element type but the same SCANMemory
            // enum as the marine channel lists.
            object val = GetData(id);
            if (val is List<WeatherChannelData>)
            {
                foreach (WeatherChannelData wxData in (List<WeatherChannelData>)val)
                {
                    // One undefined SCANMemory value fails the whole list at once.
                    if (!Enum.IsDefined(typeof(YCE12Utility.SCANMemory), wxData.SCANMemory))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/WX(All-Clear)のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkWeatherChannelALL(DataManager.DataManagerID id)
        {
            // Same list rule as checkWeatherChannel. Any other runtime type, or null, returns
            // false from the else branch.
            object val = GetData(id);
            if (val is List<WeatherChannelData>)
            {
                foreach (WeatherChannelData wxData in (List<WeatherChannelData>)val)
                {
                    if (!Enum.IsDefined(typeof(YCE12Utility.SCANMemory), wxData.SCANMemory))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/最後に選択されたWX Chのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastWeatherChannel(DataManager.DataManagerID id)
        {
            // The last weather channel is accepted when it can be read.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/WX/名称のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkChannelName(DataManager.DataManagerID id)
        {
            // The channel name passes on any successful read; its text is not checked.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル/WX/SCAN Memoryのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkScanMem(DataManager.DataManagerID id)
        {
            // Unlike the list checks above, the SCAN memory value here is not compared with the
            // SCANMemory enum, only read.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// チャンネル設定/所属グループのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkChannelEnableBit(DataManager.DataManagerID id)
        {
            // The enable bits pass whenever GetData returns, whatever bit pattern comes back.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/電源/電源のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUnitPower(DataManager.DataManagerID id)
        {
            // UnitPower keys are the accepted settings; non-int values fail before the lookup.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.UnitPower.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/電源/パワーセーブのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPowerSave(DataManager.DataManagerID id)
        {
            // PowerSave must contain the boxed int as a key.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.PowerSave.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/リードアウト情報のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLocationFormat(DataManager.DataManagerID id)
        {
            // LocationFormat keys list the valid readout formats; an exception from GetData is not
            // caught.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.LocationFormat.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/時刻設定のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGPSTimeSetup(DataManager.DataManagerID id)
        {
            // The value must be a GPSTimeSetupData. Three fields are tested in order, and the
            // first failure returns false without testing the rest.
            object val = GetData(id);
            if (val is GPSTimeSetupData)
            {
                GPSTimeSetupData data = (GPSTimeSetupData)val;
                // Area is tested against an enum, while Format and Offset below are tested against
                // dictionary keys.
                if (!Enum.IsDefined(typeof(YCE12Utility.TimeSetupArea), data.Area))
                {
                    return false;
                }
                // For example, a data item with a defined Area but a Format missing from
                // TimeSetupFormat fails here, and Offset is never looked at.
                if (!YCE12Utility.TimeSetupFormat.ContainsKey(data.Format))
                {
                    return false;
                }
                // Offset must be a key of TimeSetupOffset. Only when all three tests pass does
                // control reach the final true.
                if (!YCE12Utility.TimeSetupOffset.ContainsKey(data.Offset))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/GPS/距離単位設定のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUnitOfMeasureSetupDistance(DataManager.DataManagerID id)
        {
            // The distance unit must be a key of UnitsOfMeasureSetupDistance.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.UnitsOfMeasureSetupDistance.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/速度単位設定のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUnitOfMeasureSetupSpeed(DataManager.DataManagerID id)
        {
            // Speed uses its own dictionary, UnitsOfMeasureSetupSpeed, under the same boxed-int
            // rule.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.UnitsOfMeasureSetupSpeed.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/高度単位設定のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUnitOfMeasureSetupAltitude(DataManager.DataManagerID id)
        {
            // Altitude is checked against an enum rather than a dictionary: the int must be a
            // defined UnitsOfMeasureSetupAltitude value.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (Enum.IsDefined(typeof(YCE12Utility.UnitsOfMeasureSetupAltitude), intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/ピンニングのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkPinning(DataManager.DataManagerID id)
        {
            // Pinning is also an enum test on the unboxed int; undefined numbers return false.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (Enum.IsDefined(typeof(YCE12Utility.Pinning), intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/差動補正/DSRIフレームのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDifferentialGPS(DataManager.DataManagerID id)
        {
            // DifferentialGPS must define the int; non-int values skip the test and fail.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (Enum.IsDefined(typeof(YCE12Utility.DifferentialGPS), intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/距離システムロギングのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLoggerInterval(DataManager.DataManagerID id)
        {
            // LoggerInterval keys list the allowed intervals.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.LoggerInterval.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/距離システムロギングのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDirection(DataManager.DataManagerID id)
        {
            // Direction keys give the valid values; a boxed int not among them returns false.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.Direction.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/GPS/シリアルポート出力/GLLのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGLL(DataManager.DataManagerID id)
        {
            // The GLL output flag must be a bool whose 0 or 1 is a defined GLL value.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.GLL), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/GPS/シリアルポート出力/GGAのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGGA(DataManager.DataManagerID id)
        {
            // GGA is tested in the same way as GLL: bool type, then Enum.IsDefined on 0 or 1.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.GGA), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/GPS/シリアルポート出力/GSAのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGSA(DataManager.DataManagerID id)
        {
            // A non-bool GSA value fails without the enum test.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.GSA), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/GPS/シリアルポート出力/GSVのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkGSV(DataManager.DataManagerID id)
        {
            // GSV must define the converted flag value for the check to pass.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.GSV), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/GPS/シリアルポート出力/RMCのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkRMC(DataManager.DataManagerID id)
        {
            // RMC follows the same two-step rule as the other serial output flags.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.RMC), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/GPS/シリアルポート出力/DSC/DSEのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDSCDSE(DataManager.DataManagerID id)
        {
            // DSCDSE is tested the same way: a bool whose 0 or 1 the enum defines.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.DSCDSE), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ディマーのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDimmer(DataManager.DataManagerID id)
        {
            // Dimmer keys are the accepted levels; any other int fails.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.Dimmer.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/ランプのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLamp(DataManager.DataManagerID id)
        {
            // Lamp must contain the boxed int as a key.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.Lamp.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/コントラストのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkContrast(DataManager.DataManagerID id)
        {
            // Contrast keys define the allowed range of values.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.Contrast.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/キービープのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkKeyBeep(DataManager.DataManagerID id)
        {
            // KeyBeep keys are the accepted settings.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.KeyBeep.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/バッテリー駆動時セーブのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkBatterySave(DataManager.DataManagerID id)
        {
            // BatterySave must have the int as a key; non-int values fail.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.BatterySave.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/非常灯のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkEmergencyLED(DataManager.DataManagerID id)
        {
            // EmergencyLED keys list the accepted settings.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.EmergencyLED.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/Water Hazard Lightのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkWaterHazardLED(DataManager.DataManagerID id)
        {
            // WaterHazardLED is looked up by key, like the other setting dictionaries.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.WaterHazardLED.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/キータイマーのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkKeyTimer(DataManager.DataManagerID id)
        {
            // KeyTimer keys bound the accepted timer values.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.KeyTimer.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/Soft Keyのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkSoftKey(DataManager.DataManagerID id)
        {
            // SoftKey must contain the int as a key.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.SoftKey.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/Last Softkeyのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkLastSoftKeyGroup(DataManager.DataManagerID id)
        {
            // LastSoftKeyGroup keys list the groups that may be stored as the last one.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.LastSoftKeyGroup.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// ATIS情報/ATIS CODEのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkATISCode(DataManager.DataManagerID id)
        {
            // The ATIS code passes on any read that does not throw; its digits are not examined.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ATIS情報/ATIS Code登録数のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkATISCodeRegistrationCount(DataManager.DataManagerID id)
        {
            // An inclusive range replaces the dictionary lookup here. For example, 0 and 100 pass,
            // while -1 and 101 fail.
            object val = GetData(id);
            if (val is int)
            {
                int data = (int)val;
                // Both bounds are inclusive, so the check accepts 101 distinct counts.
                if (0 <= data && data <= 100)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ATIS情報/ATIS Code未登録数のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkATISCodeUnregistrationCount(DataManager.DataManagerID id)
        {
            // The unregistered count may span the full byte range: 0 to 255 inclusive passes, and
            // 256 fails.
            object val = GetData(id);
            if (val is int)
            {
                int data = (int)val;
                if (0 <= data && data <= 255)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ATIS情報/使用可能CHグループのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUsableATISCHGroup(DataManager.DataManagerID id)
        {
            // UsableATISCHGroup keys are the valid channel group values.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.UsableATISCHGroup.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ログ/送信ログのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkTransmittedLogs(DataManager.DataManagerID id)
        {
            // The transmitted log is accepted whenever it can be read; its entries are not
            // validated here.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ログ/DSC RXリストのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkRXDistressLogs(DataManager.DataManagerID id)
        {
            // Reading the DSC RX log through GetData is the whole test. The shifting done by
            // DeleteRXDistressLogData is not involved.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ログ/OTHER RXリストのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkRXOtherCallLogs(DataManager.DataManagerID id)
        {
            // The OTHER RX log passes on any read that does not throw.
            object val = null;
            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/ログ/ユーザーMMSI ALLのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUserMMSI(DataManager.DataManagerID id)
        {
            // The user MMSI data is only read; any exception, of any type, becomes false.
            object val = null;

            try
            {
                val = GetData(id);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/ログ/ユーザーMMSI ALLのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUserMMSIRegistrationCount(DataManager.DataManagerID id)
        {
            // Same inclusive range as the ATIS registration count: 0 to 100 passes.
            object val = GetData(id);
            if (val is int)
            {
                int data = (int)val;
                if (0 <= data && data <= 100)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/ログ/ユーザーMMSI ALLのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUserMMSIUnregistrationCount(DataManager.DataManagerID id)
        {
            // Accepts 0 to 255 inclusive, the same bound as the ATIS unregistered count.
            object val = GetData(id);
            if (val is int)
            {
                int data = (int)val;
                if (0 <= data && data <= 255)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 使用可能CHグループのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUsableCHGroup(DataManager.DataManagerID id)
        {
            // After the int test, the boxed value itself is passed to Enum.IsDefined. An int
            // argument requires UsableCHGroup to have an int underlying type; otherwise the call
            // throws.
            object val = GetData(id);
            if (val is int)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.UsableCHGroup), val))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/SETTING/Tx/PO別Priorityのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkTxPoDisplay(DataManager.DataManagerID id)
        {
            // TxPoDisplay keys list the accepted display settings.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.TxPoDisplay.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/他chスキャンのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkScan(DataManager.DataManagerID id)
        {
            // The boxed int is passed straight to Enum.IsDefined for Scan; non-int values fail in
            // the else branch.
            object val = GetData(id);
            if (val is int)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.Scan), val))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/SETTING/Dual Watchのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkDualWatch(DataManager.DataManagerID id)
        {
            // DualWatch is tested like Scan: boxed int first, then enum membership.
            object val = GetData(id);
            if (val is int)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.DualWatch), val))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/SETTING/メモリーチェンネルのデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkUICChannelGroup(DataManager.DataManagerID id)
        {
            // UICChannelGroup must contain the int as a key.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (YCE12Utility.UICChannelGroup.ContainsKey(intVal))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// その他/SETTING/チャンネル表示形式のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkChannelDisplayMode(DataManager.DataManagerID id)
        {
            // ChannelDisplayMode must define the unboxed int; an undefined value returns false.
            object val = GetData(id);
            if (val is int)
            {
                int intVal = (int)val;
                if (!Enum.IsDefined(typeof(YCE12Utility.ChannelDisplayMode), intVal))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallDistressEnable(DataManager.DataManagerID id)
        {
            // The distress enable flag must be a bool whose 0 or 1 ALLShipsCallDistressEnable
            // defines.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallDistressEnable), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallUrgencyEnable(DataManager.DataManagerID id)
        {
            // The urgency enable flag is checked the same way against its own enum.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallUrgencyEnable), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallSafetyEnable(DataManager.DataManagerID id)
        {
            // The safety enable flag must be a bool, and its number must be in
            // ALLShipsCallSafetyEnable.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallSafetyEnable), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallRoutineEnable(DataManager.DataManagerID id)
        {
            // The routine enable flag follows the same rule with ALLShipsCallRoutineEnable.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallRoutineEnable), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallDistressPower(DataManager.DataManagerID id)
        {
            // Despite the power name, this value must be a bool too, and its 0 or 1 is tested
            // against ALLShipsCallDistressPower.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallDistressPower), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallUrgencyPower(DataManager.DataManagerID id)
        {
            // ALLShipsCallUrgencyPower must define the converted flag value; non-bool values fail.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallUrgencyPower), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// その他/SETTING/ALLShips Call送受信機能のデータチェック
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>true:正常なデータ false:不正なデータ</returns>
        private bool checkALLShipsCallSafetyPower(DataManager.DataManagerID id)
        {
            // The last of the All Ships checks: a bool is required, and its 0 or 1 must be a
            // defined ALLShipsCallSafetyPower value.
            object val = GetData(id);
            if (val is bool)
            {
                if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallSafetyPower), Convert.ToInt32(val)))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
