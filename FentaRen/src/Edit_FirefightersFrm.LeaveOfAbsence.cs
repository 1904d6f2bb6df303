/*
 * Event handlers for the firefighter edit form cover several areas: training-rate rounding
 * controls, editing a personal inventory item in a dialog, adding and deleting leave-of-absence
 * records, converting Australian state codes, blanking date pickers, and resizing custom-question
 * text boxes. Leave-of-absence changes are written through myDB at once, with an audit record, and
 * listLeaveOfAbsences is kept in step with the grid. After each leave-of-absence change, total
 * service is recalculated. A date picker is shown empty by switching it to a custom format of a
 * single space, so its Text length tells whether a date is set. Choosing a date from the drop-down
 * switches it back to the short format.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace FentaRen
{
	public partial class Edit_FirefightersFrm : Form
	{
		/// <summary>
		/// The rounding choice only applies to an hourly training rate, so the combo box and its
		/// label are hidden for any other rate type.
		/// </summary>
		private void rbTrainingHourly_CheckedChanged(object sender, EventArgs e)
		{
			if (rbTrainingHourly.Checked)
			{
				cbTrainingRateRounding.Visible = true;
				lblRoundTraining.Visible = true;
			}
			else
			{
				cbTrainingRateRounding.Visible = false;
				lblRoundTraining.Visible = false;
			}
			
			// Still forwards the change so the form registers an edit whichever way the option
			// moved.
			SomethingChanged(sender, e);
		}

		private void cbTrainingRateRounding_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void cbCallRateRounding_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void tsbViewFolder_Click(object sender, EventArgs e)
		{
			// Launches whatever path sbFFFilesDirectory currently holds.
			System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(sbFFFilesDirectory.ToString());
			new System.Diagnostics.Process() { StartInfo = startInfo }.Start();
        }

		/// <summary>
		/// Looks in the cached inventories for the first one belonging to iFFID, then for the item
		/// with equipment ID iID inside it. Returns null if either is absent, which the caller
		/// reads as "not saved yet".
		/// </summary>
		private PersonalInventoryItem GetPersonalInventoryItem(int iFFID, int iID)
		{
			PersonalInventoryItem item = null;

			foreach (PersonalInventory inventory in listPersonalInventories)
			{
				if (inventory.iFirefighterID == iFFID)
				{
					foreach (PersonalInventoryItem sku in inventory.listInventoryItems) 
					{
						if (sku.iEquipmentID == iID)
						{
							item = sku;
							break;
						}
					}
					// The outer loop stops at the first matching firefighter, even when the inner
					// search found no item.
					break;
				}
			}

			return item;
		}

		private void dgvPersonalInventory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the header row gives a row index of -1 and is ignored.
			if (e.RowIndex == -1)
			{
				return;
			}

			DataGridViewSelectedRowCollection dgvSelectedRows = dgvPersonalInventory.SelectedRows;

			if( dgvSelectedRows.Count == 1)
			{
				int iFFID = Convert.ToInt32(lblID2.Text);
				int iSKU = Convert.ToInt32(dgvSelectedRows[0].Cells["ID"].Value); 
				PersonalInventoryItem item = GetPersonalInventoryItem(iFFID, iSKU);

				if (item == null)
				{
					MessageBox.Show("You must save this firefighter before you can edit this personal inventory item", "Save Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				EditPersonalInventoryItemFrm frm = null;
				// The dialog gets whichever connection matches the active backend: SQL Server,
				// then MySQL, otherwise the OLE DB connection.
				if( bIsSQLServer)
				{
					frm = new EditPersonalInventoryItemFrm(m_dbSQLconn, item, m_iLoggedInFFID, iFFID);
				}
				else if( bIsMySQL)
				{
					frm = new EditPersonalInventoryItemFrm(m_MySQLconn, item, m_iLoggedInFFID, iFFID);
				}
				else
				{
					frm = new EditPersonalInventoryItemFrm(m_dbconn, item, m_iLoggedInFFID, iFFID);
				}

				if(  frm.ShowDialog() == DialogResult.OK)
				{
					// Once the dialog is confirmed, all inventories are reloaded and this
					// firefighter's grid is rebuilt, so the cached item passed in above is not
					// reused.
					myDB.GetPersonalInventories( ref listPersonalInventories);
					PopulatePersonalInventory( iFFID);
				}
			}
		}

		private void dtpInactiveDate_CloseUp(object sender, EventArgs e)
		{
			dtpInactiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		}

		private void dtpInactiveDate_ValueChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void btnAddLeaveOfAbsence_Click(object sender, EventArgs e)
		{
			if( cbLOAReason.Text.Length == 0)
			{
				MessageBox.Show("You must enter a Leave Of Absence reason", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
				cbLOAReason.Focus();
				return;
			}

			// An empty picker shows a single-space custom format, so a Text length below 4 means
			// no start date was chosen.
			if( dtpLOAStartDate.Text.Length < 4)
			{
				MessageBox.Show("You must enter a Leave Of Absence start date", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
				dtpLOAStartDate.Focus();
				return;
			}

			int iRowIndex = dgvLeaveOfAbsence.Rows.Add();
			int iFFID = Convert.ToInt32(lblID2.Text);

			dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOADelete"].Value = "x";
			dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOAStartDate"].Value = dtpLOAStartDate.Text;
			// An end date is optional. A blank picker is stored as an empty cell rather than its
			// placeholder space.
			dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOAEndDate"].Value = dtpLOAEndDate.Text.Length > 4 ? dtpLOAEndDate.Text : "";
			dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOAReason"].Value = cbLOAReason.Text;
			dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOADescription"].Value = tbLOADescription.Text;
			EnableSaveButton();

			//add it to the database
			StringBuilder sb = new StringBuilder();				
			// GetText limits the reason and description to 255 characters each. GetDateText
			// formats both picker values for the statement.
			sb.AppendFormat("INSERT INTO LeaveOfAbsence (FFID, StartDate, EndDate, Reason, Description) VALUES ({0}, {1}, {2}, '{3}', '{4}')", iFFID, GetDateText(dtpLOAStartDate.Text), GetDateText(dtpLOAEndDate.Text), GetText(cbLOAReason.Text, 255), GetText(tbLOADescription.Text, 255));		
			myDB.ExecuteSQL(sb.ToString());

			// add audit record
			StringBuilder sbAudit = new StringBuilder();
			sbAudit.AppendFormat("Leave Of Absence Added to {0} {1}: {2}", tbFirstName.Text, tbLastName.Text, cbLOAReason.Text);
			myDB.InsertAuditRecord(GetFFName(iFFID), sbAudit.ToString(), m_iLoggedInFFID);

			// initialize edit controls
			myDB.GetLeaveOfAbsences( ref listLeaveOfAbsences);
			foreach (LeaveOfAbsence FFLeaveOfAbsence in listLeaveOfAbsences)
			{
				if (FFLeaveOfAbsence.iFirefighterID == iFFID && FFLeaveOfAbsence.listLeaveOfAbsences.Count > 0)
				{
					// The new grid row takes the largest ID among this firefighter's records. The
					// row just inserted is therefore taken to be the one with the highest ID.
					// Without this ID, the delete handler could not identify the row later.
					dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOAID"].Value = FFLeaveOfAbsence.listLeaveOfAbsences.Max(item => item.iID);
					break;
				}
			}
			dtpLOAStartDate.Value = DateTime.Now;
			// Blanks the end date the same way the pickers are checked elsewhere. A later CloseUp
			// restores the short format.
			dtpLOAEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpLOAEndDate.CustomFormat = " ";
			cbLOAReason.Text = string.Empty;
			tbLOADescription.Text = string.Empty;

			// total service may have changed due to leave of absence
			if( dtInService.Text.Length > 4)
			{
				// If no inactive date is set, DateTime.MinValue is passed in its place. The
				// calculation only runs when an in-service date exists.
				tblblTotalService.Text = GetTotalService( dtInService.Value, dtpInactiveDate.Text.Length > 4 ? dtpInactiveDate.Value : DateTime.MinValue, Convert.ToInt32(lblID2.Text), true);
			}
		}

		/// <summary>
		/// Returns an empty string when iFFID is not in listFFs.
		/// </summary>
		private string GetFFName(int iFFID)
		{
			string sFFName = string.Empty;

			foreach( Firefighter ff in listFFs)
			{
				if( ff.FFID == iFFID)
				{
					sFFName = ff.FFName;
					break;
				}
			}

			return sFFName;
		}

		/// <summary>
		/// Any code outside the eight listed returns an empty string. NT, SA and WA are the same in
		/// both forms. The mapping is the inverse of Convert3LetterTo2LetterAustralianState, e.g.
		/// "QS" gives "QLD" and "QLD" gives "QS".
		/// </summary>
		private string Convert2LetterTo3LetterAustralianState(string sTwoLetterState)
		{
			string sThreeLetterState = string.Empty;

			switch(sTwoLetterState)
			{
			case "CT":
				sThreeLetterState = "ACT";
				break;
			case "NS":
				sThreeLetterState = "NSW";
				break;
			case "NT":
				sThreeLetterState = "NT";
				break;
			case "QS":
				sThreeLetterState = "QLD";
				break;
			case "SA":
				sThreeLetterState = "SA";
				break;
			case "TS":
				sThreeLetterState = "TAS";
				break;
			case "VC":
				sThreeLetterState = "VIC";
				break;
			case "WA":
				sThreeLetterState = "WA";
				break;
			}

			return sThreeLetterState;
		}

		private string Convert3LetterTo2LetterAustralianState(string sThreeLetterState)
		{
			string sTwoLetterState = string.Empty;

			switch(sThreeLetterState)
			{
			case "ACT":
				sTwoLetterState = "CT";
				break;
			case "NSW":
				sTwoLetterState = "NS";
				break;
			case "NT":
				sTwoLetterState = "NT";
				break;
			case "QLD":
				sTwoLetterState = "QS";
				break;
			case "SA":
				sTwoLetterState = "SA";
				break;
			case "TAS":
				sTwoLetterState = "TS";
				break;
			case "VIC":
				sTwoLetterState = "VC";
				break;
			case "WA":
				sTwoLetterState = "WA";
				break;
			}

			return sTwoLetterState;
		}

		private void dgvLeaveOfAbsence_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int iRowIndex = e.RowIndex;
			int iColumnIndex = e.ColumnIndex;

			if (e.RowIndex == -1)
			{
				return;
			}
			// Column 0 is the delete column. Clicks on any other column do nothing.
			if (iColumnIndex == 0) //delete
			{
				int iFFID = Convert.ToInt32(lblID2.Text);
				string sFFName = GetFFName(iFFID);
				int iID = Convert.ToInt32(dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOAID"].Value);
				string sReason = dgvLeaveOfAbsence.Rows[iRowIndex].Cells["LOAReason"].Value.ToString();
				if (MessageBox.Show("Are you sure you want to delete " + sFFName + "'s leave of absence for " + sReason + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The grid row is removed before the cached list is searched. The ID and
					// reason were read from it just above.
					dgvLeaveOfAbsence.Rows.RemoveAt(iRowIndex);

					// add audit record
					myDB.InsertAuditRecord(sFFName, sFFName + "'s Leave of Absence deleted: " + sReason, m_iLoggedInFFID);

					//delete from list
					foreach (LeaveOfAbsence FFLeaveOfAbsence in listLeaveOfAbsences)
					{
						if (FFLeaveOfAbsence.iFirefighterID == iFFID)
						{
							// i counts the items checked. If no item matches, i ends equal to
							// Count, and the RemoveAt below is skipped. For example, with 3 items
							// and no match, i is 3 and nothing is removed.
							int i = 0;
							foreach(LeaveOfAbsenceItem leaveOfAbsenceItem in FFLeaveOfAbsence.listLeaveOfAbsences)
							{
								if( leaveOfAbsenceItem.iID == iID)
								{
									DeleteLeaveOfAbsenceItem(iID);
									break;
								}
								i++;
							}
							if( i < FFLeaveOfAbsence.listLeaveOfAbsences.Count)
							{
								FFLeaveOfAbsence.listLeaveOfAbsences.RemoveAt(i);
							}

							//total service may have changed due to leave of absence
							if( dtInService.Text.Length > 4)
							{
								// Total service is only recalculated when this firefighter has an
								// entry in listLeaveOfAbsences.
								tblblTotalService.Text = GetTotalService( dtInService.Value, dtpInactiveDate.Text.Length > 4 ? dtpInactiveDate.Value : DateTime.MinValue, Convert.ToInt32(lblID2.Text), true);
							}
							break;
						}
					}
				}
			}
		}

		private void dtpLOAEndDate_CloseUp(object sender, EventArgs e)
		{
			dtpLOAEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		}

		private void ResizeCustomControls()
		{
			foreach (Control ctl in pnlCustomQuestions.Controls)
			{
				if (ctl.Name.Contains("_TextBox"))
				{
					// Only controls whose name contains "_TextBox" are stretched, keeping 650
					// pixels of the panel for other content. A panel 1000 wide gives a text box
					// 350 wide; the height is left unchanged.
					ctl.Size = new System.Drawing.Size(pnlCustomQuestions.Width - 650, ctl.Size.Height);
				}
			}
		}

		private void tbSecondaryEmail_TextChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void tbRadioID_TextChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void cbCarrier_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void btnClearIssuedDate_Click(object sender, EventArgs e)
		{
		    // Clearing the date only changes what is displayed. The picker's Value is left as it
		    // was.
		    dtpIssuedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		    dtpIssuedDate.CustomFormat = " ";
		}

		private void dtpIssuedDate_CloseUp(object sender, EventArgs e)
		{
			dtpIssuedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		}

		protected override void Dispose(bool disposing)
		{
			// components is only disposed on an explicit dispose, not from a finalizer, and only
			// if it was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
