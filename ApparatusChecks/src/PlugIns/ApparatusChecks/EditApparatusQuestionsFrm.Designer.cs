namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class EditApparatusQuestionsFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditApparatusQuestionsFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvApparatusQuestions = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tblblSampleForm = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mtbOrder = new global::MaskedTextBox.MaskedTextBox();
            this.tblblOrder = new System.Windows.Forms.TextBox();
            this.cbRequired = new System.Windows.Forms.CheckBox();
            this.lblQuestionID = new System.Windows.Forms.Label();
            this.tblblQuestionID = new System.Windows.Forms.TextBox();
            this.tbApparatusName = new System.Windows.Forms.TextBox();
            this.tblblApparatus = new System.Windows.Forms.TextBox();
            this.lblApparatusID = new System.Windows.Forms.Label();
            this.tbQuestion = new System.Windows.Forms.TextBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.tblblTemplateID = new System.Windows.Forms.TextBox();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.tblblQuestion = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvApparatusQuestions);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Size = new System.Drawing.Size(1153, 628);
            this.splitContainer2.SplitterDistance = 385;
            this.splitContainer2.TabIndex = 2;
            // 
            // tvApparatusQuestions
            // 
            this.tvApparatusQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvApparatusQuestions.Location = new System.Drawing.Point(0, 0);
            this.tvApparatusQuestions.Margin = new System.Windows.Forms.Padding(4);
            this.tvApparatusQuestions.Name = "tvApparatusQuestions";
            this.tvApparatusQuestions.Size = new System.Drawing.Size(385, 628);
            this.tvApparatusQuestions.TabIndex = 0;
            this.tvApparatusQuestions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvInspectionQuestions_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.tblblSampleForm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 263);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 365);
            this.panel2.TabIndex = 70;
            // 
            // tblblSampleForm
            // 
            this.tblblSampleForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tblblSampleForm.BackColor = System.Drawing.SystemColors.Control;
            this.tblblSampleForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblSampleForm.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblSampleForm.Location = new System.Drawing.Point(184, 5);
            this.tblblSampleForm.Margin = new System.Windows.Forms.Padding(4);
            this.tblblSampleForm.Name = "tblblSampleForm";
            this.tblblSampleForm.Size = new System.Drawing.Size(564, 16);
            this.tblblSampleForm.TabIndex = 69;
            this.tblblSampleForm.TabStop = false;
            this.tblblSampleForm.Text = "Sample Inspection Form:";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.mtbOrder);
            this.panel1.Controls.Add(this.tblblOrder);
            this.panel1.Controls.Add(this.cbRequired);
            this.panel1.Controls.Add(this.lblQuestionID);
            this.panel1.Controls.Add(this.tblblQuestionID);
            this.panel1.Controls.Add(this.tbApparatusName);
            this.panel1.Controls.Add(this.tblblApparatus);
            this.panel1.Controls.Add(this.lblApparatusID);
            this.panel1.Controls.Add(this.tbQuestion);
            this.panel1.Controls.Add(this.cbType);
            this.panel1.Controls.Add(this.tblblTemplateID);
            this.panel1.Controls.Add(this.tblblType);
            this.panel1.Controls.Add(this.tblblQuestion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 224);
            this.panel1.TabIndex = 68;
            // 
            // mtbOrder
            // 
            this.mtbOrder.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbOrder.Location = new System.Drawing.Point(161, 189);
            this.mtbOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mtbOrder.Masked = global::MaskedTextBox.Mask.Digit;
            this.mtbOrder.Name = "mtbOrder";
            this.mtbOrder.Size = new System.Drawing.Size(39, 23);
            this.mtbOrder.TabIndex = 75;
            this.mtbOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtbOrder.TextChanged += new System.EventHandler(this.mtbOrder_TextChanged);
            // 
            // tblblOrder
            // 
            this.tblblOrder.BackColor = System.Drawing.SystemColors.Control;
            this.tblblOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblOrder.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblOrder.Location = new System.Drawing.Point(4, 192);
            this.tblblOrder.Margin = new System.Windows.Forms.Padding(4);
            this.tblblOrder.Name = "tblblOrder";
            this.tblblOrder.ReadOnly = true;
            this.tblblOrder.Size = new System.Drawing.Size(149, 16);
            this.tblblOrder.TabIndex = 74;
            this.tblblOrder.TabStop = false;
            this.tblblOrder.Text = "Order:";
            this.tblblOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbRequired
            // 
            this.cbRequired.AutoSize = true;
            this.cbRequired.Location = new System.Drawing.Point(161, 158);
            this.cbRequired.Name = "cbRequired";
            this.cbRequired.Size = new System.Drawing.Size(88, 21);
            this.cbRequired.TabIndex = 73;
            this.cbRequired.Text = "Required";
            this.cbRequired.UseVisualStyleBackColor = true;
            this.cbRequired.CheckedChanged += new System.EventHandler(this.cbRequired_CheckedChanged);
            // 
            // lblQuestionID
            // 
            this.lblQuestionID.AutoSize = true;
            this.lblQuestionID.BackColor = System.Drawing.Color.Transparent;
            this.lblQuestionID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionID.Location = new System.Drawing.Point(157, 70);
            this.lblQuestionID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQuestionID.Name = "lblQuestionID";
            this.lblQuestionID.Size = new System.Drawing.Size(84, 17);
            this.lblQuestionID.TabIndex = 71;
            this.lblQuestionID.Text = "ID Number";
            // 
            // tblblQuestionID
            // 
            this.tblblQuestionID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblQuestionID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblQuestionID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblQuestionID.Location = new System.Drawing.Point(4, 70);
            this.tblblQuestionID.Margin = new System.Windows.Forms.Padding(4);
            this.tblblQuestionID.Name = "tblblQuestionID";
            this.tblblQuestionID.ReadOnly = true;
            this.tblblQuestionID.Size = new System.Drawing.Size(149, 16);
            this.tblblQuestionID.TabIndex = 72;
            this.tblblQuestionID.TabStop = false;
            this.tblblQuestionID.Text = "Question ID:";
            this.tblblQuestionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbApparatusName
            // 
            this.tbApparatusName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbApparatusName.Location = new System.Drawing.Point(161, 37);
            this.tbApparatusName.Margin = new System.Windows.Forms.Padding(4);
            this.tbApparatusName.Name = "tbApparatusName";
            this.tbApparatusName.Size = new System.Drawing.Size(285, 23);
            this.tbApparatusName.TabIndex = 0;
            this.tbApparatusName.Visible = false;
            this.tbApparatusName.TextChanged += new System.EventHandler(this.tbTemplateName_TextChanged);
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.BackColor = System.Drawing.SystemColors.Control;
            this.tblblApparatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblApparatus.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblApparatus.Location = new System.Drawing.Point(4, 41);
            this.tblblApparatus.Margin = new System.Windows.Forms.Padding(4);
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.ReadOnly = true;
            this.tblblApparatus.Size = new System.Drawing.Size(149, 16);
            this.tblblApparatus.TabIndex = 70;
            this.tblblApparatus.TabStop = false;
            this.tblblApparatus.Text = "Apparatus:";
            this.tblblApparatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tblblApparatus.Visible = false;
            // 
            // lblApparatusID
            // 
            this.lblApparatusID.AutoSize = true;
            this.lblApparatusID.BackColor = System.Drawing.Color.Transparent;
            this.lblApparatusID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApparatusID.Location = new System.Drawing.Point(157, 14);
            this.lblApparatusID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblApparatusID.Name = "lblApparatusID";
            this.lblApparatusID.Size = new System.Drawing.Size(84, 17);
            this.lblApparatusID.TabIndex = 24;
            this.lblApparatusID.Text = "ID Number";
            this.lblApparatusID.Visible = false;
            // 
            // tbQuestion
            // 
            this.tbQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQuestion.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQuestion.Location = new System.Drawing.Point(161, 94);
            this.tbQuestion.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuestion.Name = "tbQuestion";
            this.tbQuestion.Size = new System.Drawing.Size(585, 23);
            this.tbQuestion.TabIndex = 1;
            this.tbQuestion.TextChanged += new System.EventHandler(this.tbQuestion_TextChanged);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "Check box",
            "Fill In Blank"});
            this.cbType.Location = new System.Drawing.Point(161, 127);
            this.cbType.Margin = new System.Windows.Forms.Padding(4);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(285, 24);
            this.cbType.TabIndex = 2;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // tblblTemplateID
            // 
            this.tblblTemplateID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblTemplateID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblTemplateID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblTemplateID.Location = new System.Drawing.Point(4, 14);
            this.tblblTemplateID.Margin = new System.Windows.Forms.Padding(4);
            this.tblblTemplateID.Name = "tblblTemplateID";
            this.tblblTemplateID.ReadOnly = true;
            this.tblblTemplateID.Size = new System.Drawing.Size(149, 16);
            this.tblblTemplateID.TabIndex = 63;
            this.tblblTemplateID.TabStop = false;
            this.tblblTemplateID.Text = "Apparatus ID:";
            this.tblblTemplateID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tblblTemplateID.Visible = false;
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(4, 130);
            this.tblblType.Margin = new System.Windows.Forms.Padding(4);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(149, 16);
            this.tblblType.TabIndex = 66;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Type:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblQuestion
            // 
            this.tblblQuestion.BackColor = System.Drawing.SystemColors.Control;
            this.tblblQuestion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblQuestion.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblQuestion.Location = new System.Drawing.Point(4, 98);
            this.tblblQuestion.Margin = new System.Windows.Forms.Padding(4);
            this.tblblQuestion.Name = "tblblQuestion";
            this.tblblQuestion.ReadOnly = true;
            this.tblblQuestion.Size = new System.Drawing.Size(149, 16);
            this.tblblQuestion.TabIndex = 64;
            this.tblblQuestion.TabStop = false;
            this.tblblQuestion.Text = "Question:";
            this.tblblQuestion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(764, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(78, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(88, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // EditApparatusQuestionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 628);
            this.Controls.Add(this.splitContainer2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EditApparatusQuestionsFrm";
            this.Text = "Boo";
            this.Load += new System.EventHandler(this.EditApparatusQuestionsFrm_Load);
            this.Resize += new System.EventHandler(this.EditInspectionTemplateFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvApparatusQuestions;
        private System.Windows.Forms.TextBox tblblType;
        private System.Windows.Forms.TextBox tblblQuestion;
        private System.Windows.Forms.TextBox tblblTemplateID;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TextBox tbQuestion;
        private System.Windows.Forms.Label lblApparatusID;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbApparatusName;
        private System.Windows.Forms.TextBox tblblApparatus;
        private System.Windows.Forms.Label lblQuestionID;
        private System.Windows.Forms.TextBox tblblQuestionID;
        private System.Windows.Forms.TextBox tblblSampleForm;
        private System.Windows.Forms.CheckBox cbRequired;
        private System.Windows.Forms.TextBox tblblOrder;
        private global::MaskedTextBox.MaskedTextBox mtbOrder;
    }
}
