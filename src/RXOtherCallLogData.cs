/*
 * Holds one received DSC log entry and turns its fields into display text. Each getter has a UI
 * form that may span two lines and a print form that joins those lines with spaces. The integer
 * codes (Format, Telec1, Telec2, EOS, Status, Category) are looked up in YCE12Utility's code
 * tables, and a code missing from its table yields an empty string rather than an error. Group and
 * calling-station names are looked up in the DataManager, so the text depends on its contents at
 * the time of the call.
 */
using System;

using System.Globalization;

namespace TALDATIA
{
	// DSC log(recieve/other call)用のクラス
	internal class RXOtherCallLogData
	{
		internal int Index { get; set; }
		internal int NoReadStatus { get; set; }
		internal DateTime RXDate { get; set; }

		internal int Format { get; set; }
		internal string MMSI { get; set; }
		internal int Category { get; set; }

		internal int Telec1 { get; set; }
		internal int Telec2 { get; set; }
		/// <summary>
		/// A value of -1 suppresses the channel text in GetPositionCHString.
		/// </summary>
		internal int CH { get; set; }
		internal string GroupMMSI { get; set; }
		internal int Status { get; set; }

		/// <summary>
		/// Hour and minute are kept as strings and are zero-padded to two digits only when
		/// formatted.
		/// </summary>
		internal string PositionTimeH { get; set; }
		internal string PositionTimeM { get; set; }
		internal string PositionLat { get; set; }
		/// <summary>
		/// A raw hemisphere byte; GetPositionCHString shows it as a character only when it is a
		/// defined YCE12Utility.NS value.
		/// </summary>
		internal byte PositionLatNS { get; set; }
		internal string PositionLon { get; set; }
		internal byte PositionLonEW { get; set; }
		/// <summary>
		/// A code looked up in DSCLogDataEOS; it chooses between the request, reply and other
		/// variants in the call, position and status text.
		/// </summary>
		internal int EOS { get; set; }

		internal byte[] LogByteData;

		// 受信日時を表示用に返す
		internal string GetDateTimeUIString()
		{
			CultureInfo culture = new CultureInfo("en-US");
			// The en-US culture gives English month abbreviations, with the date on the first line
			// and HH:mm on the second; " UTC" is appended as text, and RXDate itself is not
			// converted.
			string RXDateString = RXDate.ToString("MMM dd, yyyy" + Environment.NewLine + "HH:mm", culture) + " UTC";
			return RXDateString;
		}

