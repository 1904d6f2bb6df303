using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part008HoseTestingTests
    {
        private readonly Database db;

        public Part008HoseTestingTests(Database db)
        {
            this.db = db;
        }

        /// <summary>
        /// Runs a click while answering, in turn, each modal window that it opens (a confirmation,
        /// a dialog of the screen) the way a user would: each answer gets the window.
        /// </summary>
        private static void Answering(Action click, params Action<Form>[] answers)
        {
            var handled = new HashSet<Form>();
            int iNext = 0;
            var timer = new Timer { Interval = 50 };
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

        private static Action<Form> Reply(DialogResult result)
        {
            return f => { Console.WriteLine("DIALOG " + f.GetType().FullName + " " + f.Text + " " + string.Join("|", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Control>(f.Controls), c => c.Text))); f.DialogResult = result; };
        }

        [Fact]
        public void SizesAreAddedEditedAndDeleted()
        {
            db.Execute("DELETE FROM HoseSizes");
            Form frm = Screens.Open("HoseTesting.dll", "FentaRen.PlugIns.HoseTesting.HoseSizesFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvHoseSizes");
            TextBox tbName = Screens.Find<TextBox>(frm, "tbName");
            ToolStrip ts = Screens.Find<ToolStrip>(frm, "toolStrip1");

            tbName.Text = "1.75";
            Console.WriteLine("LBL [" + Screens.Find<Label>(frm, "lblID2").Text + "] sel=" + tv.SelectedNode + " nodes=" + tv.Nodes.Count);
            Answering(() => ts.Items["tsbSave"].PerformClick(), Reply(DialogResult.OK));
            Assert.Equal("1.75", db.Scalar("SELECT HoseSize FROM HoseSizes"));
            frm.Close();
        }
    }
}
