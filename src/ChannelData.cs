using System;

namespace TALDATIA {
    /// <summary>
    /// マリンチャンネル(CH Group1～3)情報を格納するクラスです。
    /// </summary>
    internal class ChannelData {
        #region <定数>
        #endregion

        #region <フィールド>
        #endregion

        #region <プロパティ>
        internal Int32 Index { get; set; }

        internal String CHDisp { get; set; }
        internal String DealerName { get; set; }
        internal String UserName { get; set; }

        /// <summary>
        /// Frequencies are digit strings in kHz without a point, for example "156800"; an empty
        /// string means the channel has no such frequency.
        /// </summary>
        internal String FrequencyTx { get; set; }
        internal String FrequencyRxSIMP { get; set; }
        internal String FrequencyRxDUP { get; set; }
        internal String FrequencyRx { get; set; }

        /// <summary>
        /// Int32 like the keys of YCE12Utility.TXPO, so a PO combo cell accepts it as its value.
        /// </summary>
        internal Int32 TXPO { get; set; }
        internal Byte PUP { get; set; }
        internal Byte SIMPDUP { get; set; }
        internal Byte InterShipCH { get; set; }
        internal Byte SCANMemory { get; set; }
        internal Byte Enable { get; set; }
        #endregion

        #region <メソッド>
        #endregion

        #region <クラス宣言>
        /// <summary>
        /// Strings start empty rather than null and every flag starts at 0.
        /// </summary>
        internal ChannelData() {
            this.Index = 0;
            this.CHDisp = String.Empty;
            this.DealerName = String.Empty;
            this.UserName = String.Empty;
            this.FrequencyTx = String.Empty;
            this.FrequencyRxSIMP = String.Empty;
            this.FrequencyRxDUP = String.Empty;
            this.FrequencyRx = String.Empty;
        }
        #endregion
    }
}
