namespace TALDATIA
{
    /// <summary>
    /// チャンネル名用テキストボックス
    /// </summary>
    public class CHNameTextBox : NameTextBox
    {
    }
}
