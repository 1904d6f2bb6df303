namespace FentaRen.PlugIns.Extinguishers
{
    partial class EditInspectionTemplateFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlQuestion = new System.Windows.Forms.Panel();
            this.lblFireExtinguisherType = new System.Windows.Forms.Label();
            this.cbFireExtinguisherType = new System.Windows.Forms.ComboBox();
            this.lvQuestions = new System.Windows.Forms.ListView();
            this.chQuestion = new System.Windows.Forms.ColumnHeader();
            this.chQuestionType = new System.Windows.Forms.ColumnHeader();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.tbQuestion = new System.Windows.Forms.TextBox();
            this.lblQuestionType = new System.Windows.Forms.Label();
            this.cbQuestionType = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.pnlQuestion.SuspendLayout();
            this.lvQuestions.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Text = "New Question";
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Text = "Save";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pnlQuestion
            // 
            this.pnlQuestion.Controls.Add(this.cbQuestionType);
            this.pnlQuestion.Controls.Add(this.lblQuestionType);
            this.pnlQuestion.Controls.Add(this.tbQuestion);
            this.pnlQuestion.Controls.Add(this.lblQuestion);
            this.pnlQuestion.Controls.Add(this.lvQuestions);
            this.pnlQuestion.Controls.Add(this.cbFireExtinguisherType);
            this.pnlQuestion.Controls.Add(this.lblFireExtinguisherType);
            this.pnlQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuestion.Name = "pnlQuestion";
            // 
            // lblFireExtinguisherType
            // 
            this.lblFireExtinguisherType.Location = new System.Drawing.Point(10, 13);
            this.lblFireExtinguisherType.Size = new System.Drawing.Size(130, 20);
            this.lblFireExtinguisherType.Text = "Fire Extinguisher Type";
            this.lblFireExtinguisherType.Name = "lblFireExtinguisherType";
            // 
            // cbFireExtinguisherType
            // 
            this.cbFireExtinguisherType.Location = new System.Drawing.Point(145, 10);
            this.cbFireExtinguisherType.Size = new System.Drawing.Size(200, 21);
            this.cbFireExtinguisherType.Name = "cbFireExtinguisherType";
            this.cbFireExtinguisherType.TextChanged += new System.EventHandler(this.cbFireExtinguisherType_TextChanged);
            // 
            // lvQuestions
            // 
            this.lvQuestions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chQuestion,
            this.chQuestionType});
            this.lvQuestions.Location = new System.Drawing.Point(10, 40);
            this.lvQuestions.Size = new System.Drawing.Size(600, 300);
            this.lvQuestions.FullRowSelect = true;
            this.lvQuestions.HideSelection = false;
            this.lvQuestions.MultiSelect = false;
            this.lvQuestions.UseCompatibleStateImageBehavior = false;
            this.lvQuestions.View = System.Windows.Forms.View.Details;
            this.lvQuestions.Name = "lvQuestions";
            this.lvQuestions.SelectedIndexChanged += new System.EventHandler(this.lvQuestions_SelectedIndexChanged);
            // 
            // chQuestion
            // 
            this.chQuestion.Text = "Question";
            this.chQuestion.Width = 480;
            // 
            // chQuestionType
            // 
            this.chQuestionType.Text = "Type";
            this.chQuestionType.Width = 100;
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(10, 353);
            this.lblQuestion.Size = new System.Drawing.Size(130, 20);
            this.lblQuestion.Text = "Question";
            this.lblQuestion.Name = "lblQuestion";
            // 
            // tbQuestion
            // 
            this.tbQuestion.Location = new System.Drawing.Point(145, 350);
            this.tbQuestion.Size = new System.Drawing.Size(465, 20);
            this.tbQuestion.Name = "tbQuestion";
            // 
            // lblQuestionType
            // 
            this.lblQuestionType.Location = new System.Drawing.Point(10, 383);
            this.lblQuestionType.Size = new System.Drawing.Size(130, 20);
            this.lblQuestionType.Text = "Answer Type";
            this.lblQuestionType.Name = "lblQuestionType";
            // 
            // cbQuestionType
            // 
            this.cbQuestionType.Location = new System.Drawing.Point(145, 380);
            this.cbQuestionType.Size = new System.Drawing.Size(200, 21);
            this.cbQuestionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuestionType.Items.AddRange(new object[] {
            "Check Box",
            "Text"});
            this.cbQuestionType.Name = "cbQuestionType";
            // 
            // EditInspectionTemplateFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Text = "Fire Extinguisher Inspection Template";
            this.Load += new System.EventHandler(this.EditInspectionTemplateFrm_Load);
            this.Controls.Add(this.pnlQuestion);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditInspectionTemplateFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlQuestion.ResumeLayout(false);
            this.pnlQuestion.PerformLayout();
            this.lvQuestions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Panel pnlQuestion;
        private System.Windows.Forms.Label lblFireExtinguisherType;
        private System.Windows.Forms.ComboBox cbFireExtinguisherType;
        private System.Windows.Forms.ListView lvQuestions;
        private System.Windows.Forms.ColumnHeader chQuestion;
        private System.Windows.Forms.ColumnHeader chQuestionType;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TextBox tbQuestion;
        private System.Windows.Forms.Label lblQuestionType;
        private System.Windows.Forms.ComboBox cbQuestionType;
    }
}
