/*
 * Holds one group entry: its name, MMSI and enabled flag. Having no access modifier, the class is
 * internal.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// Group情報を格納するクラスです。
    /// </summary>
    class GroupData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        internal Int32 Index { get; set; }

        internal String GroupName { get; set; }
        internal String MMSI { get; set; }

        internal Boolean Enable { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// The strings start empty rather than null, so comparisons on a fresh object need no null
        /// test.
        /// </summary>
        internal GroupData() {
            this.Index = 0;
            this.GroupName = "";
            this.MMSI = "";
            this.Enable = false;
        }
        #endregion
    }
}
