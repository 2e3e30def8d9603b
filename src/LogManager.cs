/*
 * Collects GPS logger data received as NMEA-style sentences, decodes its binary position records
 * and writes them as a KML track or as NMEA GGA/RMC sentences. Add takes received chunks, keeps
 * the hex payload of valid "$PMTKLOX" sentences in _logBaseData and tracks packet progress;
 * AddStatus reads a record count from a status reply. CreateKML and CreateNMEA each reparse the
 * whole buffer into _PositionList through parse and setPosition, then serialize the list. A
 * "$PMTKLOX" checksum failure seen in Add is remembered, appended to either output, and reported
 * as ParseError.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Xml;

namespace TALDATIA
{
	internal class LogManager
	{
		/// <summary>
		/// Forty 'F' characters, the content of an unused record slot; setPosition skips such
		/// records.
		/// </summary>
		private static readonly string _emptyData = string.Empty.PadLeft( 40, 'F' );

		private List<PositionData> _PositionList = new List<PositionData>();

		private StringBuilder _logBaseData = new StringBuilder();

		/// <summary>
		/// Total packet count for GetProgress: 1024 until a flag-0 "$PMTKLOX" sentence supplies it.
		/// </summary>
		private int _MaxPacketCount = 1024;

		/// <summary>
		/// The first sentence whose checksum failed. Once it is set, Add stops decoding "$PMTKLOX"
		/// sentences, and both output methods append it to their file.
		/// </summary>
		private string _AddErrorLog = null;

		private int _CurrentPacketIndex = 0;

		internal int MaxRecordCount { get; private set; }

		#region 位置情報パースクラス
		internal class PositionData
		{
			internal DateTime LocusTime;
			internal byte Fix;
			internal double Latitude;
			internal double Longitude;
			internal short Height;
			internal UInt16 Speed;
			internal Int16 Heading;
		}
		#endregion

		internal enum LogResult
		{
			Continue,
			Retry,
			End
		}

		
		/// <summary>
		/// Splits the chunk on CR/LF, so one chunk may hold several sentences. Field 1 of a valid
		/// "$PMTKLOX" sentence selects its role. Flag 0 carries the packet count in field 2. Flag 1
		/// carries the packet index in field 2 and data in fields 3 onward, which are concatenated
		/// without separators. Example: "PMTKLOX,1,5,AABB,CCDD" sets the index to 5 and appends
		/// "AABBCCDD".
		/// </summary>
		internal LogResult Add( byte[] logData )
		{
			string[] sentences = Encoding.ASCII.GetString( logData ).Split( new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries );
			foreach ( string sentence in sentences )
			{
				if ( string.IsNullOrEmpty( _AddErrorLog ) && sentence.StartsWith( "$PMTKLOX" ) )
				{
					// Substring(1) drops the leading '$', so the checksum covers only the text
					// between '$' and '*'.
					string retStr = getData( sentence.Substring( 1 ) );
					if ( retStr == null )
					{
						_AddErrorLog = sentence;
						// The rest of this chunk is dropped too, and later chunks are only scanned
						// for the end sentence.
						return LogResult.Continue;
					}
					string[] datas = retStr.Split( ',' );
					if ( datas.Length > 2 )
					{
						int flg, index;
						if ( int.TryParse( datas[ 1 ], out flg ) && int.TryParse( datas[ 2 ], out index ) )
						{
							if ( flg == 0 )
							{
								_MaxPacketCount = index;
							}
							else if ( flg == 1 )
							{
								_CurrentPacketIndex = index;
								for ( int i = 3; i < datas.Length; i++ )
								{
									_logBaseData.Append( datas[ i ] );
								}
							}
						}
					}
				}
				else if ( sentence.StartsWith( "$PMTK001,622,3*36" ) )
				{
					return LogResult.End;
				}
			}
			return LogResult.Continue;
		}

		/// <summary>
		/// Takes a "$PMTKLOG" reply with exactly 11 comma fields, counting the tag, and reads field
		/// 9 as MaxRecordCount. If that field is not a number, TryParse leaves 0. A reply with
		/// another field count is ignored, and scanning continues.
		/// </summary>
		internal LogResult AddStatus( byte[] statusData )
		{
			string[] sentences = Encoding.ASCII.GetString( statusData ).Split( new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries );
			foreach ( string sentence in sentences )
			{
				if ( sentence.StartsWith( "$PMTKLOG" ) )
				{
					string retStr = getData( sentence.Substring( 1 ) );
					if ( retStr == null )
					{
						return LogResult.Continue;
					}
					string[] datas = retStr.Split( ',' );
					if ( datas.Length == 11 )
					{
						int recordCount;
						int.TryParse( datas[ 9 ], out recordCount );
						MaxRecordCount = recordCount;
						return LogResult.End;
					}
				}
				else if ( sentence.StartsWith( "$PMTK010,002*2D" ) )
				{
					return LogResult.Retry;
				}
				else if ( sentence.StartsWith( "$PMTK001,183,3*3A" ) )
				{
					return LogResult.End;
				}
			}
			return LogResult.Continue;
		}

		/// <summary>
		/// Percentage of packets received, with the index treated as zero-based. Example: index 511
		/// of 1024 gives 512*100/1024 = 50. Integer division truncates, and a count of zero or less
		/// yields 0 instead of dividing by zero.
		/// </summary>
		internal int GetProgress()
		{
			return ( _MaxPacketCount <= 0 ) ? 0 : ( _CurrentPacketIndex + 1 ) * 100 / _MaxPacketCount;
		}

		/// <summary>
		/// Expects "data*hh" with exactly one '*'. The checksum is the XOR of every character of
		/// data, compared with hh read as hex. Example: "AB*03" passes because 'A' (0x41) XOR 'B'
		/// (0x42) is 0x03. Returns data without the checksum, or null on a mismatch or malformed
		/// input.
		/// </summary>
		private string getData( string logData )
		{
			string[] parts = logData.Split( '*' );
			if ( parts.Length != 2 )
			{
				return null;
			}
			byte dataCheck;
			if ( !byte.TryParse( parts[ 1 ], NumberStyles.HexNumber, null, out dataCheck ) )
			{
				return null;
			}
			string data = parts[ 0 ];
			char calcCheck = data[ 0 ];
			for ( int j = 1; j < data.Length; j++ )
			{
				calcCheck ^= data[ j ];
			}
			if ( calcCheck != dataCheck )
			{
				return null;
			}
			return data;
		}

		/// <summary>
		/// Reads the buffer in blocks of 8192 hex characters (4096 bytes). In each block the first
		/// 128 characters are skipped, and the rest is read as 40-character (20-byte) records. The
		/// inner loop runs only while a full record plus at least one more character remains.
		/// </summary>
		private void parse()
		{
			_PositionList.Clear();
			string workStr = this._logBaseData.ToString();
			for ( int i = 0; i < workStr.Length; i += 8192 )
			{
				int len = 8192;
				if ( i + 8192 > workStr.Length )
				{
					len = workStr.Length - i;
				}
				string workStr2 = workStr.Substring( i, len );
				for ( int j = 8192 / 64; j + 40 < workStr2.Length; j += 40 )
				{
					string workData = workStr2.Substring( j, 40 );
					setPosition( workData );
				}
			}
		}

		/// <summary>
		/// A record holds eight fields, with every multi-byte value stored little-endian: a 4-byte
		/// time, a 1-byte fix, 4-byte latitude and longitude, then 2-byte height, speed and
		/// heading. The final 2 characters are read but not used. A conversion failure drops only
		/// this record through the empty catch.
		/// </summary>
		private void setPosition( string strPos )
		{
			if ( strPos == _emptyData )
			{
				return;
			}
			try
			{
				string tm = strPos.Substring( 0, 8 );
				string fix = strPos.Substring( 8, 2 );
				string lat = strPos.Substring( 10, 8 );
				string lon = strPos.Substring( 18, 8 );
				string height = strPos.Substring( 26, 4 );
				string speed = strPos.Substring( 30, 4 );
				string head = strPos.Substring( 34, 4 );
				string oe = strPos.Substring( 38, 2 );
				PositionData pd = new PositionData();

				// Byte i is weighted by 256^i, so "01000000" is 1 and "00010000" is 256; the sum
				// is seconds after 1970-01-01 UTC.
				uint ui1 = Convert.ToByte( tm.Substring( 0, 2 ), 16 );
				ui1 += (uint)Convert.ToByte( tm.Substring( 2, 2 ), 16 ) * 256;
				ui1 += (uint)Convert.ToByte( tm.Substring( 4, 2 ), 16 ) * 65536;
				ui1 += (uint)Convert.ToByte( tm.Substring( 6, 2 ), 16 ) * 16777216;
				DateTime dt = new DateTime( 1970, 1, 1, 0, 0, 0, DateTimeKind.Utc );
				pd.LocusTime = dt.AddSeconds( ui1 );

				pd.Fix = Convert.ToByte( fix, 16 );

				int ui2 = Convert.ToByte( lat.Substring( 0, 2 ), 16 )
					+ Convert.ToByte( lat.Substring( 2, 2 ), 16 ) * 256
					+ Convert.ToByte( lat.Substring( 4, 2 ), 16 ) * 65536
					+ Convert.ToByte( lat.Substring( 6, 2 ), 16 ) * 16777216;
				// Rebuilds an IEEE 754 single-precision float: bits 23-30 hold the exponent biased
				// by 127, and bits 0-22 hold the fraction over 2^23. Example: "0000803F" is
				// 0x3F800000; exponent 127 gives 2^0 and fraction 0 gives 1.0, so the latitude is
				// 1.0.
				double work = (uint)( ui2 >> 23 & 255 );
				work -= 127;
				work = Math.Pow( 2, work );
				double work2 = (uint)( ui2 & 8388607 );
				work2 = 1 + work2 / 8388608;
				pd.Latitude = work2 * work;
				// Character 6 is the high nibble of the most significant byte, so a value of 8 or
				// more means sign bit 31 is set.
				if ( Convert.ToByte( lat.PadLeft( 8, '0' ).Substring( 6, 1 ), 16 ) >= 8 )
				{
					pd.Latitude *= -1.0;
				}

				int ui3 = Convert.ToByte( lon.Substring( 0, 2 ), 16 )
					+ Convert.ToByte( lon.Substring( 2, 2 ), 16 ) * 256
					+ Convert.ToByte( lon.Substring( 4, 2 ), 16 ) * 65536
					+ Convert.ToByte( lon.Substring( 6, 2 ), 16 ) * 16777216;
				work = (uint)( ui3 >> 23 & 255 );
				work -= 127;
				work = Math.Pow( 2, work );
				work2 = (uint)( ui3 & 8388607 );
				work2 = 1 + work2 / 8388608;
				pd.Longitude = work2 * work;
				if ( Convert.ToByte( lon.PadLeft( 8, '0' ).Substring( 6, 1 ), 16 ) >= 8 )
				{
					pd.Longitude *= -1.0;
				}

				// Height, speed and heading are each two bytes, low byte first.
				pd.Height = Convert.ToByte( height.Substring( 0, 2 ), 16 );
				pd.Height += (Int16)( Convert.ToByte( height.Substring( 2, 2 ), 16 ) * 256 );
				pd.Speed = Convert.ToByte( speed.Substring( 0, 2 ), 16 );
				pd.Speed += (UInt16)( Convert.ToByte( speed.Substring( 2, 2 ), 16 ) * 256 );
				pd.Heading = Convert.ToByte( head.Substring( 0, 2 ), 16 );
				pd.Heading += (Int16)( Convert.ToByte( head.Substring( 2, 2 ), 16 ) * 256 );
				_PositionList.Add( pd );
			}
			catch
			{
			}
		}

		internal enum CreateResult
		{
			OK,
			ParseError,
			Error
		}
		/// <summary>
		/// Runs parse first, so each call rebuilds the list from the whole buffer. No XML is
		/// written when no record decodes, but a stored checksum error is still appended as text to
		/// the output path. Any exception, including one from Save, yields Error.
		/// </summary>
		internal CreateResult CreateKML( string outputFilePath )
		{
			this.parse();
			try
			{
				if ( _PositionList.Count > 0 )
				{
					XmlDocument xmlDoc = new XmlDocument();
					XmlElement elKML = xmlDoc.CreateElement( "kml" );
					elKML.SetAttribute( "xmlns", "http://www.opengis.net/kml/2.2" );
					elKML.SetAttribute( "xmlns:gx", "http://www.google.com/kml/ext/2.2" );
					elKML.SetAttribute( "xmlns:atom", "http://www.w3.org/2005/Atom" );
					elKML.SetAttribute( "xmlns:xal", "urn:oasis:names:tc:ciq:xsdschema:xAL:2.0" );
					xmlDoc.AppendChild( elKML );
					XmlDeclaration decNode = xmlDoc.CreateXmlDeclaration( "1.0", "UTF-8", "yes" );
					xmlDoc.InsertBefore( decNode, elKML );
					List<XmlElement> whenList, coordList, placemarkList;
					createXMLPositionData( xmlDoc, out whenList, out coordList, out placemarkList );

					//Document
					XmlElement elDocument = xmlDoc.CreateElement( "Document" );
					elKML.AppendChild( elDocument );
					//open
					XmlElement elOpen = xmlDoc.CreateElement( "open" );
					elDocument.AppendChild( elOpen );
					XmlNode txtOpenValue = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtOpenValue.Value = "true";
					elOpen.AppendChild( txtOpenValue );
					//Folder
					XmlElement elFolder = xmlDoc.CreateElement( "Folder" );
					elDocument.AppendChild( elFolder );
					//Folder.name
					XmlElement elFolderName = xmlDoc.CreateElement( "name" );
					elFolder.AppendChild( elFolderName );
					XmlNode txtFolderName = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtFolderName.Value = "Track";
					elFolderName.AppendChild( txtFolderName );

					//Placemark
					XmlElement elPlacemark = xmlDoc.CreateElement( "Placemark" );
					elFolder.AppendChild( elPlacemark );
					//Placemark.name
					XmlElement elPlacemarkName = xmlDoc.CreateElement( "name" );
					elPlacemark.AppendChild( elPlacemarkName );
					XmlNode txtPlacemarkName = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtPlacemarkName.Value = "Track";
					elPlacemarkName.AppendChild( txtPlacemarkName );
					//Placemark.description
					XmlElement elPlacemarkDesc = xmlDoc.CreateElement( "description" );
					elPlacemark.AppendChild( elPlacemarkDesc );
					XmlNode txtPlacemarkDesc = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtPlacemarkDesc.Value = string.Format( "Position 1 to Position {0}", _PositionList.Count );
					elPlacemarkDesc.AppendChild( txtPlacemarkDesc );

					//Track
					XmlElement elTrack = xmlDoc.CreateElement( "gx", "Track", "http://www.google.com/kml/ext/2.2" );
					elPlacemark.AppendChild( elTrack );
					// gx:Track pairs its when and gx:coord children by position, so all the when
					// elements come first and the coords follow in the same order.
					foreach ( XmlElement whenEl in whenList )
					{
						elTrack.AppendChild( whenEl );
					}
					foreach ( XmlElement coordEl in coordList )
					{
						elTrack.AppendChild( coordEl );
					}

					// A hidden, collapsed folder nested in the track folder holds one Point
					// placemark per position.
					XmlElement elFolder2 = xmlDoc.CreateElement( "Folder" );
					elFolder.AppendChild( elFolder2 );
					XmlElement elFolderName2 = xmlDoc.CreateElement( "name" );
					elFolder2.AppendChild( elFolderName2 );
					XmlNode txtFolderName2 = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtFolderName2.Value = "Speed [Km/h]";
					elFolderName2.AppendChild( txtFolderName2 );
					XmlElement elFolderVisibility2 = xmlDoc.CreateElement( "visibility" );
					elFolder2.AppendChild( elFolderVisibility2 );
					XmlNode txtFolderVisibility2 = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtFolderVisibility2.Value = "false";
					elFolderVisibility2.AppendChild( txtFolderVisibility2 );
					XmlElement elFolderOpen2 = xmlDoc.CreateElement( "open" );
					elFolder2.AppendChild( elFolderOpen2 );
					XmlNode txtFolderOpen2 = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
					txtFolderOpen2.Value = "false";
					elFolderOpen2.AppendChild( txtFolderOpen2 );

					foreach ( XmlElement placemarkEl in placemarkList )
					{
						elFolder2.AppendChild( placemarkEl );
					}

					xmlDoc.Save( outputFilePath );

				}
				if ( !string.IsNullOrEmpty( _AddErrorLog ) )
				{
					System.IO.File.AppendAllText( outputFilePath, string.Format( YCE12Resources.GPSLogError, _AddErrorLog ) );
					return CreateResult.ParseError;
				}
				return CreateResult.OK;
			}
			catch
			{
				return CreateResult.Error;
			}

		}

		/// <summary>
		/// Builds three lists in step from _PositionList: a UTC timestamp and a space-separated
		/// "lon lat alt" coord for the track, and a numbered Point placemark. Each description
		/// gives the speed times 3.6 as km/h; for example, speed 10 gives "Speed : 36 Km/h".
		/// Placemark names start at "Position 1".
		/// </summary>
		private void createXMLPositionData( XmlDocument xmlDoc, out List<XmlElement> whenList, out List<XmlElement> coordList, out List<XmlElement> placemarkList )
		{
			whenList = new List<XmlElement>();
			coordList = new List<XmlElement>();
			placemarkList = new List<XmlElement>();
			int durationCount = 1;
			foreach ( PositionData posData in _PositionList )
			{
				XmlElement when = xmlDoc.CreateElement( "when" );
				whenList.Add( when );
				XmlNode time = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
				time.Value = posData.LocusTime.ToString( "yyyy-MM-ddTHH:mm:ssZ" );
				when.AppendChild( time );
				XmlElement coord = xmlDoc.CreateElement( "gx", "coord", "http://www.google.com/kml/ext/2.2" );
				coordList.Add( coord );
				XmlNode coordValue = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
				coordValue.Value = string.Format( "{0:F7} {1:F7} {2:F1}", posData.Longitude, posData.Latitude, posData.Height );
				coord.AppendChild( coordValue );

				XmlElement placemark = xmlDoc.CreateElement( "Placemark" );
				placemarkList.Add( placemark );
				XmlElement placemarkName = xmlDoc.CreateElement( "name" );
				placemark.AppendChild( placemarkName );
				XmlNode placemarkNameValue = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
				placemarkNameValue.Value = "Position " + durationCount;
				placemarkName.AppendChild( placemarkNameValue );
				XmlElement placemarkVisibility = xmlDoc.CreateElement( "visibility" );
				placemark.AppendChild( placemarkVisibility );
				XmlNode placemarkVisibilityValue = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
				placemarkVisibilityValue.Value = "false";
				placemarkVisibility.AppendChild( placemarkVisibilityValue );
				XmlElement placemarkDescription = xmlDoc.CreateElement( "description" );
				placemark.AppendChild( placemarkDescription );
				XmlNode placemarkDescriptionValue = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
				placemarkDescriptionValue.Value = string.Format( "Speed : {0} Km/h", posData.Speed * 3.6 );
				placemarkDescription.AppendChild( placemarkDescriptionValue );
				XmlElement point = xmlDoc.CreateElement( "Point" );
				placemark.AppendChild( point );
				XmlElement pointCoord = xmlDoc.CreateElement( "coordinates" );
				point.AppendChild( pointCoord );
				XmlNode pointCoodValue = xmlDoc.CreateNode( XmlNodeType.Text, "", "" );
				pointCoodValue.Value = string.Format( "{0:F7},{1:F7},{2:F1}", posData.Longitude, posData.Latitude, posData.Height );
				pointCoord.AppendChild( pointCoodValue );

				durationCount++;
			}
		}

		/// <summary>
		/// Writes one GGA and one RMC sentence per position, each framed as "$body*hh" and ended
		/// with CRLF. The file is written even when the list is empty.
		/// </summary>
		internal CreateResult CreateNMEA( string outputFilePath )
		{
			this.parse();

			try
			{
				StringBuilder sb = new StringBuilder();
				foreach ( PositionData posData in _PositionList )
				{
					string timeStr = posData.LocusTime.ToString( "HHmmss.fff" );
					double latitude;
					string NS;
					if ( posData.Latitude >= 0 )
					{
						latitude = posData.Latitude;
						NS = "N";
					}
					else
					{
						latitude = posData.Latitude * -1.0;
						NS = "S";
					}
					// Converts decimal degrees to NMEA degrees followed by minutes. Example: 35.5
					// gives "35" + "30.0000" = "3530.0000"; the degree part is not zero-padded.
					double latP2 = ( latitude - (int)latitude ) * 60;
					string latStr = ( (int)latitude ).ToString() + latP2.ToString( "00.0000" );
					double longitude;
					string EW;
					if ( posData.Longitude >= 0 )
					{
						longitude = posData.Longitude;
						EW = "E";
					}
					else
					{
						longitude = posData.Longitude * -1;
						EW = "W";
					}
					double lonP2 = ( longitude - (int)longitude ) * 60.0;
					string lonStr = ( (int)longitude ).ToString() + lonP2.ToString( "00.0000" );

					// 1.94384449 converts m/s to knots, consistent with the 3.6 km/h factor used
					// for the KML output.
					double kn = 1.94384449 * posData.Speed;
					string speed = kn.ToString( "F1" );
					string angle = posData.Heading.ToString( "F1" );
					string dateStr = posData.LocusTime.ToString( "ddMMyy" );
					string hStr = posData.Height.ToString( "F1" );

					string workData = string.Format( "GPGGA,{0},{1},{2},{3},{4},1,,,{5},M,,,,", timeStr, latStr, NS, lonStr, EW, hStr );
					sb.Append( "$" + workData + "*" + getCheckSum( workData ) + "\r\n" );
					workData = string.Format( "GPRMC,{0},A,{1},{2},{3},{4},{5},{6},{7},,,N", timeStr, latStr, NS, lonStr, EW, speed, angle, dateStr );
					sb.Append( "$" + workData + "*" + getCheckSum( workData ) + "\r\n" );
				}
				CreateResult ret;
				if ( !string.IsNullOrEmpty( _AddErrorLog ) )
				{
					sb.Append( string.Format( YCE12Resources.GPSLogError, _AddErrorLog ) );
					ret = CreateResult.ParseError;
				}
				else
				{
					ret = CreateResult.OK;
				}
				System.IO.File.WriteAllText( outputFilePath, sb.ToString() );
				return ret;
			}
			catch
			{
				return CreateResult.Error;
			}
		}

		/// <summary>
		/// XORs every character and returns two uppercase hex digits. Callers pass the body without
		/// '$', matching the check in getData; "AB" gives "03".
		/// </summary>
		private string getCheckSum( string inStr )
		{
			char work = inStr[ 0 ];
			for ( int i = 1; i < inStr.Length; i++ )
			{
				work ^= inStr[ i ];
			}
			byte init = (byte)work;
			return init.ToString( "X2" );
		}

	}
}
