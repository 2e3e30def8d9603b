/*
 * Holds one GM group entry: its name, ID, enabled flag and a fixed-length array of member IDs.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// GMグループ情報を格納するクラスです。
    /// </summary>
    internal class GMGroupData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        internal Int32 Index { get; set; }

        internal String GMName { get; set; }
        internal String GMID { get; set; }

        internal Boolean Enable { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// The field initializer runs before the constructor body. The loop therefore fills every
        /// slot of the already-sized array with String.Empty, so no member ID starts as null.
        /// </summary>
        internal String[] MemberIDArray = new String[YCE12Utility.MaxGMGroupDirectoryMemberCount];
        internal GMGroupData() {
            this.Index = 0;
            this.GMName = "";
            this.GMID = "";
            this.Enable = false;
            for (int i = 0; i < this.MemberIDArray.Length; i++) {
                this.MemberIDArray[i] = String.Empty;
            }
        }
        #endregion
    }
}
