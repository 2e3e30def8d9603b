/*
 * Holds one transmitted DSC log entry and builds its UI and print text the same way
 * RXOtherCallLogData does. UI forms may span two lines, and print forms join them with spaces.
 * This class also handles the distress format: a distress call shows nature-of text instead of
 * category, and shows a position unless its EOS is RQ. Status text is a plain table lookup. Codes
 * missing from the YCE12Utility tables yield empty strings, and names come from the DataManager at
 * the time of the call.
 */
using System;

using System.Globalization;

namespace TALDATIA
{
	// DSC log(送信)用のクラス
	internal class TransmittedLogData
	{
		internal int Index { get; set; }
		internal DateTime TXDate { get; set; }

		internal int Format { get; set; }
		internal string MMSI { get; set; }
		/// <summary>
		/// A code looked up in DSCLogDataNatureOf; it is used instead of Category only when the
		/// format is distress.
		/// </summary>
		internal int NatureOf { get; set; }
		internal int Category { get; set; }

		internal int Telec1 { get; set; }
		internal int Telec2 { get; set; }
		/// <summary>
		/// A value of -1 suppresses the channel text in GetPositionCHString.
		/// </summary>
		internal int CH { get; set; }
		internal string GroupMMSI { get; set; }
		internal int Status { get; set; }

		internal string PositionTimeH { get; set; }
		internal string PositionTimeM { get; set; }
		internal string PositionLat { get; set; }
		internal byte PositionLatNS { get; set; }
		internal string PositionLon { get; set; }
		internal byte PositionLonEW { get; set; }
		internal int EOS { get; set; }

		internal byte[] LogByteData;

		// 送信日時を表示用に返す
		internal string GetDateTimeUIString()
		{
			CultureInfo culture = new CultureInfo("en-US");
			// The date and time are split over two lines for the UI; " UTC" is appended as text,
			// and TXDate is not converted.
			string RXDateString = TXDate.ToString("MMM dd, yyyy\nHH:mm", culture) + " UTC";
			return RXDateString;
		}

		// 送信日時を印刷用に
		internal string GetDateTimePrintString()
		{
			CultureInfo culture = new CultureInfo("en-US");
			// A single-line form of the same text.
			string RXDateString = TXDate.ToString("MMM dd, yyyy HH:mm", culture) + " UTC";
			return RXDateString;
		}

