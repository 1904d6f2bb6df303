/*
 * Opens plugin screens inside the main window. Each mouse-down handler loads a plugin assembly
 * from the directory in sFSDir and builds a constructor argument array. The first item of that
 * array is whichever database connection bIsSQLServer and bIsMySQL select. The handler then
 * creates a named Windows Forms form from the assembly by reflection, turns it into a borderless
 * child control that fills its container, and hands it to windowsFormsHost1, sized from EmptyGrid.
 * The handlers share the connection fields, sCWD, the feature flags and the host. They differ only
 * in the assembly file, the type name and the extra constructor arguments, and each click replaces
 * the form the host showed before with a new instance.
 */
#region

using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MySql.Data.MySqlClient;
using Forms = System.Windows.Forms;

#endregion

namespace FentaRen
{
	/// <summary>
	///     Interaction logic for MainForm.xaml
	/// </summary>
	public partial class MainForm
	{
		/// <summary>
		/// Hosts HydrantEditWaterSourcesFrm from HydrantTesting.dll. The handler never inspects e,
		/// so a press of any mouse button on the sender opens the screen, and every press builds a
		/// fresh form instance.
		/// </summary>
		private void HydrantEditWaterSources_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// The assembly is loaded by path at click time. sFSDir is joined to the file name by
			// plain concatenation, so it must already end with a directory separator.
			// Assembly.LoadFrom throws if the file is missing, and loading the same path again
			// returns the assembly already loaded rather than a second copy.
			Assembly pluginAssembly;
			Type oType;
			// The null initializer is never observed, because each of the three branches below
			// replaces it with an array.
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "HydrantTesting.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				// Branch order decides the connection. bIsSQLServer is tested first, so it wins if
				// bIsMySQL is also set. When neither flag is set, the last branch passes m_dbconn.
				// Only slot 0 differs between the branches.
				ParamList = new object[2];
				// Activator.CreateInstance picks the constructor by the runtime types of the
				// arguments. The plugin form therefore needs a constructor whose first parameter
				// accepts this connection's type, and likewise for the connections in the other
				// two branches. Without a match it throws MissingMethodException.
				ParamList[0] = m_dbSQLconn;
				// Arguments are matched to constructor parameters by position, so sCWD must stay
				// in slot 1 in every branch.
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			// Assembly.GetType with only a name returns null rather than throwing when the full
			// name is not in the assembly. CreateInstance below then fails with
			// ArgumentNullException. The namespace and class name must match the plugin exactly,
			// including case.
			oType = pluginAssembly.GetType("FentaRen.PlugIns.HydrantTesting.HydrantEditWaterSourcesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			// The cast throws InvalidCastException if the created type does not derive from
			// System.Windows.Forms.Form.
			myForm = (Forms.Form) objectInstanceMyForm;
			// A form must stop being top-level before it can sit inside another control. Assigning
			// a top-level form as the host's child throws.
			myForm.TopLevel = false;
			// Without a border or caption, the form reads as a region of the main window rather
			// than a separate window inside it.
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			// When the plugin's controls extend past the host's area, scroll bars appear instead
			// of the content being clipped.
			myForm.AutoScroll = true;
			// Fill makes the form follow the host's size, so the host dimensions set below decide
			// the visible area.
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			// Width and height are each 10 units smaller than EmptyGrid's current rendered size,
			// so an 800 by 600 grid gives a 790 by 590 host. ActualWidth and ActualHeight are 0
			// before layout. EmptyGrid must measure at least 10 in each direction for these values
			// to stay non-negative, as WPF requires. The sizes are taken once per click.
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			// Assigning Child swaps out the control the host held before, so only the most
			// recently opened plugin screen is shown.
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts EditLocationsFrm from PrePlanning.dll with five arguments. The constructor must
		/// take the connection, sCWD, bFireInspectionsInstalled, bSubscriptionsInstalled and
		/// m_iLoggedInFirefighterID in that order.
		/// </summary>
		private void PrePlanningLocations_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[5];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
				// Slots 2 and 3 carry the values of bFireInspectionsInstalled and
				// bSubscriptionsInstalled as they stand at click time.
				ParamList[2] = bFireInspectionsInstalled;
				ParamList[3] = bSubscriptionsInstalled;
				// Slots 1 to 4 repeat unchanged in all three branches. Any new parameter must be
				// added to every branch at the same index, or one database mode will stop finding
				// a matching constructor.
				ParamList[4] = m_iLoggedInFirefighterID;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[5];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = bFireInspectionsInstalled;
				ParamList[3] = bSubscriptionsInstalled;
				ParamList[4] = m_iLoggedInFirefighterID;
			}
			else
			{
				ParamList = new object[5];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
				ParamList[2] = bFireInspectionsInstalled;
				ParamList[3] = bSubscriptionsInstalled;
				ParamList[4] = m_iLoggedInFirefighterID;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.EditLocationsFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts EditPrePlansFrm with the same five-item list that PrePlanningLocations_MouseDown
		/// builds. Both plugin constructors must keep that shape, and a change to either list must
		/// be matched by its constructor.
		/// </summary>
		private void PrePlanningEditPrePlans_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[5];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = bFireInspectionsInstalled;
				ParamList[3] = bSubscriptionsInstalled;
				ParamList[4] = m_iLoggedInFirefighterID;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[5];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = bFireInspectionsInstalled;
				ParamList[3] = bSubscriptionsInstalled;
				ParamList[4] = m_iLoggedInFirefighterID;
			}
			else
			{
				ParamList = new object[5];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
				ParamList[2] = bFireInspectionsInstalled;
				ParamList[3] = bSubscriptionsInstalled;
				ParamList[4] = m_iLoggedInFirefighterID;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.EditPrePlansFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanReportFrm with three arguments. The third is bIncentivesInstalled, not the
		/// inspection and subscription values the two editors above receive.
		/// </summary>
		private void PrePlanningReports_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[3];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
				// The constructor that is chosen must accept this value as its third parameter,
				// after the connection and sCWD.
				ParamList[2] = bIncentivesInstalled;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[3];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = bIncentivesInstalled;
			}
			else
			{
				ParamList = new object[3];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
				ParamList[2] = bIncentivesInstalled;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanReportFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanConstructionTypesFrm. Like several handlers below, it passes only the
		/// connection and sCWD.
		/// </summary>
		private void PrePlanningConstructionTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			// This type lives in the same PrePlanning.dll as the location and pre-plan screens, so
			// the repeated LoadFrom calls reuse that one loaded assembly.
			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanConstructionTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Same two-argument pattern as PrePlanningConstructionTypes_MouseDown; only the type name
		/// PrePlanRoofTypesFrm differs.
		/// </summary>
		private void PrePlanningRoofTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanRoofTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanStatusTypesFrm with the connection and sCWD. No user, permission or feature
		/// values are passed to this form.
		/// </summary>
		private void PrePlanningStatusTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanStatusTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanOccupancyTypeFrm. The class name is singular, unlike the plural names of
		/// its siblings, and GetType must be given it exactly that way.
		/// </summary>
		private void PrePlanningOccupancyTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanOccupancyTypeFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanWallTypesFrm with the two-argument list. The form reads whichever
		/// connection the flags chose at click time.
		/// </summary>
		private void PrePlanningWallTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanWallTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts EditCustomQuestionsFrm from PrePlanning.dll. The handler name is spelled
		/// "PrePlaning" with one n, so any event wiring must use that exact spelling.
		/// </summary>
		private void ManagePrePlaningCustomQuestions_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.EditCustomQuestionsFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanFloorTypesFrm. Its constructor needs an overload for each of the three
		/// connection types, because any branch may supply slot 0.
		/// </summary>
		private void PrePlanningFloorTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanFloorTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanExtinguishmentTypesFrm from PrePlanning.dll, not from Extinguishers.dll,
		/// with the two-argument list.
		/// </summary>
		private void PrePlanningExtinguishmentTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanExtinguishmentTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts PrePlanLocationTypesFrm. This is a separate type from EditLocationsFrm above and
		/// receives only the connection and sCWD.
		/// </summary>
		private void PrePlanningLocationTypes_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "PrePlanning.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.PrePlanLocationTypesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts ExtinguishersFrm with five arguments: the connection, sCWD,
		/// bExpirationDateTrackingInstalled, a delete-permission value and
		/// m_iLoggedInFirefighterID.
		/// </summary>
		private void Extinguishers_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "Extinguishers.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[5];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = bExpirationDateTrackingInstalled;
				// The delete permission is read from currentUserPermissions when the click
				// happens. A form therefore gets the permission in force at the moment it is
				// opened.
				ParamList[3] = currentUserPermissions.bCanDeleteFireExtinguishers;
				ParamList[4] = m_iLoggedInFirefighterID;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[5];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = bExpirationDateTrackingInstalled;
				ParamList[3] = currentUserPermissions.bCanDeleteFireExtinguishers;
				ParamList[4] = m_iLoggedInFirefighterID;
			}
			else
			{
				ParamList = new object[5];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
				ParamList[2] = bExpirationDateTrackingInstalled;
				ParamList[3] = currentUserPermissions.bCanDeleteFireExtinguishers;
				ParamList[4] = m_iLoggedInFirefighterID;
			}

