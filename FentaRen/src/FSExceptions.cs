/*
 * Turns an exception into a text report, appends it to a monthly log file, and then, depending on
 * static settings, passes it to a registered callback, shows it in a dialog and exits the
 * application. SetupExceptionHandling hooks Windows Forms thread exceptions once, and
 * HandleException lets callers feed caught exceptions or plain messages into the same path. Every
 * entry point ends in HandleExceptionInternal, which runs under a process-local mutex so only one
 * report is built and shown at a time. The dialog behavior, exit flag, activation flag and
 * callback are static fields shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace FentaRen
{
	public class FSExceptions
	{
		//========
		// Public
		//========

		// enums
		//======
		public enum ExceptionDialogBehavior 
		{
			ModalDialog,
			ModalDialogTopMost,
			NoDialog
		}


		// delegates
		//==========
		public delegate void NotifyOfNewException( string sException, DateTime dtException );


		// Properties
		//===========
        public FSExceptions()
        {
        }


		static public bool Activated
		{
			get	{ return m_bActivated; }
		}


		// Public static interface
		//========================

		// Defaults the exception dialog behavior to ModalDialog
		static public void SetupExceptionHandling( bool bExitOnException )
		{
			// A second setup call throws here, so the ThreadException handler is never attached
			// twice.
			if ( m_bActivated )
			{
				throw new Exception( "The method 'FSExceptions.HandleExceptions' has already been called" );
			}
			m_bExitOnException = bExitOnException;
			// Unhandled exceptions on Windows Forms message-loop threads arrive through this event
			// and go to HandleExceptionInternal.
			System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadExceptionEventHandler);
			m_bActivated = true;
		}


		static public void SetupExceptionHandling( bool bExitOnException, ExceptionDialogBehavior exceptionDialogBehavior )
		{
			// The behavior is stored before the inner call, so it changes even when that call
			// throws because setup has already run.
			m_exceptionDialogBehavior = exceptionDialogBehavior;
			SetupExceptionHandling( bExitOnException );
		}

		static public void HandleException( Exception ex )
        {
            HandleExceptionInternal( new System.Threading.ThreadExceptionEventArgs(ex), "", true );
        }

        static public void HandleException(Exception ex, string sHint)
        {
            HandleExceptionInternal(new System.Threading.ThreadExceptionEventArgs(ex), sHint, true);
        }

		static public void HandleException( string sError )
		{
			// Passing bTrueException as false leaves out the exception type line, because this
			// Exception only wraps a message string.
			HandleExceptionInternal( new System.Threading.ThreadExceptionEventArgs( new Exception( sError ) ), "", false   );
		}	
	
	
	
		static public NotifyOfNewException NotifyOfNewExceptionDelegate
		{
			get{ return m_delegateNotifyOfNewException; }
			set{ m_delegateNotifyOfNewException = value; }
		}


		static internal ExceptionDialogBehavior DialogBehavior
		{
			get	{ return m_exceptionDialogBehavior; }
			set	{ m_exceptionDialogBehavior = value;	}
		}


		static public string ExpandExceptionToString( Exception ex )
		{
			return ExpandExceptionToStringInternal( ex, "", "", false, true );
		}


		//==================
		// Private Methods
		//==================
		static private string ExpandExceptionToStringInternal( Exception ex, string sIndent, string sHint, 
			bool bExcludeFinalStackTrace, bool bTrueException )
		{
			// Builds the report recursively: the message, the optional type name, then each inner
			// exception indented one "|  " deeper per level, then the hint, then the stack trace.
			// Inner calls pass an empty hint and always include their own traces; only the
			// outermost call can drop its trace through bExcludeFinalStackTrace.
			StringBuilder sbExceptionData = new StringBuilder( 1000 );
			sbExceptionData.Append( sIndent + ex.Message );
			if ( bTrueException )
			{
                sbExceptionData.Append( "\r\n" + sIndent + "\r\n" + sIndent + ex.GetType().ToString() );
			}

			Exception innerException = ex.InnerException;
			if ( innerException != null )
			{
				sbExceptionData.Append("\r\n" + sIndent + "\r\n" + sIndent + "Inner exception:\r\n" + "|  " + sIndent + "\r\n" );
				sbExceptionData.Append( ExpandExceptionToStringInternal( innerException, sIndent + "|  ", "", false, bTrueException ) );
			}

			// sHint must be non-null because Trim is called on it; a blank hint adds nothing.
			if( sHint.Trim().Length > 0 )
			{
				sbExceptionData.Append("\r\n" + sIndent + "\r\n" + sIndent + "Hint: " + sHint );
			}

			if ( !bExcludeFinalStackTrace
				&& ex.StackTrace != null && ex.StackTrace.Length > 0 )
			{
				sbExceptionData.Append("\r\n" + sIndent + "\r\n" + sIndent + "Stack Trace:\r\n" );
				// Each trace line gets the current indent, so nested traces line up under their
				// own inner exception.
				sbExceptionData.Append( InsertBeforeEachLine( ex.StackTrace, sIndent ) );
			}
			return sbExceptionData.ToString();
		}


		//========
		// Events
		//========
		static private void ThreadExceptionEventHandler( object sender, System.Threading.ThreadExceptionEventArgs e )
		{
			HandleExceptionInternal( e, "", true );
		}

		// Main exception handling event
		static private void HandleExceptionInternal( System.Threading.ThreadExceptionEventArgs e, string sHint, bool bTrueException )
		{
			// The unnamed mutex is created on first use and serializes report building, logging
			// and dialog display within this process.
			if ( m_mutex == null )
			{
				m_mutex = new System.Threading.Mutex( false );
			}

			m_mutex.WaitOne();
			try
			{
				DateTime dtException = DateTime.Now;

				StringBuilder sbException = new StringBuilder( 1000 );
				StringBuilder sbStackTrace = new StringBuilder( 1000 );
				StringBuilder sbExceptionAsFullLogDataEntryBlock = new StringBuilder( 1000 );

				// The top-level trace is excluded here because it is kept in its own builder and
				// added separately to the log, the callback and the dialog.
				sbException.Append( ExpandExceptionToStringInternal( e.Exception, "", sHint, true, bTrueException ) );

				if( e.Exception.StackTrace != null &&
					e.Exception.StackTrace.Length > 0 )
				{
					sbStackTrace.Append( "Stack Trace:\r\n" );
					sbStackTrace.Append( e.Exception.StackTrace );
				}

				sbExceptionAsFullLogDataEntryBlock.Append("\r\n");
				sbExceptionAsFullLogDataEntryBlock.Append("----------------------------------------\r\n");
				// Each log entry opens with a dashed header holding a two-digit-year timestamp,
				// followed by the executable path, machine name and user name.
				sbExceptionAsFullLogDataEntryBlock.Append("---------- " + dtException.ToString("MM/dd/yy HH:mm:ss") + " -----------\r\n" );
				sbExceptionAsFullLogDataEntryBlock.Append("----------------------------------------\r\n");
				sbExceptionAsFullLogDataEntryBlock.Append(" Application: " + System.Windows.Forms.Application.ExecutablePath + "\r\n" );
				sbExceptionAsFullLogDataEntryBlock.Append("Machine Name: " + System.Windows.Forms.SystemInformation.ComputerName + "\r\n" );
				sbExceptionAsFullLogDataEntryBlock.Append("   User Name: " + System.Windows.Forms.SystemInformation.UserName + "\r\n" );
				sbExceptionAsFullLogDataEntryBlock.Append("\r\n");

				sbExceptionAsFullLogDataEntryBlock.Append( sbException.ToString() );

				if( sbStackTrace.ToString().Length > 0 )
				{
					sbExceptionAsFullLogDataEntryBlock.Append("\r\n\r\n" + sbStackTrace.ToString() );
				}
				sbExceptionAsFullLogDataEntryBlock.Append( "\r\n----------------------------------------" );
				// The log is written before the callback and the dialog. If writing fails, the
				// exception leaves this method after the finally releases the mutex, and the later
				// steps do not run.
				StoreExceptionInformationToStandardLogFile(sbExceptionAsFullLogDataEntryBlock.ToString());

				if( m_delegateNotifyOfNewException != null )
				{
					// The callback gets the message plus the trace, without the log header, along
					// with the same timestamp used in the log.
					m_delegateNotifyOfNewException(String.Format("{0}{1}", sbException.ToString(), sbStackTrace.ToString().Length > 0 ? "\r\n\r\n" + sbStackTrace.ToString() : ""), dtException);
				}

				if( m_exceptionDialogBehavior != ExceptionDialogBehavior.NoDialog )
				{
					FSExceptionDlg exceptionDlg = new FSExceptionDlg( System.Windows.Forms.Application.ExecutablePath + " (Ver " + System.Windows.Forms.Application.ProductVersion + ") Error", sbException.ToString(), sbStackTrace.ToString(), sbExceptionAsFullLogDataEntryBlock );
					if ( m_exceptionDialogBehavior == ExceptionDialogBehavior.ModalDialogTopMost )
					{
						exceptionDlg.TopMost = true;
					}
					// ShowDialog blocks until the dialog closes, so the exit step below waits for
					// the user.
					exceptionDlg.ShowDialog( System.Windows.Forms.Form.ActiveForm );
				}

				if( m_bExitOnException )
				{
					System.Windows.Forms.Application.Exit();
				}
			}
			finally
			{
                if (m_mutex != null)
                {
                    m_mutex.ReleaseMutex();
                }
			}
		}


		static private void StoreExceptionInformationToStandardLogFile( string sExceptionData )
		{
			string sFolder = @"C:\FentaRen Software\FentaRen\Logs";
			// One file per calendar month: the name carries a four-digit year and a two-digit
			// month, so every entry from the same month appends to one file.
			string sFilename = "FSExceptionLog-" + DateTime.Now.ToString("yyyyMM") + ".txt";

            Directory.CreateDirectory(sFolder);

			FileStream fs = new FileStream( Path.Combine( sFolder, sFilename ), FileMode.Append, FileAccess.Write, FileShare.Read );
			// ASCII encoding writes any non-ASCII character, such as an accented user name, as
			// '?'.
			StreamWriter sw = new StreamWriter( fs, Encoding.ASCII );
			sw.Write( sExceptionData + "\r\n" );
			sw.Close();
			fs.Close();
		}


		static private string	InsertBeforeEachLine( string sMultiLine, string sToInsert )
		{
			// Splits only on CRLF, so a lone LF stays inside its line. With the prefix "|  ",
			// "a\r\nb" becomes "|  a\r\n|  b", and "a\r\n" becomes "|  a\r\n|  " because the empty
			// remainder still gets the prefix.
			StringBuilder sbResult = new StringBuilder( 1000 );

			int iCharacterTest = 0;
			do
			{
				iCharacterTest = sMultiLine.IndexOf( "\r\n" );
				if ( iCharacterTest == -1 )
				{
					sbResult.Append( sToInsert + sMultiLine );
				}
				else
				{
					sbResult.Append( sToInsert + sMultiLine.Substring( 0, iCharacterTest + 2 ) );
					sMultiLine = sMultiLine.Substring( iCharacterTest + 2 );
				}
			} while ( iCharacterTest != -1 );

			return sbResult.ToString();
		}


		//========
		// Fields
		//========
		static private ExceptionDialogBehavior	m_exceptionDialogBehavior = ExceptionDialogBehavior.ModalDialog;
		/// <summary>
		/// Starts true, so HandleException used without any setup call still exits; each setup call
		/// overwrites it with its argument.
		/// </summary>
		static private bool						m_bExitOnException = true;
		static private bool						m_bActivated = false;

		static private NotifyOfNewException		m_delegateNotifyOfNewException = null;

		static private System.Threading.Mutex	m_mutex = null;
	}
}
