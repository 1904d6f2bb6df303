using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace FentaRen
{
	public partial class LoginFrm : Form
	{
        private ComboBox cbFFs;
        private TextBox tbPassword;
        private Label lblPasswordText;
        private Button btnOk;
        private Label lblMessage;
        private Label lblCapsLock;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFrm));
            this.cbFFs = new System.Windows.Forms.ComboBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblPasswordText = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblCapsLock = new System.Windows.Forms.Label();
            this.tblblStation = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cbFFs
            // 
            this.cbFFs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFFs.DropDownHeight = 400;
            this.cbFFs.FormattingEnabled = true;
            this.cbFFs.IntegralHeight = false;
            this.cbFFs.Location = new System.Drawing.Point(112, 36);
            this.cbFFs.Name = "cbFFs";
            this.cbFFs.Size = new System.Drawing.Size(451, 24);
            this.cbFFs.TabIndex = 0;
            this.cbFFs.SelectedIndexChanged += new System.EventHandler(this.cbFFs_SelectedIndexChanged);
            this.cbFFs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFFs_KeyDown);
            // 
            // tbPassword
            // 
            this.tbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPassword.Location = new System.Drawing.Point(112, 85);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(451, 23);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPassword_KeyDown);
            // 
            // lblPasswordText
            // 
            this.lblPasswordText.AutoSize = true;
            this.lblPasswordText.Location = new System.Drawing.Point(109, 64);
            this.lblPasswordText.Name = "lblPasswordText";
            this.lblPasswordText.Size = new System.Drawing.Size(88, 17);
            this.lblPasswordText.TabIndex = 7;
            this.lblPasswordText.Text = "SampleText";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(250, 121);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(70, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(435, 17);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Text = "Select your name or type your department ID and password";
            // 
            // lblCapsLock
            // 
            this.lblCapsLock.AutoSize = true;
            this.lblCapsLock.Location = new System.Drawing.Point(109, 112);
            this.lblCapsLock.Name = "lblCapsLock";
            this.lblCapsLock.Size = new System.Drawing.Size(90, 17);
            this.lblCapsLock.TabIndex = 9;
            this.lblCapsLock.Text = "CAPS LOCK";
            // 
            // tblblStation
            // 
            this.tblblStation.BackColor = System.Drawing.SystemColors.Control;
            this.tblblStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblStation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.tblblStation.Location = new System.Drawing.Point(21, 88);
            this.tblblStation.Margin = new System.Windows.Forms.Padding(4);
            this.tblblStation.Name = "tblblStation";
            this.tblblStation.ReadOnly = true;
            this.tblblStation.Size = new System.Drawing.Size(84, 16);
            this.tblblStation.TabIndex = 113;
            this.tblblStation.TabStop = false;
            this.tblblStation.Text = "Password:";
            this.tblblStation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(21, 39);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(84, 16);
            this.textBox1.TabIndex = 114;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Name:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LoginFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 156);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tblblStation);
            this.Controls.Add(this.lblCapsLock);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPasswordText);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.cbFFs);
            this.Font = new System.Drawing.Font("Verdana", 7.8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginFrm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.LoginFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginFrm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TextBox tblblStation;
        private TextBox textBox1;
	}
}
