using System;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// 名称入力用テキストボックス
    /// 無線機で表示できる文字(YCE12Utility.CheckInputChar)のみ入力可能
    /// </summary>
    public class NameTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// 名称入力用テキストボックス
        /// </summary>
        public NameTextBox()
        {
            InitializeComponent();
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

                    //許可された文字以外は消す
                    if (!(YCE12Utility.CheckInputChar(e.KeyChar) || System.Char.IsControl(e.KeyChar)))
                    {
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
        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Pasted or assigned text bypasses the WM_CHAR filter, so characters the radio cannot
            // show are stripped here after the change.
            string buff = string.Empty;
            foreach (char chr in Text)
            {
                if (YCE12Utility.CheckInputChar(chr)) buff += chr;
            }

            if (buff != Text) base.Text = buff;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextChanged += new System.EventHandler(this.NameTextBox_TextChanged);
            this.ResumeLayout(false);
        }
    }
}
