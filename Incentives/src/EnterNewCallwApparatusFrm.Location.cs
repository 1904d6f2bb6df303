/*
 * Handles the location, attendee and action inputs of the new-call form. Choosing a known location
 * fills and locks the address, coordinates and, when enabled, owner fields from listLocations.
 * Clearing the choice restores editable defaults from the department record and app settings.
 * Apparatus and personnel move from their source trees into tvAttendees by drag or double-click,
 * and each new node is tagged with a PersonnelIncidentInfo that carries apparatus or personnel
 * call hours. The context menu on tvAttendees sends nodes back to their station and rank groups,
 * UpdateStatusBar recounts the attendee tree after most moves, and the action buttons pick a value
 * through ChooseActionFrm.
 */
using System;
using System.Xml.XPath;
using FentaRen.AppSettings;
using FentaRen.PlugIns.PrePlanning;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
	
namespace FentaRen.PlugIns.Incentives {
	public partial class EnterNewCallwApparatusFrm : System.Windows.Forms.Form {
		
		/// <summary>
		/// Runs on every location change. It first resets the address block to blank with the
		/// department city and zip and the configured state, then either locks the block and fills
		/// it from the matching Location, or unlocks it for manual entry when the location text is
		/// empty.
		/// </summary>
		private void cbLocation_SelectedIndexChanged(object sender, System.EventArgs e) {
			tbILStreetNumber.Visible = true;
			cbILStreetPrefix.Visible = true;
			cbStreetName.Visible = true;
			cbILStreetType.Visible = true;
			cbILStreetSuffix.Visible = true;
			tbILApt.Visible = true;

			tbILStreetNumber.Text = String.Empty;
			cbILStreetPrefix.SelectedIndex = -1;
			cbStreetName.Text = String.Empty;
			cbILStreetType.SelectedIndex = -1;
			cbILStreetSuffix.SelectedIndex = -1;
			tbILApt.Text = String.Empty;

			cbILCity.Text = deptRec.sCity;
			cbILState.SelectedIndex = cbILState.FindString(myAppSettings.State);
			cbILZip.Text = deptRec.sZip;
			btnAddToPrePlans.Enabled = true;

			// A non-empty location means a stored record is used, so every field is cleared and
			// disabled before refilling and no value from a previous selection survives.
			if (cbLocation.Text.Length > 0) {
				tbILApt.Text = String.Empty;
				cbILCity.Text = String.Empty;
				cbStreetName.Text = String.Empty;
				tbILStreetNumber.Text = String.Empty;
				cbILZip.Text = String.Empty;
				cbILState.SelectedIndex = -1;
				cbILStreetPrefix.SelectedIndex = -1;
				cbILStreetSuffix.SelectedIndex = -1;
				cbILStreetType.SelectedIndex = -1;
				tbILApt.Enabled = false;
				cbILCity.Enabled = false;
				cbStreetName.Enabled = false;
				tbILStreetNumber.Enabled = false;
				cbILZip.Enabled = false;
				cbILState.Enabled = false;
				cbILStreetPrefix.Enabled = false;
				cbILStreetSuffix.Enabled = false;
				cbILStreetType.Enabled = false;
				tbLatitude.Text = String.Empty;
				tbLatitude.Enabled = false;
				tbLongitude.Text = String.Empty;
				tbLongitude.Enabled = false;
				btnAutoLatLong.Enabled = false;

				// The combo shows names or addresses depending on SortLocationsByName, so the
				// lookup must match on the same key; both lookups return the first match.
				Location loc = myAppSettings.SortLocationsByName ? 
					GetLocation(cbLocation.Text) : GetLocationByAddress(cbLocation.Text);

				// Zero is treated as no coordinate, so a 0 shows as an empty box instead of "0".
				tbLatitude.Text = (loc.Latitude == 0) ? String.Empty : loc.Latitude.ToString();
				tbLongitude.Text = (loc.Longitude == 0) ? String.Empty : loc.Longitude.ToString();

				string sStreetNumber = GetLocationStreetNumber(loc.ID);
				string sStreetPrefix = GetLocationStreetPrefix(loc.ID);
				string sStreetName = GetLocationStreetName(loc.ID);
				string sStreetType = GetLocationStreetType(loc.ID);
				string sStreetSuffix = GetLocationStreetSuffix(loc.ID);
				string sApt = GetLocationApt(loc.ID);

				// When the record holds no structured parts, the parts are parsed from the
				// free-text address instead.
				if ((sStreetNumber.Length == 0) && (sStreetPrefix.Length == 0) 
					&& (sStreetType.Length == 0) && (sStreetPrefix.Length == 0)) {
					// With names in the combo, the address string is fetched by name; otherwise
					// the combo text already is the address. Splitting on single spaces turns
					// doubled spaces into empty tokens, and IsNumeric counts an empty token as
					// numeric.
					string[] s = myAppSettings.SortLocationsByName ? 
						GetLocationAddress(cbLocation.Text).Split(' ') : cbLocation.Text.Split(' ');
					bool bNumberFound = false; 
					bool bPrefixFound = false;
					bool bSuffixFound = false;
					bool bNameFound = false;
					// Each token takes the first slot it fits, in the order number, prefix, type,
					// suffix, name. Number, prefix, suffix and name keep their first match, while
					// a later type match overwrites an earlier one. For "123 N Main St", if "N" is
					// a word of a prefix item, "St" a word of a type item and "Main" matches no
					// item, this gives number 123, prefix N, name Main and type St.
					foreach (string sNumber in s) {
						if (IsNumeric(sNumber) && !bNumberFound) {
							tbILStreetNumber.Text = sNumber;
							bNumberFound = true;
						}
						else if ((FindStreetPrefix(sNumber) != -1) && !bPrefixFound) {
							cbILStreetPrefix.SelectedIndex = FindStreetPrefix(sNumber);
							bPrefixFound = true;
						}
						else if (FindStreetType(sNumber) != -1) {
							cbILStreetType.SelectedIndex = FindStreetType(sNumber);
						}
						else if ((FindStreetSuffix(sNumber) != -1) && !bSuffixFound) {
							cbILStreetSuffix.SelectedIndex = FindStreetSuffix(sNumber);
							bSuffixFound = true;
						}
						else if (!bNameFound) {
							cbStreetName.Text = sNumber;
							bNameFound = true;
						}
					}
				}
				else {
					// Structured parts are used as stored; a part with no matching item sets
					// SelectedIndex to -1, which leaves that combo empty.
					tbILStreetNumber.Text = sStreetNumber;
					cbILStreetPrefix.SelectedIndex = FindStreetPrefix(sStreetPrefix);
					cbStreetName.Text = sStreetName;
					cbILStreetType.SelectedIndex = FindStreetType(sStreetType);
					cbILStreetSuffix.SelectedIndex = FindStreetSuffix(sStreetSuffix);
					tbILApt.Text = sApt;
				}

				// City, state and zip come from the record in both branches, and the state is
				// chosen by prefix match through FindString.
				cbILCity.Text = GetLocationCity(loc.ID);
				cbILState.SelectedIndex = cbILState.FindString(GetLocationState(loc.ID));
				cbILZip.Text = GetLocationZip(loc.ID);
				// Owner fields are only filled when the quick Other tab is shown and pre-planning
				// is installed.
				if (myAppSettings.ShowOtherTabQuick && m_bPrePlanningInstalled) {
					tbOtherOwnerName.Text = loc.OwnerName;
					tbOtherOwnerAddress.Text = loc.GetOwnerAddress();
					tbOtherOwnerCity.Text = loc.OwnerCity;
					tbOtherOwnerZip.Text = loc.OwnerZip;
					tbOtherOwnerPhone.Text = loc.OwnerPhone;
				}
				// The button stays enabled only for manually entered addresses.
				btnAddToPrePlans.Enabled = false;
			}
			else {
				// An empty location re-enables manual entry, restores the same defaults as the
				// reset at the top, and clears the coordinates and owner fields.
				tbILApt.Enabled = true;
				cbILCity.Enabled = true;
				cbStreetName.Enabled = true;
				tbILStreetNumber.Enabled = true;
				cbILZip.Enabled = true;
				cbILState.Enabled = true;
				cbILStreetPrefix.Enabled = true;
				cbILStreetSuffix.Enabled = true;
				cbILStreetType.Enabled = true;
				cbILCity.Text = deptRec.sCity;
				cbILState.SelectedIndex = cbILState.FindString(myAppSettings.State);
				cbILZip.Text = deptRec.sZip;
				btnAddToPrePlans.Enabled = true;
				tbLatitude.Enabled = true;
				tbLongitude.Enabled = true;
				btnAutoLatLong.Enabled = true;
				tbLatitude.Text = String.Empty;
				tbLongitude.Text = String.Empty;
				if (myAppSettings.ShowOtherTabQuick && m_bPrePlanningInstalled) {
					tbOtherOwnerName.Text = String.Empty;
					tbOtherOwnerAddress.Text = String.Empty;
					tbOtherOwnerCity.Text = String.Empty;
					tbOtherOwnerZip.Text = String.Empty;
					tbOtherOwnerPhone.Text = String.Empty;
				}
			}
		}

