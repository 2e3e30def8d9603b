/*
 * Keeps the radio's whole memory image in one byte array and turns regions of it into typed
 * values. The constructor allocates the array and builds a table that maps each DataManagerID to a
 * memory position, a size, a conversion type and an optional check method. SetMemory copies raw
 * bytes into the array, CheckMemory runs every check in that table, and GetData uses an entry's
 * conversion type to pick a reader. The readers decode fixed-size records (directory entries,
 * waypoints, routes, EXP channels and call logs) by walking byte offsets through the shared array
 * with the getBCD, getString, getBool and getInt helpers.
 */
using System;
using System.Collections.Generic;

// ============================================================
// 概略  ：操作部の各種パラメータ内容を管理する
// ============================================================
namespace TALDATIA
{
    /// <summary>
    /// 操作部の各種パラメータ内容を管理するクラス
    /// </summary>
    internal partial class DataManager
    {
        //DSCOtherSetup2 Mask
        private const byte DSCOTHERSETUP2_INDIVIDUALACK_MASK = 0b10000000;
        private const byte DSCOTHERSETUP2_INDIVIDUALACKMESSAGE_MASK = 0b01000000;
        private const byte DSCOTHERSETUP2_POSREQUESTACK_MASK = 0b00100000;
        private const byte DSCOTHERSETUP2_TESTCALLACK_MASK = 0b00010000;
        private const byte DSCOTHERSETUP2_TESTCALLACKMESSAGE_MASK = 0b00001000;
        /// <summary>
        /// The three reserve masks are written with seven binary digits but still equal 4, 2 and 1,
        /// the three lowest bits, so the eight masks cover bits 7 down to 0 of the same byte.
        /// </summary>
        private const byte DSCOTHERSETUP2_RESERVE3_MASK = 0b0000100;
        private const byte DSCOTHERSETUP2_RESERVE2_MASK = 0b0000010;
        private const byte DSCOTHERSETUP2_RESERVE1_MASK = 0b0000001;

        /// <summary>
        /// One bit per call type in a single ship-beep setting byte, from bit 7 (individual) down
        /// to bit 0 (test call); no two masks overlap.
        /// </summary>
        private const byte DSCSHIPBEEP_INDIVIDUAL_MASK = 0b10000000;
        private const byte DSCSHIPBEEP_ALLSHIPS_MASK = 0b01000000;
        private const byte DSCSHIPBEEP_GROUP_MASK = 0b00100000;
        private const byte DSCSHIPBEEP_POSREQUEST_MASK = 0b00010000;
        private const byte DSCSHIPBEEP_POSREPORT_MASK = 0b00001000;
        private const byte DSCSHIPBEEP_GEOGRAPHICAL_MASK = 0b0000100;
        private const byte DSCSHIPBEEP_POLLING_MASK = 0b0000010;
        private const byte DSCSHIPBEEP_TESTCALL_MASK = 0b0000001;

        //TimeSetup Mask
        private const byte TIMESETUP_AREA_MASK = 0b10000000;
        /// <summary>
        /// Bit 6 holds the format flag and sits next to the area flag in bit 7, so both share one
        /// byte with the offset below.
        /// </summary>
        private const byte TIMESETUP_FORMAT_MASK = 0b01000000;
        /// <summary>
        /// The offset takes the low six bits, so once masked it ranges from 0 to 63.
        /// </summary>
        private const byte TIMESETUP_OFFSET_MASK = 0b00111111;

