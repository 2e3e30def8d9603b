using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// 周波数入力用テキストボックス
    /// マスク(000\.000)は画面側で設定する
    /// </summary>
    public class FrequencyTextBox : System.Windows.Forms.MaskedTextBox
    {
        /// <summary>
        /// 入力可能文字列
        /// </summary>
        private readonly List<char> _PermitedChars = new List<char> { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '.', (char)8 };

        /// <summary>
        /// WindProc関数
        /// コントロールがメッセージを受信した際に呼ばれる
        /// </summary>
        /// <param name="m">受信したメッセージ</param>
        protected override void WndProc(ref Message m)
        {
            //キー入力のみ
            const int WM_CHAR = 0x102;
            switch (m.Msg)
            {
                case WM_CHAR:

                    //入力された文字
                    KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());

                    //許可された文字以外は消す
                    if (!(this._PermitedChars.Contains(e.KeyChar) || System.Char.IsControl(e.KeyChar)))
                    {
                        return;
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 周波数
        /// </summary>
        public override string Text
        {
            get
            {
                // Only the typed digits are returned, as DataManager keeps a frequency ("156050"),
                // so a blank box gives an empty string. TextMaskFormat would do the same, but Mono
                // resets it whenever the Mask is set.
                string buff = string.Empty;
                foreach (char chr in base.Text)
                {
                    if (chr >= '0' && chr <= '9') buff += chr;
                }
                return buff;
            }
            set
            {
                base.Text = value;
            }
        }
    }
}
