using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// Tests in this collection share one Database and never run in parallel with each other, so
    /// the table wipes below cannot hit another test's rows.
    /// </summary>
    [Collection("Database")]
    public class Part011InventoryTests
    {
        private const string Dll = "Inventory.dll";
        private const string Ns = "FentaRen.PlugIns.Inventory.";
        private readonly Database db;

        public Part011InventoryTests(Database db)
        {
            this.db = db;
            // xUnit makes a new instance for every test, so each test starts with these tables
            // empty.
            db.Execute("DELETE FROM Inventory; DELETE FROM Apparatus; DELETE FROM Apparatus_Compartments; DELETE FROM Equipment; DELETE FROM PPE; DELETE FROM SCBAs; DELETE FROM Audit");
        }

        /// <summary>
        /// Runs a click, answering in turn each modal window it opens (the move screen, a message)
        /// as a user would. A window that an answer opens is answered by an Answering inside it.
        /// </summary>
        private static void Answering(Action click, params Action<Form>[] answers)
        {
            // Windows already open before the click, such as the inventory screen, are never
            // answered; only the windows the click opens are.
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, and a modal window keeps pumping
            // messages, so ticks still arrive while click() is blocked inside it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        // The window is marked, and the index advanced, before the answer runs. If
                        // a tick fires while that answer's own windows are open, the window is not
                        // answered twice and its answer is not reused.
                        handled.Add(f);
                        try
                        {
                            answers[iNext++](f);
                        }
                        catch (Exception ex)
                        {
                            // A failed check closes the window, so the test ends instead of waiting.
                            failure = failure ?? ex;
                            f.DialogResult = DialogResult.Cancel;
                        }
                        // Only one window is answered per tick, because an answer can open or
                        // close forms while OpenForms is being enumerated.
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
                // The timer is stopped before any failure is rethrown, so it cannot answer windows
                // opened by a later call.
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Every answer must have been used; a window that never appeared fails the test.
            Assert.Equal(answers.Length, iNext);
        }

        private static Action<Form> Reply(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        private static ToolStripItem Button(Form frm, string sButton)
        {
            return Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton];
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            // Returns the ID of the row just inserted on this connection.
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        private int Item(string sItem, int iQuantity)
        {
            // The serial, size, location, cost and date are fixed because the move tests look for
            // them in the target tables.
            return Insert("INSERT INTO Inventory (Item, Code, SerialNumber, ItemSize, Quantity, Location, Description, Cost, PurchaseDate) " +
                "VALUES (@p0, 'C1', 'SN-1', 'L', @p1, 'Station 1', 'Spare', 120, '2023-05-01')", sItem, iQuantity);
        }

        private Form OpenInventory(bool bCanDelete)
        {
            // bCanDelete decides whether tsbDelete is enabled, and 7 is the user ID the audit
            // check expects.
            return Screens.Open(Dll, Ns + "InventoryFrm", db.Connection, db.CWD, true, bCanDelete, 7, true, false, true);
        }

        /// <summary>
        /// Selects the item in the list and clicks one of the move buttons; the move screen is
        /// answered by fill (which clicks Move or Copy, answering the message that follows).
        /// </summary>
        private void Move(Form frm, string sButton, Action<Form> fill)
        {
            ListView lv = Screens.Find<ListView>(frm, "lvInventory");
            // A move acts on the selected row, and each test has only one item.
            lv.Items[0].Selected = true;
            Answering(() => Button(frm, sButton).PerformClick(), fill);
        }

        private static void ClickMove(Form dlg, params Action<Form>[] answers)
        {
            Answering(() => Screens.Find<Button>(dlg, "btnMove").PerformClick(), answers);
        }

        private long Quantity(int iID)
        {
            return Convert.ToInt64(db.Scalar("SELECT Quantity FROM Inventory WHERE ID = @p0", iID));
        }

        [Fact]
        public void ItemIsAddedEditedAndDeletedOnlyWhereAllowed()
        {
            Form frm = OpenInventory(false);
            // Without delete rights the button is disabled, so the click below changes nothing and
            // the row count stays 1.
            Assert.False(Button(frm, "tsbDelete").Enabled);
            Button(frm, "tsbNew").PerformClick();
            Screens.Find<TextBox>(frm, "tbItem").Text = "Flashlight";
            Screens.Find<TextBox>(frm, "tbSerialNumber").Text = "FL-9";
            Screens.Find<NumericUpDown>(frm, "nudQuantity").Value = 6;
            Screens.Find<ComboBox>(frm, "cbLocation").Text = "Station 1";
            Screens.Find<TextBox>(frm, "tbCost").Text = "24.50";
            Button(frm, "tsbSave").PerformClick();
            // A new item saved without a purchase date stores NULL, and "24.50" is stored as 24.5.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Inventory WHERE Item = 'Flashlight' AND SerialNumber = 'FL-9' AND Quantity = 6 AND Location = 'Station 1' AND Cost = 24.5 AND PurchaseDate IS NULL"));

            ListView lv = Screens.Find<ListView>(frm, "lvInventory");
            lv.Items[0].Selected = true;
            Assert.Equal("FL-9", Screens.Find<TextBox>(frm, "tbSerialNumber").Text);
            Screens.Find<NumericUpDown>(frm, "nudQuantity").Value = 5;
            Button(frm, "tsbSave").PerformClick();
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Inventory WHERE Item = 'Flashlight' AND Quantity = 5 AND Cost = 24.5"));

            lv.Items[0].Selected = true;
            Button(frm, "tsbDelete").PerformClick();
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Inventory"));
            frm.Close();

            frm = OpenInventory(true);
            Screens.Find<ListView>(frm, "lvInventory").Items[0].Selected = true;
            // With delete rights, a delete first asks for confirmation.
            Answering(() => Button(frm, "tsbDelete").PerformClick(), Reply(DialogResult.Yes));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Inventory"));
            // There are three entries, one each for the add, the edit and the delete that went
            // through.
            Assert.Equal(3L, db.Scalar("SELECT COUNT(*) FROM Audit WHERE FSSModule = 'Inventory' AND UserID = 7"));
            frm.Close();
        }

        [Fact]
        public void ItemMovedToAnApparatusCompartmentLandsInItsEquipment()
        {
            int iID = Item("Halligan", 4);
            int iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name) VALUES ('Engine 1')");
            int iCompartment = Insert("INSERT INTO Apparatus_Compartments (Apparatus_id, Apparatus_Compartments_Name) VALUES (@p0, 'D1')", iEngine);

            Form frm = OpenInventory(false);
            Move(frm, "tsbMoveToApparatus", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbApparatus").SelectedItem = "Engine 1";
                Screens.Find<ComboBox>(dlg, "cbCompartment").SelectedItem = "D1";
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Equipment WHERE Equipment_Apparatus_id = @p0 AND Equipment_Apparatus_Compartment_id = @p1 " +
                "AND Equipment_Name = 'Halligan' AND SerialNumber = 'SN-1' AND Cost = 120 AND PurchaseDate = '2023-05-01'", iEngine, iCompartment));
            // Moving takes one unit, so 4 becomes 3, both in the table and in the list's fifth
            // column.
            Assert.Equal(3L, Quantity(iID));
            Assert.Equal("3", Screens.Find<ListView>(frm, "lvInventory").Items[0].SubItems[4].Text);
            frm.Close();
        }

        [Fact]
        public void ItemMovedToPPELandsAsThatType()
        {
            int iID = Item("Hood", 3);
            Form frm = OpenInventory(false);
            Move(frm, "tsbMoveToPPE", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbPPEType").SelectedItem = "Hood";
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PPE WHERE PPEName = 'Hood' AND PPEType = 'Hood' AND PPESize = 'L' AND Location = 'Station 1' AND Cost = 120"));
            Assert.Equal(2L, Quantity(iID));
            frm.Close();
        }

        [Fact]
        public void ItemMovedToSCBAsLandsAsThatType()
        {
            int iID = Item("Mask 12", 2);
            Form frm = OpenInventory(false);
            Move(frm, "tsbMoveToSCBAs", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbSCBAType").SelectedItem = "Mask";
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM SCBAs WHERE SCBANumber = 'Mask 12' AND SCBAType = 'Mask' AND SerialNumber = 'SN-1' AND PurchaseDate = '2023-05-01'"));
            Assert.Equal(1L, Quantity(iID));
            frm.Close();
        }

        [Fact]
        public void LastUnitIsDeletedOrKeptAtZeroACopyLeavesStockAndNoneLeftIsNotMoved()
        {
            int iKept = Item("Glove", 1);
            Form frm = OpenInventory(false);
            Move(frm, "tsbMoveToSCBAs", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbSCBAType").SelectedItem = "Air Pack";
                // cbZero keeps the row at quantity 0 after its last unit moves, instead of
                // deleting it.
                Screens.Find<CheckBox>(dlg, "cbZero").Checked = true;
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Assert.Equal(0L, Quantity(iKept));
            // Nothing is left of it to move.
            Move(frm, "tsbMoveToSCBAs", Reply(DialogResult.OK));
            // The zero row is removed so the reopened list holds only the next item.
            db.Execute("DELETE FROM Inventory");

            int iCopied = Item("Boot", 1);
            frm.Close();
            frm = OpenInventory(false);
            Move(frm, "tsbMoveToPPE", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbPPEType").SelectedItem = "Footwear";
                // cbDontMove copies the item, so the stock stays at 1.
                Screens.Find<CheckBox>(dlg, "cbDontMove").Checked = true;
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Assert.Equal(1L, Quantity(iCopied));

            Move(frm, "tsbMoveToPPE", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbPPEType").SelectedItem = "Footwear";
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            // Without either option, moving the last unit deletes the row, leaving PPE with the
            // copy and the move.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Inventory"));
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM PPE WHERE PPEName = 'Boot' AND PPEType = 'Footwear'"));
            // The refused second move created no SCBA.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM SCBAs WHERE SCBANumber = 'Glove'"));
            frm.Close();
        }

        [Fact]
        public void AFractionalCostMovesWhereTheDecimalPointIsAComma()
        {
            int iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name) VALUES ('Engine 1')");
            Insert("INSERT INTO Apparatus_Compartments (Apparatus_id, Apparatus_Compartments_Name) VALUES (@p0, 'D1')", iEngine);
            int iID = Item("Hood", 3);
            // A fractional cost is used because de-DE writes 12.5 as "12,5", so it checks that the
            // value moves unchanged whatever the culture.
            db.Execute("UPDATE Inventory SET Cost = 12.5");
            System.Globalization.CultureInfo old = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Form frm = OpenInventory(false);
                MoveToEach(frm, "Hood");
                frm.Close();
            }
            finally
            {
                // The culture is restored so later tests on this thread are unaffected.
                System.Threading.Thread.CurrentThread.CurrentCulture = old;
            }
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Equipment WHERE Equipment_Name = 'Hood' AND Cost = 12.5"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PPE WHERE PPEName = 'Hood' AND Cost = 12.5"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM SCBAs WHERE SCBANumber = 'Hood' AND Cost = 12.5"));
            Assert.Equal(0L, Quantity(iID));
        }

        /// <summary>Moves the item to Engine 1's compartment D1, to PPE of the given type and to a Mask SCBA.</summary>
        private void MoveToEach(Form frm, string sPPEType)
        {
            Move(frm, "tsbMoveToApparatus", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbApparatus").SelectedItem = "Engine 1";
                Screens.Find<ComboBox>(dlg, "cbCompartment").SelectedItem = "D1";
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Move(frm, "tsbMoveToPPE", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbPPEType").SelectedItem = sPPEType;
                ClickMove(dlg, Reply(DialogResult.OK));
            });
            Move(frm, "tsbMoveToSCBAs", dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbSCBAType").SelectedItem = "Mask";
                ClickMove(dlg, Reply(DialogResult.OK));
            });
        }

        [Fact]
        public void QuotesAndBackslashesLandAsTypedInEveryMove()
        {
            // Apostrophes and a backslash must be stored exactly as typed in all three target
            // tables.
            const string sName = @"O'Neil's Kit\B";
            int iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name) VALUES ('Engine 1')");
            Insert("INSERT INTO Apparatus_Compartments (Apparatus_id, Apparatus_Compartments_Name) VALUES (@p0, 'D1')", iEngine);
            Item(sName, 3);
            Form frm = OpenInventory(false);
            MoveToEach(frm, "Coat");
            Assert.Equal(sName, db.Scalar("SELECT Equipment_Name FROM Equipment"));
            Assert.Equal(sName, db.Scalar("SELECT PPEName FROM PPE"));
            Assert.Equal(sName, db.Scalar("SELECT SCBANumber FROM SCBAs"));
            frm.Close();
        }
    }
}
