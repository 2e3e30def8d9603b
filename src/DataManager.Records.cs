/*
 * Translates between the radio's memory image in _BinaryData and the record objects the editor
 * works with, using each DataManagerID's position, size and conversion type from _MemoryMapTable.
 * The readers decode one slot into a new object, and most of them return null for an empty slot.
 * The matching writers encode the object back into the same bytes and set Edited. Directory
 * writers have WithSort variants that re-read every valid slot and move entries forward, so the
 * used slots stay contiguous from index 0. All the decoding rests on shared helpers for big-endian
 * integers, bit arrays, 0xFF-padded strings and BCD digits.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TALDATIA
{
    partial class DataManager
    {
        /// <summary>
        /// WX CH(WX01～WX10)の受信周波数
        /// </summary>
        private static readonly string[] WEATHERCHANNEL_FREQUENCY = {
            "162550", "162400", "162475", "162425", "162450", "162500", "162525", "161650", "161775", "163275" };

        // Marine channel record (4 bytes): channel number (2 bytes, CH*2, +1 for an "A" channel,
        // 0xFFFF for none), TX frequency in 25 kHz steps above 156.000 MHz (0xFF for none) and a
        // flag byte. The RX SIMP frequency is the TX frequency, the RX DUP frequency lies 4.600 MHz
        // above it.
        private const byte CHANNELDATA_TXPO_MASK = 0b00000111;
        /// <summary>
        /// Bits 0-2 of the flag byte hold TXPO (0-7), bit 3 PUP, bit 4 SIMPDUP, bit 5 InterShipCH
        /// and bit 6 the DUP bit; no mask here covers bit 7, so SetChannelData always writes it as
        /// 0.
        /// </summary>
        private const byte CHANNELDATA_PUP_MASK = 0b00001000;
        private const byte CHANNELDATA_SIMPDUP_MASK = 0b00010000;
        private const byte CHANNELDATA_INTERSHIPCH_MASK = 0b00100000;
        /// <summary>
        /// The DUP bit only records that the channel has a duplex frequency; GetChannelData
        /// recomputes that frequency as TX plus YCE12Utility.ChannelDuplexOffset, so the exact
        /// string held in FrequencyRxDUP when writing is not stored.
        /// </summary>
        private const byte CHANNELDATA_DUP_MASK = 0b01000000;

        #region internal method
        /// <summary>
        /// インスタンスの値をメモリデータにセットする(GetDataの逆変換)
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="value">値</param>
        internal void SetData(DataManagerID id, object value)
        {
            //  定義されているIDであるかチェック
            if (!Enum.IsDefined(typeof(DataManagerID), id))
            {
                // Enum.IsDefined rejects values cast from integers that name no member, so the
                // table lookup below is reached only for declared IDs.
                throw new YCE12Exception("Invalid ID");
            }

            MemoryMapTableData element = _MemoryMapTable[id];   // 要素

            // The runtime type of value must match the cast in its case; a List<int> passed for a
            // string field, for example, makes the cast throw InvalidCastException before anything
            // is written.
            switch (element.DataType)
            {
                case DataManagerConvType.Int:
                    setInt(Convert.ToInt32(value), element.MemoryPosition, element.Size);
                    break;
                case DataManagerConvType.Bit:
                    setBool(Convert.ToBoolean(value), element.MemoryPosition, element.BitPosition, false);
                    break;
                case DataManagerConvType.BitReverse:
                    // BitReverse stores the negated value, so true in the object becomes a cleared
                    // bit in memory.
                    setBool(!Convert.ToBoolean(value), element.MemoryPosition, element.BitPosition, false);
                    break;
                case DataManagerConvType.CHGroupName:
                    setString((string)value, element.MemoryPosition, element.Size);
                    break;
                case DataManagerConvType.UserMMSI:
                case DataManagerConvType.ATISCode:
                    // MMSI and ATIS code strings are stored as BCD digit pairs; a string shorter
                    // than element.Size * 2 digits is padded with F nibbles by setBCD.
                    setBCD((string)value, element.MemoryPosition, element.Size);
                    break;
                case DataManagerConvType.LastWaypoint:
                case DataManagerConvType.LastRoute:
                    List<int> list = (List<int>)value;
                    // Copies at most element.Size bytes; a shorter list leaves the remaining bytes
                    // as they were, and the byte cast keeps only the low 8 bits of each int.
                    for (int i = 0; i < element.Size && i < list.Count; i++)
                    {
                        _BinaryData[element.MemoryPosition + i] = (byte)list[i];
                    }
                    break;
                case DataManagerConvType.GPSTimeSetup:
                    GPSTimeSetupData timeSetup = (GPSTimeSetupData)value;
                    // Offset is masked so it cannot spill into the Area and Format bits; any
                    // nonzero Area or Format sets its single bit, so Area 2 is stored the same as
                    // Area 1.
                    int timeSetupByte = timeSetup.Offset & TIMESETUP_OFFSET_MASK;
                    if (timeSetup.Area != 0)
                    {
                        timeSetupByte |= TIMESETUP_AREA_MASK;
                    }
                    if (timeSetup.Format != 0)
                    {
                        timeSetupByte |= TIMESETUP_FORMAT_MASK;
                    }
                    _BinaryData[element.MemoryPosition] = (byte)timeSetupByte;
                    break;
                // ログは一旦空(0xFF)にしてから、各ログを元のインデックスの位置に書き戻す
                case DataManagerConvType.TransmittedLogs:
                    fillMemory(element.MemoryPosition, element.Size, 0xFF);
                    foreach (TransmittedLogData item in (List<TransmittedLogData>)value)
                    {
                        // Each log goes back to the slot given by its own Index, not its list
                        // position, so a list holding logs for slots 0 and 3 leaves slots 1 and 2
                        // as 0xFF.
                        SetMemory(getTransmittedLogDataMemoryPosition(item.Index), item.LogByteData);
                    }
                    break;
                // Same fill-then-rewrite scheme as the transmitted logs, using the RX distress
                // slot positions.
                case DataManagerConvType.RXDistressLogs:
                    fillMemory(element.MemoryPosition, element.Size, 0xFF);
                    foreach (RXDistressLogData item in (List<RXDistressLogData>)value)
                    {
                        SetMemory(getRXDistressLogDataMemoryPosition(item.Index), item.LogByteData);
                    }
                    break;
                // Same scheme again for the non-distress RX logs; a log left out of the list is
                // removed from memory.
                case DataManagerConvType.RXOtherCallLogs:
                    fillMemory(element.MemoryPosition, element.Size, 0xFF);
                    foreach (RXOtherCallLogData item in (List<RXOtherCallLogData>)value)
                    {
                        SetMemory(getRXOtherCallLogDataMemoryPosition(item.Index), item.LogByteData);
                    }
                    break;
                // GetDataで値を返さない型は書き込まない
                default:
                    return;
            }

            // Edited is set only after a case has written; the default branch returns before
            // reaching it.
            Edited = true;
        }

        /// <summary>
        /// 個別番号登録データの空き位置を取得
        /// </summary>
        /// <returns>空き位置(空きがない場合は-1)</returns>
        internal int GetNewIndividualDataIndex()
        {
            // A slot is free when GetIndividualData returns null for it, and the first such index
            // wins: with slots 0 and 1 used and slot 2 empty, the result is 2.
            for (int index = 0; index < YCE12Utility.MaxIndividualDirectoryCount; index++)
            {
                if (GetIndividualData(index) == null)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 新規の個別番号登録データを取得(空きがない場合はnull)
        /// </summary>
        internal IndividualData GetNewIndividualData()
        {
            int index = GetNewIndividualDataIndex();
            if (index == -1)
            {
                return null;
            }

            // Only Index is set here; the caller fills in the rest and writes it with
            // SetIndividualData or SetIndividualDataWithSort.
            IndividualData item = new IndividualData();
            item.Index = index;
            return item;
        }

        /// <summary>
        /// 個別番号登録データをセット
        /// </summary>
        internal void SetIndividualData(IndividualData data)
        {
            // The MMSI goes in as BCD and the name as a 0xFF-padded string, each at the slot
            // address computed from data.Index.
            setBCD(data.MMSI, getIndividualMMSIMemoryPosition(data.Index), INDIVIDUALMMSI_SIZE);
            setString(data.IndividualName, getIndividualNameMemoryPosition(data.Index), INDIVIDUALNAME_SIZE);
            Edited = true;
        }

        /// <summary>
        /// 個別番号登録データをセットし、有効データを前詰する
        /// </summary>
        internal void SetIndividualDataWithSort(IndividualData data)
        {
            // The new data is written first, so the scan below already sees it as a valid slot.
            SetIndividualData(data);

            // All valid entries are read into the list before anything is moved, so overwriting a
            // slot during the moves cannot lose an entry that is still to be copied.
            List<IndividualData> list = new List<IndividualData>();
            for (int index = 0; index < YCE12Utility.MaxIndividualDirectoryCount; index++)
            {
                IndividualData item = GetIndividualData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }

            for (int index = 0; index < YCE12Utility.MaxIndividualDirectoryCount; index++)
            {
                if (index < list.Count)
                {
                    // Example: valid slots 0, 2 and 5 give a list of three; the entry from slot 2
                    // is rewritten at 1 and the one from slot 5 at 2, while slot 0 is already in
                    // place and is not rewritten.
                    if (list[index].Index != index)
                    {
                        list[index].Index = index;
                        SetIndividualData(list[index]);
                    }
                }
                else if (GetIndividualData(index) != null)
                {
                    // Slots past the compacted list that still read as valid, like slot 5 in that
                    // example, are overwritten with a new IndividualData that carries only the
                    // index.
                    IndividualData emptyData = new IndividualData();
                    emptyData.Index = index;
                    SetIndividualData(emptyData);
                }
            }
        }

        /// <summary>
        /// グループコール番号登録データの空き位置を取得
        /// </summary>
        /// <returns>空き位置(空きがない場合は-1)</returns>
        internal int GetNewGroupDataIndex()
        {
            for (int index = 0; index < YCE12Utility.MaxGroupDirectoryCount; index++)
            {
                if (GetGroupData(index) == null)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 新規のグループコール番号登録データを取得(空きがない場合はnull)
        /// </summary>
        internal GroupData GetNewGroupData()
        {
            int index = GetNewGroupDataIndex();
            if (index == -1)
            {
                return null;
            }

            GroupData item = new GroupData();
            item.Index = index;
            return item;
        }

        /// <summary>
        /// グループコール番号登録データをセット
        /// </summary>
        internal void SetGroupData(GroupData data)
        {
            setBCD(data.MMSI, getGroupMMSIMemoryPosition(data.Index), GROUPMMSI_SIZE);
            setString(data.GroupName, getGroupNameMemoryPosition(data.Index), GROUPNAME_SIZE);
            Edited = true;
        }

        /// <summary>
        /// グループコール番号登録データをセットし、有効データを前詰する
        /// </summary>
        internal void SetGroupDataWithSort(GroupData data)
        {
            SetGroupData(data);

            // getGroupDataList supplies the valid entries here, in place of the explicit loop used
            // for individual data; the same compaction follows.
            List<GroupData> list = getGroupDataList();
            for (int index = 0; index < YCE12Utility.MaxGroupDirectoryCount; index++)
            {
                if (index < list.Count)
                {
                    if (list[index].Index != index)
                    {
                        list[index].Index = index;
                        SetGroupData(list[index]);
                    }
                }
                else if (GetGroupData(index) != null)
                {
                    GroupData emptyData = new GroupData();
                    emptyData.Index = index;
                    SetGroupData(emptyData);
                }
            }
        }

        /// <summary>
        /// 新規のGMグループ番号登録データを取得(空きがない場合はnull)
        /// </summary>
        internal GMGroupData GetNewGMGroupData()
        {
            // Unlike the individual and group directories, there is no separate index helper; the
            // first null slot is found inline.
            for (int index = 0; index < YCE12Utility.MaxGMGroupDirectoryCount; index++)
            {
                if (GetGMGroupData(index) == null)
                {
                    GMGroupData item = new GMGroupData();
                    item.Index = index;
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// GMグループ番号登録データをセット
        /// </summary>
        internal void SetGMGroupData(GMGroupData data)
        {
            // Record layout: the GM ID in BCD, then the name, then one BCD member ID per member
            // slot.
            int nMemPos = getGMGroupDirectoryMemoryPosition(data.Index);
            setBCD(data.GMID, nMemPos, GMGROUPDATAGMID_SIZE);
            setString(data.GMName, nMemPos + GMGROUPDATAGMID_SIZE, GMGROUPDATANAME_SIZE);

            for (int memberindex = 0; memberindex < YCE12Utility.MaxGMGroupDirectoryMemberCount; memberindex++)
            {
                // MemberIDArray must hold at least MaxGMGroupDirectoryMemberCount entries, because
                // every member slot is written, empty ones included.
                setBCD(data.MemberIDArray[memberindex], getGMGroupDirectoryMemberMemoryPosition(data.Index, memberindex), GMGROUPDATAMEMBERID_SIZE);
            }
            Edited = true;
        }

        /// <summary>
        /// GMグループ番号登録データをセットし、有効データを前詰する
        /// </summary>
        internal void SetGMGroupDataWithSort(GMGroupData data)
        {
            SetGMGroupData(data);
            // The rewrite below treats list position as the target slot, so entry n of the list
            // ends up at index n.
            SetGMGroupDataListWithSort(getGMGroupDataList());
        }

        /// <summary>
        /// GMグループ番号登録データ一覧(インデックス順)を前詰してセットする
        /// </summary>
        internal void SetGMGroupDataListWithSort(List<GMGroupData> dataList)
        {
            for (int index = 0; index < YCE12Utility.MaxGMGroupDirectoryCount; index++)
            {
                if (index < dataList.Count)
                {
                    // Only entries whose Index differs from their list position are rewritten. An
                    // entry moves by changing its Index and being written again, and its old slot
                    // is either overwritten by a later entry or cleared by the branch below.
                    if (dataList[index].Index != index)
                    {
                        dataList[index].Index = index;
                        SetGMGroupData(dataList[index]);
                    }
                }
                else if (GetGMGroupData(index) != null)
                {
                    GMGroupData emptyData = new GMGroupData();
                    emptyData.Index = index;
                    SetGMGroupData(emptyData);
                }
            }
        }

        /// <summary>
        /// 新規のウェイポイント番号登録データを取得(空きがない場合はnull)
        /// 番号は未使用の最小の番号(1～)
        /// </summary>
        internal WaypointData GetNewWaypointData()
        {
            // The slot and the number are chosen separately: the slot is the first null index, and
            // Number is the smallest value from 1 up that no stored waypoint uses. Example: slots
            // 0 and 1 holding numbers 1 and 3 give slot 2 and Number 2.
            for (int index = 0; index < YCE12Utility.MaxWaypointDirectoryCount; index++)
            {
                if (GetWaypointData(index) == null)
                {
                    WaypointData item = new WaypointData();
                    item.Index = index;
                    item.Number = 1;
                    while (GetWaypointDataByNumber(item.Number) != null)
                    {
                        item.Number++;
                    }
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// ウェイポイント番号登録データをセット
        /// </summary>
        internal void SetWaypointData(WaypointData data)
        {
            int nMemPos = getWaypointDataMemoryPosition(data.Index);

            // 移動体識別符号(先頭5バイト)はそのまま
            int nTempPos = nMemPos + WAYPOINTDATAMMSI_SIZE;
            // Latitude BCD, N/S byte, longitude BCD, E/W byte and name follow in that order, and
            // each offset is advanced by the size of the field before it.
            setBCD(data.PositionLat, nTempPos, WAYPOINTDATALAT_SIZE);
            nTempPos += WAYPOINTDATALAT_SIZE;
            _BinaryData[nTempPos] = data.PositionLatNS;
            nTempPos += 1;
            setBCD(data.PositionLon, nTempPos, WAYPOINTDATALON_SIZE);
            nTempPos += WAYPOINTDATALON_SIZE;
            _BinaryData[nTempPos] = data.PositionLonEW;
            nTempPos += 1;
            setString(data.WPTName, nTempPos, WAYPOINTDATANAME_SIZE);
            // The number byte sits right after the name; the byte cast keeps only the low 8 bits
            // of Number.
            _BinaryData[nTempPos + WAYPOINTDATANAME_SIZE] = (byte)data.Number;
            Edited = true;
        }

        /// <summary>
        /// ウェイポイント番号登録データをセットし、有効データを前詰する
        /// </summary>
        internal void SetWaypointDataWithSort(WaypointData data)
        {
            SetWaypointData(data);
            // Writes first and then compacts, as the individual and group variants do.
            SetWaypointDataListWithSort(getWaypointDataList());
        }

        /// <summary>
        /// ウェイポイント番号登録データ一覧(インデックス順)を前詰してセットする
        /// </summary>
        internal void SetWaypointDataListWithSort(List<WaypointData> dataList)
        {
            // Same compaction as for GM groups: list position is the target index, and valid slots
            // left beyond the list are overwritten with an empty WaypointData.
            for (int index = 0; index < YCE12Utility.MaxWaypointDirectoryCount; index++)
            {
                if (index < dataList.Count)
                {
                    if (dataList[index].Index != index)
                    {
                        dataList[index].Index = index;
                        SetWaypointData(dataList[index]);
                    }
                }
                else if (GetWaypointData(index) != null)
                {
                    WaypointData emptyData = new WaypointData();
                    emptyData.Index = index;
                    SetWaypointData(emptyData);
                }
            }
        }

        /// <summary>
        /// 新規のルート番号登録データを取得(空きがない場合はnull)
        /// </summary>
        internal RouteData GetNewRouteData()
        {
            for (int index = 0; index < YCE12Utility.MaxRouteDirectoryCount; index++)
            {
                if (GetRouteData(index) == null)
                {
                    RouteData item = new RouteData();
                    item.Index = index;
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// ルート番号登録データをセット
        /// </summary>
        internal void SetRouteData(RouteData data)
        {
            int nMemPos = getRouteDataMemoryPosition(data.Index);
            // The name starts at the slot's first byte.
            setString(data.RouteName, nMemPos, ROUTEDATANAME_SIZE);

            // 名称の後の1バイトは空き、その後にメンバー番号(1バイト/件)
            int nTempMemMember = nMemPos + ROUTEDATANAME_SIZE + 1;
            for (int memberindex = 0; memberindex < YCE12Utility.MaxRouteDirectoryMemberCount; memberindex++)
            {
                // MemberNumberArray must hold at least MaxRouteDirectoryMemberCount entries, and
                // each member number is stored as one byte.
                _BinaryData[nTempMemMember + memberindex] = (byte)data.MemberNumberArray[memberindex];
            }
            Edited = true;
        }

        /// <summary>
        /// ルート番号登録データをセットし、有効データを前詰する
        /// </summary>
        internal void SetRouteDataWithSort(RouteData data)
        {
            SetRouteData(data);
            // Writes first and then compacts, with the same rewrite rules as waypoints.
            SetRouteDataListWithSort(getRouteDataList());
        }

        /// <summary>
        /// ルート番号登録データ一覧(インデックス順)を前詰してセットする
        /// </summary>
        internal void SetRouteDataListWithSort(List<RouteData> dataList)
        {
            for (int index = 0; index < YCE12Utility.MaxRouteDirectoryCount; index++)
            {
                if (index < dataList.Count)
                {
                    if (dataList[index].Index != index)
                    {
                        dataList[index].Index = index;
                        SetRouteData(dataList[index]);
                    }
                }
                else if (GetRouteData(index) != null)
                {
                    RouteData emptyData = new RouteData();
                    emptyData.Index = index;
                    SetRouteData(emptyData);
                }
            }
        }

        /// <summary>
        /// マリンチャンネルデータ一覧取得(有効データのみ)
        /// </summary>
        /// <param name="groupNumber">グループ番号(1～3)</param>
        internal List<ChannelData> getChannelDataList(int groupNumber)
        {
            // With all false, disabled channels are skipped, so the list holds only enabled
            // channels and a list position need not equal the channel's Index.
            List<ChannelData> list = new List<ChannelData>();
            for (int index = 0; index < YCE12Utility.MaxMarineChannelCount; index++)
            {
                ChannelData item = GetChannelData(groupNumber, index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// マリンチャンネルデータ取得(有効データのみ、無効の場合はnull)
        /// </summary>
        internal ChannelData GetChannelData(int groupNumber, int index)
        {
            // Disabled channels are hidden by default, so null here means either an index out of
            // range or an ENABLE bit that is off.
            return GetChannelData(groupNumber, index, false);
        }

        /// <summary>
        /// マリンチャンネルデータ取得
        /// </summary>
        /// <param name="groupNumber">グループ番号(1～3)</param>
        /// <param name="index">indexID</param>
        /// <param name="all">true:ENABLEビットがオフのチャンネルも取得する</param>
        internal ChannelData GetChannelData(int groupNumber, int index, bool all)
        {
            // Indexes at or beyond MaxMarineChannelCount give null even when all is true.
            if (index >= YCE12Utility.MaxMarineChannelCount)
            {
                return null;
            }

            // The array order matters: 0 is the channel record, 1 the dealer names, 2 the user
            // names, 3 the SCAN bits and 4 the ENABLE bits.
            DataManagerID[] ids = getChannelGroupIDs(groupNumber);
            // The ENABLE bits are read MSB-first with getEnableBit, unlike the SCAN bits, which
            // are read LSB-first through getBool.
            bool enable = getEnableBit(_MemoryMapTable[ids[4]].MemoryPosition, index);
            if (!all && !enable)
            {
                return null;
            }

            ChannelData item = new ChannelData();
            item.Index = index;
            item.Enable = Convert.ToByte(enable);

            // Each channel occupies CHANNELDATA_SIZE bytes after the group's base position, and
            // its first two bytes hold the channel number, read big-endian.
            int nMemPos = _MemoryMapTable[ids[0]].MemoryPosition + index * CHANNELDATA_SIZE;
            int number = getInt(new MemoryMapTableData(DataManagerConvType.Int, nMemPos, 2, null));
            // 0xFFFF marks a channel with no number, which leaves CHDisp as the empty string set
            // by the constructor.
            if (number != 0xFFFF)
            {
                item.CHDisp = YCE12Utility.ConvertCHNumerToCHDisp(number);
            }

            byte flag = _BinaryData[nMemPos + 3];
            // A TX byte of 0xFF means no frequency and leaves all frequency strings empty.
            // Otherwise TX and RX SIMP are the base frequency plus the byte times the step, and RX
            // DUP is added only when the DUP bit is set.
            if (_BinaryData[nMemPos + 2] != 0xFF)
            {
                int freq = YCE12Utility.ChannelBaseFrequency + _BinaryData[nMemPos + 2] * YCE12Utility.ChannelFrequencyStep;
                item.FrequencyTx = freq.ToString();
                item.FrequencyRxSIMP = freq.ToString();
                if ((flag & CHANNELDATA_DUP_MASK) != 0)
                {
                    item.FrequencyRxDUP = (freq + YCE12Utility.ChannelDuplexOffset).ToString();
                }
            }

            // TXPO keeps the 3-bit value (0-7) as an Int32, and the other three flags become 0 or
            // 1.
            item.TXPO = flag & CHANNELDATA_TXPO_MASK;
            item.PUP = Convert.ToByte((flag & CHANNELDATA_PUP_MASK) != 0);
            item.SIMPDUP = Convert.ToByte((flag & CHANNELDATA_SIMPDUP_MASK) != 0);
            item.InterShipCH = Convert.ToByte((flag & CHANNELDATA_INTERSHIPCH_MASK) != 0);

            // DUP選択時はDUP周波数、それ以外(DUP周波数なしを含む)はSIMP周波数で受信
            if (item.SIMPDUP == (int)YCE12Utility.UsableCHFreqSIMPDUP.DUP && !string.IsNullOrEmpty(item.FrequencyRxDUP))
            {
                item.FrequencyRx = item.FrequencyRxDUP;
            }
            else
            {
                item.FrequencyRx = item.FrequencyRxSIMP;
            }

            // The names are fixed-width slots of CHANNELNAME_SIZE bytes indexed by channel number
            // within the group, stored apart from the 4-byte channel record.
            item.DealerName = getString(_MemoryMapTable[ids[1]].MemoryPosition + index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            item.UserName = getString(_MemoryMapTable[ids[2]].MemoryPosition + index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);

            // SCANメモリはEXPチャンネルと同じく反転して読む
            item.SCANMemory = Convert.ToByte(getBool(_MemoryMapTable[ids[3]].MemoryPosition, index, true));

            return item;
        }

        /// <summary>
        /// マリンチャンネルデータをセット
        /// </summary>
        /// <param name="groupNumber">グループ番号(1～3)</param>
        /// <param name="data">チャンネルデータ</param>
        internal void SetChannelData(int groupNumber, ChannelData data)
        {
            DataManagerID[] ids = getChannelGroupIDs(groupNumber);
            int nMemPos = _MemoryMapTable[ids[0]].MemoryPosition + data.Index * CHANNELDATA_SIZE;

            // チャンネル番号：CH*2、"A"付きは+1
            int number = 0xFFFF;
            // Example: "16" is stored as 32 and "78A" as 157, and an empty CHDisp stores 0xFFFF.
            // Convert.ToInt32 throws FormatException for a CHDisp that is not digits with an
            // optional trailing A.
            if (!string.IsNullOrEmpty(data.CHDisp))
            {
                if (data.CHDisp.EndsWith("A"))
                {
                    number = Convert.ToInt32(data.CHDisp.TrimEnd(new char[] { 'A' })) * 2 + 1;
                }
                else
                {
                    number = Convert.ToInt32(data.CHDisp) * 2;
                }
            }
            setInt(number, nMemPos, 2);

            byte tx = 0xFF;
            if (!string.IsNullOrEmpty(data.FrequencyTx))
            {
                // Dots are removed before parsing, so "156.800" and "156800" give the same value,
                // and integer division rounds a frequency that lies between steps down to the
                // lower step.
                tx = (byte)((Convert.ToInt32(data.FrequencyTx.Replace(".", string.Empty)) - YCE12Utility.ChannelBaseFrequency) / YCE12Utility.ChannelFrequencyStep);
            }
            _BinaryData[nMemPos + 2] = tx;

            // A TXPO above 7 is masked to its low three bits, so 9 is stored as 1.
            int flag = data.TXPO & CHANNELDATA_TXPO_MASK;
            if (data.PUP != 0)
            {
                flag |= CHANNELDATA_PUP_MASK;
            }
            if (data.SIMPDUP != 0)
            {
                flag |= CHANNELDATA_SIMPDUP_MASK;
            }
            if (data.InterShipCH != 0)
            {
                flag |= CHANNELDATA_INTERSHIPCH_MASK;
            }
            // The DUP bit depends only on whether FrequencyRxDUP is non-empty, not on its value.
            if (!string.IsNullOrEmpty(data.FrequencyRxDUP))
            {
                flag |= CHANNELDATA_DUP_MASK;
            }
            _BinaryData[nMemPos + 3] = (byte)flag;

            setString(data.DealerName, _MemoryMapTable[ids[1]].MemoryPosition + data.Index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            setString(data.UserName, _MemoryMapTable[ids[2]].MemoryPosition + data.Index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            // SCAN is stored inverted: a channel in the scan memory (SCANMemory nonzero) writes
            // false, which GetChannelData turns back into 1 by reading with reverse set.
            setBool(data.SCANMemory == 0, _MemoryMapTable[ids[3]].MemoryPosition, data.Index, false);
            // ENABLE is written with setBool's last argument true, while SCAN uses false; the two
            // are read with opposite bit orders, so this argument has to stay paired with
            // getEnableBit.
            setBool(data.Enable != 0, _MemoryMapTable[ids[4]].MemoryPosition, data.Index, true);
            Edited = true;
        }

        /// <summary>
        /// マリンチャンネルの空き位置(ENABLEビットがオフの最初の位置)を取得
        /// </summary>
        /// <returns>空き位置(空きがない場合は-1)</returns>
        internal int GetNewChannelDataIndex(int groupNumber)
        {
            // This uses the lookup that returns only enabled channels, so a disabled channel that
            // still holds data counts as free.
            for (int index = 0; index < YCE12Utility.MaxMarineChannelCount; index++)
            {
                if (GetChannelData(groupNumber, index) == null)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// WX CHデータ取得
        /// </summary>
        /// <param name="index">indexID(0～)</param>
        internal WeatherChannelData GetWeatherChannelData(int index)
        {
            // WX channels take their frequency from the fixed table, so only the names and the
            // SCAN and ENABLE bits come from memory, and every in-range index returns an object.
            if (index >= WEATHERCHANNEL_FREQUENCY.Length)
            {
                return null;
            }

            WeatherChannelData item = new WeatherChannelData();
            item.Index = index;
            // Address is the index plus one, so index 0 has Address 1.
            item.Address = index + 1;
            item.Frequency = WEATHERCHANNEL_FREQUENCY[index];
            item.DealerName = getString(_MemoryMapTable[DataManagerID.WeatherChannelDealerName].MemoryPosition + index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            item.UserName = getString(_MemoryMapTable[DataManagerID.WeatherChannelUserName].MemoryPosition + index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            item.SCANMemory = Convert.ToByte(getBool(_MemoryMapTable[DataManagerID.WeatherChannelScanMem].MemoryPosition, index, true));
            item.Enable = Convert.ToByte(getEnableBit(_MemoryMapTable[DataManagerID.WeatherChannelEnableBit].MemoryPosition, index));
            return item;
        }

        /// <summary>
        /// WX CHデータをセット
        /// </summary>
        internal void SetWeatherChannelData(WeatherChannelData data)
        {
            // Frequency and Address are not written back, because both come from the fixed table
            // on read.
            setString(data.DealerName, _MemoryMapTable[DataManagerID.WeatherChannelDealerName].MemoryPosition + data.Index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            setString(data.UserName, _MemoryMapTable[DataManagerID.WeatherChannelUserName].MemoryPosition + data.Index * CHANNELNAME_SIZE, CHANNELNAME_SIZE);
            setBool(data.SCANMemory == 0, _MemoryMapTable[DataManagerID.WeatherChannelScanMem].MemoryPosition, data.Index, false);
            setBool(data.Enable != 0, _MemoryMapTable[DataManagerID.WeatherChannelEnableBit].MemoryPosition, data.Index, true);
            Edited = true;
        }

        /// <summary>
        /// EXPチャンネルの空き位置を取得
        /// </summary>
        /// <returns>空き位置(空きがない場合は-1)</returns>
        internal int GetNewEXPChannelDataIndex()
        {
            // The first index for which GetEXPChannelData returns null is free.
            for (int index = 0; index < YCE12Utility.MaxEXPChannelsCount; index++)
            {
                if (GetEXPChannelData(index) == null)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 新規のEXPチャンネルデータを取得(空きがない場合はnull)
        /// </summary>
        internal EXPChannelData GetNewEXPChannelData()
        {
            int index = GetNewEXPChannelDataIndex();
            if (index == -1)
            {
                return null;
            }

            EXPChannelData item = new EXPChannelData();
            item.Index = index;
            return item;
        }

        /// <summary>
        /// EXPチャンネルデータをセット(GetEXPChannelDataの逆変換)
        /// </summary>
        internal void SetEXPChannelData(EXPChannelData data)
        {
            //送信周波数の下位4ビット：bit3 低出力設定、bit0 パワーアップ
            int txFlag = 0;
            // In the EXP flag nibble, LowPowerOnly sets bit 3 and PowerUp sets bit 0. With both
            // set the nibble is 0x9, which setEXPChannelRecord appends as the last hex digit of
            // the TX frequency.
            if (data.LowPowerOnly != 0)
            {
                txFlag |= 0x08;
            }
            if (data.PowerUp != 0)
            {
                txFlag |= 0x01;
            }
            setEXPChannelRecord(getEXPChannnelDataMemoryPosition(data.Index), _MemoryMapTable[DataManagerID.EXPChannelExt].MemoryPosition + data.Index, data, txFlag);

            setString(data.ChannelName, getEXPChannnelNameMemoryPosition(data.Index), YCE12Utility.MaxEXPChannelNameLength);
            setBool(data.SCANMemory == 0, _MemoryMapTable[DataManagerID.EXPChannelScanMem].MemoryPosition, data.Index, false);
            // Enable here is a bool, unlike the byte Enable of ChannelData.
            setBool(data.Enable, _MemoryMapTable[DataManagerID.EXPEnableBit].MemoryPosition, data.Index, true);
            Edited = true;
        }

        /// <summary>
        /// RGチャンネルデータ取得
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>RGチャンネルデータ(未登録の場合はnull)</returns>
        internal RGChannelData GetRGChannelData(int index)
        {
            if (index >= YCE12Utility.MaxRGChannelsCount)
            {
                return null;
            }

            // RG records use the EXP record size and layout: two CH characters, then the RX and TX
            // frequency fields.
            int nMemPos = _MemoryMapTable[DataManagerID.RGCHData].MemoryPosition + index * EXPCHANNELDATA_SIZE;

            string strCH1 = getString(nMemPos, 1);
            string strCH2 = getString(nMemPos + 1, 1);
            // An RG slot counts as registered when either CH character is present; getString reads
            // a 0x00 or 0xFF byte as empty.
            if (string.IsNullOrEmpty(strCH1) && string.IsNullOrEmpty(strCH2))
            {
                return null;
            }

            RGChannelData item = new RGChannelData();
            item.Index = index;
            if (!string.IsNullOrEmpty(strCH1))
            {
                item.CH1 = strCH1[0];
            }
            if (!string.IsNullOrEmpty(strCH2))
            {
                item.CH2 = strCH2[0];
            }

            // 拡張データ：bit7-3 CH3(英字A～のコード、0はなし)、bit2-0 グループ1～3
            byte ext = _BinaryData[_MemoryMapTable[DataManagerID.RGChannelExt].MemoryPosition + index];
            if ((ext >> 3) != 0)
            {
                // Example: ext 0x1C gives 0x1C >> 3 = 3, so CH3 is '@' + 3 = 'C', and bit 2 being
                // set means group 1 is enabled.
                item.CH3 = (char)('@' + (ext >> 3));
            }
            item.ChGroup1Enable = (ext & 0x04) != 0;
            item.ChGroup2Enable = (ext & 0x02) != 0;
            item.ChGroup3Enable = (ext & 0x01) != 0;

            item.FrequencyRX = getEXPChannelFrequency(nMemPos + 2);
            item.FrequencyTX = getEXPChannelFrequency(nMemPos + 2 + RGCHANNELRX_SIZE);

            //送信周波数の下位4ビット：bit3-1 送信出力、bit0 パワーアップ
            int txFlag = _BinaryData[nMemPos + 2 + RGCHANNELRX_SIZE + RGCHANNELTX_SIZE - 1] & 0x0F;
            // The low nibble of the TX field's last byte is split into the power level in bits 3-1
            // and PowerUp in bit 0, so 0x5 gives LowPowerOnly 2 and PowerUp 1.
            item.LowPowerOnly = txFlag >> 1;
            item.PowerUp = (byte)(txFlag & 0x01);

            item.ChannelName = getString(_MemoryMapTable[DataManagerID.RGChannelName].MemoryPosition + index * RGCHANNELNAME_SIZE, RGCHANNELNAME_SIZE);
            item.ChannelNameUser = getString(_MemoryMapTable[DataManagerID.RGChannelNameUser].MemoryPosition + index * RGCHANNELNAME_SIZE, RGCHANNELNAME_SIZE);

            // Enable is set to true for any registered slot; the RG ENABLE bit is not read here.
            item.Enable = true;
            item.SCANMemory = Convert.ToByte(getBool(_MemoryMapTable[DataManagerID.RGChannelScanMem].MemoryPosition, index, true));

            return item;
        }

        /// <summary>
        /// RGチャンネルデータをセット
        /// </summary>
        internal void SetRGChannelData(RGChannelData data)
        {
            // The inverse of the read: LowPowerOnly 2 and PowerUp 1 give (2 << 1) | 1 = 5, and a
            // LowPowerOnly above 7 loses its high bits to the 0x07 mask.
            int txFlag = ((data.LowPowerOnly & 0x07) << 1) | (data.PowerUp & 0x01);
            setEXPChannelRecord(_MemoryMapTable[DataManagerID.RGCHData].MemoryPosition + data.Index * EXPCHANNELDATA_SIZE,
                _MemoryMapTable[DataManagerID.RGChannelExt].MemoryPosition + data.Index, data, txFlag);

            setString(data.ChannelName, _MemoryMapTable[DataManagerID.RGChannelName].MemoryPosition + data.Index * RGCHANNELNAME_SIZE, RGCHANNELNAME_SIZE);
            setString(data.ChannelNameUser, _MemoryMapTable[DataManagerID.RGChannelNameUser].MemoryPosition + data.Index * RGCHANNELNAME_SIZE, RGCHANNELNAME_SIZE);
            setBool(data.SCANMemory == 0, _MemoryMapTable[DataManagerID.RGChannelScanMem].MemoryPosition, data.Index, false);
            setBool(data.Enable, _MemoryMapTable[DataManagerID.RGEnableBit].MemoryPosition, data.Index, true);
            Edited = true;
        }

        /// <summary>
        /// RGチャンネルの空き位置を取得
        /// </summary>
        /// <returns>空き位置(空きがない場合は-1)</returns>
        internal int GetNewRGChannelDataIndex()
        {
            // The first index for which GetRGChannelData returns null, meaning both CH characters
            // are absent, is free.
            for (int index = 0; index < YCE12Utility.MaxRGChannelsCount; index++)
            {
                if (GetRGChannelData(index) == null)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 新規のRGチャンネルデータを取得(空きがない場合はnull)
        /// </summary>
        internal RGChannelData GetNewRGChannelData()
        {
            int index = GetNewRGChannelDataIndex();
            if (index == -1)
            {
                return null;
            }

            RGChannelData item = new RGChannelData();
            item.Index = index;
            return item;
        }

        /// <summary>
        /// RX遭難以外ログDBを取得(送信ログと同じレイアウト、先頭バイトは未読フラグ、NatureOfは空読み)
        /// </summary>
        /// <param name="index">indexID</param>
        /// <returns>RX遭難以外ログDB</returns>
        internal RXOtherCallLogData GetRXOtherCallLogData(int index)
        {
            if (index >= YCE12Utility.MaxRXOtherCallDataCount)
            {
                return null;
            }

            RXOtherCallLogData item = new RXOtherCallLogData();
            int memPos = getRXOtherCallLogDataMemoryPosition(index);

            //有効チェック
            bool valid = false;
            // A slot is valid if any byte differs from 0xFF, which matches the 0xFF fill SetData
            // uses for removed logs.
            for (int i = memPos; i < memPos + RXOTHERCALLLOGDATA_SIZE; i++)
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
            // The first byte is the unread flag and is kept raw.
            item.NoReadStatus = _BinaryData[memPos];

            //受信日時
            int tempMemPos = getRXOtherCallLogDataRxDateMemoryPosition(index);
            string strBCD = getBCD(tempMemPos, RXOTHERCALLLOGDATA_RXDATE_SIZE);
            if (!string.IsNullOrEmpty(strBCD))
            {
                // ParseExact throws FormatException when the twelve BCD digits are not a valid
                // date or contain a hex letter.
                item.RXDate = DateTime.ParseExact(strBCD, "yyyyMMddHHmm", null);
            }

            //FORMAT
            tempMemPos += RXOTHERCALLLOGDATA_RXDATE_SIZE;
            item.Format = getLogInt(tempMemPos, RXOTHERCALLLOGDATA_FORMAT_SIZE);

            //MMSI
            tempMemPos += RXOTHERCALLLOGDATA_FORMAT_SIZE;
            // The MMSI field is read as whole bytes and cut to the digit count. With a length of
            // 9, that is 5 bytes or 10 digits, and the trailing pad nibble is dropped.
            strBCD = getBCD(tempMemPos, ((YCE12Utility.IndividualMMSILength + 1) / 2));
            if (string.IsNullOrEmpty(strBCD))
            {
                // A record whose MMSI field is all 0xFF is treated as absent, even though other
                // bytes in it were set.
                return null;
            }
            item.MMSI = strBCD.Substring(0, YCE12Utility.IndividualMMSILength);

            //Category(NatureOfの2バイトは空読み)
            tempMemPos += RXOTHERCALLLOGDATA_MMSI_SIZE + 2;
            item.Category = getLogInt(tempMemPos, RXOTHERCALLLOGDATA_CATEGORY_SIZE);

            //Telec1, Telec2
            tempMemPos += RXOTHERCALLLOGDATA_CATEGORY_SIZE;
            item.Telec1 = getLogInt(tempMemPos, RXOTHERCALLLOGDATA_TELECOMMAND_SIZE);
            tempMemPos += RXOTHERCALLLOGDATA_TELECOMMAND_SIZE;
            item.Telec2 = getLogInt(tempMemPos, RXOTHERCALLLOGDATA_TELECOMMAND_SIZE);

            //CH(Reserveは空読み)
            tempMemPos += RXOTHERCALLLOGDATA_TELECOMMAND_SIZE + 1;
            // The two CH fields are read separately and their digits concatenated, and CH becomes
            // -1 only when both are all 0xFF.
            string strCH = getBCD(tempMemPos, RXOTHERCALLLOGDATA_CH_SIZE) + getBCD(tempMemPos + 1, RXOTHERCALLLOGDATA_CH_SIZE);
            if (!string.IsNullOrEmpty(strCH))
            {
                item.CH = Convert.ToInt32(strCH);
            }
            else
            {
                item.CH = -1;
            }

            //グループMMSI
            tempMemPos += RXOTHERCALLLOGDATA_CH_SIZE * 2;
            strBCD = getBCD(tempMemPos, ((YCE12Utility.GroupMMSILength + 1) / 2));
            if (!string.IsNullOrEmpty(strBCD))
            {
                item.GroupMMSI = strBCD.Substring(0, YCE12Utility.GroupMMSILength);
            }

            tempMemPos += RXOTHERCALLLOGDATA_GROUPMMSI_SIZE + 1;
            item.Status = _BinaryData[tempMemPos];

            //GPS時刻
            tempMemPos = memPos + RXOTHERCALLLOGDATA_SIZE - 16;
            // The position data is addressed from the end of the record, starting 16 bytes before
            // it ends, with hours and then minutes as BCD.
            item.PositionTimeH = getBCD(tempMemPos, RXOTHERCALLLOGDATA_POSITIONTIME_H_SIZE);
            item.PositionTimeM = getBCD(tempMemPos + 1, RXOTHERCALLLOGDATA_POSITIONTIME_M_SIZE);

            //緯度経度
            tempMemPos += RXOTHERCALLLOGDATA_POSITIONTIME_SIZE;
            // Latitude counts as missing when its first two bytes are 0xFF.
            if (_BinaryData[tempMemPos] == 0xFF && _BinaryData[tempMemPos + 1] == 0xFF)
            {
                item.PositionLat = string.Empty;
            }
            else
            {
                item.PositionLat = getBCD(tempMemPos, RXOTHERCALLLOGDATA_LAT_SIZE);
            }

            tempMemPos += RXOTHERCALLLOGDATA_LAT_SIZE;
            item.PositionLatNS = _BinaryData[tempMemPos];

            tempMemPos += 1;
            // Longitude uses the same two-byte 0xFF test.
            if (_BinaryData[tempMemPos] == 0xFF && _BinaryData[tempMemPos + 1] == 0xFF)
            {
                item.PositionLon = string.Empty;
            }
            else
            {
                item.PositionLon = getBCD(tempMemPos, RXOTHERCALLLOGDATA_LON_SIZE);
            }

            tempMemPos += RXOTHERCALLLOGDATA_LON_SIZE;
            item.PositionLonEW = _BinaryData[tempMemPos];

            //EOS
            tempMemPos += 1 + 1;
            // EOS sits two bytes after the E/W byte; the byte in between is skipped.
            item.EOS = getLogInt(tempMemPos, RXOTHERCALLLOGDATA_EOS_SIZE);

            //LogByteData
            item.LogByteData = new byte[RXOTHERCALLLOGDATA_SIZE];
            // LogByteData is a separate copy of the raw record, which SetData writes back
            // unchanged at the slot given by Index.
            Array.Copy(_BinaryData, memPos, item.LogByteData, 0, RXOTHERCALLLOGDATA_SIZE);

            return item;
        }
        #endregion internal method

        #region private method
        /// <summary>
        /// 指定位置からsizeバイトをビッグエンディアンの整数として取得
        /// </summary>
        private int getInt(MemoryMapTableData element)
        {
            int value = 0;
            for (int i = 0; i < element.Size; i++)
            {
                // Example: bytes 0x01 0x20 with size 2 give (0x01 << 8) | 0x20 = 288. With a size
                // above 4, the earlier bytes are shifted out of the int.
                value = (value << 8) | _BinaryData[element.MemoryPosition + i];
            }
            return value;
        }

        /// <summary>
        /// 整数をビッグエンディアンでsizeバイトにセット
        /// </summary>
        private void setInt(int value, int position, int size)
        {
            // Writes from the last byte backward, so 288 with size 2 becomes 0x01 0x20. Bits above
            // size bytes are dropped, which is how 0xFFFF fills two bytes.
            for (int i = size - 1; i >= 0; i--)
            {
                _BinaryData[position + i] = (byte)(value & 0xFF);
                value >>= 8;
            }
        }

        /// <summary>
        /// 指定したビットを取得する(indexはposition先頭からの通し番号、各バイト内はbit0=最下位ビット)
        /// </summary>
        private bool getBool(int position, int index)
        {
            return getBool(position, index, false);
        }

        /// <summary>
        /// 指定したビットを取得する
        /// </summary>
        /// <param name="reverse">true:反転した値を返す</param>
        private bool getBool(int position, int index, bool reverse)
        {
            // Example: index 10 reads byte position + 1 with mask 1 << 2 = 0x04, and value !=
            // reverse flips the result when reverse is true.
            bool value = (_BinaryData[position + (index / 8)] & (1 << (index % 8))) != 0;
            return value != reverse;
        }

        /// <summary>
        /// ENABLEビットを取得する(setBoolのindexMode=trueと同じく、各バイトの最上位ビットから)
        /// </summary>
        private bool getEnableBit(int position, int index)
        {
            // Example: index 10 reads byte position + 1 with mask 128 >> 2 = 0x20, so the bit
            // order within each byte is the reverse of getBool's.
            return (_BinaryData[position + (index / 8)] & (128 >> (index % 8))) != 0;
        }

        /// <summary>
        /// 固定長文字列を取得する(0xFFまたは0x00で終端)
        /// </summary>
        private string getString(int position, int size)
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                byte b = _BinaryData[position + i];
                // The first 0xFF or 0x00 ends the string, so any bytes after it in the field are
                // ignored.
                if (b == 0xFF || b == 0x00)
                {
                    break;
                }
                // Each byte becomes the char with the same code, so bytes above 0x7F map to
                // Latin-1 characters.
                str.Append(Convert.ToChar(b));
            }
            return str.ToString();
        }

        /// <summary>
        /// 固定長文字列をセットする(残りは0xFFで埋める)
        /// </summary>
        private void setString(string value, int position, int size)
        {
            for (int i = 0; i < size; i++)
            {
                // Characters past size are dropped and a null value fills the whole field with
                // 0xFF; Convert.ToByte throws OverflowException for a character above 0xFF.
                if (value != null && i < value.Length)
                {
                    _BinaryData[position + i] = Convert.ToByte(value[i]);
                }
                else
                {
                    _BinaryData[position + i] = 0xFF;
                }
            }
        }

        /// <summary>
        /// BCDを取得する(1バイト2桁、全バイト0xFFの場合は空文字列)
        /// </summary>
        private string getBCD(int position, int size)
        {
            StringBuilder str = new StringBuilder();
            bool empty = true;
            for (int i = 0; i < size; i++)
            {
                byte b = _BinaryData[position + i];
                if (b != 0xFF)
                {
                    empty = false;
                }
                // X2 formatting keeps nibbles A-F as letters, so bytes 0x12 0x3F give "123F", and
                // only a run of all-0xFF bytes counts as empty.
                str.Append(b.ToString("X2"));
            }

            if (empty)
            {
                return string.Empty;
            }
            return str.ToString();
        }

        /// <summary>
        /// BCDをセットする(足りない桁はFで埋める)
        /// </summary>
        private void setBCD(string value, int position, int size)
        {
            // Example: "123" with size 2 pads to "123F" and gives bytes 0x12 0x3F. A longer string
            // uses only its first size*2 characters, and a non-hex character makes Convert.ToByte
            // throw FormatException.
            string digits = (value ?? string.Empty).PadRight(size * 2, 'F');
            for (int i = 0; i < size; i++)
            {
                _BinaryData[position + i] = Convert.ToByte(digits.Substring(i * 2, 2), 16);
            }
        }

        /// <summary>
        /// メモリを指定値で埋める
        /// </summary>
        private void fillMemory(int position, int size, byte value)
        {
            for (int i = 0; i < size; i++)
            {
                _BinaryData[position + i] = value;
            }
        }

        /// <summary>
        /// ログのBCD数値を取得する(空の場合は-1)
        /// </summary>
        private int getLogInt(int position, int size)
        {
            // Example: BCD bytes 0x00 0x15 give "0015" and so 15; a hex letter among the digits
            // makes Convert.ToInt32 throw FormatException.
            string strBCD = getBCD(position, size);
            if (string.IsNullOrEmpty(strBCD))
            {
                return -1;
            }
            return Convert.ToInt32(strBCD);
        }

        /// <summary>
        /// EXP/RGチャンネルの周波数(3バイト、最後の1桁はフラグ)を取得する
        /// </summary>
        private string getEXPChannelFrequency(int position)
        {
            // Emptiness is judged without the last byte, whose low nibble in a TX field holds
            // flags, so an unset TX frequency followed by a flag nibble still reads as no
            // frequency.
            if (string.IsNullOrEmpty(getBCD(position, EXPCHANNELRX_SIZE - 1)))
            {
                return string.Empty;
            }
            string strBCD = getBCD(position, EXPCHANNELRX_SIZE);
            // The last digit is dropped and 100000 added back, so digits "568000" give 56800 +
            // 100000 = 156800.
            return (Convert.ToInt32(strBCD.Substring(0, strBCD.Length - 1)) + 100000).ToString();
        }

        /// <summary>
        /// EXP/RGチャンネルのレコード(CH1, CH2, 受信周波数, 送信周波数+フラグ)と拡張データをセットする
        /// </summary>
        private void setEXPChannelRecord(int position, int extPosition, EXPChannelData data, int txFlag)
        {
            // A CH character of 0 is stored as 0xFF, which getString reads back as empty.
            _BinaryData[position] = (data.CH1 == 0) ? byte.MaxValue : Convert.ToByte(data.CH1);
            _BinaryData[position + 1] = (data.CH2 == 0) ? byte.MaxValue : Convert.ToByte(data.CH2);

            // 周波数は100MHzの桁を除いた5桁＋1桁
            string rx = string.Empty;
            if (!string.IsNullOrEmpty(data.FrequencyRX))
            {
                // Example: "156.800" becomes 156800 - 100000 = 56800, and then "568000" with a
                // trailing 0 digit; an empty RX leaves rx empty, and setBCD fills the field with
                // 0xFF.
                rx = (Convert.ToInt32(data.FrequencyRX.Replace(".", string.Empty)) - 100000).ToString("D5") + "0";
            }
            setBCD(rx, position + 2, EXPCHANNELRX_SIZE);

            string tx = "FFFFF";
            if (!string.IsNullOrEmpty(data.FrequencyTX))
            {
                tx = (Convert.ToInt32(data.FrequencyTX.Replace(".", string.Empty)) - 100000).ToString("D5");
            }
            // The TX field is five frequency digits plus the flag nibble: "56800" with flag 9
            // gives "568009". With no TX frequency the field becomes "FFFFF" plus the flag.
            setBCD(tx + txFlag.ToString("X1"), position + 2 + EXPCHANNELRX_SIZE, EXPCHANNELTX_SIZE);

            // 拡張データ：bit7-3 CH3(英字A～のコード、0はなし)、bit2-0 グループ1～3
            int ext = 0;
            if (data.CH3 != 0)
            {
                // Example: CH3 'C' gives ('C' - '@') & 0x1F = 3, shifted to 0x18, and adding group
                // 1 gives 0x1C.
                ext = ((data.CH3 - '@') & 0x1F) << 3;
            }
            if (data.ChGroup1Enable)
            {
                ext |= 0x04;
            }
            if (data.ChGroup2Enable)
            {
                ext |= 0x02;
            }
            if (data.ChGroup3Enable)
            {
                ext |= 0x01;
            }
            _BinaryData[extPosition] = (byte)ext;
        }

        /// <summary>
        /// マリンチャンネルグループのID(データ、ディーラー名、ユーザー名、SCANメモリ、ENABLEビット)を取得
        /// グループ1,2以外はグループ3
        /// </summary>
        private DataManagerID[] getChannelGroupIDs(int groupNumber)
        {
            switch (groupNumber)
            {
                case 1:
                    return new DataManagerID[] { DataManagerID.ChannelGroup1Data, DataManagerID.ChannelGroup1DealerName,
                        DataManagerID.ChannelGroup1UserName, DataManagerID.ChannelGroup1ScanMem, DataManagerID.ChannelGroup1EnableBit };
                case 2:
                    return new DataManagerID[] { DataManagerID.ChannelGroup2Data, DataManagerID.ChannelGroup2DealerName,
                        DataManagerID.ChannelGroup2UserName, DataManagerID.ChannelGroup2ScanMem, DataManagerID.ChannelGroup2EnableBit };
                default:
                    return new DataManagerID[] { DataManagerID.ChannelGroup3Data, DataManagerID.ChannelGroup3DealerName,
                        DataManagerID.ChannelGroup3UserName, DataManagerID.ChannelGroup3ScanMem, DataManagerID.ChannelGroup3EnableBit };
            }
        }

        /// <summary>
        /// GPS時刻設定を取得(bit7 Area、bit6 Format、bit5-0 Offset)
        /// </summary>
        private GPSTimeSetupData getGPSTimeSetupData(MemoryMapTableData element)
        {
            byte data = _BinaryData[element.MemoryPosition];
            GPSTimeSetupData item = new GPSTimeSetupData();
            item.Area = ((data & TIMESETUP_AREA_MASK) != 0) ? 1 : 0;
            item.Format = ((data & TIMESETUP_FORMAT_MASK) != 0) ? 1 : 0;
            item.Offset = data & TIMESETUP_OFFSET_MASK;
            return item;
        }

        /// <summary>
        /// マリンチャンネルデータ一覧取得(有効データのみ)
        /// </summary>
        private List<ChannelData> getGroupChannelDataList(int groupNumber)
        {
            return getChannelDataList(groupNumber);
        }

        /// <summary>
        /// マリンチャンネルデータ一覧取得(全チャンネル)
        /// </summary>
        private List<ChannelData> getGroupALLChannelDataList(int groupNumber)
        {
            List<ChannelData> list = new List<ChannelData>();
            for (int index = 0; index < YCE12Utility.MaxMarineChannelCount; index++)
            {
                // With all set, every in-range index returns an object, so the list has exactly
                // MaxMarineChannelCount entries and each position equals the Index.
                list.Add(GetChannelData(groupNumber, index, true));
            }
            return list;
        }

        /// <summary>
        /// WX CHデータ一覧取得(ENABLEビットがオンのもののみ)
        /// </summary>
        private List<WeatherChannelData> getWeatherChannelDataList()
        {
            List<WeatherChannelData> list = new List<WeatherChannelData>();
            foreach (WeatherChannelData item in getWeatherChannelALLDataList())
            {
                // The filter uses the ENABLE bit only; the SCAN flag does not affect membership.
                if (item.Enable != 0)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// WX CHデータ一覧取得(全チャンネル)
        /// </summary>
        private List<WeatherChannelData> getWeatherChannelALLDataList()
        {
            List<WeatherChannelData> list = new List<WeatherChannelData>();
            // One entry is made per table frequency, so the list has ten entries in Address order.
            for (int index = 0; index < WEATHERCHANNEL_FREQUENCY.Length; index++)
            {
                list.Add(GetWeatherChannelData(index));
            }
            return list;
        }

        /// <summary>
        /// EXPチャンネルデータ一覧取得(有効データのみ)
        /// </summary>
        private List<EXPChannelData> getEXPChannelDataList()
        {
            List<EXPChannelData> list = new List<EXPChannelData>();
            for (int index = 0; index < YCE12Utility.MaxEXPChannelsCount; index++)
            {
                EXPChannelData item = GetEXPChannelData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// RGチャンネルデータ一覧取得(有効データのみ)
        /// </summary>
        private List<RGChannelData> getRGChannelDataList()
        {
            List<RGChannelData> list = new List<RGChannelData>();
            for (int index = 0; index < YCE12Utility.MaxRGChannelsCount; index++)
            {
                RGChannelData item = GetRGChannelData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 送信ログ一覧取得(有効データのみ)
        /// </summary>
        private List<TransmittedLogData> getTransmittedLogDataList()
        {
            List<TransmittedLogData> list = new List<TransmittedLogData>();
            for (int index = 0; index < YCE12Utility.MaxTransmittedLogDataCount; index++)
            {
                // A list position is not a slot; each item keeps its Index, which SetData uses to
                // put it back at the same place.
                TransmittedLogData item = GetTransmittedLogData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// RX遭難ログ一覧取得(有効データのみ)
        /// </summary>
        private List<RXDistressLogData> getRXDistressLogDataList()
        {
            List<RXDistressLogData> list = new List<RXDistressLogData>();
            for (int index = 0; index < YCE12Utility.MaxRXDistressLogDataCount; index++)
            {
                RXDistressLogData item = GetRXDistressLogData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// RX遭難以外ログ一覧取得(有効データのみ)
        /// </summary>
        private List<RXOtherCallLogData> getRXOtherCallLogDataList()
        {
            List<RXOtherCallLogData> list = new List<RXOtherCallLogData>();
            for (int index = 0; index < YCE12Utility.MaxRXOtherCallDataCount; index++)
            {
                // As with the other log lists, empty slots are skipped, so list positions and
                // Index values can differ.
                RXOtherCallLogData item = GetRXOtherCallLogData(index);
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        #endregion private method
    }
}
