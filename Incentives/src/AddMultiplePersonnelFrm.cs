/*
 * Builds a dialog with a checkbox tree of active firefighters, grouped under one root node per
 * station assignment plus a "Personnel" root for people with no station. Anyone whose ID is in the
 * exclusion list, in the NFIRS personnel list or on any apparatus crew is left out. The caller
 * builds the form with one of two constructors, shows it, and on OK reads listFFIDs, which the Add
 * button fills from the checked person nodes. On Load the tree is built through GetTreeNode, which
 * finds or creates each person's root node by its text. The AfterCheck handler keeps group and
 * member checkboxes in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
  public class AddMultiplePersonnelFrm : System.Windows.Forms.Form
  {
    private FentaRen.AppSettings.Settings        myAppSettings;
		private	System.Windows.Forms.TreeNode           tnPersonnelNode;
		private	System.Windows.Forms.TreeNode           tnInActiveNode;
    private System.ComponentModel.IContainer        components;
    private System.Windows.Forms.TreeView           tvPersonnel;
    private System.Windows.Forms.Button             btnAdd;
    private System.Windows.Forms.Button             btnCancel;
    /// <summary>
    /// These start as empty lists, so whichever one a constructor leaves unset, the lookups over it
    /// simply find nothing.
    /// </summary>
    private List<Firefighter>                       m_listFFs = new List<Firefighter>();
    private List<StationAssignment>                 m_listStations = new List<StationAssignment>();
    /// <summary>
    /// IDs of firefighters to leave out of the tree; only the second constructor fills it.
    /// </summary>
    private List<int>                               m_listIDsToExclude = new List<int>();
    private List<NFIRSApparatus>                    m_listApparatus = new List<NFIRSApparatus>();
    private List<NFIRSPersonnel>                    m_listPersonnel = new List<NFIRSPersonnel>();


    /// <summary>
    /// The Add button fills this with the Tag of each checked person node, which is the firefighter
    /// ID. It stays empty after Cancel.
    /// </summary>
    public List<int>                                listFFIDs = new List<int>();

    /// <summary>
    /// Used when the exclusion comes from NFIRS records: people already in listPersonnel or on any
    /// apparatus crew are hidden, and the ID exclusion list stays empty.
    /// </summary>
    public AddMultiplePersonnelFrm(
      List<Firefighter> listFFs, 
      List<StationAssignment> listStations, 
      FentaRen.AppSettings.Settings appSettings, 
      List<NFIRSApparatus> listApparatus,
      List<NFIRSPersonnel> listPersonnel)
    {
      // Required for Windows Form Designer support
      InitializeComponent();
      
      m_listFFs       = listFFs;
      m_listStations  = listStations;
      myAppSettings   = appSettings;
      m_listApparatus = listApparatus;
      m_listPersonnel = listPersonnel;
    }

    /// <summary>
    /// Used with a plain ID exclusion list; the apparatus and personnel lists stay empty, so only
    /// listIDsToExclude filters people out.
    /// </summary>
    public AddMultiplePersonnelFrm(List<Firefighter> listFFs, List<StationAssignment> listStations, FentaRen.AppSettings.Settings appSettings, List<int> listIDsToExclude)
    {
      // Required for Windows Form Designer support
      InitializeComponent();
      
      m_listFFs         = listFFs;
      m_listStations    = listStations;
      m_listIDsToExclude = listIDsToExclude;
      myAppSettings     = appSettings;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    /// <summary>
    /// The tree is built on Load, after a constructor has stored the lists that
    /// PopulateFirefighters reads.
    /// </summary>
    private void AddMultiplePersonnelFrm_Load(object sender, System.EventArgs e)
    {
			PopulateFirefighters();
    }

    private bool IDInList(int iFFID)
    {
      bool bIsThere = false;
      foreach (int iID in m_listIDsToExclude)
      {
        if (iFFID == iID)
        {
          bIsThere = true;
          break;
        }
      }
      return bIsThere;
    }
    
    private bool NFIRSPersonnelInList(int iFFID)
    {
      bool bIsThere = false;
      foreach (NFIRSPersonnel oPersonnel in m_listPersonnel)
      {
        if (iFFID == oPersonnel.iFFID)
        {
          bIsThere = true;
          break;
        }
      }
      return bIsThere;
    }

    /// <summary>
    /// The break leaves only the inner loop, so later apparatus are still scanned, but once the
    /// result is true it stays true.
    /// </summary>
    private bool InApparatusList(int iFFID)
    {
      bool bIsThere = false;
      foreach (NFIRSApparatus oApparatus in m_listApparatus)
      {
        foreach (NFIRSPersonnel oPersonnel in oApparatus.listPersonnel)
        {
          if (iFFID == oPersonnel.iFFID)
          {
            bIsThere = true;
            break;
          }
        }
      }
      return bIsThere;
    }
    
    /// <summary>
    /// Rebuilds the tree from scratch. Any exception is shown in a message box, and the nodes added
    /// before it stay in the tree.
    /// </summary>
    private void PopulateFirefighters()
    {
      try
      {
        tvPersonnel.Nodes.Clear();
        // Try for stations first!
        foreach (Firefighter oPerson in m_listFFs)
        {
          // Both passes require IsActive, so only active firefighters appear. This first pass
          // handles people with a station and creates station groups in the order their first
          // member appears in m_listFFs.
          if (oPerson.IsActive && oPerson.StationAssignment != -1 && !IDInList(oPerson.FFID) && !NFIRSPersonnelInList(oPerson.FFID) && !InApparatusList(oPerson.FFID))
          {
            TreeNode tnNode = GetTreeNode(oPerson.IsActive, oPerson.StationAssignment, myAppSettings.InActiveIsReserve);
            // Node text is the department ID and the name joined by a space. The Tag holds the
            // FFID that btnAdd_Click reads back.
            TreeNode tnItemNode = tnNode.Nodes.Add(oPerson.DeptID + " " + oPerson.FFName);
            tnItemNode.Tag = oPerson.FFID;
          }
        }

        foreach (Firefighter oPerson in m_listFFs)
        {
          // This pass runs after all station groups exist, so the "Personnel" group for people
          // without a station (-1) is added last. For example, stations A then B give roots A, B,
          // Personnel.
          if (oPerson.StationAssignment == -1 && oPerson.IsActive && !IDInList(oPerson.FFID) && !NFIRSPersonnelInList(oPerson.FFID) && !InApparatusList(oPerson.FFID))
          {
            TreeNode tnNode = GetTreeNode(oPerson.IsActive, oPerson.StationAssignment, myAppSettings.InActiveIsReserve);
            TreeNode tnItemNode = tnNode.Nodes.Add(oPerson.DeptID + " " + oPerson.FFName);
            tnItemNode.Tag = oPerson.FFID;
          }
        }

        foreach (TreeNode tnNode in tvPersonnel.Nodes)
        {
          // Expand All by default, but not the inactive or reserve
          if (tnNode.Text != "Inactive" && tnNode.Text != "Reserve")
          {
            tnNode.Expand();
          }
        }

        // Station roots carry their station ID in Tag and are found by it here, so they end up
        // collapsed. The "Personnel" root has no Tag and stays expanded. Collapse(true) also
        // collapses descendants.
        foreach (StationAssignment oStation in m_listStations)
        {
          foreach (TreeNode tnNode in tvPersonnel.Nodes)
          {
            if (tnNode.Tag != null && (int)tnNode.Tag == oStation.iID)
            {
              // Collapse the station nodes
              tnNode.Collapse(true);
              break;
            }
          }
        }
      }
      catch(Exception exc)
      {
        MessageBox.Show(exc.Message);
      }
    }

    /// <summary>
    /// Returns the root group for a person and adds it on first use: "Personnel" for an active
    /// person with station -1, the station name for an active person with a station, otherwise
    /// "Reserve" or "Inactive" according to the setting. Roots are matched by text, so two stations
    /// with the same name share one node.
    /// </summary>
    private TreeNode GetTreeNode(bool bIsActive, int iStationAssignment, bool bInActiveIsReserve)
    {
      TreeNode tnReturn = null;
      if (bIsActive)
      {
        if (iStationAssignment == -1)
        {
          // Add the "Personnel" Node
          if (!NodeIsThere("Personnel"))
          {
            tnReturn = tvPersonnel.Nodes.Add("Personnel");
            tnPersonnelNode = tnReturn;
          }
          else
          {
            tnReturn = GetRootNode("Personnel");
          }
        }
        else
        {
          if (!NodeIsThere(GetStationAssignment(iStationAssignment)))
          {
            tnReturn = tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
            tnReturn.Tag = iStationAssignment;
          }
          else
          {
            tnReturn = GetRootNode(GetStationAssignment(iStationAssignment));
          }
        }
      }
      else
      {
        if (!NodeIsThere(myAppSettings.InActiveIsReserve ? "Reserve" : "Inactive"))
        {
          tnReturn = tvPersonnel.Nodes.Add(bInActiveIsReserve ? "Reserve" : "Inactive");
          tnInActiveNode = tnReturn;
        }
        else
        {
          tnReturn = GetRootNode(bInActiveIsReserve ? "Reserve" : "Inactive");
        }
      }
      return tnReturn;
    }

    /// <summary>
    /// Returns the name for a station ID, or an empty string when no station matches. That empty
    /// string then becomes the text of the group node.
    /// </summary>
    private string GetStationAssignment(int iStationAssignmentID)
    {
      string sReturn = string.Empty;
      foreach (StationAssignment oStationAssignment in m_listStations)
      {
        if (oStationAssignment.iID == iStationAssignmentID)
        {
          sReturn = oStationAssignment.sAssignment;
          break;
        }
      }
      return sReturn;
    }

    /// <summary>
    /// Returns the first root node whose text matches exactly, or null; only the top level is
    /// searched.
    /// </summary>
    private TreeNode GetRootNode(string sSearch)
    {
      TreeNode  tnReturn = null;
      foreach (TreeNode tnNode in tvPersonnel.Nodes)
      {
        if (tnNode.Text == sSearch)
        {
          tnReturn = tnNode;
          break;
        }
      }
      return tnReturn;
    }

    private bool NodeIsThere(string sNode)
    {
      bool bIsThere = false;
      foreach (object nodeType in tvPersonnel.Nodes)
      {
        if (((TreeNode)nodeType).Text == sNode)
        {
          bIsThere = true;
          break;
        }
      }
      return bIsThere;
    }

    private bool IsStationAssignment(string sText)
    {
      bool bIsThere = false;
      foreach (StationAssignment oStation in m_listStations)
      {
        if (oStation.sAssignment == sText)
        {
          bIsThere = true;
          break;
        }
      }

      return bIsThere;
    }

    
		/// <summary>
		/// A node counts as a group when its text contains "Personnel", "Inactive" or "Reserve", or
		/// equals a station name, or has no parent. Setting Checked on the children raises this handler again for
		/// each child.
		/// </summary>
		private void tvPersonnel_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
      bool bHandleChildren = false;
			// IndexOf here is case-sensitive. A person node whose text contains one of these words
			// is also treated as a group, so it skips the parent-unchecking branch below.
			if (   e.Node.Text.IndexOf("Personnel") != -1 || e.Node.Text.IndexOf("Inactive") != -1 
          ||  e.Node.Text.IndexOf("Reserve") != -1 )
			{
				bHandleChildren = true;
			}
			
      if (IsStationAssignment(e.Node.Text) || e.Node.Parent == null)
      {
        bHandleChildren = true;
      }

      if (bHandleChildren)
      {
        // Check Off all the kids
        if (e.Action != TreeViewAction.Unknown)
        {
          foreach (object nodeType in e.Node.Nodes)
          {
            ((TreeNode)nodeType).Checked = e.Node.Checked;
          }
        }
      }
      else
      {
        // Unchecking a member under a checked group unchecks only the group. Checking every member
        // does not check the group again.
        if (e.Node.Parent.Checked)
        {
          if (!e.Node.Checked)
          {
            // Uncheck the parent
            e.Node.Parent.Checked = false;
            e.Node.Checked = false;
          }
        }
      }
      
      int iCount = 0;
      foreach (object nodeType in tvPersonnel.Nodes)
      {
        foreach (object nodePerson in ((TreeNode)nodeType).Nodes)
        {
          if (((TreeNode)nodePerson).Checked) 
            iCount++;
        }
      }
      
    }
    
    
    #region Window event handlers

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    private void btnAdd_Click(object sender, System.EventArgs e)
    {
      // Only second-level nodes are read, in group order and then node order. A checked group with
      // no checked members adds nothing.
      foreach (object nodeType in tvPersonnel.Nodes)
      {
        foreach (TreeNode nodePerson in ((TreeNode)nodeType).Nodes)
        {
          if (nodePerson.Checked)
          {
            listFFIDs.Add((int)nodePerson.Tag);
          }
        }
      }

      this.DialogResult = DialogResult.OK;
      this.Close();

    }
    #endregion

    /// <summary>
    /// CheckBoxes must stay true for users to check nodes at all, which both the AfterCheck handler
    /// and btnAdd_Click depend on.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMultiplePersonnelFrm));
      this.tvPersonnel = new System.Windows.Forms.TreeView();
      this.btnAdd = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // tvPersonnel
      // 
      this.tvPersonnel.CheckBoxes = true;
      this.tvPersonnel.Location = new System.Drawing.Point(16, 15);
      this.tvPersonnel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tvPersonnel.Name = "tvPersonnel";
      this.tvPersonnel.Size = new System.Drawing.Size(419, 420);
      this.tvPersonnel.TabIndex = 140;
      this.tvPersonnel.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterCheck);
      // 
      // btnAdd
      // 
      this.btnAdd.Location = new System.Drawing.Point(16, 443);
      this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(100, 28);
      this.btnAdd.TabIndex = 141;
      this.btnAdd.Text = "Add";
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(336, 443);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(100, 28);
      this.btnCancel.TabIndex = 142;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // AddMultiplePersonnelFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(452, 485);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnAdd);
      this.Controls.Add(this.tvPersonnel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AddMultiplePersonnelFrm";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add Multiple";
      this.Load += new System.EventHandler(this.AddMultiplePersonnelFrm_Load);
      this.ResumeLayout(false);

    }
  }
}
