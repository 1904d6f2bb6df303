using System;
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
            frm.Show();
            // MainForm shows the screen inside windowsFormsHost1. Under Mono a form with no parent
            // never creates its handle, so its Load never runs: a plain form stands in for the host.
            Form host = new Form();
            host.Controls.Add(frm);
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
    }
}
