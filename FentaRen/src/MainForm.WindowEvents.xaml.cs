/*
 * Handles the main window's menu clicks, hover colouring, resizing, shutdown and INI reads. Each
 * admin action uses the bIsSQLServer and bIsMySQL flags to choose which of three connections to
 * pass on, and falls back to m_dbconn when neither flag is set. The settings form is embedded in
 * windowsFormsHost1, while the backup and about forms open modally. The host is kept 10 units
 * smaller than EmptyGrid by every handler that resizes it. On closing, generated HTML and PDF
 * files in sCWD are removed before the active connection is closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using FentaRen.Logging;
using WinForms = System.Windows.Forms;
using SharpUpdate;
using MySql.Data.MySqlClient;

namespace FentaRen
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window, ISharpUpdatable
    {
        #region Menu
        /// <summary>
        /// Builds the admin form with the active connection, the installed-module flags, the
        /// logged-in firefighter id and the location-file path, then hosts it inside the WPF window
        /// instead of opening it separately.
        /// </summary>
        private void Admin_Settings(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AdminFrm frm = null;

            // SQL Server is tested first, so if both flags were set the SQL Server connection
            // would win over MySQL.
            if (bIsSQLServer)
            {
                frm = new AdminFrm(m_dbSQLconn, sFSDir, sCWD, bExpirationDateTrackingInstalled, bApparatusChecksInstalled,
                    bIncentivesInstalled, bPrePlanningInstalled, bSubscriptionsInstalled, bTrainingInstalled, bFireInspectionsInstalled, m_iLoggedInFirefighterID, sbDBLocationFile.ToString(), bMultipleDBLocationFiles);
            }
            else if (bIsMySQL)
            {
                frm = new AdminFrm(m_MySQLconn, sFSDir, sCWD, bExpirationDateTrackingInstalled, bApparatusChecksInstalled,
                    bIncentivesInstalled, bPrePlanningInstalled, bSubscriptionsInstalled, bTrainingInstalled, bFireInspectionsInstalled, m_iLoggedInFirefighterID, sbDBLocationFile.ToString(), bMultipleDBLocationFiles);
            }
            else
            {
                frm = new AdminFrm(m_dbconn, sFSDir, sCWD, bExpirationDateTrackingInstalled, bApparatusChecksInstalled,
                    bIncentivesInstalled, bPrePlanningInstalled, bSubscriptionsInstalled, bTrainingInstalled, bFireInspectionsInstalled, m_iLoggedInFirefighterID, sbDBLocationFile.ToString(), bMultipleDBLocationFiles);
            }

            // A Form must stop being top-level before it can be placed inside another control;
            // WinForms throws if a top-level form is added as a child.
            frm.TopLevel = false;
            frm.FormBorderStyle = WinForms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = WinForms.DockStyle.Fill;
            // The host is sized from the grid's current layout; for example, an 800 by 600 grid
            // gives a 790 by 590 host.
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            // Assigning Child replaces whatever form was hosted before, so only one embedded
            // screen is shown at a time.
            windowsFormsHost1.Child = frm;
        }

        /// <summary>
        /// Opens the backup form with the same connection choice as the settings screen; ShowDialog
        /// blocks the main window until it is closed.
        /// </summary>
        private void Admin_Backup(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            BackupFrm frm = null;

            if (bIsSQLServer)
            {
                frm = new BackupFrm(m_dbSQLconn, sCWD);
            }
            else if (bIsMySQL)
            {
                frm = new BackupFrm(m_MySQLconn, sCWD);
            }
            else
            {
                frm = new BackupFrm(m_dbconn, sCWD);
            }

            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the about box modally, handing it whichever connection is active.
        /// </summary>
        private void Admin_About(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AboutBox frm = null;

            if (bIsSQLServer)
            {
                frm = new AboutBox(m_dbSQLconn);
            }
            else if (bIsMySQL)
            {
                frm = new AboutBox(m_MySQLconn);
            }
            else
            {
                frm = new AboutBox(m_dbconn);
            }

            frm.ShowDialog();
        }
        #endregion

        #region Event Code

        // ----------------------------------------- Event Code ---------------------------------

        private void Link_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as TextBlock).Foreground = new SolidColorBrush(Colors.Blue);
        }

        /// <summary>
        /// These hover handlers cast the sender with as, so they must only be attached to a
        /// TextBlock or Label of the matching kind, or the cast yields null.
        /// </summary>
        private void Link_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as TextBlock).Foreground = new SolidColorBrush(Colors.Black);
        }

        private void Label_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as Label).Foreground = new SolidColorBrush(Colors.Blue);
        }

        private void Label_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as Label).Foreground = new SolidColorBrush(Colors.Black);
        }

        /// <summary>
        /// Keeps the hosted form the same 10 units smaller than EmptyGrid whenever the window is
        /// resized.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
        }

        #endregion

        #region Hide/Show Menu

        // ------------------------------------------------ Hide/Show Menu --------------------

        private void lblHideShowMenu_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Any menu width above 100 counts as expanded, so the menu collapses to 70; otherwise
            // it expands to 225.
            if (MenuGrid.ColumnDefinitions[0].Width.Value > 100)
            {
                GridLength length = new GridLength(70);
                MenuGrid.ColumnDefinitions[0].Width = length;
                lblHome.Visibility = Visibility.Hidden;
                lblExit.Visibility = Visibility.Hidden;
                lblWhatsNew.Visibility = Visibility.Hidden;
                // The label text names the action the next click will perform.
                lblHideShowMenu.Content = "Show";
                CustomLogo.Visibility = Visibility.Hidden;
            }
            else
            {
                GridLength length = new GridLength(225);
                MenuGrid.ColumnDefinitions[0].Width = length;
                lblHome.Visibility = Visibility.Visible;
                lblExit.Visibility = Visibility.Visible;
                lblWhatsNew.Visibility = Visibility.Visible;
                lblHideShowMenu.Content = "Hide";
                CustomLogo.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same blue-on-hover, black-on-leave pattern as the other labels.
        /// </summary>
        private void lblHideShowMenu_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as Label).Foreground = new SolidColorBrush(Colors.Blue);
        }

        private void lblHideShowMenu_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as Label).Foreground = new SolidColorBrush(Colors.Black);
        }

        #endregion

        /// <summary>
        /// Deletes files in sCWD matching the wildcard, keeping any whose upper-cased name contains
        /// the user-guide marker.
        /// </summary>
        private void DeleteFiles(string sWildCard)
        {
            try
            {
                // Only the top level of sCWD is searched; subfolders are left alone.
                string[] sFileList = Directory.GetFiles(sCWD, sWildCard);

                foreach (string fileName in sFileList)
                {
                    // Do not delete the user guide
                    if (fileName.ToUpper().Contains("FSS_USER_GUIDE") == false)
                    {
                        // If one deletion throws, the remaining files in the list are skipped; the
                        // error is logged and not rethrown, so the caller carries on.
                        File.Delete(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // This is just to clean things up for the user when they close FentaRen
                LogFile.WriteLog(sCWD, ex.ToString());
            }
        }

        /// <summary>
        /// e.Cancel is never set, so the window always closes after this cleanup.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Get rid of the captured forms PDF and HTML files
            DeleteFiles("*.HTML");
            // PDF cleanup runs even if HTML cleanup failed, because each DeleteFiles call catches
            // its own errors.
            DeleteFiles("*.PDF");

            LogFile.WriteLog(sCWD, "Closing database");

            if (bIsSQLServer)
            {
                if (m_dbSQLconn != null && m_dbSQLconn.State == System.Data.ConnectionState.Open)
                {
                    m_dbSQLconn.Close();
                }
            }
            else if (bIsMySQL)
            {
                // The MySQL connection is closed whenever it exists, without checking its state as
                // the other two branches do.
                if (m_MySQLconn != null)
                {
                    m_MySQLconn.Close();
                }
            }
            else
            {
                if (m_dbconn != null && m_dbconn.State == System.Data.ConnectionState.Open)
                {
                    m_dbconn.Close();
                }
            }
        }

        /// <summary>
        /// Also redraws the grid so the host's new size shows at once.
        /// </summary>
        private void EmptyGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            EmptyGrid.InvalidateVisual();
        }

        /// <summary>
        /// Reads a string from an INI file into a 256-character buffer and returns null when the
        /// call reports zero characters.
        /// </summary>
        private string GetINIValue(string sINIFilePath, string sSection, string sKey, string sDefault)
        {
            StringBuilder sb = new StringBuilder(256);
            // This starting value is replaced by the call's return value below.
            int iReturnValue = 256;

            iReturnValue = KernelDll.GetPrivateProfileString(sSection, sKey, sDefault, sb, 256, sINIFilePath);

            // A non-zero count means text was placed in the buffer, which may be the supplied
            // default.
            if (iReturnValue != 0)
            {
                return sb.ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the key's integer, or -1 when the key cannot be read, so callers must treat -1
        /// as missing.
        /// </summary>
        private int GetINIInt(string sINIFilePath, string sSection, string sKey)
        {
            int iDefault = -1;

            int iReturnValue = KernelDll.GetPrivateProfileInt(sSection, sKey, iDefault, sINIFilePath);

            return (iReturnValue);
        }

        /// <summary>
        /// Launches the user guide PDF by file name relative to the process's current directory.
        /// </summary>
        private void lblHelp_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // The quotes keep the file name together as a single path.
                ProcessStartInfo startInfo = new ProcessStartInfo("\"FSS_User_Guide.pdf\"");
                Process process = new Process { StartInfo = startInfo };
                process.Start();
            }
            catch (System.Exception ex)
            {
                string sErrorMsg = ex.Message;

                // A missing-file error gets a friendlier message; any other error shows the raw
                // exception text.
                if (ex.Message.ToUpper().Contains("CANNOT FIND THE FILE") == true)
                {
                    sErrorMsg = "Could not find the FentaRen User Guide.\n\n" +
                                "You can download it from www.vendor.example\\News.html";
                }
                
                MessageBox.Show(sErrorMsg, "Error Displaying User Guide", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void lblCheckForUpdate_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Passes this window as the ISharpUpdatable the updater works against.
            new SharpUpdater(this).DoUpdate();
        }
    }
}
