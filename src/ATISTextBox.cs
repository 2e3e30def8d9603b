namespace TALDATIA
{
    /// <summary>
    /// ATISコード用テキストボックス
    /// MMSIと同じく数字のみ入力可能
    /// </summary>
    public class ATISTextBox : UserMMSITextBox
    {
        /// <summary>
        /// ATISコードテキストボックス
        /// </summary>
        public ATISTextBox()
        {
            this.MaxLength = YCE12Utility.ATISCodeLength;
        }
    }
}
