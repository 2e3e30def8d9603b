/*
 * Holds the constants, enums and value-to-text tables shared across the program, plus static
 * shared state and helper routines. Each table maps an integer stored in the radio data to its
 * display text, so the key, not the entry's position, is what the data holds. Shared state (the
 * DataManager, the main window, the ini file lists and the communication settings) sits in static
 * fields that must be assigned before the helpers that read them run; GetIniFileStream and
 * GetDistressChannel dereference the DataManager without a null check. Registry access goes
 * through one key under HKEY_CURRENT_USER. The position helpers convert between stored digit
 * strings, with minutes kept to four decimal places, and display or input text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using Microsoft.Win32;

// ============================================================
// 概略  ：アプリケーション全体で使う定数、テーブル、共通処理
// ============================================================
namespace TALDATIA
{
    /// <summary>
    /// アプリケーション共通のユーティリティクラス
    /// (通信の書込み領域テーブルは YCE12Utility.Serial.cs)
    /// </summary>
    static partial class YCE12Utility
    {
        #region 定数

        /// <summary>メモリマップのサイズ</summary>
        internal const int MemoryMapSize = 32768;

        /// <summary>機種コード</summary>
        internal const int Model870 = 871;

        /// <summary>個別MMSIの桁数</summary>
        internal const int IndividualMMSILength = 9;
        /// <summary>グループMMSIの桁数</summary>
        internal const int GroupMMSILength = 9;
        /// <summary>GMグループIDの桁数</summary>
        internal const int GMGroupIDLength = 9;
        /// <summary>ATISコードの桁数</summary>
        internal const int ATISCodeLength = 10;
        /// <summary>EXPチャンネル名の文字数</summary>
        internal const int MaxEXPChannelNameLength = 15;

        /// <summary>
        /// Upper limits on list sizes. For example, the route directory holds at most 20 routes
        /// with 16 members each, and the GM group directory holds 10 groups with 9 members each.
        /// </summary>
        internal const int MaxIndividualDirectoryCount = 100;
        internal const int MaxGroupDirectoryCount = 20;
        internal const int MaxGMGroupDirectoryCount = 10;
        internal const int MaxGMGroupDirectoryMemberCount = 9;
        internal const int MaxWaypointDirectoryCount = 200;
        internal const int MaxRouteDirectoryCount = 20;
        internal const int MaxRouteDirectoryMemberCount = 16;
        internal const int MaxMarineChannelCount = 96;
        internal const int MaxEXPChannelsCount = 20;
        internal const int MaxRGChannelsCount = 12;
        internal const int MaxTransmittedLogDataCount = 30;
        internal const int MaxRXDistressLogDataCount = 40;
        internal const int MaxRXOtherCallDataCount = 100;

        // 印刷オプション(レジストリ PrintOption のビット)
        internal const int PrintOptionBitFlagDSCSetup = 0x0001;
        /// <summary>
        /// Each print option is a distinct single bit, so a PrintOption value combines options with
        /// OR and tests them with AND. For example, DSC setup plus GPS setup gives 0x0001 | 0x0010
        /// = 0x0011.
        /// </summary>
        internal const int PrintOptionBitFlagGMSetup = 0x0002;
        internal const int PrintOptionBitFlagWaypointSetup = 0x0004;
        internal const int PrintOptionBitFlagChannelsSetup = 0x0008;
        internal const int PrintOptionBitFlagGPSSetup = 0x0010;
        internal const int PrintOptionBitFlagConfiguration = 0x0020;
        internal const int PrintOptionBitFlagDSCLogData = 0x0040;
        internal const int PrintOptionBitFlagATISSetup = 0x0080;
        internal const int PrintOptionBitFlagEXPChannels = 0x0100;
        internal const int PrintOptionBitFlagRGChannels = 0x0200;

        // 送信出力(TXPO)の値
        internal const int TXPO_HI_VALUE = 0;
        /// <summary>
        /// These three values are also the keys of the TXPO, TXPOforRG and ExpChannelLowPower
        /// tables. Changing one here changes every lookup made through those tables.
        /// </summary>
        internal const int TXPO_LOW_VALUE = 1;
        internal const int TXPO_OFF_VALUE = 2;

        /// <summary>CHグループ名が未設定の時の表示({0}:グループ番号)</summary>
        internal const string DefaultChGroupNameFormat = "GROUP{0}";

        /// <summary>
        /// These strings are the display texts for key 0 of NoiseCancelRX and MultiWatch. Text
        /// compared against these constants therefore stays in step with the tables.
        /// </summary>
        internal const string NoiseCanccelRXOffStr = "Off";
        internal const string MultiWatchDual = "Dual";

        // ソフトキー
        internal const int SOFTKEY_MULTIWATCH_VALUE = 3;
        /// <summary>
        /// SOFTKEY_NON is also the key 0 text in both SoftKey and LastSoftKeyGroup, so "None" reads
        /// the same in both lists.
        /// </summary>
        internal const string SOFTKEY_NON = "None";
        internal const string SOFTKEY_DUAL = "Dual";
        internal const string SOFTKEY_TRIPLE = "Triple";

        /// <summary>
        /// In LastSoftKeyGroup, key 1 is Group1 because key 0 is None. UICChannelGroup below starts
        /// Group1 at key 0 instead, so the two offsets differ by one.
        /// </summary>
        internal const string LASTSOFTKEYGROUP_GROUP1 = "Group1";
        internal const string LASTSOFTKEYGROUP_GROUP2 = "Group2";
        internal const string LASTSOFTKEYGROUP_GROUP3 = "Group3";
        internal const string LASTSOFTKEYGROUP_GROUP4 = "Group4";

        internal const string UIC_CHANNEL_GROUP_GROUP1 = "Group1";
        internal const string UIC_CHANNEL_GROUP_GROUP2 = "Group2";
        internal const string UIC_CHANNEL_GROUP_GROUP3 = "Group3";

        // DSCログ表示文字列
        internal const string DSCLOGDATA_FORMAT_DISTRESS = "DISTRESS";
        /// <summary>
        /// These strings are the values of the DSC log tables further down, so code comparing log
        /// text can use the constants instead of literals.
        /// </summary>
        internal const string DSCLOGDATA_FORMAT_ALLSHIPS = "ALL SHIPS";
        internal const string DSCLOGDATA_FORMAT_GROUP = "GROUP";
        internal const string DSCLOGDATA_FORMAT_INDIVIDUAL = "INDIVIDUAL";
        internal const string DSCLOGDATA_FORMAT_GEOGRAPHIC = "GEOGRAPHIC";
        internal const string DSCLOGDATA_TELEC1_F3EG3E = "F3E/G3E";
        internal const string DSCLOGDATA_TELEC1_POLLING = "POLLING";
        internal const string DSCLOGDATA_TELEC1_UNABLETOCOMPLY = "UNABLE TO COMPLY";
        internal const string DSCLOGDATA_TELEC1_TESTCALL = "TEST CALL";
        internal const string DSCLOGDATA_TELEC1_POSITION = "POSITION";
        internal const string DSCLOGDATA_EOS_RQ = "RQ";
        internal const string DSCLOGDATA_EOS_BQ = "BQ";
        internal const string DSCLOGDATA_EOS_EOS = "EOS";
        internal const string DSCLOGDATA_EOS_RQ_STR_REQUEST = "REQUEST";
        internal const string DSCLOGDATA_EOS_BQ_STR_ACKNOWLEDGE = "ACKNOWLEDGE";
        internal const string DSCLOGDATA_EOS_BQ_STR_REPLY = "REPLY";
        internal const string DSCLOGDATA_EOS_EOS_STR_REPORT = "REPORT";
        internal const string DSCLOGDATA_STATUS_CANCELED_STR = "CANCELED";
        internal const string DSCLOGDATA_STATUS_ACKNOWLEDGED_STR = "ACKNOWLEDGED";

        /// <summary>遭難チャンネル</summary>
        private const int DistressChannelNumber = 16 * 2;

        /// <summary>チャンネル周波数の基準(kHz)と間隔(kHz)、DUP受信周波数の送信周波数からの差(kHz)</summary>
        internal const int ChannelBaseFrequency = 156000;
        /// <summary>
        /// Channel frequencies are counted in 25 kHz steps from 156000 kHz. For example, step 3 is
        /// 156000 + 3 × 25 = 156075.
        /// </summary>
        internal const int ChannelFrequencyStep = 25;
        /// <summary>
        /// GetChannelFrequencyList produces this many entries, indexes 0 through 254. The last
        /// entry is 156000 + 254 × 25 = 162350.
        /// </summary>
        private const int ChannelFrequencyCount = 255;
        /// <summary>
        /// Applied to a transmit frequency, this gives the receive frequency. For example, 156050 +
        /// 4600 = 160650.
        /// </summary>
        internal const int ChannelDuplexOffset = 4600;

        /// <summary>海上VHF帯の上限(kHz)</summary>
        private const int MarineBandMaxFrequency = 163275;

        /// <summary>レジストリのキー(HKEY_CURRENT_USER下)</summary>
        private const string RegistoryKeyName = @"Software\TALDATIA";

        #endregion

        #region 列挙

        /// <summary>
        /// CaptionStart writes the member name into the title. YCE15 makes GetIniFileStream read
        /// embedded resources, and any other mode reads files beside the program.
        /// </summary>
        internal enum StartupMode { YCE12 = 0, YCE15 = 1, File = 2 }

        /// <summary>
        /// Destination and Region share the same member names and values, so a value of one
        /// converts to the other with a cast.
        /// </summary>
        internal enum Destination { USA = 0, EXP = 1 }

        internal enum Region { USA = 0, EXP = 1 }

        /// <summary>
        /// GetRegistoryData and SetRegistoryData use each member's name, via ToString, as the
        /// registry value name. Renaming a member therefore changes which stored value is read or
        /// written.
        /// </summary>
        internal enum RegistoryDataType { COMPort, InitializeFile, SavePathData, SavePathDSCLogData, SavePathLoggerData, PrintOption }

        internal enum ReadMode { ALL, MMSI, ATISCode, TransmittedLogs, RxDistressLogs, RxOtherCallLogs, AllDscLogs, Reset, Region }

        /// <summary>
        /// The write modes cover full writes, register and clear pairs for MMSI and ATIS code, log
        /// clears, resets and directory clears. The value is an ordinal only; it is never sent over
        /// the wire.
        /// </summary>
        internal enum WriteMode
        {
            ALL,
            MMSIRegister,
            MMSIClear,
            ATISCodeRegister,
            ATISCodeClear,
            TransmittedLogs,
            RXDistressLogs,
            RXOtherCallLogs,
            AllDscLogs,
            ResetDSCGMSetup,
            ResetCHSetup,
            ResetWaypointGPSSetup,
            ResetConfiguration,
            ResetFactory,
            ClearIndividualDirectory,
            ClearGroupDirectory,
            ClearAllDscData
        }

        /// <summary>
        /// Reset targets. Members 0 to 4 are setup areas and factory reset; the rest are DSC log
        /// kinds.
        /// </summary>
        internal enum RESET_MODE
        {
            DSC_GMSETUP,
            CHSETUP,
            WAYPOINT_GPS,
            CONFIGURATION,
            FACTORY,
            TRANSMITTED_LOGS,
            RX_DISTRESS_LOGS,
            RX_OTHERCALL_LOGS,
            ALL_DSC_LOGS
        }

        /// <summary>
        /// The values are the keys of the LocationFormat table and select the branch in
        /// CreateUIText and CreateReturnBCD. Any other value falls into those methods' default
        /// branch.
        /// </summary>
        internal enum LocationFormatType { Default = 0, DDDMMSS = 1, DDDMMMM = 2 }

        // 緯度経度の向き(データはbyteで保持)
        internal enum NS : byte { N = (byte)'N', S = (byte)'S' }
        /// <summary>
        /// Because the underlying type is byte and each value is the letter's character code,
        /// casting to byte gives the letter as it sits in the data.
        /// </summary>
        internal enum EW : byte { E = (byte)'E', W = (byte)'W' }

        // DSCセットアップ(boolのデータは0/1で引く)
        internal enum IndividualReply { Manual = 0, Auto = 1 }
        /// <summary>
        /// These enums name the 0/1 stored values, so (int)PositionReply.Auto is 1 and a stored 1
        /// casts back to Auto.
        /// </summary>
        internal enum PositionReply { Manual = 0, Auto = 1 }
        internal enum PositionReplyEnable { Disable = 0, Enable = 1 }
        internal enum Individual { Off = 0, On = 1 }
        internal enum AllShips { Off = 0, On = 1 }
        internal enum Group { Off = 0, On = 1 }
        internal enum POSRequest { Off = 0, On = 1 }
        internal enum POSReport { Off = 0, On = 1 }
        internal enum Geographic { Off = 0, On = 1 }
        internal enum Polling { Off = 0, On = 1 }
        internal enum TestCall { Off = 0, On = 1 }

        // 詳細DSCセットアップ
        internal enum ALLShipsCallDistressEnable { Disable = 0, Enable = 1 }
        /// <summary>
        /// Each call type has an Enable flag and a Power flag for each of four priorities. Enable
        /// uses 0 for Disable and 1 for Enable; Power uses 0 for Low and 1 for High.
        /// </summary>
        internal enum ALLShipsCallUrgencyEnable { Disable = 0, Enable = 1 }
        internal enum ALLShipsCallSafetyEnable { Disable = 0, Enable = 1 }
        internal enum ALLShipsCallRoutineEnable { Disable = 0, Enable = 1 }
        internal enum ALLShipsCallDistressPower { Low = 0, High = 1 }
        internal enum ALLShipsCallUrgencyPower { Low = 0, High = 1 }
        internal enum ALLShipsCallSafetyPower { Low = 0, High = 1 }
        internal enum ALLShipsCallRoutinePower { Low = 0, High = 1 }
        internal enum IndividualCallDistressEnable { Disable = 0, Enable = 1 }
        internal enum IndividualCallUrgencyEnable { Disable = 0, Enable = 1 }
        internal enum IndividualCallSafetyEnable { Disable = 0, Enable = 1 }
        internal enum IndividualCallRoutineEnable { Disable = 0, Enable = 1 }
        internal enum IndividualCallDistressPower { Low = 0, High = 1 }
        internal enum IndividualCallUrgencyPower { Low = 0, High = 1 }
        internal enum IndividualCallSafetyPower { Low = 0, High = 1 }
        internal enum IndividualCallRoutinePower { Low = 0, High = 1 }
        internal enum GroupCallDistressEnable { Disable = 0, Enable = 1 }
        internal enum GroupCallUrgencyEnable { Disable = 0, Enable = 1 }
        internal enum GroupCallSafetyEnable { Disable = 0, Enable = 1 }
        internal enum GroupCallRoutineEnable { Disable = 0, Enable = 1 }
        internal enum GroupCallDistressPower { Low = 0, High = 1 }
        internal enum GroupCallUrgencyPower { Low = 0, High = 1 }
        internal enum GroupCallSafetyPower { Low = 0, High = 1 }
        internal enum GroupCallRoutinePower { Low = 0, High = 1 }
        internal enum PositionRequestCallDistressEnable { Disable = 0, Enable = 1 }
        internal enum PositionRequestCallUrgencyEnable { Disable = 0, Enable = 1 }
        internal enum PositionRequestCallSafetyEnable { Disable = 0, Enable = 1 }
        internal enum PositionRequestCallRoutineEnable { Disable = 0, Enable = 1 }
        internal enum PositionRequestCallDistressPower { Low = 0, High = 1 }
        internal enum PositionRequestCallUrgencyPower { Low = 0, High = 1 }
        internal enum PositionRequestCallSafetyPower { Low = 0, High = 1 }
        internal enum PositionRequestCallRoutinePower { Low = 0, High = 1 }
        internal enum PositionReportCallDistressEnable { Disable = 0, Enable = 1 }
        internal enum PositionReportCallUrgencyEnable { Disable = 0, Enable = 1 }
        internal enum PositionReportCallSafetyEnable { Disable = 0, Enable = 1 }
        internal enum PositionReportCallRoutineEnable { Disable = 0, Enable = 1 }
        internal enum PositionReportCallDistressPower { Low = 0, High = 1 }
        internal enum PositionReportCallUrgencyPower { Low = 0, High = 1 }
        internal enum PositionReportCallSafetyPower { Low = 0, High = 1 }
        internal enum PositionReportCallRoutinePower { Low = 0, High = 1 }
        internal enum TestCallDistressEnable { Disable = 0, Enable = 1 }
        internal enum TestCallUrgencyEnable { Disable = 0, Enable = 1 }
        internal enum TestCallSafetyEnable { Disable = 0, Enable = 1 }
        internal enum TestCallRoutineEnable { Disable = 0, Enable = 1 }
        internal enum TestCallDistressPower { Low = 0, High = 1 }
        internal enum TestCallUrgencyPower { Low = 0, High = 1 }
        internal enum TestCallSafetyPower { Low = 0, High = 1 }
        internal enum TestCallRoutinePower { Low = 0, High = 1 }
        internal enum IndividualReplyMenu { Off = 0, On = 1 }
        internal enum IndividualACKMenu { Off = 0, On = 1 }
        internal enum PositionReplyMenu { Off = 0, On = 1 }

        // ATIS
        internal enum ATISEnable { Disable = 0, Enable = 1 }

        // 詳細設定
        internal enum UsableCHGroup { Disable = 0, Enable = 1 }
        /// <summary>
        /// ChannelDisplayMode chooses whether a channel is shown by number (0) or by name (1).
        /// </summary>
        internal enum Scan { Disable = 0, Enable = 1 }
        internal enum DualWatch { Disable = 0, Enable = 1 }
        internal enum ChannelDisplayMode { Number = 0, Name = 1 }

        // チャンネル
        internal enum SCANMemory : byte { OFF = 0, ON = 1 }
        /// <summary>
        /// UsableCHFreqSIMPDUP uses 0 for simplex and 1 for duplex. For duplex, ChannelDuplexOffset
        /// separates the transmit and receive frequencies.
        /// </summary>
        internal enum PUP { OFF = 0, ON = 1 }
        internal enum UsableCHFreqSIMPDUP { SIMP = 0, DUP = 1 }
        internal enum UsableCHInterShipCH { OFF = 0, ON = 1 }
        internal enum EXPChannelLowPowerOnly { Off = 0, On = 1 }
        internal enum EXPChannelPowerUp { Off = 0, On = 1 }
        internal enum RGChannelPowerUp { OFF = 0, ON = 1 }
        internal enum EXPEnableBit { Disable = 0, Enable = 1 }
        internal enum RGEnableBit { Disable = 0, Enable = 1 }

        // GPS
        internal enum TimeSetupArea { UTC = 0, LOCAL = 1 }
        internal enum UnitsOfMeasureSetupAltitude { ft = 0, m = 1 }
        internal enum Pinning { Off = 0, On = 1 }
        internal enum DifferentialGPS { Off = 0, On = 1 }
        internal enum GLL { Off = 0, On = 1 }
        internal enum GGA { Off = 0, On = 1 }
        internal enum GSA { Off = 0, On = 1 }
        internal enum GSV { Off = 0, On = 1 }
        internal enum RMC { Off = 0, On = 1 }
        internal enum DSCDSE { Off = 0, On = 1 }

        #endregion

        #region テーブル

        // DSCセットアップ
        internal static readonly Dictionary<int, string> IndividualAck = new Dictionary<int, string>()
        {
            {0, "Manual"}, {1, "Auto"}
        };
        /// <summary>
        /// Each table is keyed by the value stored in the radio data. Keys start at 0 and are
        /// consecutive unless the table shows otherwise. Reading a key that is absent with the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        internal static readonly Dictionary<int, string> IndividualRing = new Dictionary<int, string>()
        {
            {0, "5 sec"}, {1, "10 sec"}, {2, "15 sec"}, {3, "20 sec"}
        };
        internal static readonly Dictionary<int, string> AutoPOSPolling = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        internal static readonly Dictionary<int, string> AutoPOSTime = new Dictionary<int, string>()
        {
            {0, "30 sec"}, {1, "1 min"}, {2, "2 min"}, {3, "3 min"}, {4, "5 min"}
        };
        internal static readonly Dictionary<int, string> CHSwitchTimer = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "10 sec"}, {2, "30 sec"}, {3, "1 min"}, {4, "2 min"}
        };
        internal static readonly Dictionary<int, string> NoACTTimer = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "1 min"}, {2, "3 min"}, {3, "5 min"}, {4, "10 min"}, {5, "15 min"}
        };
        internal static readonly Dictionary<int, string> POSFixWait = new Dictionary<int, string>()
        {
            {0, "15 sec"}, {1, "30 sec"}, {2, "1 min"}, {3, "2 min"}
        };

        // GMセットアップ
        internal static readonly Dictionary<int, string> GMInterval = new Dictionary<int, string>()
        {
            {0, "30 sec"}, {1, "1 min"}, {2, "2 min"}, {3, "3 min"}, {4, "5 min"}
        };

        // ウェイポイントセットアップ(数値の項目には距離の単位が付く)
        internal static readonly Dictionary<int, string> DisplayRange = new Dictionary<int, string>()
        {
            {0, "1"}, {1, "2"}, {2, "5"}, {3, "10"}, {4, "20"}
        };
        internal static readonly Dictionary<int, string> ArrivalRange = new Dictionary<int, string>()
        {
            {0, "0.05"}, {1, "0.1"}, {2, "0.2"}, {3, "0.5"}, {4, "1.0"}
        };
        /// <summary>
        /// RoutingOperation reverses the usual order: 0 is Auto and 1 is Manual.
        /// </summary>
        internal static readonly Dictionary<int, string> RoutingOperation = new Dictionary<int, string>()
        {
            {0, "Auto"}, {1, "Manual"}
        };

        // チャンネルセットアップ
        internal static readonly Dictionary<int, string> SCANType = new Dictionary<int, string>()
        {
            {0, "Memory Scan"}, {1, "Priority Scan"}
        };
        internal static readonly Dictionary<int, string> SCANResumeTime = new Dictionary<int, string>()
        {
            {0, "1 sec"}, {1, "2 sec"}, {2, "3 sec"}, {3, "5 sec"}
        };
        internal static readonly Dictionary<int, string> NoiseCancelTX = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        /// <summary>受信ノイズキャンセルのOn/Off(データ値で引く)</summary>
        internal static readonly Dictionary<int, string> NoiseCancelRX = new Dictionary<int, string>()
        {
            {0, NoiseCanccelRXOffStr}, {1, "On"}
        };
        /// <summary>受信ノイズキャンセルのレベル(-1はOffの項目に使うので含めない)</summary>
        internal static readonly Dictionary<int, string> NoiseCancelRXLevel = new Dictionary<int, string>()
        {
            {0, "Level 1"}, {1, "Level 2"}, {2, "Level 3"}, {3, "Level 4"}
        };
        /// <summary>
        /// Key 1 is High and key 2 is Low, so the keys do not run from low to high.
        /// </summary>
        internal static readonly Dictionary<int, string> AFPitchCONT = new Dictionary<int, string>()
        {
            {0, "Normal"}, {1, "High"}, {2, "Low"}
        };
        internal static readonly Dictionary<int, string> VOX = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        internal static readonly Dictionary<int, string> VOXLEVEL = new Dictionary<int, string>()
        {
            {0, "1"}, {1, "2"}, {2, "3"}, {3, "4"}, {4, "5"}
        };
        internal static readonly Dictionary<int, string> VOXDelayTime = new Dictionary<int, string>()
        {
            {0, "0.5 sec"}, {1, "1 sec"}, {2, "1.5 sec"}, {3, "2 sec"}, {4, "3 sec"}
        };
        /// <summary>気象警報</summary>
        internal static readonly Dictionary<int, string> WeatherAlert = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        /// <summary>
        /// Key 0 uses MultiWatchDual, so the text matches the constant that other code compares
        /// with.
        /// </summary>
        internal static readonly Dictionary<int, string> MultiWatch = new Dictionary<int, string>()
        {
            {0, MultiWatchDual}, {1, "Triple"}
        };

        // 送信出力
        internal static readonly Dictionary<int, string> TXPO = new Dictionary<int, string>()
        {
            {TXPO_HI_VALUE, "HI"}, {TXPO_LOW_VALUE, "LOW"}, {TXPO_OFF_VALUE, "OFF"}
        };
        /// <summary>
        /// TXPOforRG has no OFF entry, so a stored 2 (TXPO_OFF_VALUE) has no key here.
        /// </summary>
        internal static readonly Dictionary<int, string> TXPOforRG = new Dictionary<int, string>()
        {
            {TXPO_HI_VALUE, "HI"}, {TXPO_LOW_VALUE, "LOW"}
        };
        /// <summary>低出力のみ(RGチャンネルの送信出力の値で引く)</summary>
        internal static readonly Dictionary<int, string> ExpChannelLowPower = new Dictionary<int, string>()
        {
            {TXPO_HI_VALUE, "Off"}, {TXPO_LOW_VALUE, "On"}
        };

        // 詳細設定
        internal static readonly Dictionary<int, string> TxPoDisplay = new Dictionary<int, string>()
        {
            {0, "HI"}, {1, "LOW"}
        };
        /// <summary>
        /// Keys 0 to 2 give Group1 to Group3. GetDistressChannel adds 1 to the stored value before
        /// asking for the channel list.
        /// </summary>
        internal static readonly Dictionary<int, string> UICChannelGroup = new Dictionary<int, string>()
        {
            {0, UIC_CHANNEL_GROUP_GROUP1}, {1, UIC_CHANNEL_GROUP_GROUP2}, {2, UIC_CHANNEL_GROUP_GROUP3}
        };

        // ATIS
        internal static readonly Dictionary<int, string> UsableATISCHGroup = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };

        // GPSセットアップ
        internal static readonly Dictionary<int, string> UnitPower = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        internal static readonly Dictionary<int, string> PowerSave = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        /// <summary>位置の表示形式(キーは LocationFormatType の値)</summary>
        internal static readonly Dictionary<int, string> LocationFormat = new Dictionary<int, string>()
        {
            {(int)LocationFormatType.Default, "ddd°mm.mmm'"},
            {(int)LocationFormatType.DDDMMSS, "ddd°mm'ss\""},
            {(int)LocationFormatType.DDDMMMM, "ddd°mm.mm'"}
        };
        /// <summary>時差(キー0が-12:00、30分刻み)</summary>
        internal static readonly Dictionary<int, string> TimeSetupOffset = createTimeSetupOffset();
        /// <summary>
        /// The keys are the stored format values: 0 for 24-hour and 1 for 12-hour.
        /// </summary>
        internal static readonly Dictionary<int, string> TimeSetupFormat = new Dictionary<int, string>()
        {
            {0, "24 Hour"}, {1, "12 Hour"}
        };
        /// <summary>
        /// The distance and speed tables put their units in the same key order: 0 is nautical, 1 is
        /// statute, and 2 is metric.
        /// </summary>
        internal static readonly Dictionary<int, string> UnitsOfMeasureSetupDistance = new Dictionary<int, string>()
        {
            {0, "NM"}, {1, "SM"}, {2, "km"}
        };
        internal static readonly Dictionary<int, string> UnitsOfMeasureSetupSpeed = new Dictionary<int, string>()
        {
            {0, "kn"}, {1, "mph"}, {2, "km/h"}
        };
        internal static readonly Dictionary<int, string> LoggerInterval = new Dictionary<int, string>()
        {
            {0, "5 sec"}, {1, "15 sec"}, {2, "30 sec"}, {3, "1 min"}, {4, "2 min"}
        };
        internal static readonly Dictionary<int, string> Direction = new Dictionary<int, string>()
        {
            {0, "North Up"}, {1, "Course Up"}
        };

        // コンフィグレーション
        internal static readonly Dictionary<int, string> Dimmer = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "1"}, {2, "2"}, {3, "3"}
        };
        internal static readonly Dictionary<int, string> Lamp = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "3 sec"}, {2, "5 sec"}, {3, "10 sec"}, {4, "Continuous"}
        };
        internal static readonly Dictionary<int, string> Contrast = new Dictionary<int, string>()
        {
            {0, "1"}, {1, "2"}, {2, "3"}, {3, "4"}, {4, "5"}, {5, "6"}, {6, "7"}, {7, "8"}
        };
        internal static readonly Dictionary<int, string> KeyBeep = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        /// <summary>
        /// BatterySave key 0 is Off and keys 1 to 3 give percentages. The stored value is not the
        /// percentage itself.
        /// </summary>
        internal static readonly Dictionary<int, string> BatterySave = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "50%"}, {2, "70%"}, {3, "90%"}
        };
        internal static readonly Dictionary<int, string> EmergencyLED = new Dictionary<int, string>()
        {
            {0, "Continuous"}, {1, "Blink"}, {2, "SOS"}
        };
        internal static readonly Dictionary<int, string> WaterHazardLED = new Dictionary<int, string>()
        {
            {0, "Off"}, {1, "On"}
        };
        internal static readonly Dictionary<int, string> KeyTimer = new Dictionary<int, string>()
        {
            {0, "5 sec"}, {1, "10 sec"}, {2, "15 sec"}
        };
        /// <summary>ソフトキー(マルチワッチの項目は{0}に Dual/Triple が入る)</summary>
        internal static readonly Dictionary<int, string> SoftKey = new Dictionary<int, string>()
        {
            {0, SOFTKEY_NON}, {1, "H/L"}, {2, "SCAN"}, {SOFTKEY_MULTIWATCH_VALUE, "{0} Watch"}, {4, "MOB"}, {5, "WX"}
        };
        /// <summary>
        /// Keys 1 to 4 use the same constants as LASTSOFTKEYGROUP_GROUP1 to GROUP4.
        /// </summary>
        internal static readonly Dictionary<int, string> LastSoftKeyGroup = new Dictionary<int, string>()
        {
            {0, SOFTKEY_NON},
            {1, LASTSOFTKEYGROUP_GROUP1}, {2, LASTSOFTKEYGROUP_GROUP2}, {3, LASTSOFTKEYGROUP_GROUP3}, {4, LASTSOFTKEYGROUP_GROUP4}
        };

        // DSCログ(DSCの記号番号で引く)
        internal static readonly Dictionary<int, string> DSCLogDataFormat = new Dictionary<int, string>()
        {
            {102, DSCLOGDATA_FORMAT_GEOGRAPHIC}, {112, DSCLOGDATA_FORMAT_DISTRESS}, {114, DSCLOGDATA_FORMAT_GROUP},
            {116, DSCLOGDATA_FORMAT_ALLSHIPS}, {120, DSCLOGDATA_FORMAT_INDIVIDUAL}
        };
        /// <summary>
        /// These keys are DSC symbol numbers, not 0-based. For example, 112 appears in both
        /// DSCLogDataFormat and DSCLogDataCategory with separate meanings.
        /// </summary>
        internal static readonly Dictionary<int, string> DSCLogDataCategory = new Dictionary<int, string>()
        {
            {100, "ROUTINE"}, {108, "SAFETY"}, {110, "URGENCY"}, {112, "DISTRESS"}
        };
        /// <summary>
        /// The keys skip 111, so a stored 111 has no entry.
        /// </summary>
        internal static readonly Dictionary<int, string> DSCLogDataNatureOf = new Dictionary<int, string>()
        {
            {100, "FIRE"}, {101, "FLOODING"}, {102, "COLLISION"}, {103, "GROUNDING"}, {104, "CAPSIZING"},
            {105, "SINKING"}, {106, "ADRIFT"}, {107, "UNDESIGNATED"}, {108, "ABANDONING"}, {109, "PIRACY"},
            {110, "MOB"}, {112, "EPIRB"}
        };
        internal static readonly Dictionary<int, string> DSCLogDataTelec1 = new Dictionary<int, string>()
        {
            {100, DSCLOGDATA_TELEC1_F3EG3E}, {103, DSCLOGDATA_TELEC1_POLLING}, {104, DSCLOGDATA_TELEC1_UNABLETOCOMPLY},
            {118, DSCLOGDATA_TELEC1_TESTCALL}, {121, DSCLOGDATA_TELEC1_POSITION}
        };
        /// <summary>
        /// The keys jump from 109 to 126.
        /// </summary>
        internal static readonly Dictionary<int, string> DSCLogDataTelec2 = new Dictionary<int, string>()
        {
            {100, "NO REASON"}, {101, "CONGESTION"}, {102, "BUSY"}, {103, "QUEUE"}, {104, "STATION BARRED"},
            {105, "NO OPERATOR"}, {106, "OPERATOR UNAVAILABLE"}, {107, "EQUIPMENT DISABLED"},
            {108, "UNABLE TO USE CH"}, {109, "UNABLE TO USE MODE"}, {126, "NO INFORMATION"}
        };
        /// <summary>
        /// The short codes here are paired with the longer DSCLOGDATA_EOS_*_STR constants above.
        /// </summary>
        internal static readonly Dictionary<int, string> DSCLogDataEOS = new Dictionary<int, string>()
        {
            {117, DSCLOGDATA_EOS_RQ}, {122, DSCLOGDATA_EOS_BQ}, {127, DSCLOGDATA_EOS_EOS}
        };
        /// <summary>
        /// Key 1 uses the same ACKNOWLEDGED constant as DSCLOGDATA_STATUS_ACKNOWLEDGED_STR.
        /// </summary>
        internal static readonly Dictionary<int, string> DSCLogDataStatus = new Dictionary<int, string>()
        {
            {0, "NO ACK"}, {1, DSCLOGDATA_STATUS_ACKNOWLEDGED_STR}
        };

        #endregion

        #region 共有データ

        /// <summary>
        /// Set only through SetDataManager and read through GetDataManager. It must be set before
        /// GetIniFileStream or GetDistressChannel runs, because both dereference it without a
        /// check.
        /// </summary>
        private static DataManager _DataManager;

        /// <summary>メイン画面</summary>
        internal static MainFrame MainObject { get; set; }

        /// <summary>機種コードのリスト</summary>
        internal static List<int> ModelList = new List<int>();
        /// <summary>仕向け名のリスト</summary>
        internal static List<string> DestinationList = new List<string>();
        /// <summary>YCE12モードの初期化ファイル(exeと同じフォルダの*.ini)</summary>
        internal static List<IniFileInfo> IniFileInfoList = new List<IniFileInfo>();
        /// <summary>YCE15モードの初期化データ(リソース)</summary>
        internal static List<IniFileInfo> User_IniFileInfoList = new List<IniFileInfo>();

        // 通信設定(global.ini)
        internal static int Timeout;
        /// <summary>
        /// These static ints hold 0 until code assigns them.
        /// </summary>
        internal static int RetryCount;
        internal static int RetryInterval;

        /// <summary>
        /// 初期化ファイルの情報
        /// </summary>
        internal class IniFileInfo
        {
            /// <summary>
            /// Holds the region code, region name and location of one initialization data source.
            /// GetIniFileStream(string) matches _regionName against the destination. In YCE12 mode
            /// _filePath is a file path; in YCE15 mode it is a resource name.
            /// </summary>
            internal int _regionCode;
            internal string _regionName;
            internal string _filePath;

            /// <summary>
            /// Stores the three values as given, without checking them.
            /// </summary>
            internal IniFileInfo(int regionCode, string regionName, string filePath)
            {
                this._regionCode = regionCode;
                this._regionName = regionName;
                this._filePath = filePath;
            }
        }

        #endregion

        #region プロパティ

        /// <summary>ウィンドウとメッセージボックスのタイトル</summary>
        internal static string CaptionStart
        {
            // Falls back to YCE15 when no DataManager has been set yet, so the caption can be
            // built early. The mode goes into the format string as its enum name, such as "YCE12",
            // with Model870 beside it.
            get
            {
                StartupMode mode = (_DataManager != null) ? _DataManager.StartupMode : StartupMode.YCE15;
                return string.Format(YCE12Resources.CaptionStart, mode, Model870);
            }
        }

        /// <summary>印刷ドキュメント名</summary>
        internal static string DocumentName
        {
            // The printed document carries the same title as the window.
            get { return CaptionStart; }
        }

        /// <summary>バージョン情報の表示文字列</summary>
        internal static string Dialog01_07_01
        {
            get { return CaptionStart + "  Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3); }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// Returns whatever SetDataManager last stored, which is null before the first call.
        /// </summary>
        internal static DataManager GetDataManager()
        {
            return _DataManager;
        }

        /// <summary>
        /// Replaces the shared instance. Every helper here then works with the new one.
        /// </summary>
        internal static void SetDataManager(DataManager dataManager)
        {
            _DataManager = dataManager;
        }

        /// <summary>
        /// ステータスバーにメッセージを表示する
        /// </summary>
        internal static void SetStatusBarMessage(string message)
        {
            // Without a main window the message is dropped, so calls made before MainObject is set
            // do nothing.
            if (MainObject != null)
            {
                MainObject.ShowStatusBar(message);
            }
        }

        /// <summary>
        /// レジストリから値を取得する(未登録はnull)
        /// </summary>
        internal static object GetRegistoryData(RegistoryDataType type)
        {
            // OpenSubKey opens the key read-only and returns null if it does not exist. The using
            // block closes the key on every return path.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistoryKeyName))
            {
                // A missing key means nothing has been saved yet, so the method returns null just
                // as for a missing value.
                if (key == null)
                {
                    return null;
                }
                // GetValue returns null when the named value is absent. For COMPort, SerialManager
                // casts the result to string and treats null or empty as "no port".
                return key.GetValue(type.ToString());
            }
        }

        /// <summary>
        /// レジストリに値を保存する(PrintOptionは数値、それ以外は文字列)
        /// </summary>
        internal static void SetRegistoryData(RegistoryDataType type, object value)
        {
            // CreateSubKey opens the key for writing and creates it first if needed, so the first
            // save works on a fresh profile.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistoryKeyName))
            {
                // PrintOption is held as a bit mask, so it is stored as a DWORD and reads back as
                // an int.
                if (type == RegistoryDataType.PrintOption)
                {
                    // Convert.ToInt32 accepts any convertible value, such as a boxed int or a
                    // numeric string, and throws if the value cannot convert.
                    key.SetValue(type.ToString(), Convert.ToInt32(value), RegistryValueKind.DWord);
                }
                else
                {
                    // SetValue infers the registry kind from the object's type, so a string value
                    // is stored as a string value.
                    key.SetValue(type.ToString(), value);
                }
            }
        }

        /// <summary>
        /// 仕向けと機種の初期化データを開く
        /// (YCE15はリソース、それ以外はexeと同じフォルダのファイル)
        /// </summary>
        internal static Stream GetIniFileStream(string destination, int modelCode)
        {
            // YCE15 reads embedded resources instead of files.
            if (_DataManager.StartupMode == StartupMode.YCE15)
            {
                // The model code is written as four uppercase hex digits. For example, 871 becomes
                // "0367". A resource that is missing gives null rather than an exception.
                return getResourceStream(string.Format(YCE12Resources.UserINIFileFormat, destination, modelCode.ToString("X4")));
            }
            // Files are looked for next to the entry assembly, not the current directory. Here the
            // model code is written in decimal, for example 871.
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                string.Format(YCE12Resources.IniFileFormat, destination, modelCode));
            // If the file is missing, the FileStream constructor throws FileNotFoundException,
            // unlike the resource branch, which returns null. The caller owns the returned stream
            // and must dispose it.
            return new FileStream(path, FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// 仕向けの初期化データを初期化ファイルのリストから開く(見つからなければnull)
        /// </summary>
        internal static Stream GetIniFileStream(string destination)
        {
            // The mode decides both which list is searched and how the matching _filePath is
            // opened.
            bool user = (_DataManager.StartupMode == StartupMode.YCE15);
            // The search runs in list order and the first matching region name wins, so a
            // duplicate name later in the list is never reached.
            foreach (IniFileInfo info in (user ? User_IniFileInfoList : IniFileInfoList))
            {
                // The match uses ordinal, case-sensitive string equality.
                if (info._regionName == destination)
                {
                    if (user)
                    {
                        // In YCE15 mode _filePath is a resource name, and a resource that is
                        // absent yields null.
                        return getResourceStream(info._filePath);
                    }
                    // Opened read-only. The caller must dispose the stream.
                    return new FileStream(info._filePath, FileMode.Open, FileAccess.Read);
                }
            }
            // Returned when no entry matches, including when the list is empty.
            return null;
        }

        private static Stream getResourceStream(string name)
        {
            // The as cast turns any result that is not a byte array, including a missing resource,
            // into null.
            byte[] image = new ResourceManager(typeof(YCE12Resources)).GetObject(name) as byte[];
            if (image == null)
            {
                return null;
            }
            // The stream wraps the resource bytes in memory.
            return new MemoryStream(image);
        }

        /// <summary>
        /// 無線機で表示できる文字か(バックスペースも可)
        /// </summary>
        internal static bool CheckInputChar(char c)
        {
            // 空白～'_'(英大文字、数字、記号)
            return (c >= ' ' && c <= '_') || c == (char)8;
        }

        /// <summary>
        /// チャンネル番号(CH×2、"A"付きは+1)を表示文字列にする
        /// </summary>
        internal static string ConvertCHNumerToCHDisp(int number)
        {
            // The stored number is twice the channel number, so integer division recovers the
            // channel. D2 pads to two digits but does not cap the width: 4 gives "02" and 200
            // gives "100".
            string disp = (number / 2).ToString("D2");
            // An odd stored number marks the "A" variant. For example, 32 gives "16" and 33 gives
            // "16A".
            if (number % 2 != 0)
            {
                disp += "A";
            }
            return disp;
        }

        /// <summary>
        /// チャンネルの送信周波数バイトが表す周波数のリスト(156.000MHzから25kHz刻み、"156025"の形式)
        /// </summary>
        internal static List<string> GetChannelFrequencyList()
        {
            // The list index equals the stored frequency byte. Entry 0 is "156000" and entry 1 is
            // "156025".
            List<string> list = new List<string>();
            for (int i = 0; i < ChannelFrequencyCount; i++)
            {
                list.Add((ChannelBaseFrequency + i * ChannelFrequencyStep).ToString());
            }
            return list;
        }

        /// <summary>
        /// 操作対象CHグループの有効チャンネルのうち、遭難チャンネル(16)の位置(0始まり)
        /// 見つからなければ先頭
        /// </summary>
        internal static int GetDistressChannel()
        {
            // The stored group is 0-based (UICChannelGroup key 0 is Group1), so 1 is added before
            // the list is requested.
            int group = (int)_DataManager.GetData(DataManager.DataManagerID.UICChannelGroup) + 1;
            List<ChannelData> list = _DataManager.getChannelDataList(group);
            // DistressChannelNumber is 32, which converts to "16". The search compares display
            // text, so "16A" does not match.
            string distress = ConvertCHNumerToCHDisp(DistressChannelNumber);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].CHDisp == distress)
                {
                    return i;
                }
            }
            // A result of 0 cannot be told apart from finding channel 16 at index 0.
            return 0;
        }

        /// <summary>
        /// EXP/RGチャンネルの周波数("156.025"または"156025")が海上VHF帯の25kHz刻みか
        /// </summary>
        internal static bool CheckEXP25Band(string frequency)
        {
            // Removing the dots lets "156.025" and "156025" be checked the same way. Dots anywhere
            // are removed, so "15.6025" also becomes "156025".
            string digits = frequency.Replace(".", string.Empty);
            // Exactly six digits are required. For example, "16.025" leaves five digits and fails
            // here.
            if (digits.Length != 6 || !isDigits(digits))
            {
                return false;
            }
            // int.Parse cannot overflow here because the value has exactly six digits.
            int value = int.Parse(digits);
            // The value must fall in 156000 to 163275 and sit on a 25 kHz step. For example,
            // 156025 passes because (156025 − 156000) % 25 is 0, while 156030 fails because the
            // remainder is 5.
            return value >= ChannelBaseFrequency && value <= MarineBandMaxFrequency
                && (value - ChannelBaseFrequency) % ChannelFrequencyStep == 0;
        }

        /// <summary>
        /// 位置データ(緯度 DDMMmmmm、経度 DDDMMmmmm：分の小数4桁のBCD)を表示文字列にする
        /// </summary>
        /// <param name="value">位置データ(空は空文字列)</param>
        /// <param name="format">表示形式</param>
        /// <param name="nsFlag">true:緯度 false:経度</param>
        /// <param name="text">表示文字列</param>
        internal static void CreateUIText(string value, LocationFormatType format, bool nsFlag, out string text)
        {
            // The text stays empty on any early return, so bad input shows as a blank field.
            text = string.Empty;
            // Latitude has two degree digits and longitude three, followed by two minute digits
            // and four fraction digits.
            int degLength = nsFlag ? 2 : 3;
            int deg, min, frac;
            // Only the first degLength + 6 characters are checked, and any extra characters are
            // ignored. For example, a latitude needs at least 8 digits.
            if (string.IsNullOrEmpty(value) || value.Length < degLength + 6 || !isDigits(value.Substring(0, degLength + 6)))
            {
                return;
            }
            deg = int.Parse(value.Substring(0, degLength));
            min = int.Parse(value.Substring(degLength, 2));
            // frac is ten-thousandths of a minute. For example, "35401234" gives deg 35, min 40
            // and frac 1234.
            frac = int.Parse(value.Substring(degLength + 2, 4));

            string strDeg = deg.ToString(nsFlag ? "D2" : "D3");
            switch (format)
            {
                case LocationFormatType.DDDMMSS:
                    // Converts the fraction to seconds. For example, 1234 × 60 / 10000 = 7.404,
                    // which rounds to 7. Math.Min keeps 9999, which would round to 60, at 59 so
                    // the seconds never roll over.
                    int sec = Math.Min((int)Math.Round(frac * 60 / 10000.0), 59);
                    text = string.Format("{0}°{1:D2}'{2:D2}\"", strDeg, min, sec);
                    break;
                case LocationFormatType.DDDMMMM:
                    // Keeps two decimal places by dropping the last two fraction digits. For
                    // example, 1234 / 100 = 12 gives "35°40.12".
                    text = string.Format("{0}°{1:D2}.{2:D2}", strDeg, min, frac / 100);
                    break;
                default:
                    // Keeps three decimal places. For example, 1234 / 10 = 123 gives "35°40.123",
                    // and a longitude of "139450500" gives "139°45.050".
                    text = string.Format("{0}°{1:D2}.{2:D3}", strDeg, min, frac / 10);
                    break;
            }
        }

        /// <summary>
        /// 入力文字列(DDDMM+小数または秒、緯度は先頭0付き)を位置データにする
        /// </summary>
        /// <param name="text">入力値(数字のみ、Default 8桁、それ以外 7桁)</param>
        /// <param name="format">表示形式</param>
        /// <param name="nsFlag">true:緯度 false:経度</param>
        /// <param name="bcd">位置データ</param>
        /// <returns>true:正常 false:不正な値</returns>
        internal static bool CreateReturnBCD(string text, LocationFormatType format, bool nsFlag, out string bcd)
        {
            // bcd stays empty whenever the method returns false.
            bcd = string.Empty;
            int deg, min, sub;
            // Input must be digits only and at least 7 long. Because the degree part is always
            // three digits, a latitude must be typed with a leading 0.
            if (text.Length < 7 || !isDigits(text))
            {
                return false;
            }
            // Degrees are always the first three digits, for latitude as well, so "035" becomes
            // 35.
            deg = int.Parse(text.Substring(0, 3));
            min = int.Parse(text.Substring(3, 2));
            // sub is everything after the minutes. That is three digits for Default and two for
            // the other formats, matching the 8 and 7 digit lengths in the parameter comment.
            sub = int.Parse(text.Substring(5));

            int frac;
            switch (format)
            {
                case LocationFormatType.DDDMMSS:
                    // Seconds of 60 or more are rejected before conversion.
                    if (sub >= 60)
                    {
                        return false;
                    }
                    // Seconds become ten-thousandths of a minute. For example, 7 seconds gives
                    // round(7 × 10000 / 60.0) = round(1166.67) = 1167, and CreateUIText turns 1167
                    // back into 7 seconds.
                    frac = (int)Math.Round(sub * 10000 / 60.0);
                    break;
                case LocationFormatType.DDDMMMM:
                    // Two decimal places are scaled to four. For example, 12 becomes 1200.
                    frac = sub * 100;
                    break;
                default:
                    // Three decimal places are scaled to four. For example, 123 becomes 1230, so
                    // "03540123" gives frac 1230.
                    frac = sub * 10;
                    break;
            }

            int maxDeg = nsFlag ? 90 : 180;
            // The degree limit is inclusive, but exactly 90 (latitude) or 180 (longitude) is
            // allowed only with zero minutes and zero fraction. For example, 90°00.000 passes and
            // 90°00.001 fails.
            if (min >= 60 || deg > maxDeg || (deg == maxDeg && (min != 0 || frac != 0)))
            {
                return false;
            }

            // This builds the stored layout that CreateUIText reads back. For example, "03540123"
            // in Default format gives "35401230".
            bcd = deg.ToString(nsFlag ? "D2" : "D3") + min.ToString("D2") + frac.ToString("D4");
            return true;
        }

        /// <summary>
        /// An empty string returns true, so callers check the length before calling.
        /// </summary>
        private static bool isDigits(string text)
        {
            foreach (char c in text)
            {
                // Only ASCII '0' to '9' count. Other Unicode digits are rejected, so a true result
                // means int.Parse will accept the text.
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        private static Dictionary<int, string> createTimeSetupOffset()
        {
            Dictionary<int, string> table = new Dictionary<int, string>();
            // Builds 49 entries, keys 0 to 48, covering −12:00 to +12:00 in 30-minute steps.
            for (int key = 0; key <= 48; key++)
            {
                // Key 24 is zero offset. For example, key 0 gives −720 minutes and key 11 gives
                // (11 − 24) × 30 = −390 minutes.
                int minutes = (key - 24) * 30;
                // The sign comes from minutes and the hours and minutes from its absolute value.
                // So −390 gives "-06:30", key 24 gives "+00:00" and key 48 gives "+12:00".
                table.Add(key, string.Format("{0}{1:D2}:{2:D2}", minutes < 0 ? "-" : "+", Math.Abs(minutes) / 60, Math.Abs(minutes) % 60));
            }
            return table;
        }

        #endregion
    }
}
