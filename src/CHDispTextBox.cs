namespace TALDATIA
{
    /// <summary>
    /// チャンネル表示文字用テキストボックス(1文字)
    /// </summary>
    public class CHDispTextBox : NameTextBox
    {
    }
}
