using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

/// <summary>
/// Opens one screen the way MainForm's menu handler does, for machines where MainForm (WPF)
/// cannot run: opens the MySQL connection (FENTAREN_MYSQL, else the loopback default), loads the
/// named assembly from the program's folder, creates the named type with the connection followed
/// by the command-line arguments (whole numbers as int, true/false as bool, the rest as strings)
/// and runs it.
///
///   mono RunScreen.exe HoseTesting.dll FentaRen.PlugIns.HoseTesting.HoseSizesFrm /tmp/
/// </summary>
static class RunScreen
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: RunScreen.exe <assembly> <type> [argument ...]");
            return 2;
        }
        string sFSDir = AppDomain.CurrentDomain.BaseDirectory;
        MySqlConnection conn = new MySqlConnection(Environment.GetEnvironmentVariable("FENTAREN_MYSQL")
            ?? "Server=127.0.0.1;Database=fentaren;Uid=fentaren;Pwd=fentaren;");
        conn.Open();

        List<object> ctorArgs = new List<object> { conn };
        for (int i = 2; i < args.Length; i++)
        {
            int iValue;
            bool bValue;
            if (int.TryParse(args[i], out iValue))
                ctorArgs.Add(iValue);
            else if (bool.TryParse(args[i], out bValue))
                ctorArgs.Add(bValue);
            else
                ctorArgs.Add(args[i]);
        }

        Assembly assembly = Assembly.LoadFrom(Path.Combine(sFSDir, args[0]));
        Form frm = (Form)Activator.CreateInstance(assembly.GetType(args[1], true), ctorArgs.ToArray());
        Application.Run(frm);
        return 0;
    }
}
