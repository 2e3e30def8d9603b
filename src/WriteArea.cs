/*
 * Holds a position and size pair; nothing is computed here.
 */
namespace TALDATIA
{
	// ファームサイズバイナリ構築用のクラス
	internal class WriteArea
	{
		internal int Position { get; set; }
		internal int Size { get; set; }
	}
}
