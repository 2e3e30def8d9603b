/*
 * Text box that accepts decimal digits only, at most nine of them. WndProc screens typed
 * characters. setTextFormat cleans pasted or assigned text afterwards, and it runs from both the
 * Text setter and the TextChanged handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// MMSI用テキストボックス
    /// </summary>
    public class UserMMSITextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// 入力可能文字列
        /// </summary>
        private readonly List<char> _PermitedChars = new List<char> { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' , (char)8};

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// MMSIテキストボックス
        /// </summary>
        public UserMMSITextBox()
        {
            InitializeComponent();
            // MaxLength 9 also drives the length check in WndProc.
            this.MaxLength = 9;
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
                    if (!(this._PermitedChars.Contains(e.KeyChar) || System.Char.IsControl(e.KeyChar)))
                    {
                        // Returning without calling base drops any character that is neither a
                        // digit nor a control character.
                        return;
                    }

                    // 3, 22, 24, 25 and 26 are Ctrl+C, Ctrl+V, Ctrl+X, Ctrl+Y and Ctrl+Z, and 8 is
                    // backspace; these skip the length check so editing and clipboard keys still
                    // work in a full box.
                    if (e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != 24 && e.KeyChar != 25 && e.KeyChar != 26 && e.KeyChar != 8)
                    {
                        // With nine characters and nothing selected, another character is dropped;
                        // with a selection, typing replaces the selection.
                        if (this.Text.Length > this.MaxLength - 1 && this.SelectedText.Length <= 0)
                        {
                            return;
                        }
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// MMSI
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Assigned values pass through the same character filter as typed ones.
                this.setTextFormat();
            }
        }

        /// <summary>
        /// テキストチェンジイベント
        /// </summary>
        /// <param name="sender">呼び出し元の情報</param>
        /// <param name="e">発生したイベント</param>
        private void UserMMSITextBox_TextChanged(object sender, EventArgs e)
        {
            this.setTextFormat();
        }

        /// <summary>
        /// テキストをフォーマットする
        /// </summary>
        private void setTextFormat()
        {
            string buff = string.Empty;
            // Keeps only permitted characters, e.g. "123-456 789" becomes "123456789".
            foreach (char chr in Text)
            {
                if (this._PermitedChars.Contains(chr)) buff += chr;
            }

            // Writes to base.Text directly rather than through the overridden setter.
            base.Text = buff;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextChanged += new System.EventHandler(this.UserMMSITextBox_TextChanged);
            this.ResumeLayout(false);
        }

    }
}
