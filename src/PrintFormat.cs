/*
 * Builds the plain-text printout of the stored radio settings and DSC logs as a list of strings,
 * one string per printed section. The two entry points read a print-option bitmask from the
 * registry, fall back to all bits set when nothing is stored, and append only the sections whose
 * bit is on. Each section builder pulls raw values from the shared DataManager through GetData and
 * turns them into aligned "label: value" lines or fixed-width tables through the small getString
 * and header helpers. The entry points must set the static location format before any waypoint or
 * route text is built, because the latitude and longitude formatters read it.
 * getChannelSetupString rebuilds the per-group channel-number dictionaries just before it reads
 * them. The YCE12 entry point prints the same base sections as the YCE15 one, then adds
 * dealer-level sections after the DSC logs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TALDATIA;

namespace TALDATIA
{
    /// <summary>
    /// Holds only static members, so every call reads fresh values from the DataManager. The static
    /// fields carry state between helper calls within one print run. Every line a helper returns
    /// already ends in Environment.NewLine, so callers simply concatenate the pieces.
    /// </summary>
    internal class PrintFormat
    {
        #region static variables
        /// <summary>
        /// Written at the start of both GetPrintingText methods and read by getPositionLat and
        /// getPositionLon when they call CreateUIText. If a waypoint or route formatter runs before
        /// an entry point has set this field, it formats with whatever value was left from an
        /// earlier run, or with the enum default on the first run.
        /// </summary>
        private static YCE12Utility.LocationFormatType _LocationFormatType;
        /// <summary>
        /// CHグループ : 1 リスト
        /// KEY : ユーザーCH番号(128以上はExp CH/RGCH), VALUE : CH名
        /// </summary>
        private static Dictionary<int, String> _group1ChannelList;
        /// <summary>
        /// CHグループ : 2 リスト
        /// KEY : ユーザーCH番号(128以上はExp CH/RGCH), VALUE : CH名
        /// </summary>
        private static Dictionary<int, String> _group2ChannelList;
        /// <summary>
        /// CHグループ : 3 リスト
        /// KEY : ユーザーCH番号(128以上はExp CH/RGCH), VALUE : CH名
        /// </summary>
        private static Dictionary<int, String> _group3ChannelList;
        /// <summary>
        /// CHグループ : 1 "CH優先"・"SUB CH" リスト
        /// KEY : ユーザーCH番号(128以上はExp CH/RGCH), VALUE : CH名
        /// </summary>
        private static Dictionary<int, String> _group1ChannelListForPriorityAndSub;
        /// <summary>
        /// CHグループ : 2 "CH優先"・"SUB CH" リスト
        /// KEY : ユーザーCH番号(128以上はExp CH/RGCH), VALUE : CH名
        /// </summary>
        private static Dictionary<int, String> _group2ChannelListForPriorityAndSub;
        /// <summary>
        /// CHグループ : 3 "CH優先"・"SUB CH" リスト
        /// KEY : ユーザーCH番号(128以上はExp CH/RGCH), VALUE : CH名
        /// </summary>
        private static Dictionary<int, String> _group3ChannelListForPriorityAndSub;
        #endregion

        /// <summary>
        /// Produces the section list for the YCE15 startup mode. Sections appear in a fixed order:
        /// DSC, GM, waypoint, channels, GPS, configuration, DSC logs, and finally ATIS when it is
        /// enabled. The EXP and RG bits add no sections of their own here; they only switch the EXP
        /// and RG tables inside the channel section.
        /// </summary>
        internal static List<String> GetPrintingTextForYCE15()
        {
            List<String> PrintingText = new List<String>();

            // The location format is captured before any section is built, because the waypoint
            // and route rows read _LocationFormatType through the position helpers.
            DataManager dataManager = YCE12Utility.GetDataManager();
            _LocationFormatType = (YCE12Utility.LocationFormatType)dataManager.GetData(DataManager.DataManagerID.LocationFormat);

            // 65535 sets the low sixteen bits, so any section flag that lies within them counts as
            // on when the registry holds no saved option.
            Int32 printOption = 65535;  // default "Show All".
            object objData = YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.PrintOption);
            // A stored value replaces the default completely rather than being merged with it. The
            // cast expects the registry object to be a boxed Int32; a stored 0 prints no sections
            // at all.
            if (objData != null)
            {
                // copy back up value from registory.
                printOption = (Int32)objData;
            }

            // Each flag is a single-bit mask, and any nonzero result of the AND turns the section
            // on. Example: with printOption = 65535, every mask inside the low sixteen bits gives
            // a nonzero result, so every one of these is true.
            Boolean isDscSetup = (printOption & YCE12Utility.PrintOptionBitFlagDSCSetup) > 0;
            Boolean isGmSetup = (printOption & YCE12Utility.PrintOptionBitFlagGMSetup) > 0;
            Boolean isWaypointSetup = (printOption & YCE12Utility.PrintOptionBitFlagWaypointSetup) > 0;
            Boolean isChannelsSetup = (printOption & YCE12Utility.PrintOptionBitFlagChannelsSetup) > 0;
            Boolean isGpsSetup = (printOption & YCE12Utility.PrintOptionBitFlagGPSSetup) > 0;
            Boolean isConfiguration = (printOption & YCE12Utility.PrintOptionBitFlagConfiguration) > 0;
            Boolean isDSCLogData = (printOption & YCE12Utility.PrintOptionBitFlagDSCLogData) > 0;
            Boolean isAtisSetup = (printOption & YCE12Utility.PrintOptionBitFlagATISSetup) > 0;
            Boolean isExpChannelsSetup = (printOption & YCE12Utility.PrintOptionBitFlagEXPChannels) > 0;
            Boolean isRgChannelsSetup = (printOption & YCE12Utility.PrintOptionBitFlagRGChannels) > 0;

            // The order of these Add calls is the order in which the sections print, and callers
            // receive them as separate list entries.
            if (isDscSetup) PrintingText.Add(getDSCSetupString());
            if (isGmSetup) PrintingText.Add(getGmSetupString());
            if (isWaypointSetup) PrintingText.Add(getWaypointSetupString());
            // The startup mode is passed down so the channel section can add the EXP group-name
            // line that only the YCE15 layout shows.
            if (isChannelsSetup) PrintingText.Add(getChannelSetupString(
                isExpChannelsSetup,
                isRgChannelsSetup,
                (YCE12Utility.StartupMode)dataManager.StartupMode));
            if (isGpsSetup) PrintingText.Add(getGpsSetupString());
            if (isConfiguration) PrintingText.Add(getConfigurationString());
            if (isDSCLogData)
            {
                // The log text is wrapped in a builder and turned back into a string, so the list
                // entry is exactly what GetDSCLogDataString returns.
                StringBuilder printDataBulder = new StringBuilder();
                printDataBulder.Append(GetDSCLogDataString());
                PrintingText.Add(printDataBulder.ToString());
            }
            if (isAtisSetup)
            {
                // ATIS prints only when both the print bit and the stored ATISEnable setting are
                // on. Convert.ToBoolean treats any nonzero stored value as enabled.
                if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.ATISEnable)))
                {
                    PrintingText.Add(getATISSetupString());
                }
            }
            // The list is empty when every flag is off; it is never null.
            return PrintingText;
        }

        /// <summary>
        /// Produces the section list for the YCE12 layout. It builds the same first seven sections
        /// as the YCE15 method, in the same order, and then appends dealer-level sections. Those
        /// extra sections reuse the channel, DSC, ATIS, EXP and RG bits instead of having bits of
        /// their own.
        /// </summary>
        internal static List<String> GetPrintingTextForYCE12()
        {
            List<String> PrintingText = new List<String>();

            DataManager dataManager = YCE12Utility.GetDataManager();
            // Set before any section is built, for the same reason as in the YCE15 method: the
            // waypoint and route rows format positions through this static value.
            _LocationFormatType = (YCE12Utility.LocationFormatType)dataManager.GetData(DataManager.DataManagerID.LocationFormat);

            // The same default as the YCE15 path: with no stored option, every section bit in the
            // low sixteen bits is treated as set.
            Int32 printOption = 65535;  // default "Show All".
            object objData = YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.PrintOption);
            if (objData != null)
            {
                // copy back up value from registory.
                printOption = (Int32)objData;
            }

            // The masks are tested the same way as in the YCE15 path, so one stored option drives
            // both layouts identically.
            Boolean isDscSetup = (printOption & YCE12Utility.PrintOptionBitFlagDSCSetup) > 0;
            Boolean isGmSetup = (printOption & YCE12Utility.PrintOptionBitFlagGMSetup) > 0;
            Boolean isWaypointSetup = (printOption & YCE12Utility.PrintOptionBitFlagWaypointSetup) > 0;
            Boolean isChannelsSetup = (printOption & YCE12Utility.PrintOptionBitFlagChannelsSetup) > 0;
            Boolean isGpsSetup = (printOption & YCE12Utility.PrintOptionBitFlagGPSSetup) > 0;
            Boolean isConfiguration = (printOption & YCE12Utility.PrintOptionBitFlagConfiguration) > 0;
            Boolean isDSCLogData = (printOption & YCE12Utility.PrintOptionBitFlagDSCLogData) > 0;
            Boolean isAtisSetup = (printOption & YCE12Utility.PrintOptionBitFlagATISSetup) > 0;
            Boolean isExpChannelsSetup = (printOption & YCE12Utility.PrintOptionBitFlagEXPChannels) > 0;
            Boolean isRgChannelsSetup = (printOption & YCE12Utility.PrintOptionBitFlagRGChannels) > 0;

            // The sections up to and including the DSC logs match the YCE15 order, so a shared
            // printout prefix stays the same between the two modes.
            if (isDscSetup) PrintingText.Add(getDSCSetupString());
            if (isGmSetup) PrintingText.Add(getGmSetupString());
            if (isWaypointSetup) PrintingText.Add(getWaypointSetupString());
            if (isChannelsSetup) PrintingText.Add(getChannelSetupString(
                isExpChannelsSetup,
                isRgChannelsSetup,
                (YCE12Utility.StartupMode)dataManager.StartupMode));
            if (isGpsSetup) PrintingText.Add(getGpsSetupString());
            if (isConfiguration) PrintingText.Add(getConfigurationString());
            if (isDSCLogData)
            {
                StringBuilder printDataBulder = new StringBuilder();
                printDataBulder.Append(GetDSCLogDataString());
                PrintingText.Add(printDataBulder.ToString());
            }
            // The channel bit brings in two dealer sections, advanced setup here and usable
            // channels two lines below, with the advanced DSC section between them. Turning off
            // the channel bit therefore removes three sections from this layout.
            if (isChannelsSetup) PrintingText.Add(getAdvancedSetupString());
            if (isDscSetup) PrintingText.Add(getAdvancedDscSetupString());
            if (isChannelsSetup) PrintingText.Add(getAdvancedUsableChannelsString());
            // Unlike the YCE15 path, ATIS is not gated on ATISEnable here; the dealer version
            // always prints its title and an "ATIS Enable" line and adds the user settings only
            // when ATIS is enabled.
            if (isAtisSetup) PrintingText.Add(getATISSetupStringForDealer());
            // With these bits on, EXP and RG channels appear twice: as the short group tables
            // inside the channel section and as the full listings added here.
            if (isExpChannelsSetup) PrintingText.Add(getEXPChannelsString());
            if (isRgChannelsSetup) PrintingText.Add(getRGChannelsString());

            return PrintingText;
        }

        #region private method

        #region common

        /// <summary>
        /// Wraps a section name in five hashes on each side. Example: "GPS Setup" becomes "#####
        /// GPS Setup #####" followed by a newline.
        /// </summary>
        private static String getTitle(String title)
        {
            return String.Format("##### {0} #####{1}", title, Environment.NewLine);
        }

        /// <summary>
        /// Puts a sub-section name in square brackets on its own line. Example: "General" becomes
        /// "[General]".
        /// </summary>
        private static String getSubTitle(String title)
        {
            return String.Format("[{0}]{1}", title, Environment.NewLine);
        }

        /// <summary>
        /// Central formatter for label/value lines: a null or empty value is shown as "---", so an
        /// unset setting still gets a visible line instead of a blank after the colon.
        /// </summary>
        private static String getString(String key, String value, Boolean indent)
        {
            Boolean isEmpty = String.IsNullOrEmpty(value);
            String strVal = (isEmpty) ? "---" : value;
            return getStringFormat(key, strVal, indent);
        }

        /// <summary>
        /// Uses the unindented layout, so the value starts at column 30.
        /// </summary>
        private static String getString(String key, String value)
        {
            return getString(key, value, false);
        }
        /// <summary>
        /// returns string value formatted "key: value" .
        /// </summary>
        private static String getStringFormat(String key, String value)
        {
            // Pads "key:" to 34 characters before the value. The other overloads pad to 30
            // instead, so lines built here would not line up with theirs.
            return String.Format("{0,-34}{1}{2}", key + ":", value, Environment.NewLine);
        }

        /// <summary>
        /// Pads "key:" to 30 characters. With indent on, the four leading spaces count inside those
        /// 30, so indented and plain values still start at the same column. Example: "Preset 1"
        /// becomes "    Preset 1:" plus 17 spaces, then the value. A key of 30 or more characters
        /// gets no padding, and the value follows the colon directly.
        /// </summary>
        private static String getStringFormat(String key, String value, Boolean indent)
        {
            if (indent)
            {
                key = "    " + key;
            }

            return String.Format("{0,-30}{1}{2}", key + ":", value, Environment.NewLine);
        }

        /// <summary>
        /// Indented form with no "---" substitution, so an empty value leaves nothing after the
        /// colon.
        /// </summary>
        private static String getStringAddIndent(String key, String value)
        {
            return getStringFormat(key, value, true);
        }

        /// <summary>
        /// Prints the enum member name for a stored numeric value. Enum.IsDefined does not accept a
        /// Boolean, so true and false are first turned into 1 and 0. Example: a stored true checked
        /// against an enum with a member worth 1 prints that member's name.
        /// </summary>
        private static String getString(String key, Type type, Object value)
        {
            String valStr = null;
            if (value is Boolean) value = Convert.ToInt32(value);
            // A value with no matching member leaves valStr null, which getString prints as "---".
            // The value's boxed type must match the enum's underlying type, or Enum.IsDefined
            // throws.
            if (Enum.IsDefined(type, value)) valStr = Enum.GetName(type, value);
            return getString(key, valStr);
        }

        /// <summary>
        /// Same enum lookup as the plain version, but printed on an indented line under a heading
        /// such as "DSC Beep".
        /// </summary>
        private static String getStringAddIndent(String key, Type type, Object value)
        {
            String valStr = null;
            if (value is Boolean) value = Convert.ToInt32(value);
            if (Enum.IsDefined(type, value)) valStr = Enum.GetName(type, value);
            return getString(key, valStr, true);
        }

        /// <summary>
        /// Enum lookup with a caller-chosen fallback for undefined values instead of "---". A null
        /// or empty strDefault still ends up as "---". This overload does not convert Boolean
        /// values first.
        /// </summary>
        private static String getString(String key, Type type, Object value, String strDefault)
        {
            String valStr = null;
            if (Enum.IsDefined(type, value))
            {
                valStr = Enum.GetName(type, value);
            }
            else
            {
                valStr = strDefault;
            }
            return getString(key, valStr);
        }

        /// <summary>
        /// Returns the enum member name, or an empty string when the value is undefined. The
        /// Advanced DSC rows use it because they combine two names in one cell, where "---" would
        /// not fit.
        /// </summary>
        private static string getEnumName(Type type, Object value)
        {
            if (value is Boolean) value = Convert.ToInt32(value);
            if (Enum.IsDefined(type, value))
            {
                return Enum.GetName(type, value);
            }

            return string.Empty;
        }

        /// <summary>
        /// Looks up display text in a code-to-label dictionary. The value must be a boxed Int32 or
        /// a Boolean, because the (int) cast unboxes and throws for any other boxed type, such as a
        /// byte.
        /// </summary>
        private static String getString(String key, Dictionary<int, String> dic, Object value)
        {
            String valStr = null;
            if (value is Boolean) value = Convert.ToInt32(value);
            // A code missing from the dictionary prints as "---".
            if (dic.ContainsKey((int)value)) valStr = dic[(int)value];
            return getString(key, valStr);
        }

        /// <summary>
        /// Indented form of the dictionary lookup; the same boxed-Int32 rule applies.
        /// </summary>
        private static String getStringAddIndent(String key, Dictionary<int, String> dic, Object value)
        {
            String valStr = null;
            if (value is Boolean) value = Convert.ToInt32(value);
            if (dic.ContainsKey((int)value)) valStr = dic[(int)value];
            return getString(key, valStr, true);
        }

        /// <summary>
        /// Returns the tag name, or a fixed run of spaces when it is empty, so the columns after an
        /// unnamed tag stay aligned.
        /// </summary>
        private static String getTagName(String value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                return value;
            }
            else
            {
                return "               ";
            }
        }

        /// <summary>
        /// Stored frequencies are digit strings without a point; a point is inserted after the
        /// third character. Example: "156800" becomes "156.800". An empty value prints as
        /// "---.---". A non-empty string shorter than three characters makes Insert throw.
        /// </summary>
        private static String getFrequencyString(String value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                return value.Insert(3, ".");
            }
            else
            {
                return "---.---";
            }
        }

        /// <summary>
        /// Formats a latitude through CreateUIText using the static location format; the true
        /// argument marks it as latitude. The hemisphere letter is appended after a space.
        /// </summary>
        private static String getPositionLat(String lat, Byte ns)
        {
            StringBuilder latStringBuilder = new StringBuilder();

            String uiText;
            YCE12Utility.CreateUIText(lat, _LocationFormatType, true, out uiText);
            latStringBuilder.Append(uiText + " ");

            // A hemisphere byte that is not a defined NS member prints as "-", so a bad byte still
            // yields a readable cell.
            if (Enum.IsDefined(typeof(YCE12Utility.NS), ns))
            {
                latStringBuilder.Append((YCE12Utility.NS)ns);
            }
            else
            {
                latStringBuilder.Append("-");
            }

            return latStringBuilder.ToString();
        }

        /// <summary>
        /// Longitude counterpart of getPositionLat; false is passed to CreateUIText, and the EW
        /// enum supplies the suffix.
        /// </summary>
        private static String getPositionLon(String lon, Byte ew)
        {
            StringBuilder lonStringBuilder = new StringBuilder();

            String uiText;
            YCE12Utility.CreateUIText(lon, _LocationFormatType, false, out uiText);
            lonStringBuilder.Append(uiText + " ");

            if (Enum.IsDefined(typeof(YCE12Utility.EW), ew))
            {
                lonStringBuilder.Append((YCE12Utility.EW)ew);
            }
            else
            {
                lonStringBuilder.Append("-");
            }

            return lonStringBuilder.ToString();
        }

        /// <summary>
        /// Prints the Group enum name for a byte, or four dashes when the byte is undefined,
        /// matching the width of the "Flag" column.
        /// </summary>
        private static String getFlag(Byte group)
        {
            StringBuilder flagStringBuilder = new StringBuilder();

            if (Enum.IsDefined(typeof(YCE12Utility.Group), group))
            {
                flagStringBuilder.Append((YCE12Utility.Group)group);
            }
            else
            {
                flagStringBuilder.Append("----");
            }

            return flagStringBuilder.ToString();
        }

        /// <summary>
        /// Column header and dash underline for a memory table; the two lines must stay the same
        /// widths as the cells that follow them.
        /// </summary>
        private static String getMemoryHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("Tag Name         Freq.    Flag  Position Lat  Position Lon  SCAN MEM  RWY TC   Shift");
            headerBuilder.Append(Environment.NewLine);
            headerBuilder.Append("---------------  -------  ----  ------------  ------------  --------  -------  -----");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// Header for weather-channel rows; each dash run gives the width of its column.
        /// </summary>
        private static String getWeatherChannelHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("WX CH    Freq.    Tag Name         SCAN MEM");
            headerBuilder.Append(Environment.NewLine);
            headerBuilder.Append("-------  -------  ---------------  --------");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// One weather-channel row: "WX" plus the two-digit address padded to 9 characters, then
        /// the frequency padded to 9. Example: address 5 and "162550" give "WX05" plus 5 spaces,
        /// then "162.550" and 2 spaces.
        /// </summary>
        private static String getWeatherChannelString(WeatherChannelData data)
        {
            StringBuilder dataStringBuilder = new StringBuilder();

            dataStringBuilder.Append(String.Format("WX{0,-7}", data.Address.ToString("D2")));
            dataStringBuilder.Append(String.Format("{0,-9}", getFrequencyString(data.Frequency)));
            // Casting to the enum and calling ToString prints the member name; an undefined value
            // prints as its number, so this column never shows "---".
            dataStringBuilder.Append(String.Format("{0,-10}", ((YCE12Utility.SCANMemory)data.SCANMemory).ToString()));
            dataStringBuilder.Append(Environment.NewLine);

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Header for the individual directory: a name column of width 17 followed by MMSI.
        /// </summary>
        private static String getIndividualDirectoryHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("IndividualName   MMSI");
            headerBuilder.Append(Environment.NewLine);
            headerBuilder.Append("---------------  ---------");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// Pads the name to 17 characters so the MMSI starts under its header. A name longer than
        /// that is not cut, and it pushes the MMSI to the right.
        /// </summary>
        private static String getIndividualDataString(IndividualData data)
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            dataStringBuilder.Append(String.Format("{0,-17}", data.IndividualName));
            dataStringBuilder.Append(String.Format("{0,-9}", data.MMSI.ToString()));
            dataStringBuilder.Append(Environment.NewLine);
            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Header for the group directory, laid out like the individual one.
        /// </summary>
        private static String getGroupDirectoryHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("GroupName        MMSI");
            headerBuilder.Append(Environment.NewLine);
            headerBuilder.Append("---------------  ---------");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// Same padding rules as getIndividualDataString, applied to a group entry.
        /// </summary>
        private static String getGroupDataString(GroupData data)
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            dataStringBuilder.Append(String.Format("{0,-17}", data.GroupName));
            dataStringBuilder.Append(String.Format("{0,-9}", data.MMSI.ToString()));
            dataStringBuilder.Append(Environment.NewLine);
            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Wide header for a GM table: name, ID and nine member columns, each 15 dashes wide with
        /// two spaces between.
        /// </summary>
        private static String getGMDirectoryHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("GM Name          GMID       Member1          Member2          Member3          Member4          Member5          Member6          Member7          Member8          Member9");
            headerBuilder.Append(Environment.NewLine);
            headerBuilder.Append("---------------  ---------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// Prints one GM group as a block between dashed lines: name, ID, then one numbered line
        /// per member slot. Member MMSIs are turned into names through the individual directory.
        /// </summary>
        private static String getGMGroupDataString(GMGroupData data)
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            StringBuilder dataStringBuilder = new StringBuilder();

            dataStringBuilder.Append("---------------------------");
            dataStringBuilder.Append(Environment.NewLine);

            dataStringBuilder.Append(String.Format("GM Name : {0}", data.GMName));
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(String.Format("GM ID   : {0}", data.GMID.ToString()));
            dataStringBuilder.Append(Environment.NewLine);

            // Member lines are numbered from 1 in array order, and empty slots still get a line,
            // so slot positions stay visible.
            Int32 index = 1;
            foreach (String memberIDData in data.MemberIDArray)
            {
                dataStringBuilder.Append(String.Format("Member{0} : ", index));
                // An empty slot, or an MMSI with no matching individual entry, prints the label
                // with nothing after it.
                if (!String.IsNullOrEmpty(memberIDData))
                {
                    IndividualData individualData = dataManager.GetIndividualDataByMMSI(memberIDData);
                    if (individualData != null)
                    {
                        String individualName = individualData.IndividualName;
                        dataStringBuilder.Append(individualName);
                    }
                }
                dataStringBuilder.Append(Environment.NewLine);
                index++;
            }

            dataStringBuilder.Append("---------------------------");
            dataStringBuilder.Append(Environment.NewLine);

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Header for waypoint rows: a 15-wide name column and two 12-wide position columns.
        /// </summary>
        private static String getWaypointDirectoryHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("WPT Name         Position Lat  Position Lon");
            headerBuilder.Append(Environment.NewLine);
            headerBuilder.Append("---------------  ------------  ------------");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// One waypoint row with positions formatted through the static location format, so an
        /// entry point must have set _LocationFormatType first.
        /// </summary>
        private static String getWaypointDataString(WaypointData data)
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            StringBuilder dataStringBuilder = new StringBuilder();
            dataStringBuilder.Append(String.Format("{0,-17}", data.WPTName));
            // Each position cell is padded to 14 characters; longer formatted positions are not
            // cut and push later columns right.
            dataStringBuilder.Append(String.Format("{0,-14}", getPositionLat(
                data.PositionLat, data.PositionLatNS)));
            dataStringBuilder.Append(String.Format("{0,-14}", getPositionLon(
                data.PositionLon, data.PositionLonEW)));
            dataStringBuilder.Append(Environment.NewLine);
            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Four-line header for a route table: names on the first line, then latitude and longitude
        /// lines under each stop column.
        /// </summary>
        private static String getRouteDirectoryHeader()
        {
            StringBuilder headerBuilder = new StringBuilder();
            headerBuilder.Append("ROUTE Name       WPT Name         Via2 Name        Via3 Name        Via4 Name        Via5 Name        Via6 Name        Via7 Name        Via8 Name        Via9 Name        Via10 Name       Via11 Name       Via12 Name       Via13 Name       Via14 Name       ");
            headerBuilder.Append(Environment.NewLine);

            headerBuilder.Append("                 Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     Position Lat     ");
            headerBuilder.Append(Environment.NewLine);

            headerBuilder.Append("                 Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     Position Lon     ");
            headerBuilder.Append(Environment.NewLine);

            headerBuilder.Append("---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ---------------  ");
            headerBuilder.Append(Environment.NewLine);
            return headerBuilder.ToString();
        }

        /// <summary>
        /// Prints one route as a block: the route name, then for each member slot the waypoint name
        /// and both positions. The first slot is labelled "WPT Name" and later slots "ViaN Name".
        /// </summary>
        private static string getRouteDataString(RouteData data)
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            StringBuilder dataStringBuilder = new StringBuilder();

            dataStringBuilder.Append("-------------------------------");
            dataStringBuilder.Append(Environment.NewLine);

            // Add Route Name
            dataStringBuilder.Append(String.Format("ROUTE Name       : {0}", data.RouteName));
            dataStringBuilder.Append(Environment.NewLine);

            // Slots are numbered from 1 in array order, and this number picks the label for each
            // slot.
            Int32 index = 1;
            foreach (Int32 memberNumber in data.MemberNumberArray)
            {
                // Numbers below 10 get a trailing space so that one- and two-digit labels line up.
                // Example: index 3 gives "Via3  Name" and index 12 gives "Via12 Name".
                String indexStr = string.Empty;
                if (index >= 10)
                {
                    indexStr = index.ToString();
                }
                else
                {
                    indexStr = index.ToString() + " ";
                }
                // The number 255 is not looked up; that slot prints just its label, the same as a
                // waypoint that cannot be found.
                if (memberNumber != 255)
                {
                    // Member slots hold waypoint numbers, not names, so each one is looked up in
                    // the waypoint directory.
                    var waypointData = dataManager.GetWaypointDataByNumber(memberNumber);
                    if (waypointData != null)
                    {
                        String memberName = waypointData.WPTName;
                        // Only the first slot uses the "WPT Name" label; every later found slot
                        // uses the padded Via label.
                        if (index == 1)
                        {
                            dataStringBuilder.Append(String.Format("WPT Name         : {0}", memberName));
                        }
                        else
                        {
                            dataStringBuilder.Append(String.Format("Via{0} Name       : {1}", indexStr, memberName));
                        }
                        dataStringBuilder.Append(Environment.NewLine);

                        // Positions are indented under their name line and go through the same
                        // static location format as the waypoint table.
                        dataStringBuilder.Append(String.Format("    Position Lat : {0}", getPositionLat(
                            waypointData.PositionLat, waypointData.PositionLatNS)));
                        dataStringBuilder.Append(Environment.NewLine);
                        dataStringBuilder.Append(String.Format("    Position Lon : {0}", getPositionLon(
                            waypointData.PositionLon, waypointData.PositionLonEW)));
                        dataStringBuilder.Append(Environment.NewLine);
                    }
                    else
                    {
                        // The number is set but no waypoint matches it, so only the label line is
                        // printed, with no position lines.
                        if (index == 1)
                        {
                            dataStringBuilder.Append(String.Format("WPT Name         : "));
                        }
                        else
                        {
                            // indexStr is already two characters long, so the -2 alignment adds no
                            // further padding.
                            dataStringBuilder.Append(String.Format("Via{0,-2} Name       : ", indexStr));
                        }

                        dataStringBuilder.Append(Environment.NewLine);
                    }
                }
                else
                {
                    // Same label-only output as a missing waypoint.
                    if (index == 1)
                    {
                        dataStringBuilder.Append(String.Format("WPT Name         : "));
                    }
                    else
                    {
                        dataStringBuilder.Append(String.Format("Via{0,-2} Name       : ", indexStr));
                    }

                    dataStringBuilder.Append(Environment.NewLine);
                }
                index++;
            }

            // A closing rule and a blank line separate this route block from the next one.
            dataStringBuilder.Append("-------------------------------");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(Environment.NewLine);

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Prints one soft-key group as an indented label followed by three key names in
        /// 13-character columns. Each key setting is a numeric code that is turned into text
        /// through the SoftKey dictionary.
        /// </summary>
        private static String getSoftKeyGroupString(String key, Int32 groupNumber)
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            key = "    " + key;
            String value1 = string.Empty;
            String value2 = string.Empty;
            String value3 = string.Empty;

            // Only group numbers 1 to 4 are handled; any other number leaves all three values
            // empty, so the line shows just the label.
            switch (groupNumber)
            {
                case 1:
                    // The GetData results are cast straight to Int32, so these settings must be
                    // stored as boxed Int32 values or the cast throws.
                    value1 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_1));
                    value2 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_2));
                    value3 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_3));

                    break;
                case 2:
                    value1 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_1));
                    value2 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_2));
                    value3 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_3));

                    break;
                case 3:
                    value1 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_1));
                    value2 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_2));
                    value3 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_3));

                    break;
                case 4:
                    value1 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_1));
                    value2 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_2));
                    value3 = getStrFromDictionary(YCE12Utility.SoftKey, (Int32)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_3));

                    break;
            }
            // The label is padded to 30 like the other indented lines; a key name longer than 13
            // characters is not cut and shifts the following columns.
            return String.Format("{0,-30}{1, -13}{2, -13}{3, -13}{4}", key, value1, value2, value3, Environment.NewLine);
        }

        /// <summary>
        /// Turns a code into text through the given dictionary and returns an empty string when the
        /// code is missing. The MultiWatch key is treated specially, because its label is built at
        /// print time.
        /// </summary>
        private static string getStrFromDictionary(Dictionary<int, string> dic, int value)
        {
            string retString = string.Empty;
            if (dic.ContainsKey(value))
            {
                retString = dic[value];
            }

            //For MultiWatch
            if (value == YCE12Utility.SOFTKEY_MULTIWATCH_VALUE)
            {
                // This index reads YCE12Utility.SoftKey, not the dic argument, and throws
                // KeyNotFoundException if SoftKey has no MultiWatch entry.
                string disp = YCE12Utility.SoftKey[YCE12Utility.SOFTKEY_MULTIWATCH_VALUE];
                int multiWatchValue = (int)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.MultiWatch);
                // The setting's code is turned into its label first, and that label is compared
                // with MultiWatchDual. Any other label, including an unexpected one, takes the
                // triple text.
                if (YCE12Utility.MultiWatch[multiWatchValue].Equals(YCE12Utility.MultiWatchDual))
                {
                    disp = string.Format(disp, YCE12Utility.SOFTKEY_DUAL);
                }
                else
                {
                    disp = string.Format(disp, YCE12Utility.SOFTKEY_TRIPLE);
                }
                retString = disp;
            }

            return retString;
        }

        #endregion
        #region DSC SETUP

        /// <summary>
        /// Builds the DSC setup section: MMSI, reply and timer settings, the beep settings indented
        /// under a plain "DSC Beep" heading, then the individual and group directory tables.
        /// </summary>
        private static String getDSCSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            #region DSC Setup

            // dsc setup title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_01));

            // mmsi
            dataStringBuilder.Append(getString("MMSI", (String)dataManager.GetData(DataManager.DataManagerID.UserMMSI)));

            // Settings backed by an enum pass typeof(...) and print the member name; the others
            // pass a dictionary and print its label. Both overloads show "---" for an unknown
            // value.
            dataStringBuilder.Append(getString("Individual Reply", typeof(YCE12Utility.IndividualReply), dataManager.GetData(DataManager.DataManagerID.IndividualReply)));

            dataStringBuilder.Append(getString("Individual Ack", YCE12Utility.IndividualAck, dataManager.GetData(DataManager.DataManagerID.IndividualAck)));

            dataStringBuilder.Append(getString("Individual Ring", YCE12Utility.IndividualRing, dataManager.GetData(DataManager.DataManagerID.IndividualRing)));

            dataStringBuilder.Append(getString("Position Reply", typeof(YCE12Utility.PositionReply), dataManager.GetData(DataManager.DataManagerID.PositionReply)));

            dataStringBuilder.Append(getString("Auto POS Pilling", YCE12Utility.AutoPOSPolling, dataManager.GetData(DataManager.DataManagerID.AutoPOSPolling)));

            dataStringBuilder.Append(getString("Auto POS Time", YCE12Utility.AutoPOSTime, dataManager.GetData(DataManager.DataManagerID.AutoPOSTime)));

            dataStringBuilder.Append(getString("CH Switch Time", YCE12Utility.CHSwitchTimer, dataManager.GetData(DataManager.DataManagerID.CHSwitchTimer)));

            dataStringBuilder.Append(getString("No ACT Timer", YCE12Utility.NoACTTimer, dataManager.GetData(DataManager.DataManagerID.NoACTTimer)));

            dataStringBuilder.Append(getString("POS Unifix Wait Time", YCE12Utility.POSFixWait, dataManager.GetData(DataManager.DataManagerID.POSFixWait)));

            // dsc beep
            dataStringBuilder.Append("DSC Beep");
            // The heading line is written bare, without a colon, so the indented lines below read
            // as its children.
            dataStringBuilder.Append(Environment.NewLine);

            dataStringBuilder.Append(getStringAddIndent("Individual", typeof(YCE12Utility.Individual), dataManager.GetData(DataManager.DataManagerID.Individual)));
            dataStringBuilder.Append(getStringAddIndent("Group", typeof(YCE12Utility.Group), dataManager.GetData(DataManager.DataManagerID.Group)));
            dataStringBuilder.Append(getStringAddIndent("All Ships", typeof(YCE12Utility.AllShips), dataManager.GetData(DataManager.DataManagerID.AllShips)));
            dataStringBuilder.Append(getStringAddIndent("POS Request", typeof(YCE12Utility.POSRequest), dataManager.GetData(DataManager.DataManagerID.POSRequest)));
            dataStringBuilder.Append(getStringAddIndent("POS Report", typeof(YCE12Utility.POSReport), dataManager.GetData(DataManager.DataManagerID.POSReport)));
            dataStringBuilder.Append(getStringAddIndent("Geographic", typeof(YCE12Utility.Geographic), dataManager.GetData(DataManager.DataManagerID.Geographic)));
            dataStringBuilder.Append(getStringAddIndent("Polling", typeof(YCE12Utility.Polling), dataManager.GetData(DataManager.DataManagerID.Polling)));
            dataStringBuilder.Append(getStringAddIndent("Test Call", typeof(YCE12Utility.TestCall), dataManager.GetData(DataManager.DataManagerID.TestCall)));
            dataStringBuilder.Append(Environment.NewLine);

            // Individual Directory
            dataStringBuilder.Append(getSubTitle(YCE12Resources.Menu01_01_01));
            dataStringBuilder.Append(getIndividualDirectoryHeader());
            // The directory is cast straight to a typed list and iterated; an empty directory
            // still prints the header followed by a blank line.
            List<IndividualData> individualDataList = (List<IndividualData>)dataManager.GetData(DataManager.DataManagerID.IndividualDirectory);
            foreach (IndividualData individualData in individualDataList)
            {
                dataStringBuilder.Append(getIndividualDataString(individualData));
            }
            dataStringBuilder.Append(Environment.NewLine);

            // Group Directory
            dataStringBuilder.Append(getSubTitle(YCE12Resources.Menu01_01_02));
            dataStringBuilder.Append(getGroupDirectoryHeader());
            List<GroupData> groupDataList = (List<GroupData>)dataManager.GetData(DataManager.DataManagerID.GroupDirectory);
            foreach (GroupData groupData in groupDataList)
            {
                dataStringBuilder.Append(getGroupDataString(groupData));
            }
            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        #endregion
        #region GM SETUP

        /// <summary>
        /// Builds the GM setup section: the interval line, then one dashed block per GM group with
        /// its members resolved to names.
        /// </summary>
        private static String getGmSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            #region GM Setup

            // gm setup title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_02));

            // gm interval
            dataStringBuilder.Append(getString("GM Interval", YCE12Utility.GMInterval, dataManager.GetData(DataManager.DataManagerID.GMInterval)));
            dataStringBuilder.Append(Environment.NewLine);

            // GM Group
            List<GMGroupData> GMGroupDataList = (List<GMGroupData>)dataManager.GetData(DataManager.DataManagerID.GMGroupDirectory);
            // Groups print in list order, and each block carries its own dashed separators, so
            // this loop adds no separators between groups.
            foreach (GMGroupData groupData in GMGroupDataList)
            {
                dataStringBuilder.Append(getGMGroupDataString(groupData));
            }

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        #endregion
        #region WAYPOINT SETUP

        /// <summary>
        /// Builds the waypoint setup section: display and arrival range with the distance unit,
        /// routing operation, the waypoint table, then one block per route.
        /// </summary>
        private static String getWaypointSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            #region Waypoint Setup

            // waypoint setup title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_03));

            // The stored distance setting is an index into the unit label table; that label is
            // appended to numeric range values below.
            string distUnit = YCE12Utility.UnitsOfMeasureSetupDistance[(int)dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupDistance)];

            string displayRange = YCE12Utility.DisplayRange[(int)dataManager.GetData(DataManager.DataManagerID.DisplayRange)];
            int resultNo = 0;
            // The unit is added only when the range label is a whole number. Example: a label "5"
            // with a distance label u prints "5 u"; a label that is not a number prints unchanged.
            if (Int32.TryParse(displayRange, out resultNo))
            {
                displayRange = displayRange + " " + distUnit;
            }

            dataStringBuilder.Append(getString("Display Range", displayRange));

            string arrivalRange = YCE12Utility.ArrivalRange[(int)dataManager.GetData(DataManager.DataManagerID.ArrivalRange)];

            // Arrival range also accepts a decimal: the points are removed and the rest must parse
            // as an integer.
            if (Int32.TryParse(arrivalRange, out resultNo))
            {
                arrivalRange = arrivalRange + " " + distUnit;
            }
            else if (Int32.TryParse(arrivalRange.Replace(".", ""), out resultNo))
            {
                int dotNums = arrivalRange.IndexOf('.');
                int lastDotNums = arrivalRange.LastIndexOf('.');
                // The unit is added only when there is exactly one point. Example: "0.5" gives
                // "05", which parses, with one point, so the unit is added. "1.2.3" gives "123",
                // which parses, but the first and last points differ, so it stays as is.
                if (dotNums == lastDotNums)
                {
                    arrivalRange = arrivalRange + " " + distUnit;
                }
            }

            dataStringBuilder.Append(getString("Arrival Range", arrivalRange));

            dataStringBuilder.Append(getString("Routing Operation", YCE12Utility.RoutingOperation, dataManager.GetData(DataManager.DataManagerID.RoutingOperation)));

            dataStringBuilder.Append(Environment.NewLine);

            // Waypoint Directory
            dataStringBuilder.Append(getSubTitle(YCE12Resources.Menu01_03_01));
            dataStringBuilder.Append(getWaypointDirectoryHeader());
            List<WaypointData> waypointDataList = (List<WaypointData>)dataManager.GetData(DataManager.DataManagerID.WaypointDirectory);
            foreach (WaypointData data in waypointDataList)
            {
                dataStringBuilder.Append(getWaypointDataString(data));
            }
            dataStringBuilder.Append(Environment.NewLine);

            // Route Directory
            dataStringBuilder.Append(getSubTitle(YCE12Resources.Menu01_03_02));
            // The route part has no column header of its own; each route block labels its own
            // lines.
            List<RouteData> routeList = (List<RouteData>)dataManager.GetData(DataManager.DataManagerID.RouteDirectory);
            foreach (RouteData data in routeList)
            {
                dataStringBuilder.Append(getRouteDataString(data));
            }
            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        #endregion
        #region CH SETUP

        /// <summary>
        /// Builds the channel setup section: general settings, then a block for each usable marine
        /// channel group, the weather channels, and the EXP and RG group tables when their flags
        /// are set. For each usable group it rebuilds that group's two static number-to-name
        /// dictionaries before reading them.
        /// </summary>
        private static String getChannelSetupString(Boolean expChannelsFlag, Boolean rgChannelsFlag, YCE12Utility.StartupMode startupMode)
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();
            // Both lists are fetched once and reused by all three groups to add the EXP and RG
            // entries to each group's preset dictionary.
            List<EXPChannelData> expChannelList = (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels);
            List<RGChannelData> rgChannelList = (List<RGChannelData>)dataManager.GetData(DataManager.DataManagerID.ListRGChannels);

            #region CH Setup

            // CH setup title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_04));

            #region General

            dataStringBuilder.Append(getSubTitle("General"));

            // SCAN Type
            dataStringBuilder.Append(getString("SCAN Type", YCE12Utility.SCANType, dataManager.GetData(DataManager.DataManagerID.SCANType)));
            //SCAN Resume Time
            dataStringBuilder.Append(getString("SCAN Resume Time", YCE12Utility.SCANResumeTime, dataManager.GetData(DataManager.DataManagerID.SCANResumeTime)));
            //Weather Alert
            dataStringBuilder.Append(getString("Weather Alert", YCE12Utility.WeatherAlert, dataManager.GetData(DataManager.DataManagerID.WeatherAlert)));
            //Multi Watch
            dataStringBuilder.Append(getString("Multi Watch", YCE12Utility.MultiWatch, dataManager.GetData(DataManager.DataManagerID.MultiWatch)));
            //Noise Cancel
            dataStringBuilder.Append("Noise Cancel");
            dataStringBuilder.Append(Environment.NewLine);
            //Noise Cancel TX
            dataStringBuilder.Append(getStringAddIndent("TX", YCE12Utility.NoiseCancelTX, dataManager.GetData(DataManager.DataManagerID.NoiseCancelTX)));
            //Noise Cancel RX
            dataStringBuilder.Append(getStringAddIndent("RX", YCE12Utility.NoiseCancelRXLevel, dataManager.GetData(DataManager.DataManagerID.NoiseCancelRXLevel)));
            //AF Pitch CONT
            dataStringBuilder.Append(getString("AF Pitch CONT", YCE12Utility.AFPitchCONT, dataManager.GetData(DataManager.DataManagerID.AFPitchCONT)));
            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            #region CH Group1.

            // A group block, including its dictionaries, is skipped when the group is not usable.
            // The static dictionaries for a skipped group keep whatever a previous run left in
            // them.
            if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup1)))
            {
                List<ChannelData> chData1 = dataManager.getChannelDataList(1);
                // Priority and SUB use a dictionary that holds only "none" at 0 plus the marine
                // channels at 1..n. The presets use one that also holds EXP channels from 129 and
                // RG channels from 169, limited to those enabled for this group.
                _group1ChannelListForPriorityAndSub = getChannelDirectory(chData1, true);
                _group1ChannelList = getChannelDirectory(chData1, expChannelList, rgChannelList, 1);
                dataStringBuilder.Append(getSubTitle("CH Group1"));
                // Group Name
                dataStringBuilder.Append(getString("Group Name", (String)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName)));
                // Priority CH
                dataStringBuilder.Append(getString("Priority CH", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PriorityCH), _group1ChannelListForPriorityAndSub)));
                // Sub CH
                dataStringBuilder.Append(getString("SUB CH", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1SubCH), _group1ChannelListForPriorityAndSub)));

                // preset CH.
                dataStringBuilder.Append("Preset CH");
                dataStringBuilder.Append(Environment.NewLine);
                // Presets use the full dictionary, so an EXP or RG channel enabled for group 1
                // shows its name here.
                dataStringBuilder.Append(getStringAddIndent("Preset 1", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH1), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 2", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH2), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 3", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH3), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 4", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH4), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 5", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH5), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 6", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH6), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 7", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH7), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 8", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH8), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 9", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH9), _group1ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 10", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG1PresetCH10), _group1ChannelList)));
                dataStringBuilder.Append(Environment.NewLine);

                // The channel table: the CH number, name, TX and RX frequency, and the SCAN memory
                // mark.
                dataStringBuilder.Append("CH No#.  Channel Name       TXFreq.(MHz)  RXFreq.(MHx)  SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("-------  -----------------  ------------  ------------  --------" + Environment.NewLine);

                // The list is fetched again for the rows; it is expected to match chData1, which
                // built the dictionaries above.
                foreach (ChannelData data in dataManager.getChannelDataList(1))
                {
                    string memory = "---";
                    // Any nonzero SCANMemory prints "MEM", and zero prints "---".
                    if (Convert.ToBoolean(data.SCANMemory)) memory = "MEM";

                    String frequencyTx;
                    String frequencyRx;
                    getMarineChannelFrequency(data, out frequencyTx, out frequencyRx);

                    String ch_name = "";
                    // The user's name wins; the dealer name is the fallback when the user name is
                    // empty.
                    if (String.IsNullOrEmpty(data.UserName))
                    {
                        ch_name = data.DealerName;
                    }
                    else
                    {
                        ch_name = data.UserName;
                    }

                    // Column widths 9, 19, 14 and 14 match the header's dash runs plus two spaces.
                    // Longer values are not cut, and they push later columns right.
                    dataStringBuilder.Append(String.Format("{0,-9}{1,-19}{2,-14}{3,-14}{4,-14}", data.CHDisp, ch_name,
                        frequencyTx, frequencyRx, memory));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }
            #endregion

            #region CH Group2.

            // Group 2 repeats the group 1 block exactly, but with the group 2 settings and
            // dictionaries.
            if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup2)))
            {
                // Both group 2 dictionaries are rebuilt from this group's own channel list, and
                // the EXP and RG entries are those with ChGroup2Enable set.
                List<ChannelData> chData2 = dataManager.getChannelDataList(2);
                _group2ChannelListForPriorityAndSub = getChannelDirectory(chData2, true);
                _group2ChannelList = getChannelDirectory(chData2, expChannelList, rgChannelList, 2);
                dataStringBuilder.Append(getSubTitle("CH Group2"));
                // Group Name
                dataStringBuilder.Append(getString("Group Name", (String)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName)));
                // Priority CH
                dataStringBuilder.Append(getString("Priority CH", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PriorityCH), _group2ChannelListForPriorityAndSub)));
                // Sub CH
                dataStringBuilder.Append(getString("SUB CH", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2SubCH), _group2ChannelListForPriorityAndSub)));

                // preset CH.
                dataStringBuilder.Append("Preset CH");
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(getStringAddIndent("Preset 1", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH1), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 2", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH2), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 3", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH3), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 4", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH4), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 5", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH5), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 6", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH6), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 7", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH7), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 8", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH8), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 9", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH9), _group2ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 10", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG2PresetCH10), _group2ChannelList)));
                dataStringBuilder.Append(Environment.NewLine);

                dataStringBuilder.Append("CH No#.  Channel Name       TXFreq.(MHz)  RXFreq.(MHx)  SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("-------  -----------------  ------------  ------------  --------" + Environment.NewLine);

                foreach (ChannelData data in dataManager.getChannelDataList(2))
                {
                    string memory = "---";
                    if (Convert.ToBoolean(data.SCANMemory)) memory = "MEM";

                    String frequencyTx;
                    String frequencyRx;
                    getMarineChannelFrequency(data, out frequencyTx, out frequencyRx);

                    String ch_name = "";
                    if (String.IsNullOrEmpty(data.UserName))
                    {
                        ch_name = data.DealerName;
                    }
                    else
                    {
                        ch_name = data.UserName;
                    }

                    dataStringBuilder.Append(String.Format("{0,-9}{1,-19}{2,-14}{3,-14}{4,-14}", data.CHDisp, ch_name,
                        frequencyTx, frequencyRx, memory));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }

            #endregion

            #region CH Group3.

            // Group 3 repeats the group 1 block exactly, but with the group 3 settings and
            // dictionaries.
            if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup3)))
            {
                // The EXP and RG entries for this dictionary are those with ChGroup3Enable set.
                List<ChannelData> chData3 = dataManager.getChannelDataList(3);
                _group3ChannelListForPriorityAndSub = getChannelDirectory(chData3, true);
                _group3ChannelList = getChannelDirectory(chData3, expChannelList, rgChannelList, 3);
                dataStringBuilder.Append(getSubTitle("CH Group3"));
                // Group Name
                dataStringBuilder.Append(getString("Group Name", (String)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName)));
                // Priority CH
                dataStringBuilder.Append(getString("Priority CH", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PriorityCH), _group3ChannelListForPriorityAndSub)));
                // Sub CH
                dataStringBuilder.Append(getString("SUB CH", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3SubCH), _group3ChannelListForPriorityAndSub)));

                // Unlike groups 1 and 2, this heading is written with no comment, but it produces
                // the same output.
                dataStringBuilder.Append("Preset CH");
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(getStringAddIndent("Preset 1", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH1), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 2", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH2), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 3", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH3), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 4", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH4), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 5", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH5), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 6", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH6), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 7", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH7), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 8", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH8), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 9", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH9), _group3ChannelList)));
                dataStringBuilder.Append(getStringAddIndent("Preset 10", getChDisp(
                    (Int32)dataManager.GetData(DataManager.DataManagerID.CHG3PresetCH10), _group3ChannelList)));
                dataStringBuilder.Append(Environment.NewLine);

                dataStringBuilder.Append("CH No#.  Channel Name       TXFreq.(MHz)  RXFreq.(MHx)  SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("-------  -----------------  ------------  ------------  --------" + Environment.NewLine);

                foreach (ChannelData data in dataManager.getChannelDataList(3))
                {
                    string memory = "---";
                    if (Convert.ToBoolean(data.SCANMemory)) memory = "MEM";

                    String frequencyTx;
                    String frequencyRx;
                    getMarineChannelFrequency(data, out frequencyTx, out frequencyRx);

                    String ch_name = "";
                    if (String.IsNullOrEmpty(data.UserName))
                    {
                        ch_name = data.DealerName;
                    }
                    else
                    {
                        ch_name = data.UserName;
                    }

                    dataStringBuilder.Append(String.Format("{0,-9}{1,-19}{2,-14}{3,-14}{4,-14}", data.CHDisp, ch_name,
                        frequencyTx, frequencyRx, memory));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }

            #endregion

            #region WX CH Group

            // WX channels print only when the list is non-empty. Rows are numbered by each
            // channel's address, as the WX page shows them.
            List<WeatherChannelData> weatherChannel = (List<WeatherChannelData>)dataManager.GetData(DataManager.DataManagerID.WeatherChannel);
            if (weatherChannel.Count > 0)
            {
                dataStringBuilder.Append(getSubTitle("WX CH Group"));

                dataStringBuilder.Append("CH No#.  RXFreq.(MHx)   Channel Name       SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("-------  ------------   -----------------  --------" + Environment.NewLine);

                for (int i = 0; i < weatherChannel.Count; i++)
                {
                    // Nonzero SCANMemory prints "MEM", as in the marine rows.
                    string memory = "---";
                    if (Convert.ToBoolean(weatherChannel[i].SCANMemory)) memory = "MEM";

                    String channelName = "";
                    // Weather channel names also prefer the user name and fall back to the dealer
                    // name.
                    if (String.IsNullOrEmpty(weatherChannel[i].UserName))
                    {
                        channelName = weatherChannel[i].DealerName;
                    }
                    else
                    {
                        channelName = weatherChannel[i].UserName;
                    }

                    // The frequency column is 15 wide here, one more than its 13-character header
                    // text, so the name column starts one space further right.
                    dataStringBuilder.Append(String.Format("{0,-9}{1,-15}{2,-19}{3,-8}", weatherChannel[i].Address.ToString("D2"),
                        getFrequencyString(weatherChannel[i].Frequency), channelName, memory));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }
            #endregion

            #region EXP CH Group.

            // The EXP table is controlled only by the caller's print flag, not by any group's
            // usable setting.
            if (expChannelsFlag)
            {
                dataStringBuilder.Append(getSubTitle("EXP CH Group"));

                // The EXP group name line and a blank line appear only in YCE15 mode.
                if (startupMode == YCE12Utility.StartupMode.YCE15)
                {
                    dataStringBuilder.Append(getString("Group Name", (String)dataManager.GetData(DataManager.DataManagerID.EXPCHGroupName)));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                // A group with no stored name falls back to the default format filled with its
                // number, so each header column always has a label.
                string ch_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
                if (string.IsNullOrEmpty(ch_name))
                {
                    ch_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
                }

                string ch_name2 = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
                if (string.IsNullOrEmpty(ch_name2))
                {
                    ch_name2 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
                }

                string ch_name3 = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);
                if (string.IsNullOrEmpty(ch_name3))
                {
                    ch_name3 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
                }

                // Each group name is padded with spaces to six characters to fit its six-dash
                // column. Names must be at most six characters: a longer name makes the Substring
                // length negative, and Substring throws ArgumentOutOfRangeException.
                string space = "      ";
                string ch_name_disp = ch_name + space.Substring(0, space.Length - ch_name.Length);
                string ch_name2_disp = ch_name2 + space.Substring(0, space.Length - ch_name2.Length);
                string ch_name3_disp = ch_name3 + space.Substring(0, space.Length - ch_name3.Length);

                // The three group-name columns head the On/blank flags in each row below.
                dataStringBuilder.Append(ch_name_disp + "  " + ch_name2_disp + "  " + ch_name3_disp +
                                         "  CH No#.  Channel Name       SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("------  ------  ------  -------  -----------------  --------" + Environment.NewLine);

                // Each EXP row shows "On" under every group it is enabled for and leaves the other
                // cells blank, then the channel, its name and the SCAN memory mark.
                foreach (EXPChannelData data in (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels))
                {
                    string onOffCh1 = string.Empty;
                    if (data.ChGroup1Enable) onOffCh1 = "On";
                    string onOffCh2 = string.Empty;
                    if (data.ChGroup2Enable) onOffCh2 = "On";
                    string onOffCh3 = string.Empty;
                    if (data.ChGroup3Enable) onOffCh3 = "On";

                    string ch = data.CH;
                    string chName = data.ChannelName;
                    string memory = "---";
                    if (Convert.ToBoolean(data.SCANMemory)) memory = "MEM";

                    // Each flag cell is 8 wide, six dashes plus two spaces, matching the padded
                    // group-name header above.
                    dataStringBuilder.Append(String.Format("{0,-8}{1,-8}{2,-8}{3,-9}{4,-19}{5,-8}",
                        onOffCh1, onOffCh2, onOffCh3, ch, chName, memory));
                    dataStringBuilder.Append(Environment.NewLine);
                }
                dataStringBuilder.Append(Environment.NewLine);
            }

            #endregion

            #region RG CH Group.

            // The RG table is built the same way as the EXP table, from the RG list and under the
            // caller's RG flag.
            if (rgChannelsFlag)
            {
                dataStringBuilder.Append(getSubTitle("RG CH Group"));

                // YCE15 mode adds only a blank line here; there is no RG group-name line.
                if (startupMode == YCE12Utility.StartupMode.YCE15)
                {
                    dataStringBuilder.Append(Environment.NewLine);
                }

                string ch_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
                if (string.IsNullOrEmpty(ch_name))
                {
                    ch_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
                }

                string ch_name2 = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
                if (string.IsNullOrEmpty(ch_name2))
                {
                    ch_name2 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
                }

                string ch_name3 = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);
                if (string.IsNullOrEmpty(ch_name3))
                {
                    ch_name3 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
                }

                // The same six-character limit on group names applies as in the EXP table.
                string space = "      ";
                string ch_name_disp = ch_name + space.Substring(0, space.Length - ch_name.Length);
                string ch_name2_disp = ch_name2 + space.Substring(0, space.Length - ch_name2.Length);
                string ch_name3_disp = ch_name3 + space.Substring(0, space.Length - ch_name3.Length);
                dataStringBuilder.Append(ch_name_disp + "  " + ch_name2_disp + "  " + ch_name3_disp +
                                         "  CH No#.  Channel Name       SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("------  ------  ------  -------  -----------------  --------" + Environment.NewLine);

                // Rows are printed in list order, with the same On/blank flags and SCAN memory
                // mark as the EXP rows.
                foreach (RGChannelData data in (List<RGChannelData>)dataManager.GetData(DataManager.DataManagerID.ListRGChannels))
                {
                    string onOffCh1 = string.Empty;
                    if (data.ChGroup1Enable) onOffCh1 = "On";
                    string onOffCh2 = string.Empty;
                    if (data.ChGroup2Enable) onOffCh2 = "On";
                    string onOffCh3 = string.Empty;
                    if (data.ChGroup3Enable) onOffCh3 = "On";

                    string ch = data.CH;
                    string chName = data.ChannelName;
                    string memory = "---";
                    if (Convert.ToBoolean(data.SCANMemory)) memory = "MEM";

                    dataStringBuilder.Append(String.Format("{0,-8}{1,-8}{2,-8}{3,-9}{4,-19}{5,-8}",
                        onOffCh1, onOffCh2, onOffCh3, ch, chName, memory));
                    dataStringBuilder.Append(Environment.NewLine);
                }
                dataStringBuilder.Append(Environment.NewLine);
            }

            #endregion

            #endregion

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Turns a stored channel number into its display name through one of the per-group
        /// dictionaries. Numbers not found in the dictionary print as "---".
        /// </summary>
        private static String getChDisp(Int32 number, Dictionary<int, String> chDataList)
        {
            // Any number at or above the count of the channel frequency list prints "---" before
            // the dictionary is checked, even when the dictionary holds that key. This also covers
            // the EXP and RG keys from 129 upward.
            if (number >= YCE12Utility.GetChannelFrequencyList().Count)
            {
                return "---";
            }

            String chDisp = "";
            if (chDataList.TryGetValue(number, out chDisp))
            {
                return chDisp;
            }

            return "---";
        }

        /// <summary>
        /// Get TXFreq and RXFreqs after adding dots and truncating length when TXPO is off
        /// </summary>
        private static void getMarineChannelFrequency(ChannelData data, out String frequencyTx, out String frequencyRx)
        {
            // Both frequencies go through the same rule as getFrequencyString: a point after the
            // third digit, or "---.---" when empty.
            frequencyTx = data.FrequencyTx;
            frequencyRx = data.FrequencyRx;

            if (!String.IsNullOrEmpty(frequencyTx))
            {
                frequencyTx = frequencyTx.Insert(3, ".");
            }
            else
            {
                frequencyTx = "---.---";
            }

            if (!String.IsNullOrEmpty(frequencyRx))
            {
                frequencyRx = frequencyRx.Insert(3, ".");
            }
            else
            {
                frequencyRx = "---.---";
            }

            // When transmit power is off, TX is replaced with a short "---" whatever the stored
            // frequency is, and RX is left as formatted.
            if (data.TXPO == YCE12Utility.TXPO_OFF_VALUE)
            {
                //TXFreq is "---"
                frequencyTx = "---";
            }
        }

        /// <summary>
        /// Marine/EXP/RGチャンネルの未割り当てを含むリストを作成
        /// </summary>
        private static Dictionary<Int32, String> getChannelDirectory(List<ChannelData> channelDataList,
            List<EXPChannelData> expChannelDataList, List<RGChannelData> rgChannelDataList, Int32 groupNumber, Boolean addNone)
        {
            // Starts from the marine dictionary (keys 1..n, plus 0 when addNone is set) and adds
            // the EXP and RG channels enabled for the given group.
            Dictionary<Int32, String> Directory = getChannelDirectory(channelDataList, addNone);
            // EXP channel i, counting from 1, is stored under key 128 + i. Example: the third EXP
            // entry is stored under 131.
            for (Int32 i = 1; i <= expChannelDataList.Count; i++)
            {
                switch (groupNumber)
                {
                    case 1:
                        if (expChannelDataList[i - 1].ChGroup1Enable)
                        {
                            // Dictionary.Add throws on a duplicate key. So the marine list must
                            // stay under 129 entries, and the EXP list at or under 40 entries, or
                            // 128 + i reaches the RG keys that start at 169.
                            Directory.Add(128 + i, expChannelDataList[i - 1].CH);
                        }
                        break;

                    case 2:
                        if (expChannelDataList[i - 1].ChGroup2Enable)
                        {
                            Directory.Add(128 + i, expChannelDataList[i - 1].CH);
                        }
                        break;

                    case 3:
                        if (expChannelDataList[i - 1].ChGroup3Enable)
                        {
                            Directory.Add(128 + i, expChannelDataList[i - 1].CH);
                        }
                        break;

                    // Any group number other than 1 to 3 adds no EXP channels; the RG loop below
                    // does the same.
                    default:
                        break;
                }
            }
            // RG channel i, counting from 1, is stored under key 168 + i. Example: the first RG
            // entry is stored under 169.
            for (Int32 i = 1; i <= rgChannelDataList.Count; i++)
            {
                switch (groupNumber)
                {
                    case 1:
                        if (rgChannelDataList[i - 1].ChGroup1Enable)
                        {
                            Directory.Add(168 + i, rgChannelDataList[i - 1].CH);
                        }
                        break;

                    case 2:
                        if (rgChannelDataList[i - 1].ChGroup2Enable)
                        {
                            Directory.Add(168 + i, rgChannelDataList[i - 1].CH);
                        }
                        break;

                    case 3:
                        if (rgChannelDataList[i - 1].ChGroup3Enable)
                        {
                            Directory.Add(168 + i, rgChannelDataList[i - 1].CH);
                        }
                        break;

                    default:
                        break;
                }
            }

            return Directory;
        }

        /// <summary>
        /// Always asks for the "none" entry at key 0, so a preset stored as 0 prints "none" rather
        /// than "---".
        /// </summary>
        private static Dictionary<Int32, String> getChannelDirectory(List<ChannelData> channelDataList,
            List<EXPChannelData> expChannelDataList, List<RGChannelData> rgChannelDataList, Int32 groupNumber)
        {
            return getChannelDirectory(channelDataList, expChannelDataList, rgChannelDataList, groupNumber, true);
        }

        /// <summary>
        /// Builds the marine-only dictionary: key 0 maps to "none" when requested, and key i maps
        /// to the display name of the i-th channel. Example: a list of three channels gives keys 0
        /// to 3.
        /// </summary>
        private static Dictionary<int, string> getChannelDirectory(List<ChannelData> channelDataList, bool addNone)
        {
            Dictionary<int, string> directory = new Dictionary<int, string>();
            if (addNone)
            {
                directory.Add(0, "none");
            }
            for (Int32 i = 1; i <= channelDataList.Count; i++)
            {
                // Keys start at 1 because 0 is kept for "none"; a stored channel number is
                // therefore one more than the list index.
                directory.Add(i, channelDataList[i - 1].CHDisp);
            }

            return directory;
        }
        #endregion
        #region GPS SETUP

        /// <summary>
        /// Builds the GPS setup section: power, location format, time and unit settings, pinning,
        /// differential GPS and the logger interval.
        /// </summary>
        private static String getGpsSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            #region GPS Setup

            // gps setup title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_05));

            // unit power
            dataStringBuilder.Append(getString("Unit Power", YCE12Utility.UnitPower, dataManager.GetData(DataManager.DataManagerID.UnitPower)));

            // power save
            dataStringBuilder.Append(getString("Power Save", YCE12Utility.PowerSave, dataManager.GetData(DataManager.DataManagerID.PowerSave)));

            // location format
            dataStringBuilder.Append(getString("Location Format", YCE12Utility.LocationFormat, dataManager.GetData(DataManager.DataManagerID.LocationFormat)));

            // time setup
            dataStringBuilder.Append("Time Setup");
            dataStringBuilder.Append(Environment.NewLine);
            // The time settings come back as one GPSTimeSetupData object, and its fields are boxed
            // one by one for the lookup helpers.
            GPSTimeSetupData timeData = (GPSTimeSetupData)dataManager.GetData(DataManager.DataManagerID.TimeSetup);
            dataStringBuilder.Append(getStringAddIndent("Display", typeof(YCE12Utility.TimeSetupArea), (Object)timeData.Area));
            dataStringBuilder.Append(getStringAddIndent("Offset", YCE12Utility.TimeSetupOffset, (Object)timeData.Offset));
            dataStringBuilder.Append(getStringAddIndent("Format", YCE12Utility.TimeSetupFormat, (Object)timeData.Format));

            // units of measure setup
            dataStringBuilder.Append("Units of MEasure Setup");
            dataStringBuilder.Append(Environment.NewLine);
            // The distance and speed codes are looked up in dictionaries, while altitude is an
            // enum, so the value types must suit each overload.
            dataStringBuilder.Append(getStringAddIndent("Distance", YCE12Utility.UnitsOfMeasureSetupDistance, dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupDistance)));
            dataStringBuilder.Append(getStringAddIndent("Speed", YCE12Utility.UnitsOfMeasureSetupSpeed, dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupSpeed)));
            dataStringBuilder.Append(getStringAddIndent("Altitude", typeof(YCE12Utility.UnitsOfMeasureSetupAltitude), dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupAltitude)));

            // pinning
            dataStringBuilder.Append(getString("Pinning", typeof(YCE12Utility.Pinning), dataManager.GetData(DataManager.DataManagerID.Pinning)));

            // differential gps
            dataStringBuilder.Append(getString("Differential GPS", typeof(YCE12Utility.DifferentialGPS), dataManager.GetData(DataManager.DataManagerID.DifferentialGPS)));

            // logger interval
            dataStringBuilder.Append(getString("Logger Interval", YCE12Utility.LoggerInterval, dataManager.GetData(DataManager.DataManagerID.LoggerInterval)));

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        #endregion
        #region CONFIGURATION SETUP

        /// <summary>
        /// Builds the configuration section: display and beep settings, the LED settings, the key
        /// timer, and one line for each of the four soft-key groups.
        /// </summary>
        private static String getConfigurationString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            #region Configuration

            // configuration title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_06));

            // dimmer
            dataStringBuilder.Append(getString("Dimmer", YCE12Utility.Dimmer, dataManager.GetData(DataManager.DataManagerID.Dimmer)));

            // lamp
            dataStringBuilder.Append(getString("Lamp", YCE12Utility.Lamp, dataManager.GetData(DataManager.DataManagerID.Lamp)));

            // contrast
            dataStringBuilder.Append(getString("Contrast", YCE12Utility.Contrast, dataManager.GetData(DataManager.DataManagerID.Contrast)));

            // Key beep.
            dataStringBuilder.Append(getString("Key Beep", YCE12Utility.KeyBeep, dataManager.GetData(DataManager.DataManagerID.KeyBeep)));

            // battery save.
            dataStringBuilder.Append(getString("Battery Save", YCE12Utility.BatterySave, dataManager.GetData(DataManager.DataManagerID.BatterySave)));

            // emergency LED.
            dataStringBuilder.Append(getString("Emergency LED", YCE12Utility.EmergencyLED, dataManager.GetData(DataManager.DataManagerID.EmergencyLED)));

            // water hazard led
            dataStringBuilder.Append(getString("Water Hazard LED", YCE12Utility.WaterHazardLED, dataManager.GetData(DataManager.DataManagerID.WaterHazardLED)));

            // soft key settting.
            dataStringBuilder.Append("Soft Keys");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent("Key Timer", YCE12Utility.KeyTimer, dataManager.GetData(DataManager.DataManagerID.KeyTimer)));

            // Each group line resolves three stored key codes through SoftKey, including the
            // MultiWatch label built at print time.
            dataStringBuilder.Append(getSoftKeyGroupString("Key Group1", 1));
            dataStringBuilder.Append(getSoftKeyGroupString("Key Group2", 2));
            dataStringBuilder.Append(getSoftKeyGroupString("Key Group3", 3));
            dataStringBuilder.Append(getSoftKeyGroupString("Key Group4", 4));

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        #endregion
        #region DSC Log Data

        /// <summary>
        /// Builds the DSC log section from three log lists, each under its own sub-title. It is
        /// public and does not read _LocationFormatType, so it can be called without an entry point
        /// having run first. Every entry prints as a dashed block of labelled lines, and the text
        /// for each field comes from the log object's own Get...PrintString methods.
        /// </summary>
        public static String GetDSCLogDataString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            #region DSC Log Data

            // dsc log data title
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu02));

            // transmitted log
            dataStringBuilder.Append(getSubTitle("DSC Transmitted Logs"));

            // An empty transmitted log prints only the sub-title and a blank line.
            List<TransmittedLogData> transmittedLogDataList = (List<TransmittedLogData>)dataManager.GetData(DataManager.DataManagerID.TransmittedLogs);

            for (Int32 i = 0; i < transmittedLogDataList.Count; i++)
            {
                dataStringBuilder.Append("-----------------------------------------------------");
                dataStringBuilder.Append(Environment.NewLine);
                // Entries are numbered from 1 in list order, to two digits. Example: the seventh
                // entry prints "07"; entries past 99 simply grow wider.
                String index = (i + 1).ToString("D2");
                String txDate = transmittedLogDataList[i].GetDateTimePrintString();
                String callCategory = transmittedLogDataList[i].GetCallPrintString();
                String nature = transmittedLogDataList[i].GetCategoryNatureOfPrintString();
                String callingMMSI = transmittedLogDataList[i].GetCallingMMSIPrintString();
                String telec1 = transmittedLogDataList[i].GetTelec1PrintString();
                String positionCh = transmittedLogDataList[i].GetPositionCHPrintString();
                String positionTime = transmittedLogDataList[i].GetPositionTimePrintString();
                String status = transmittedLogDataList[i].GetStatusPrintString();
                dataStringBuilder.Append(String.Format("No#.                 : {0}", index));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("TX Date              : {0}", txDate));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("CALL                 : {0}", callCategory));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Category / Nature of : {0}", nature));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Calling MMSI         : {0}", callingMMSI));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("1st Telec.           : {0}", telec1));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Position / Channel   : {0}", positionCh));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Position Time        : {0}", positionTime));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Status               : {0}", status));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append("-----------------------------------------------------");
                dataStringBuilder.Append(Environment.NewLine);
            }

            dataStringBuilder.Append(Environment.NewLine);

            // rx distress log
            dataStringBuilder.Append(getSubTitle("RX Distress Logs"));

            // The distress log uses nature-of, distress-ship and ACK MMSI fields instead of the
            // calling MMSI and telecommand fields.
            List<RXDistressLogData> rxDistressLogDataList = (List<RXDistressLogData>)dataManager.GetData(DataManager.DataManagerID.RXDistressLogs);

            for (Int32 i = 0; i < rxDistressLogDataList.Count; i++)
            {
                dataStringBuilder.Append("---------------------------------------------------");
                dataStringBuilder.Append(Environment.NewLine);
                String index = (i + 1).ToString("D2");
                String txDate = rxDistressLogDataList[i].GetDateTimePrintString();
                String callCategory = rxDistressLogDataList[i].GetCallPrintString();
                String nature = rxDistressLogDataList[i].GetNatureOfPrintString();
                String distressShip = rxDistressLogDataList[i].GetDistressShipPrintString();
                String positionCh = rxDistressLogDataList[i].GetPositionCHPrintString();
                String positionTime = rxDistressLogDataList[i].GetPositionTimePrintString();
                String ackMMSI = rxDistressLogDataList[i].GetACKMMSIPrintString();
                String status = rxDistressLogDataList[i].GetStatusPrintString();
                dataStringBuilder.Append(String.Format("No#.               : {0}", index));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("RX Date            : {0}", txDate));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("CALL               : {0}", callCategory));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Nature of          : {0}", nature));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("DISTRESS SHIP      : {0}", distressShip));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Position / Channel : {0}", positionCh));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Position Time      : {0}", positionTime));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("ACK MMSI           : {0}", ackMMSI));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Status             : {0}", status));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append("---------------------------------------------------");
                dataStringBuilder.Append(Environment.NewLine);
            }

            dataStringBuilder.Append(Environment.NewLine);

            // rx other call log
            dataStringBuilder.Append(getSubTitle("RX Other Call Logs"));

            List<RXOtherCallLogData> rxOtherCallLogDataList = (List<RXOtherCallLogData>)dataManager.GetData(DataManager.DataManagerID.RXOtherCallLogs);

            for (Int32 i = 0; i < rxOtherCallLogDataList.Count; i++)
            {
                dataStringBuilder.Append("---------------------------------------------------");
                dataStringBuilder.Append(Environment.NewLine);
                // Other-call entries are numbered to three digits, unlike the other two logs.
                // Example: the seventh entry prints "007".
                String index = (i + 1).ToString("D3");
                String txDate = rxOtherCallLogDataList[i].GetDateTimePrintString();
                String callCategory = rxOtherCallLogDataList[i].GetCallPrintString();
                String category = rxOtherCallLogDataList[i].GetCategoryPrintString();
                String callingMMSI = rxOtherCallLogDataList[i].GetCallingMMSIPrintString();
                String telec = rxOtherCallLogDataList[i].GetTelec1PrintString();
                String positionCh = rxOtherCallLogDataList[i].GetPositionCHPrintString();
                String positionTime = rxOtherCallLogDataList[i].GetPositionTimePrintString();
                String status = rxOtherCallLogDataList[i].GetStatusPrintString();
                dataStringBuilder.Append(String.Format("No#.               : {0}", index));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("RX Date            : {0}", txDate));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("CALL               : {0}", callCategory));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Category           : {0}", category));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Calling MMSI       : {0}", callingMMSI));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("1st Telec.         : {0}", telec));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Position / Channel : {0}", positionCh));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Position Time      : {0}", positionTime));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append(String.Format("Status             : {0}", status));
                dataStringBuilder.Append(Environment.NewLine);
                dataStringBuilder.Append("---------------------------------------------------");
                dataStringBuilder.Append(Environment.NewLine);
            }

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        #endregion

        /// <summary>
        /// Builds the dealer advanced setup section: whether each channel group is usable, the TX
        /// power display, and the scan and dual-watch functions.
        /// </summary>
        private static String getAdvancedSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append(getTitle(YCE12Resources.Menu04));

            dataStringBuilder.Append("Usable CH Group");
            dataStringBuilder.Append(Environment.NewLine);
            // Each group label is built by filling a resource format with the stored group name.
            // The usable flag is printed through the enum overload, so a stored Boolean is first
            // turned into 0 or 1.
            dataStringBuilder.Append(getStringAddIndent(
                String.Format(YCE12Resources.LabelCHGroup1, dataManager.GetData(DataManager.DataManagerID.CHG1GroupName)),
                typeof(YCE12Utility.UsableCHGroup), dataManager.GetData(DataManager.DataManagerID.UsableCHGroup1)));
            dataStringBuilder.Append(getStringAddIndent(
                String.Format(YCE12Resources.LabelCHGroup2, dataManager.GetData(DataManager.DataManagerID.CHG2GroupName)),
                typeof(YCE12Utility.UsableCHGroup), dataManager.GetData(DataManager.DataManagerID.UsableCHGroup2)));
            dataStringBuilder.Append(getStringAddIndent(
                String.Format(YCE12Resources.LabelCHGroup3, dataManager.GetData(DataManager.DataManagerID.CHG3GroupName)),
                typeof(YCE12Utility.UsableCHGroup), dataManager.GetData(DataManager.DataManagerID.UsableCHGroup3)));

            dataStringBuilder.Append("Starting TX Mode");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent("Tx Po Display", YCE12Utility.TxPoDisplay, dataManager.GetData(DataManager.DataManagerID.TxPoDisplay)));

            dataStringBuilder.Append("Scanning Function");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent("SCAN", typeof(YCE12Utility.Scan), dataManager.GetData(DataManager.DataManagerID.Scan)));
            dataStringBuilder.Append(getStringAddIndent("Dual Watch", typeof(YCE12Utility.DualWatch), dataManager.GetData(DataManager.DataManagerID.DualWatch)));

            dataStringBuilder.Append(Environment.NewLine);


            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Builds the advanced DSC section in three parts. The first two list, for each call type
        /// and each priority, the enable and power settings as "enable -  power". The third lists
        /// the three reply and ACK menu settings.
        /// </summary>
        private static String getAdvancedDscSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append(getTitle(YCE12Resources.Menu04_01));

            #region DSC Setup1

            dataStringBuilder.Append(getSubTitle("DSC Setup1"));

            // All Ships Call
            dataStringBuilder.Append("ALL Ships Call");
            dataStringBuilder.Append(Environment.NewLine);
            // The enable name is padded to 5 characters before the separator, so the power names
            // line up. Undefined values give an empty name rather than "---", which leaves a blank
            // before or after the dash.
            dataStringBuilder.Append(getStringAddIndent(
                "Distress",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.ALLShipsCallDistressEnable), dataManager.GetData(DataManager.DataManagerID.ALLShipCallDistressEnable)),
                    getEnumName(typeof(YCE12Utility.ALLShipsCallDistressPower), dataManager.GetData(DataManager.DataManagerID.ALLShipCallDistressPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Urgency",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.ALLShipsCallUrgencyEnable), dataManager.GetData(DataManager.DataManagerID.ALLShipCallUrgencyEnable)),
                    getEnumName(typeof(YCE12Utility.ALLShipsCallUrgencyPower), dataManager.GetData(DataManager.DataManagerID.ALLShipCallUrgencyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Safety",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.ALLShipsCallSafetyEnable), dataManager.GetData(DataManager.DataManagerID.ALLShipCallSafetyEnable)),
                    getEnumName(typeof(YCE12Utility.ALLShipsCallSafetyPower), dataManager.GetData(DataManager.DataManagerID.ALLShipCallSafetyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Routine",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.ALLShipsCallRoutineEnable), dataManager.GetData(DataManager.DataManagerID.ALLShipCallRoutineEnable)),
                    getEnumName(typeof(YCE12Utility.ALLShipsCallRoutinePower), dataManager.GetData(DataManager.DataManagerID.ALLShipCallRoutinePower)))));

            // Individual Call
            dataStringBuilder.Append("Individual Call");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent(
                "Distress",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.IndividualCallDistressEnable), dataManager.GetData(DataManager.DataManagerID.IndividualCallDistressEnable)),
                    getEnumName(typeof(YCE12Utility.IndividualCallDistressPower), dataManager.GetData(DataManager.DataManagerID.IndividualCallDistressPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Urgency",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.IndividualCallUrgencyEnable), dataManager.GetData(DataManager.DataManagerID.IndividualCallUrgencyEnable)),
                    getEnumName(typeof(YCE12Utility.IndividualCallUrgencyPower), dataManager.GetData(DataManager.DataManagerID.IndividualCallUrgencyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Safety",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.IndividualCallSafetyEnable), dataManager.GetData(DataManager.DataManagerID.IndividualCallSafetyEnable)),
                    getEnumName(typeof(YCE12Utility.IndividualCallSafetyPower), dataManager.GetData(DataManager.DataManagerID.IndividualCallSafetyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Routine",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.IndividualCallRoutineEnable), dataManager.GetData(DataManager.DataManagerID.IndividualCallRoutineEnable)),
                    getEnumName(typeof(YCE12Utility.IndividualCallRoutinePower), dataManager.GetData(DataManager.DataManagerID.IndividualCallRoutinePower)))));

            // Group Call
            dataStringBuilder.Append("Group Call");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent(
                "Distress",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.GroupCallDistressEnable), dataManager.GetData(DataManager.DataManagerID.GroupCallDistressEnable)),
                    getEnumName(typeof(YCE12Utility.GroupCallDistressPower), dataManager.GetData(DataManager.DataManagerID.GroupCallDistressPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Urgency",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.GroupCallUrgencyEnable), dataManager.GetData(DataManager.DataManagerID.GroupCallUrgencyEnable)),
                    getEnumName(typeof(YCE12Utility.GroupCallUrgencyPower), dataManager.GetData(DataManager.DataManagerID.GroupCallUrgencyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Safety",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.GroupCallSafetyEnable), dataManager.GetData(DataManager.DataManagerID.GroupCallSafetyEnable)),
                    getEnumName(typeof(YCE12Utility.GroupCallSafetyPower), dataManager.GetData(DataManager.DataManagerID.GroupCallSafetyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Routine",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.GroupCallRoutineEnable), dataManager.GetData(DataManager.DataManagerID.GroupCallRoutineEnable)),
                    getEnumName(typeof(YCE12Utility.GroupCallRoutinePower), dataManager.GetData(DataManager.DataManagerID.GroupCallRoutinePower)))));

            // Position Request Call
            dataStringBuilder.Append("Position Request Call");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent(
                "Distress",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionRequestCallDistressEnable), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallDistressEnable)),
                    getEnumName(typeof(YCE12Utility.PositionRequestCallDistressPower), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallDistressPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Urgency",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionRequestCallUrgencyEnable), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallUrgencyEnable)),
                    getEnumName(typeof(YCE12Utility.PositionRequestCallUrgencyPower), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallUrgencyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Safety",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionRequestCallSafetyEnable), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallSafetyEnable)),
                    getEnumName(typeof(YCE12Utility.PositionRequestCallSafetyPower), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallSafetyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Routine",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionRequestCallRoutineEnable), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallRoutineEnable)),
                    getEnumName(typeof(YCE12Utility.PositionRequestCallRoutinePower), dataManager.GetData(DataManager.DataManagerID.PositionRequestCallRoutinePower)))));

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            #region DSC Setup2

            dataStringBuilder.Append(getSubTitle("DSC Setup2"));

            // Position Report Call
            dataStringBuilder.Append("Position Report Call");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent(
                "Distress",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionReportCallDistressEnable), dataManager.GetData(DataManager.DataManagerID.PositionReportCallDistressEnable)),
                    getEnumName(typeof(YCE12Utility.PositionReportCallDistressPower), dataManager.GetData(DataManager.DataManagerID.PositionReportCallDistressPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Urgency",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionReportCallUrgencyEnable), dataManager.GetData(DataManager.DataManagerID.PositionReportCallUrgencyEnable)),
                    getEnumName(typeof(YCE12Utility.PositionReportCallUrgencyPower), dataManager.GetData(DataManager.DataManagerID.PositionReportCallUrgencyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Safety",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionReportCallSafetyEnable), dataManager.GetData(DataManager.DataManagerID.PositionReportCallSafetyEnable)),
                    getEnumName(typeof(YCE12Utility.PositionReportCallSafetyPower), dataManager.GetData(DataManager.DataManagerID.PositionReportCallSafetyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Routine",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.PositionReportCallRoutineEnable), dataManager.GetData(DataManager.DataManagerID.PositionReportCallRoutineEnable)),
                    getEnumName(typeof(YCE12Utility.PositionReportCallRoutinePower), dataManager.GetData(DataManager.DataManagerID.PositionReportCallRoutinePower)))));

            // Test Call
            dataStringBuilder.Append("Test Call");
            dataStringBuilder.Append(Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent(
                "Distress",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.TestCallDistressEnable), dataManager.GetData(DataManager.DataManagerID.TestCallDistressEnable)),
                    getEnumName(typeof(YCE12Utility.TestCallDistressPower), dataManager.GetData(DataManager.DataManagerID.TestCallDistressPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Urgency",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.TestCallUrgencyEnable), dataManager.GetData(DataManager.DataManagerID.TestCallUrgencyEnable)),
                    getEnumName(typeof(YCE12Utility.TestCallUrgencyPower), dataManager.GetData(DataManager.DataManagerID.TestCallUrgencyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Safety",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.TestCallSafetyEnable), dataManager.GetData(DataManager.DataManagerID.TestCallSafetyEnable)),
                    getEnumName(typeof(YCE12Utility.TestCallSafetyPower), dataManager.GetData(DataManager.DataManagerID.TestCallSafetyPower)))));
            dataStringBuilder.Append(getStringAddIndent(
                "Routine",
                string.Format("{0,-5}-  {1}",
                    getEnumName(typeof(YCE12Utility.TestCallRoutineEnable), dataManager.GetData(DataManager.DataManagerID.TestCallRoutineEnable)),
                    getEnumName(typeof(YCE12Utility.TestCallRoutinePower), dataManager.GetData(DataManager.DataManagerID.TestCallRoutinePower)))));

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            #region DSC Setup3

            dataStringBuilder.Append(getSubTitle("DSC Setup3"));

            // The menu settings use the enum overload, so undefined values print "---" here,
            // unlike the combined rows above.
            dataStringBuilder.Append(getString("Individual Reply Menu",
                typeof(YCE12Utility.IndividualReplyMenu), dataManager.GetData(DataManager.DataManagerID.IndividualReplyMenu)));
            dataStringBuilder.Append(getString("Individual ACK Menu",
                typeof(YCE12Utility.IndividualACKMenu), dataManager.GetData(DataManager.DataManagerID.IndividualACKMenu)));
            dataStringBuilder.Append(getString("Position Reply Menu",
                typeof(YCE12Utility.PositionReplyMenu), dataManager.GetData(DataManager.DataManagerID.PositionReplyMenu)));

            dataStringBuilder.Append(Environment.NewLine);

            #endregion

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Returns just the ATIS title line; the user and dealer ATIS sections both begin with it.
        /// </summary>
        private static String getATISSetupTitleString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            dataStringBuilder.Append(getTitle(YCE12Resources.Menu01_07));
            return dataStringBuilder.ToString();

        }

        /// <summary>
        /// Prints whether ATIS is usable in each channel group, then the ATIS code. The group
        /// labels are built from the stored group names, as in the advanced setup section.
        /// </summary>
        private static String getATISSetupUserSettingString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append("Usable ATIS CH Group" + Environment.NewLine);
            dataStringBuilder.Append(getStringAddIndent(
                String.Format(YCE12Resources.LabelCHGroup1, dataManager.GetData(DataManager.DataManagerID.CHG1GroupName)),
                YCE12Utility.UsableATISCHGroup, dataManager.GetData(DataManager.DataManagerID.UsableATISCHGroup1)));
            dataStringBuilder.Append(getStringAddIndent(
                String.Format(YCE12Resources.LabelCHGroup2, dataManager.GetData(DataManager.DataManagerID.CHG2GroupName)),
                YCE12Utility.UsableATISCHGroup, dataManager.GetData(DataManager.DataManagerID.UsableATISCHGroup2)));
            dataStringBuilder.Append(getStringAddIndent(
                String.Format(YCE12Resources.LabelCHGroup3, dataManager.GetData(DataManager.DataManagerID.CHG3GroupName)),
                YCE12Utility.UsableATISCHGroup, dataManager.GetData(DataManager.DataManagerID.UsableATISCHGroup3)));

            // An empty or missing ATIS code prints as "---".
            dataStringBuilder.Append(getString("ATIS Code",
                (String)dataManager.GetData(DataManager.DataManagerID.ATISCode)));

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// ATIS section for the YCE15 layout: the title, the user settings and a blank line. The
        /// caller checks ATISEnable first.
        /// </summary>
        private static String getATISSetupString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();

            dataStringBuilder.Append(getATISSetupTitleString());
            dataStringBuilder.Append(getATISSetupUserSettingString());
            dataStringBuilder.Append(Environment.NewLine);

            return dataStringBuilder.ToString();

        }

        /// <summary>
        /// ATIS section for the dealer layout. It always prints the title and the enable state, and
        /// adds the user settings only when ATIS is enabled.
        /// </summary>
        private static String getATISSetupStringForDealer()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append(getATISSetupTitleString());
            Boolean isAtisEnable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.ATISEnable));
            // Boolean.ToString prints "True" or "False", so this line is never "---".
            dataStringBuilder.Append(getString("ATIS Enable", isAtisEnable.ToString()));
            if (isAtisEnable)
            {
                dataStringBuilder.Append(getATISSetupUserSettingString());
            }
            dataStringBuilder.Append(Environment.NewLine);

            return dataStringBuilder.ToString();

        }

        /// <summary>
        /// Builds the dealer table of usable channels for each usable group, then the full
        /// weather-channel list. Unlike the user channel table, it shows the dealer name,
        /// simplex/duplex, power, power-up and inter-ship columns.
        /// </summary>
        private static String getAdvancedUsableChannelsString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append(getTitle(YCE12Resources.Menu04_03));

            #region CH Group1.

            if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup1)))
            {
                dataStringBuilder.Append(getSubTitle("CH Group1"));
                dataStringBuilder.Append("CH       TX[MHz]    RX[MHz]    CHANNEL NAME       SIMP/DUP  PO     P-UP   INTERSHIP CH" + Environment.NewLine);
                dataStringBuilder.Append("-------  ---------  ---------  -----------------  --------  -----  -----  ------------" + Environment.NewLine);

                foreach (ChannelData data in dataManager.getChannelDataList(1))
                {
                    String frequencyTx;
                    String frequencyRx;
                    getMarineChannelFrequency(data, out frequencyTx, out frequencyRx);

                    string pup = string.Empty;
                    // The power-up column is filled only when the channel's TX power equals the
                    // low value; other power settings leave it blank.
                    if (data.TXPO == YCE12Utility.TXPO_LOW_VALUE)
                    {
                        pup = ((YCE12Utility.PUP)data.PUP).ToString();
                    }
                    // Enum ToString prints the member name, or the number when the stored byte
                    // matches no member.
                    string simpdup = ((YCE12Utility.UsableCHFreqSIMPDUP)data.SIMPDUP).ToString();
                    string intership = string.Empty;
                    // A zero inter-ship value leaves the cell blank; any nonzero value prints its
                    // enum name.
                    if (Convert.ToBoolean(data.InterShipCH))
                    {
                        intership = ((YCE12Utility.UsableCHInterShipCH)data.InterShipCH).ToString();
                    }
                    // The PO column reads its label from the TXPO table by the stored index, so an
                    // index outside that table throws. Column widths 9, 11, 11, 19, 10, 7, 7 and
                    // 12 follow the header's dash runs.
                    dataStringBuilder.Append(String.Format("{0,-9}{1,-11}{2,-11}{3,-19}{4,-10}{5,-7}{6,-7}{7,-12}",
                        data.CHDisp, frequencyTx, frequencyRx, data.DealerName,
                        simpdup,
                        YCE12Utility.TXPO[data.TXPO],
                        pup,
                        intership
                        ));

                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }
            #endregion
            #region CH Group2.

            // Group 2 repeats the group 1 table, fed by group 2's usable flag and channel list.
            if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup2)))
            {
                dataStringBuilder.Append(getSubTitle("CH Group2"));
                dataStringBuilder.Append("CH       TX[MHz]    RX[MHz]    CHANNEL NAME       SIMP/DUP  PO     P-UP   INTERSHIP CH" + Environment.NewLine);
                dataStringBuilder.Append("-------  ---------  ---------  -----------------  --------  -----  -----  ------------" + Environment.NewLine);

                foreach (ChannelData data in dataManager.getChannelDataList(2))
                {
                    String frequencyTx;
                    String frequencyRx;
                    getMarineChannelFrequency(data, out frequencyTx, out frequencyRx);

                    string pup = string.Empty;
                    if (data.TXPO == YCE12Utility.TXPO_LOW_VALUE)
                    {
                        pup = ((YCE12Utility.PUP)data.PUP).ToString();
                    }
                    string simpdup = ((YCE12Utility.UsableCHFreqSIMPDUP)data.SIMPDUP).ToString();
                    string intership = string.Empty;
                    if (Convert.ToBoolean(data.InterShipCH))
                    {
                        intership = ((YCE12Utility.UsableCHInterShipCH)data.InterShipCH).ToString();
                    }

                    dataStringBuilder.Append(String.Format("{0,-9}{1,-11}{2,-11}{3,-19}{4,-10}{5,-7}{6,-7}{7,-12}",
                        data.CHDisp, frequencyTx, frequencyRx, data.DealerName,
                        simpdup,
                        YCE12Utility.TXPO[data.TXPO],
                        pup,
                        intership
                        ));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }
            #endregion
            #region CH Group3.

            // Group 3 repeats the group 1 table, fed by group 3's usable flag and channel list.
            if (Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup3)))
            {
                dataStringBuilder.Append(getSubTitle("CH Group3"));
                dataStringBuilder.Append("CH       TX[MHz]    RX[MHz]    CHANNEL NAME       SIMP/DUP  PO     P-UP   INTERSHIP CH" + Environment.NewLine);
                dataStringBuilder.Append("-------  ---------  ---------  -----------------  --------  -----  -----  ------------" + Environment.NewLine);

                foreach (ChannelData data in dataManager.getChannelDataList(3))
                {
                    String frequencyTx;
                    String frequencyRx;
                    getMarineChannelFrequency(data, out frequencyTx, out frequencyRx);

                    string pup = string.Empty;
                    if (data.TXPO == YCE12Utility.TXPO_LOW_VALUE)
                    {
                        pup = ((YCE12Utility.PUP)data.PUP).ToString();
                    }
                    string simpdup = ((YCE12Utility.UsableCHFreqSIMPDUP)data.SIMPDUP).ToString();
                    string intership = string.Empty;
                    if (Convert.ToBoolean(data.InterShipCH))
                    {
                        intership = ((YCE12Utility.UsableCHInterShipCH)data.InterShipCH).ToString();
                    }

                    dataStringBuilder.Append(String.Format("{0,-9}{1,-11}{2,-11}{3,-19}{4,-10}{5,-7}{6,-7}{7,-12}",
                        data.CHDisp, frequencyTx, frequencyRx, data.DealerName,
                        simpdup,
                        YCE12Utility.TXPO[data.TXPO],
                        pup,
                        intership
                        ));

                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }

            #endregion
            #region WX CH Group

            // Whether this part prints depends on the WeatherChannel list being non-empty, but its
            // rows come from the separate WeatherChannelALL list.
            List<WeatherChannelData> weatherChannel = (List<WeatherChannelData>)dataManager.GetData(DataManager.DataManagerID.WeatherChannel);
            if (weatherChannel.Count > 0)
            {
                dataStringBuilder.Append(getSubTitle("WX CH Group"));

                dataStringBuilder.Append("CH       ENABLE   RX[MHz]    CHANNEL NAME       SCAN MEM" + Environment.NewLine);
                dataStringBuilder.Append("-------  -------  ---------  -----------------  --------" + Environment.NewLine);

                // Rows come from WeatherChannelALL, so disabled channels are listed too, with the
                // ENABLE cell left blank.
                List<WeatherChannelData> weatherChannelAll = (List<WeatherChannelData>)dataManager.GetData(DataManager.DataManagerID.WeatherChannelALL);
                for (int i = 0; i < weatherChannelAll.Count; i++)
                {
                    string enable = string.Empty;
                    if (Convert.ToBoolean(weatherChannelAll[i].Enable)) enable = "On";
                    string frequencyRx;
                    if (!String.IsNullOrEmpty(weatherChannelAll[i].Frequency))
                    {
                        frequencyRx = weatherChannelAll[i].Frequency.Insert(3, ".");
                    }
                    else
                    {
                        frequencyRx = "---.---";
                    }

                    string scan = string.Empty;
                    if (Convert.ToBoolean(weatherChannelAll[i].SCANMemory)) scan = "On";

                    // Rows are numbered by position from 01, not by address as in the user channel
                    // section, and the name column always shows the dealer name.
                    dataStringBuilder.Append(String.Format("{0,-9}{1,-9}{2,-11}{3,-17}{4,-8}", (i + 1).ToString("D2"),
                        enable, frequencyRx, weatherChannelAll[i].DealerName, scan));
                    dataStringBuilder.Append(Environment.NewLine);
                }

                dataStringBuilder.Append(Environment.NewLine);
            }

            #endregion

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Builds the dealer EXP channel listing: for each entry, its number, the group On flags,
        /// the channel, RX and TX frequencies, the name, the low-power-only flag and the power-up
        /// setting. It ends without a trailing blank line.
        /// </summary>
        private static String getEXPChannelsString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append(getTitle(YCE12Resources.Menu05));

            string ch_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
            if (string.IsNullOrEmpty(ch_name))
            {
                ch_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
            }

            string ch_name2 = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
            if (string.IsNullOrEmpty(ch_name2))
            {
                ch_name2 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
            }

            string ch_name3 = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);
            if (string.IsNullOrEmpty(ch_name3))
            {
                ch_name3 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
            }

            // Group names are padded to six characters as in the channel section, with the same
            // six-character limit before Substring throws.
            string space = "      ";
            string ch_name_disp = ch_name + space.Substring(0, space.Length - ch_name.Length);
            string ch_name2_disp = ch_name2 + space.Substring(0, space.Length - ch_name2.Length);
            string ch_name3_disp = ch_name3 + space.Substring(0, space.Length - ch_name3.Length);

            // Nine leading spaces leave room for the EXP number column, so the group names sit
            // above their flag cells.
            dataStringBuilder.Append("         " + ch_name_disp + "  " + ch_name2_disp + "  " + ch_name3_disp +
                                     "  CH    RX[MHz]    TX[MHz]    CHANNEL NAME       LO PO    P-UP" + Environment.NewLine);
            dataStringBuilder.Append("-------  ------  ------  ------  ----  ---------  ---------  -----------------  -------  -------" + Environment.NewLine);

            foreach (EXPChannelData data in (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels))
            {
                // The row label comes from the entry's Index counting from 0. Example: Index 0
                // gives "EXP01" and Index 11 gives "EXP12".
                string chno = "EXP" + (data.Index + 1).ToString("D2");

                string onOffCh1 = string.Empty;
                if (data.ChGroup1Enable) onOffCh1 = "On";
                string onOffCh2 = string.Empty;
                if (data.ChGroup2Enable) onOffCh2 = "On";
                string onOffCh3 = string.Empty;
                if (data.ChGroup3Enable) onOffCh3 = "On";

                string frequencyRx;
                // Frequencies get a point after the third digit, or "---.---" when empty.
                if (!String.IsNullOrEmpty(data.FrequencyRX))
                {
                    frequencyRx = data.FrequencyRX.Insert(3, ".");
                }
                else
                {
                    frequencyRx = "---.---";
                }

                string frequencyTx;
                if (!String.IsNullOrEmpty(data.FrequencyTX))
                {
                    frequencyTx = data.FrequencyTX.Insert(3, ".");
                }
                else
                {
                    frequencyTx = "---.---";
                }

                // The low-power-only flag prints through its enum name, or as its number when the
                // value is undefined.
                string lopo = ((YCE12Utility.EXPChannelLowPowerOnly)data.LowPowerOnly).ToString();
                string pup = string.Empty;
                // Convert.ToByte(true) is 1, so the power-up cell is filled only when LowPowerOnly
                // is exactly 1.
                if (data.LowPowerOnly == Convert.ToByte(true))
                {
                    pup = ((YCE12Utility.EXPChannelPowerUp)data.PowerUp).ToString();
                }

                // Unlike the marine tables, RX comes before TX here, matching this header's
                // "RX[MHz]    TX[MHz]" order.
                dataStringBuilder.Append(String.Format("{0,-9}{1,-8}{2,-8}{3,-8}{4,-6}{5,-11}{6,-11}{7,-19}{8,-9}{9,-7}",
                    chno, onOffCh1, onOffCh2, onOffCh3, data.CH, frequencyRx, frequencyTx, data.ChannelName, lopo, pup));
                dataStringBuilder.Append(Environment.NewLine);
            }

            return dataStringBuilder.ToString();
        }

        /// <summary>
        /// Builds the dealer RG channel listing in the same layout as the EXP listing, with rows
        /// labelled "RG" plus a two-digit number.
        /// </summary>
        private static String getRGChannelsString()
        {
            StringBuilder dataStringBuilder = new StringBuilder();
            DataManager dataManager = YCE12Utility.GetDataManager();

            dataStringBuilder.Append(getTitle(YCE12Resources.Menu06));
            string ch_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
            if (string.IsNullOrEmpty(ch_name))
            {
                ch_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
            }

            string ch_name2 = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
            if (string.IsNullOrEmpty(ch_name2))
            {
                ch_name2 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
            }

            string ch_name3 = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);
            if (string.IsNullOrEmpty(ch_name3))
            {
                ch_name3 = string.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
            }

            // The same six-character padding and limit apply to the group names here.
            string space = "      ";
            string ch_name_disp = ch_name + space.Substring(0, space.Length - ch_name.Length);
            string ch_name2_disp = ch_name2 + space.Substring(0, space.Length - ch_name2.Length);
            string ch_name3_disp = ch_name3 + space.Substring(0, space.Length - ch_name3.Length);

            dataStringBuilder.Append("         " + ch_name_disp + "  " + ch_name2_disp + "  " + ch_name3_disp +
                                     "  CH    RX[MHz]    TX[MHz]    CHANNEL NAME       LO PO    P-UP" + Environment.NewLine);
            dataStringBuilder.Append("-------  ------  ------  ------  ----  ---------  ---------  -----------------  -------  -------" + Environment.NewLine);

            foreach (RGChannelData data in (List<RGChannelData>)dataManager.GetData(DataManager.DataManagerID.ListRGChannels))
            {
                // Example: Index 0 gives "RG01"; the label is one character shorter than the EXP
                // labels but sits in the same 9-wide column.
                string chno = "RG" + (data.Index + 1).ToString("D2");

                string onOffCh1 = string.Empty;
                if (data.ChGroup1Enable) onOffCh1 = "On";
                string onOffCh2 = string.Empty;
                if (data.ChGroup2Enable) onOffCh2 = "On";
                string onOffCh3 = string.Empty;
                if (data.ChGroup3Enable) onOffCh3 = "On";

                string frequencyRx;
                if (!String.IsNullOrEmpty(data.FrequencyRX))
                {
                    frequencyRx = data.FrequencyRX.Insert(3, ".");
                }
                else
                {
                    frequencyRx = "---.---";
                }

                string frequencyTx;
                if (!String.IsNullOrEmpty(data.FrequencyTX))
                {
                    frequencyTx = data.FrequencyTX.Insert(3, ".");
                }
                else
                {
                    frequencyTx = "---.---";
                }

                // RG rows use the EXP low-power and power-up enums for their labels, so both
                // listings show the same text for the same stored values.
                string lopo = ((YCE12Utility.EXPChannelLowPowerOnly)data.LowPowerOnly).ToString();
                string pup = string.Empty;
                if (data.LowPowerOnly == Convert.ToByte(true))
                {
                    pup = ((YCE12Utility.EXPChannelPowerUp)data.PowerUp).ToString();
                }

                dataStringBuilder.Append(String.Format("{0,-9}{1,-8}{2,-8}{3,-8}{4,-6}{5,-11}{6,-11}{7,-19}{8,-9}{9,-7}",
                    chno, onOffCh1, onOffCh2, onOffCh3, data.CH, frequencyRx, frequencyTx, data.ChannelName, lopo, pup));
                dataStringBuilder.Append(Environment.NewLine);
            }

            return dataStringBuilder.ToString();
        }

        #endregion
    }
}
