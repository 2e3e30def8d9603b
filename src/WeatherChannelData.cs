/*
 * A plain holder for one weather channel entry: frequency text, address, names, scan memory byte
 * and enable byte.
 */
using System;
namespace TALDATIA
{
	// WX CHデータ用のクラス
	internal class WeatherChannelData
	{
		internal int Index { get; set; }
		internal string Frequency { get; set; }
		internal int Address { get; set; }
		internal string DealerName { get; set; }
		internal string UserName { get; set; }
		internal byte SCANMemory { get; set; }
		internal byte Enable { get; set; }
	}
}
