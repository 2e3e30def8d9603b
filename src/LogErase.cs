/*
 * Erases a device's logger data over a serial link on a BackgroundWorker. Start opens the
 * SerialManager, hooks its two reply events and runs the worker. The worker sends a fixed sequence
 * (three unanswered commands, two Syncs, a status check, then the erase) and stops at the first
 * step that fails or times out. Replies arrive on the event handlers, which set the shared _Status
 * and signal _waitEvent, on which the send helpers block; _currentCommand tells the handlers which
 * reply to expect. The completion handler reports the outcome, closes the port and restores the
 * cursor.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace TALDATIA
{
	class LogErase
	{
		private BackgroundWorker backgroundWorkerErase;

		private string _CompleteCaption = string.Empty;

		internal LogErase( string completeCaption = null )
		{
			if ( string.IsNullOrEmpty( completeCaption ) )
			{
				_CompleteCaption = YCE12Resources.CaptionLoggerDataErase;
			}
			else
			{
				_CompleteCaption = completeCaption;
			}

			backgroundWorkerErase = new BackgroundWorker();
			backgroundWorkerErase.DoWork += new DoWorkEventHandler( backgroundWorkerErase_DoWork );
			backgroundWorkerErase.RunWorkerCompleted += new RunWorkerCompletedEventHandler( backgroundWorkerErase_RunWorkerCompleted );
		}

		/// <summary>
		/// Logger text starting with this sentence ends the wait as a success, and text starting
		/// with COMMAND_RETRY ends it as a failure. Matching is by prefix, so any text after it is
		/// ignored.
		/// </summary>
		private const string COMMAND_END = "$PMTK001,184,3*3D";

		private const string COMMAND_RETRY = "$PMTK010,002*2D";

		#region SerialManager

		private SerialManager _serialManager;
		/// <summary>
		/// Reset before each send and set by the reply handlers; the send helpers block on it for
		/// up to YCE12Utility.Timeout.
		/// </summary>
		private ManualResetEvent _waitEvent = new ManualResetEvent( false );
		private SerialManager.SendCommand _currentCommand;
		private SerialStatus _Status;

		#endregion

		#region BackgroundWorker

		/// <summary>
		/// e.Result stays null on success. Each failing step stores a message string and returns,
		/// and the completion handler shows any non-null Result as an error.
		/// </summary>
		private void backgroundWorkerErase_DoWork( object sender, DoWorkEventArgs e )
		{
			try
			{
				BackgroundWorker worker = (BackgroundWorker)sender;
				e.Result = null;

				//Start Logger Event.
				_serialManager.SendSerial( SerialManager.SendCommand.CharCode50h );
				// The first three sends set no _currentCommand and wait for no reply.
				_serialManager.SendSerial( SerialManager.SendCommand.CharCode30h );

				_serialManager.SendSerial( SerialManager.SendCommand.StartCP );

				//Sync
				SerialStatus ret = sendSerial( SerialManager.SendCommand.Sync );
				if ( ret == SerialStatus.Error )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_04, _currentCommand );
					return;
				}
				else if ( ret == SerialStatus.TimeOut )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_12, _currentCommand );
					return;
				}

				ret = sendSerial( SerialManager.SendCommand.Sync );
				if ( ret == SerialStatus.Error )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_04, _currentCommand );
					return;
				}
				else if ( ret == SerialStatus.TimeOut )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_12, _currentCommand );
					return;
				}

				//Status Check
				ret = sendCheckStatusSerial();
				if ( ret == SerialStatus.Error )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_04, _currentCommand );
					return;
				}
				else if ( ret == SerialStatus.TimeOut )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_12, _currentCommand );
					return;
				}

				//Erase
				ret = sendSerial( SerialManager.SendCommand.EraseLog );
				// A failed erase reports the fixed Dialog02_05 resource instead of a message
				// formatted with the command; a timeout still uses Dialog00_12.
				if ( ret == SerialStatus.Error )
				{
					e.Result = YCE12Resources.Dialog02_05;
					return;
				}
				else if ( ret == SerialStatus.TimeOut )
				{
					e.Result = string.Format( YCE12Resources.Dialog00_12, _currentCommand );
				}

			}
			catch
			{
				// Without a serial manager the run is marked cancelled, so no dialog is shown; any
				// other exception becomes the Dialog02_05 message.
				if ( _serialManager == null )
				{
					e.Cancel = true;
				}
				else
				{
					e.Result = YCE12Resources.Dialog02_05;
				}
			}
		}

		private void _serialManager_LoggerReceived( byte[] data )
		{
			string logStr = Encoding.ASCII.GetString( data );
			if ( logStr.StartsWith( COMMAND_END ) )
			{
				_Status = SerialStatus.Success;
				_waitEvent.Set();
			}
			else if ( logStr.StartsWith( COMMAND_RETRY ) )
			{
				_Status = SerialStatus.Error;
				_waitEvent.Set();
			}
		}

		private Form _frm;
		internal void Start( Form frm )
		{
			_frm = frm;

			_serialManager = new SerialManager();
			_serialManager.DataReceived += _serialManager_DataReceived;
			_serialManager.LoggerReceived += _serialManager_LoggerReceived;

			if ( !_serialManager.Start() )
			{
				MessageBox.Show( YCE12Resources.Dialog01_14, YCE12Resources.CaptionLoggerDataErase, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				_serialManager.Close();
				return;
			}

			_frm.Cursor = Cursors.WaitCursor;
			backgroundWorkerErase.RunWorkerAsync();
		}

		private void _serialManager_DataReceived( SerialManager.ReceiveResult result )
		{
			// Commands without a SerialResultTable entry are not resolved here. A null Check
			// result means the reply is not conclusive yet, so in both cases the sender keeps
			// waiting.
			if ( YCE12Utility.SerialResultTable.ContainsKey( _currentCommand ) )
			{
				bool? isMatch = YCE12Utility.SerialResultTable[ _currentCommand ].Check( result );
				if ( !isMatch.HasValue )
				{
					return;
				}
				if ( isMatch == true )
				{
					_Status = SerialStatus.Success;
				}
				else
				{
					_Status = SerialStatus.Error;
				}
				_waitEvent.Set();
			}
		}

		/// <summary>
		/// Sends the command and waits up to Timeout, repeating up to RetryCount times. Returns the
		/// last status seen, or TimeOut if no reply was received.
		/// </summary>
		private SerialStatus sendSerial( SerialManager.SendCommand serialCommand )
		{
			int retryCount = 0;
			// _Status is reset once per call, not once per attempt, so an Error from an earlier
			// attempt stays until a later reply changes it. A failed SendSerial skips the wait but
			// still uses up an attempt. If no reply ever arrives, _Status stays Processing and
			// TimeOut is returned.
			_Status = SerialStatus.Processing;
			_currentCommand = serialCommand;
			do
			{
				_waitEvent.Reset();
				if ( _serialManager.SendSerial( serialCommand ) )
				{
					_waitEvent.WaitOne( YCE12Utility.Timeout, false );
				}

				if ( _Status == SerialStatus.Success )
				{
					return SerialStatus.Success;
				}
				retryCount++;
			} while ( retryCount < YCE12Utility.RetryCount );
			if ( _Status == SerialStatus.Processing )
			{
				return SerialStatus.TimeOut;
			}
			return _Status;
		}

		private SerialStatus sendCheckStatusSerial()
		{
			// The interval doubles before each sleep, so with RetryInterval 100 the pauses are
			// 200, 400 and 800 ms. A pause also follows the last failed attempt.
			int retryInterval = YCE12Utility.RetryInterval;
			int retryCount = 0;
			_Status = SerialStatus.Processing;
			_currentCommand = SerialManager.SendCommand.CheckStatus;
			do
			{
				_waitEvent.Reset();
				if ( _serialManager.SendSerial( _currentCommand ) )
				{
					_waitEvent.WaitOne( YCE12Utility.Timeout, false );
				}
				if ( _Status != SerialStatus.TimeOut )
				{
					_serialManager.SendSerial( SerialManager.SendCommand.RepOK );
				}

				if ( _Status == SerialStatus.Success )
				{
					return SerialStatus.Success;
				}
				retryInterval = retryInterval * 2;
				Thread.Sleep( retryInterval );

				retryCount++;
			} while ( retryCount < YCE12Utility.RetryCount );
			if ( _Status == SerialStatus.Processing )
			{
				return SerialStatus.TimeOut;
			}
			return _Status;
		}

		/// <summary>
		/// A non-null Result takes precedence over e.Error. The port is closed and the cursor
		/// restored whatever the outcome.
		/// </summary>
		private void backgroundWorkerErase_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			if ( !e.Cancelled )
			{
				if ( e.Result != null )
				{
					MessageBox.Show( (string)e.Result, YCE12Resources.CaptionLoggerDataErase, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				else if ( e.Error != null )
				{
					MessageBox.Show( YCE12Resources.Dialog02_05, _CompleteCaption, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				else
				{
					MessageBox.Show( YCE12Resources.Dialog00_01, _CompleteCaption, MessageBoxButtons.OK, MessageBoxIcon.Information );
				}
			}
			_serialManager.Close();
			_frm.Cursor = Cursors.Default;
		}

		#endregion
	}
}