			// The extinguisher list, templates, reports and files all live in Extinguishers.dll
			// under the FentaRen.PlugIns.Extinguishers namespace.
			oType = pluginAssembly.GetType("FentaRen.PlugIns.Extinguishers.ExtinguishersFrm");
			// The runtime types of all five arguments must together fit one constructor of
			// ExtinguishersFrm.
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts EditInspectionTemplateFrm from Extinguishers.dll. A class with the same short name
		/// is loaded from FireInspections.dll by PrePlanningEditInspectionTemplate_MouseDown. The
		/// two full names differ by namespace, so each lookup stays within its own assembly.
		/// </summary>
		private void ExtinguisherTemplates_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "Extinguishers.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.Extinguishers.EditInspectionTemplateFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts FireExtinguisherReportFrm with only the connection and sCWD.
		/// </summary>
		private void ExtinguisherReports_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "Extinguishers.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.Extinguishers.FireExtinguisherReportFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts FireExtinguisherFilesFrm with the same two-argument list as the template and
		/// report screens from this assembly.
		/// </summary>
		private void ExtinguisherFiles_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "Extinguishers.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.Extinguishers.FireExtinguisherFilesFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts MyInspectionsFrm from FireInspections.dll with a third argument,
		/// myAppSettings.Logo, read from the settings at click time.
		/// </summary>
		private void PrePlanningMyInspections_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "FireInspections.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[3];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
				// The logo sits in slot 2 after the connection and sCWD, so the plugin constructor
				// must accept its type as the third parameter.
				ParamList[2] = myAppSettings.Logo;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[3];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = myAppSettings.Logo;
			}
			else
			{
				ParamList = new object[3];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
				ParamList[2] = myAppSettings.Logo;
			}