		/// <summary>
		/// Each of these lookups scans listLocations for the first Location with the given ID and
		/// returns one field, or an empty string when no ID matches.
		/// </summary>
		private string GetLocationStreetNumber(int iLocationID) {
			string sNumber = String.Empty;
			foreach (Location l in listLocations) {
				if (l.ID == iLocationID) {
					sNumber = l.StreetNumber;
					break;
				}
			}
			return sNumber;
		}

		private string GetLocationStreetPrefix(int iLocationID) {
			string sPrefix = String.Empty;
			foreach (Location l in listLocations) {
				if (l.ID == iLocationID) {
					sPrefix = l.StreetPrefix;
					break;
				}
			}
			return sPrefix;
		}

		private string GetLocationStreetName(int iLocationID) {
			string sStreetName = String.Empty;
			foreach (Location l in listLocations) {
				if (l.ID == iLocationID) {
					sStreetName = l.StreetName;
					break;
				}
			}
			return sStreetName;
		}

		private string GetLocationStreetType(int iLocationID) {
			string sStreetType = String.Empty;
			foreach (Location l in listLocations) {
				if (l.ID == iLocationID) {
					sStreetType = l.StreetType;
					break;
				}
			}
			return sStreetType;
		}

		private string GetLocationStreetSuffix(int iLocationID) {
			string sStreetSuffix = String.Empty;
			foreach (Location l in listLocations) {
				if (l.ID == iLocationID) {
					sStreetSuffix = l.StreetSuffix;
					break;
				}
			}
			return sStreetSuffix;
		}

