/*
 * Holds one individual entry: its name, MMSI and enabled flag. RXDistressLogData finds entries by
 * MMSI and shows IndividualName in brackets after the number.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// Individual情報を格納するクラスです。
    /// </summary>
    internal class IndividualData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        internal Int32 Index { get; set; }

        internal String IndividualName { get; set; }
        internal String MMSI { get; set; }

        internal Boolean Enable { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// IndividualName and MMSI start as empty strings, not null.
        /// </summary>
        internal IndividualData() {
            this.Index = 0;
            this.IndividualName = "";
            this.MMSI = "";
            this.Enable = false;
        }
        #endregion
    }
}
