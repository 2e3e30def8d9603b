/*
 * Holds one GPS waypoint's name, position strings, hemisphere bytes and enable flag; the
 * constructor sets empty or unset defaults.
 */
using System;
namespace TALDATIA
{
	// GPSのwaypoint用のクラス
	internal class WaypointData
	{
		internal int Index { get; set; }
		internal string WPTName { get; set; }
		internal string PositionLat { get; set; }
		internal byte PositionLatNS { get; set; }
		internal string PositionLon { get; set; }
		internal byte PositionLonEW { get; set; }
		internal bool Enable { get; set; }

		/// <summary>
		/// The constructor does not set Number, so it stays 0 unless it is assigned.
		/// </summary>
		internal int Number { get; set; }

		internal WaypointData()
		{
			Index = 0;
			WPTName = "";
			PositionLat = "";
			PositionLatNS = 255;
			PositionLon = "";
			PositionLonEW = 255;
			Enable = false;
		}
	}
}
