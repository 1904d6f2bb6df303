using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FentaRen.Tests
{
    /// <summary>
    /// Opens a screen the way MainForm's menu handlers do: loads the assembly from the program's
    /// folder, creates the named type with the connection and the handler's arguments, and hosts
    /// it without a border.
    /// </summary>
    public static class Screens
    {
        public static Form Open(string sAssembly, string sType, params object[] args)
        {
            Assembly assembly = Assembly.LoadFrom(Database.ProgramDir + sAssembly);
            Type type = assembly.GetType(sType, true);
            Form frm = (Form)Activator.CreateInstance(type, args);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            // The host stands for MainForm's windowsFormsHost1: a screen with no parent gets no
            // handle under Mono, so its Load never runs. Closing the screen closes the host.
            Form host = new Form { Width = 1024, Height = 768 };
            host.Controls.Add(frm);
            frm.FormClosed += (s, e) => host.Close();
            frm.Show();
            host.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>Finds a control of the form by its name, at any depth.</summary>
        public static T Find<T>(Control parent, string sName) where T : Control
        {
            Control[] found = parent.Controls.Find(sName, true);
            return found.Length > 0 ? (T)found[0] : null;
        }

        /// <summary>Every control of the form or dialog, at any depth.</summary>
        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>Clicks OK on the message boxes that the action shows; returns their count.</summary>
        public static int DismissingMessageBoxes(Action action)
        {
            int iShown = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.GetType().Name.Contains("MessageBox")) { iShown++; open.Close(); }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return iShown;
        }
    }
}
