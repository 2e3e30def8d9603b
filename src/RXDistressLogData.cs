/*
 * Holds one received distress log entry and turns its raw fields into display text. Each
 * Get...String method looks its codes up in YCE12Utility tables and falls back to empty text or
 * the raw value when a code is unknown. Each Get...PrintString variant replaces
 * Environment.NewLine with a space so the text fits one line. Ship names come from DataManager
 * individual entries matched by MMSI, and the position layout follows the LocationFormat setting
 * read at call time.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// 遭難警報の情報を格納するクラスです。
    /// </summary>
    internal class RXDistressLogData {
        #region <定数>
        #endregion

        #region <フィールド>
        /// <summary>
        /// Info情報を記載したバイナリデータです。
        /// </summary>
        internal Byte[] LogByteData;
        #endregion

        #region <プロパティ>
        internal Int32 Index { get; set; }
        internal Int32 NoReadStatus { get; set; }
        internal DateTime RXDate { get; set; }
        internal Int32 Format { get; set; }
        internal String DistressMMSI { get; set; }
        internal String ACKMMSI { get; set; }
        internal Int32 NatureOf { get; set; }
        internal Int32 Category { get; set; }
        internal Int32 Telec1 { get; set; }
        internal Int32 Status { get; set; }
        internal String PositionTimeH { get; set; }
        internal String PositionTimeM { get; set; }
        internal String PositionLat { get; set; }
        internal Byte PositionLatNS { get; set; }
        internal String PositionLon { get; set; }
        internal Byte PositionLonEW { get; set; }
        internal Int32 EOS { get; set; }
        #endregion

        #region <メソッド>
        /// <summary>
        /// 受信日時を取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetDateTimeUIString() {
            // The en-US culture gives English month abbreviations whatever the machine culture is.
            // The output is the month, two-digit day and year, then a \n and 24-hour time. " UTC"
            // is appended as plain text, because ToString does not convert RXDate between time
            // zones.
            System.Globalization.CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");
            return this.RXDate.ToString("MMM dd, yyyy\nHH:mm", englishCulture) + " UTC";
        }

        /// <summary>
        /// 受信日時を取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetDateTimePrintString() {
            // This builds the single-line form directly with a space. Passing the UI text through
            // Replace would not remove its lone \n where Environment.NewLine is \r\n.
            System.Globalization.CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");
            return this.RXDate.ToString("MMM dd, yyyy HH:mm", englishCulture) + " UTC";
        }

        /// <summary>
        /// コールの種類を取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetCallString() {
            // Text is produced only when Format and EOS both have table entries and EOS maps to
            // DSCLOGDATA_EOS_EOS. A Distress format returns its own label. All Ships returns the
            // distress label, a newline, and then the canceled text when both MMSIs match or the
            // acknowledged text otherwise. Any other format gives empty text.
            String returnString = String.Empty;

            if (!YCE12Utility.DSCLogDataFormat.ContainsKey(this.Format)) {
                return returnString;
            }

            if (!YCE12Utility.DSCLogDataEOS.ContainsKey(this.EOS)) {
                return returnString;
            }

            if (!YCE12Utility.DSCLogDataEOS[this.EOS].Equals(YCE12Utility.DSCLOGDATA_EOS_EOS)) {
                return returnString;
            }

            String currentformatstr = YCE12Utility.DSCLogDataFormat[this.Format];

            if (currentformatstr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_DISTRESS)) {
                returnString = currentformatstr;
            } else if (currentformatstr.Equals(YCE12Utility.DSCLOGDATA_FORMAT_ALLSHIPS)) {
                returnString = YCE12Utility.DSCLOGDATA_FORMAT_DISTRESS + System.Environment.NewLine;

                // DistressMMSI must not be null here, because Equals is called on it. A null
                // ACKMMSI simply compares unequal and gives the acknowledged text.
                if (this.DistressMMSI.Equals(this.ACKMMSI)) {
                    returnString += YCE12Utility.DSCLOGDATA_STATUS_CANCELED_STR;
                } else {
                    returnString += YCE12Utility.DSCLOGDATA_STATUS_ACKNOWLEDGED_STR;
                }
            }

            return returnString;
        }

        /// <summary>
        /// コールの種類をプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetCallPrintString() {
            return GetCallString().Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// Nature Ofを取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetNatureOfString() {
            String returnString = String.Empty;

            // An unknown NatureOf code gives empty text rather than an exception.
            if (!YCE12Utility.DSCLogDataNatureOf.ContainsKey(this.NatureOf)) {
                return returnString;
            }

            returnString = YCE12Utility.DSCLogDataNatureOf[this.NatureOf];

            return returnString;
        }

        /// <summary>
        /// Nature Ofをプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetNatureOfPrintString() {
            return GetNatureOfString().Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// 遭難船のMMSIを取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetDistressShipString() {
            String returnString = String.Empty;

            // A null or empty MMSI gives empty text. Otherwise the result is the MMSI alone, or
            // the MMSI followed by a newline and "[name]" when GetIndividualDataByMMSI finds a
            // matching entry.
            if (String.IsNullOrEmpty(this.DistressMMSI)) {
                return returnString;
            }

            returnString = this.DistressMMSI;

            IndividualData individualData = YCE12Utility.GetDataManager().GetIndividualDataByMMSI(this.DistressMMSI);

            if (individualData == null) {
                return returnString;
            }

            returnString += System.Environment.NewLine + "[" + individualData.IndividualName + "]";

            return returnString;
        }

        /// <summary>
        /// 遭難船のMMSIをプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetDistressShipPrintString() {
            return GetDistressShipString().Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// 遭難船の位置を取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetPositionCHString() {
            String returnString = String.Empty;
            //DataMNGRより、フォーマットを取り出す。
            DataManager myDataManager = YCE12Utility.GetDataManager();

            String latString = String.Empty;
            // LocationFormat is read and cast on every call, so changing that setting alters the
            // next result. The third argument is true for latitude here and false for longitude
            // below.
            YCE12Utility.CreateUIText(this.PositionLat, (YCE12Utility.LocationFormatType)myDataManager.GetData(DataManager.DataManagerID.LocationFormat), true, out latString);

            String latNSString = String.Empty;
            // The hemisphere byte becomes a letter, by its character code, only when it is a
            // defined NS value. An undefined byte leaves the letter empty while the number is
            // still shown.
            if (Enum.IsDefined(typeof(YCE12Utility.NS), this.PositionLatNS)) {
                latNSString = Convert.ToChar(this.PositionLatNS).ToString();
            }

            String lonString = String.Empty;
            YCE12Utility.CreateUIText(this.PositionLon, (YCE12Utility.LocationFormatType)myDataManager.GetData(DataManager.DataManagerID.LocationFormat), false, out lonString);

            String lonEWString = String.Empty;
            if (Enum.IsDefined(typeof(YCE12Utility.EW), this.PositionLonEW)) {
                lonEWString = Convert.ToChar(this.PositionLonEW).ToString();
            }

            // The layout is latitude, space, N/S letter, newline, longitude, space, E/W letter.
            returnString = latString + " " + latNSString + System.Environment.NewLine + lonString + " " + lonEWString;

            return returnString;
        }

        /// <summary>
        /// 遭難船の位置をプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetPositionCHPrintString() {
            return GetPositionCHString().Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// 遭難船の位置送信時刻を取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetPositionTimeString() {
            String returnString = String.Empty;

            // Both parts are required, and each is left-padded to two digits: hour "7" and minute
            // "5" give "07:05 UTC". If either part is missing, the result is empty.
            if (!String.IsNullOrEmpty(this.PositionTimeH) && !String.IsNullOrEmpty(this.PositionTimeM)) {
                String hour = this.PositionTimeH.PadLeft(2, '0');
                String minute = this.PositionTimeM.PadLeft(2, '0');
                returnString = String.Format("{0}:{1} UTC", hour, minute);
            }

            return returnString;
        }

        /// <summary>
        /// 遭難船の位置送信時刻をプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetPositionTimePrintString() {
            return GetPositionTimeString().Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// 応答船のMMSIを取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetACKMMSIString() {
            // This starts from the raw ACKMMSI, possibly null or empty. That value is returned
            // unchanged for an unknown Format, for any format other than All Ships, or when Status
            // has no table entry.
            String returnString = this.ACKMMSI;

            if (!YCE12Utility.DSCLogDataFormat.ContainsKey(this.Format)) {
                return returnString;
            }

            if (YCE12Utility.DSCLogDataFormat[this.Format].Equals(YCE12Utility.DSCLOGDATA_FORMAT_ALLSHIPS)) {
                if (!YCE12Utility.DSCLogDataStatus.ContainsKey(this.Status)) {
                    return returnString;
                }

                IndividualData individualData = null;
                individualData = YCE12Utility.GetDataManager().GetIndividualDataByMMSI(this.ACKMMSI);
                // The name is appended in the same MMSI, newline, "[name]" form as
                // GetDistressShipString.
                if (individualData != null) {
                    returnString += System.Environment.NewLine + "[" + individualData.IndividualName + "]";
                }
            }

            return returnString;
        }

        /// <summary>
        /// 応答船のMMSIをプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetACKMMSIPrintString() {
            return GetACKMMSIString().Replace(System.Environment.NewLine, " ");
        }

        /// <summary>
        /// ステータスを取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetStatusString() {
            String returnString = String.Empty;

            // An unknown Status code yields empty text.
            if (YCE12Utility.DSCLogDataStatus.ContainsKey(this.Status)) {
                returnString = YCE12Utility.DSCLogDataStatus[this.Status];
            }

            return returnString;
        }

        /// <summary>
        /// ステータスをプリント用に取得します。
        /// </summary>
        /// <returns></returns>
        internal String GetStatusPrintString() {
            return GetStatusString().Replace(System.Environment.NewLine, " ");
        }
        #endregion
    }
}
