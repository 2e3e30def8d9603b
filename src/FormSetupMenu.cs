/*
 * Serves as the setup menu page. The constructor gives seven buttons their texts and integer tags.
 * Refresh shows or hides the ATIS button from the ATISEnable setting. Every button shares one
 * click handler, which passes its tag to the hosting MainFrame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
  /// <summary>
  /// Root page of the setup tree: one button per child node. A click selects that child node
  /// through MainFrame.SetSelectedSubNode, which shows its page.
  /// </summary>
  public class FormSetupMenu : Form, IFormBase
  {
    private System.ComponentModel.IContainer components;
    private Button buttonSetupMenuDSCSetup;
    private Button buttonSetupMenuGMSetup;
    private Button buttonSetupMenuWaypointSetup;
    private Button buttonSetupMenuChannelsSetup;
    private Button buttonSetupMenuGPSSetup;
    private Button buttonSetupMenuConfiguration;
    private Button buttonSetupMenuATISSetup;

    public FormSetupMenu()
    {
      InitializeComponent();

      // The buttons carry the same texts as the child nodes they select.
      this.buttonSetupMenuDSCSetup.Text = YCE12Resources.Menu01_01;
      this.buttonSetupMenuGMSetup.Text = YCE12Resources.Menu01_02;
      this.buttonSetupMenuWaypointSetup.Text = YCE12Resources.Menu01_03;
      this.buttonSetupMenuChannelsSetup.Text = YCE12Resources.Menu01_04;
      this.buttonSetupMenuGPSSetup.Text = YCE12Resources.Menu01_05;
      this.buttonSetupMenuConfiguration.Text = YCE12Resources.Menu01_06;
      this.buttonSetupMenuATISSetup.Text = YCE12Resources.Menu01_07;

      // The tag is the child node index: the tree builds the children in this order.
      this.buttonSetupMenuDSCSetup.Tag = 0;
      this.buttonSetupMenuGMSetup.Tag = 1;
      this.buttonSetupMenuWaypointSetup.Tag = 2;
      this.buttonSetupMenuChannelsSetup.Tag = 3;
      this.buttonSetupMenuGPSSetup.Tag = 4;
      this.buttonSetupMenuConfiguration.Tag = 5;
      this.buttonSetupMenuATISSetup.Tag = 6;
    }

    /// <summary>
    /// The ATIS node is in the tree only while ATIS is enabled (MainFrame.TreeDisplayChanged), so
    /// its button is shown only then.
    /// </summary>
    public override void Refresh()
    {
      DataManager dataManager = YCE12Utility.GetDataManager();
      // The stored ATISEnable value goes through Convert.ToBoolean, so any nonzero number shows
      // the button.
      this.buttonSetupMenuATISSetup.Visible = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.ATISEnable));

      // The visibility is set before base.Refresh so the repaint already reflects it.
      base.Refresh();
    }

    /// <summary>
    /// The page has no inputs, so the check always passes with a null message.
    /// </summary>
    public bool CheckData(
      out string errMessage)
    {
      errMessage = null;

      return true;
    }

    public void ActivateForm()
    {
      this.Focus();
    }

    private void buttonSetupMenu_Click(object sender, EventArgs e)
    {
      // When the form is not hosted by a MainFrame, the click does nothing.
      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      // The unboxing cast to int works because the constructor stored int tags.
      mainFrame.SetSelectedSubNode((int)((Button)sender).Tag);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The designer stacks the buttons at x = 15, 40 pixels apart, in the same order as their tags.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonSetupMenuDSCSetup = new System.Windows.Forms.Button();
      this.buttonSetupMenuGMSetup = new System.Windows.Forms.Button();
      this.buttonSetupMenuWaypointSetup = new System.Windows.Forms.Button();
      this.buttonSetupMenuChannelsSetup = new System.Windows.Forms.Button();
      this.buttonSetupMenuGPSSetup = new System.Windows.Forms.Button();
      this.buttonSetupMenuConfiguration = new System.Windows.Forms.Button();
      this.buttonSetupMenuATISSetup = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // buttonSetupMenuDSCSetup
      // 
      this.buttonSetupMenuDSCSetup.Location = new System.Drawing.Point(15, 15);
      this.buttonSetupMenuDSCSetup.Name = "buttonSetupMenuDSCSetup";
      this.buttonSetupMenuDSCSetup.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuDSCSetup.TabIndex = 0;
      this.buttonSetupMenuDSCSetup.UseVisualStyleBackColor = true;
      this.buttonSetupMenuDSCSetup.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // buttonSetupMenuGMSetup
      // 
      this.buttonSetupMenuGMSetup.Location = new System.Drawing.Point(15, 55);
      this.buttonSetupMenuGMSetup.Name = "buttonSetupMenuGMSetup";
      this.buttonSetupMenuGMSetup.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuGMSetup.TabIndex = 1;
      this.buttonSetupMenuGMSetup.UseVisualStyleBackColor = true;
      this.buttonSetupMenuGMSetup.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // buttonSetupMenuWaypointSetup
      // 
      this.buttonSetupMenuWaypointSetup.Location = new System.Drawing.Point(15, 95);
      this.buttonSetupMenuWaypointSetup.Name = "buttonSetupMenuWaypointSetup";
      this.buttonSetupMenuWaypointSetup.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuWaypointSetup.TabIndex = 2;
      this.buttonSetupMenuWaypointSetup.UseVisualStyleBackColor = true;
      this.buttonSetupMenuWaypointSetup.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // buttonSetupMenuChannelsSetup
      // 
      this.buttonSetupMenuChannelsSetup.Location = new System.Drawing.Point(15, 135);
      this.buttonSetupMenuChannelsSetup.Name = "buttonSetupMenuChannelsSetup";
      this.buttonSetupMenuChannelsSetup.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuChannelsSetup.TabIndex = 3;
      this.buttonSetupMenuChannelsSetup.UseVisualStyleBackColor = true;
      this.buttonSetupMenuChannelsSetup.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // buttonSetupMenuGPSSetup
      // 
      this.buttonSetupMenuGPSSetup.Location = new System.Drawing.Point(15, 175);
      this.buttonSetupMenuGPSSetup.Name = "buttonSetupMenuGPSSetup";
      this.buttonSetupMenuGPSSetup.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuGPSSetup.TabIndex = 4;
      this.buttonSetupMenuGPSSetup.UseVisualStyleBackColor = true;
      this.buttonSetupMenuGPSSetup.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // buttonSetupMenuConfiguration
      // 
      this.buttonSetupMenuConfiguration.Location = new System.Drawing.Point(15, 215);
      this.buttonSetupMenuConfiguration.Name = "buttonSetupMenuConfiguration";
      this.buttonSetupMenuConfiguration.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuConfiguration.TabIndex = 5;
      this.buttonSetupMenuConfiguration.UseVisualStyleBackColor = true;
      this.buttonSetupMenuConfiguration.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // buttonSetupMenuATISSetup
      // 
      this.buttonSetupMenuATISSetup.Location = new System.Drawing.Point(15, 255);
      this.buttonSetupMenuATISSetup.Name = "buttonSetupMenuATISSetup";
      this.buttonSetupMenuATISSetup.Size = new System.Drawing.Size(200, 30);
      this.buttonSetupMenuATISSetup.TabIndex = 6;
      this.buttonSetupMenuATISSetup.UseVisualStyleBackColor = true;
      this.buttonSetupMenuATISSetup.Click += new System.EventHandler(this.buttonSetupMenu_Click);
      // 
      // FormSetupMenu
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(529, 451);
      this.Controls.Add(this.buttonSetupMenuATISSetup);
      this.Controls.Add(this.buttonSetupMenuConfiguration);
      this.Controls.Add(this.buttonSetupMenuGPSSetup);
      this.Controls.Add(this.buttonSetupMenuChannelsSetup);
      this.Controls.Add(this.buttonSetupMenuWaypointSetup);
      this.Controls.Add(this.buttonSetupMenuGMSetup);
      this.Controls.Add(this.buttonSetupMenuDSCSetup);
      this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "FormSetupMenu";
      this.ResumeLayout(false);

    }
  }
}
