namespace FentaRen.PlugIns.Inventory
{
    partial class MoveInventoryTOApparatusFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbZero = new System.Windows.Forms.CheckBox();
            this.lblSelectFFMessage = new System.Windows.Forms.Label();
            this.lblInventoryMessage = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cbCompartment = new System.Windows.Forms.ComboBox();
            this.cbDontMove = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbZero
            // 
            this.cbZero.AutoSize = true;
            this.cbZero.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbZero.Location = new System.Drawing.Point(16, 188);
            this.cbZero.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbZero.Name = "cbZero";
            this.cbZero.Size = new System.Drawing.Size(270, 21);
            this.cbZero.TabIndex = 2;
            this.cbZero.Text = "Leave 0 quantity item in inventory";
            this.cbZero.UseVisualStyleBackColor = true;
            // 
            // lblSelectFFMessage
            // 
            this.lblSelectFFMessage.AutoSize = true;
            this.lblSelectFFMessage.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectFFMessage.Location = new System.Drawing.Point(12, 74);
            this.lblSelectFFMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSelectFFMessage.Name = "lblSelectFFMessage";
            this.lblSelectFFMessage.Size = new System.Drawing.Size(495, 17);
            this.lblSelectFFMessage.TabIndex = 99;
            this.lblSelectFFMessage.Text = "Select an apparatus/compartment and click the Move or Copy button";
            // 
            // lblInventoryMessage
            // 
            this.lblInventoryMessage.AutoSize = true;
            this.lblInventoryMessage.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryMessage.Location = new System.Drawing.Point(12, 43);
            this.lblInventoryMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInventoryMessage.Name = "lblInventoryMessage";
            this.lblInventoryMessage.Size = new System.Drawing.Size(251, 17);
            this.lblInventoryMessage.TabIndex = 98;
            this.lblInventoryMessage.Text = "There are X number in inventory...";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(222, 17);
            this.lblMessage.TabIndex = 97;
            this.lblMessage.Text = "Are you sure you want to.....?";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.Control;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(16, 114);
            this.textBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(149, 16);
            this.textBox3.TabIndex = 96;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "Apparatus:";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(700, 245);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(16, 245);
            this.btnMove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(100, 28);
            this.btnMove.TabIndex = 2;
            this.btnMove.Text = "Move";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // cbApparatus
            // 
            this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApparatus.FormattingEnabled = true;
            this.cbApparatus.Location = new System.Drawing.Point(173, 111);
            this.cbApparatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbApparatus.Name = "cbApparatus";
            this.cbApparatus.Size = new System.Drawing.Size(268, 24);
            this.cbApparatus.TabIndex = 0;
            this.cbApparatus.SelectedIndexChanged += new System.EventHandler(this.cbApparatus_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(16, 148);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(149, 16);
            this.textBox1.TabIndex = 102;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Compartment:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCompartment
            // 
            this.cbCompartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompartment.FormattingEnabled = true;
            this.cbCompartment.Location = new System.Drawing.Point(173, 144);
            this.cbCompartment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbCompartment.Name = "cbCompartment";
            this.cbCompartment.Size = new System.Drawing.Size(268, 24);
            this.cbCompartment.TabIndex = 1;
            // 
            // cbDontMove
            // 
            this.cbDontMove.AutoSize = true;
            this.cbDontMove.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDontMove.Location = new System.Drawing.Point(16, 217);
            this.cbDontMove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbDontMove.Name = "cbDontMove";
            this.cbDontMove.Size = new System.Drawing.Size(231, 21);
            this.cbDontMove.TabIndex = 103;
            this.cbDontMove.Text = "Don't move out of inventory";
            this.cbDontMove.UseVisualStyleBackColor = true;
            this.cbDontMove.CheckedChanged += new System.EventHandler(this.cbDontMove_CheckedChanged);
            // 
            // MoveInventoryTOApparatusFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 286);
            this.Controls.Add(this.cbDontMove);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cbCompartment);
            this.Controls.Add(this.cbZero);
            this.Controls.Add(this.lblSelectFFMessage);
            this.Controls.Add(this.lblInventoryMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.cbApparatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoveInventoryTOApparatusFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Move Inventory To Apparatus";
            this.Load += new System.EventHandler(this.MoveInventoryTOApparatusFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbZero;
        private System.Windows.Forms.Label lblSelectFFMessage;
        private System.Windows.Forms.Label lblInventoryMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox cbCompartment;
        private System.Windows.Forms.CheckBox cbDontMove;
    }
}
