using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Subscriptions
{
	public partial class EnterPaymentsFrm
	{
		#region "Windows Form Designer generated code"
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPaymentsFrm));
			this.tbBarcode = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.mtbAmount = new System.Windows.Forms.MaskedTextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.gbCustomer = new System.Windows.Forms.GroupBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.tbDescription = new System.Windows.Forms.TextBox();
			this.tbID = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.tbOwnerPhone = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.tbOwnerName = new System.Windows.Forms.TextBox();
			this.tblblZip = new System.Windows.Forms.TextBox();
			this.tblblState = new System.Windows.Forms.TextBox();
			this.tblblCity = new System.Windows.Forms.TextBox();
			this.tblblAddress2 = new System.Windows.Forms.TextBox();
			this.tblblAddress = new System.Windows.Forms.TextBox();
			this.tblblLocationName = new System.Windows.Forms.TextBox();
			this.tbZip = new System.Windows.Forms.TextBox();
			this.tbCity = new System.Windows.Forms.TextBox();
			this.tbAddress2 = new System.Windows.Forms.TextBox();
			this.cbState = new System.Windows.Forms.ComboBox();
			this.tbAddress = new System.Windows.Forms.TextBox();
			this.tbLocationName = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.tbNote = new System.Windows.Forms.TextBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.gbSearch = new System.Windows.Forms.GroupBox();
			this.cbLocations = new System.Windows.Forms.ComboBox();
			this.btnSearchLocation = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.lblNoRecordsFound = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cbEmail = new System.Windows.Forms.CheckBox();
			this.cbPrint = new System.Windows.Forms.CheckBox();
			this.cbReceivedBy = new System.Windows.Forms.ComboBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.cbPaymentType = new System.Windows.Forms.ComboBox();
			this.tblblCheckNumber = new System.Windows.Forms.TextBox();
			this.mtbCheckNumber = new MaskedTextBox.MaskedTextBox();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.dtpDateEntered = new System.Windows.Forms.DateTimePicker();
			this.cbCategory = new System.Windows.Forms.ComboBox();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.gbCustomer.SuspendLayout();
			this.gbSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbBarcode
			// 
			this.tbBarcode.Location = new System.Drawing.Point(107, 19);
			this.tbBarcode.Name = "tbBarcode";
			this.tbBarcode.Size = new System.Drawing.Size(146, 20);
			this.tbBarcode.TabIndex = 0;
			this.tbBarcode.TextChanged += new System.EventHandler(this.tbBarcode_TextChanged);
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.Control;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(13, 22);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(88, 13);
			this.textBox1.TabIndex = 66;
			this.textBox1.TabStop = false;
			this.textBox1.Text = "Location ID:";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// mtbAmount
			// 
			this.mtbAmount.Location = new System.Drawing.Point(162, 446);
			this.mtbAmount.Mask = "$##.##";
			this.mtbAmount.Name = "mtbAmount";
			this.mtbAmount.Size = new System.Drawing.Size(81, 20);
			this.mtbAmount.TabIndex = 0;
			this.mtbAmount.Enter += new System.EventHandler(this.mtbAmount_Enter);
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.Control;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox2.Location = new System.Drawing.Point(68, 448);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(88, 13);
			this.textBox2.TabIndex = 69;
			this.textBox2.TabStop = false;
			this.textBox2.Text = "Amount:";
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// gbCustomer
			// 
			this.gbCustomer.Controls.Add(this.textBox4);
			this.gbCustomer.Controls.Add(this.tbDescription);
			this.gbCustomer.Controls.Add(this.tbID);
			this.gbCustomer.Controls.Add(this.textBox5);
			this.gbCustomer.Controls.Add(this.tbEmail);
			this.gbCustomer.Controls.Add(this.textBox6);
			this.gbCustomer.Controls.Add(this.tbOwnerPhone);
			this.gbCustomer.Controls.Add(this.textBox7);
			this.gbCustomer.Controls.Add(this.tbOwnerName);
			this.gbCustomer.Controls.Add(this.tblblZip);
			this.gbCustomer.Controls.Add(this.tblblState);
			this.gbCustomer.Controls.Add(this.tblblCity);
			this.gbCustomer.Controls.Add(this.tblblAddress2);
			this.gbCustomer.Controls.Add(this.tblblAddress);
			this.gbCustomer.Controls.Add(this.tblblLocationName);
			this.gbCustomer.Controls.Add(this.tbZip);
			this.gbCustomer.Controls.Add(this.tbCity);
			this.gbCustomer.Controls.Add(this.tbAddress2);
			this.gbCustomer.Controls.Add(this.cbState);
			this.gbCustomer.Controls.Add(this.tbAddress);
			this.gbCustomer.Controls.Add(this.tbLocationName);
			this.gbCustomer.Location = new System.Drawing.Point(12, 105);
			this.gbCustomer.Name = "gbCustomer";
			this.gbCustomer.Size = new System.Drawing.Size(573, 312);
			this.gbCustomer.TabIndex = 70;
			this.gbCustomer.TabStop = false;
			this.gbCustomer.Text = "Location";
			// 
			// textBox4
			// 
			this.textBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			this.textBox4.BackColor = System.Drawing.SystemColors.Control;
			this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox4.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox4.Location = new System.Drawing.Point(48, 194);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(96, 13);
			this.textBox4.TabIndex = 104;
			this.textBox4.TabStop = false;
			this.textBox4.Text = "Description:";
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDescription
			// 
			this.tbDescription.Enabled = false;
			this.tbDescription.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDescription.Location = new System.Drawing.Point(150, 191);
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.Size = new System.Drawing.Size(407, 20);
			this.tbDescription.TabIndex = 6;
			// 
			// tbID
			// 
			this.tbID.Enabled = false;
			this.tbID.Location = new System.Drawing.Point(0, 60);
			this.tbID.Name = "tbID";
			this.tbID.Size = new System.Drawing.Size(39, 20);
			this.tbID.TabIndex = 102;
			this.tbID.Visible = false;
			// 
			// textBox5
			// 
			this.textBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			this.textBox5.BackColor = System.Drawing.SystemColors.Control;
			this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox5.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox5.Location = new System.Drawing.Point(48, 284);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(96, 13);
			this.textBox5.TabIndex = 101;
			this.textBox5.TabStop = false;
			this.textBox5.Text = "Email:";
			this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbEmail
			// 
			this.tbEmail.Enabled = false;
			this.tbEmail.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmail.Location = new System.Drawing.Point(150, 281);
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new System.Drawing.Size(407, 20);
			this.tbEmail.TabIndex = 9;
			// 
			// textBox6
			// 
			this.textBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			this.textBox6.BackColor = System.Drawing.SystemColors.Control;
			this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox6.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox6.Location = new System.Drawing.Point(48, 257);
			this.textBox6.Name = "textBox6";
			this.textBox6.ReadOnly = true;
			this.textBox6.Size = new System.Drawing.Size(96, 13);
			this.textBox6.TabIndex = 100;
			this.textBox6.TabStop = false;
			this.textBox6.Text = "Phone:";
			this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbOwnerPhone
			// 
			this.tbOwnerPhone.Enabled = false;
			this.tbOwnerPhone.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbOwnerPhone.Location = new System.Drawing.Point(150, 254);
			this.tbOwnerPhone.Name = "tbOwnerPhone";
			this.tbOwnerPhone.Size = new System.Drawing.Size(407, 20);
			this.tbOwnerPhone.TabIndex = 8;
			// 
			// textBox7
			// 
			this.textBox7.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			this.textBox7.BackColor = System.Drawing.SystemColors.Control;
			this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox7.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox7.Location = new System.Drawing.Point(48, 230);
			this.textBox7.Name = "textBox7";
			this.textBox7.ReadOnly = true;
			this.textBox7.Size = new System.Drawing.Size(96, 13);
			this.textBox7.TabIndex = 99;
			this.textBox7.TabStop = false;
			this.textBox7.Text = "Owner Name:";
			this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbOwnerName
			// 
			this.tbOwnerName.Enabled = false;
			this.tbOwnerName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbOwnerName.Location = new System.Drawing.Point(150, 227);
			this.tbOwnerName.Name = "tbOwnerName";
			this.tbOwnerName.Size = new System.Drawing.Size(407, 20);
			this.tbOwnerName.TabIndex = 7;
			// 
			// tblblZip
			// 
			this.tblblZip.BackColor = System.Drawing.SystemColors.Control;
			this.tblblZip.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblZip.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblZip.Location = new System.Drawing.Point(13, 167);
			this.tblblZip.Name = "tblblZip";
			this.tblblZip.ReadOnly = true;
			this.tblblZip.Size = new System.Drawing.Size(131, 13);
			this.tblblZip.TabIndex = 87;
			this.tblblZip.TabStop = false;
			this.tblblZip.Text = "Zip:";
			this.tblblZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblState
			// 
			this.tblblState.BackColor = System.Drawing.SystemColors.Control;
			this.tblblState.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblState.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblState.Location = new System.Drawing.Point(13, 140);
			this.tblblState.Name = "tblblState";
			this.tblblState.ReadOnly = true;
			this.tblblState.Size = new System.Drawing.Size(131, 13);
			this.tblblState.TabIndex = 86;
			this.tblblState.TabStop = false;
			this.tblblState.Text = "State:";
			this.tblblState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblCity
			// 
			this.tblblCity.BackColor = System.Drawing.SystemColors.Control;
			this.tblblCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblCity.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblCity.Location = new System.Drawing.Point(13, 113);
			this.tblblCity.Name = "tblblCity";
			this.tblblCity.ReadOnly = true;
			this.tblblCity.Size = new System.Drawing.Size(131, 13);
			this.tblblCity.TabIndex = 85;
			this.tblblCity.TabStop = false;
			this.tblblCity.Text = "City:";
			this.tblblCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblAddress2
			// 
			this.tblblAddress2.BackColor = System.Drawing.SystemColors.Control;
			this.tblblAddress2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblAddress2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblAddress2.Location = new System.Drawing.Point(13, 86);
			this.tblblAddress2.Name = "tblblAddress2";
			this.tblblAddress2.ReadOnly = true;
			this.tblblAddress2.Size = new System.Drawing.Size(131, 13);
			this.tblblAddress2.TabIndex = 84;
			this.tblblAddress2.TabStop = false;
			this.tblblAddress2.Text = "Address2:";
			this.tblblAddress2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblAddress
			// 
			this.tblblAddress.BackColor = System.Drawing.SystemColors.Control;
			this.tblblAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblAddress.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblAddress.Location = new System.Drawing.Point(13, 59);
			this.tblblAddress.Name = "tblblAddress";
			this.tblblAddress.ReadOnly = true;
			this.tblblAddress.Size = new System.Drawing.Size(131, 13);
			this.tblblAddress.TabIndex = 83;
			this.tblblAddress.TabStop = false;
			this.tblblAddress.Text = "Address:";
			this.tblblAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblLocationName
			// 
			this.tblblLocationName.BackColor = System.Drawing.SystemColors.Control;
			this.tblblLocationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblLocationName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblLocationName.Location = new System.Drawing.Point(13, 32);
			this.tblblLocationName.Name = "tblblLocationName";
			this.tblblLocationName.ReadOnly = true;
			this.tblblLocationName.Size = new System.Drawing.Size(131, 13);
			this.tblblLocationName.TabIndex = 82;
			this.tblblLocationName.TabStop = false;
			this.tblblLocationName.Text = "Location Name:";
			this.tblblLocationName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbZip
			// 
			this.tbZip.Enabled = false;
			this.tbZip.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbZip.Location = new System.Drawing.Point(150, 164);
			this.tbZip.Name = "tbZip";
			this.tbZip.Size = new System.Drawing.Size(161, 20);
			this.tbZip.TabIndex = 5;
			// 
			// tbCity
			// 
			this.tbCity.Enabled = false;
			this.tbCity.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCity.Location = new System.Drawing.Point(150, 110);
			this.tbCity.Name = "tbCity";
			this.tbCity.Size = new System.Drawing.Size(407, 20);
			this.tbCity.TabIndex = 3;
			// 
			// tbAddress2
			// 
			this.tbAddress2.Enabled = false;
			this.tbAddress2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAddress2.Location = new System.Drawing.Point(150, 83);
			this.tbAddress2.Name = "tbAddress2";
			this.tbAddress2.Size = new System.Drawing.Size(407, 20);
			this.tbAddress2.TabIndex = 2;
			// 
			// cbState
			// 
			this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbState.Enabled = false;
			this.cbState.FormattingEnabled = true;
			this.cbState.Location = new System.Drawing.Point(150, 137);
			this.cbState.Name = "cbState";
			this.cbState.Size = new System.Drawing.Size(81, 21);
			this.cbState.TabIndex = 4;
			// 
			// tbAddress
			// 
			this.tbAddress.Enabled = false;
			this.tbAddress.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAddress.Location = new System.Drawing.Point(150, 56);
			this.tbAddress.Name = "tbAddress";
			this.tbAddress.Size = new System.Drawing.Size(407, 20);
			this.tbAddress.TabIndex = 1;
			// 
			// tbLocationName
			// 
			this.tbLocationName.Enabled = false;
			this.tbLocationName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLocationName.Location = new System.Drawing.Point(150, 29);
			this.tbLocationName.Name = "tbLocationName";
			this.tbLocationName.Size = new System.Drawing.Size(407, 20);
			this.tbLocationName.TabIndex = 0;
			// 
			// textBox3
			// 
			this.textBox3.BackColor = System.Drawing.SystemColors.Control;
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox3.Location = new System.Drawing.Point(68, 474);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(88, 13);
			this.textBox3.TabIndex = 72;
			this.textBox3.TabStop = false;
			this.textBox3.Text = "Note:";
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbNote
			// 
			this.tbNote.Location = new System.Drawing.Point(162, 472);
			this.tbNote.Name = "tbNote";
			this.tbNote.Size = new System.Drawing.Size(407, 20);
			this.tbNote.TabIndex = 3;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(162, 526);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 23);
			this.btnAccept.TabIndex = 5;
			this.btnAccept.Text = "Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// gbSearch
			// 
			this.gbSearch.Controls.Add(this.cbLocations);
			this.gbSearch.Controls.Add(this.btnSearchLocation);
			this.gbSearch.Controls.Add(this.btnClear);
			this.gbSearch.Controls.Add(this.tbBarcode);
			this.gbSearch.Controls.Add(this.textBox1);
			this.gbSearch.Location = new System.Drawing.Point(8, 11);
			this.gbSearch.Name = "gbSearch";
			this.gbSearch.Size = new System.Drawing.Size(573, 53);
			this.gbSearch.TabIndex = 75;
			this.gbSearch.TabStop = false;
			this.gbSearch.Text = "Search";
			// 
			// cbLocations
			// 
			this.cbLocations.FormattingEnabled = true;
			this.cbLocations.Location = new System.Drawing.Point(469, 16);
			this.cbLocations.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.cbLocations.Name = "cbLocations";
			this.cbLocations.Size = new System.Drawing.Size(92, 21);
			this.cbLocations.TabIndex = 68;
			this.cbLocations.Visible = false;
			// 
			// btnSearchLocation
			// 
			this.btnSearchLocation.Location = new System.Drawing.Point(257, 19);
			this.btnSearchLocation.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnSearchLocation.Name = "btnSearchLocation";
			this.btnSearchLocation.Size = new System.Drawing.Size(24, 19);
			this.btnSearchLocation.TabIndex = 67;
			this.btnSearchLocation.Text = "...";
			this.btnSearchLocation.UseVisualStyleBackColor = true;
			this.btnSearchLocation.Click += new System.EventHandler(this.btnSearchLocation_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(286, 16);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 1;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// lblNoRecordsFound
			// 
			this.lblNoRecordsFound.AutoSize = true;
			this.lblNoRecordsFound.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoRecordsFound.Location = new System.Drawing.Point(179, 67);
			this.lblNoRecordsFound.Name = "lblNoRecordsFound";
			this.lblNoRecordsFound.Size = new System.Drawing.Size(232, 25);
			this.lblNoRecordsFound.TabIndex = 76;
			this.lblNoRecordsFound.Text = "No Records Found!";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(494, 526);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// cbEmail
			// 
			this.cbEmail.AutoSize = true;
			this.cbEmail.Location = new System.Drawing.Point(243, 530);
			this.cbEmail.Name = "cbEmail";
			this.cbEmail.Size = new System.Drawing.Size(51, 17);
			this.cbEmail.TabIndex = 6;
			this.cbEmail.Text = "Email";
			this.cbEmail.UseVisualStyleBackColor = true;
			// 
			// cbPrint
			// 
			this.cbPrint.AutoSize = true;
			this.cbPrint.Location = new System.Drawing.Point(331, 530);
			this.cbPrint.Name = "cbPrint";
			this.cbPrint.Size = new System.Drawing.Size(47, 17);
			this.cbPrint.TabIndex = 7;
			this.cbPrint.Text = "Print";
			this.cbPrint.UseVisualStyleBackColor = true;
			// 
			// cbReceivedBy
			// 
			this.cbReceivedBy.FormattingEnabled = true;
			this.cbReceivedBy.Location = new System.Drawing.Point(162, 499);
			this.cbReceivedBy.Name = "cbReceivedBy";
			this.cbReceivedBy.Size = new System.Drawing.Size(216, 21);
			this.cbReceivedBy.TabIndex = 4;
			// 
			// textBox8
			// 
			this.textBox8.BackColor = System.Drawing.SystemColors.Control;
			this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox8.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox8.Location = new System.Drawing.Point(68, 502);
			this.textBox8.Name = "textBox8";
			this.textBox8.ReadOnly = true;
			this.textBox8.Size = new System.Drawing.Size(88, 13);
			this.textBox8.TabIndex = 78;
			this.textBox8.TabStop = false;
			this.textBox8.Text = "Received By:";
			this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox9
			// 
			this.textBox9.BackColor = System.Drawing.SystemColors.Control;
			this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox9.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox9.Location = new System.Drawing.Point(251, 448);
			this.textBox9.Name = "textBox9";
			this.textBox9.ReadOnly = true;
			this.textBox9.Size = new System.Drawing.Size(44, 13);
			this.textBox9.TabIndex = 79;
			this.textBox9.TabStop = false;
			this.textBox9.Text = "Type:";
			this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbPaymentType
			// 
			this.cbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPaymentType.FormattingEnabled = true;
			this.cbPaymentType.Items.AddRange(new object[] {
            "Cash",
            "Check",
            "Credit Card",
            "Other"});
			this.cbPaymentType.Location = new System.Drawing.Point(301, 446);
			this.cbPaymentType.Name = "cbPaymentType";
			this.cbPaymentType.Size = new System.Drawing.Size(113, 21);
			this.cbPaymentType.TabIndex = 1;
			this.cbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cbPaymentType_SelectedIndexChanged);
			// 
			// tblblCheckNumber
			// 
			this.tblblCheckNumber.BackColor = System.Drawing.SystemColors.Control;
			this.tblblCheckNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblCheckNumber.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblCheckNumber.Location = new System.Drawing.Point(419, 448);
			this.tblblCheckNumber.Name = "tblblCheckNumber";
			this.tblblCheckNumber.ReadOnly = true;
			this.tblblCheckNumber.Size = new System.Drawing.Size(62, 13);
			this.tblblCheckNumber.TabIndex = 106;
			this.tblblCheckNumber.TabStop = false;
			this.tblblCheckNumber.Text = "Check #:";
			this.tblblCheckNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mtbCheckNumber
			// 
			this.mtbCheckNumber.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mtbCheckNumber.Location = new System.Drawing.Point(488, 446);
			this.mtbCheckNumber.Masked = MaskedTextBox.Mask.Numeric;
			this.mtbCheckNumber.Name = "mtbCheckNumber";
			this.mtbCheckNumber.Size = new System.Drawing.Size(81, 20);
			this.mtbCheckNumber.TabIndex = 107;
			// 
			// textBox10
			// 
			this.textBox10.BackColor = System.Drawing.SystemColors.Control;
			this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox10.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox10.Location = new System.Drawing.Point(68, 427);
			this.textBox10.Name = "textBox10";
			this.textBox10.ReadOnly = true;
			this.textBox10.Size = new System.Drawing.Size(88, 13);
			this.textBox10.TabIndex = 108;
			this.textBox10.TabStop = false;
			this.textBox10.Text = "Date:";
			this.textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// dtpDateEntered
			// 
			this.dtpDateEntered.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateEntered.Location = new System.Drawing.Point(162, 422);
			this.dtpDateEntered.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.dtpDateEntered.Name = "dtpDateEntered";
			this.dtpDateEntered.Size = new System.Drawing.Size(99, 20);
			this.dtpDateEntered.TabIndex = 109;
			// 
			// cbCategory
			// 
			this.cbCategory.FormattingEnabled = true;
			this.cbCategory.Location = new System.Drawing.Point(378, 419);
			this.cbCategory.Name = "cbCategory";
			this.cbCategory.Size = new System.Drawing.Size(191, 21);
			this.cbCategory.TabIndex = 110;
			// 
			// textBox11
			// 
			this.textBox11.BackColor = System.Drawing.SystemColors.Control;
			this.textBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox11.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox11.Location = new System.Drawing.Point(301, 423);
			this.textBox11.Name = "textBox11";
			this.textBox11.ReadOnly = true;
			this.textBox11.Size = new System.Drawing.Size(71, 13);
			this.textBox11.TabIndex = 111;
			this.textBox11.TabStop = false;
			this.textBox11.Text = "Category:";
			this.textBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// EnterPaymentsFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(591, 557);
			this.Controls.Add(this.textBox11);
			this.Controls.Add(this.cbCategory);
			this.Controls.Add(this.dtpDateEntered);
			this.Controls.Add(this.textBox10);
			this.Controls.Add(this.mtbCheckNumber);
			this.Controls.Add(this.tblblCheckNumber);
			this.Controls.Add(this.cbPaymentType);
			this.Controls.Add(this.textBox9);
			this.Controls.Add(this.textBox8);
			this.Controls.Add(this.cbReceivedBy);
			this.Controls.Add(this.cbPrint);
			this.Controls.Add(this.cbEmail);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblNoRecordsFound);
			this.Controls.Add(this.gbSearch);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.tbNote);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.gbCustomer);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.mtbAmount);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterPaymentsFrm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enter Payments";
			this.Load += new System.EventHandler(this.EnterPaymentsFrm_Load);
			this.gbCustomer.ResumeLayout(false);
			this.gbCustomer.PerformLayout();
			this.gbSearch.ResumeLayout(false);
			this.gbSearch.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private TextBox tbBarcode;
		private TextBox textBox1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.MaskedTextBox mtbAmount;
		private TextBox textBox2;
		private GroupBox gbCustomer;
		private TextBox textBox3;
		private TextBox tbNote;
		private TextBox tblblZip;
		private TextBox tblblState;
		private TextBox tblblCity;
		private TextBox tblblAddress2;
		private TextBox tblblAddress;
		private TextBox tblblLocationName;
		private TextBox tbZip;
		private TextBox tbCity;
		private TextBox tbAddress2;
		private ComboBox cbState;
		private TextBox tbAddress;
		private TextBox tbLocationName;
		private TextBox textBox5;
		private TextBox tbEmail;
		private TextBox textBox6;
		private TextBox tbOwnerPhone;
		private TextBox textBox7;
		private TextBox tbOwnerName;
		private Button btnAccept;
		private GroupBox gbSearch;
		private Label lblNoRecordsFound;
		private Button btnCancel;
		private Button btnClear;
		private CheckBox cbEmail;
		private CheckBox cbPrint;
		private TextBox tbID;
		private TextBox textBox4;
		private TextBox tbDescription;
		private ComboBox cbReceivedBy;
		private TextBox textBox8;
		private TextBox textBox9;
		private ComboBox cbPaymentType;
		private TextBox tblblCheckNumber;
		private MaskedTextBox.MaskedTextBox mtbCheckNumber;
		private TextBox textBox10;
		private DateTimePicker dtpDateEntered;
		private Button btnSearchLocation;
		private ComboBox cbLocations;
		private ComboBox cbCategory;
		private TextBox textBox11;
	}
}