		private string GetLocationApt(int iLocationID) {
			string sApt = String.Empty;
			foreach (Location l in listLocations) {
				if (l.ID == iLocationID) {
					sApt = l.Apt;
					break;
				}
			}
			return sApt;
		}

		/// <summary>
		/// Returns the index of a prefix item that has a space-separated word equal to s, ignoring
		/// case and with the periods removed from s, so "n." matches an item whose text contains
		/// the word "N". The inner break only leaves the word loop, so when several items match the
		/// last index wins; -1 means no match.
		/// </summary>
		private int FindStreetPrefix(string s) {
			int iIndex = -1;
			int i = 0;
			foreach (object it in cbILStreetPrefix.Items) {
				foreach (string sChunk in it.ToString().Split(' ')) {
					if (sChunk.ToUpper() == s.Replace(".", "").ToUpper()) {
						iIndex = i;
						break;
					}
				}
				i++;
			}
			return iIndex;
		}

		/// <summary>
		/// Matches like FindStreetPrefix, but periods are kept, so "St." only matches an item that
		/// contains the word "St.".
		/// </summary>
		private int FindStreetType(string s) {
			int iIndex = -1;
			int i = 0;
			foreach (object it in cbILStreetType.Items) {
				foreach (string sChunk in it.ToString().Split(' ')) {
					if (sChunk.ToUpper() == s.ToUpper()) {
						iIndex = i;
						break;
					}
				}
				i++;
			}
			return iIndex;
		}

