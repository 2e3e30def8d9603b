using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace TALDATIA
{
	/// <summary>
	/// シリアル制御クラスです。
	/// Talks to the radio over the port stored in the registry value COMPort.
	/// Wire format: the wake-up commands are the single bytes 0x50 and 0x30. Every other radio
	/// command is a frame of four bytes, code, address high, address low, length, followed by the
	/// data only for WriteMemory. The radio answers with the same four-byte header (the command's
	/// code, or NAK 0x15 when it refuses) followed by length data bytes. The GPS logger commands
	/// and replies are NMEA sentences, "$...*hh" ended by CR LF.
	/// </summary>
	internal class SerialManager
	{
		#region 定数
		/// <summary>
		/// 無線機との通信速度です。
		/// </summary>
		private const int RADIO_BAUD_RATE = 9600;
		/// <summary>
		/// ChangeBaudRateの後、GPSロガーとの通信速度です。
		/// </summary>
		private const int LOGGER_BAUD_RATE = 38400;
		/// <summary>
		/// 受信待ちの区切り時間(ms)です。Closeはこの時間内に受信スレッドを止めます。
		/// </summary>
		private const int READ_INTERVAL = 100;
		/// <summary>
		/// 無線機が要求を拒否したときの応答コードです。
		/// </summary>
		private const byte CODE_NAK = 0x15;
		/// <summary>
		/// フレームの先頭部分(コード、アドレス2バイト、サイズ)のバイト数です。
		/// </summary>
		private const int HEADER_SIZE = 4;
		#endregion

		#region 列挙型・デリゲート
		/// <summary>
		/// 送信コマンドです。値はフレームのコードバイトです。
		/// </summary>
		internal enum SendCommand
		{
			CharCode50h = 0x50,
			CharCode30h = 0x30,
			StartCP = 'C',
			Sync = 'S',
			FirmVer = 'V',
			CheckStatus = '?',
			RepOK = 'K',
			ReadMemory = 'R',
			WriteMemory = 'W',
			ChangeBaudRate = 'B',
			StatusLog = 183,
			ReadLog = 622,
			EraseLog = 184,
		}

		/// <summary>
		/// 無線機からの応答の種類です。ReadMemoryの応答はReadReceivedで通知します。
		/// </summary>
		internal enum ReceiveResult
		{
			SyncOK,
			FirmVerOK,
			StatusOK,		// 前のコマンドは正常に終わった
			StatusNG,		// 前のコマンドは拒否された（RepOKで解除）
			WriteOK,
			BaudRateOK,
			NAK,
		}

		/// <summary>
		/// 応答受信を通知するデリゲートです。
		/// </summary>
		internal delegate void ReceivedNotifyEventHandler(ReceiveResult result);
		/// <summary>
		/// 読み出したメモリを通知するデリゲートです。
		/// </summary>
		internal delegate void DataReadReceivedHandler(byte[] data, int position, int size);
		/// <summary>
		/// GPSロガーのNMEAセンテンス（CR LFで終わる行のまとまり）を通知するデリゲートです。
		/// </summary>
		internal delegate void LoggerReceivedHandler(byte[] data);

		internal event ReceivedNotifyEventHandler DataReceived;
		internal event DataReadReceivedHandler ReadReceived;
		internal event LoggerReceivedHandler LoggerReceived;
		#endregion

		#region フィールド
		private SerialPort _port;
		private Stream _readStream;
		private Stream _writeStream;
		private volatile bool _closed;
		#endregion

		#region 開始・終了
		/// <summary>
		/// レジストリのCOMPortを開き、受信を開始します。
		/// </summary>
		/// <returns>ポートが無い、または開けない場合はfalseを返します。</returns>
		internal bool Start()
		{
			string portName = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort);
			if (string.IsNullOrEmpty(portName))
			{
				return false;
			}
			try
			{
				_port = new SerialPort(portName, RADIO_BAUD_RATE, Parity.None, 8, StopBits.One);
				_port.ReadTimeout = READ_INTERVAL;
				try
				{
					_port.Open();
					_readStream = _port.BaseStream;
					_writeStream = _port.BaseStream;
				}
				catch (IOException)
				{
					// Mono's SerialPort sets the modem lines on open, which a pseudo-terminal
					// refuses; such a port is used as a plain file.
					_readStream = new FileStream(portName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
					_writeStream = new FileStream(portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
				}
			}
			catch
			{
				Close();
				return false;
			}
			Thread readThread = new Thread(readLoop);
			readThread.IsBackground = true;
			readThread.Start();
			return true;
		}

		/// <summary>
		/// ポートを閉じます。開いていない場合も呼び出せます。
		/// </summary>
		internal void Close()
		{
			_closed = true;
			if (_port != null && _port.IsOpen)
			{
				_port.Close();
			}
			if (_readStream is FileStream)
			{
				_readStream.Dispose();
			}
			if (_writeStream is FileStream)
			{
				_writeStream.Dispose();
			}
		}
		#endregion

		#region 送信
		/// <summary>
		/// 引数を持たないコマンドを送信します。
		/// </summary>
		/// <returns>送信できた場合はtrueを返します。</returns>
		internal bool SendSerial(SendCommand command)
		{
			switch (command)
			{
				case SendCommand.CharCode50h:
				case SendCommand.CharCode30h:
					return write(new byte[] { (byte)command });
				case SendCommand.StatusLog:
				case SendCommand.ReadLog:
				case SendCommand.EraseLog:
					string sentence = "PMTK" + (int)command;
					byte check = 0;
					foreach (char c in sentence)
					{
						check ^= (byte)c;
					}
					return write(Encoding.ASCII.GetBytes("$" + sentence + "*" + check.ToString("X2") + "\r\n"));
				case SendCommand.ChangeBaudRate:
					if (!write(frame(command, 0, 0, null)))
					{
						return false;
					}
					if (_port.IsOpen)
					{
						_port.BaudRate = LOGGER_BAUD_RATE;
					}
					return true;
				default:
					return write(frame(command, 0, 0, null));
			}
		}

		/// <summary>
		/// 位置とサイズを指定するコマンド（ReadMemory）を送信します。
		/// </summary>
		internal bool SendSerial(SendCommand command, int position, int size)
		{
			return write(frame(command, position, size, null));
		}

		/// <summary>
		/// 書き込むデータを伴うコマンド（WriteMemory）を送信します。
		/// </summary>
		internal bool SendSerial(SendCommand command, int position, int size, byte[] data)
		{
			return write(frame(command, position, size, data));
		}

		/// <summary>
		/// コード、アドレス（上位、下位）、サイズ、データの順にフレームを組み立てます。
		/// </summary>
		private static byte[] frame(SendCommand command, int position, int size, byte[] data)
		{
			int dataLength = (data == null) ? 0 : size;
			byte[] buffer = new byte[HEADER_SIZE + dataLength];
			buffer[0] = (byte)command;
			buffer[1] = (byte)(position >> 8);
			buffer[2] = (byte)position;
			buffer[3] = (byte)size;
			if (data != null)
			{
				Array.Copy(data, 0, buffer, HEADER_SIZE, dataLength);
			}
			return buffer;
		}

		private bool write(byte[] buffer)
		{
			try
			{
				_writeStream.Write(buffer, 0, buffer.Length);
				_writeStream.Flush();
				return true;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region 受信
		[StructLayout(LayoutKind.Sequential)]
		private struct PollFd
		{
			public int fd;
			public short events;
			public short revents;
		}

		[DllImport("libc")]
		private static extern int poll(ref PollFd fds, uint nfds, int timeout);

		/// <summary>
		/// 受信スレッドです。届いたバイトを貯め、そろった応答ごとにイベントを発生させます。
		/// </summary>
		private void readLoop()
		{
			List<byte> received = new List<byte>();
			byte[] buffer = new byte[4096];
			while (!_closed)
			{
				int count;
				try
				{
					FileStream file = _readStream as FileStream;
					if (file != null)
					{
						// A plain file read would block past Close, so wait for data first.
						PollFd pollFd = new PollFd();
						pollFd.fd = file.SafeFileHandle.DangerousGetHandle().ToInt32();
						pollFd.events = 1;
						if (poll(ref pollFd, 1, READ_INTERVAL) <= 0)
						{
							continue;
						}
					}
					count = _readStream.Read(buffer, 0, buffer.Length);
				}
				catch (TimeoutException)
				{
					continue;
				}
				catch
				{
					return;
				}
				for (int i = 0; i < count; i++)
				{
					received.Add(buffer[i]);
				}
				dispatch(received);
			}
		}

		/// <summary>
		/// 貯めたバイトの先頭から、そろった応答を取り出して通知します。
		/// </summary>
		private void dispatch(List<byte> received)
		{
			while (received.Count > 0)
			{
				if (received[0] == '$')
				{
					// NMEA: the complete lines at hand go out in one notification.
					int end = 0;
					while (end < received.Count && received[end] == '$' && received.IndexOf((byte)'\n', end) >= 0)
					{
						end = received.IndexOf((byte)'\n', end) + 1;
					}
					if (end == 0)
					{
						return;
					}
					byte[] lines = received.GetRange(0, end).ToArray();
					received.RemoveRange(0, end);
					if (LoggerReceived != null)
					{
						LoggerReceived(lines);
					}
					continue;
				}
				if (received.Count < HEADER_SIZE || received.Count < HEADER_SIZE + received[3])
				{
					return;
				}
				byte code = received[0];
				int position = received[1] * 256 + received[2];
				int size = received[3];
				byte[] data = received.GetRange(HEADER_SIZE, size).ToArray();
				received.RemoveRange(0, HEADER_SIZE + size);

				if (code == (byte)SendCommand.ReadMemory)
				{
					if (ReadReceived != null)
					{
						ReadReceived(data, position, size);
					}
					continue;
				}
				ReceiveResult result;
				switch (code)
				{
					case (byte)SendCommand.Sync:
						result = ReceiveResult.SyncOK;
						break;
					case (byte)SendCommand.FirmVer:
						result = ReceiveResult.FirmVerOK;
						break;
					case (byte)SendCommand.CheckStatus:
						result = (size > 0 && data[0] == 0) ? ReceiveResult.StatusOK : ReceiveResult.StatusNG;
						break;
					case (byte)SendCommand.WriteMemory:
						result = ReceiveResult.WriteOK;
						break;
					case (byte)SendCommand.ChangeBaudRate:
						result = ReceiveResult.BaudRateOK;
						break;
					default:
						result = ReceiveResult.NAK;
						break;
				}
				if (DataReceived != null)
				{
					DataReceived(result);
				}
			}
		}
		#endregion
	}
}
