namespace TALDATIA
{
    /// <summary>
    /// GMグループ名用テキストボックス
    /// </summary>
    public class GMNameTextBox : NameTextBox
    {
    }
}