		/// <summary>
		/// Matches like FindStreetPrefix, against the suffix items.
		/// </summary>
		private int FindStreetSuffix(string s) {
			int iIndex = -1;
			int i = 0;
			foreach (object it in cbILStreetSuffix.Items) {
				foreach (string sChunk in it.ToString().Split(' ')) {
					if (sChunk.ToUpper() == s.Replace(".", "").ToUpper()) {
						iIndex = i;
						break;
					}
				}
				i++;
			}
			return iIndex;
		}

		/// <summary>
		/// Resolves a location name to its formatted address; empty input or an unknown name yields
		/// an empty string.
		/// </summary>
		private string GetLocationAddress(string sLocation) {
			string sRet = String.Empty;
			if (sLocation.Length > 0) {
				foreach (Location l in listLocations) {
					if (l.LocationName == sLocation) {
						sRet = l.GetAddress();
						break;
					}
				}
			}
			return sRet;
		}

		/// <summary>
		/// The city, state and zip lookups return empty for ID -1 without scanning, and also for
		/// any ID that is not in listLocations.
		/// </summary>
		private string GetLocationCity(int iLocationID) {
			string sCity = String.Empty;
			if (iLocationID != -1) {
				foreach (Location l in listLocations) {
					if (l.ID == iLocationID) {
						sCity = l.City;
						break;
					}						
				}
			}
			return sCity;
		}

		private string GetLocationState(int iLocationID) {
			string sState = String.Empty;
			if (iLocationID != -1) {
				foreach (Location l in listLocations) {
					if (l.ID == iLocationID) {
						sState = l.State;
						break;
					}						
				}
			}
			return sState;
		}

		private string GetLocationZip(int iLocationID) {
			string sZip = String.Empty;
			if (iLocationID != -1) {
				foreach (Location l in listLocations) {
					if (l.ID == iLocationID) {
						// Hyphens are stripped, so "12345-6789" becomes "123456789".
						sZip = l.Zip.Replace("-", "");
						break;
					}						
				}
			}
			return sZip;
		}

		/// <summary>
		/// True when Convert.ToInt32 parses s, so "-5" counts as numeric but "12A" or a value
		/// outside the int range does not; an empty string is reported as numeric.
		/// </summary>
		private bool IsNumeric(string s) {
			bool isNumeric = true;
			if (s.Length > 0) {
				try {
					Convert.ToInt32(s);
				}
				catch (Exception) {
					isNumeric = false;
				}
			}
			return isNumeric;
		}

		/// <summary>
		/// Returns the first Location whose GetAddress equals sAddress exactly, or null if none
		/// does.
		/// </summary>
		private Location GetLocationByAddress(string sAddress) {
			Location l = null;
			foreach (Location loc in listLocations) {
				if (loc.GetAddress() == sAddress) {
					l = loc;
					break;
				}
			}
			return l;
		}

		/// <summary>
		/// Returns the first Location whose LocationName equals the argument exactly, or null if
		/// none does.
		/// </summary>
		private Location GetLocation(string sLocationName) {
			Location l = null;
			foreach (Location loc in listLocations) {
				if (loc.LocationName == sLocationName) {
					l = loc;
					break;
				}						
			}
			return l;
		}

