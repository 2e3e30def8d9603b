/*
 * Holds one channel's settings: receive and transmit frequency text, names, power and scan fields,
 * group-enable flags, and a channel designation stored as three single-byte characters. Each
 * character slot uses byte.MaxValue as its empty marker. The CH1 to CH3 properties translate that
 * marker to and from '\0'. CH joins the non-empty slots into one display string.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// EXPチャンネル情報を格納するクラスです。
    /// </summary>
    internal class EXPChannelData {
        #region <定数>
        #endregion

        #region <フィールド>
        protected byte ch1;
        protected byte ch2;
        protected byte ch3;
        #endregion

        #region <プロパティ>
        internal int Index { get; set; }

        internal string FrequencyRX { get; set; }
        internal string FrequencyTX { get; set; }

        /// <summary>
        /// The text is built left to right, skipping any slot that reads as '\0'. The != 0 test is
        /// what decides, since a char's ToString always has one character. A space is added only
        /// when CH1 is set, CH2 is empty and CH3 is set: '1', '\0', 'A' gives "1 A", while '1',
        /// '6', 'A' gives "16A" and '\0', '\0', 'A' gives "A".
        /// </summary>
        internal string CH {
            get {
                String tempCH = String.Empty;

                Boolean isCH1NullBlank = false;
                if (!String.IsNullOrEmpty(this.CH1.ToString()) && this.CH1 != 0) {
                    tempCH += this.CH1.ToString();
                } else {
                    isCH1NullBlank = true;
                }

                Boolean isCH2NullBlank = false;
                if (!String.IsNullOrEmpty(this.CH2.ToString()) && this.CH2 != 0) {
                    tempCH += this.CH2.ToString();
                } else {
                    isCH2NullBlank = true;
                }

                if (!String.IsNullOrEmpty(this.CH3.ToString()) && this.CH3 != 0) {
                    if (!isCH1NullBlank && isCH2NullBlank) {
                        tempCH += " ";
                    }
                    tempCH += this.CH3.ToString();
                }
                return tempCH;
            }
        }

        internal char CH1 {
            get {
                if (this.ch1 == byte.MaxValue) {
                    return '\0';
                }

                return Convert.ToChar(this.ch1);
            }
            // Writing '\0' stores byte.MaxValue; any other char goes through Convert.ToByte, which
            // throws OverflowException above 255. A char equal to 255 is stored as the marker and
            // reads back as '\0'.
            set {
                if (value == 0) {
                    this.ch1 = byte.MaxValue;
                } else {
                    this.ch1 = Convert.ToByte(value);
                }
            }
        }

        internal char CH2 {
            get {
                if (this.ch2 == byte.MaxValue) {
                    return '\0';
                }

                return Convert.ToChar(this.ch2);
            }
            set {
                if (value == 0) {
                    this.ch2 = byte.MaxValue;
                } else {
                    this.ch2 = Convert.ToByte(value);
                }
            }
        }

        internal char CH3 {
            get {
                if (this.ch3 == byte.MaxValue) {
                    return '\0';
                }

                return Convert.ToChar(this.ch3);
            }
            set {
                if (value == 0) {
                    this.ch3 = byte.MaxValue;
                } else {
                    this.ch3 = Convert.ToByte(value);
                }
            }
        }
        internal String ChannelName { get; set; }

        internal String ChannelNameUser { get; set; }

        internal Int32 LowPowerOnly { get; set; }
        internal Byte PowerUp { get; set; }

        internal Boolean Enable { get; set; }
        internal Byte SCANMemory { get; set; }
        internal Boolean ChGroup1Enable { get; set; }
        internal Boolean ChGroup2Enable { get; set; }
        internal Boolean ChGroup3Enable { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// All three slots start at byte.MaxValue, so CH starts as an empty string.
        /// ChannelNameUser, LowPowerOnly, PowerUp and SCANMemory are not assigned here and keep
        /// their defaults: null for the string and 0 for the numbers.
        /// </summary>
        internal EXPChannelData() {
            this.Index = 0;
            this.ch1 = byte.MaxValue;
            this.ch2 = byte.MaxValue;
            this.ch3 = byte.MaxValue;
            this.Enable = false;
            this.FrequencyRX = String.Empty;
            this.FrequencyTX = String.Empty;
            this.ChannelName = String.Empty;
            this.ChGroup1Enable = false;
            this.ChGroup2Enable = false;
            this.ChGroup3Enable = false;
        }
        #endregion
    }
}
