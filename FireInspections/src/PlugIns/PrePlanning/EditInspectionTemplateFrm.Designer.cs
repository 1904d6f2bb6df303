namespace FentaRen.PlugIns.PrePlanning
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
            this.tsbNewTemplate = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveTemplate = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNewQuestion = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveQuestion = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteQuestion = new System.Windows.Forms.ToolStripButton();
            this.pnlTemplate = new System.Windows.Forms.Panel();
            this.lvTemplates = new System.Windows.Forms.ListView();
            this.chTemplate = new System.Windows.Forms.ColumnHeader();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.tbTemplateName = new System.Windows.Forms.TextBox();
            this.lvQuestions = new System.Windows.Forms.ListView();
            this.chQuestion = new System.Windows.Forms.ColumnHeader();
            this.chQuestionType = new System.Windows.Forms.ColumnHeader();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.tbQuestion = new System.Windows.Forms.TextBox();
            this.lblQuestionType = new System.Windows.Forms.Label();
            this.cbQuestionType = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.pnlTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewTemplate,
            this.tsbSaveTemplate,
            this.tsbDeleteTemplate,
            this.toolStripSeparator1,
            this.tsbNewQuestion,
            this.tsbSaveQuestion,
            this.tsbDeleteQuestion});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNewTemplate
            // 
            this.tsbNewTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNewTemplate.Name = "tsbNewTemplate";
            this.tsbNewTemplate.Text = "New Template";
            this.tsbNewTemplate.Click += new System.EventHandler(this.tsbNewTemplate_Click);
            // 
            // tsbSaveTemplate
            // 
            this.tsbSaveTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaveTemplate.Name = "tsbSaveTemplate";
            this.tsbSaveTemplate.Text = "Save Template";
            this.tsbSaveTemplate.Click += new System.EventHandler(this.tsbSaveTemplate_Click);
            // 
            // tsbDeleteTemplate
            // 
            this.tsbDeleteTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeleteTemplate.Name = "tsbDeleteTemplate";
            this.tsbDeleteTemplate.Text = "Delete Template";
            this.tsbDeleteTemplate.Click += new System.EventHandler(this.tsbDeleteTemplate_Click);
            // 
            // tsbNewQuestion
            // 
            this.tsbNewQuestion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNewQuestion.Name = "tsbNewQuestion";
            this.tsbNewQuestion.Text = "New Question";
            this.tsbNewQuestion.Click += new System.EventHandler(this.tsbNewQuestion_Click);
            // 
            // tsbSaveQuestion
            // 
            this.tsbSaveQuestion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaveQuestion.Name = "tsbSaveQuestion";
            this.tsbSaveQuestion.Text = "Save Question";
            this.tsbSaveQuestion.Click += new System.EventHandler(this.tsbSaveQuestion_Click);
            // 
            // tsbDeleteQuestion
            // 
            this.tsbDeleteQuestion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeleteQuestion.Name = "tsbDeleteQuestion";
            this.tsbDeleteQuestion.Text = "Delete Question";
            this.tsbDeleteQuestion.Click += new System.EventHandler(this.tsbDeleteQuestion_Click);
            // 
            // pnlTemplate
            // 
            this.pnlTemplate.Controls.Add(this.cbQuestionType);
            this.pnlTemplate.Controls.Add(this.lblQuestionType);
            this.pnlTemplate.Controls.Add(this.tbQuestion);
            this.pnlTemplate.Controls.Add(this.lblQuestion);
            this.pnlTemplate.Controls.Add(this.lvQuestions);
            this.pnlTemplate.Controls.Add(this.tbTemplateName);
            this.pnlTemplate.Controls.Add(this.lblTemplateName);
            this.pnlTemplate.Controls.Add(this.lvTemplates);
            this.pnlTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTemplate.Name = "pnlTemplate";
            // 
            // lvTemplates
            // 
            this.lvTemplates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTemplate});
            this.lvTemplates.FullRowSelect = true;
            this.lvTemplates.HideSelection = false;
            this.lvTemplates.Location = new System.Drawing.Point(10, 10);
            this.lvTemplates.MultiSelect = false;
            this.lvTemplates.Name = "lvTemplates";
            this.lvTemplates.Size = new System.Drawing.Size(220, 300);
            this.lvTemplates.UseCompatibleStateImageBehavior = false;
            this.lvTemplates.View = System.Windows.Forms.View.Details;
            this.lvTemplates.SelectedIndexChanged += new System.EventHandler(this.lvTemplates_SelectedIndexChanged);
            // 
            // chTemplate
            // 
            this.chTemplate.Text = "Template";
            this.chTemplate.Width = 200;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Location = new System.Drawing.Point(10, 323);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(220, 20);
            this.lblTemplateName.Text = "Template Name";
            // 
            // tbTemplateName
            // 
            this.tbTemplateName.Location = new System.Drawing.Point(10, 345);
            this.tbTemplateName.Name = "tbTemplateName";
            this.tbTemplateName.Size = new System.Drawing.Size(220, 20);
            // 
            // lvQuestions
            // 
            this.lvQuestions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chQuestion,
            this.chQuestionType});
            this.lvQuestions.FullRowSelect = true;
            this.lvQuestions.HideSelection = false;
            this.lvQuestions.Location = new System.Drawing.Point(245, 10);
            this.lvQuestions.MultiSelect = false;
            this.lvQuestions.Name = "lvQuestions";
            this.lvQuestions.Size = new System.Drawing.Size(500, 300);
            this.lvQuestions.UseCompatibleStateImageBehavior = false;
            this.lvQuestions.View = System.Windows.Forms.View.Details;
            this.lvQuestions.SelectedIndexChanged += new System.EventHandler(this.lvQuestions_SelectedIndexChanged);
            // 
            // chQuestion
            // 
            this.chQuestion.Text = "Question";
            this.chQuestion.Width = 380;
            // 
            // chQuestionType
            // 
            this.chQuestionType.Text = "Type";
            this.chQuestionType.Width = 100;
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(245, 323);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(90, 20);
            this.lblQuestion.Text = "Question";
            // 
            // tbQuestion
            // 
            this.tbQuestion.Location = new System.Drawing.Point(340, 320);
            this.tbQuestion.Name = "tbQuestion";
            this.tbQuestion.Size = new System.Drawing.Size(405, 20);
            // 
            // lblQuestionType
            // 
            this.lblQuestionType.Location = new System.Drawing.Point(245, 353);
            this.lblQuestionType.Name = "lblQuestionType";
            this.lblQuestionType.Size = new System.Drawing.Size(90, 20);
            this.lblQuestionType.Text = "Answer Type";
            // 
            // cbQuestionType
            // 
            this.cbQuestionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuestionType.Items.AddRange(new object[] {
            "Check Box",
            "Text"});
            this.cbQuestionType.Location = new System.Drawing.Point(340, 350);
            this.cbQuestionType.Name = "cbQuestionType";
            this.cbQuestionType.Size = new System.Drawing.Size(150, 21);
            // 
            // EditInspectionTemplateFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.pnlTemplate);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditInspectionTemplateFrm";
            this.Text = "Fire Inspection Templates";
            this.Load += new System.EventHandler(this.EditInspectionTemplateFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlTemplate.ResumeLayout(false);
            this.pnlTemplate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNewTemplate;
        private System.Windows.Forms.ToolStripButton tsbSaveTemplate;
        private System.Windows.Forms.ToolStripButton tsbDeleteTemplate;
        private System.Windows.Forms.ToolStripButton tsbNewQuestion;
        private System.Windows.Forms.ToolStripButton tsbSaveQuestion;
        private System.Windows.Forms.ToolStripButton tsbDeleteQuestion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pnlTemplate;
        private System.Windows.Forms.ListView lvTemplates;
        private System.Windows.Forms.ColumnHeader chTemplate;
        private System.Windows.Forms.Label lblTemplateName;
        private System.Windows.Forms.TextBox tbTemplateName;
        private System.Windows.Forms.ListView lvQuestions;
        private System.Windows.Forms.ColumnHeader chQuestion;
        private System.Windows.Forms.ColumnHeader chQuestionType;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TextBox tbQuestion;
        private System.Windows.Forms.Label lblQuestionType;
        private System.Windows.Forms.ComboBox cbQuestionType;
    }
}