        // private member
        private byte[] _BinaryData;
        /// <summary>
        /// Filled by createMemoryMapTable in the constructor; GetData, CheckMemory and several
        /// readers look up positions here, so an ID missing from the table makes the dictionary
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<DataManagerID, MemoryMapTableData> _MemoryMapTable;
        /// <summary>
        /// All sizes below are byte counts inside _BinaryData, used as offsets when walking a
        /// record field by field.
        /// </summary>
        private const int INDIVIDUALMMSI_SIZE = 5;
        private const int INDIVIDUALNAME_SIZE = 15;
        private const int GROUPMMSI_SIZE = 5;
        private const int GROUPNAME_SIZE = 15;
        private const int GMGROUPDATA_SIZE = 62;
        private const int GMGROUPDATAGMID_SIZE = 5;
        private const int GMGROUPDATANAME_SIZE = 11;
        private const int GMGROUPDATAMEMBERID_SIZE = 5;
        /// <summary>
        /// A waypoint record is 5 MMSI bytes, 4 latitude bytes, 1 N/S byte, 5 longitude bytes, 1
        /// E/W byte, 15 name bytes and 1 number byte, which adds up to exactly 32.
        /// </summary>
        private const int WAYPOINTDATA_SIZE = 32;
        private const int WAYPOINTDATAMMSI_SIZE = 5;
        private const int WAYPOINTDATANAME_SIZE = 15;
        private const int WAYPOINTDATALAT_SIZE = 4;
        private const int WAYPOINTDATALON_SIZE = 5;
        private const int ROUTEDATA_SIZE = 32;
        private const int ROUTEDATANAME_SIZE = 15;
        private const int CHANNELDATA_SIZE = 4;
        private const int CHANNELNAME_SIZE = 16;
        /// <summary>
        /// An EXP channel record is 2 one-byte channel characters, 3 RX bytes and 3 TX bytes, which
        /// adds up to 8.
        /// </summary>
        private const int EXPCHANNELDATA_SIZE = 8;
        private const int EXPCHANNELCHDISP_SIZE = 2;
        private const int EXPCHANNELRX_SIZE = 3;
        private const int EXPCHANNELTX_SIZE = 3;
        private const int EXPCHANNELNAME_SIZE = 15;
        private const int EXPCHANNELEXT_SIZE = 1; //EXPchannel拡張用データサイズ 1byte/1Chで管理
        private const int EXPCHANNELEXTCHGROUPENABLE_SIZE = 1;
        private const int RGCHANNELRX_SIZE = 3;
        private const int RGCHANNELTX_SIZE = 3;
        private const int RGCHANNELNAME_SIZE = 16;
        /// <summary>
        /// GetTransmittedLogData reads these 48 bytes at offsets counted from the start of the
        /// record: category at 16, channel at 23 and 24, group MMSI at 25, status at 31, position
        /// time at 32, latitude at 34, longitude at 39 and EOS at 46.
        /// </summary>
        private const int TRANSMITTEDLOGDATA_SIZE = 48;
        private const int TRANSMITTEDLOGDATA_TXDATE_SIZE = 6;
        private const int TRANSMITTEDLOGDATA_FORMAT_SIZE = 2;
        private const int TRANSMITTEDLOGDATA_MMSI_SIZE = 5;
        private const int TRANSMITTEDLOGDATA_NATUREOF_SIZE = 2;
        private const int TRANSMITTEDLOGDATA_CATEGORY_SIZE = 2;
        private const int TRANSMITTEDLOGDATA_TELECOMMAND_SIZE = 2;
        private const int TRANSMITTEDLOGDATA_CH_SIZE = 1;
        private const int TRANSMITTEDLOGDATA_GROUPMMSI_SIZE = 5;
        private const int TRANSMITTEDLOGDATA_POSITIONTIME_SIZE = 2;
        private const int TRANSMITTEDLOGDATA_POSITIONTIME_H_SIZE = 1;
        private const int TRANSMITTEDLOGDATA_POSITIONTIME_M_SIZE = 1;
        private const int TRANSMITTEDLOGDATA_LAT_SIZE = 4;
        private const int TRANSMITTEDLOGDATA_LON_SIZE = 5;
        private const int TRANSMITTEDLOGDATA_EOS_SIZE = 2;
        /// <summary>
        /// The one-byte status that opens each RX distress record is read as NoReadStatus, and the
        /// other fields follow it at the same offsets as in the transmitted log.
        /// </summary>
        private const int RXDISTRESSLOGDATA_SIZE = 48;
        private const int RXDISTRESSLOGDATA_STATUS = 1;
        private const int RXDISTRESSLOGDATA_RXDATE_SIZE = 6;
        private const int RXDISTRESSLOGDATA_FORMAT_SIZE = 2;
        private const int RXDISTRESSLOGDATA_MMSI_SIZE = 5;
        private const int RXDISTRESSLOGDATA_NATUREOF_SIZE = 2;
        private const int RXDISTRESSLOGDATA_CATEGORY_SIZE = 2;
        private const int RXDISTRESSLOGDATA_TELECOMMAND_SIZE = 2;
        private const int RXDISTRESSLOGDATA_POSITIONTIME_SIZE = 2;
        private const int RXDISTRESSLOGDATA_POSITIONTIME_H_SIZE = 1;
        private const int RXDISTRESSLOGDATA_POSITIONTIME_M_SIZE = 1;
        private const int RXDISTRESSLOGDATA_LAT_SIZE = 4;
        private const int RXDISTRESSLOGDATA_LON_SIZE = 5;
        private const int RXDISTRESSLOGDATA_EOS_SIZE = 2;
        /// <summary>
        /// The same 48-byte record size and field widths are used for the other-call receive log.
        /// </summary>
        private const int RXOTHERCALLLOGDATA_SIZE = 48;
        private const int RXOTHERCALLLOGDATA_STATUS = 1;
        private const int RXOTHERCALLLOGDATA_RXDATE_SIZE = 6;
        private const int RXOTHERCALLLOGDATA_FORMAT_SIZE = 2;
        private const int RXOTHERCALLLOGDATA_MMSI_SIZE = 5;
        private const int RXOTHERCALLLOGDATA_CATEGORY_SIZE = 2;
        private const int RXOTHERCALLLOGDATA_TELECOMMAND_SIZE = 2;
        private const int RXOTHERCALLLOGDATA_CH_SIZE = 1;
        private const int RXOTHERCALLLOGDATA_GROUPMMSI_SIZE = 5;
        private const int RXOTHERCALLLOGDATA_POSITIONTIME_SIZE = 2;
        private const int RXOTHERCALLLOGDATA_POSITIONTIME_H_SIZE = 1;
        private const int RXOTHERCALLLOGDATA_POSITIONTIME_M_SIZE = 1;
        private const int RXOTHERCALLLOGDATA_LAT_SIZE = 4;
        private const int RXOTHERCALLLOGDATA_LON_SIZE = 5;
        private const int RXOTHERCALLLOGDATA_EOS_SIZE = 2;

        /// <summary>
        /// ２進数データ
        /// </summary>
        internal byte[] BinaryData
        {
            // The property hands out the array object itself, not a copy, so anything a caller
            // writes into it changes this manager's memory image directly.
            get { return _BinaryData; }
        }

        /// <summary>
        /// 機種番号
        /// </summary>
        internal int CurrentModel { get; set; }

        /// <summary>
        /// 仕向地
        /// </summary>
        internal string CurrentDestination { get; set; }

        /// <summary>
        /// データ編集済みかどうか
        /// </summary>
        internal bool Edited { get; set; }

        /// <summary>
        /// Writting実行しているか
        /// </summary>
        internal bool WrittingRadio { get; set; }

        /// <summary>
        /// スタートアップモード
        /// </summary>
        internal YCE12Utility.StartupMode StartupMode { get; set; }

        #region construct
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal DataManager(YCE12Utility.StartupMode startupMode)
        {
            // The buffer must exist before the table is built, and every table position and the
            // bound check in SetMemory are measured against its length.
            _BinaryData = new byte[YCE12Utility.MemoryMapSize];
            Edited = false;

            //メモリテーブルを作成
            createMemoryMapTable();

            WrittingRadio = false;

            StartupMode = startupMode;
        }
        #endregion construct

        #region internal method
        /// <summary>
        /// メモリをセットする
        /// </summary>
        /// <param name="position">位置</param>
        /// <param name="mem">メモリ内容</param>
        internal void SetMemory(int position, byte[] mem)
        {
            //  入力領域オーバーチェック
            if (position + mem.Length > _BinaryData.Length)
            {
                // The whole block must fit: for a buffer of 0x100 bytes, position 0xF0 with 16
                // bytes gives 0x100 and is accepted, while 17 bytes gives 0x101 and throws before
                // any byte is written.
                throw new YCE12Exception(YCE12Resources.Dialog00_23);
            }

            // Bytes are copied in order starting at position, and position is advanced locally;
            // the caller's value does not change.
            foreach (byte m in mem)
            {
                _BinaryData[position] = m;
                position++;
            }


            return;
        }