		// CALL UI用
		internal string GetCallString()
		{
			// 文字列作成
			string backString = string.Empty;

			// 先にFormatがあるかないか
			if (!YCE12Utility.DSCLogDataFormat.ContainsKey(Format))
			{
				return backString;
			}

			// Format情報から進める
			string formatStr = YCE12Utility.DSCLogDataFormat[Format];
			// Distress, group and all-ships calls show the format text, and a group call may add
			// its bracketed name; individual calls are resolved from Telec1 and EOS below.
			if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_DISTRESS))
			{
				backString = formatStr;
			}
			else if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_GROUP))
			{
				backString = formatStr;
				// group nameを調べる
				GroupData targetGroupData = YCE12Utility.GetDataManager().GetGroupDataByMMSI(GroupMMSI);
				// Without a matching group entry only the format name is returned.
				if (targetGroupData == null)
				{
					return backString;
				}
				backString += Environment.NewLine + "[" + targetGroupData.GroupName + "]";
			}
			else if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_ALLSHIPS))
			{
				backString = formatStr;
			}
			else if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_INDIVIDUAL))
			{
				// Telec1, EOSを調べる
				if (!YCE12Utility.DSCLogDataTelec1.ContainsKey(Telec1))
				{
					// An individual call needs both a known Telec1 code and a known EOS code; if
					// either is missing the result is empty.
					return backString;
				}
				string ucStr = YCE12Utility.DSCLogDataTelec1[Telec1];
				if (!YCE12Utility.DSCLogDataEOS.ContainsKey(EOS))
				{
					return backString;
				}
				string eosStr = YCE12Utility.DSCLogDataEOS[EOS];
				// RQ gives a single line and BQ adds a second line; only position also handles
				// EOS_EOS. Any unlisted combination, or an unlisted Telec1, leaves the result
				// empty.
				if (ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_F3EG3E))
				{
					if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_RQ))
					{
						backString = formatStr;
					}
					else if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_BQ))
					{
						backString = formatStr + Environment.NewLine + YCE12Utility.DSCLOGDATA_EOS_BQ_STR_ACKNOWLEDGE;
					}
				}
				else if (ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_POLLING))
				{
					if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_RQ))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_POLLING;
					}
					else if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_BQ))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_POLLING + Environment.NewLine + YCE12Utility.DSCLOGDATA_EOS_BQ_STR_ACKNOWLEDGE;
					}
				}
				else if (ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_TESTCALL))
				{
					if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_RQ))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_TESTCALL;
					}
					else if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_BQ))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_TESTCALL + Environment.NewLine + YCE12Utility.DSCLOGDATA_EOS_BQ_STR_ACKNOWLEDGE;
					}
				}
				else if (ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_POSITION))
				{
					if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_RQ))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_POSITION + Environment.NewLine + YCE12Utility.DSCLOGDATA_EOS_RQ_STR_REQUEST;
					}
					else if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_BQ))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_POSITION + Environment.NewLine + YCE12Utility.DSCLOGDATA_EOS_BQ_STR_REPLY;
					}
					else if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_EOS))
					{
						backString = YCE12Utility.DSCLOGDATA_TELEC1_POSITION + Environment.NewLine + YCE12Utility.DSCLOGDATA_EOS_EOS_STR_REPORT;
					}
				}
			}
			return backString;
		}

		// CALL 印刷用
		internal string GetCallPrintString()
		{
			// Newlines become spaces so the call text fits on one printed line.
			return GetCallString().Replace(Environment.NewLine, " ");
		}

		// Category/Nature of Distress UI用
		internal string GetCategoryNatureOfString()
		{
			string backString = string.Empty;

			// An unknown format gives empty text before either table is consulted.
			if (!YCE12Utility.DSCLogDataFormat.ContainsKey(Format))
			{
				return backString;
			}

			// Distress shows the nature-of text and every other known format shows the category
			// text; a code missing from the chosen table gives empty text.
			if (YCE12Utility.DSCLogDataFormat[Format].Equals(YCE12Utility.DSCLOGDATA_FORMAT_DISTRESS))
			{
				if (!YCE12Utility.DSCLogDataNatureOf.ContainsKey(NatureOf))
				{
					return backString;
				}

				backString = YCE12Utility.DSCLogDataNatureOf[NatureOf];
			}
			else
			{
				if (!YCE12Utility.DSCLogDataCategory.ContainsKey(Category))
				{
					return backString;
				}

				backString = YCE12Utility.DSCLogDataCategory[Category];
			}
			return backString;
		}

		// Category/Nature of Distress 印刷用
		internal string GetCategoryNatureOfPrintString()
		{
			return GetCategoryNatureOfString().Replace(Environment.NewLine, " ");
		}

		// MMSI UI用
		internal string GetCallingMMSIString()
		{
			// A null or empty MMSI gives empty text without a DataManager lookup.
			string backString = string.Empty;
			// 先にMMSIがあるかないか
			if (String.IsNullOrEmpty(MMSI))
			{
				return backString;
			}

			backString = MMSI;
			// DBを調べてあればname追加
			IndividualData targetIndividualData = YCE12Utility.GetDataManager().GetIndividualDataByMMSI(MMSI);
			// A known MMSI gets its individual name appended in brackets on a second line.
			if (targetIndividualData == null)
			{
				return backString;
			}
			backString += Environment.NewLine + "[" + targetIndividualData.IndividualName + "]";
			return backString;
		}

		// MMSI 印刷用
		internal string GetCallingMMSIPrintString()
		{
			return GetCallingMMSIString().Replace(Environment.NewLine, " ");
		}

		// UC UI用
		internal string GetTelec1String()
		{
			string backString = string.Empty;

			// 先にTelec1があるかないか
			if (YCE12Utility.DSCLogDataTelec1.ContainsKey(Telec1))
			{
				backString = YCE12Utility.DSCLogDataTelec1[Telec1];
			}
			return backString;
		}

		// UC 印刷用
		internal string GetTelec1PrintString()
		{
			return GetTelec1String().Replace(Environment.NewLine, " ");
		}

		// Position CH UI用
		internal string GetPositionCHString()
		{
			string backString = string.Empty;

			// FormatとUCを元に分岐
			string formatStr = string.Empty;
			// Codes are resolved up front, with an empty string for an unknown code, so the
			// comparisons below are never against a missing key.
			if (YCE12Utility.DSCLogDataFormat.ContainsKey(Format))
			{
				formatStr = YCE12Utility.DSCLogDataFormat[Format];
			}
			string ucStr = string.Empty;
			if (YCE12Utility.DSCLogDataTelec1.ContainsKey(Telec1))
			{
				ucStr = YCE12Utility.DSCLogDataTelec1[Telec1];
			}
			string eosStr = string.Empty;
			if (YCE12Utility.DSCLogDataEOS.ContainsKey(EOS))
			{
				eosStr = YCE12Utility.DSCLogDataEOS[EOS];
			}
			// Distress calls and individual position calls both take the coordinate branch. An RQ
			// EOS gives empty text; any other EOS shows the latitude and longitude on two lines.
			if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_DISTRESS) ||
				(formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_INDIVIDUAL) && ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_POSITION)))
			{
				if (eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_RQ))
				{
					backString = string.Empty;
				}
				else
				{
					// GPSの経度、緯度
					// データが正しくない場合はPosition情報を表示しない

					DataManager tempDataManager = YCE12Utility.GetDataManager();

					string posLatString = string.Empty;
					// The location format comes from the DataManager; true selects latitude
					// handling and false selects longitude.
					YCE12Utility.CreateUIText(PositionLat, (YCE12Utility.LocationFormatType)tempDataManager.GetData(DataManager.DataManagerID.LocationFormat), true, out posLatString);
					string posLatNSString = string.Empty;
					// The hemisphere letter is shown only when the byte is a defined NS value;
					// otherwise only the coordinate text is shown.
					if (Enum.IsDefined(typeof(YCE12Utility.NS), PositionLatNS))
					{
						posLatNSString = Convert.ToChar(PositionLatNS).ToString();
					}
					string posLonString = string.Empty;
					YCE12Utility.CreateUIText(PositionLon, (YCE12Utility.LocationFormatType)tempDataManager.GetData(DataManager.DataManagerID.LocationFormat), false, out posLonString);
					string posLonEWString = string.Empty;
					if (Enum.IsDefined(typeof(YCE12Utility.EW), PositionLonEW))
					{
						posLonEWString = Convert.ToChar(PositionLonEW).ToString();
					}
					backString = posLatString + " " + posLatNSString + Environment.NewLine + posLonString + " " + posLonEWString;
				}
			}
			else if(CH != -1 )
			{
				// Any other call shows its channel zero-padded, e.g. CH 6 gives "CH: 06"; a CH of
				// -1 leaves the text empty.
				backString = "CH: " + CH.ToString("D2");
			}
			return backString;
		}

		// Position CH 印刷用
		internal string GetPositionCHPrintString()
		{
			return GetPositionCHString().Replace(Environment.NewLine, " ");
		}

		// position time UI用
		internal string GetPositionTimeString()
		{
			string backString = string.Empty;
			// Both parts must be non-empty; for example, "9" and "5" give "09:05 UTC".
			if (!string.IsNullOrEmpty(PositionTimeH) && !string.IsNullOrEmpty(PositionTimeM))
			{
				string hour = PositionTimeH.PadLeft(2, '0');
				string minute = PositionTimeM.PadLeft(2, '0');

				backString = string.Format("{0}:{1} UTC", hour, minute);
			}
			return backString;
		}

		// position time 印刷用
		internal string GetPositionTimePrintString()
		{
			return GetPositionTimeString().Replace(Environment.NewLine, " ");
		}

		// status UI用
		internal string GetStatusString()
		{
			string backString = string.Empty;
			// Unlike the received log, Telec2 is never shown here; an unknown Status code gives
			// empty text.
			if (YCE12Utility.DSCLogDataStatus.ContainsKey(Status))
			{
				backString = YCE12Utility.DSCLogDataStatus[Status];
			}
			return backString;
		}

		// status 印刷用
		internal string GetStatusPrintString()
		{
			return GetStatusString().Replace(Environment.NewLine, " ");
		}

	}
}