			// The type is looked up in FireInspections.dll under the
			// FentaRen.PlugIns.PrePlanning namespace, so the namespace here does not follow the
			// assembly's file name. The full name must match exactly as written.
			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.MyInspectionsFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts EnterFireInspectionFrm with only the connection and sCWD. Unlike the view and
		/// my-inspections screens, it receives no logo.
		/// </summary>
		private void PrePlanningEnterInspections_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "FireInspections.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			// Like the other FireInspections.dll lookups, this name uses the PrePlanning
			// namespace.
			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.EnterFireInspectionFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Builds the same three-item list as PrePlanningMyInspections_MouseDown, logo included,
		/// for ViewInspectionsFrm.
		/// </summary>
		private void PrePlanningViewInspections_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "FireInspections.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[3];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = myAppSettings.Logo;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[3];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
				ParamList[2] = myAppSettings.Logo;
			}
			else
			{
				ParamList = new object[3];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
				ParamList[2] = myAppSettings.Logo;
			}

			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.ViewInspectionsFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
		/// <summary>
		/// Hosts the FireInspections.dll EditInspectionTemplateFrm, whose only arguments are the
		/// connection and sCWD.
		/// </summary>
		private void PrePlanningEditInspectionTemplate_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Assembly pluginAssembly;
			Type oType;
			Object[] ParamList = null;
			object objectInstanceMyForm;
			Forms.Form myForm;

			//Load the assembly
			pluginAssembly = Assembly.LoadFrom(sFSDir + "FireInspections.dll");

			//Get the Type
			if (bIsSQLServer)
			{
				ParamList = new object[2];
				ParamList[0] = m_dbSQLconn;
				ParamList[1] = sCWD;
			}
			else if (bIsMySQL)
			{
				ParamList = new object[2];
				ParamList[0] = m_MySQLconn;
				ParamList[1] = sCWD;
			}
			else
			{
				ParamList = new object[2];
				ParamList[0] = m_dbconn;
				ParamList[1] = sCWD;
			}

			// GetType matches the full name, so this lookup finds only the PrePlanning-namespace
			// class in FireInspections.dll, never the Extinguishers one with the same short name.
			oType = pluginAssembly.GetType("FentaRen.PlugIns.PrePlanning.EditInspectionTemplateFrm");
			objectInstanceMyForm = Activator.CreateInstance(oType, ParamList);
			myForm = (Forms.Form) objectInstanceMyForm;
			myForm.TopLevel = false;
			myForm.FormBorderStyle = Forms.FormBorderStyle.None;
			myForm.AutoScroll = true;
			myForm.Dock = Forms.DockStyle.Fill;

			//	Load the panel into the MainForm window
			windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
			windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
			windowsFormsHost1.Child = myForm;
		}
	}
}
