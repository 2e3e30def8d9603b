namespace TALDATIA
{
    /// <summary>
    /// チャンネルグループ名用テキストボックス
    /// </summary>
    public class CHGroupNameTextBox : NameTextBox
    {
    }
}
