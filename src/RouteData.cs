/*
 * Holds one route entry: its name, enabled flag and a fixed-length array of member numbers.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// Route情報を格納するクラスです。
    /// </summary>
    internal class RouteData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        internal Int32 Index { get; set; }

        internal String RouteName { get; set; }

        internal Boolean Enable { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// The array is sized by YCE12Utility.MaxRouteDirectoryMemberCount when the object is
        /// created. The constructor then sets every slot to 255 instead of leaving the default 0.
        /// </summary>
        internal Int32[] MemberNumberArray = new Int32[YCE12Utility.MaxRouteDirectoryMemberCount];
        internal RouteData() {
            this.Index = 0;
            this.RouteName = "";
            for (int i = 0; i < this.MemberNumberArray.Length; i++) {
                this.MemberNumberArray[i] = 255;
            }
            this.Enable = false;
        }
        #endregion
    }
}
