namespace TALDATIA
{
    /// <summary>
    /// ルート名用テキストボックス
    /// </summary>
    public class RouteNameTextBox : NameTextBox
    {
    }
}
