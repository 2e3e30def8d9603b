/*
 * Judges serial replies per command and builds the memory areas each write mode sends.
 * SerialResult sorts a ReceiveResult into success, failure or a reply that is not for this
 * command, and SerialResultTable holds one SerialResult per command. CreateWriteAreaTable must run
 * before any WriteAreaTable list is read, since they stay null until then. It fills them from a
 * DataManager's positions and sizes for chosen items, or from runs of nonzero bytes in the reset
 * masks.
 */
using System.Collections.Generic;

namespace TALDATIA
{
	static partial class YCE12Utility
	{
		#region シリアル応答判定
		/// <summary>
		/// 送信したコマンドに対する応答を判定するクラスです。
		/// </summary>
		internal class SerialResult
		{
			private SerialManager.ReceiveResult[] _success;
			private SerialManager.ReceiveResult[] _failure;

			/// <summary>
			/// failure is a params array, so any number of failure results can follow the success
			/// array.
			/// </summary>
			internal SerialResult(SerialManager.ReceiveResult[] success, params SerialManager.ReceiveResult[] failure)
			{
				_success = success;
				_failure = failure;
			}

			/// <summary>
			/// 応答を判定します。
			/// </summary>
			/// <returns>成功はtrue、失敗はfalse、このコマンドの応答でない場合はnull（待機を続けます）。</returns>
			internal bool? Check(SerialManager.ReceiveResult result)
			{
				// Success is checked first, so a result listed in both arrays counts as success.
				if (System.Array.IndexOf(_success, result) >= 0)
				{
					// With ReadMemory's empty success array this is never reached, so only NAK
					// ends that wait here.
					return true;
				}
				if (System.Array.IndexOf(_failure, result) >= 0)
				{
					return false;
				}
				// null keeps the caller waiting. Example: a WriteOK that arrives while Sync is
				// expected is in neither {SyncOK} nor {NAK}.
				return null;
			}
		}

		/// <summary>
		/// コマンドごとの応答判定テーブルです。ReadMemoryの成功はReadReceivedで通知されます。
		/// </summary>
		internal static readonly Dictionary<SerialManager.SendCommand, SerialResult> SerialResultTable = new Dictionary<SerialManager.SendCommand, SerialResult>()
		{
			{ SerialManager.SendCommand.Sync,			new SerialResult(new[] { SerialManager.ReceiveResult.SyncOK }, SerialManager.ReceiveResult.NAK) },
			{ SerialManager.SendCommand.FirmVer,		new SerialResult(new[] { SerialManager.ReceiveResult.FirmVerOK }, SerialManager.ReceiveResult.NAK) },
			{ SerialManager.SendCommand.CheckStatus,	new SerialResult(new[] { SerialManager.ReceiveResult.StatusOK }, SerialManager.ReceiveResult.StatusNG, SerialManager.ReceiveResult.NAK) },
			{ SerialManager.SendCommand.ReadMemory,		new SerialResult(new SerialManager.ReceiveResult[0], SerialManager.ReceiveResult.NAK) },
			{ SerialManager.SendCommand.WriteMemory,	new SerialResult(new[] { SerialManager.ReceiveResult.WriteOK }, SerialManager.ReceiveResult.NAK) },
		};
		#endregion

		#region 書込み領域テーブル
		/// <summary>全データ</summary>
		internal static List<WriteArea> WriteAreaTable;
		/// <summary>個別MMSIと登録回数</summary>
		internal static List<WriteArea> WriteAreaTableForMMSI;
		/// <summary>ATIS CODEと登録回数</summary>
		internal static List<WriteArea> WriteAreaTableForATISCode;
		/// <summary>送信済ログ</summary>
		internal static List<WriteArea> WriteAreaTableForTransmittedLogs;
		/// <summary>受信遭難ログ</summary>
		internal static List<WriteArea> WriteAreaTableForRXDistressLogs;
		/// <summary>受信他呼ログ</summary>
		internal static List<WriteArea> WriteAreaTableForRXOtherCallLogs;
		/// <summary>全DSCログ</summary>
		internal static List<WriteArea> WriteAreaTableForAllDscLogs;
		/// <summary>リセット（設定のみ）：ConfigurationResetマスクの対象バイト</summary>
		internal static List<WriteArea> WriteAreaTableForResetConfiguration;
		/// <summary>リセット（工場出荷時）：起動モードのFactoryResetマスクの対象バイト</summary>
		internal static List<WriteArea> WriteAreaTableForResetFactory;
		/// <summary>個別番号</summary>
		internal static List<WriteArea> WriteAreaTableForClearIndividualDirectory;
		/// <summary>グループ番号</summary>
		internal static List<WriteArea> WriteAreaTableForClearGroupDirectory;
		/// <summary>個別MMSI、個別番号、グループ番号、送信・受信ログ</summary>
		internal static List<WriteArea> WriteAreaTableForClearAllDscData;

