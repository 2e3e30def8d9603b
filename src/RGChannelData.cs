/*
 * A channel record with the same fields and CH handling as EXPChannelData; it differs only in
 * construction.
 */
using System;

namespace TALDATIA {
    /// <summary>
    /// RGチャンネル情報を格納するクラスです。
    /// </summary>
    internal class RGChannelData : EXPChannelData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// The base constructor runs first and already sets ch3 to byte.MaxValue. This body repeats
        /// most of that work and also sets ChannelNameUser to String.Empty, so, unlike the base
        /// type, that name never starts as null.
        /// </summary>
        internal RGChannelData() {
            this.Index = 0;
            this.ch1 = byte.MaxValue;
            this.ch2 = byte.MaxValue;
            this.Enable = false;
            this.FrequencyRX = String.Empty;
            this.FrequencyTX = String.Empty;
            this.ChannelName = String.Empty;
            this.ChannelNameUser = String.Empty;
            this.ChGroup1Enable = false;
            this.ChGroup2Enable = false;
            this.ChGroup3Enable = false;
        }
        #endregion
    }
}