		private void tvAttendees_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
			DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void tvAttendees_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>
		/// Accepts TreeNode drops from any tree, including tvAttendees itself. Apparatus may only
		/// land at top level, and only when they come from another tree. Personnel are refused when
		/// they are top-level rank nodes, or when they come from another tree and have no parent or
		/// a parent with a Tag; otherwise they nest under an apparatus target, or go to top level
		/// when dropped on empty space.
		/// </summary>
		private void tvAttendees_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
			{
				//Specifies where the mouse was released
				Point p = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				// The drop point arrives in screen coordinates and is converted to find the node
				// under the cursor; null means empty space.
				TreeNode targetNode = ((TreeView)sender).GetNodeAt(p);
				
				//Get the node that was dragged
				TreeNode droppedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

				if (IsApparatus(droppedNode.Text)) {
					if ((targetNode == null) && (droppedNode.TreeView != tvAttendees)) {
						TreeNode t = tvAttendees.Nodes.Add(droppedNode.Text);
						// Apparatus dropped here gets apparatus call hours, the same as
						// double-clicking it.
						t.Tag = new PersonnelIncidentInfo(GetCallHoursApparatus(), -1, false, 0);
						droppedNode.Remove(); 
					}
				}
				else { 
					if ((droppedNode.Level == 0) && IsRank(droppedNode.Text)) {}
					else {
						if ((droppedNode.TreeView != tvAttendees) && 
							((droppedNode.Parent == null) || (droppedNode.Parent.Tag != null))) {}
						else if (targetNode != null) {
							tvAttendees.SelectedNode = targetNode;
							// A drop on a non-apparatus node, or on the apparatus that already
							// holds the node, does nothing. Each move builds a fresh node with new
							// call hours and removes the source, so the Tag of the dragged node is
							// not carried over.
							if (IsApparatus(targetNode.Text) && (droppedNode.Parent != targetNode)) {
								TreeNode t = targetNode.Nodes.Add(droppedNode.Text);
								t.Tag = new PersonnelIncidentInfo(GetCallHoursPersonnel(), -1, false, 0);
								targetNode.ExpandAll();  
								droppedNode.Remove();
								UpdateStatusBar();
							} 
						}
						else {
							// A personnel node dropped on empty space becomes a top-level
							// attendee.
							TreeNode t = tvAttendees.Nodes.Add(droppedNode.Text);
							t.Tag = new PersonnelIncidentInfo(GetCallHoursPersonnel(), -1, false, 0);
							droppedNode.Remove();
							UpdateStatusBar();
						} 
					} 
				}
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against listRanks, used here to recognise rank group nodes.
		/// </summary>
		private bool IsRank(string sRank) {
			bool bRet = false;
			foreach (FFRank ffr in listRanks) {
				if (ffr.RankName == sRank) {
					bRet = true;
					break;
				}
			}
			return bRet;
		}

		/// <summary>
		/// Exact match against listApparatus names; the node text is what tells apparatus apart
		/// from personnel throughout these handlers.
		/// </summary>
		private bool IsApparatus(string sApparatusName) {
			bool bRet = false;
			foreach (Apparatus a in listApparatus) {
				if (a.ApparatusName == sApparatusName) {
					bRet = true;
					break;
				}
			}
			return bRet;
		}

		/// <summary>
		/// The source trees start the drag with Move, the effect that tvAttendees_DragEnter
		/// accepts.
		/// </summary>
		private void tvApparatus_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
			DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void tvPersonnel_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
			DoDragDrop(e.Item, DragDropEffects.Move);
		}

		/// <summary>
		/// A missing selection or a top-level node is ignored. The new node is selected so that a
		/// following personnel double-click nests under this apparatus.
		/// </summary>
		private void tvApparatus_DoubleClick(object sender, System.EventArgs e) {
			TreeNode n = tvApparatus.SelectedNode;
			if ((n == null) || (n.Level == 0)) return;
			TreeNode t = tvAttendees.Nodes.Add(n.Text);
			t.Tag = new PersonnelIncidentInfo(GetCallHoursApparatus(), -1, false, 0);
			tvAttendees.SelectedNode = t;
			n.Remove();
			UpdateStatusBar();
		}

