/*
 * Computes byte offsets of records inside the shared _BinaryData buffer, and deletes records from
 * its lists while keeping each list packed from the front. The position helpers start from the
 * MemoryPosition that _MemoryMapTable holds for a DataManagerID and add a per-record stride, plus
 * padding where records are laid out in 16-byte blocks. They return -1 when the index exceeds the
 * list's maximum count. Each list delete sorts the requested indexes, collects the matching
 * records, moves every later record down one slot through the list's Get/Set methods, and writes
 * an empty record where the list used to end. Some deletes also keep related data in step: GM
 * group members, route waypoint numbers, and enable bits, which are rebuilt from the remaining
 * count. The preset and priority/sub channel deletes renumber the stored channel numbers above the
 * deleted one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    partial class DataManager
    {

        //------------------------------------------------------------------------
        #region メソッド

        /// <summary>
        /// 指定した場所のビットをオン/オフにする。
        /// </summary>
        /// <param name="value">trueでオン、falseでオフ</param>
        /// <param name="position">スタート位置</param>
        /// <param name="index">ビットのインデックス</param>
        /// <param name="indexMode">true:小さい記号から、false:大文字</param>
        private void setBool(bool value, int position, int index, bool indexMode)
        {
            // With indexMode false, the bit order inside each byte is reversed so bit 0 is the
            // least significant bit. With true, bit 0 is the most significant bit of the first
            // byte.
            if (!indexMode)
            {
                // i is the byte holding the bit and j is the bit's place inside that byte, counted
                // from the top.
                int i = index / 8;
                int j = index % 8;
                // Example: index 10 gives i = 1 and j = 2, so index becomes 8 + 5 = 13. That is
                // the same byte, but the mask becomes 128 >> 5 = 4, the third-lowest bit.
                index = (i * 8) + (7 - j);
            }

            // There are eight bits per byte, so index 13 addresses the byte at position + 1.
            int targetPosition = position + (index / 8);
            // The mask counts down from the top bit: index % 8 of 0 gives 0x80, and 7 gives 0x01.
            byte workByte = (byte)(128 >> (index % 8));

            if (value == false)
            {
                // Clearing ANDs with the inverted mask, so the other seven bits of the byte are
                // kept.
                _BinaryData[targetPosition] &= (byte)~workByte;
            }
            else
            {
                // Setting ORs the mask in, again leaving the other bits of the byte unchanged.
                _BinaryData[targetPosition] |= workByte;
            }
        }

        //------------------------------------------------------------------------

        //指定した場所の個別呼出しMMSIデータを返す
        //  index：個別呼出しデータのインデックス
        //戻り値：指定した場所の個別呼出しMMSIデータの開始位置
        private int getIndividualMMSIMemoryPosition(int index)
        {
            // -1 is the result for any index above MaxIndividualDirectoryCount.
            int position = -1;

            //指定したインデックスの個別呼出しMMSIの開始位置
            //①指定インデックスの個別呼出しMMSIの開始位置を、1つでも含んでいる分割数を求める
            //　ただし、1ブロックにn個格納しているので、n*(k-1)～n*kを含んでいる分割数
            //②１操作単位に必要な分割数から、個別呼出しMMSIの開始位置を求める
            //　１つのMMSIは5バイト、1操作単位のデータ数は３

            if (index > YCE12Utility.MaxIndividualDirectoryCount)
            {
                return position;
            }

            //DataManagerIDに対応したMemoryMapTableデータの取得
            MemoryMapTableData mmTableData = _MemoryMapTable[DataManagerID.IndividualMMSI];

            //MemoryMapのサイズが、16byte空きを考慮すると
            //２データで16byte、３データで1byteとなるので...
            int atData = 3;

            //ブロック内のオフセット計算
            int blockOffset = 0;
            // Three 5-byte MMSIs fill 15 bytes of each 16-byte block, so every completed block
            // adds one padding byte and blockOffset equals index / 3. Example: index 4 gives 20 +
            // 1 = 21, which is the second entry of the second block (16 + 5).
            blockOffset = (4 * 4 - atData * 5) * ((index) / atData);

            //最終的なデータの位置
            position = mmTableData.MemoryPosition + (index) * 5 + blockOffset;

            return position;
        }

        //指定した場所の個別呼出し名称データを返す
        //  index：個別呼出しデータのインデックス
        //戻り値：指定した場所の個別呼出し名称データの開始位置
        private int getIndividualNameMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxIndividualDirectoryCount)
            {
                return position;
            }

            //DataManagerIDに対応したMemoryMapTableデータの取得
            MemoryMapTableData mmTableData = _MemoryMapTable[DataManagerID.IndividualName];

            //MemoryMapのサイズが、16byte空きを考慮すると
            //１データで１byte、２データで1byte、３データで1byteとなるので...
            int atData = 1;

            //ブロック内のオフセット計算
            int blockOffset = 0;
            // One 15-byte name fits in each 16-byte block, so blockOffset equals index and the
            // effective stride is 16. Example: index 3 starts at MemoryPosition + 45 + 3 = + 48.
            blockOffset = (4 * 4 - atData * 15) * ((index) / atData);

            //最終的なデータの位置
            position = mmTableData.MemoryPosition + ((index) * 15) + blockOffset;

            return position;
        }

        //指定した場所のグループ呼出しMMSIデータを返す
        //  index：個別呼出しデータのインデックス
        //戻り値：指定した場所のグループ呼出しMMSIデータの開始位置
        private int getGroupMMSIMemoryPosition(int index)
        {
            int position = -1;

            // -1 is the result for any index above MaxGroupDirectoryCount.
            if (index > YCE12Utility.MaxGroupDirectoryCount)
            {
                return position;
            }

            //DataManagerIDに対応したMemoryMapTableデータの取得
            MemoryMapTableData mmTableData = _MemoryMapTable[DataManagerID.GroupMMSI];

            //MemoryMapのサイズが、16byte空きを考慮すると
            //２データで16byte、３データで1byteとなるので...
            int atData = 3;

            //ブロック内のオフセット計算(個別MMSIと同じ)
            int blockOffset = 0;
            // The group MMSIs use the same layout as the individual MMSIs. Example: index 5 gives
            // 25 + 1 = 26, which is 16 + 10, the third entry of the second block.
            blockOffset = (4 * 4 - atData * 5) * ((index) / atData);

            //最終的なデータの位置
            position = mmTableData.MemoryPosition + (index) * 5 + blockOffset;

            return position;
        }

        //指定した場所のグループ呼出し名称データを返す
        //  index：個別呼出しデータのインデックス
        //戻り値：指定した場所のグループ呼出し名称データの開始位置
        private int getGroupNameMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxIndividualDirectoryCount)
            {
                return position;
            }

            //DataManagerIDに対応したMemoryMapTableデータの取得
            MemoryMapTableData mmTableData = _MemoryMapTable[DataManagerID.GroupName];

            //MemoryMapのサイズが、16byte空きを考慮すると
            //１データで１byte、２データで1byte、３データで1byteとなるので...
            int atData = 1;

            //ブロック内のオフセット計算(個別名称と同じ)
            int blockOffset = 0;
            // The group names use the same 16-byte stride as the individual names. Example: index
            // 2 starts at MemoryPosition + 32.
            blockOffset = (4 * 4 - atData * 15) * ((index) / atData);

            //最終的なデータの位置
            position = mmTableData.MemoryPosition + ((index) * 15) + blockOffset;

            return position;
        }

        //指定した場所のGMグループディレクトリデータを返す
        //  index：個別呼出しデータのインデックス
        //戻り値：指定した場所のGMグループディレクトリデータの開始位置
        private int getGMGroupDirectoryMemoryPosition(int index)
        {
            int position = -1;

            //指定したインデックスのGMグループディレクトリの開始位置
            //①指定インデックスのGMグループディレクトリの開始位置を、1つでも含んでいる分割数を求める
            //　ただし、1ブロックにn個格納しているので、n*(k-1)～n*kを含んでいる分割数
            //②１操作単位に必要な分割数から、GMグループディレクトリの開始位置を求める
            //　１つのデータは62バイト、１操作単位は４

            if (index > YCE12Utility.MaxGMGroupDirectoryCount)
            {
                return position;
            }

            //MemoryMapのサイズが、16byte空きを考慮すると
            //１データで14byte、２データで28byte、３データで42byte、４データで48byteとなるので...
            int atData = 3 + 1;

            //ブロック内のオフセット計算
            int blockOffset = 0;
            // Each GM group entry uses 62 bytes but occupies four 16-byte blocks (64 bytes). So 2
            // padding bytes are added per entry and the stride is 64. Example: index 2 starts at
            // MemoryPosition + 124 + 4 = + 128.
            blockOffset = (index * (16 * atData - 62));

            //DataManagerIDに対応したMemoryMapTableデータの取得
            //最終的なデータの位置
            position = _MemoryMapTable[DataManagerID.GMGroupDirectory].MemoryPosition + (index) * 62 + blockOffset;

            return position;
        }

        //指定した場所のGMグループディレクトリメンバーデータを返す
        //  gmIndex：GMグループディレクトリデータのインデックス
        //  memberIndex：GMグループディレクトリデータ内のメンバーインデックス
        //戻り値：指定した場所のGMグループディレクトリ内のメンバーデータの開始位置
        private int getGMGroupDirectoryMemberMemoryPosition(int gmIndex, int memberIndex)
        {
            int position = -1;

            // Member offsets are measured from the owning GM group entry, so a gmIndex that gives
            // -1 here also gives -1 for the member.
            int gmPosition = getGMGroupDirectoryMemoryPosition(gmIndex);
            if (gmPosition <0)
            {
                return position;
            }

            //MemoryMapのサイズが、16byte空きを考慮すると
            //１データで14byte、２データで30byte、３データで42byteとなるので...
            int atData = 3;

            //ブロック内のオフセット計算
            int blockOffset = 0;
            // Members start in the entry's second 16-byte block (the + 16 below). Each block holds
            // three 5-byte IDs, with one padding byte after each full block. Example: memberIndex
            // 4 gives gmPosition + 16 + 20 + 1 = gmPosition + 37, the second slot of the third
            // block.
            blockOffset = (4 * 4 - atData * 5) * ((memberIndex) / atData);

            //最終的なデータの位置
            position = gmPosition + 16 + memberIndex * 5 + blockOffset;

            return position;
        }

        //指定した場所のウェイポイントデータを返す
        //  index：ウェイポイントデータのインデックス
        //戻り値：ウェイポイントデータの開始位置
        private int getWaypointDataMemoryPosition(int index)
        {
            int position = -1;

            //指定したインデックスのウェイポイントデータの開始位置
            //①指定インデックスのウェイポイントデータの開始位置を、1つでも含んでいる分割数を求める
            //　ただし、1ブロックにn個格納しているので、n*(k-1)～n*kを含んでいる分割数
            //②１操作単位に必要な分割数から、ウェイポイントデータの開始位置を求める
            //　１つのデータは32バイト、１操作単位は２

            if (index > YCE12Utility.MaxWaypointDirectoryCount)
            {
                return position;
            }

            //MemoryMapのサイズが、16byte空きを考慮すると、16・2-32
            //２データで32byteとなるので...
            int atData = 2;

            //ブロック内のオフセット計算
            int blockOffset = 0;
            // A 32-byte waypoint fills two 16-byte blocks exactly, so blockOffset is always 0.
            // Example: index 3 starts at MemoryPosition + 96.
            blockOffset = index * (16 * atData - 32);

            //DataManagerIDに対応したMemoryMapTableデータの取得
            //最終的なデータの位置
            position = _MemoryMapTable[DataManagerID.WaypointDirectory].MemoryPosition + index * 32 + blockOffset;

            return position;
        }

        //指定した場所のルートデータを返す
        //  index：ルートデータのインデックス
        //戻り値：ルートデータの開始位置
        private int getRouteDataMemoryPosition(int index)
        {
            int position = -1;

            // Indexes above MaxRouteDirectoryCount give -1. Otherwise route entries are 32 bytes
            // apart with no padding, so index 3 starts at MemoryPosition + 96.
            if (index > YCE12Utility.MaxRouteDirectoryCount)
            {
                return position;
            }

            //MemoryMapのサイズが、16byte空きを考慮すると、16・2-32
            //２データで32byteとなるので...
            int atData = 2;

            //最終的なデータの位置
            position = _MemoryMapTable[DataManagerID.RouteDirectory].MemoryPosition + index * 32;

            return position;
        }

        //指定した場所のEXPチャネルデータを返す
        //  index：統合ｃｈｄ[Ｇの呼出しデータのインデックス
        //戻り値：統合ｃｈデータの開始位置
        private int getEXPChannnelDataMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxEXPChannelsCount)
            {
                return position;
            }

            // EXP channel data records are packed 8 bytes apart without block padding. Example:
            // index 5 starts at MemoryPosition + 40.
            position = _MemoryMapTable[DataManagerID.EXPCHData].MemoryPosition + index * 8 ;

            return position;
        }

        //指定した場所のＥＸＰチャネル名称データを返す
        //  index：ＥＸＰチャンネルデータのインデックス
        //戻り値：指定した場所のＥＸＰチャンネル名称データの開始位置
        private int getEXPChannnelNameMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxEXPChannelsCount)
            {
                return position;
            }

            //DataManagerIDに対応したMemoryMapTableデータの取得
            MemoryMapTableData mmTableData = _MemoryMapTable[DataManagerID.EXPChannelName];

            //MemoryMapのサイズが、16byte空きを考慮すると
            //１チャンネル<名称>が１５文字で1byte退避　
            //最終的なデータの位置
            int atData = 1;

            //ブロック内のオフセット計算
            int blockOffset = 0;
            // EXP channel names use the same one-per-16-byte-block layout as the directory names.
            // Example: index 4 starts at MemoryPosition + 64.
            blockOffset = (4 * 4 - atData * 15) * ((index) / atData);

            //最終的なデータの位置
            position = mmTableData.MemoryPosition + ((index) * 15) + blockOffset;

            return position;
        }

        //指定した場所の送信ログデータを返す
        //  index：ルートデータのインデックス
        //戻り値：送信ログデータの開始位置
        private int getTransmittedLogDataMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxTransmittedLogDataCount)
            {
                return position;
            }

            // Transmitted log records are 48 bytes (0x30) each. DeleteTransmittedLogData copies
            // and blanks records of this same size.
            position = _MemoryMapTable[DataManagerID.TransmittedLogs].MemoryPosition + index * 48;

            return position;
        }

        //指定した場所の送信ログデータの送信日時情報を返す
        //  index：ルートデータのインデックス
        //戻り値：送信ログデータ中の送信日時情報の開始位置
        private int getTransmittedLogDataTxDateMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxTransmittedLogDataCount)
            {
                return position;
            }

            position = getTransmittedLogDataMemoryPosition(index);
            // The date field begins one byte into the record. Example: index 2 gives
            // MemoryPosition + 96 + 1.
            position += 1;

            return position;
        }
        //指定した場所の受信遭難データを返す
        //  index：ルートデータのインデックス
        //戻り値：送信ログデータの開始位置
        private int getRXDistressLogDataMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxRXDistressLogDataCount)
            {
                return position;
            }

            // Received distress logs use the same 48-byte record stride as the transmitted logs.
            position = _MemoryMapTable[DataManagerID.RXDistressLogs].MemoryPosition + index * 48;

            return position;
        }

        //指定した場所の受信遭難ログデータの送信日時情報を返す
        //  index：ルートデータのインデックス
        //戻り値：送信ログデータ中の送信日時情報の開始位置
        private int getRXDistressLogDataRXDateMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxRXDistressLogDataCount)
            {
                return position;
            }

            position = getRXDistressLogDataMemoryPosition(index);
            // As with the transmitted logs, the date starts at byte 1 of the record.
            position += 1;

            return position;
        }

        //指定した場所の受信遭難以外データを返す
        //  index：ルートデータのインデックス
        //戻り値：送信ログデータの開始位置
        private int getRXOtherCallLogDataMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxRXOtherCallDataCount)
            {
                return position;
            }

            // Received logs other than distress also use 48-byte records.
            position = _MemoryMapTable[DataManagerID.RXOtherCallLogs].MemoryPosition + index * 48;

            return position;
        }

        //指定した場所の受信通話以外ログデータの受信日時情報を返す
        //  index：ルートデータのインデックス
        //戻り値：受信通話以外ログデータ中の受信日時情報の開始位置
        private int getRXOtherCallLogDataRxDateMemoryPosition(int index)
        {
            int position = -1;

            if (index > YCE12Utility.MaxRXOtherCallDataCount)
            {
                return position;
            }

            position = getRXOtherCallLogDataMemoryPosition(index);
            // The date field is at offset 1 of the record, as in the other two log lists.
            position += 1;

            return position;
        }

        //------------------------------------------------------------------------

        //現在保持している個別呼出しデータの削除
        internal void DeleteIndividualData(List<int> delIndexList)
        {
            // Sorting puts the indexes in ascending order. The shift below relies on this when it
            // subtracts delCount from each later index.
            delIndexList.Sort();
            //グループから削除
            foreach (GMGroupData data in this.getGMGroupDataList())
            {
                // Group members are cleared first, while each deleted index still reads the record
                // it named before any shifting. A group is saved again only when at least one of
                // its member slots matched a deleted MMSI.
                bool changeFlag = false;
                foreach (int index in delIndexList)
                {
                    IndividualData indiData = this.GetIndividualData(index);
                    for (int i = 0; i < data.MemberIDArray.Length; i++)
                    {
                        if (data.MemberIDArray[i].Equals(indiData.MMSI))
                        {
                            // Every member slot holding the deleted MMSI is emptied, not just the
                            // first.
                            data.MemberIDArray[i] = string.Empty;
                            changeFlag = true;
                        }
                    }
                }

                if (changeFlag)
                {
                    this.SetGMGroupDataWithSort(data);
                }
            }

            //削除データ以降を、ひとつずつ前に詰める
            List<IndividualData> delDataList = new List<IndividualData>();
            // The scan reads from index 0 and stops at the first null record. Each record whose
            // Index is in the delete list is kept for the shift.
            for (int i = 0; i < YCE12Utility.MaxIndividualDirectoryCount; i++)
            {
                IndividualData data = this.GetIndividualData(i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            // delCount counts the deletions already done; each one moved the later records one
            // slot forward. Example: deleting indexes 2 and 5, the first pass starts at 2. The
            // second pass starts at 5 - 1 = 4, where the original record 5 now sits.
            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                for (int j = delDataList[i].Index-delCount; j < YCE12Utility.MaxIndividualDirectoryCount; j++)
                {
                    // Slot j takes the record from j + 1. When j + 1 has no record, slot j is the
                    // old last entry and gets an empty record instead.
                    IndividualData nextData = this.GetIndividualData(j+1);
                    if (nextData == null)
                    {
                        // The vacated last slot is written as an empty entry with the placeholder
                        // MMSI below, and this pass stops.
                        IndividualData emptyData = new IndividualData();
                        emptyData.Index = j;
                        emptyData.MMSI = "FFFFFFFFFF";
                        emptyData.IndividualName = string.Empty;
                        this.SetIndividualDataWithSort(emptyData);
                        break;
                    }

                    // Only Index is changed before saving, so the record's contents are written at
                    // slot j.
                    nextData.Index = j;
                    this.SetIndividualData(nextData);
                }
                delCount++;
            }
        }

        //現在保持しているグループ呼出しデータの削除
        internal void DeleteGroupData(List<int> delIndexList)
        {
            // Uses the same sort, collect and shift sequence as DeleteIndividualData, without the
            // GM group member clean-up.
            delIndexList.Sort();
            //削除データ以降を、ひとつずつ前に詰める
            List<GroupData> delDataList = new List<GroupData>();
            for (int i = 0; i < YCE12Utility.MaxGroupDirectoryCount; i++)
            {
                GroupData data = this.GetGroupData(i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                // Each pass starts at the record's original index minus the number of records
                // already removed in this call.
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxGroupDirectoryCount; j++)
                {
                    GroupData nextData = this.GetGroupData(j + 1);
                    if (nextData == null)
                    {
                        // The last slot becomes an empty group record, written with
                        // SetGroupDataWithSort, and the pass ends.
                        GroupData emptyData = new GroupData();
                        emptyData.Index = j;
                        emptyData.MMSI = "FFFFFFFFFF";
                        emptyData.GroupName = string.Empty;
                        this.SetGroupDataWithSort(emptyData);
                        break;
                    }

                    nextData.Index = j;
                    this.SetGroupData(nextData);
                }
                delCount++;
            }

        }

        //現在保持しているGMグループ呼出しデータの削除
        internal void DeleteGMGroupData(List<int> delIndexList)
        {
            // Uses the same shift pattern over the GM group list. No other list is updated here.
            delIndexList.Sort();
            //削除データ以降を、ひとつずつ前に詰める
            List<GMGroupData> delDataList = new List<GMGroupData>();
            for (int i = 0; i < YCE12Utility.MaxGMGroupDirectoryCount; i++)
            {
                GMGroupData data = this.GetGMGroupData(i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxGMGroupDirectoryCount; j++)
                {
                    // A null record at j + 1 means slot j was the last used GM group before this
                    // pass.
                    GMGroupData nextData = this.GetGMGroupData(j + 1);
                    if (nextData == null)
                    {
                        GMGroupData emptyData = new GMGroupData();
                        emptyData.Index = j;
                        emptyData.GMID = "FFFFFFFFFF";
                        emptyData.GMName = string.Empty;
                        // All MaxGMGroupDirectoryMemberCount member IDs of the empty record are
                        // cleared, so no member carries into the freed slot.
                        for (int k = 0; k < YCE12Utility.MaxGMGroupDirectoryMemberCount; k++)
                        {
                            emptyData.MemberIDArray[k] = string.Empty;
                        }
                        this.SetGMGroupDataWithSort(emptyData);
                        break;
                    }

                    nextData.Index = j;
                    this.SetGMGroupData(nextData);
                }
                delCount++;
            }


        }


        //現在保持しているウェイポイントデータの削除
        //  delIndexList：削除するデータのインデックスリスト
        internal void DeleteWaypointData(List<int> delIndexList)
        {
            // Shifts waypoints like the other directory deletes. It also edits routes, which refer
            // to waypoints by their Number.
            delIndexList.Sort();
            //削除データ以降を、ひとつずつ前に詰める
            List<WaypointData> delDataList = new List<WaypointData>();
            for (int i = 0; i < YCE12Utility.MaxWaypointDirectoryCount; i++)
            {
                WaypointData data = this.GetWaypointData(i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxWaypointDirectoryCount; j++)
                {
                    // A null record here means slot j held the last waypoint. After writing the
                    // empty record, the routes are cleaned up.
                    WaypointData nextData = this.GetWaypointData(j + 1);
                    if (nextData == null)
                    {
                        WaypointData emptyData = new WaypointData();
                        emptyData.Index = j;
                        emptyData.WPTName = string.Empty;
                        emptyData.PositionLat = string.Empty;
                        emptyData.PositionLatNS = 255;
                        emptyData.PositionLon = string.Empty;
                        emptyData.PositionLonEW = 255;
                        this.SetWaypointDataWithSort(emptyData);

                        // Each route has every occurrence of the deleted waypoint's Number
                        // replaced by 255, moved to the end of the member list. This keeps the
                        // remaining members contiguous.
                        foreach(RouteData data in this.getRouteDataList())
                        {
                            // delDataList[i] holds the waypoint as read before any shifting, so
                            // its Number is the deleted one. The loop edits a copy while reading
                            // the original array. Each match removes one instance from the copy
                            // and appends 255, so the length is unchanged. Example: [4, 7, 4, 255]
                            // with Number 4 becomes [7, 255, 255, 255].
                            List<int> temp = new List<int>(data.MemberNumberArray);
                            for (int k = 0; k < data.MemberNumberArray.Length; k++)
                            {
                                if (data.MemberNumberArray[k] == delDataList[i].Number)
                                {
                                        temp.Remove(delDataList[i].Number);
                                        temp.Add(255);
                                }
                            }
                            data.MemberNumberArray = temp.ToArray();

                            // Every route is written back, even when nothing in it matched.
                            this.SetRouteData(data);
                        }

                        break;
                    }

                    // Only the slot Index of the moved waypoint changes here; its Number is not
                    // touched.
                    nextData.Index = j;
                    this.SetWaypointData(nextData);

                    foreach (RouteData data in this.getRouteDataList())
                    {
                        for (int k = 0; k < data.MemberNumberArray.Length; k++)
                        {
                            if (data.MemberNumberArray[k] == nextData.Number)
                            {
                                data.MemberNumberArray[k] = nextData.Number;
                            }
                        }
                        this.SetRouteData(data);
                    }

                }
                delCount++;
            }

        }


        //現在保持しているルートデータの削除
        //  delIndexList：削除するデータのインデックスリスト
        internal void DeleteRouteData(List<int> delIndexList)
        {
            // Shifts routes down like the other directory deletes. The vacated last slot gets an
            // empty route.
            delIndexList.Sort();
            //削除データ以降を、ひとつずつ前に詰める
            List<RouteData> delDataList = new List<RouteData>();
            for (int i = 0; i < YCE12Utility.MaxRouteDirectoryCount; i++)
            {
                RouteData data = this.GetRouteData(i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxRouteDirectoryCount; j++)
                {
                    RouteData nextData = this.GetRouteData(j + 1);
                    if (nextData == null)
                    {
                        RouteData emptyData = new RouteData();
                        emptyData.Index = j;
                        emptyData.RouteName = string.Empty;
                        for (int k = 0; k < YCE12Utility.MaxRouteDirectoryMemberCount; k++)
                        {
                            // 255 fills every member slot of the empty route. This is the same
                            // value the waypoint delete appends for a removed member.
                            emptyData.MemberNumberArray[k] = 255;
                        }
                        this.SetRouteDataWithSort(emptyData);

                        break;
                    }

                    nextData.Index = j;
                    this.SetRouteData(nextData);
                }
                delCount++;
            }

        }

        //現在保持しているＥＸＰチャンネルデータの削除
        //  delIndexList：削除するデータのインデックスリスト
        internal void DeleteEXPChannelData(List<int> delIndexList)
        {
            // Sorting is needed for the delCount arithmetic in the shift below.
            delIndexList.Sort();

            // This is read before any record moves, so it reflects the count of used channels
            // before the delete; -1 is treated as "no free slot", so every channel counts as used.
            int lastWithData = GetNewEXPChannelDataIndex();
            if(lastWithData == -1)
            {
                lastWithData = YCE12Utility.MaxEXPChannelsCount;
            }

            //削除データ以降を、ひとつずつ前に詰める
            List<EXPChannelData> delDataList = new List<EXPChannelData>();
            for (int i = 0; i < YCE12Utility.MaxEXPChannelsCount; i++)
            {
                EXPChannelData data = this.GetEXPChannelData(i);
                if (data == null)
                {
                    break;
                }

                // Only records found in the forward scan are shifted. The enable-bit count below
                // uses delIndexList.Count instead.
                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                // Each pass starts at the record's original index minus the deletions already
                // made, as in the directory deletes.
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxEXPChannelsCount; j++)
                {
                    EXPChannelData nextData = this.GetEXPChannelData(j + 1);
                    if (nextData == null)
                    {
                        // The vacated last slot is cleared with null channel characters and empty
                        // strings, using the plain SetEXPChannelData.
                        EXPChannelData emptyData = new EXPChannelData();
                        emptyData.Index = j;
                        emptyData.CH1 = '\0';
                        emptyData.CH2 = '\0';
                        emptyData.ChannelName = string.Empty;
                        emptyData.FrequencyRX = string.Empty;
                        emptyData.FrequencyTX = string.Empty;
                        this.SetEXPChannelData(emptyData);

                        break;
                    }

                    nextData.Index = j;
                    this.SetEXPChannelData(nextData);
                }
                delCount++;
            }

            // After the shift, the enable bits are rebuilt from counts rather than moved with the
            // records.
            MemoryMapTableData mmData = _MemoryMapTable[DataManagerID.EXPEnableBit];

            int delCountNum = delIndexList.Count;                                   //削除するチャンネル数
            // Example: with 10 channels in use and 3 deleted, newEnableCount is 7. Bits 0 to 6 are
            // set and every later bit up to MaxEXPChannelsCount is cleared.
            int newEnableCount = lastWithData - delCountNum;                        //判定処理
            for (int i = 0; i < YCE12Utility.MaxEXPChannelsCount; i++)
            {
                bool enableFlag = false;
                if (i < newEnableCount)
                {
                    enableFlag = true;
                }

                // With indexMode true, channel 0 is the top bit (0x80) of the first enable byte,
                // and channel 8 is the top bit of the next byte.
                setBool(enableFlag, mmData.MemoryPosition, i, true);
            }

        }

        //現在保持しているＲＧチャンネルデータの削除
        //  delIndexList：削除するデータのインデックスリスト
        internal void DeleteRGChannelData(List<int> delIndexList)
        {
            // Applies the same shift and enable-bit rebuild as DeleteEXPChannelData to the RG
            // channel list.
            delIndexList.Sort();
            //削除データ以降を、ひとつずつ前に詰める
            List<RGChannelData> delDataList = new List<RGChannelData>();

            // This is read before the shift, so it reflects the channels in use before this
            // delete. -1 is taken to mean every channel is in use.
            int lastWithData = GetNewRGChannelDataIndex();
            if (lastWithData == -1)
            {
                lastWithData = YCE12Utility.MaxRGChannelsCount;
            }

            for (int i = 0; i < YCE12Utility.MaxRGChannelsCount; i++)
            {
                RGChannelData data = this.GetRGChannelData(i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxRGChannelsCount; j++)
                {
                    RGChannelData nextData = this.GetRGChannelData(j + 1);
                    if (nextData == null)
                    {
                        // The empty RG record clears all three channel characters and all four
                        // text fields.
                        RGChannelData emptyData = new RGChannelData();
                        emptyData.Index = j;
                        emptyData.CH1 = '\0';
                        emptyData.CH2 = '\0';
                        emptyData.CH3 = '\0';
                        emptyData.ChannelName = string.Empty;
                        emptyData.ChannelNameUser = string.Empty;
                        emptyData.FrequencyRX = string.Empty;
                        emptyData.FrequencyTX = string.Empty;
                        this.SetRGChannelData(emptyData);

                        break;
                    }

                    nextData.Index = j;
                    this.SetRGChannelData(nextData);
                }
                delCount++;
            }

            MemoryMapTableData mmData = _MemoryMapTable[DataManagerID.RGEnableBit];

            int delCountNum = delIndexList.Count;                                   //削除するチャンネル数
            // Example: with 5 channels in use and 2 deleted, only the first 3 enable bits stay on.
            int newEnableCount = lastWithData - delCountNum;                        //判定処理
            for (int i = 0; i < YCE12Utility.MaxRGChannelsCount; i++)
            {
                bool enableFlag = false;
                if (i < newEnableCount)
                {
                    enableFlag = true;
                }

                setBool(enableFlag, mmData.MemoryPosition, i, true);
            }

        }


        //現在保持しているチャンネルデータの削除
        internal void DeleteChannelData(int groupNumber, List<int> delIndexList)
        {
            // Channel data is kept per group. Every Get/Set call below passes the same
            // groupNumber, so only that group is shifted.
            delIndexList.Sort();

            //削除データ以降を、ひとつずつ前に詰める
            List<ChannelData> delDataList = new List<ChannelData>();

            // The count of channels in use is taken for this group before anything moves. -1 is
            // treated as a full group of MaxMarineChannelCount.
            int lastWithData = GetNewChannelDataIndex(groupNumber);
            if (lastWithData == -1)
            {
                lastWithData = YCE12Utility.MaxMarineChannelCount;
            }

            for (int i = 0; i < YCE12Utility.MaxMarineChannelCount; i++)
            {
                ChannelData data = this.GetChannelData(groupNumber, i);
                if (data == null)
                {
                    break;
                }

                if (delIndexList.Contains(data.Index))
                {
                    delDataList.Add(data);
                }
            }

            int delCount = 0;
            for (int i = 0; i < delDataList.Count; i++)
            {
                for (int j = delDataList[i].Index - delCount; j < YCE12Utility.MaxMarineChannelCount; j++)
                {
                    ChannelData nextData = this.GetChannelData(groupNumber, j + 1);
                    if (nextData == null)
                    {
                        ChannelData emptyData = new ChannelData();
                        emptyData.Index = j;
                        emptyData.FrequencyTx = "";
                        emptyData.FrequencyRxSIMP = "";
                        emptyData.FrequencyRxDUP = "";
                        emptyData.DealerName = "";
                        emptyData.UserName = "";
                        emptyData.CHDisp = "";
                        // The empty channel record is written with Enable set to 1, the result of
                        // Convert.ToByte(true).
                        emptyData.Enable = Convert.ToByte(true);
                        this.SetChannelData(groupNumber, emptyData);

                        break;
                    }

                    nextData.Index = j;
                    this.SetChannelData(groupNumber, nextData);
                }
                delCount++;
            }

            MemoryMapTableData mmData;
            // Groups 1 and 2 have their own enable-bit areas. Any other groupNumber uses the group
            // 3 area.
            switch (groupNumber)
            {
                case 1:
                    mmData = _MemoryMapTable[DataManagerID.ChannelGroup1EnableBit];
                    break;
                case 2:
                    mmData = _MemoryMapTable[DataManagerID.ChannelGroup2EnableBit];
                    break;
                default:
                    mmData = _MemoryMapTable[DataManagerID.ChannelGroup3EnableBit];
                    break;
            }

            int delCountNum = delIndexList.Count;                                   //削除するチャンネル数
            // The first lastWithData minus delete-count bits are set and the rest cleared.
            // Example: 20 in use and 1 deleted leaves bits 0 to 18 on.
            int newEnableCount = lastWithData - delCountNum;                        //判定処理
            for (int i = 0; i < YCE12Utility.MaxMarineChannelCount; i++)
            {
                bool enableFlag = false;
                if (i < newEnableCount)
                {
                    enableFlag = true;
                }

                setBool(enableFlag, mmData.MemoryPosition, i, true);
            }

        }


        //指定のプリセットCHを削除する
        internal void DeletePresetChannel(int channelNumber,int GroupNumber)
        {
            // Each pair holds a preset's current stored channel number and the ID to write it back
            // to. The values are read once here, before any are changed.
            List<KeyValuePair<int, DataManagerID>> idList = new List<KeyValuePair<int, DataManagerID>>();
            // A GroupNumber of 1, 2 or 3 selects only that group's ten presets. Any other value
            // adds all three groups, because this test, the switch default and the later test all
            // pass for it.
            if (GroupNumber != 2 && GroupNumber != 3)
            {
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH1), DataManagerID.CHG1PresetCH1));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH2), DataManagerID.CHG1PresetCH2));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH3), DataManagerID.CHG1PresetCH3));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH4), DataManagerID.CHG1PresetCH4));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH5), DataManagerID.CHG1PresetCH5));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH6), DataManagerID.CHG1PresetCH6));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH7), DataManagerID.CHG1PresetCH7));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH8), DataManagerID.CHG1PresetCH8));
                idList.Add(new KeyValuePair<int,DataManagerID>( (int)GetData( DataManagerID.CHG1PresetCH9), DataManagerID.CHG1PresetCH9));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG1PresetCH10), DataManagerID.CHG1PresetCH10));

            }
            switch (GroupNumber)
            {
                case 1:

                    break;
                case 3:

                    break;
                default:
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH1), DataManagerID.CHG2PresetCH1));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH2), DataManagerID.CHG2PresetCH2));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH3), DataManagerID.CHG2PresetCH3));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH4), DataManagerID.CHG2PresetCH4));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH5), DataManagerID.CHG2PresetCH5));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH6), DataManagerID.CHG2PresetCH6));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH7), DataManagerID.CHG2PresetCH7));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH8), DataManagerID.CHG2PresetCH8));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH9), DataManagerID.CHG2PresetCH9));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PresetCH10), DataManagerID.CHG2PresetCH10));
                    break;
            }

            if (GroupNumber != 1 && GroupNumber != 2)
            {
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH1), DataManagerID.CHG3PresetCH1));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH2), DataManagerID.CHG3PresetCH2));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH3), DataManagerID.CHG3PresetCH3));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH4), DataManagerID.CHG3PresetCH4));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH5), DataManagerID.CHG3PresetCH5));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH6), DataManagerID.CHG3PresetCH6));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH7), DataManagerID.CHG3PresetCH7));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH8), DataManagerID.CHG3PresetCH8));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH9), DataManagerID.CHG3PresetCH9));
                idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PresetCH10), DataManagerID.CHG3PresetCH10));
            }

            foreach (KeyValuePair<int , DataManagerID> kp in idList)
            {
                //プリセットCHと削除するCHが一致した場合
                if (kp.Key == channelNumber)
                {
                    // A preset that held the deleted channel is cleared to 255.
                    SetData(kp.Value, 255);

                    // The group and slot numbers are taken from the enum name. For CHG2PresetCH3,
                    // the character after "CHG" gives 2, and the digits after the last "CH" give
                    // 3; CHG3PresetCH10 gives 10.
                    string key = kp.Value.ToString();
                    // The character right after "CHG" is the single-digit group number.
                    int iIndex = key.IndexOf("CHG") + 3;
                    int iGroup = Convert.ToInt32(key[iIndex].ToString());

                    // The digits after the last "CH" are the preset slot, which may be one or two
                    // digits.
                    int presetIndex = key.LastIndexOf("CH") + 2;
                    int pCh = Convert.ToInt32(key.Substring(presetIndex));

                    int CH = -1;
                    switch (iGroup)
                    {
                        case 1:
                            CH =(int)GetData(DataManagerID.LastPresetCHGroup1);
                            break;
                        case 2:
                            CH =(int)GetData(DataManagerID.LastPresetCHGroup2);
                            break;
                        case 3:
                             CH =(int)GetData(DataManagerID.LastPresetCHGroup3);
                            break;
                    }

                    // If the group's last-preset value names this slot, it is cleared to 255 as
                    // well. CH starts at -1, so an unparsed group never matches.
                    if (CH != -1 && CH == pCh)
                    {
                        switch (iGroup)
                        {
                            case 1:
                                SetData( DataManagerID.LastPresetCHGroup1, 255);
                                break;
                            case 2:
                                SetData( DataManagerID.LastPresetCHGroup2, 255);
                                break;
                            case 3:
                                SetData( DataManagerID.LastPresetCHGroup3, 255);
                                break;
                        }
                    }

                }

                

                // A preset above the deleted channel moves down by one only when both numbers are
                // in the same range: 1–128, 129–168 or 169–184. Example: deleting 130 turns a
                // preset of 135 into 134 but leaves 170 unchanged. A cleared preset (255) is above
                // every range, so it is never renumbered.
                if (kp.Key > channelNumber && kp.Key < 129 && channelNumber < 129)
                {
                    SetData(kp.Value, kp.Key - 1);
                }
                // 国際の場合
                else if (kp.Key > channelNumber && kp.Key > 128 && kp.Key < 169 && channelNumber > 128 && channelNumber < 169)
                {
                    SetData(kp.Value, kp.Key - 1);
                }
                // 国内の場合
                else if (kp.Key > channelNumber && kp.Key > 168 && kp.Key < 185 && channelNumber > 168 && channelNumber < 185)
                {
                    SetData(kp.Value, kp.Key - 1);
                }
            }

        }

//指定の優先相手ch/副CHを削除する
internal void DeletePrioritySubChannel(int channelNumber, int channelGroup)
        {
            List<KeyValuePair<int, DataManagerID>> idList = new List<KeyValuePair<int, DataManagerID>>();
            // Only groups 1 to 3 add entries. Any other channelGroup leaves the list empty, and
            // nothing is changed.
            switch (channelGroup)
            {
                case 1:
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG1PriorityCH), DataManagerID.CHG1PriorityCH));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG1SubCH), DataManagerID.CHG1SubCH));
                    break;
                case 2:
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2PriorityCH), DataManagerID.CHG2PriorityCH));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG2SubCH), DataManagerID.CHG2SubCH));
                    break;
                case 3:
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3PriorityCH), DataManagerID.CHG3PriorityCH));
                    idList.Add(new KeyValuePair<int, DataManagerID>((int)GetData(DataManagerID.CHG3SubCH), DataManagerID.CHG3SubCH));
                    break;
            }

            foreach (KeyValuePair<int, DataManagerID> kp in idList)
            {
                //プリセットCHと削除するCHが一致した場合
                if (kp.Key == channelNumber)
                {
                    // A priority or sub channel equal to the deleted one is cleared to 255. Its
                    // old value equals channelNumber, so the shift below does not touch it.
                    SetData(kp.Value, 255);
                }
                // Values above the deleted channel move down by one. 255 and 65535 ("none") are
                // excluded, so an unset entry is not turned into a channel number.
                if (kp.Key > channelNumber && kp.Key!=255 && kp.Key!=65535)
                {
                    // Example: deleting channel 20 turns a stored 25 into 24 and leaves 18 as it
                    // is.
                    SetData(kp.Value, kp.Key - 1);
                }
            }

        }

        //現在保持している送信ログデータの削除
        //  delIndexList：削除するデータのインデックスリスト
        internal void DeleteTransmittedLogData(List<int> delIndexList)
        {
            // Works on the raw 48-byte records in _BinaryData rather than collecting record
            // objects. The sorted indexes are used directly.
            delIndexList.Sort();
            //削除データ以降を、ひとつずつ前に詰める

            int delCount = 0;

            for (int i = 0; i < delIndexList.Count; i++)
            {
                // Example: deleting [1, 3], the first pass starts at 1. By then the original
                // record 3 has moved to 2, so the second pass starts at 3 - 1 = 2.
                int targetPosition = delIndexList[i] - delCount;                    //現在削除対象になっているデータのインデックス

                for (int j = targetPosition; j < YCE12Utility.MaxTransmittedLogDataCount; j++)
                {

                    // A null record at j + 1 marks the end of the stored logs. Slot j then holds
                    // the last record and is filled with 0xFF bytes.
                    TransmittedLogData nextData = this.GetTransmittedLogData(j + 1);
                    if (nextData == null)
                    {
                        int position = getTransmittedLogDataMemoryPosition(j);
                        // 0x30 is the 48-byte record stride of
                        // getTransmittedLogDataMemoryPosition, so exactly one record is blanked.
                        for (int k = 0; k < 0x30; k++)
                        {
                            _BinaryData[position + k] = 0xFF;
                        }

                        break;
                    }

                    int data = getTransmittedLogDataMemoryPosition(j);
                    // The next record's LogByteData is copied into slot j byte for byte, so it
                    // must hold at least 0x30 bytes.
                    for (int k = 0; k < 0x30; k++)
                    {
                        _BinaryData[data + k] = nextData.LogByteData[k];
                    }
                }
                delCount++;
            }
        }
        #endregion
    }
}
