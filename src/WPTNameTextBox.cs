namespace TALDATIA
{
    /// <summary>
    /// ウェイポイント名用テキストボックス
    /// </summary>
    public class WPTNameTextBox : NameTextBox
    {
    }
}