		/// <summary>
		/// Counts only two levels: top-level apparatus count as apparatus, and other top-level
		/// nodes plus every child count as firefighters. One apparatus with two riders plus one
		/// loose firefighter gives "3 firefighters selected, 1 apparatus selected", and an empty
		/// tree clears the label.
		/// </summary>
		private void UpdateStatusBar() {
			int iFFs = 0;
			int iApparatus = 0;
			foreach (TreeNode node in tvAttendees.Nodes) {
				if (!IsApparatus(node.Text)) iFFs++; else iApparatus++;
				foreach (TreeNode nd in node.Nodes) {
					iFFs++;
				}				
			}
			if ((iFFs > 0) || (iApparatus > 0)) {
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("{0} firefighter{1} selected, {2} apparatus selected", iFFs, ((iFFs == 1) ? "" : "s"), iApparatus);
				lblNumber.Text = sb.ToString();
			}
			else
				lblNumber.Text = String.Empty;
		}

		/// <summary>
		/// Only child nodes whose parent has no Tag are moved. The target is the selected attendee
		/// if it is an apparatus and top level otherwise, so a firefighter selected under an
		/// apparatus still leads to a top-level add.
		/// </summary>
		private void tvPersonnel_DoubleClick(object sender, System.EventArgs e) {
			TreeNode n = tvPersonnel.SelectedNode;
			if (n != null) {
				if ((n.Parent == null) || (n.Parent.Tag != null)) return;
				if (n.Level == 0) return;
				TreeNode t;
				if (tvAttendees.SelectedNode == null)
					t = tvAttendees.Nodes.Add(n.Text);
				else if (IsApparatus(tvAttendees.SelectedNode.Text)) {
					t = tvAttendees.SelectedNode.Nodes.Add(n.Text);
					tvAttendees.SelectedNode.ExpandAll();
				}
				else 
					t = tvAttendees.Nodes.Add(n.Text);
				t.Tag = new PersonnelIncidentInfo(GetCallHoursPersonnel(), -1, false, 0);
				n.Remove();
				UpdateStatusBar();
			}
		}

		/// <summary>
		/// On a right-click, saves the previous selection in m_OldSelectNode, selects the clicked
		/// node, labels the delete item by the kind of node and shows the menu; m_node records the
		/// node that mnuDelete_Click acts on.
		/// </summary>
		private void tvAttendees_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(e.Button == MouseButtons.Right)
			{
				// Point where the mouse is clicked.
				Point p = new Point(e.X, e.Y);
				// Get the node that the user has clicked.
				TreeNode node = tvAttendees.GetNodeAt(p);
				if (node != null)
				{
					// Select the node the user has clicked.
					// The node appears selected until the menu is displayed on the screen.
					m_OldSelectNode = tvAttendees.SelectedNode;
					tvAttendees.SelectedNode = node;
					if (IsApparatus(node.Text)) 
						mnuDelete.Text = "Remove Apparatus";
					else						
						mnuDelete.Text = "Remove Firefighter";
					// Show the context menu.
					contextMenu1.Show(tvAttendees, p);
					// Highlight the selected node.
					tvApparatus.SelectedNode = node;
					m_node = node;
				}
			}
		}

		/// <summary>
		/// Returns nodes to the source trees before removing them, and an apparatus brings its
		/// riders back before itself. Nodes deeper than level 1 are not removed, though the status
		/// bar is still refreshed.
		/// </summary>
		private void mnuDelete_Click(object sender, System.EventArgs e) {
			if (m_node.Level == 0) {
				if (IsApparatus(m_node.Text)) {
					foreach (TreeNode n in m_node.Nodes) {
						PutFFBack(n.Text);
					}
					PutApparatusBack(m_node.Text);
				}
				else
					PutFFBack(m_node.Text);
				m_node.Remove();
			}
			else if (m_node.Level == 1) {
				PutFFBack(m_node.Text);
				m_node.Remove();
			}
			UpdateStatusBar();
		}