        /// <summary>
        /// メモリ内容をチェックする
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <returns>チェック結果</returns>
        internal bool CheckMemory(out uint errCode)
        {
            // Each entry with a check method is tested, and the first failure stops the scan, so
            // at most one error is reported per call.
            foreach (KeyValuePair<DataManagerID, MemoryMapTableData> pair in _MemoryMapTable)
            {
                try
                {
                    if (pair.Value.CheckMethod != null && !pair.Value.CheckMethod(pair.Key))
                    {
                        // The error code sets the top bit and keeps the memory position in the low
                        // bits; for example, a failed entry at position 0x0120 gives 0x80000120.
                        errCode = 0x80000000u | (uint)pair.Value.MemoryPosition;
                        return false;
                    }
                }
                catch
                {
                    // A check method that throws is reported as a failure with the same code, so
                    // CheckMemory passes its error on through errCode rather than as an exception.
                    errCode = 0x80000000u | (uint)pair.Value.MemoryPosition;
                    return false;
                }
            }

            // Zero with a true result means every check method either passed or was null.
            errCode = 0;
            return true;
        }

        /// <summary>
        /// データをセットされているメモリデータからインスタンスにセットする
        /// </summary>
        internal object GetData(DataManagerID id)
        {
            //  定義されているIDであるかチェック
            if (!Enum.IsDefined(typeof(DataManagerID), id))
            {
                // Enum.IsDefined rejects values cast into DataManagerID that have no named member,
                // before the table lookup is tried.
                throw new YCE12Exception("Invalid ID");
            }

            // A defined ID that has no table entry still throws here, because the dictionary
            // indexer is used instead of TryGetValue.
            MemoryMapTableData element = _MemoryMapTable[id];   // 要素

