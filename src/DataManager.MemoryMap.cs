/*
 * Maps each DataManagerID to a MemoryMapTableData entry that records where a value sits in the
 * memory map, its size, its DataManagerConvType, a CheckDelegate and, where used, a bit position.
 * GetMemoryPosition and GetMemorySize read that table and return -1 for an ID with no entry, so
 * callers can probe any ID without an exception. The conversion type says how the stored value is
 * handled. The delegate validates a value given only its ID.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// DataManagerコントロールの基準となる値を登録したコレクションを取り扱うクラスです。
    /// </summary>
    partial class DataManager {
        #region <定数>

        #endregion
        #region <フィールド>
        #endregion

        #region <プロパティ>

        #endregion

        #region <メソッド>
        /// <summary>
        /// ContainsKey is tested before indexing, so the indexer is never reached for an ID missing
        /// from _MemoryMapTable. An unregistered ID yields -1, which callers must test for before
        /// using the result as an offset.
        /// </summary>
        public int GetMemoryPosition(DataManagerID id) {
            if (!_MemoryMapTable.ContainsKey(id)) {
                return -1;
            }

            return _MemoryMapTable[id].MemoryPosition;
        }

        /// <summary>
        /// This does the same lookup as GetMemoryPosition but returns the entry's Size, with -1
        /// again meaning the ID is not registered. A caller that computes an end offset as position
        /// plus size must check both results first: two misses give -1 + -1 = -2 rather than an
        /// error.
        /// </summary>
        public int GetMemorySize(DataManagerID id) {
            if (!_MemoryMapTable.ContainsKey(id)) {
                return -1;
            }

            return _MemoryMapTable[id].Size;
        }
        #endregion

        #region <クラス/列挙型宣言>
        /// <summary>
        /// メモリーマップ上の各値の位置と扱い方を格納するクラスです。
        /// </summary>
        internal class MemoryMapTableData {
            internal DataManagerConvType DataType { get; set; }
            internal Int32 MemoryPosition { get; set; }
            internal Int32 Size { get; set; }
            internal CheckDelegate CheckMethod { get; set; }
            /// <summary>
            /// The four-argument constructor sets this to 0, so an entry built without a bit
            /// position reads as bit 0, not as unset.
            /// </summary>
            internal Int32 BitPosition { get; set; }

            /// <summary>
            /// The arguments are stored exactly as given, with no validation, so a null checkMethod
            /// or a negative position or size is kept unchanged.
            /// </summary>
            internal MemoryMapTableData(DataManagerConvType dataType, Int32 memoryPosition, Int32 size, CheckDelegate checkMethod) {
                this.DataType = dataType;
                this.MemoryPosition = memoryPosition;
                this.Size = size;
                this.CheckMethod = checkMethod;
                this.BitPosition = 0;
            }

            /// <summary>
            /// The chained four-argument constructor runs first and sets BitPosition to 0; this
            /// body then overwrites it. For example, passing bitPosition 3 ends with BitPosition 3.
            /// </summary>
            internal MemoryMapTableData(DataManagerConvType dataType, Int32 memoryPosition, Int32 size, CheckDelegate checkMethod, Int32 bitPosition)
                : this(dataType, memoryPosition, size, checkMethod) {
                this.BitPosition = bitPosition;
            }
        }

        /// <summary>
        /// 値のチェックを行うメソッドのデリゲートです。
        /// </summary>
        internal delegate Boolean CheckDelegate(DataManagerID id);

        /// <summary>
        /// DataManagerの各値をどのようにコンバートして扱うかを指示する列挙型です。
        /// </summary>
        internal enum DataManagerConvType {
            /// <summary>
            /// そのまま
            /// </summary>
            Int,
            /// <summary>
            /// 各ビットをそのまま
            /// </summary>
            Bit,
            /// <summary>
            /// 各ビットをリバースして
            /// </summary>
            BitReverse,
            /// <summary>
            /// DSCモードのShipBeep
            /// </summary>
            DSCShipBeep,
            /// <summary>
            /// 個別のディレクトリー
            /// </summary>
            IndividualDirectory,
            /// <summary>
            /// 個別のMMIS
            /// </summary>
            IndividualMMSI,
            /// <summary>
            /// 個別の名前
            /// </summary>
            IndividualName,
            /// <summary>
            /// グループのディレクトリー
            /// </summary>
            GroupDirectory,
            /// <summary>
            /// グループのMMIS
            /// </summary>
            GroupMMSI,
            /// <summary>
            /// グループの名前
            /// </summary>
            GroupName,
            /// <summary>
            /// GMグループのディレクトリー
            /// </summary>
            GMGroupDirectory,
            /// <summary>
            /// Waypointのディレクトリー
            /// </summary>
            WaypointDirectory,
            /// <summary>
            /// 最後に編集してるWaypoint
            /// </summary>
            LastWaypoint,
            /// <summary>
            /// Routeのディレクトリー
            /// </summary>
            RouteDirectory,
            /// <summary>
            /// 最後に編集してるRoute
            /// </summary>
            LastRoute,
            /// <summary>
            /// ChannelGroup名
            /// </summary>
            CHGroupName,
            /// <summary>
            /// Frequency
            /// </summary>
            Frequency,
            /// <summary>
            /// GPSTimeSetup
            /// </summary>
            GPSTimeSetup,
            /// <summary>
            /// ListChannelGroup{1,2,3}
            /// </summary>
            ListChannelGroup1,
            /// <summary>
            /// ListChannelGroup{1,2,3}
            /// </summary>
            ListChannelGroup2,
            /// <summary>
            /// ListChannelGroup{1,2,3}
            /// </summary>
            ListChannelGroup3,
            /// <summary>
            /// ListChannelGroup{1,2,3}ALL
            /// </summary>
            ListChannelGroup1ALL,
            /// <summary>
            /// ListChannelGroup{1,2,3}ALL
            /// </summary>
            ListChannelGroup2ALL,
            /// <summary>
            /// ListChannelGroup{1,2,3}ALL
            /// </summary>
            ListChannelGroup3ALL,
            /// <summary>
            /// ListWeatherChannel
            /// </summary>
            ListWeatherChannel,
            /// <summary>
            /// ListWeatherChannelALL
            /// </summary>
            ListWeatherChannelALL,
            /// <summary>
            /// ChannelName(1CH 8byte)
            /// </summary>
            ChannelName,
            /// <summary>
            /// ChannelGroup{1,2,3}ScanMem
            /// </summary>
            ScanMem,
            /// <summary>
            /// ChannelGroup{1,2,3}ALL9ビット指定
            /// </summary>
            ChannelEnableBit,
            /// <summary>
            /// ChannelGroup{1,2,3}Data
            /// </summary>
            ChannelData,
            /// <summary>
            /// UserMMSI for ATIS Signal call
            /// </summary>
            UserMMSI,
            /// <summary>
            /// ATIS Code
            /// </summary>
            ATISCode,
            /// <summary>
            /// DSC Transmitted Logs
            /// </summary>
            TransmittedLogs,
            /// <summary>
            /// DSC RX Distress Logs
            /// </summary>
            RXDistressLogs,
            /// <summary>
            /// DSC RX Other Call Logs
            /// </summary>
            RXOtherCallLogs,
            /// <summary>
            /// 汎用文字列
            /// </summary>
            String,
            /// <summary>
            /// ListEXPChannels
            /// </summary>
            ListEXPChannels,
            /// <summary>
            /// EXPChannels(ListEXPChannelsとEXPChannnelsExt)のCH3部
            /// </summary>
            EXPChannnelsExt,
            /// <summary>
            /// ListRGChannels
            /// </summary>
            ListRGChannels,
            /// <summary>
            /// RGChannels(RGCHDataとRGChannnelsExt)のCH3部
            /// </summary>
            RGChannnelsExt,
        }

        /// <summary>
        /// 各DataManagerを一意に指定することが出来る列挙型です。
        /// </summary>
        internal enum DataManagerID {
            #region <定数>
            #region <A>
            /// <summary>
            /// Members take implicit values starting at 0 in declaration order, so HeaderModelCode
            /// is 0. Inserting, removing or reordering any member changes the number of every
            /// member after it. Region labels and blank lines have no effect on the values.
            /// </summary>
            HeaderModelCode,
            Destination,
            FWSpec,
            Region,
            #endregion
            #region <B>
            /// <summary>
            /// UserMMSI, like IndividualDirectory, ATISCode, TransmittedLogs and ListRGChannels,
            /// also exists in DataManagerConvType. The two enums are separate types, so the same
            /// name carries unrelated values and must always be qualified by its enum.
            /// </summary>
            UserMMSI,
            UserMMSIRegistrationCount,
            UserMMSIUnregistrationCount,
            IndividualReply,
            IndividualAck,
            DSCOtherSetup2,
            IndividualRing,
            PositionReply,
            PositionReplyEnable,
            AutoPOSPolling,
            AutoPOSTime,
            CHSwitchTimer,
            NoACTTimer,
            POSFixWait,
            Individual,
            Group,
            POSRequest,
            POSReport,
            Polling,
            TestCall,
            AllShips,
            Geographic,
            IndividualDirectory,
            IndividualMMSI,
            IndividualName,
            GroupDirectory,
            GroupMMSI,
            GroupName,
            GMInterval,
            GMGroupDirectory,
            LastGMGroup,
            DisplayRange,
            ArrivalRange,
            RoutingOperation,
            WaypointDirectory,
            RouteDirectory,
            LastWPTAddress,
            LastWaypoint,
            LastViaAddress,
            LastRouteAddress,
            LastRoute,
            #endregion
            #region <C>
            SCANType,
            SCANResumeTime,
            NoiseCancelTX,
            NoiseCancelRX,
            NoiseCancelRXLevel,
            AFPitchCONT,
            VOX,
            VOXLEVEL,
            VOXDelayTime,
            WeatherAlert,
            MultiWatch,
            LastPresetCHGroup1,
            LastPresetCHGroup2,
            LastPresetCHGroup3,
            /// <summary>
            /// Each channel-group block holds GroupName, PriorityCH, SubCH and PresetCH1 to
            /// PresetCH10, which is thirteen members. The same field in the next group is therefore
            /// 13 higher: CHG2GroupName is CHG1GroupName + 13, and CHG3PresetCH10 is CHG1PresetCH10
            /// + 26.
            /// </summary>
            CHG1GroupName,
            CHG1PriorityCH,
            CHG1SubCH,
            CHG1PresetCH1,
            CHG1PresetCH2,
            CHG1PresetCH3,
            CHG1PresetCH4,
            CHG1PresetCH5,
            CHG1PresetCH6,
            CHG1PresetCH7,
            CHG1PresetCH8,
            CHG1PresetCH9,
            CHG1PresetCH10,
            CHG2GroupName,
            CHG2PriorityCH,
            CHG2SubCH,
            CHG2PresetCH1,
            CHG2PresetCH2,
            CHG2PresetCH3,
            CHG2PresetCH4,
            CHG2PresetCH5,
            CHG2PresetCH6,
            CHG2PresetCH7,
            CHG2PresetCH8,
            CHG2PresetCH9,
            CHG2PresetCH10,
            CHG3GroupName,
            CHG3PriorityCH,
            CHG3SubCH,
            CHG3PresetCH1,
            CHG3PresetCH2,
            CHG3PresetCH3,
            CHG3PresetCH4,
            CHG3PresetCH5,
            CHG3PresetCH6,
            CHG3PresetCH7,
            CHG3PresetCH8,
            CHG3PresetCH9,
            CHG3PresetCH10,
            /// <summary>
            /// ChannelGroup1, ChannelGroup2, ChannelGroup3 and WeatherChannel each start a block of
            /// four members: the base, DealerName, UserName and ScanMem. Matching members are
            /// therefore 4 apart; for example, ChannelGroup3ScanMem is ChannelGroup1ScanMem + 8.
            /// </summary>
            ChannelGroup1,
            ChannelGroup1DealerName,
            ChannelGroup1UserName,
            ChannelGroup1ScanMem,
            ChannelGroup2,
            ChannelGroup2DealerName,
            ChannelGroup2UserName,
            ChannelGroup2ScanMem,
            ChannelGroup3,
            ChannelGroup3DealerName,
            ChannelGroup3UserName,
            ChannelGroup3ScanMem,
            WeatherChannel,
            WeatherChannelDealerName,
            WeatherChannelUserName,
            WeatherChannelScanMem,
            #endregion
            #region <D>
            UnitPower,
            PowerSave,
            LocationFormat,
            TimeSetup,
            UnitsOfMeasureSetupDistance,
            UnitsOfMeasureSetupSpeed,
            UnitsOfMeasureSetupAltitude,
            Pinning,
            DifferentialGPS,
            LoggerInterval,
            Direction,
            GLL,
            GGA,
            GSA,
            GSV,
            RMC,
            DSCDSE,
            Dimmer,
            Lamp,
            Contrast,
            KeyBeep,
            BatterySave,
            EmergencyLED,
            WaterHazardLED,
            KeyTimer,
            /// <summary>
            /// Soft-key IDs run group by group, three per group. SoftKeyGroupN_K therefore lies (N
            /// - 1) * 3 + (K - 1) members after SoftKeyGroup1_1; for example, SoftKeyGroup3_2 is 7
            /// after it.
            /// </summary>
            SoftKeyGroup1_1,
            SoftKeyGroup1_2,
            SoftKeyGroup1_3,
            SoftKeyGroup2_1,
            SoftKeyGroup2_2,
            SoftKeyGroup2_3,
            SoftKeyGroup3_1,
            SoftKeyGroup3_2,
            SoftKeyGroup3_3,
            SoftKeyGroup4_1,
            SoftKeyGroup4_2,
            SoftKeyGroup4_3,
            LastSoftKeyGroup,
            #endregion
            #region <E>
            ATISCode,
            ATISCodeRegistrationCount,
            ATISCodeUnregistrationCount,
            
            /// <summary>
            /// The blank lines in this region are layout only. UsableATISCHGroup1 is exactly one
            /// above ATISCodeUnregistrationCount.
            /// </summary>
            UsableATISCHGroup1,
            UsableATISCHGroup2,
            UsableATISCHGroup3,
            
            TransmittedLogs,
            RXDistressLogs,
            RXOtherCallLogs,
            UsableCHGroup1,
            UsableCHGroup2,
            UsableCHGroup3,

            TxPoDisplay,
            Scan,
            DualWatch,

            UICChannelGroup,
            ChannelDisplayMode,
            #endregion
            #region <F>
            /// <summary>
            /// Each call type has eight members: Enable for Distress, Urgency, Safety and Routine,
            /// then Power in the same order. A Power ID is its Enable ID + 4, and the next call
            /// type starts 8 later; for example, IndividualCallSafetyPower is
            /// ALLShipCallSafetyEnable + 12.
            /// </summary>
            ALLShipCallDistressEnable,
            ALLShipCallUrgencyEnable,
            ALLShipCallSafetyEnable,
            ALLShipCallRoutineEnable,
            ALLShipCallDistressPower,
            ALLShipCallUrgencyPower,
            ALLShipCallSafetyPower,
            ALLShipCallRoutinePower,
            IndividualCallDistressEnable,
            IndividualCallUrgencyEnable,
            IndividualCallSafetyEnable,
            IndividualCallRoutineEnable,
            IndividualCallDistressPower,
            IndividualCallUrgencyPower,
            IndividualCallSafetyPower,
            IndividualCallRoutinePower,
            GroupCallDistressEnable,
            GroupCallUrgencyEnable,
            GroupCallSafetyEnable,
            GroupCallRoutineEnable,
            GroupCallDistressPower,
            GroupCallUrgencyPower,
            GroupCallSafetyPower,
            GroupCallRoutinePower,
            PositionRequestCallDistressEnable,
            PositionRequestCallUrgencyEnable,
            PositionRequestCallSafetyEnable,
            PositionRequestCallRoutineEnable,
            PositionRequestCallDistressPower,
            PositionRequestCallUrgencyPower,
            PositionRequestCallSafetyPower,
            PositionRequestCallRoutinePower,
            PositionReportCallDistressEnable,
            PositionReportCallUrgencyEnable,
            PositionReportCallSafetyEnable,
            PositionReportCallRoutineEnable,
            PositionReportCallDistressPower,
            PositionReportCallUrgencyPower,
            PositionReportCallSafetyPower,
            PositionReportCallRoutinePower,
            TestCallDistressEnable,
            TestCallUrgencyEnable,
            TestCallSafetyEnable,
            TestCallRoutineEnable,
            TestCallDistressPower,
            TestCallUrgencyPower,
            TestCallSafetyPower,
            TestCallRoutinePower,
            IndividualReplyMenu,
            IndividualACKMenu,
            PositionReplyMenu,
            ATISEnable,
            LastChannel,
            MarineEXPChannel,
            /// <summary>
            /// The three groups form triples of ALL, EnableBit and Data, so the same member of
            /// consecutive groups differs by 3; for example, ChannelGroup3Data is ChannelGroup1Data
            /// + 6.
            /// </summary>
            ChannelGroup1ALL,
            ChannelGroup1EnableBit,
            ChannelGroup1Data,
            ChannelGroup2ALL,
            ChannelGroup2EnableBit,
            ChannelGroup2Data,
            ChannelGroup3ALL,
            ChannelGroup3EnableBit,
            ChannelGroup3Data,
            /// <summary>
            /// The RG block from ListRGChannels to RGChannelExt has seven members. The EXP block
            /// from ListEXPChannels to EXPChannelExt has eight, because it adds EXPCHGroupName
            /// after EXPEnableBit. No single offset maps one block onto the other.
            /// </summary>
            ListRGChannels,
            RGEnableBit,
            RGCHData,
            RGChannelName,
            RGChannelNameUser,
            RGChannelScanMem,
            RGChannelExt,
            WeatherChannelALL,
            WeatherChannelEnableBit,
            LastWeatherChannel,
            ListEXPChannels,
            EXPEnableBit,
            EXPCHGroupName,
            EXPCHData,
            EXPChannelName,
            EXPChannelNameUser,
            EXPChannelScanMem,
            EXPChannelExt,
            /// <summary>
            /// FooterModelCode is the last member, so it has the highest value as long as nothing
            /// is declared after it.
            /// </summary>
            FooterModelCode
            #endregion
            #endregion
        }
        #endregion
    }
}
