using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part004ExpirationDateTrackingTests
    {
        private const string Dll = "ExpirationDateTracking.dll";
        private const string Ns = "FentaRen.PlugIns.ExpirationDateTracking.";
        private readonly Database db;

        public Part004ExpirationDateTrackingTests(Database db)
        {
            this.db = db;
            // xUnit builds a new instance for every test, so each test starts with these tables
            // empty. This is also why the audit count below counts only that test's rows.
            db.Execute("DELETE FROM Products; DELETE FROM NotificationGroup; DELETE FROM Audit");
        }

        private void AddItem(string sName, int iDaysAway, int iDaysNotice)
        {
            // The expiration date is relative to today, so the colour bands hold whatever day the
            // tests run.
            db.Execute("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice) VALUES (@p0, 'box', 'Medic 1', @p1, @p2)",
                sName, DateTime.Today.AddDays(iDaysAway), iDaysNotice);
        }

        private static TreeNode Node(Form frm, string sName)
        {
            // Items are the children of the tree's first root. The name must be followed by a
            // space because the node text carries more after it.
            foreach (TreeNode node in Screens.Find<TreeView>(frm, "tvItems").Nodes[0].Nodes)
                if (node.Text.StartsWith(sName + " "))
                    return node;
            return null;
        }

        private static void Click(Form frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        [Fact]
        public void ItemIsAddedEditedAndDeleted()
        {
            db.Execute("INSERT INTO NotificationGroup (NotificationGroupName) VALUES ('EMS')");
            // The 7 is the user recorded in the audit rows, as the audit assertion checks.
            Form frm = Screens.Open(Dll, Ns + "ExpDateTrackingFrm", db.Connection, db.CWD, 7);

            Screens.Find<TextBox>(frm, "tbItemName").Text = "Epinephrine";
            Screens.Find<TextBox>(frm, "tbLocation").Text = "Medic 1";
            Screens.Find<DateTimePicker>(frm, "dtpExpirationDate").Value = new DateTime(2030, 5, 1);
            Screens.Find<NumericUpDown>(frm, "nudDaysNotice").Value = 30;
            // Index 1 is expected to be the one group inserted above, which the read-back of "EMS"
            // checks.
            Screens.Find<ComboBox>(frm, "cbNotificationGroup").SelectedIndex = 1;
            Click(frm, "tsbSave");
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products WHERE ItemName = 'Epinephrine' AND Location = 'Medic 1' AND ExpirationDate = '2030-05-01' " +
                "AND DaysNotice = 30 AND NotificationGroupID = (SELECT ID FROM NotificationGroup)"));

            Screens.Find<TreeView>(frm, "tvItems").SelectedNode = Node(frm, "Epinephrine");
            Assert.Equal("EMS", Screens.Find<ComboBox>(frm, "cbNotificationGroup").Text);
            Screens.Find<TextBox>(frm, "tbDescription").Text = "auto injector";
            Click(frm, "tsbSave");
            Assert.Equal("auto injector", db.Scalar("SELECT Description FROM Products WHERE ItemName = 'Epinephrine'"));
            // The count stays 1 because the second save updated the selected item instead of
            // inserting another.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));

            Screens.Find<TreeView>(frm, "tvItems").SelectedNode = Node(frm, "Epinephrine");
            // Answers the confirmation with Yes.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible)
                    {
                        f.DialogResult = DialogResult.Yes;
                        // Only one window is answered per tick.
                        return;
                    }
            };
            timer.Start();
            Click(frm, "tsbDelete");
            // The timer is disposed once the click returns, so it cannot answer a later window.
            timer.Dispose();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Products"));
            // There are three audit rows, one each for the add, the edit and the delete.
            Assert.Equal(3L, db.Scalar("SELECT COUNT(*) FROM Audit WHERE FSSModule = 'Expiration Dates' AND UserID = 7"));
            frm.Close();
        }

        [Fact]
        public void ReportsWriteTheirPdfs()
        {
            AddItem("Saline", 3, 0);
            Form frm = Screens.Open(Dll, Ns + "ExpDateReportsFrm", db.Connection, db.CWD);
            Screens.Find<CheckedListBox>(frm, "clbList").SetItemChecked(0, true);
            foreach (string sLink in new[] { "lnklblExpDateReports", "lnklblDisposalAuthorization" })
            {
                LinkLabel link = Screens.Find<LinkLabel>(frm, sLink);
                // OnLinkClicked is protected, so reflection raises LinkClicked the way a real
                // click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                try
                {
                    Screens.Find<Button>(frm, "btnGo").PerformClick();
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // The PDF is written; opening it in the system's viewer fails where there is none.
                }
            }
            frm.Close();

            // Assert.Single needs exactly one file per pattern, so a report left in the folder by
            // an earlier run fails the check.
            foreach (string sReport in new[] { "Expired_Items_Report_*.PDF", "Disposal_Authorization_Report_*.PDF" })
                Assert.StartsWith("%PDF", File.ReadAllText(Assert.Single(Directory.GetFiles(db.CWD, sReport))));
        }

        /// <summary>
        /// An item is due (red) from its expiration date less its days of notice on, orange a week
        /// before that, yellow two weeks before.
        /// </summary>
        [Fact]
        public void ItemsAreDueOnceTheirNoticeOpens()
        {
            AddItem("Expired", -1, 0);
            // Expires in 10 days with 10 days of notice, so the notice opens today and the item is
            // red.
            AddItem("DueToday", 10, 10);
            // The notice opens in 7 days, which is within a week, so the item is orange.
            AddItem("Orange", 17, 10);
            // The notice opens in 8 days, which is past a week but within two, so the item is
            // yellow.
            AddItem("Yellow", 18, 10);
            // The notice opens in 15 days, which is beyond two weeks, so no colour is set.
            AddItem("Later", 25, 10);
            Form frm = Screens.Open(Dll, Ns + "ExpDateTrackingFrm", db.Connection, db.CWD, 7);

            Assert.Equal(Color.Red, Node(frm, "Expired").BackColor);
            Assert.Equal(Color.Red, Node(frm, "DueToday").BackColor);
            Assert.Equal(Color.Orange, Node(frm, "Orange").BackColor);
            Assert.Equal(Color.Yellow, Node(frm, "Yellow").BackColor);
            // IsEmpty means no BackColor was set on the node.
            Assert.True(Node(frm, "Later").BackColor.IsEmpty);
            frm.Close();
        }
    }
}
