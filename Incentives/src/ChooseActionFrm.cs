/*
 * Presents a dialog that lets the user choose an action from two lists the caller supplies. The
 * top-ten list is filled once in the constructor. The full list is filtered into lbChoices each
 * time the user clicks Search or presses Enter in the keyword box. Double-clicking an entry in
 * either list stores its text in sChoice, sets DialogResult to OK and closes the form. The caller
 * reads sChoice afterwards and has to recover the action number from the text.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
	/// <summary>
	/// Lets the user pick an action by search or from the top-ten list. The pick is returned as
	/// display text in sChoice, not as an Action.
	/// </summary>
	public class ChooseActionFrm : System.Windows.Forms.Form
	{
    /// <summary>
    /// Both initial lists are replaced by the caller's lists in the constructor.
    /// </summary>
    private List<Action>            m_listActions = new List<Action>();
    private List<Action>            m_listTopTenActions = new List<Action>();
        
		private System.Windows.Forms.Label label1;
    private TextBox tbKeyword;
    private ListBox lbChoices;
    private Button btnSearch;
    private Label label2;
    private ListBox lbTopTen;
    
    private System.ComponentModel.IContainer components;


    /// <summary>
    /// Empty unless the form closes by double-click with OK. Otherwise it holds "&lt;number&gt;
    /// &lt;description&gt;", with number 0 written as "00".
    /// </summary>
    public string                   sChoice = string.Empty;

    #region Class Initialization/Cleanup
    public ChooseActionFrm(List<Action> listActions, List<Action> listTopTenActions)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
      // The caller's lists are stored as references, so later changes the caller makes to the full
      // list show up in the next search.
      m_listActions = listActions;
      m_listTopTenActions = listTopTenActions;

      // A null listTopTenActions would throw here.
      foreach (Action oAction in m_listTopTenActions)
      {
        // Number 0 is shown as "00", the same as in DoSearch, e.g. 0 gives "00 <description>" and
        // 12 gives "12 <description>".
        lbTopTen.Items.Add((oAction.m_iActionNumber.ToString() == "0" ? "00 " + oAction.m_sActionDescription : oAction.m_iActionNumber.ToString() +  " " + oAction.m_sActionDescription));
      }

      tbKeyword.Focus();
		}

    /// <summary>
    /// Releases the designer's component container before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
    
    #region Utility functions
    /// <summary>
    /// An empty keyword is rejected. Results replace earlier ones. A match needs either the
    /// description to contain the keyword, ignoring case, or the number text to equal it exactly.
    /// So "1" matches action 1 but not 12 by number, and only "00" finds action 0 by number.
    /// </summary>
    private void DoSearch()
    {
      // Only a zero-length keyword is rejected, so a single space passes and matches every
      // description that contains a space.
      if (tbKeyword.Text.Length == 0)
      {
        System.Windows.Forms.MessageBox.Show("You must enter a number or keyword!");
        tbKeyword.Focus();
        return;
      }

      // The list is cleared before the loop, so a search that finds nothing leaves lbChoices
      // empty.
      lbChoices.Items.Clear();
      foreach (Action oAction in m_listActions)
      {
        string sActionNumber = string.Empty;
        sActionNumber = oAction.m_iActionNumber.ToString();
        if (sActionNumber == "0")
        {
          sActionNumber = "00";
        }
        // ToLower on both sides makes the test case-insensitive, so the keyword "PAY" matches the
        // description "Overpayment".
        if (oAction.m_sActionDescription.ToLower().Contains(tbKeyword.Text.ToLower()) || sActionNumber == tbKeyword.Text)
        {
          // This builds the same "number description" text as the top-ten list, so the caller can
          // parse sChoice the same way whichever list it came from.
          StringBuilder sb = new StringBuilder();
          sb.AppendFormat("{0} {1}", sActionNumber, oAction.m_sActionDescription);
          lbChoices.Items.Add(sb.ToString());
        }
      }
    }

    #endregion
    
    #region Window event handlers
    private void btnSearch_Click(object sender, EventArgs e)
    {
      this.DoSearch();
    }

    private void lbChoices_DoubleClick(object sender, System.EventArgs e)
    {
      // A double-click with nothing selected does nothing and leaves the form open.
      if (this.lbChoices.Items.Count > 0 && this.lbChoices.SelectedItem != null)
      {
        sChoice = this.lbChoices.SelectedItem.ToString();
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    private void tbKeyword_KeyDown(object sender, KeyEventArgs e)
    {
      // Keys.Enter and Keys.Return are the same enum value, so either test alone covers the key.
      if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
      {
        this.DoSearch();
      }
    }

    /// <summary>
    /// Behaves the same as lbChoices_DoubleClick, but on the top-ten list.
    /// </summary>
    private void lbTopTen_DoubleClick(object sender, EventArgs e)
    {
      if (this.lbTopTen.Items.Count > 0 && this.lbTopTen.SelectedItem != null)
      {
        sChoice = this.lbTopTen.SelectedItem.ToString();
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }
    #endregion

    /// <summary>
    /// Creates the controls and connects the four event handlers. It must run before the
    /// constructor fills lbTopTen.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseActionFrm));
      this.label1 = new System.Windows.Forms.Label();
      this.tbKeyword = new System.Windows.Forms.TextBox();
      this.lbChoices = new System.Windows.Forms.ListBox();
      this.btnSearch = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.lbTopTen = new System.Windows.Forms.ListBox();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(11, 9);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(130, 13);
      this.label1.TabIndex = 11;
      this.label1.Text = "Enter Number or keyword:";
      // 
      // tbKeyword
      // 
      this.tbKeyword.Location = new System.Drawing.Point(13, 31);
      this.tbKeyword.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.tbKeyword.Name = "tbKeyword";
      this.tbKeyword.Size = new System.Drawing.Size(224, 20);
      this.tbKeyword.TabIndex = 8;
      this.tbKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKeyword_KeyDown);
      // 
      // lbChoices
      // 
      this.lbChoices.FormattingEnabled = true;
      this.lbChoices.Location = new System.Drawing.Point(13, 56);
      this.lbChoices.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.lbChoices.Name = "lbChoices";
      this.lbChoices.Size = new System.Drawing.Size(284, 134);
      this.lbChoices.TabIndex = 10;
      this.lbChoices.DoubleClick += new System.EventHandler(this.lbChoices_DoubleClick);
      // 
      // btnSearch
      // 
      this.btnSearch.Location = new System.Drawing.Point(240, 32);
      this.btnSearch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(56, 19);
      this.btnSearch.TabIndex = 9;
      this.btnSearch.Text = "Search";
      this.btnSearch.UseVisualStyleBackColor = true;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(298, 9);
      this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(51, 13);
      this.label2.TabIndex = 12;
      this.label2.Text = "Top Ten:";
      // 
      // lbTopTen
      // 
      this.lbTopTen.FormattingEnabled = true;
      this.lbTopTen.Location = new System.Drawing.Point(301, 30);
      this.lbTopTen.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.lbTopTen.Name = "lbTopTen";
      this.lbTopTen.Size = new System.Drawing.Size(284, 160);
      this.lbTopTen.TabIndex = 13;
      this.lbTopTen.DoubleClick += new System.EventHandler(this.lbTopTen_DoubleClick);
      // 
      // ChooseActionFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(596, 200);
      this.Controls.Add(this.lbTopTen);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.tbKeyword);
      this.Controls.Add(this.lbChoices);
      this.Controls.Add(this.btnSearch);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "ChooseActionFrm";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Choose Action";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

	}
}