            // The conversion type stored in the table entry decides the reader; list types return
            // whole collections, scalar types return a boxed int, bool or string, and a type with
            // no case returns null.
            switch (element.DataType)
            {
                //  Int型
                case DataManagerConvType.Int:
                    return getInt(element);
                //  Bit型
                case DataManagerConvType.Bit:
                    // Bit reads the single bit at BitPosition of the byte at MemoryPosition;
                    // BitReverse passes true to getBool, which inverts the result.
                    return getBool(element.MemoryPosition, element.BitPosition);
                //  Bit反転型
                case DataManagerConvType.BitReverse:
                    return getBool(element.MemoryPosition, element.BitPosition, true);
                case DataManagerConvType.IndividualDirectory:
                    return getIndividualDataList();
                case DataManagerConvType.GroupDirectory:
                    return getGroupDataList();
                case DataManagerConvType.GMGroupDirectory:
                    return getGMGroupDataList();
                case DataManagerConvType.WaypointDirectory:
                    return getWaypointDataList();
                case DataManagerConvType.LastWaypoint:
                    return getLastWaypoint();
                case DataManagerConvType.RouteDirectory:
                    return getRouteDataList();
                case DataManagerConvType.LastRoute:
                    return getLastRoute();
                case DataManagerConvType.CHGroupName:
                    // A channel group name is read as a plain string over the full Size recorded
                    // for the entry.
                    return getString(element.MemoryPosition, element.Size);
                case DataManagerConvType.ListChannelGroup1:
                    // Group lists 1 to 3 pass only the group number; each reader works out its own
                    // memory region from that number.
                    return getGroupChannelDataList(1);
                case DataManagerConvType.ListChannelGroup2:
                    return getGroupChannelDataList(2);
                case DataManagerConvType.ListChannelGroup3:
                    return getGroupChannelDataList(3);
                case DataManagerConvType.ListChannelGroup1ALL:
                    return getGroupALLChannelDataList(1);
                case DataManagerConvType.ListChannelGroup2ALL:
                    return getGroupALLChannelDataList(2);
                case DataManagerConvType.ListChannelGroup3ALL:
                    return getGroupALLChannelDataList(3);
                case DataManagerConvType.ListWeatherChannel:
                    return getWeatherChannelDataList();
                case DataManagerConvType.ListWeatherChannelALL:
                    return getWeatherChannelALLDataList();
                case DataManagerConvType.GPSTimeSetup:
                    return getGPSTimeSetupData(element);
                case DataManagerConvType.ListEXPChannels:
                    return getEXPChannelDataList();
                case DataManagerConvType.ListRGChannels:
                    return getRGChannelDataList();
                case DataManagerConvType.UserMMSI:
                    // The BCD field fills whole bytes, so it can hold one digit more than the MMSI
                    // length; the string is cut to IndividualMMSILength, and an empty result (an
                    // unset field) is returned unchanged.
                    string strBCD = getBCD(element.MemoryPosition, element.Size);
                    if (!string.IsNullOrEmpty(strBCD))
                    {
                        // For an odd MMSI length such as 9, a five-byte field gives 10 digits and
                        // Substring keeps the first 9, so the pad digit is dropped.
                        strBCD = strBCD.Substring(0, YCE12Utility.IndividualMMSILength);
                    }
                    return strBCD;
                case DataManagerConvType.ATISCode:
                    string strBCD2 = getBCD(element.MemoryPosition, element.Size);
                    if (!string.IsNullOrEmpty(strBCD2))
                    {
                        strBCD2 = strBCD2.Substring(0, YCE12Utility.ATISCodeLength);
                    }
                    return strBCD2;
                case DataManagerConvType.TransmittedLogs:
                    return getTransmittedLogDataList();
                case DataManagerConvType.RXDistressLogs:
                    return getRXDistressLogDataList();
                case DataManagerConvType.RXOtherCallLogs:
                    return getRXOtherCallLogDataList();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 個別番号登録データ一覧取得(有効データのみ)
        /// </summary>
        /// <returns>個別番号登録データ一覧</returns>
        private List<IndividualData> getIndividualDataList()
        {
            // The returned list has only occupied slots, in slot order; each item keeps its slot
            // number in Index, so list positions and indexes can differ.
            List<IndividualData> list = new List<IndividualData>();

            int count = GetNewIndividualDataIndex();
            if (count == -1)
            {
                // When GetNewIndividualDataIndex returns -1, every slot up to the directory
                // maximum is scanned; otherwise only the slots before the returned index are
                // scanned.
                count = YCE12Utility.MaxIndividualDirectoryCount;
            }

            for (int index = 0; index < count; index++)
            {
                IndividualData item = GetIndividualData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// 個別番号登録データ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>個別番号登録データ</returns>
        internal IndividualData GetIndividualData(int index)
        {
            IndividualData item = new IndividualData();

            int nMemPos = getIndividualMMSIMemoryPosition(index);
            // The byte count (length + 1) / 2 rounds up so that an odd number of digits still
            // fits, two digits per byte.
            string strBCD = getBCD(nMemPos, ((YCE12Utility.IndividualMMSILength + 1) / 2));

            // An empty BCD string marks an unused slot, so null is returned and the name is not
            // read.
            if (string.IsNullOrEmpty(strBCD))
            {
                return null;
            }

            item.MMSI = strBCD.Substring(0, YCE12Utility.IndividualMMSILength);

            int nTempPos = getIndividualNameMemoryPosition(index);

            // The name is stored in its own region, found by getIndividualNameMemoryPosition, and
            // not right after the MMSI.
            item.IndividualName = getString(nTempPos, INDIVIDUALNAME_SIZE);

            //インデックス
            item.Index = index;

            item.Enable = true;

            return item;
        }

        /// <summary>
        /// 個別番号登録データ取得
        /// </summary>
        /// <param name="mmsi">mmsiID</param>
        /// <returns>個別番号登録データ</returns>
        internal IndividualData GetIndividualDataByMMSI(string mmsi)
        {
            // Null or empty search keys return null at once rather than matching an empty slot.
            if (string.IsNullOrEmpty(mmsi))
            {
                return null;
            }

            // Every slot is checked, not just the range getIndividualDataList uses, and the first
            // slot whose MMSI matches exactly (ordinal string comparison) wins.
            for (int index = 0; index < YCE12Utility.MaxIndividualDirectoryCount; index++)
            {
                IndividualData item = GetIndividualData(index);

                if (item != null && !string.IsNullOrEmpty(item.MMSI) && mmsi.Equals(item.MMSI))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// グループコール番号登録データ一覧取得(有効データのみ)
        /// </summary>
        /// <returns>グループコール番号登録データ一覧</returns>
        private List<GroupData> getGroupDataList()
        {
            List<GroupData> list = new List<GroupData>();

            // Unlike the individual list, the group list always scans every slot up to
            // MaxGroupDirectoryCount.
            for (int index = 0; index < YCE12Utility.MaxGroupDirectoryCount; index++)
            {
                GroupData item = GetGroupData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// グループコール番号登録データ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>グループコール番号登録データ</returns>
        internal GroupData GetGroupData(int index)
        {
            GroupData item = new GroupData();

            int nMemPos = getGroupMMSIMemoryPosition(index);
            // The group MMSI uses the same rounded-up byte count and trailing-digit trim as the
            // individual MMSI.
            string strBCD = getBCD(nMemPos, ((YCE12Utility.GroupMMSILength + 1) / 2));
            if (string.IsNullOrEmpty(strBCD))
            {
                return null;
            }

            item.MMSI = strBCD.Substring(0, YCE12Utility.GroupMMSILength);

            int nTempPos = getGroupNameMemoryPosition(index);

            item.GroupName = getString(nTempPos, GROUPNAME_SIZE);

            //インデックス
            item.Index = index;

            item.Enable = true;

            return item;
        }

        /// <summary>
        /// グループコール番号登録データ取得
        /// </summary>
        /// <param name="mmsi">mmsiID</param>
        /// <returns>グループコール番号登録データ</returns>
        internal GroupData GetGroupDataByMMSI(string mmsi)
        {
            if (string.IsNullOrEmpty(mmsi))
            {
                return null;
            }

            for (int index = 0; index < YCE12Utility.MaxGroupDirectoryCount; index++)
            {
                GroupData item = GetGroupData(index);

                if (item != null && !string.IsNullOrEmpty(item.MMSI) && mmsi.Equals(item.MMSI))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// GMグループ番号登録データ一覧取得(有効データのみ)
        /// </summary>
        /// <returns>GMグループ番号登録データ一覧</returns>
        private List<GMGroupData> getGMGroupDataList()
        {
            List<GMGroupData> list = new List<GMGroupData>();

            for (int index = 0; index < YCE12Utility.MaxGMGroupDirectoryCount; index++)
            {
                GMGroupData item = GetGMGroupData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// GMグループ番号登録データ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>GMグループ番号登録データ</returns>
        internal GMGroupData GetGMGroupData(int index)
        {
            // Indexes at or past the directory maximum return null before any memory is read;
            // negative indexes are not filtered here.
            if (index >= YCE12Utility.MaxGMGroupDirectoryCount)
            {
                return null;
            }

            GMGroupData item = new GMGroupData();

            int nMemPos = getGMGroupDirectoryMemoryPosition(index);
            // An empty GM group ID marks the slot as unused.
            string strBCD = getBCD(nMemPos, ((YCE12Utility.GMGroupIDLength + 1) / 2));

            if (string.IsNullOrEmpty(strBCD))
            {
                return null;
            }

            item.GMID = strBCD.Substring(0, YCE12Utility.GMGroupIDLength);

            // The 11-byte name starts right after the 5-byte GM ID inside the same record.
            int nTempPos = nMemPos + GMGROUPDATAGMID_SIZE;

            item.GMName = getString(nTempPos, GMGROUPDATANAME_SIZE);

            // Member slots whose BCD is empty are skipped, so those array entries keep whatever
            // value a new GMGroupData gives them.
            for (int memberindex = 0; memberindex < YCE12Utility.MaxGMGroupDirectoryMemberCount; memberindex++)
            {
                int nMemberPos = getGMGroupDirectoryMemberMemoryPosition(index, memberindex);
                string strMemberBCD = getBCD(nMemberPos, ((YCE12Utility.IndividualMMSILength + 1) / 2));

                if (!string.IsNullOrEmpty(strMemberBCD))
                {
                    item.MemberIDArray[memberindex] = strMemberBCD.Substring(0, YCE12Utility.IndividualMMSILength);
                }
            }

            //インデックス
            item.Index = index;

            item.Enable = true;

            return item;
        }

        /// <summary>
        /// GMグループ番号登録データ取得
        /// </summary>
        /// <param name="gmid">GMIDID</param>
        /// <returns>GMグループ番号登録データ</returns>
        internal GMGroupData GetGMGroupDataByGMID(string gmid)
        {
            if (string.IsNullOrEmpty(gmid))
            {
                return null;
            }

            for (int index = 0; index < YCE12Utility.MaxGMGroupDirectoryCount; index++)
            {
                GMGroupData item = GetGMGroupData(index);

                if (item != null && !string.IsNullOrEmpty(item.GMID) && gmid.Equals(item.GMID))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// ウェイポイント番号登録データ一覧取得(有効データのみ)
        /// </summary>
        /// <returns>ウェイポイント番号登録データ一覧</returns>
        private List<WaypointData> getWaypointDataList()
        {
            List<WaypointData> list = new List<WaypointData>();

            for (int index = 0; index < YCE12Utility.MaxWaypointDirectoryCount; index++)
            {
                WaypointData item = GetWaypointData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// ウェイポイント番号登録データ(有効データのみ)を指定の番号を検索し取得する
        /// </summary>
        /// <param name="number">番号</param>
        /// <returns>ウェイポイント番号登録データ</returns>
        internal WaypointData GetWaypointDataByNumber(int number)
        {
            // The whole waypoint list is built on each call and searched in slot order, so the
            // first valid waypoint whose stored number matches is returned.
            List<WaypointData> list = getWaypointDataList();

            foreach (WaypointData data in list)
            {
                // 指定の番号のデータが存在する場合
                if (data.Number == number)
                {
                    return data;
                }
            }

            // 指定の番号のデータが存在しない場合
            return null;
        }

        /// <summary>
        /// ウェイポイント番号登録データ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>ウェイポイント番号登録データ</returns>
        internal WaypointData GetWaypointData(int index)
        {
            //機器側が最大32のメモリサイズであっても、実際には番号20のみ使用するため、最大数以上取得しようとした際はnullを返す。
            if (index >= YCE12Utility.MaxWaypointDirectoryCount)
            {
                // Capping at MaxWaypointDirectoryCount also limits getWaypointDataList and
                // GetWaypointDataByNumber, because both go through this method.
                return null;
            }

            WaypointData item = new WaypointData();

            // The 5 MMSI bytes at the start of the record are skipped; reading then moves through
            // latitude (offset 5), N/S (9), longitude (10), E/W (15) and name (16).
            int nMemPos = getWaypointDataMemoryPosition(index);

            int nTempPosNumber = nMemPos + WAYPOINTDATA_SIZE - 1;

            MemoryMapTableData element = new MemoryMapTableData(DataManagerConvType.Int, nTempPosNumber, 1, null);   // 要素

            int number = getInt(element);


            // 移動体識別符号
            int nTempPos = nMemPos + WAYPOINTDATAMMSI_SIZE;

            // 緯度
            item.PositionLat = getBCD(nTempPos, WAYPOINTDATALAT_SIZE);

            // 緯度 N/S
            nTempPos += WAYPOINTDATALAT_SIZE;

            // The N/S and E/W bytes are kept as raw bytes, not decoded as BCD.
            item.PositionLatNS = _BinaryData[nTempPos];

            // 経度
            nTempPos += 1;
            item.PositionLon = getBCD(nTempPos, WAYPOINTDATALON_SIZE);

            // 経度
            nTempPos += WAYPOINTDATALON_SIZE;
            item.PositionLonEW = _BinaryData[nTempPos];

            // ウェイポイント名
            nTempPos += 1;

            string strWPTName = getString(nTempPos, WAYPOINTDATANAME_SIZE);

            // Validity is judged by the name alone: a waypoint with an empty name is treated as an
            // unused slot even if its position bytes hold data.
            if (string.IsNullOrEmpty(strWPTName))
            {
                return null;
            }

            item.WPTName = strWPTName;

            // インデックス
            item.Index = index;
            item.Enable = true;

            //番号
            item.Number = Convert.ToInt32(_BinaryData[nTempPos + WAYPOINTDATANAME_SIZE]);

            return item;
        }

        /// <summary>
        /// ラスト番号登録取得
        /// </summary>
        /// <returns>ラスト番号登録データ</returns>
        private List<int> getLastWaypoint()
        {
            List<int> list = new List<int>();

            // Each byte of the LastWaypoint region is read as its own one-byte integer, so the
            // list has exactly element.Size entries, in memory order.
            MemoryMapTableData element = _MemoryMapTable[DataManagerID.LastWaypoint];

            for (int i = 0; i < element.Size; i++)
            {
                MemoryMapTableData childElement = new MemoryMapTableData(
                                                                            DataManagerConvType.Int,
                                                                            element.MemoryPosition + i,
                                                                            1,
                                                                            null
                                                                        );
                list.Add(getInt(childElement));
            }

            return list;
        }

        /// <summary>
        /// ルート番号登録データ一覧取得(有効データのみ)
        /// </summary>
        /// <returns>ルート番号登録データ一覧</returns>
        private List<RouteData> getRouteDataList()
        {
            List<RouteData> list = new List<RouteData>();
            for (int index = 0; index < YCE12Utility.MaxRouteDirectoryCount; index++)
            {
                RouteData item = GetRouteData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// ルート番号登録データ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>ルート番号登録データ</returns>
        internal RouteData GetRouteData(int index)
        {
            RouteData item = new RouteData();

            int nMemPos = getRouteDataMemoryPosition(index);

            // The route name occupies the first 15 bytes, and an empty name marks an unused route
            // slot.
            string strRouteName = getString(nMemPos, ROUTEDATANAME_SIZE);

            if (string.IsNullOrEmpty(strRouteName))
            {
                return null;
            }

            item.RouteName = strRouteName;

            // One byte after the name is skipped before the member numbers, so the first member
            // sits at offset 16 of the record.
            int nTempMemPos = nMemPos + ROUTEDATANAME_SIZE + 1;

            MemoryMapTableData element = new MemoryMapTableData(DataManagerConvType.Int, nTempMemPos, 1, null);   // 要素

            int number = getInt(element);

            // The value 255 ends the member list; if even the first member is 255, the route is
            // treated as unused and null is returned.
            if (number == 255)
            {
                return null;
            }

            item.MemberNumberArray[0] = number;

            int nTempMemMember = nTempMemPos + 1;
            int nLastDataNo = 0;
            // Members are read one byte at a time until a 255 byte or the member maximum;
            // nLastDataNo records the slot where the loop stopped.
            for (int memberindex = 1; memberindex < YCE12Utility.MaxRouteDirectoryMemberCount; memberindex++)
            {
                nLastDataNo = memberindex;

                MemoryMapTableData elementMember = new MemoryMapTableData(DataManagerConvType.Int, nTempMemMember, 1, null);   // 要素

                int numberMember = getInt(elementMember);

                if (numberMember == 255)
                {
                    break;
                }

                item.MemberNumberArray[memberindex] = numberMember;

                nTempMemMember += 1;
            }

            // From the slot where reading stopped up to, but not including, the last slot, members
            // are set to 255; if the loop ran without finding 255, nLastDataNo equals the maximum
            // minus one and nothing is overwritten.
            for (int memberindex = nLastDataNo; memberindex < YCE12Utility.MaxRouteDirectoryMemberCount - 1; memberindex++)
            {
                item.MemberNumberArray[memberindex] = 255;
            }

            item.Index = index;
            item.Enable = true;

            return item;
        }

        /// <summary>
        /// ラスト番号登録データ取得
        /// </summary>
        /// <returns>ラスト番号登録データ</returns>
        private List<int> getLastRoute()
        {
            List<int> list = new List<int>();

            MemoryMapTableData element = _MemoryMapTable[DataManagerID.LastRoute];

            for (int i = 0; i < element.Size; i++)
            {
                MemoryMapTableData childElement = new MemoryMapTableData(
                                                                            DataManagerConvType.Int,
                                                                            element.MemoryPosition + i,
                                                                            1,
                                                                            null
                                                                        );
                list.Add(getInt(childElement));
            }
            return list;
        }

        /// <summary>
        /// EXPチャンネルデータ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>EXPチャンネルデータ</returns>
        internal EXPChannelData GetEXPChannelData(int index)
        {
            // Indexes at or past MaxEXPChannelsCount return null.
            if (index >= YCE12Utility.MaxEXPChannelsCount)
            {
                return null;
            }

            EXPChannelData item = new EXPChannelData();

            int nMemPos = getEXPChannnelDataMemoryPosition(index);

            item.Index = index;

            // The extension region keeps one byte per channel, so the channel index is added
            // straight to its base position.
            int nMemPosExt = _MemoryMapTable[DataManagerID.EXPChannelExt].MemoryPosition + index;

            // Bits 2, 1 and 0 of that byte enable channel groups 1, 2 and 3 respectively.
            item.ChGroup1Enable = getBool(nMemPosExt, 2);
            item.ChGroup2Enable = getBool(nMemPosExt, 1);
            item.ChGroup3Enable = getBool(nMemPosExt, 0);

            string strCH1 = getString(nMemPos, 1);
            nMemPos += 1;
            string strCH2 = getString(nMemPos, 1);
            nMemPos += 1;

            // A channel is unused only when both one-byte channel characters are empty; one of
            // them alone is enough to keep it.
            if (string.IsNullOrEmpty(strCH1) && string.IsNullOrEmpty(strCH2))
            {
                return null;
            }

            if (!string.IsNullOrEmpty(strCH1))
            {
                item.CH1 = strCH1[0];
            }

            if (!string.IsNullOrEmpty(strCH2))
            {
                item.CH2 = strCH2[0];
            }

            string strBCD;
            string strBCD2;

            //受信周波数
            strBCD = getBCD(nMemPos, EXPCHANNELRX_SIZE);
            nMemPos += EXPCHANNELRX_SIZE;

            if (!string.IsNullOrEmpty(strBCD))
            {
                // The last BCD digit is dropped and 100000 is added; for example, a BCD string of
                // "567890" becomes 56789 + 100000 = 156789.
                int freq1 = Convert.ToInt32(strBCD.Substring(0, strBCD.Length - 1)) + 100000;
                item.FrequencyRX = freq1.ToString();
            }

            //送信周波数
            //  12.5kHz幅のチャネルでは110チャンネル～128チャンネル，20チャンネル～28チャンネルに送信周波数は無い
            strBCD2 = getBCD(nMemPos, EXPCHANNELTX_SIZE - 1);
            // Only the first two TX bytes are tested, so a TX frequency that is empty there gives
            // an empty FrequencyTX; otherwise all three bytes are decoded like RX.
            if (!string.IsNullOrEmpty(strBCD2))
            {
                strBCD = getBCD(nMemPos, EXPCHANNELTX_SIZE);

                int freq2 = Convert.ToInt32(strBCD.Substring(0, strBCD.Length - 1)) + 100000;
                item.FrequencyTX = freq2.ToString();
            }
            else
            {
                item.FrequencyTX = string.Empty;
            }

            // After this step nMemPos sits past the 8-byte record, so nMemPos - 1 below addresses
            // the last TX byte.
            nMemPos += EXPCHANNELTX_SIZE;

            //低出力設定（チャンネル設定）送信周波数lowBit
            bool lowPowerOnly = getBool(nMemPos - 1, 3);
            // Bit 3 of the last TX byte is the low-power-only flag, stored as 0 or 1.
            item.LowPowerOnly = Convert.ToByte(lowPowerOnly);

            // Bit 0 of the same byte gives the power-up flag, also stored as 0 or 1.
            bool powerUP = getBool(nMemPos - 1, 0);
            item.PowerUp = Convert.ToByte(powerUP);

            //名称
            int nMemPos2 = getEXPChannnelNameMemoryPosition(index);
            // The channel name comes from a separate region addressed by index, up to
            // MaxEXPChannelNameLength bytes.
            item.ChannelName = getString(nMemPos2, YCE12Utility.MaxEXPChannelNameLength);

            item.Enable = true;

            //SCANメモリ
            int nMemPosScan = _MemoryMapTable[DataManagerID.EXPChannelScanMem].MemoryPosition;
            // The scan memory is a bit field from a single base position, with the channel index
            // as the bit number and the reversed reading, mapped to 1 or 0.
            if (getBool(nMemPosScan, index, true))
            {
                item.SCANMemory = 1;
            }
            else
            {
                item.SCANMemory = 0;
            }

            return item;
        }

        /// <summary>
        /// 送信ログDBを取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>送信ログDB</returns>
        internal TransmittedLogData GetTransmittedLogData(int index)
        {
            if (index >= YCE12Utility.MaxTransmittedLogDataCount)
            {
                return null;
            }

            TransmittedLogData item = new TransmittedLogData();
            int memPos = getTransmittedLogDataMemoryPosition(index);

            //有効チェック
            bool valid = false;
            // A record whose 48 bytes are all 0xFF is treated as empty and returns null; a single
            // byte with any other value makes it a candidate.
            for (int i = memPos; i < memPos + TRANSMITTEDLOGDATA_SIZE; i++)
            {
                if (_BinaryData[i] != 0xFF)
                {
                    valid = true;
                    break;
                }
            }
            if (!valid)
            {
                return null;
            }

            item.Index = index;

            //送信日時
            int tempMemPos = getTransmittedLogDataTxDateMemoryPosition(index);
            string strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_TXDATE_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                string format = "yyyyMMddHHmm";
                // The six date bytes give a twelve-digit string parsed as year, month, day, hour
                // and minute; digits that form no valid date make ParseExact throw
                // FormatException.
                item.TXDate = DateTime.ParseExact(strBCD, format, null);
            }

            //FORMAT
            tempMemPos += TRANSMITTEDLOGDATA_TXDATE_SIZE;
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_FORMAT_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                // Numeric fields that decode to an empty BCD string are stored as -1, so callers
                // can tell them apart from a real zero.
                item.Format = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Format = -1;
            }

            //MMSI
            tempMemPos += TRANSMITTEDLOGDATA_FORMAT_SIZE;
            // A record with no MMSI is dropped even after passing the all-0xFF check.
            strBCD = getBCD(tempMemPos, ((YCE12Utility.IndividualMMSILength + 1) / 2));
            if (string.IsNullOrEmpty(strBCD))
            {
                return null;
            }
            item.MMSI = strBCD.Substring(0, YCE12Utility.IndividualMMSILength);

            //NatureOf
            tempMemPos += TRANSMITTEDLOGDATA_MMSI_SIZE;
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_NATUREOF_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.NatureOf = Convert.ToInt32(strBCD);
            }
            else
            {
                item.NatureOf = -1;
            }

            //Category
            tempMemPos = memPos + 1 + TRANSMITTEDLOGDATA_TXDATE_SIZE + TRANSMITTEDLOGDATA_FORMAT_SIZE + TRANSMITTEDLOGDATA_MMSI_SIZE + TRANSMITTEDLOGDATA_NATUREOF_SIZE;
            // The category offset is computed again from the record start as 1 + 6 + 2 + 5 + 2 =
            // 16 instead of continuing from the previous position.
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_CATEGORY_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.Category = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Category = -1;
            }


            //Telec1
            tempMemPos += TRANSMITTEDLOGDATA_CATEGORY_SIZE;
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_TELECOMMAND_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.Telec1 = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Telec1 = -1;
            }


            //Telec2
            tempMemPos += TRANSMITTEDLOGDATA_TELECOMMAND_SIZE;
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_TELECOMMAND_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.Telec2 = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Telec2 = -1;
            }


            //CH
            //Reserveは空読み
            tempMemPos += TRANSMITTEDLOGDATA_TELECOMMAND_SIZE + 1;
            // Telec2 ends at offset 22, and the extra 1 skips a reserve byte, so the channel
            // starts at offset 23.
            string strCH = string.Empty;
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_CH_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                strCH += strBCD;
            }
            // The channel is stored as two one-byte BCD fields whose strings are joined; for
            // example, "12" and "34" give "1234", which becomes 1234, and -1 when both are empty.
            strBCD = getBCD(tempMemPos + 1, TRANSMITTEDLOGDATA_CH_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                strCH += strBCD;
            }
            if (!string.IsNullOrEmpty(strCH))
            {
                item.CH = Convert.ToInt32(strCH);
            }
            else
            {
                item.CH = -1;
            }

            //グループMMSI
            tempMemPos += TRANSMITTEDLOGDATA_CH_SIZE * 2;
            strBCD = getBCD(tempMemPos, ((YCE12Utility.GroupMMSILength + 1) / 2));
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.GroupMMSI = strBCD.Substring(0, YCE12Utility.GroupMMSILength);
            }

            // The group MMSI starts at offset 25; adding its 5 bytes plus one more moves to offset
            // 31, the status byte.
            tempMemPos += TRANSMITTEDLOGDATA_GROUPMMSI_SIZE + 1;

            // Status is copied as a raw byte.
            item.Status = _BinaryData[tempMemPos];

            //GPS時刻
            tempMemPos = memPos + TRANSMITTEDLOGDATA_SIZE - 16;
            // The tail of the record is addressed from its end: 48 - 16 = offset 32 gives position
            // time hour at 32 and minute at 33.
            item.PositionTimeH = getBCD(tempMemPos, TRANSMITTEDLOGDATA_POSITIONTIME_H_SIZE);
            item.PositionTimeM = getBCD(tempMemPos + 1, TRANSMITTEDLOGDATA_POSITIONTIME_M_SIZE);

            //緯度経度
            tempMemPos += TRANSMITTEDLOGDATA_POSITIONTIME_SIZE;
            // Only the first two bytes are tested for 0xFF; when both are 0xFF the latitude counts
            // as unset and becomes an empty string instead of being decoded.
            if (_BinaryData[tempMemPos] == 0xFF && _BinaryData[tempMemPos + 1] == 0xFF)
            {
                item.PositionLat = string.Empty;
            }
            else
            {
                item.PositionLat = getBCD(tempMemPos, TRANSMITTEDLOGDATA_LAT_SIZE);
            }

            tempMemPos += TRANSMITTEDLOGDATA_LAT_SIZE;
            // The hemisphere bytes (offset 38 for N/S, 44 for E/W) are kept raw.
            item.PositionLatNS = _BinaryData[tempMemPos];

            tempMemPos += 1;
            if (_BinaryData[tempMemPos] == 0xFF && _BinaryData[tempMemPos + 1] == 0xFF)
            {
                item.PositionLon = string.Empty;
            }
            else
            {
                item.PositionLon = getBCD(tempMemPos, TRANSMITTEDLOGDATA_LON_SIZE);
            }

            tempMemPos += TRANSMITTEDLOGDATA_LON_SIZE;
            item.PositionLonEW = _BinaryData[tempMemPos];

            //EOS
            tempMemPos += 1 + 1;//nr
            // Adding 1 + 1 after E/W at offset 44 skips one byte, so EOS is read from offsets 46
            // and 47, the last two bytes of the record.
            strBCD = getBCD(tempMemPos, TRANSMITTEDLOGDATA_EOS_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.EOS = Convert.ToInt32(strBCD);
            }
            else
            {
                item.EOS = -1;
            }

            //LogByteData
            item.LogByteData = new byte[TRANSMITTEDLOGDATA_SIZE];
            // The full 48 raw bytes are also copied into LogByteData, so the item keeps its own
            // copy of the record beside the decoded fields.
            for (int chIndex = 0; chIndex < TRANSMITTEDLOGDATA_SIZE; chIndex++)
            {
                item.LogByteData[chIndex] = _BinaryData[memPos + chIndex];
            }

            return item;
        }

        /// <summary>
        /// RX遭難ログDBを取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>RX遭難ログDB</returns>
        internal RXDistressLogData GetRXDistressLogData(int index)
        {
            if (index >= YCE12Utility.MaxRXDistressLogDataCount)
            {
                return null;
            }

            RXDistressLogData item = new RXDistressLogData();
            int memPos = getRXDistressLogDataMemoryPosition(index);

            //有効チェック
            bool valid = false;
            // A distress record whose 48 bytes are all 0xFF is treated as empty and returns null.
            for (int i = memPos; i < memPos + RXDISTRESSLOGDATA_SIZE; i++)
            {
                if (_BinaryData[i] != 0xFF)
                {
                    valid = true;
                    break;
                }
            }
            if (!valid)
            {
                return null;
            }

            item.Index = index;

            // The first byte of the record is kept raw as NoReadStatus, which is why the category
            // offset below adds RXDISTRESSLOGDATA_STATUS.
            item.NoReadStatus = _BinaryData[memPos];

            //受信日時
            int tempMemPos = getRXDistressLogDataRXDateMemoryPosition(index);
            // The twelve-digit date is parsed with the same "yyyyMMddHHmm" pattern as the
            // transmitted log, and invalid digits throw FormatException.
            string strBCD = getBCD(tempMemPos, RXDISTRESSLOGDATA_RXDATE_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                string format = "yyyyMMddHHmm";
                item.RXDate = DateTime.ParseExact(strBCD, format, null);
            }

            //Format
            tempMemPos += RXDISTRESSLOGDATA_RXDATE_SIZE;
            strBCD = getBCD(tempMemPos, RXDISTRESSLOGDATA_FORMAT_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.Format = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Format = -1;
            }

            //DistressMMSI
            tempMemPos += RXDISTRESSLOGDATA_FORMAT_SIZE;
            strBCD = getBCD(tempMemPos, ((YCE12Utility.IndividualMMSILength + 1) / 2));
            // A record with no distress MMSI is dropped.
            if (string.IsNullOrEmpty(strBCD))
            {
                return null;
            }
            item.DistressMMSI = strBCD.Substring(0, YCE12Utility.IndividualMMSILength);

            //NatureOf
            tempMemPos += RXDISTRESSLOGDATA_MMSI_SIZE;
            strBCD = getBCD(tempMemPos, RXDISTRESSLOGDATA_NATUREOF_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.NatureOf = Convert.ToInt32(strBCD);
            }
            else
            {
                item.NatureOf = -1;
            }

            //Category
            tempMemPos = memPos + RXDISTRESSLOGDATA_STATUS + RXDISTRESSLOGDATA_RXDATE_SIZE + RXDISTRESSLOGDATA_FORMAT_SIZE + RXDISTRESSLOGDATA_MMSI_SIZE + RXDISTRESSLOGDATA_NATUREOF_SIZE;
            // The category offset works out as 1 + 6 + 2 + 5 + 2 = 16 from the record start, so
            // Telec1 is read at offset 18.
            strBCD = getBCD(tempMemPos, RXDISTRESSLOGDATA_CATEGORY_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.Category = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Category = -1;
            }

            //Telec1
            tempMemPos += RXDISTRESSLOGDATA_CATEGORY_SIZE;
            strBCD = getBCD(tempMemPos, RXDISTRESSLOGDATA_TELECOMMAND_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.Telec1 = Convert.ToInt32(strBCD);
            }
            else
            {
                item.Telec1 = -1;
            }

            //ACK MMSI
            tempMemPos += RXDISTRESSLOGDATA_TELECOMMAND_SIZE + 5;//Telec2は空読み
            // Adding 5 after Telec1 skips the following 5 bytes, Telec2 among them, so the ACK
            // MMSI starts at offset 25; an empty value becomes an empty string rather than
            // dropping the record.
            strBCD = getBCD(tempMemPos, ((YCE12Utility.IndividualMMSILength + 1) / 2));
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.ACKMMSI = strBCD.Substring(0, YCE12Utility.IndividualMMSILength);
            }
            else
            {
                item.ACKMMSI = string.Empty;
            }

            // Adding the 5 MMSI bytes plus one more lands on offset 31, the status byte, the same
            // place as in the transmitted log.
            tempMemPos += RXDISTRESSLOGDATA_MMSI_SIZE + 1;

            item.Status = _BinaryData[tempMemPos];

            //GPS時刻
            tempMemPos = memPos + RXDISTRESSLOGDATA_SIZE - 16;
            // Position time, latitude, longitude and EOS use the same tail layout as the
            // transmitted log, counted from offset 32.
            item.PositionTimeH = getBCD(tempMemPos, RXDISTRESSLOGDATA_POSITIONTIME_H_SIZE);
            item.PositionTimeM = getBCD(tempMemPos + 1, RXDISTRESSLOGDATA_POSITIONTIME_M_SIZE);

            //緯度経度
            tempMemPos += RXDISTRESSLOGDATA_POSITIONTIME_SIZE;
            // As in the transmitted log, 0xFF in the first two latitude or longitude bytes marks
            // the field as unset and gives an empty string.
            if (_BinaryData[tempMemPos] == 0xFF && _BinaryData[tempMemPos + 1] == 0xFF)
            {
                item.PositionLat = string.Empty;
            }
            else
            {
                item.PositionLat = getBCD(tempMemPos, RXDISTRESSLOGDATA_LAT_SIZE);
            }

            tempMemPos += RXDISTRESSLOGDATA_LAT_SIZE;
            item.PositionLatNS = _BinaryData[tempMemPos];

            tempMemPos += 1;
            if (_BinaryData[tempMemPos] == 0xFF && _BinaryData[tempMemPos + 1] == 0xFF)
            {
                item.PositionLon = string.Empty;
            }
            else
            {
                item.PositionLon = getBCD(tempMemPos, RXDISTRESSLOGDATA_LON_SIZE);
            }

            tempMemPos += RXDISTRESSLOGDATA_LON_SIZE;
            item.PositionLonEW = _BinaryData[tempMemPos];

            //EOS
            tempMemPos += 1 + 1;//nr
            // EOS sits in the last two bytes, offsets 46 and 47, and is -1 when empty.
            strBCD = getBCD(tempMemPos, RXDISTRESSLOGDATA_EOS_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.EOS = Convert.ToInt32(strBCD);
            }
            else
            {
                item.EOS = -1;
            }

            //LogByteData
            item.LogByteData = new byte[RXDISTRESSLOGDATA_SIZE];
            // All 48 raw bytes of the distress record are copied into LogByteData beside the
            // decoded fields.
            for (int chIndex = 0; chIndex < RXDISTRESSLOGDATA_SIZE; chIndex++)
            {
                item.LogByteData[chIndex] = _BinaryData[memPos + chIndex];
            }

            return item;
        }

        #endregion internal method
    }
}
