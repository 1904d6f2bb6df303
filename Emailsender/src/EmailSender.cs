/*
 * Holds SMTP settings and a working directory given at construction, and exposes SendEmail, which
 * writes a demo-mode note to the log under that directory and reports success. When that log write
 * throws, SendEmail returns false and stores a readable message in ErrorMessage for the caller to
 * show.
 */
using System;
using System.Net.Mail;
using System.Resources;
using System.Text;

namespace FentaRen.Emailsender
{
	public class EmailSender
	{

    int m_iSMTPPort;
    bool m_bUseSSL;
    string m_sSMTPServer = string.Empty;
    string m_sSMTPUsername = string.Empty;
    string m_sSMTPPassword = string.Empty;
    string m_sFromEmailAddress = string.Empty;
    /// <summary>
    /// Set only by SendEmail's catch and never cleared on success, so after a later true result it
    /// can still hold an older error.
    /// </summary>
    string m_sErrorMessage = string.Empty;
    string m_sCWD = string.Empty;

		public EmailSender(string sCWD, string sSMTPServer, int iSMTPPort, bool bUseSSL, string sSMTPUsername, string sSMTPPassword, string sFromEmailAddress)
		{

		 try
		 {
       m_sCWD = sCWD;
       m_sSMTPServer = sSMTPServer;
       m_iSMTPPort = iSMTPPort;
       m_bUseSSL = bUseSSL;
      m_sSMTPUsername = sSMTPUsername;
      m_sSMTPPassword = sSMTPPassword;
      m_sFromEmailAddress = sFromEmailAddress;
		 }


		 catch (Exception ex)
		 {
     // The full exception goes to the log under m_sCWD, while the dialog shows only its message.
     FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
		   System.Windows.Forms.MessageBox.Show(ex.Message);
		 }
		}




  public string ErrorMessage
  {
    get { return m_sErrorMessage; }
    set { m_sErrorMessage = value; }
  }
 
  public bool SendEmail(string sToAddresses, string sBody, string sSubject, bool bIsHTML, string sFileName)
  {

    // Starts true; only the catch below sets it to false.
    bool bOK = true;
    

    Attachment attachment = null;

    try
    {
      FentaRen.Logging.LogFile.WriteLog(m_sCWD, "DEMO Mode: email not sent");
    }
    catch (Exception ex)
    {
      bOK = false;
      FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      // Gives e.g. "Error sending email: X - <inner>" plus the settings hint; the " - " and inner
      // text appear only when an inner exception exists.
      sb.AppendFormat("Error sending email: {0}{1}{2}{3}", ex.Message, (ex.InnerException == null ? "" : " - "), (ex.InnerException == null ? "" : ex.InnerException.ToString()), "\n\nCheck your email settings in Admin, Manage Settings, Email tab");
      m_sErrorMessage = sb.ToString();

    }
    finally
    {
      if (attachment != null)
        attachment.Dispose();
    }

    return bOK;
  }

	}
}
