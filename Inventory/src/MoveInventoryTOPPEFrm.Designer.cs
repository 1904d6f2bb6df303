namespace FentaRen.PlugIns.Inventory
{
   partial class MoveInventoryTOPPEFrm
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
         this.cbDontMove = new System.Windows.Forms.CheckBox();
         this.cbZero = new System.Windows.Forms.CheckBox();
         this.lblSelectPPETypeMessage = new System.Windows.Forms.Label();
         this.lblInventoryMessage = new System.Windows.Forms.Label();
         this.lblMessage = new System.Windows.Forms.Label();
         this.cbType = new System.Windows.Forms.TextBox();
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnMove = new System.Windows.Forms.Button();
         this.cbPPEType = new System.Windows.Forms.ComboBox();
         this.SuspendLayout();
         // 
         // cbDontMove
         // 
         this.cbDontMove.AutoSize = true;
         this.cbDontMove.Location = new System.Drawing.Point(12, 175);
         this.cbDontMove.Name = "cbDontMove";
         this.cbDontMove.Size = new System.Drawing.Size(231, 21);
         this.cbDontMove.TabIndex = 94;
         this.cbDontMove.Text = "Don't move out of inventory";
         this.cbDontMove.UseVisualStyleBackColor = true;
         this.cbDontMove.CheckedChanged += new System.EventHandler(this.cbDontMove_CheckedChanged);
         // 
         // cbZero
         // 
         this.cbZero.AutoSize = true;
         this.cbZero.Location = new System.Drawing.Point(12, 152);
         this.cbZero.Name = "cbZero";
         this.cbZero.Size = new System.Drawing.Size(270, 21);
         this.cbZero.TabIndex = 93;
         this.cbZero.Text = "Leave 0 quantity item in inventory";
         this.cbZero.UseVisualStyleBackColor = true;
         // 
         // lblSelectPPETypeMessage
         // 
         this.lblSelectPPETypeMessage.AutoSize = true;
         this.lblSelectPPETypeMessage.Location = new System.Drawing.Point(9, 59);
         this.lblSelectPPETypeMessage.Name = "lblSelectPPETypeMessage";
         this.lblSelectPPETypeMessage.Size = new System.Drawing.Size(376, 17);
         this.lblSelectPPETypeMessage.TabIndex = 100;
         this.lblSelectPPETypeMessage.Text = "Select a PPE type and click the Move or Copy button";
         // 
         // lblInventoryMessage
         // 
         this.lblInventoryMessage.AutoSize = true;
         this.lblInventoryMessage.Location = new System.Drawing.Point(9, 34);
         this.lblInventoryMessage.Name = "lblInventoryMessage";
         this.lblInventoryMessage.Size = new System.Drawing.Size(251, 17);
         this.lblInventoryMessage.TabIndex = 99;
         this.lblInventoryMessage.Text = "There are X number in inventory...";
         // 
         // lblMessage
         // 
         this.lblMessage.AutoSize = true;
         this.lblMessage.Location = new System.Drawing.Point(9, 9);
         this.lblMessage.Name = "lblMessage";
         this.lblMessage.Size = new System.Drawing.Size(222, 17);
         this.lblMessage.TabIndex = 98;
         this.lblMessage.Text = "Are you sure you want to.....?";
         // 
         // cbType
         // 
         this.cbType.BackColor = System.Drawing.SystemColors.Control;
         this.cbType.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.cbType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cbType.Location = new System.Drawing.Point(12, 92);
         this.cbType.Name = "cbType";
         this.cbType.ReadOnly = true;
         this.cbType.Size = new System.Drawing.Size(112, 16);
         this.cbType.TabIndex = 97;
         this.cbType.TabStop = false;
         this.cbType.Text = "Type:";
         this.cbType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // btnCancel
         // 
         this.btnCancel.Location = new System.Drawing.Point(726, 198);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(75, 23);
         this.btnCancel.TabIndex = 96;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // btnMove
         // 
         this.btnMove.Location = new System.Drawing.Point(12, 198);
         this.btnMove.Name = "btnMove";
         this.btnMove.Size = new System.Drawing.Size(75, 23);
         this.btnMove.TabIndex = 95;
         this.btnMove.Text = "Move";
         this.btnMove.UseVisualStyleBackColor = true;
         this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
         // 
         // cbPPEType
         // 
         this.cbPPEType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbPPEType.FormattingEnabled = true;
         this.cbPPEType.Location = new System.Drawing.Point(130, 89);
         this.cbPPEType.Name = "cbPPEType";
         this.cbPPEType.Size = new System.Drawing.Size(202, 24);
         this.cbPPEType.TabIndex = 92;
         this.cbPPEType.SelectedIndexChanged += new System.EventHandler(this.cbFFs_SelectedIndexChanged);
         // 
         // MoveInventoryTOPPEFrm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(813, 232);
         this.Controls.Add(this.cbDontMove);
         this.Controls.Add(this.cbZero);
         this.Controls.Add(this.lblSelectPPETypeMessage);
         this.Controls.Add(this.lblInventoryMessage);
         this.Controls.Add(this.lblMessage);
         this.Controls.Add(this.cbType);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnMove);
         this.Controls.Add(this.cbPPEType);
         this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "MoveInventoryTOPPEFrm";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Move Inventory To PPE";
         this.Load += new System.EventHandler(this.MoveInventoryTOPPEFrm_Load);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.CheckBox cbDontMove;
      private System.Windows.Forms.CheckBox cbZero;
      private System.Windows.Forms.Label lblSelectPPETypeMessage;
      private System.Windows.Forms.Label lblInventoryMessage;
      private System.Windows.Forms.Label lblMessage;
      private System.Windows.Forms.TextBox cbType;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.Button btnMove;
      private System.Windows.Forms.ComboBox cbPPEType;
   }
}
