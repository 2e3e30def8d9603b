/*
 * Starts the Windows Forms tool after checking for administrator rights and a global.ini file in
 * the executable's folder. It reads communication timeout and retry settings from that file, then
 * builds lists of configuration images. In YCE12 mode those images come from .ini files on disk;
 * in YCE15 mode they come from embedded resources. It then loads one image into a DataManager,
 * falling back to an export image if the first one fails, and runs MainFrame. startupMode must be
 * set before Start is called, because it picks the data source for the whole sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using	System.Management;
using	System.Resources;
using	System.Runtime.InteropServices;
using	System.Windows.Forms;


namespace TALDATIA
{
	#region メインクラス
	/// <summary>
	/// Entry type that fixes the startup mode to YCE15, so Start reads configuration images from
	/// embedded resources rather than from .ini files on disk.
	/// </summary>
	public class YCE12Main_ForUser : YCE12Main
	{
		#region コンストラクタ
		public YCE12Main_ForUser() : base()
		{
			// Must be set before Start runs, since Start, createDataManager and the list builders
			// all branch on this field.
			this.startupMode = YCE12Utility.StartupMode.YCE15;
		}
		#endregion



		#region メインメソッド
		/// <summary>
		/// アプリケーションのメインのエントリーポイントです。
		/// </summary>
		[STAThread]
		public static void Main()
		{
			YCE12Main_ForUser	instance	= new YCE12Main_ForUser();
			instance.Start();
		}
		#endregion
	}


	/// <summary>
	/// Holds the shared startup sequence; the mode comes from a subclass through startupMode.
	/// </summary>
	public class YCE12Main
	{
		#region DLL宣言
		/// <summary>
		/// Imports IsUserAnAdmin by its export ordinal rather than by its name.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "#680")]
		private static extern bool IsUserAnAdmin();
		#endregion

		#region プロパティ
		/// <summary>
		/// Chosen by the subclass constructor and passed to every DataManager and to MainFrame that
		/// Start creates.
		/// </summary>
		internal YCE12Utility.StartupMode			startupMode;
		#endregion

		#region メソッド
		#region メインメソッド
		protected void Start()
		{
			// Any exception during startup, including from the WMI query or registry access, is
			// shown in full text and ends the process with -1.
			try
			{
				// 管理者権限の確認
				if (!YCE12Main.IsUserAnAdmin())
				{
					MessageBox.Show(YCE12Resources.Dialog00_14, YCE12Utility.CaptionStart, MessageBoxButtons.OK);
					Environment.Exit(-1);
				}
				// Must run before any form is created; MessageBox calls do not create forms, so
				// the dialogs above may come first.
				Application.SetCompatibleTextRenderingDefault(false);
				// デフォルトINIファイルを確認
				string	iniFolderPath	= Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
				// Only the top-level folder of the executable is searched; with no global.ini
				// there, startup stops with an error.
				string[]	files			= Directory.GetFiles(iniFolderPath, "global.ini", SearchOption.TopDirectoryOnly);
				if( files.Length == 0 )
				{
					MessageBox.Show(YCE12Resources.Dialog00_06, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Environment.Exit(-1);
				}



				/////////////////////////////
				// 設定をglobal.iniから取得する
				/////////////////////////////
				// Initial
				YCE12Utility.Timeout = 60000;	// 通信タイムアウト
				// These defaults stay in force when a key is missing or its value fails the checks
				// below.
				YCE12Utility.RetryCount = 5;		// 通信リトライ数
				YCE12Utility.RetryInterval = 20;	// 通信リトライ間隔
				
				// global.iniから取得
				string[]	readAllLines = File.ReadAllLines(files[0]);
				foreach(string	oneLine in readAllLines)
				{
					// Only lines with exactly one '=' are used: "Timeout=30000" is read, while
					// "Timeout=a=b" and lines with no '=' are ignored.
					string[]	splitEqual = oneLine.Split(new char[]{'='});
					if(splitEqual.Length == 2)
					{
						string	key = splitEqual[0].Trim();
						
						if(key == "Timeout")		// 通信タイムアウト
						{
							int temp;
							// Timeout must be strictly positive, so "Timeout=0" keeps 60000.
							if( int.TryParse(splitEqual[1].Trim(), out temp)		&& 0<temp)		{	YCE12Utility.Timeout = temp;		}
						}
						else if(key == "RetryCount")	// 通信リトライ数
						{
							int temp;
							// Zero is accepted here, unlike Timeout.
							if( int.TryParse(splitEqual[1].Trim(), out temp)		&& 0<=temp)		{	YCE12Utility.RetryCount = temp;		}
						}
						else if(key == "RetryInterval")	// 通信リトライ間隔
						{
							int temp;
							if( int.TryParse(splitEqual[1].Trim(), out temp)		&& 0<=temp)		{	YCE12Utility.RetryInterval = temp;		}
						}
					}
				}
				
				//////////////////////////
				// モード毎に書込可能テーブル作成
				//////////////////////////
				YCE12Utility.CreateWriteAreaTable(this.startupMode);



				/////////////////////////////
				// INIファイル一覧をxxxx_xxxxから取得する。
				/////////////////////////////
				List< string >	destinationList	= new List<string>();
				List<int>		modelList		= new List<int>();
				// Collects the name prefixes of files named like "USA_036B.ini", whose second part
				// is hexadecimal; global.ini has no underscore and is not matched.
				foreach(string oneFile in Directory.GetFiles(iniFolderPath, "*.ini", SearchOption.TopDirectoryOnly))
				{
					string[]	splitUnderBar = Path.GetFileNameWithoutExtension(oneFile).Split(new char[]{'_'});

					if(splitUnderBar.Length == 2)
					{
						int val = 0;
						if( int.TryParse(splitUnderBar[1], System.Globalization.NumberStyles.HexNumber, null, out val) )
						{
							if( !destinationList.Contains(splitUnderBar[0]) )
							{	destinationList.Add(splitUnderBar[0]);		}
						}
					}
				}

				// 関係ないモデルが入らない様に初期化して追加。
				modelList.Add(871);
				// The published model list holds only the single value added above.
				YCE12Utility.ModelList = modelList;

				// Runs in both modes and reads every top-level .ini file through DataManager.
				makeInifileList();

				// 初期化ファイルを取得する
				string	iniFileName		= string.Empty;
				string	initIniFilePath	= string.Empty;

				switch(this.startupMode)
				{
					case YCE12Utility.StartupMode.YCE12:
						// In YCE12 mode the file name is derived from a connected serial device
						// and from the registry.
						iniFileName = getStartIniFile();
						initIniFilePath = Path.Combine(iniFolderPath, iniFileName);
						break;
					case YCE12Utility.StartupMode.YCE15:
					default:
						// Overwrites the DestinationList that makeInifileList set, because it runs
						// later.
						makeUserInifileList();
						
						// This is a resource name, not a path, so it is not combined with the
						// folder.
						iniFileName = string.Format(YCE12Resources.UserINIFileFormat, YCE12Utility.Destination.USA.ToString(), YCE12Utility.Model870.ToString("X4"));
						initIniFilePath	= iniFileName;
						break;
				}

				// DataManagerを取得する
				uint			errCode		= 0;
				// Returns null on any load or check failure; errCode is nonzero only when
				// CheckMemory reported a code.
				DataManager		datman		= createDataManager(initIniFilePath, out errCode, this.startupMode);

				// Second attempt with the export (EXP) image, or with DefaultFile in YCE12 mode.
				if( datman == null )
				{	//------------------
					// 正規の初期化ファイルで取得できなかった場合は海外版の初期化ファイルを読む。
					//------------------
					switch(this.startupMode)
					{
						case YCE12Utility.StartupMode.YCE12:
							iniFileName = string.Format(YCE12Resources.DefaultFile);
							initIniFilePath = Path.Combine(iniFolderPath, iniFileName);
							break;
						case YCE12Utility.StartupMode.YCE15:
						default:
							iniFileName = string.Format(YCE12Resources.UserINIFileFormat, YCE12Utility.Destination.EXP.ToString(), YCE12Utility.Model870.ToString("X4"));
							initIniFilePath	= iniFileName;
							break;
					}
					datman = createDataManager(initIniFilePath, out errCode, this.startupMode);
					if( datman == null )
					{	//------------------
						// 海外版の初期化ファイルで取得できなかった場合は起動時エラー。
						//------------------
						String	strErrCode;
						// An errCode of 0 means the file was missing or unreadable, so a generic
						// message is shown instead of a numbered one.
						if( errCode == 0 )		strErrCode = YCE12Resources.Dialog00_05;
						else					strErrCode = String.Format(YCE12Resources.Dialog00_10, errCode);

						MessageBox.Show(strErrCode, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Environment.Exit(-1);
					}
					// Warns that the fallback image is in use, then continues startup.
					MessageBox.Show(YCE12Resources.Dialog00_07, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				YCE12Utility.SetDataManager(datman);

				// メイン画面を生成する
				MainFrame	mainFrame	= new MainFrame(this.startupMode);
				YCE12Utility.MainObject = mainFrame;
				// A failed initialization shows the generic error and exits before the registry is
				// updated.
				if( !mainFrame.Initialize() )
				{
					MessageBox.Show(YCE12Resources.Dialog00_05, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Environment.Exit(-1);
				}

				// 前回のINIファイルと機種が異なる場合は通知する
				string	lastIniFileName	= (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.InitializeFile);
				int		lastModelCode;
				string	lastDestination;
				// The previous name's hexadecimal model part is compared with the loaded model; no
				// warning is shown on first run, when nothing is stored.
				decompIniFile(lastIniFileName, out lastModelCode, out lastDestination);
				if( !string.IsNullOrEmpty(lastIniFileName) && lastModelCode != datman.CurrentModel )
				{
					MessageBox.Show(string.Format(YCE12Resources.Dialog01_18, datman.CurrentModel), YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				// Stored only after a successful load, so the next run compares against the image
				// actually used.
				YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.InitializeFile, iniFileName);
				Application.Run(mainFrame);
			}
			catch( Exception ex )
			{
				MessageBox.Show(ex.ToString(), YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Environment.Exit(-1);
			}
		}


		#region INIファイル読み込み
		/// <summary>
		/// INIファイルよりデータマネージャを生成
		/// </summary>
		/// <param name="filePath">INIファイルのPATH</param>
		/// <param name="errCode">エラーコード</param>
		/// <returns>データマネージャ(但し、エラーの時は必ずnull</returns>
		private static DataManager createDataManager(string filePath, out uint errCode)
		{
			// Shorthand that always uses YCE12 mode, meaning a file on disk.
			return createDataManager(filePath, out errCode, YCE12Utility.StartupMode.YCE12);
		}

		private static DataManager createDataManager(string filePath, out uint errCode, YCE12Utility.StartupMode	startupMode)
		{
			if( startupMode == YCE12Utility.StartupMode.YCE12 )
			{// YCE12モードの場合のみ
				// Only disk files are checked for existence here; a missing resource is caught by
				// the null-stream test below.
				if( !File.Exists(filePath) )
				{
					errCode = 0;
					return null;
				}
			}
			
			// INIファイル展開
			Stream	readStream = null;
			if( startupMode == YCE12Utility.StartupMode.YCE12 )
			{
				readStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
			}
			else if( startupMode == YCE12Utility.StartupMode.YCE15 )
			{
				ResourceManager	resource = new ResourceManager(typeof(YCE12Resources));

				// GetObject is called twice on purpose, once to test for presence and once to read
				// the bytes.
				if(resource.GetObject(filePath) != null)
				{
					readStream		= new MemoryStream((byte[])resource.GetObject(filePath));
				}
			}
				
			if( readStream == null )
			{
				errCode = 0;
				return null;
			}

			// Reads the image in a single Read call sized to the stream length.
			byte[]	iniImage = new byte[readStream.Length];
			readStream.Read(iniImage, 0, iniImage.Length);
			readStream.Close();
			readStream.Dispose();
		
			DataManager	manager = new DataManager(startupMode);

			{	// エラー捕捉
				// A SetMemory exception is treated like a missing file, returning null with
				// errCode 0.
				try
				{
					manager.SetMemory(0, iniImage);
				}
				catch
				{
					errCode = 0;
					return null;
				}
			}
		
			// 各種チェックを行う
			if( !manager.CheckMemory(out errCode) )	return null;

			
			int		modelCode;
			string	destination;
			// The name must carry the same model code as the image header, e.g. "USA_036B"
			// requires header model 0x36B (875); otherwise null is returned with errCode as
			// CheckMemory left it.
			decompIniFile(Path.GetFileNameWithoutExtension(filePath), out modelCode, out destination);
			if(modelCode !=(int)manager.GetData(DataManager.DataManagerID.HeaderModelCode))
			{
				return null;
			}
			
			#region YCE15の場合、仕向け先はINIファイル名から取得する
			if(startupMode == YCE12Utility.StartupMode.YCE15)
			{
				// For resources the destination is taken from whether the name contains "USA", not
				// from decompIniFile, so any other name counts as EXP.
				if(filePath.Contains(YCE12Utility.Destination.USA.ToString()))
				{
					destination = YCE12Utility.Destination.USA.ToString();
				}
				else
				{
					destination = YCE12Utility.Destination.EXP.ToString();
				}
			}
			#endregion
			
			manager.CurrentDestination = destination;
		
			return manager;
		}
		#endregion


		#region 初期化ファイルをデコンポーズ
		/// <summary>
		/// Splits a file name on '_' and reads the model part as hex. "USA_036B" gives USA and 875;
		/// a four-part name uses the second part as destination and the third as model. Other part
		/// counts, or null or empty input, give 0 and null. A failed hex parse also leaves the
		/// model at 0.
		/// </summary>
		private static void decompIniFile(string iniFileName, out int modelCode, out string destination)
		{
			modelCode = 0;
			destination = null;
			if(!string.IsNullOrEmpty(iniFileName))
			{
				string[]	splitDot	= Path.GetFileNameWithoutExtension(iniFileName).Split(new char[]{'_'});
				{
					if(splitDot.Length == 2)
					{
						destination	= splitDot[0];
						int.TryParse(splitDot[1], System.Globalization.NumberStyles.HexNumber, null, out modelCode);
					}
					else if(splitDot.Length == 4)
					{
						destination	= splitDot[1];
						int.TryParse(splitDot[2], System.Globalization.NumberStyles.HexNumber, null, out modelCode);
					}
				}
			}
		}
		#endregion

		#region シリアルからCOMを特定してコピーモデル名を取得する
		/// <summary>
		/// Pairs a serial DeviceID with the port's caption, for matching against the stored COM
		/// port.
		/// </summary>
		private class	SerialRadioData
		{
			internal string ComPort		{get; set;}
			internal string Caption		{get; set;}
		}
		
		/// <summary>
		/// Builds a YCE12 file name from the first serial port whose WMI caption starts with "HX".
		/// It prefers the port stored in the registry and saves the chosen port, or an empty
		/// string, back to it. With no such port, destination and model come from the stored file
		/// name.
		/// </summary>
		private static string getStartIniFile()
		{
			List<SerialRadioData>	SerialRadioList = new List<SerialRadioData>();
			ManagementClass	wmi = new ManagementClass("Win32_SerialPort");
			// Each Win32_SerialPort instance is read for its DeviceID and Caption properties.
			foreach(var queryObj in wmi.GetInstances())
			{
				string	deviceID= (string)queryObj.GetPropertyValue("DeviceID");
				string	caption	= (string)queryObj.GetPropertyValue("Caption");

				if( caption.StartsWith("HX"))
				{
					SerialRadioData temp = new SerialRadioData();
					temp.ComPort		= deviceID;
					temp.Caption		= caption;
					SerialRadioList.Add(temp);
				}
			}

			
			// レジストリから以前に読んだINIファイル名を取得する
			string	destination;
			int		modelCode;
			decompIniFile(
				(string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.InitializeFile),
				out modelCode,
				out destination);

			//
			// シリアル情報よりcom番号、機種名を取得する
			//

			// 返り値としてcom番号を格納
			string	comNumStr = string.Empty;
			
			// When no matching port exists, modelCode keeps the value decoded from the registry
			// name.
			if(SerialRadioList.Count > 0)
			{	//-------------------------------
				// シリアル情報が見付かった
				//-------------------------------
				// レジストリに記載されたcom番号があるかチェック
				string	oldComPort
				= (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort);

				//------------------------------
				// デフォルト値はSerialRadioList.[0]
				//------------------------------
				SerialRadioData	serialRadioData	= SerialRadioList[0];

				//------------------------------
				// oldComPortと同じCOM番号がある場合はSerialRadioListからそのデータを抜き出して
				// serialRadioDataに置き換える
				//------------------------------
				foreach(SerialRadioData	serialData	in SerialRadioList)
				{
					// An exact string match is required, so the registry value must equal the WMI
					// DeviceID, such as "COM3".
					if( serialData.ComPort == oldComPort)
					{
						serialRadioData = serialData;
						break;
					}
				}
				

				//------------------------------
				// Caption　から機種No.を取得する。
				//------------------------------
				string	modelNumStr		= string.Empty;

				// Takes the first run of digits in the caption, read as decimal. "HX870 (COM3)"
				// gives "870" and stops at the space, so later digits are ignored.
				for ( int i = 0; serialRadioData.Caption.Length > i; ++i )
				{
					char	chCaption	= serialRadioData.Caption[ i ];
				
					if ( !char.IsNumber ( chCaption )
					&& !string.IsNullOrEmpty ( modelNumStr ) )
					{	// 数字以外とmodelStrが入っているときは終了.
						break;
					}
				
					if ( char.IsNumber ( chCaption ) )
					{	// 取り出し.
						modelNumStr					+= chCaption.ToString ();
					}
				}
				int.TryParse(modelNumStr, out modelCode);

				// 次回用として、Modelコード+1
					modelCode++;
					
				// With the +1 above, "HX870" produces model code 871.
				comNumStr = serialRadioData.ComPort;
			}

			// Written even when no device was found, which clears the stored port to an empty
			// string.
			YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.COMPort, comNumStr);

			//-----------------------------
			// destinationをUSAとして初期化する
			//-----------------------------
			if ( string.IsNullOrEmpty ( destination ) )			{	destination = "USA";		}

			//-----------------------------
			// ModelCode初期化
			//-----------------------------
			if ( modelCode == 0 )		modelCode = YCE12Utility.Model870;

			//-----------------------------
			// ファイル名を生成
			//-----------------------------

			return	string.Format(YCE12Resources.IniFileFormat, destination, modelCode);
		}
		#endregion


		#region INIファイルリストを作る
		/// <summary>
		/// Loads every top-level .ini file with a two-part name and records its region, name prefix
		/// and full path. The records go to IniFileInfoList and the distinct prefixes to
		/// DestinationList.
		/// </summary>
		private void makeInifileList()
		{
			string iniFolderPath	= Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

			string[]	iniFileList	= Directory.GetFiles(iniFolderPath, "*.ini", SearchOption.TopDirectoryOnly);
			
			List<YCE12Utility.IniFileInfo>	infoList	= new List<YCE12Utility.IniFileInfo>();
			
			List<string>			destinationList = new List<string>();

			foreach(string oneFile in iniFileList)
			{
				// GetFiles already returns full paths, so this Combine yields oneFile unchanged.
				string	filePath	= Path.Combine(iniFolderPath, oneFile);
				Stream	stream		= new FileStream(filePath, FileMode.Open, FileAccess.Read);

				string[]	splitMultiCore	= Path.GetFileNameWithoutExtension(oneFile).Split(new char[]{'_'});
				string		destination		= "";
				if(splitMultiCore.Length == 2)
				{
					destination = splitMultiCore[0];
				
					// 中身を取得する。
					if(stream != null)
					{
						byte[]	iniImage = new byte[stream.Length];
						stream.Read(iniImage, 0, iniImage.Length);
						stream.Close();
						stream.Dispose();
					
						#region レジオンを取得する
						DataManager	manager = new DataManager(startupMode);

						manager.SetMemory(0, iniImage);
						// The region is read from the image contents, not from the file name.
						int	tempRegion = (int)manager.GetData(DataManager.DataManagerID.Region);
						#endregion

						if(!string.IsNullOrEmpty(destination) && !destinationList.Contains(destination))
						{
							destinationList.Add(destination);
						}

						YCE12Utility.IniFileInfo fileInfo = new YCE12Utility.IniFileInfo(tempRegion, destination, filePath);
						// Duplicates are dropped using IniFileInfo's own equality.
						if(!infoList.Contains(fileInfo))
						{
							infoList.Add(fileInfo);
						}
					}
				}
			}
			YCE12Utility.IniFileInfoList = infoList;
			YCE12Utility.DestinationList = destinationList;
		}
		#endregion



		#region INIファイルリストを作る
		/// <summary>
		/// For each Region name, looks up the embedded resource for that region and the fixed model
		/// code. The destination recorded for each found image is the region name read from its
		/// contents, not the name used to find it.
		/// </summary>
		private void makeUserInifileList()
		{
			ResourceManager	resource = new ResourceManager(typeof(YCE12Resources));

			string[]	iniList	= Enum.GetNames(typeof(YCE12Utility.Region));
			string		model = YCE12Utility.Model870.ToString("X4");
			
			List<YCE12Utility.IniFileInfo>	infoList	= new List<YCE12Utility.IniFileInfo>();
			List<string>					destinationList = new List<string>();

			for(int i=0; i < iniList.Length; i++)
			{
				// For example, region name "USA" together with model "036B" forms the resource key
				// through UserINIFileFormat.
				string	fileName	= string.Format(YCE12Resources.UserINIFileFormat, iniList[i], model);

				if(resource.GetObject(fileName) != null)
				{
					Stream	stream	= new MemoryStream((byte[])resource.GetObject(fileName));

					// 中身を取得する。
					byte[]	iniImage = new byte[stream.Length];
					stream.Read(iniImage, 0, iniImage.Length);
					stream.Close();
					stream.Dispose();
					
					#region レジオンを取得する
					DataManager	manager = new DataManager(startupMode);

					manager.SetMemory(0, iniImage);

					int	tempRegion = (int)manager.GetData(DataManager.DataManagerID.Region);
					#endregion

					// GetName returns null if the stored region is not a defined Region value, and
					// that null would then be added as a destination.
					if(!destinationList.Contains(Enum.GetName(typeof(YCE12Utility.Region), tempRegion)))
					{
						destinationList.Add(Enum.GetName(typeof(YCE12Utility.Region), tempRegion));
					}

					YCE12Utility.IniFileInfo fileInfo = new YCE12Utility.IniFileInfo(tempRegion, Enum.GetName(typeof(YCE12Utility.Region), tempRegion), fileName);
					if(!infoList.Contains(fileInfo))
					{
						infoList.Add(fileInfo);
					}
				}
			}
			YCE12Utility.User_IniFileInfoList = infoList;
			YCE12Utility.DestinationList = destinationList;
		}
		#endregion


		#endregion
		#endregion
	}
	#endregion


	#region	インターフェース
	#region	フレーム系向けインターフェース
	/// <summary>
	/// フレームの共通インターフェース
	/// </summary>
	public interface IFormBase
	{
		/// <summary>
		/// フレームの共通インターフェース
		/// </summary>
		/// <param name="errMessage">errMessage</param>
		bool CheckData(out string errMessage);

		/// <summary>
		/// フレームの共通インターフェース:未使用
		/// </summary>
		void ActivateForm();
	}
	#endregion
	#endregion


	#region シリアル読み込みステータス
	/// <summary>サブフレームのステータス情報</summary>
	enum SerialStatus
	{
		/// <summary>
		/// States used while a serial read is being checked and then carried out.
		/// </summary>
		Processing,		// 確認中
		Reading,		// 読込中
		Success,		// 読込成功
		Error,			// 読込失敗
		Cancel,			// 読込中止
		Overflow,		// 時間オーバー（HMDural）
		Idle,			// Idle と None は比較されるだけで、設定されません
		None,
		Timeout,		// 応答なし
		TimeOut,		// 応答なし
	}
	#endregion
}
