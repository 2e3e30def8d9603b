namespace TALDATIA
{
    /// <summary>
    /// 個別アドレス名用テキストボックス
    /// </summary>
    public class UserIndividualNameTextBox : NameTextBox
    {
    }
}