		/// <summary>
		/// 書込みモードごとの書込み領域テーブルをメモリマップから作成します。
		/// </summary>
		/// <param name="startupMode">起動モード（工場出荷時リセットのマスクを選びます）</param>
		internal static void CreateWriteAreaTable(StartupMode startupMode)
		{
			// The DataManager is built only to look up each item's memory position and size for
			// this startup mode.
			DataManager map = new DataManager(startupMode);

			// The full table is a single area covering the whole memory map from position 0.
			WriteAreaTable = new List<WriteArea>() { new WriteArea() { Position = 0, Size = MemoryMapSize } };
			WriteAreaTableForMMSI = createWriteArea(map, DataManager.DataManagerID.UserMMSI, DataManager.DataManagerID.UserMMSIRegistrationCount, DataManager.DataManagerID.UserMMSIUnregistrationCount);
			WriteAreaTableForATISCode = createWriteArea(map, DataManager.DataManagerID.ATISCode, DataManager.DataManagerID.ATISCodeRegistrationCount, DataManager.DataManagerID.ATISCodeUnregistrationCount);
			WriteAreaTableForTransmittedLogs = createWriteArea(map, DataManager.DataManagerID.TransmittedLogs);
			WriteAreaTableForRXDistressLogs = createWriteArea(map, DataManager.DataManagerID.RXDistressLogs);
			WriteAreaTableForRXOtherCallLogs = createWriteArea(map, DataManager.DataManagerID.RXOtherCallLogs);
			// All DSC logs repeat the three separate log tables' IDs in one list.
			WriteAreaTableForAllDscLogs = createWriteArea(map, DataManager.DataManagerID.TransmittedLogs, DataManager.DataManagerID.RXDistressLogs, DataManager.DataManagerID.RXOtherCallLogs);
			WriteAreaTableForClearIndividualDirectory = createWriteArea(map, DataManager.DataManagerID.IndividualMMSI, DataManager.DataManagerID.IndividualName);
			WriteAreaTableForClearGroupDirectory = createWriteArea(map, DataManager.DataManagerID.GroupMMSI, DataManager.DataManagerID.GroupName);
			// Clearing all DSC data combines the MMSI, individual, group and log IDs, giving ten
			// areas.
			WriteAreaTableForClearAllDscData = createWriteArea(map, DataManager.DataManagerID.UserMMSI, DataManager.DataManagerID.UserMMSIRegistrationCount, DataManager.DataManagerID.UserMMSIUnregistrationCount,
				DataManager.DataManagerID.IndividualMMSI, DataManager.DataManagerID.IndividualName, DataManager.DataManagerID.GroupMMSI, DataManager.DataManagerID.GroupName,
				DataManager.DataManagerID.TransmittedLogs, DataManager.DataManagerID.RXDistressLogs, DataManager.DataManagerID.RXOtherCallLogs);

			// A reset takes the default image's byte wherever its mask is nonzero, so those bytes
			// are the ones to write.
			WriteAreaTableForResetConfiguration = createWriteArea(YCE12Resources.ConfigurationReset);
			// Only the YCE12 startup mode uses FactoryReset. Every other mode uses
			// FactoryResetForYCE15.
			WriteAreaTableForResetFactory = createWriteArea(startupMode == StartupMode.YCE12 ? YCE12Resources.FactoryReset : YCE12Resources.FactoryResetForYCE15);
		}

		private static List<WriteArea> createWriteArea(DataManager map, params DataManager.DataManagerID[] ids)
		{
			List<WriteArea> list = new List<WriteArea>();
			foreach (DataManager.DataManagerID id in ids)
			{
				// One area per ID, in the order given. Areas are neither sorted nor merged, so
				// adjacent items stay separate writes.
				list.Add(new WriteArea() { Position = map.GetMemoryPosition(id), Size = map.GetMemorySize(id) });
			}
			return list;
		}

		/// <summary>
		/// マスクの0でないバイトの連続ごとに書込み領域を作ります。
		/// </summary>
		private static List<WriteArea> createWriteArea(byte[] mask)
		{
			List<WriteArea> list = new List<WriteArea>();
			// Example: mask {0,1,1,0,1} gives areas (Position 1, Size 2) and (Position 4, Size 1).
			// An empty or all-zero mask gives an empty list.
			for (int i = 0; i < mask.Length; i++)
			{
				if (mask[i] == 0)
				{
					continue;
				}
				int start = i;
				// Scans to the end of the current run of nonzero bytes. The length check stops a
				// run that reaches the end of the mask.
				while (i < mask.Length && mask[i] != 0)
				{
					i++;
				}
				// When the while loop stops, i is at a zero byte or past the end. The for loop's
				// i++ then skips a byte already known to be zero.
				list.Add(new WriteArea() { Position = start, Size = i - start });
			}
			return list;
		}
		#endregion
	}
}