		/// <summary>
		/// An apparatus with no entry in listApparatus is placed using station -1.
		/// </summary>
		private void PutApparatusBack(string sAppText) {
			int iStationAssignment =  GetStationAssignmentForApparatus(sAppText);
			GetTreeNode(iStationAssignment).Nodes.Add(sAppText);
		}

		private int GetStationAssignmentForApparatus(string sApparatus) {
			int iStationAssignment = -1;
			foreach (Apparatus a in listApparatus) {
				if (a.ApparatusName == sApparatus) {
					iStationAssignment = a.StationAssignment;
					break;
				}
			}
			return iStationAssignment;
		}

		/// <summary>
		/// The role is stripped from the text before the ID lookup, and the stripped text is what
		/// is added back under the node for the firefighter's station and rank.
		/// </summary>
		private void PutFFBack(string sFFText) {
			sFFText = RemoveRole(sFFText);
			int iFFID = GetFFID(sFFText);
			string sRank = GetRank(iFFID);
			int iStationAssignment = GetStationAssignmentForFF(iFFID);
			GetTreeNode(iStationAssignment, sRank).Nodes.Add(sFFText);
		}

		private int GetStationAssignmentForFF(int iFFID) {
			int iStationAssignment = -1;
			foreach (Firefighter f in listFFs) {
				if (f.FFID == iFFID) {
					iStationAssignment = f.StationAssignment;
					break;
				}
			}
			return iStationAssignment;
		}

		/// <summary>
		/// Inactive firefighters are grouped under "Inactive" instead of their rank, and an unknown
		/// ID gives an empty rank.
		/// </summary>
		private string GetRank(int iFFID) {
			string sRank = String.Empty;
			foreach (Firefighter f in listFFs) {
				if (f.FFID == iFFID) {
					if (!f.IsActive) {
						sRank = "Inactive";
						break;
					}
					else {
						sRank = f.Rank;
						break;
					}
				}
			}
			return sRank;   
		}

		/// <summary>
		/// Each action button opens the chooser and, on OK, selects the first combo item that
		/// starts with the chosen text, ignoring case; no match sets -1 and clears the combo.
		/// </summary>
		private void btnPrimaryAction_Click(object sender, System.EventArgs e) {
			ChooseActionFrm choose = new ChooseActionFrm(listActions, listTopTenActions);
			if (choose.ShowDialog() == DialogResult.OK) {
				cbPrimaryAction.SelectedIndex = cbPrimaryAction.FindString(choose.sChoice);
			}
		}

		private void btnSecondaryAction_Click(object sender, System.EventArgs e) {
			ChooseActionFrm choose = new ChooseActionFrm(listActions, listTopTenActions);
			if (choose.ShowDialog() == DialogResult.OK) {
				cbSecondaryAction.SelectedIndex = cbSecondaryAction.FindString(choose.sChoice);
			}
		}

		private void btnOtherAction1_Click(object sender, System.EventArgs e) {
			ChooseActionFrm choose = new ChooseActionFrm(listActions, listTopTenActions);
			if (choose.ShowDialog() == DialogResult.OK) {
				cbOtherAction1.SelectedIndex = cbOtherAction1.FindString(choose.sChoice);
			}
		}

		private void btnOtherAction2_Click(object sender, System.EventArgs e) {
			ChooseActionFrm choose = new ChooseActionFrm(listActions, listTopTenActions);
			if (choose.ShowDialog() == DialogResult.OK) {
				cbOtherAction2.SelectedIndex = cbOtherAction2.FindString(choose.sChoice);
			}
		}
	}
}
