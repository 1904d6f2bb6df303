using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part015PrePlanningTests
    {
        private const string Dll = "PrePlanning.dll";
        private const string Ns = "FentaRen.PlugIns.PrePlanning.";
        private readonly Database db;

        public Part015PrePlanningTests(Database db)
        {
            this.db = db;
            // PrePlans is cleared before Locations, since its rows carry a LocationID.
            db.Execute("DELETE FROM PrePlans");
            db.Execute("DELETE FROM Locations");
        }

        /// <summary>
        /// Runs act while answering every message box it shows (Mono's MessageBoxForm) with the
        /// button named sAnswer; returns the texts of the boxes shown.
        /// </summary>
        private static List<string> Answering(string sAnswer, Action act)
        {
            List<string> shown = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // A Forms timer ticks on the UI thread. A modal box runs its own message loop, so
            // ticks still fire while act is blocked inside ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Clicking a button closes a form. The list is copied so OpenForms can change
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A box just answered may still be open on the next tick. The set keeps it
                    // from being recorded or clicked twice.
                    if (f.GetType().Name != "MessageBoxForm" || !answered.Add(f))
                        continue;
                    // Mono's MessageBoxForm keeps its text in a private field, so this lookup only
                    // works on that form.
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // "&" marks a mnemonic ("&Yes" → "Yes"). When no button matches, the first
                    // button is clicked so the box still closes.
                    List<Button> buttons = f.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == sAnswer) ?? buttons[0]).PerformClick();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is stopped even when act throws, so it cannot answer boxes from later
                // tests.
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        private static void Click(Form frm, string sButton)
        {
            // The search goes through nested containers. If there is no toolbar, nothing is
            // clicked.
            foreach (ToolStrip ts in frm.Controls.Find("toolStrip1", true).OfType<ToolStrip>())
                ts.Items[sButton].PerformClick();
        }

        private static void Select(Form frm, string sTree, string sText)
        {
            TreeView tv = Screens.Find<TreeView>(frm, sTree);
            // Only children of the root nodes are searched. Contains lets "Feed Mill" match a
            // longer node text. First throws if nothing matches.
            tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text.Contains(sText));
        }

        private static T Find<T>(Form frm, string sName) where T : Control
        {
            return Screens.Find<T>(frm, sName);
        }

        private int AddLocation(string sName, string sStreet)
        {
            // Every location gets street number 12, so report entries read "12 <street> (<name>)".
            db.Execute("INSERT INTO Locations (LocationName, StreetNumber, Address) VALUES (@p0, '12', @p1)", sName, sStreet);
            // MAX is the new row's ID only because IDs increase and tests do not run in parallel.
            return Convert.ToInt32(db.Scalar("SELECT MAX(LocationID) FROM Locations"));
        }

        [Fact]
        public void LocationIsAddedEditedAndDeleted()
        {
            using (Form frm = Screens.Open(Dll, Ns + "EditLocationsFrm", db.Connection, db.CWD, true, true, 1))
            {
                Find<TextBox>(frm, "tbLocationName").Text = "Grange Hall";
                Find<TextBox>(frm, "tbStreetName").Text = "Main";
                Find<TextBox>(frm, "tbLatitude").Text = "44.25";
                Find<CheckBox>(frm, "chkIsFireInspection").Checked = true;
                // A successful save shows no message box at all.
                Assert.Empty(Answering("OK", () => Click(frm, "tsbSave")));
                // The street name is stored in Address, and "44.25" must parse to the number.
                Assert.Equal(44.25, Convert.ToDouble(db.Scalar("SELECT Latitude FROM Locations WHERE LocationName = 'Grange Hall' AND Address = 'Main' AND IsFireInspection = 1")));

                Select(frm, "tvLocations", "Grange Hall");
                Find<TextBox>(frm, "tbCity").Text = "Springfield";
                Assert.Empty(Answering("OK", () => Click(frm, "tsbSave")));
                Assert.Equal("Springfield", db.Scalar("SELECT City FROM Locations WHERE LocationName = 'Grange Hall'"));

                Select(frm, "tvLocations", "Grange Hall");
                // "Yes" answers the delete confirmation.
                Answering("Yes", () => Click(frm, "tsbDelete"));
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Locations"));
            }
        }

        [Fact]
        public void LocationIsGivenTheFireInspectionTemplatePicked()
        {
            int iLocationID = AddLocation("Feed Mill", "Depot");
            db.Execute("DELETE FROM FireInspectionsTemplates");
            db.Execute("INSERT INTO FireInspectionsTemplates (Name) VALUES ('Business'), ('Rental')");

            using (Form frm = Screens.Open(Dll, Ns + "EditLocationsFrm", db.Connection, db.CWD, true, false, 1))
            {
                Select(frm, "tvLocations", "Feed Mill");
                // The combo holds template names as strings, so this selects by name.
                Find<ComboBox>(frm, "cbTemplate").SelectedItem = "Rental";
                Assert.Empty(Answering("OK", () => Click(frm, "tsbSave")));
                // The location stores the template's ID.
                Assert.Equal(db.Scalar("SELECT ID FROM FireInspectionsTemplates WHERE Name = 'Rental'"),
                    db.Scalar("SELECT FireInspectionTemplateID FROM Locations WHERE LocationID = @p0", iLocationID));

                // Reselecting must show the saved template by name.
                Select(frm, "tvLocations", "Feed Mill");
                Assert.Equal("Rental", Find<ComboBox>(frm, "cbTemplate").Text);
            }
        }

        [Fact]
        public void PrePlanIsSavedForALocation()
        {
            AddLocation("Feed Mill", "Depot");
            db.Execute("INSERT INTO ConstructionTypes (Type) VALUES ('Heavy timber')");
            object ctID = db.Scalar("SELECT MAX(ID) FROM ConstructionTypes");

            using (Form frm = Screens.Open(Dll, Ns + "EditPrePlansFrm", db.Connection, db.CWD, true, true, 1))
            {
                Select(frm, "tvPrePlans", "Feed Mill");
                Find<ComboBox>(frm, "cbConstructionType").SelectedItem = "Heavy timber";
                Find<TextBox>(frm, "tbKnoxBoxLocation").Text = "Left of the front door";
                Find<TextBox>(frm, "tbFireFlow100").Text = "1500";
                Assert.Empty(Answering("OK", () => Click(frm, "tsbSave")));
            }

            // Saving must also stamp LastUpdated.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PrePlans WHERE KnoxBoxLocation = 'Left of the front door' AND FireFlow100 = 1500 AND ConstructionType = @p0 AND LastUpdated IS NOT NULL", ctID));
        }

        [Fact]
        public void PrePlanSavedAgainIsUpdatedNotAddedTwice()
        {
            int iLocationID = AddLocation("Feed Mill", "Depot");
            db.Execute("INSERT INTO PrePlans (LocationID, KnoxBoxLocation, Width) VALUES (@p0, 'Rear', 40)", iLocationID);

            using (Form frm = Screens.Open(Dll, Ns + "EditPrePlansFrm", db.Connection, db.CWD, true, true, 1))
            {
                Select(frm, "tvPrePlans", "Feed Mill");
                // The existing pre-plan's values must be loaded into the form.
                Assert.Equal("40", Find<TextBox>(frm, "tbWidth").Text);
                Find<TextBox>(frm, "tbKnoxBoxLocation").Text = "Side door";
                Assert.Empty(Answering("OK", () => Click(frm, "tsbSave")));
            }

            Assert.Equal("Side door", db.Scalar("SELECT KnoxBoxLocation FROM PrePlans WHERE LocationID = @p0 AND Width = 40", iLocationID));
            // The save must update the seeded row, not add a second one.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PrePlans"));
        }

        [Fact]
        public void ReportWritesThePdfOfTheLocationsWithAPrePlan()
        {
            int iLocationID = AddLocation("Feed Mill", "Depot");
            // This location has no pre-plan, so it must not be offered in the report.
            AddLocation("Empty Lot", "Elm");
            db.Execute("INSERT INTO PrePlans (LocationID, KnoxBoxLocation) VALUES (@p0, 'Rear')", iLocationID);
            // The trailing separator keeps the folder in the same form as db.CWD.
            string sDir = Path.Combine(db.CWD, "report") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(sDir);

            using (Form frm = Screens.Open(Dll, Ns + "PrePlanReportFrm", db.Connection, sDir, false))
            {
                CheckedListBox clb = Find<CheckedListBox>(frm, "clbLocations");
                // Entries read street number, street, then the name in brackets.
                Assert.Equal("12 Depot (Feed Mill)", Assert.Single(clb.Items.Cast<string>()));
                Assert.Empty(Answering("OK", () => Click(frm, "tsbPrint")));
            }

            string sPdf = Assert.Single(Directory.GetFiles(sDir, "PrePlan_Report_*.PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(sPdf).Substring(0, 4));
        }

        [Theory]
        [InlineData("PrePlanConstructionTypesFrm", "tvConstructionTypes", "ConstructionTypes", "Type")]
        [InlineData("PrePlanRoofTypesFrm", "tvRoofTypes", "RoofTypes", "Type")]
        [InlineData("PrePlanStatusTypesFrm", "tvStatusTypes", "PropertyStatus", "Status")]
        [InlineData("PrePlanOccupancyTypeFrm", "tvOccupancyTypes", "OccupancyTypes", "Type")]
        [InlineData("PrePlanWallTypesFrm", "tvWallTypes", "WallTypes", "Type")]
        [InlineData("PrePlanFloorTypesFrm", "tvFloorTypes", "FloorTypes", "Type")]
        [InlineData("PrePlanExtinguishmentTypesFrm", "tvExtinguishmentTypes", "ExtinguishmentTypes", "Type")]
        [InlineData("PrePlanLocationTypesFrm", "tvLocationTypes", "LocationTypes", "Type")]
        [InlineData("EditCustomQuestionsFrm", "tvCustomQuestions", "PrePlanQuestions", "Question")]
        public void TypeListAddsEditsAndDeletes(string sForm, string sTree, string sTable, string sColumn)
        {
            // Table and column names come only from the InlineData above.
            db.Execute("DELETE FROM " + sTable);
            string sCount = "SELECT COUNT(*) FROM " + sTable + " WHERE " + sColumn + " = @p0";

            using (Form frm = Screens.Open(Dll, Ns + sForm, db.Connection, db.CWD))
            {
                // A quote in the name must reach the table intact, whichever way the screen
                // builds its SQL.
                Find<TextBox>(frm, "tbName").Text = "O'Neil block";
                // The result is ignored, since screens differ in whether a save shows a box.
                Answering("OK", () => Click(frm, "tsbSave"));
                Assert.Equal(1L, db.Scalar(sCount, "O'Neil block"));

                Select(frm, sTree, "O'Neil block");
                Find<TextBox>(frm, "tbName").Text = "O'Neil brick";
                // "Yes" confirms the rename.
                Answering("Yes", () => Click(frm, "tsbSave"));
                Assert.Equal(1L, db.Scalar(sCount, "O'Neil brick"));

                Select(frm, sTree, "O'Neil brick");
                Answering("Yes", () => Click(frm, "tsbDelete"));
                // The delete must leave the table empty.
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM " + sTable));
            }
        }

        [Fact]
        public void LeavingAnEditedTypeSavesItUnderTheTypeLeft()
        {
            db.Execute("DELETE FROM ConstructionTypes");
            db.Execute("INSERT INTO ConstructionTypes (Type) VALUES ('Adobe'), ('Brick')");

            using (Form frm = Screens.Open(Dll, Ns + "PrePlanConstructionTypesFrm", db.Connection, db.CWD))
            {
                Select(frm, "tvConstructionTypes", "Adobe");
                Find<TextBox>(frm, "tbName").Text = "Adobe block";
                // Leaving an edited type prompts. "Yes" must save the edit under Adobe, the type
                // left, and leave Brick unchanged.
                Answering("Yes", () => Select(frm, "tvConstructionTypes", "Brick"));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM ConstructionTypes WHERE Type = 'Adobe block'"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM ConstructionTypes WHERE Type = 'Brick'"));
        }

        [Theory]
        [InlineData("PrePlanConstructionTypesFrm", "tvConstructionTypes", "ConstructionTypes")]
        [InlineData("PrePlanRoofTypesFrm", "tvRoofTypes", "RoofTypes")]
        [InlineData("PrePlanOccupancyTypeFrm", "tvOccupancyTypes", "OccupancyTypes")]
        [InlineData("PrePlanWallTypesFrm", "tvWallTypes", "WallTypes")]
        [InlineData("PrePlanFloorTypesFrm", "tvFloorTypes", "FloorTypes")]
        [InlineData("PrePlanExtinguishmentTypesFrm", "tvExtinguishmentTypes", "ExtinguishmentTypes")]
        [InlineData("PrePlanLocationTypesFrm", "tvLocationTypes", "LocationTypes")]
        public void LeavingAnEditedTypeShowsTheTypePicked(string sForm, string sTree, string sTable)
        {
            db.Execute("DELETE FROM " + sTable);
            db.Execute("INSERT INTO " + sTable + " (Type) VALUES ('Adobe'), ('Brick')");

            using (Form frm = Screens.Open(Dll, Ns + sForm, db.Connection, db.CWD))
            {
                TreeView tv = Find<TreeView>(frm, sTree);
                Select(frm, sTree, "Adobe");
                Find<TextBox>(frm, "tbName").Text = "Adobe block";
                Answering("Yes", () => Select(frm, sTree, "Brick"));

                // After the prompt's save, the selection must be a node of the tree as it stands
                // now, with its text in tbName.
                Assert.Same(tv, tv.SelectedNode.TreeView);
                Assert.Equal("Brick", tv.SelectedNode.Text);
                Assert.Equal("Brick", Find<TextBox>(frm, "tbName").Text);
            }
        }

        [Fact]
        public void LocationTypeInUseIsNotDeletedWithItsNameEdited()
        {
            db.Execute("DELETE FROM LocationTypes");
            db.Execute("INSERT INTO LocationTypes (Type) VALUES ('Farm')");
            AddLocation("Feed Mill", "Depot");
            db.Execute("UPDATE Locations SET LocationTypeID = (SELECT MAX(ID) FROM LocationTypes)");

            using (Form frm = Screens.Open(Dll, Ns + "PrePlanLocationTypesFrm", db.Connection, db.CWD))
            {
                Select(frm, "tvLocationTypes", "Farm");
                Find<TextBox>(frm, "tbName").Text = "Farms";
                // The type is used by a location, so one "cannot delete" box is shown. The unsaved
                // rename must not let the row go.
                Assert.Contains("cannot delete", Assert.Single(Answering("Yes", () => Click(frm, "tsbDelete"))));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM LocationTypes"));
        }

        [Fact]
        public void LocationTypesAndLocationsInUseAreNotDeleted()
        {
            db.Execute("DELETE FROM LocationTypes");
            db.Execute("INSERT INTO LocationTypes (Type) VALUES ('Farm')");
            int iLocationID = AddLocation("Feed Mill", "Depot");
            db.Execute("UPDATE Locations SET LocationTypeID = (SELECT MAX(ID) FROM LocationTypes)");
            // The pre-plan on this location must block deleting the location.
            db.Execute("INSERT INTO PrePlans (LocationID) VALUES (@p0)", iLocationID);

            using (Form frm = Screens.Open(Dll, Ns + "PrePlanLocationTypesFrm", db.Connection, db.CWD))
            {
                Select(frm, "tvLocationTypes", "Farm");
                Assert.Contains("cannot delete", Assert.Single(Answering("Yes", () => Click(frm, "tsbDelete"))));
            }
            using (Form frm = Screens.Open(Dll, Ns + "EditLocationsFrm", db.Connection, db.CWD, false, false, 1))
            {
                Select(frm, "tvLocations", "Feed Mill");
                Assert.Contains("cannot delete", Assert.Single(Answering("Yes", () => Click(frm, "tsbDelete"))));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM LocationTypes"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Locations"));
        }
    }
}
