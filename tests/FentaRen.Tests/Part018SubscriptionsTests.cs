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
    /// <summary>
    /// Tests in the "Database" collection run one at a time on the shared fixture, since each one
    /// wipes and refills the same tables.
    /// </summary>
    [Collection("Database")]
    public class Part018SubscriptionsTests
    {
        private const string Dll = "Subscriptions.dll";
        private const string Ns = "FentaRen.PlugIns.Subscriptions.";
        private readonly Database db;

        public Part018SubscriptionsTests(Database db)
        {
            this.db = db;
            // xUnit builds a new instance for every test, so each test starts from empty tables
            // and the COUNT(*) checks below see only its own rows.
            db.Execute("DELETE FROM Locations; DELETE FROM PaymentHistory; DELETE FROM Audit; DELETE FROM AppSettings");
        }

        private int Location(string sName, string sOwner)
        {
            db.Execute("INSERT INTO Locations (LocationName, StreetNumber, Address, City, OwnerName, Email, IsFireInspection) VALUES (@p0, '12', 'Oak St', 'Milton', @p1, '', 0)", sName, sOwner);
            // The new row's key is taken to be the highest one, which holds only while nothing
            // else inserts at the same time.
            return Convert.ToInt32(db.Scalar("SELECT MAX(LocationID) FROM Locations"));
        }

        private void Payment(int iLocationID, DateTime dtPaid, double dAmount, string sCategory)
        {
            db.Execute("INSERT INTO PaymentHistory (LocationID, DatePaid, Amount, Note, PaymentType, ReceivedBy, Category) VALUES (@p0, @p1, @p2, '', 1, 'Lt. Ray', @p3)", iLocationID, dtPaid, dAmount, sCategory);
        }

        private static void Click(Form frm, string sButton)
        {
            // A button name that is not on the strip gives null here and a NullReferenceException.
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        private static ListView Select(Form frm, string sLocation)
        {
            ListView lv = Screens.Find<ListView>(frm, "lvLocations");
            foreach (ListViewItem item in lv.Items)
                item.Selected = item.Text == sLocation;
            // When no row has that text, SelectedItems is empty and this line throws instead of
            // failing the assertion.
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
            // Windows already open before the click, such as the screen itself, are marked
            // handled, so only windows the click opens get an action.
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            // A Windows Forms timer ticks on the UI thread while the opened dialog's modal loop
            // pumps messages, so the test can reach a dialog that keeps click() from returning.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Only one window is taken per tick, in the order the windows appear. A window
                    // beyond the last action stays open, and the click never returns.
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        handled.Add(f);
                        // Run from the message loop, not inside Tick, so that a window the action
                        // opens in turn is answered as well.
                        f.BeginInvoke(answers[iNext++], f);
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
                // The timer is stopped even when the click throws, so no later tick answers a
                // window that belongs to another test.
                timer.Stop();
                timer.Dispose();
            }
            // Fails when fewer windows opened than actions were given.
            Assert.Equal(answers.Length, iNext);
        }

        private static Action<Form> Answer(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result.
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
                // Restored in finally, since the same thread goes on to run other tests.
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
            // With this mask the default of 25 is shown as "$25.00".
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('DefaultSubscription', '25'), ('AmountMask', '$99.99')");
            // "Capt. Oak" and 3 come back as ReceivedBy on the payment and as UserID in the audit.
            Form frm = Screens.Open(Dll, Ns + "EditSubscriptionsFrm", db.Connection, db.CWD, "Capt. Oak", 3);
            Select(frm, "Smith Farm");
            Screens.Find<CheckBox>(frm, "chkSubscriptionMember").Checked = true;
            Click(frm, "tsbSave");
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT SubscriptionMember FROM Locations WHERE LocationID = @p0", iLocation)));

            ListView lv = Select(frm, "Smith Farm");
            string sShown = null;
            Answering(() => Click(frm, "tsbEnterPayment"), f =>
            {
                // Read before Accept, while the dialog's fields are still there.
                sShown = Screens.Find<TextBox>(f, "tbLocationName").Text + " " + Screens.Find<System.Windows.Forms.MaskedTextBox>(f, "mtbAmount").Text;
                Screens.Find<ComboBox>(f, "cbPaymentType").Text = "Check";
                Screens.Find<Control>(f, "mtbCheckNumber").Text = "1041";
                Screens.Find<ComboBox>(f, "cbCategory").Text = "Dues";
                Screens.Find<Button>(f, "btnAccept").PerformClick();
            });
            // The location is shown and the default subscription filled in.
            Assert.Equal("Smith Farm $25.00", sShown);
            // A check is stored as PaymentType 2, dated today, with the number typed.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PaymentHistory WHERE LocationID = @p0 AND Amount = 25 AND PaymentType = 2 AND CheckNumber = 1041 AND ReceivedBy = 'Capt. Oak' AND Category = 'Dues' AND DatePaid = CURDATE()", iLocation));

            // Back on the list, with its history.
            Assert.Equal("Yes", lv.SelectedItems[0].SubItems[3].Text);
            // Column 5 is the one the current-year test reads; a payment made today turns it to
            // "Yes".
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
        /// <summary>The text drawn on the PDF's first page.</summary>
        private static string PdfText(string sPdf)
        {
            // GetPageContent returns the raw content stream, where drawn text sits in literal
            // strings such as "(Smith Farm)"; that is why the checks include parentheses. Bytes
            // outside ASCII decode as '?'.
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(sPdf);
            string sText = Encoding.ASCII.GetString(reader.GetPageContent(1));
            reader.Close();
            return sText;
        }

        [Fact]
        public void ReportWritesThePaymentsOfTheCategoryAndDaysChosen()
        {
            DateTime dtTo = DateTime.Today.AddDays(-3);
            // The window runs from dtTo-10 to dtTo. Smith Farm, paid on the last day, is inside.
            // Corner Store is inside the window but in another category. Mill House is one day
            // after the window and Old Barn one day before it.
            Payment(Location("Smith Farm", "John Smith"), dtTo, 25, "Dues");
            Payment(Location("Corner Store", "Ann Lee"), dtTo.AddDays(-1), 40, "Fire Fund");
            Payment(Location("Mill House", "Bo Ray"), dtTo.AddDays(1), 30, "Dues");
            Payment(Location("Old Barn", "Cy Fox"), dtTo.AddDays(-11), 35, "Dues");

            Form frm = Screens.Open(Dll, Ns + "SubscriptionsReportFrm", db.Connection, db.CWD);
            Screens.Find<DateTimePicker>(frm, "dtpFrom").Value = dtTo.AddDays(-10);
            Screens.Find<DateTimePicker>(frm, "dtpTo").Value = dtTo;
            Screens.Find<ComboBox>(frm, "cbCategory").Text = "Dues";
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            frm.Close();

            // Exactly one report file must exist, and the delete below keeps the next run from
            // finding two.
            string sPdf = Assert.Single(Directory.GetFiles(db.CWD, "Subscriptions_Report_*.PDF"));
            string sText = PdfText(sPdf);
            File.Delete(sPdf);
            Assert.Contains("(Smith Farm)", sText);
            Assert.Contains("(John Smith)", sText);
            Assert.DoesNotContain("Corner Store", sText);
            Assert.DoesNotContain("Mill House", sText);
            Assert.DoesNotContain("Old Barn", sText);
        }

        [Fact]
        public void LocationIsCurrentWithAPaymentSinceTheSubscriptionYearLastBegan()
        {
            // Neither day may be February 29th, which other years lack.
            DateTime dtBegan = DateTime.Today.AddDays(-10);
            // Moving the day one further out keeps every payment on the same side of the year
            // start.
            if (dtBegan.Month == 2 && dtBegan.Day == 29)
                dtBegan = dtBegan.AddDays(-1);
            DateTime dtBegins = DateTime.Today.AddDays(2);
            if (dtBegins.Month == 2 && dtBegins.Day == 29)
                dtBegins = dtBegins.AddDays(1);
            Payment(Location("Paid Lately", "A"), DateTime.Today.AddDays(-5), 25, "");
            Payment(Location("Paid Last Month", "B"), DateTime.Today.AddDays(-40), 25, "");
            Payment(Location("Paid Last Year", "C"), DateTime.Today.AddDays(-370), 25, "");
            Location("Never Paid", "D");

            Form frm = Screens.Open(Dll, Ns + "EditSubscriptionsFrm", db.Connection, db.CWD, "Capt. Oak", 3);
            DateTimePicker dtpYearBegins = Screens.Find<DateTimePicker>(frm, "dtpYearBegins");
            ListView lv = Screens.Find<ListView>(frm, "lvLocations");
            // Sorted by text so the check does not depend on the order of the list.
            Func<string> current = () => string.Join(",", lv.Items.Cast<ListViewItem>().Select(x => x.Text + "=" + x.SubItems[5].Text).OrderBy(x => x));

            // The year began ten days ago.
            dtpYearBegins.Value = dtBegan;
            Assert.Equal("Never Paid=No,Paid Last Month=No,Paid Last Year=No,Paid Lately=Yes", current());
            // It begins in two days: until then the year that began last year runs.
            dtpYearBegins.Value = dtBegins;
            // The running year then began about 363 days ago, so the payment 40 days ago counts
            // and the one 370 days ago does not.
            Assert.Equal("Never Paid=No,Paid Last Month=Yes,Paid Last Year=No,Paid Lately=Yes", current());
            frm.Close();
        }

        [Fact]
        public void CheckIsRefusedWithoutItsNumberAndTheReceiptIsPrinted()
        {
            InUSCulture(() =>
            {
                int iLocation = Location("Smith Farm", "John Smith");
                db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('DefaultSubscription', '25'), ('AmountMask', '$99.99'), ('AutoPrintText', 'Paid by [OwnerName]')");
                Form frm = Screens.Open(Dll, Ns + "EditSubscriptionsFrm", db.Connection, db.CWD, "Capt. Oak", 3);
                Select(frm, "Smith Farm");
                Answering(() => Click(frm, "tsbEnterPayment"), f =>
                {
                    Screens.Find<ComboBox>(f, "cbPaymentType").Text = "Check";
                    // This first Accept has no check number; it must be refused and leave the
                    // dialog open for the lines below.
                    Screens.Find<Button>(f, "btnAccept").PerformClick();
                    Screens.Find<Control>(f, "mtbCheckNumber").Text = "1041";
                    Screens.Find<CheckBox>(f, "cbPrint").Checked = true;
                    Screens.Find<Button>(f, "btnAccept").PerformClick();
                }, Answer(DialogResult.OK));
                frm.Close();

                // Only the payment with its number was posted.
                Assert.Equal("1041", db.Scalar("SELECT GROUP_CONCAT(CheckNumber) FROM PaymentHistory WHERE LocationID = @p0", iLocation).ToString());
                string sPdf = Assert.Single(Directory.GetFiles(db.CWD, "FireDues_Report_*.PDF"));
                string sText = PdfText(sPdf);
                File.Delete(sPdf);
                // [OwnerName] in the print text is replaced by the location's owner.
                Assert.Contains("(Paid by John Smith)", sText);
            });
        }
    }
}
