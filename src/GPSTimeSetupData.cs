/*
 * Holds the GPS time setup values Area, Offset and Format as plain integers.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// GPSTimeSetupの設定値を格納するクラスです。
    /// </summary>
    internal class GPSTimeSetupData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        internal Int32 Area { get; set; }
        internal Int32 Offset { get; set; }
        internal Int32 Format { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// All three are set to 0, which is also their default, so a new object starts at zero.
        /// </summary>
        internal GPSTimeSetupData() {
            this.Area = 0;
            this.Format = 0;
            this.Offset = 0;
        }
        #endregion
    }
}
