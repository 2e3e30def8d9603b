/*
 * A RichTextBox that keeps only the digits 0 to 9. Typed characters are filtered in WndProc before
 * the base control sees them. Text that arrives another way is cleaned afterwards by the
 * TextChanged handler that InitializeComponent wires up.
 */
using System;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// GMグループID用テキストボックス
    /// 数字のみ入力可能
    /// </summary>
    public class GMIDTextBox : System.Windows.Forms.RichTextBox
    {
        /// <summary>
        /// GMグループIDテキストボックス
        /// </summary>
        public GMIDTextBox()
        {
            InitializeComponent();
            this.MaxLength = YCE12Utility.GMGroupIDLength;
        }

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

                    //数字以外は消す
                    if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || System.Char.IsControl(e.KeyChar)))
                    {
                        // Returning without calling base.WndProc drops the character. Control
                        // characters such as backspace still pass.
                        return;
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// テキストチェンジイベント
        /// </summary>
        /// <param name="sender">呼び出し元の情報</param>
        /// <param name="e">発生したイベント</param>
        private void GMIDTextBox_TextChanged(object sender, EventArgs e)
        {
            // Pasted text bypasses the WM_CHAR filter, so non-digits are stripped here.
            string buff = string.Empty;
            foreach (char chr in Text)
            {
                if (chr >= '0' && chr <= '9') buff += chr;
            }

            // Reassigning only when something was removed stops a loop: the assignment raises
            // TextChanged again, and that second pass finds buff equal to Text. Example: pasted
            // "12a3" becomes "123".
            if (buff != Text) base.Text = buff;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextChanged += new System.EventHandler(this.GMIDTextBox_TextChanged);
            this.ResumeLayout(false);
        }
    }
}
