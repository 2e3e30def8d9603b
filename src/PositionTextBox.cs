/*
 * Masked text box for entering a north-south or east-west position in one of the
 * YCE12Utility.LocationFormatType layouts. Set picks the mask, the accepted characters and
 * MaxLength from the format and the north-south flag. It must run before typing starts, because
 * WndProc filters each WM_CHAR against the list Set chooses. The Text setter renders a value with
 * YCE12Utility.CreateUIText. The getter strips the degree, minute and decimal marks, pads the
 * digits and encodes them with YCE12Utility.CreateReturnBCD. On leaving, the box resets itself to
 * its blank pattern, rewrites itself through that round trip, or warns about bad input and takes
 * focus back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// 経緯度入力用テキストボックス
    /// </summary>
    public class PositionTextBox : System.Windows.Forms.MaskedTextBox
    {
        /// <summary>
        /// テキスト内の東西向きの文字数
        /// </summary>
        private const int _EWLength = 10;

        /// <summary>
        /// テキスト内の南北向きの文字数
        /// </summary>
        private const int _NSLength = 9;

        /// <summary>
        /// DDD.MMMMMまたはDDDMMMMM時の入力可能文字列
        /// </summary>
        private readonly List<char> _PermitNumChars = new List<char> { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '.', '°', (char)8 };

        /// <summary>
        /// DDD.MMMMMまたはDDDMMMMM時の南北用マスク
        /// </summary>
        private readonly string _DDDMMMMMNSMask = @"00°00\.000";

        /// <summary>
        /// DDD.MMMMまたはDDDMMMM時の南北用マスク
        /// </summary>
        private readonly string _DDDMMMMNSMask = @"00°00\.00";

        /// <summary>
        /// DDD.MMMMMまたはDDDMMMMM時の東西用マスク
        /// </summary>
        private readonly string _DDDMMMMMEWMask = @"000°00\.000";

        /// <summary>
        /// DDD.MMMMまたはDDDMMMM時の東西用マスク
        /// </summary>
        private readonly string _DDDMMMMEWMask = @"000°00\.00";

        /// <summary>
        /// DDD.MMMMまたはDDDMMMM時の南北用デフォルト値
        /// </summary>
        private readonly string _DDDMMMMXNSDefault = @"  °  .";

        /// <summary>
        /// DDD.MMMMまたはDDDMMMM時の東西用デフォルト値
        /// </summary>
        private readonly string _DDDMMMMXEWDefault = @"   °  .";

        /// <summary>
        /// DDDMMSS時の入力可能文字列
        /// </summary>
        private readonly List<char> _PermitNumSSChars = new List<char> { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '°', ' ', (char)8, '"', '\'' };

        /// <summary>
        /// DDD.MMSS時の南北用マスク
        /// </summary>
        private readonly string _DDDMMSSNSMask = @"00°00'00""";

        /// <summary>
        /// DDD.MMSS時の東西用マスク
        /// </summary>
        private readonly string _DDDMMSSEWMask = @"000°00'00""";

        /// <summary>
        /// DDD.MMSS時の南北用デフォルト値
        /// </summary>
        private readonly string _DDDMMSSNSDefault = @"  °  '  """;

        /// <summary>
        /// DDD.MMSS時の東西用デフォルト値
        /// </summary>
        private readonly string _DDDMMSSEWDefault = @"   °  '  """;

        /// <summary>
        /// 経緯度表示値
        /// </summary>
        private string _SettingString = string.Empty;

        /// <summary>
        /// True for the north-south field, whose masks have two degree digits; false for east-west,
        /// whose masks have three.
        /// </summary>
        private bool _NSFlag;
        /// <summary>
        /// Format given to Set; it decides the mask, the blank pattern from getDefaultStr and how
        /// the Text getter parses the display.
        /// </summary>
        private YCE12Utility.LocationFormatType _Format;
        /// <summary>
        /// Points at one of the two readonly character lists; it stays null until Set runs, so
        /// WndProc depends on Set having been called.
        /// </summary>
        private List<char> _PossibleChar;

        /// <summary>
        /// Set when focus arrives while a mouse button is held, and cleared by the first MouseDown
        /// or by Leave.
        /// </summary>
        protected bool _bMouseEnter = false;

        /// <summary>
        /// 入力データ不正メッセージ表示中
        /// </summary>
        private static bool _bShowingInvalidMessage = false;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 経緯度入力用テキストボックス
        /// </summary>
        public PositionTextBox()
        {
            // Wires the Enter, Leave and MouseDown handlers.
            InitializeComponent();

            this.KeyDown += new KeyEventHandler(PositionTextBox_KeyDown);
        }

        /// <summary>
        /// Configures the box for a format and direction. Example: east-west in DDDMMMM gives
        /// MaxLength 10 - 1 = 9 and mask 000°00.00; north-south in Default keeps 9 and gets mask
        /// 00°00.000.
        /// </summary>
        internal void Set(YCE12Utility.LocationFormatType format, bool NSFlag)
        {
            this._Format = format;
            this._NSFlag = NSFlag;

            int len;
            if (this._NSFlag) len = _NSLength;
            else len = _EWLength;
            //小数点のぶんをマイナス
            if (this._Format != YCE12Utility.LocationFormatType.Default) len--;

            // Degrees-minutes-seconds uses the list that allows space, apostrophe and double quote
            // but not '.'.
            if (this._Format == YCE12Utility.LocationFormatType.DDDMMSS)
            {
                this._PossibleChar = this._PermitNumSSChars;
                if (this._NSFlag) this.Mask = this._DDDMMSSNSMask;
                else this.Mask = this._DDDMMSSEWMask;
            }
            else if (this._Format == YCE12Utility.LocationFormatType.Default)
            {
                // Default uses the masks with three digits after the decimal point.
                this._PossibleChar = this._PermitNumChars;
                if (this._NSFlag) this.Mask = this._DDDMMMMMNSMask;
                else this.Mask = this._DDDMMMMMEWMask;

            }
            else
            {
                // Any other format falls through to the masks with two digits after the decimal
                // point.
                this._PossibleChar = this._PermitNumChars;
                if (this._NSFlag) this.Mask = this._DDDMMMMNSMask;
                else this.Mask = this._DDDMMMMEWMask;
            }

            this.MaxLength = len;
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
            int msg = m.Msg;
            // WM_CHAR (0x102) carries a typed character in WParam; every other message goes
            // straight to the base control.
            switch (msg)
            {
                case WM_CHAR:

                    //入力された文字
                    KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());

                    //許可された文字以外は消す
                    if (!(this._PossibleChar.Contains(e.KeyChar) || System.Char.IsControl(e.KeyChar)))
                    {
                        // Returning without calling base drops the character so the mask never
                        // receives it; control characters such as backspace or Ctrl combinations
                        // always pass.
                        return;
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Ctrl+Aで全選択する
        /// </summary>
        /// <param name="sender">呼び出し元の情報</param>
        /// <param name="e">発生したイベント</param>
        private void PositionTextBox_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+A selects the whole text.
            if (e.KeyCode == System.Windows.Forms.Keys.A & e.Control)
            {
                SelectAll();
            }
        }

        /// <summary>
        /// 入力欄に入ったとき
        /// 選択、入力可能文字列を表示
        /// </summary>
        /// <param name="sender">呼び出し元の情報</param>
        /// <param name="e">発生したイベント</param>
        private void PositionTextBox_Enter(System.Object sender, System.EventArgs e)
        {
            // A held mouse button means focus came from a click; the flag lets
            // PositionTextBox_MouseDown select everything once more after the click places the
            // caret.
            if (System.Windows.Forms.Control.MouseButtons != System.Windows.Forms.MouseButtons.None)
            {
                this._bMouseEnter = true;
            }

            // Selecting everything on entry makes typing replace the whole value.
            SelectAll();

            string strMsg;
            // The status bar hint differs by direction: Status07 for north-south, Status08 for
            // east-west.
            if (this._NSFlag)
            {
                strMsg = YCE12Resources.Status07;
            }
            else
            {
                strMsg = YCE12Resources.Status08;
            }

            YCE12Utility.SetStatusBarMessage(strMsg);
        }

        /// <summary>
        /// 不正データが入力された時の処理
        /// </summary>
        /// <param name="sender">呼び出し元の情報</param>
        /// <param name="e">発生したイベント</param>
        private void PositionTextBox_Leave(System.Object sender, System.EventArgs e)
        {
            this._bMouseEnter = false;

            // While the invalid-data message is being handled, focus moves are not validated.
            if (_bShowingInvalidMessage) return;

            // An untouched blank pattern or empty text counts as no value and produces no warning.
            string strDefault = this.getDefaultStr();
            string text = base.Text;
            if (text == strDefault || string.IsNullOrEmpty(text))
            {
                // Normalises an empty field back to the blank pattern.
                base.Text = strDefault;
            }
            else
            {
                // Goes through the Text getter, which returns empty for anything it cannot parse
                // or encode.
                string result = this.Text;
                if (!string.IsNullOrEmpty(result))
                {
                    // Writing back through the setter stores the result as _SettingString and
                    // re-renders it with CreateUIText, so the display shows its standard form.
                    this.Text = result;
                }
                else
                {


                    // Tag, cast to string, becomes the dialog title; CaptionStart is used when Tag
                    // gives null or empty.
                    string strTitle = (string)Tag;
                    if (string.IsNullOrEmpty(strTitle)) strTitle = YCE12Utility.CaptionStart;

                    //入力データ不正メッセージ
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        // BeginInvoke shows the dialog after Leave finishes. The static flag makes
                        // Leave in any PositionTextBox return early while the dialog has focus.
                        // The finally block clears the flag even if Show throws.
                        _bShowingInvalidMessage = true;
                        try
                        {
                            MessageBox.Show(YCE12Resources.Dialog00_03, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Puts the user back in the box to correct the value.
                            this.Focus();
                        }
                        finally
                        {
                            _bShowingInvalidMessage = false;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// デフォルト値を作る
        /// </summary>
        /// <returns>デフォルト値</returns>
        private string getDefaultStr()
        {
            // A format not listed in either switch leaves this as an empty string.
            string strDefault = string.Empty;

            //デフォルト値を作成
            if (this._NSFlag)
            {
                switch (this._Format)
                {
                    case YCE12Utility.LocationFormatType.Default:
                        // Default and DDDMMMM share the same decimal blank pattern for each
                        // direction.
                        strDefault = this._DDDMMMMXNSDefault;
                        break;
                    case YCE12Utility.LocationFormatType.DDDMMSS:
                        strDefault = this._DDDMMSSNSDefault;
                        break;
                    case YCE12Utility.LocationFormatType.DDDMMMM:
                        strDefault = this._DDDMMMMXNSDefault;
                        break;
                }
            }
            else
            {
                switch (this._Format)
                {
                    case YCE12Utility.LocationFormatType.Default:
                        strDefault = this._DDDMMMMXEWDefault;
                        break;
                    case YCE12Utility.LocationFormatType.DDDMMSS:
                        strDefault = this._DDDMMSSEWDefault;
                        break;
                    case YCE12Utility.LocationFormatType.DDDMMMM:
                        strDefault = this._DDDMMMMXEWDefault;
                        break;
                }
            }

            return strDefault;
        }

        /// <summary>
        /// 経緯度
        /// </summary>
        public override string Text
        {
            // Returns empty for a blank or unparsable display. Example: Default, north-south,
            // display "35°40.123" becomes "035°40.123", then "03540.123", then "03540123", which
            // is encoded by CreateReturnBCD.
            get
            {

                string strDefault = this.getDefaultStr();

                string strText = base.Text;

                //不正データ時はからを返す
                if (strText == strDefault || string.IsNullOrEmpty(strText)) return string.Empty;

                // The leading zero gives north-south text three degree digits, so the index checks
                // at 3 and 5 below work for both directions.
                if (this._NSFlag) strText = "0" + strText;
                //DDD.MMかDDD.MMMを変換
                if (strText.IndexOf('°') == 3)
                {
                    //°を消す
                    strText = strText.Remove(3, 1);
                    // Example: "35°40'12"" becomes "035°40'12"", then "03540'12"", then "0354012""
                    // and finally "0354012", which has the required length of 7.
                    if (this._Format == YCE12Utility.LocationFormatType.DDDMMSS && strText.IndexOf('\'') == 5)
                    {//DDDMMSS
                        strText = strText.Remove(5, 1);
                        strText = strText.Remove(7, 1);
                    }
                    else if (this._Format != YCE12Utility.LocationFormatType.DDDMMSS && strText.IndexOf('.') == 5)
                    {
                        //.を消す
                        strText = strText.Remove(5, 1);
                    }
                }

                //不正データ時は空を返す
                if ((this._Format == YCE12Utility.LocationFormatType.DDDMMSS && strText.Length != 7) ||
                    (this._Format != YCE12Utility.LocationFormatType.DDDMMSS && strText.Length < 5)) return string.Empty;

                // Short decimal entries are padded with trailing zeros to 8 digits for Default or
                // 7 for DDDMMMM; e.g. Default "03540" becomes "03540000".
                if (this._Format == YCE12Utility.LocationFormatType.Default)
                    strText = strText.PadRight(8, '0');
                else if (this._Format == YCE12Utility.LocationFormatType.DDDMMMM)
                    strText = strText.PadRight(7, '0');

                string strReturnText;
                // CreateReturnBCD decides whether the digits form a valid value; if it returns
                // false, the caller gets an empty string.
                if (YCE12Utility.CreateReturnBCD(strText, this._Format, this._NSFlag, out strReturnText))
                {

                    string StrWorkString;
                    // Renders the last stored value the same way the setter does, so the result
                    // can be compared with what is on screen.
                    YCE12Utility.CreateUIText(this._SettingString, this._Format, this._NSFlag, out StrWorkString);

                    if (StrWorkString == base.Text)
                    {
                        // An unedited display returns the stored value itself rather than a
                        // re-encoded one.
                        return this._SettingString;
                    }
                    else
                    {
                        return strReturnText;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Stores the raw value so the getter can hand it back unchanged while the display
                // still matches it.
                this._SettingString = value;
                string returnText;
                YCE12Utility.CreateUIText(value, this._Format, this._NSFlag, out returnText);
                base.Text = returnText;
            }
        }

        /// <summary>
        /// マウスダウン時の処理
        /// </summary>
        /// <param name="sender">呼び出し元の情報</param>
        /// <param name="e">発生したイベント</param>
        private void PositionTextBox_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Runs once after a click-entry, then clears the flag so later clicks position the
            // caret normally.
            if (this._bMouseEnter)
            {
                this._bMouseEnter = false;
                this.SelectAll();
            }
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
            this.Enter += new System.EventHandler(this.PositionTextBox_Enter);
            this.Leave += new System.EventHandler(this.PositionTextBox_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PositionTextBox_MouseDown);
            this.ResumeLayout(false);
        }
    }
}