		// 受信日時を印刷用に
		internal string GetDateTimePrintString()
		{
			CultureInfo culture = new CultureInfo("en-US");
			// The same text as the UI form, but on a single line.
			string RXDateString = RXDate.ToString("MMM dd, yyyy HH:mm", culture) + " UTC";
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
			// Geographic and all-ships calls show only the format text; the group and individual
			// formats add detail.
			if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_GEOGRAPHIC))
			{
				backString = formatStr;
			}
			else if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_ALLSHIPS))
			{
				backString = formatStr;
			}
			else if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_GROUP))
			{
				backString = formatStr;
				// group nameを調べる
				GroupData targetGroupData = YCE12Utility.GetDataManager().GetGroupDataByMMSI(GroupMMSI);
				// Without a matching group entry the text stays the bare format name; with one,
				// the group name is appended in brackets on a second line.
				if (targetGroupData == null)
				{
					return backString;
				}
				backString += Environment.NewLine + "[" + targetGroupData.GroupName + "]";
			}
			else if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_INDIVIDUAL))
			{
				// Telec1, EOSを調べる
				if (!YCE12Utility.DSCLogDataTelec1.ContainsKey(Telec1))
				{
					// An individual call needs both a known Telec1 code and a known EOS code; if
					// either is missing the result is an empty string.
					return backString;
				}
				string ucStr = YCE12Utility.DSCLogDataTelec1[Telec1];
				if (!YCE12Utility.DSCLogDataEOS.ContainsKey(EOS))
				{
					return backString;
				}
				string eosStr = YCE12Utility.DSCLogDataEOS[EOS];
				// Each Telec1 kind is paired with an EOS code: RQ gives a single line, and BQ adds
				// the acknowledge text (or the reply text, for position) on a second line. Only
				// position also handles EOS_EOS. A combination not listed here, or a Telec1
				// outside these four, leaves the result empty.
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
			// Turns a two-line UI value, such as a format plus a group name, into one line joined
			// by a space; every print getter below works the same way.
			return GetCallString().Replace(Environment.NewLine, " ");
		}

		// Category UI用
		internal string GetCategoryString()
		{
			string backString = string.Empty;

			// Category does not depend on the format here; an unmapped code yields an empty
			// string.
			if (!YCE12Utility.DSCLogDataCategory.ContainsKey(Category))
			{
				return backString;
			}

			backString = YCE12Utility.DSCLogDataCategory[Category];
			return backString;
		}

		// Category 印刷用
		internal string GetCategoryPrintString()
		{
			return GetCategoryString().Replace(Environment.NewLine, " ");
		}

		// MMSI UI用
		internal string GetCallingMMSIString()
		{
			// A null or empty MMSI gives an empty string without consulting the DataManager.
			string backString = string.Empty;
			// 先にMMSIがあるかないか
			if (String.IsNullOrEmpty(MMSI))
			{
				return backString;
			}

			backString = MMSI;
			// DBを調べてあればname追加
			IndividualData targetIndividualData = YCE12Utility.GetDataManager().GetIndividualDataByMMSI(MMSI);
			// If the MMSI is in the individual list, its name is appended in brackets on a second
			// line, so the result is the MMSI, a newline, then "[name]".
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
			// All three codes are resolved to strings up front, using an empty string for an
			// unknown code, so the comparisons below never hit a missing key.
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
			// Only individual position calls show coordinates. A position request (RQ) carries
			// none and gives empty text; any other EOS shows the latitude on the first line and
			// the longitude on the second.
			if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_INDIVIDUAL) && ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_POSITION))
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
					// The location format setting is read from the DataManager on every call; the
					// boolean argument is true for latitude and false for longitude.
					YCE12Utility.CreateUIText(PositionLat, (YCE12Utility.LocationFormatType)tempDataManager.GetData(DataManager.DataManagerID.LocationFormat), true, out posLatString);
					string posLatNSString = string.Empty;
					// The raw byte is shown as its character only if it is a defined NS value;
					// otherwise the hemisphere letter is left out, but the coordinate is still
					// shown.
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
				// Any other call shows its channel zero-padded to two digits, e.g. CH 6 gives "CH:
				// 06"; a CH of -1 leaves the text empty.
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
			// Both parts must be non-empty. For example, H "9" and M "5" give "09:05 UTC", while a
			// missing minute gives empty text.
			if (!string.IsNullOrEmpty(PositionTimeH) && !string.IsNullOrEmpty(PositionTimeM))
			{
				// ２桁に足りない場合は0で埋める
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

			// Unable To Comply時の場合の調整
			// ucとstatusを元に分岐
			string ucStr = string.Empty;
			if (YCE12Utility.DSCLogDataTelec1.ContainsKey(Telec1))
			{
				ucStr = YCE12Utility.DSCLogDataTelec1[Telec1];
			}
			string statusStr1 = string.Empty;
			if (YCE12Utility.DSCLogDataTelec2.ContainsKey(Telec2))
			{
				statusStr1 = YCE12Utility.DSCLogDataTelec2[Telec2];
			}
			string statusStr2 = string.Empty;
			if (YCE12Utility.DSCLogDataStatus.ContainsKey(Status))
			{
				statusStr2 = YCE12Utility.DSCLogDataStatus[Status];
			}
			string eosStr = string.Empty;
			if (YCE12Utility.DSCLogDataEOS.ContainsKey(EOS))
			{
				eosStr = YCE12Utility.DSCLogDataEOS[EOS];
			}
			string formatStr = string.Empty;
			if (YCE12Utility.DSCLogDataFormat.ContainsKey(Format))
			{
				formatStr = YCE12Utility.DSCLogDataFormat[Format];
			}
			// Telec2 text is shown only for an individual BQ call whose Telec1 is
			// unable-to-comply; every other case shows only the Status text.
			if (formatStr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_INDIVIDUAL) && eosStr.Equals(YCE12Utility.DSCLOGDATA_EOS_BQ))
			{
				if (ucStr.Equals(YCE12Utility.DSCLOGDATA_TELEC1_UNABLETOCOMPLY))
				{
					// With Telec2 text A and Status text B, the result is A with B on the next
					// line; if either is empty the other is shown alone, and if both are empty the
					// result is empty.
					if (!string.IsNullOrEmpty(statusStr1))
					{
						if (!string.IsNullOrEmpty(statusStr2))
						{
							backString = statusStr1 + Environment.NewLine + statusStr2;
						}
						else
						{
							backString = statusStr1;
						}
					}
					else
					{
						backString = statusStr2;
					}
				}
				else
				{
					// unable to comply 以外のBQ時ではステータス情報ありはありえない
					backString = statusStr2;
				}
			}
			else
			{
				backString = statusStr2;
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
