using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part018SubscriptionsTests
    {
        private const string Dll = "Subscriptions.dll";
        private const string Ns = "FentaRen.PlugIns.Subscriptions.";
        private readonly Database db;

        public Part018SubscriptionsTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Locations; DELETE FROM PaymentHistory; DELETE FROM Audit; DELETE FROM AppSettings");
        }

        private int Location(string sName, string sOwner)
        {
            db.Execute("INSERT INTO Locations (LocationName, StreetNumber, Address, City, OwnerName, Email, IsFireInspection) VALUES (@p0, '12', 'Oak St', 'Milton', @p1, '', 0)", sName, sOwner);
            return Convert.ToInt32(db.Scalar("SELECT MAX(LocationID) FROM Locations"));
        }

        private void Payment(int iLocationID, DateTime dtPaid, double dAmount, string sCategory)
        {
            db.Execute("INSERT INTO PaymentHistory (LocationID, DatePaid, Amount, Note, PaymentType, ReceivedBy, Category) VALUES (@p0, @p1, @p2, '', 1, 'Lt. Ray', @p3)", iLocationID, dtPaid, dAmount, sCategory);
        }

        private static void Click(Form frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        private static ListView Select(Form frm, string sLocation)
        {
            ListView lv = Screens.Find<ListView>(frm, "lvLocations");
            foreach (ListViewItem item in lv.Items)
                item.Selected = item.Text == sLocation;
            Assert.Equal(sLocation, lv.SelectedItems[0].Text);
            return lv;
        }

        /// <summary>
        /// Runs a click and, in turn, works each modal window it opens with the next action
        /// (a form of the dialog's own, e.g. set its fields and press a button); fails unless
        /// every action was used.
        /// </summary>
        private static void Answering(Action click, params Action<Form>[] answers)
        {
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        handled.Add(f);
                        answers[iNext++](f);
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Equal(answers.Length, iNext);
        }

        private static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Amounts are written and read with the dollar sign the program strips: a US culture.
        /// </summary>
        private static void InUSCulture(Action test)
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                test();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void SubscriptionIsEditedAndAPaymentEnteredThenDeleted()
        {
            InUSCulture(SubscriptionIsEditedAndAPaymentEnteredThenDeletedInUSCulture);
        }

        private void SubscriptionIsEditedAndAPaymentEnteredThenDeletedInUSCulture()
        {
            int iLocation = Location("Smith Farm", "John Smith");
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('DefaultSubscription', '25'), ('AmountMask', '$99.99')");
            Form frm = Screens.Open(Dll, Ns + "EditSubscriptionsFrm", db.Connection, db.CWD, "Capt. Oak", 3);
            Select(frm, "Smith Farm");
            Screens.Find<CheckBox>(frm, "chkSubscriptionMember").Checked = true;
            Click(frm, "tsbSave");
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT SubscriptionMember FROM Locations WHERE LocationID = @p0", iLocation)));

            ListView lv = Select(frm, "Smith Farm");
            Answering(() => Click(frm, "tsbEnterPayment"), f =>
            {
                Assert.Equal("Smith Farm", Screens.Find<TextBox>(f, "tbLocationName").Text);
                // The default subscription is filled in.
                Assert.Equal("$25.00", Screens.Find<System.Windows.Forms.MaskedTextBox>(f, "mtbAmount").Text);
                Screens.Find<ComboBox>(f, "cbPaymentType").Text = "Check";
                Screens.Find<Control>(f, "mtbCheckNumber").Text = "1041";
                Screens.Find<ComboBox>(f, "cbCategory").Text = "Dues";
                Screens.Find<Button>(f, "btnAccept").PerformClick();
            });
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PaymentHistory WHERE LocationID = @p0 AND Amount = 25 AND PaymentType = 2 AND CheckNumber = 1041 AND ReceivedBy = 'Capt. Oak' AND Category = 'Dues' AND DatePaid = CURDATE()", iLocation));

            // Back on the list, with its history.
            Assert.Equal("Yes", lv.SelectedItems[0].SubItems[3].Text);
            Assert.Equal("Yes", lv.SelectedItems[0].SubItems[5].Text);
            ListView lvPayments = Screens.Find<ListView>(frm, "lvPayments");
            ListViewItem payment = Assert.Single(lvPayments.Items.Cast<ListViewItem>());
            Assert.Equal("Check", payment.SubItems[2].Text);
            Assert.Equal("1041", payment.SubItems[3].Text);

            payment.Selected = true;
            Answering(() => Click(frm, "tsbDeletePayment"), Answer(DialogResult.Yes));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM PaymentHistory"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Audit WHERE Item = 'Payment' AND FSSModule = 'Subscriptions' AND UserID = 3 AND Description LIKE 'Deleted payment from Smith Farm of %'"));
            frm.Close();
        }
    }
}
