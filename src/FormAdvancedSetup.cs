/*
 * Shows and edits settings kept in the shared DataManager: three usable channel-group flags with
 * their names, a TX Po display choice, SCAN and Dual Watch. The constructor and Refresh copy
 * stored values into the controls while _Initializing is set. The change handlers write each user
 * edit straight back to DataManager and skip work while that flag is set. The group handlers also
 * ask the parent MainFrame to redraw its tree. Unchecking the group that UICChannelGroup points at
 * resets that setting from CurrentDestination. The constructor fills the combo lists but selects
 * nothing, so Refresh must run before the combos show stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace TALDATIA
{
  public class FormAdvancedSetup : Form, IFormBase
  {
    /// <summary>
    /// True while code, not the user, is filling the controls. Every change handler returns at once
    /// while it is set, so loading values neither writes them back to DataManager nor triggers tree
    /// redraws.
    /// </summary>
    bool _Initializing;

    private System.ComponentModel.IContainer components;

    private Label labelAdvancedSetupScanningFunction;
    private Label labelAdvancedSetupUsableCHGroup;
    private Label labelAdvancedSetupDualWatch;
    private Label labelAdvancedSetupSCAN;
    private Label labelAdvancedSetupTXPoDisplay;
    private CHGroupNameTextBox chGroupNameTextBoxAdvancedSetupGroup1;
    private CHGroupNameTextBox chGroupNameTextBoxAdvancedSetupGroup3;
    private CHGroupNameTextBox chGroupNameTextBoxAdvancedSetupGroup2;
    private ComboBox comboBoxAdvancedSetupTXPoDisplay;
    private ComboBox comboBoxAdvancedSetupSCAN;
    private ComboBox comboBoxAdvancedSetupDualWatch;
    private CheckBox checkBoxAdvancedSetupGroup1;
    private CheckBox checkBoxAdvancedSetupGroup2;
    private CheckBox checkBoxAdvancedSetupGroup3;
    private Label labelAdvancedSetupStartingTXMode;

    /// <summary>
    /// Loads the checkboxes and names and builds the three combo lists under _Initializing. Binding
    /// the DataSource can raise SelectedIndexChanged, which the flag suppresses. Combo selections
    /// are set only by Refresh.
    /// </summary>
    public FormAdvancedSetup()
    {
      _Initializing = true;

      InitializeComponent();

      DataManager dm = YCE12Utility.GetDataManager();

      // For a numeric stored value, 0 leaves the box unchecked and any other number checks it.
      this.checkBoxAdvancedSetupGroup1.Checked = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.UsableCHGroup1));
      this.checkBoxAdvancedSetupGroup2.Checked = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.UsableCHGroup2));
      this.checkBoxAdvancedSetupGroup3.Checked = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.UsableCHGroup3));
      // The stored names must be strings or null, or this cast throws.
      this.chGroupNameTextBoxAdvancedSetupGroup1.Text = (string)dm.GetData(DataManager.DataManagerID.CHG1GroupName);
      this.chGroupNameTextBoxAdvancedSetupGroup2.Text = (string)dm.GetData(DataManager.DataManagerID.CHG2GroupName);
      this.chGroupNameTextBoxAdvancedSetupGroup3.Text = (string)dm.GetData(DataManager.DataManagerID.CHG3GroupName);

      // Items of YCE12Utility.TxPoDisplay must expose Key and Value members. The combo shows
      // Value, and SelectedValue returns Key, which Refresh and the handler use as the stored
      // integer.
      this.comboBoxAdvancedSetupTXPoDisplay.DisplayMember = "Value";
      this.comboBoxAdvancedSetupTXPoDisplay.ValueMember = "Key";
      this.comboBoxAdvancedSetupTXPoDisplay.DataSource = new BindingSource(YCE12Utility.TxPoDisplay, null);

      // These two lists hold enum member names as plain strings. Refresh turns the stored integer
      // into a name to select, and the handlers parse the selected name back to an integer.
      this.comboBoxAdvancedSetupSCAN.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.Scan)));
      this.comboBoxAdvancedSetupDualWatch.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.DualWatch)));

      _Initializing = false;
    }

    /// <summary>
    /// Reloads every control, including the combo selections, with change handlers muted, then lets
    /// the base class repaint.
    /// </summary>
    public override void Refresh()
    {
      _Initializing = true;

      DataManager dm = YCE12Utility.GetDataManager();

      this.checkBoxAdvancedSetupGroup1.Checked = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.UsableCHGroup1));
      this.checkBoxAdvancedSetupGroup2.Checked = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.UsableCHGroup2));
      this.checkBoxAdvancedSetupGroup3.Checked = Convert.ToBoolean(dm.GetData(DataManager.DataManagerID.UsableCHGroup3));
      this.chGroupNameTextBoxAdvancedSetupGroup1.Text = (string)dm.GetData(DataManager.DataManagerID.CHG1GroupName);
      this.chGroupNameTextBoxAdvancedSetupGroup2.Text = (string)dm.GetData(DataManager.DataManagerID.CHG2GroupName);
      this.chGroupNameTextBoxAdvancedSetupGroup3.Text = (string)dm.GetData(DataManager.DataManagerID.CHG3GroupName);

      // The stored value must be a boxed int and match one of the Key values in TxPoDisplay.
      this.comboBoxAdvancedSetupTXPoDisplay.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.TxPoDisplay);

      int scan = (int)dm.GetData(DataManager.DataManagerID.Scan);
      // The stored number goes through its text form into the enum, and its name selects the item.
      // For example, 1 becomes "1", then the Scan member with value 1, whose name is in the list.
      // A number with no defined member parses but names itself as digits, which match no list
      // item.
      YCE12Utility.Scan tempScan = (YCE12Utility.Scan)Enum.Parse(typeof(YCE12Utility.Scan), scan.ToString());
      this.comboBoxAdvancedSetupSCAN.SelectedItem = tempScan.ToString();

      int dualWatch = (int)dm.GetData(DataManager.DataManagerID.DualWatch);
      YCE12Utility.DualWatch tempDualWatch = (YCE12Utility.DualWatch)Enum.Parse(typeof(YCE12Utility.DualWatch), dualWatch.ToString());
      this.comboBoxAdvancedSetupDualWatch.SelectedItem = tempDualWatch.ToString();

      _Initializing = false;

      base.Refresh();
    }

    /// <summary>
    /// Validates nothing and always reports success with a null message, because each handler has
    /// already stored its edit.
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


    /// <summary>
    /// Saves group 1's flag, then with a MainFrame parent redraws the tree. If the current
    /// UICChannelGroup entry is group 1 and the box was just cleared, it replaces that setting.
    /// </summary>
    private void checkBoxAdvancedSetupGroup1_CheckedChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();

      // Checked becomes 1 or 0, is parsed as a UsableCHGroup value and cast back, so the stored
      // integer is 0 for unchecked and 1 for checked.
      int enumCheck = (int)Enum.Parse(
        typeof(YCE12Utility.UsableCHGroup), Convert.ToInt32(this.checkBoxAdvancedSetupGroup1.Checked).ToString());

      dm.SetData(DataManager.DataManagerID.UsableCHGroup1, enumCheck);

      // Without a MainFrame parent the flag is still saved, but the tree redraw and the
      // UICChannelGroup check are both skipped.
      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      mainFrame.TreeDisplayChanged();

      // The stored UICChannelGroup is used as an index into YCE12Utility.UICChannelGroup, so it
      // must lie within that collection.
      int uicChannelGroup = (int)dm.GetData(DataManager.DataManagerID.UICChannelGroup);
      if (YCE12Utility.UICChannelGroup[uicChannelGroup].Equals(YCE12Utility.UIC_CHANNEL_GROUP_GROUP1)
        && checkBoxAdvancedSetupGroup1.Checked == false)
      {
        //「ユーザ使用可能なチャンネル」の設定を変更して、
        //操作対象とするCH メニ－ーの「使用可能なｸﾞﾙｰﾌﾟ」の設定とあわなくなってしまった場合、
        //先頭で可能としている「使用可能なｸﾞﾙｰﾌﾟ」に変更する。

        int it = 0;
        // Destination "USA" gives 0, "EU" gives 1, and any other destination gives 2. For example,
        // clearing group 1 while it is selected under "EU" stores 1.
        if (dm.CurrentDestination.Equals("USA"))
        {
          it = 0;
        }
        else if (dm.CurrentDestination.Equals("EU"))
        {
          it = 1;
        }
        else
        {
          it = 2;
        }
        dm.SetData(DataManager.DataManagerID.UICChannelGroup, it);
      }
    }

    /// <summary>
    /// Same steps as the group 1 handler, for group 2's flag and the group 2 constant.
    /// </summary>
    private void checkBoxAdvancedSetupGroup2_CheckedChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();

      int enumCheck = (int)Enum.Parse(
        typeof(YCE12Utility.UsableCHGroup), Convert.ToInt32(this.checkBoxAdvancedSetupGroup2.Checked).ToString());

      dm.SetData(DataManager.DataManagerID.UsableCHGroup2, enumCheck);

      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      mainFrame.TreeDisplayChanged();

      int uicChannelGroup = (int)dm.GetData(DataManager.DataManagerID.UICChannelGroup);
      if (YCE12Utility.UICChannelGroup[uicChannelGroup].Equals(YCE12Utility.UIC_CHANNEL_GROUP_GROUP2)
        && checkBoxAdvancedSetupGroup2.Checked == false)
      {
        //「ユーザ使用可能なチャンネル」の設定を変更して、
        //操作対象とするCH メニューの「使用可能なｸﾞﾙｰﾌﾟ」の設定とあわなくなってしまった場合、
        //先頭で可能としている「使用可能なｸﾞﾙｰﾌﾟ」に変更する。

        int it = 0;
        if (dm.CurrentDestination.Equals("USA"))
        {
          it = 0;
        }
        else if (dm.CurrentDestination.Equals("EU"))
        {
          it = 1;
        }
        else
        {
          it = 2;
        }
        dm.SetData(DataManager.DataManagerID.UICChannelGroup, it);
      }
    }

    /// <summary>
    /// Same steps as the group 1 handler, for group 3's flag and the group 3 constant.
    /// </summary>
    private void checkBoxAdvancedSetupGroup3_CheckedChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();

      int enumCheck = (int)Enum.Parse(
        typeof(YCE12Utility.UsableCHGroup), Convert.ToInt32(this.checkBoxAdvancedSetupGroup3.Checked).ToString());

      dm.SetData(DataManager.DataManagerID.UsableCHGroup3, enumCheck);

      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      mainFrame.TreeDisplayChanged();

      int uicChannelGroup = (int)dm.GetData(DataManager.DataManagerID.UICChannelGroup);
      if (YCE12Utility.UICChannelGroup[uicChannelGroup].Equals(YCE12Utility.UIC_CHANNEL_GROUP_GROUP3)
        && checkBoxAdvancedSetupGroup3.Checked == false)
      {
        //「ユーザ使用可能なチャンネル」の設定を変更して、
        //操作対象とするCH メニューの「使用可能なｸﾞﾙｰﾌﾟ」の設定とあわなくなってしまった場合、
        //先頭で可能としている「使用可能なｸﾞﾙｰﾌﾟ」に変更する。

        int it = 0;
        if (dm.CurrentDestination.Equals("USA"))
        {
          it = 0;
        }
        else if (dm.CurrentDestination.Equals("EU"))
        {
          it = 1;
        }
        else
        {
          it = 2;
        }
        dm.SetData(DataManager.DataManagerID.UICChannelGroup, it);
      }
    }

    private void checkBoxAdvancedSetupWXCHGroup_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Stores the name on every text change, so each keystroke updates DataManager and redraws the
    /// tree. The designer limits these boxes to 4 characters.
    /// </summary>
    private void chGroupNameTextBoxAdvancedSetupGroup1_TextChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();
      dm.SetData(DataManager.DataManagerID.CHG1GroupName, this.chGroupNameTextBoxAdvancedSetupGroup1.Text);

      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      mainFrame.TreeDisplayChanged();
    }

    /// <summary>
    /// Same as the group 1 name handler, for CHG2GroupName.
    /// </summary>
    private void chGroupNameTextBoxAdvancedSetupGroup2_TextChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();
      dm.SetData(DataManager.DataManagerID.CHG2GroupName, this.chGroupNameTextBoxAdvancedSetupGroup2.Text);

      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      mainFrame.TreeDisplayChanged();
    }

    /// <summary>
    /// Same as the group 1 name handler, for CHG3GroupName.
    /// </summary>
    private void chGroupNameTextBoxAdvancedSetupGroup3_TextChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();
      dm.SetData(DataManager.DataManagerID.CHG3GroupName, this.chGroupNameTextBoxAdvancedSetupGroup3.Text);

      MainFrame mainFrame = this.ParentForm as MainFrame;
      if (mainFrame == null)
      {
        return;
      }

      mainFrame.TreeDisplayChanged();
    }

    /// <summary>
    /// SelectedValue is the Key of the chosen TxPoDisplay entry and is cast straight to int, so
    /// keys must be ints. No tree redraw follows.
    /// </summary>
    private void comboBoxAdvancedSetupTXPoDisplay_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();

      int selectedValue = (int)this.comboBoxAdvancedSetupTXPoDisplay.SelectedValue;

      dm.SetData(DataManager.DataManagerID.TxPoDisplay, selectedValue);
    }

    private void comboBoxAdvancedSetupSCAN_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();

      // The selected name is parsed back to its enum value, and that integer is stored. For
      // example, selecting the name of the member with value 2 stores 2.
      string text = this.comboBoxAdvancedSetupSCAN.SelectedItem as string;
      int value = (int)Enum.Parse(
        typeof(YCE12Utility.Scan), text);

      dm.SetData(DataManager.DataManagerID.Scan, value);
    }

    private void comboBoxAdvancedSetupDualWatch_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_Initializing)
      {
        return;
      }

      DataManager dm = YCE12Utility.GetDataManager();

      // Same name-to-integer conversion as SCAN, using the DualWatch enum.
      string text = this.comboBoxAdvancedSetupDualWatch.SelectedItem as string;
      int value = (int)Enum.Parse(
        typeof(YCE12Utility.DualWatch), text);

      dm.SetData(DataManager.DataManagerID.DualWatch, value);
    }

    /// <summary>
    /// Each checkbox Enter handler shows status text Status02 when the control gains focus.
    /// </summary>
    private void checkBoxAdvancedSetupGroup1_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
    }

    private void checkBoxAdvancedSetupGroup2_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
    }

    private void checkBoxAdvancedSetupGroup3_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
    }

    private void checkBoxAdvancedSetupWXCHGroup_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
    }

    private void checkBoxAdvancedSetupEXPCH_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
    }

    /// <summary>
    /// The name boxes share status text Status64.
    /// </summary>
    private void chGroupNameTextBoxAdvancedSetupGroup1_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status64);
    }

    private void chGroupNameTextBoxAdvancedSetupGroup2_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status64);
    }

    private void chGroupNameTextBoxAdvancedSetupGroup3_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status64);
    }

    /// <summary>
    /// The three combos share status text Status03.
    /// </summary>
    private void comboBoxAdvancedSetupTXPoDisplay_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
    }

    private void comboBoxAdvancedSetupSCAN_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
    }

    private void comboBoxAdvancedSetupDualWatch_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
    }



    /// <summary>
    /// Releases the components container only when disposing is true, then the base form's
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the group checkboxes, each with a name box beside it in tab order, then the TX Po
    /// display row and the SCAN and Dual Watch rows. The form is borderless, uses a fixed pixel
    /// font and does no automatic scaling.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelAdvancedSetupScanningFunction = new System.Windows.Forms.Label();
      this.labelAdvancedSetupUsableCHGroup = new System.Windows.Forms.Label();
      this.labelAdvancedSetupDualWatch = new System.Windows.Forms.Label();
      this.labelAdvancedSetupSCAN = new System.Windows.Forms.Label();
      this.labelAdvancedSetupTXPoDisplay = new System.Windows.Forms.Label();
      this.comboBoxAdvancedSetupTXPoDisplay = new System.Windows.Forms.ComboBox();
      this.comboBoxAdvancedSetupSCAN = new System.Windows.Forms.ComboBox();
      this.comboBoxAdvancedSetupDualWatch = new System.Windows.Forms.ComboBox();
      this.checkBoxAdvancedSetupGroup1 = new System.Windows.Forms.CheckBox();
      this.checkBoxAdvancedSetupGroup2 = new System.Windows.Forms.CheckBox();
      this.checkBoxAdvancedSetupGroup3 = new System.Windows.Forms.CheckBox();
      this.chGroupNameTextBoxAdvancedSetupGroup2 = new TALDATIA.CHGroupNameTextBox();
      this.chGroupNameTextBoxAdvancedSetupGroup3 = new TALDATIA.CHGroupNameTextBox();
      this.chGroupNameTextBoxAdvancedSetupGroup1 = new TALDATIA.CHGroupNameTextBox();
      this.labelAdvancedSetupStartingTXMode = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // labelAdvancedSetupScanningFunction
      //
      this.labelAdvancedSetupScanningFunction.AutoSize = true;
      this.labelAdvancedSetupScanningFunction.Location = new System.Drawing.Point(15, 198);
      this.labelAdvancedSetupScanningFunction.Name = "labelAdvancedSetupScanningFunction";
      this.labelAdvancedSetupScanningFunction.Size = new System.Drawing.Size(121, 15);
      this.labelAdvancedSetupScanningFunction.TabIndex = 12;
      this.labelAdvancedSetupScanningFunction.Text = "■ Scanning Function";
      this.labelAdvancedSetupScanningFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // labelAdvancedSetupUsableCHGroup
      //
      this.labelAdvancedSetupUsableCHGroup.AutoSize = true;
      this.labelAdvancedSetupUsableCHGroup.Location = new System.Drawing.Point(15, 14);
      this.labelAdvancedSetupUsableCHGroup.Name = "labelAdvancedSetupUsableCHGroup";
      this.labelAdvancedSetupUsableCHGroup.Size = new System.Drawing.Size(112, 15);
      this.labelAdvancedSetupUsableCHGroup.TabIndex = 0;
      this.labelAdvancedSetupUsableCHGroup.Text = "■ Usable CH Group";
      this.labelAdvancedSetupUsableCHGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // labelAdvancedSetupDualWatch
      //
      this.labelAdvancedSetupDualWatch.AutoSize = true;
      this.labelAdvancedSetupDualWatch.Location = new System.Drawing.Point(54, 256);
      this.labelAdvancedSetupDualWatch.Name = "labelAdvancedSetupDualWatch";
      this.labelAdvancedSetupDualWatch.Size = new System.Drawing.Size(72, 15);
      this.labelAdvancedSetupDualWatch.TabIndex = 15;
      this.labelAdvancedSetupDualWatch.Text = "Dual Watch";
      this.labelAdvancedSetupDualWatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // labelAdvancedSetupSCAN
      //
      this.labelAdvancedSetupSCAN.AutoSize = true;
      this.labelAdvancedSetupSCAN.Location = new System.Drawing.Point(54, 226);
      this.labelAdvancedSetupSCAN.Name = "labelAdvancedSetupSCAN";
      this.labelAdvancedSetupSCAN.Size = new System.Drawing.Size(39, 15);
      this.labelAdvancedSetupSCAN.TabIndex = 13;
      this.labelAdvancedSetupSCAN.Text = "SCAN";
      this.labelAdvancedSetupSCAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // labelAdvancedSetupTXPoDisplay
      //
      this.labelAdvancedSetupTXPoDisplay.AutoSize = true;
      this.labelAdvancedSetupTXPoDisplay.Location = new System.Drawing.Point(54, 162);
      this.labelAdvancedSetupTXPoDisplay.Name = "labelAdvancedSetupTXPoDisplay";
      this.labelAdvancedSetupTXPoDisplay.Size = new System.Drawing.Size(84, 15);
      this.labelAdvancedSetupTXPoDisplay.TabIndex = 10;
      this.labelAdvancedSetupTXPoDisplay.Text = "TX Po Display";
      this.labelAdvancedSetupTXPoDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // comboBoxAdvancedSetupTXPoDisplay
      //
      this.comboBoxAdvancedSetupTXPoDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAdvancedSetupTXPoDisplay.FormattingEnabled = true;
      this.comboBoxAdvancedSetupTXPoDisplay.Location = new System.Drawing.Point(175, 159);
      this.comboBoxAdvancedSetupTXPoDisplay.Name = "comboBoxAdvancedSetupTXPoDisplay";
      this.comboBoxAdvancedSetupTXPoDisplay.Size = new System.Drawing.Size(160, 23);
      this.comboBoxAdvancedSetupTXPoDisplay.TabIndex = 11;
      this.comboBoxAdvancedSetupTXPoDisplay.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTXPoDisplay_SelectedIndexChanged);
      this.comboBoxAdvancedSetupTXPoDisplay.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTXPoDisplay_Enter);
      //
      // comboBoxAdvancedSetupSCAN
      //
      this.comboBoxAdvancedSetupSCAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAdvancedSetupSCAN.FormattingEnabled = true;
      this.comboBoxAdvancedSetupSCAN.Location = new System.Drawing.Point(175, 223);
      this.comboBoxAdvancedSetupSCAN.Name = "comboBoxAdvancedSetupSCAN";
      this.comboBoxAdvancedSetupSCAN.Size = new System.Drawing.Size(160, 23);
      this.comboBoxAdvancedSetupSCAN.TabIndex = 14;
      this.comboBoxAdvancedSetupSCAN.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupSCAN_SelectedIndexChanged);
      this.comboBoxAdvancedSetupSCAN.Enter += new System.EventHandler(this.comboBoxAdvancedSetupSCAN_Enter);
      //
      // comboBoxAdvancedSetupDualWatch
      //
      this.comboBoxAdvancedSetupDualWatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAdvancedSetupDualWatch.FormattingEnabled = true;
      this.comboBoxAdvancedSetupDualWatch.Location = new System.Drawing.Point(175, 253);
      this.comboBoxAdvancedSetupDualWatch.Name = "comboBoxAdvancedSetupDualWatch";
      this.comboBoxAdvancedSetupDualWatch.Size = new System.Drawing.Size(160, 23);
      this.comboBoxAdvancedSetupDualWatch.TabIndex = 16;
      this.comboBoxAdvancedSetupDualWatch.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupDualWatch_SelectedIndexChanged);
      this.comboBoxAdvancedSetupDualWatch.Enter += new System.EventHandler(this.comboBoxAdvancedSetupDualWatch_Enter);
      //
      // checkBoxAdvancedSetupGroup1
      //
      this.checkBoxAdvancedSetupGroup1.AutoSize = true;
      this.checkBoxAdvancedSetupGroup1.Location = new System.Drawing.Point(57, 40);
      this.checkBoxAdvancedSetupGroup1.Name = "checkBoxAdvancedSetupGroup1";
      this.checkBoxAdvancedSetupGroup1.Size = new System.Drawing.Size(70, 19);
      this.checkBoxAdvancedSetupGroup1.TabIndex = 1;
      this.checkBoxAdvancedSetupGroup1.Text = "Group 1";
      this.checkBoxAdvancedSetupGroup1.UseVisualStyleBackColor = true;
      this.checkBoxAdvancedSetupGroup1.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedSetupGroup1_CheckedChanged);
      this.checkBoxAdvancedSetupGroup1.Enter += new System.EventHandler(this.checkBoxAdvancedSetupGroup1_Enter);
      //
      // checkBoxAdvancedSetupGroup2
      //
      this.checkBoxAdvancedSetupGroup2.AutoSize = true;
      this.checkBoxAdvancedSetupGroup2.Location = new System.Drawing.Point(57, 70);
      this.checkBoxAdvancedSetupGroup2.Name = "checkBoxAdvancedSetupGroup2";
      this.checkBoxAdvancedSetupGroup2.Size = new System.Drawing.Size(70, 19);
      this.checkBoxAdvancedSetupGroup2.TabIndex = 3;
      this.checkBoxAdvancedSetupGroup2.Text = "Group 2";
      this.checkBoxAdvancedSetupGroup2.UseVisualStyleBackColor = true;
      this.checkBoxAdvancedSetupGroup2.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedSetupGroup2_CheckedChanged);
      this.checkBoxAdvancedSetupGroup2.Enter += new System.EventHandler(this.checkBoxAdvancedSetupGroup2_Enter);
      //
      // checkBoxAdvancedSetupGroup3
      //
      this.checkBoxAdvancedSetupGroup3.AutoSize = true;
      this.checkBoxAdvancedSetupGroup3.Location = new System.Drawing.Point(57, 100);
      this.checkBoxAdvancedSetupGroup3.Name = "checkBoxAdvancedSetupGroup3";
      this.checkBoxAdvancedSetupGroup3.Size = new System.Drawing.Size(70, 19);
      this.checkBoxAdvancedSetupGroup3.TabIndex = 5;
      this.checkBoxAdvancedSetupGroup3.Text = "Group 3";
      this.checkBoxAdvancedSetupGroup3.UseVisualStyleBackColor = true;
      this.checkBoxAdvancedSetupGroup3.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedSetupGroup3_CheckedChanged);
      this.checkBoxAdvancedSetupGroup3.Enter += new System.EventHandler(this.checkBoxAdvancedSetupGroup3_Enter);
      //
      // chGroupNameTextBoxAdvancedSetupGroup2
      //
      this.chGroupNameTextBoxAdvancedSetupGroup2.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.chGroupNameTextBoxAdvancedSetupGroup2.Location = new System.Drawing.Point(133, 68);
      this.chGroupNameTextBoxAdvancedSetupGroup2.MaxLength = 4;
      this.chGroupNameTextBoxAdvancedSetupGroup2.Name = "chGroupNameTextBoxAdvancedSetupGroup2";
      this.chGroupNameTextBoxAdvancedSetupGroup2.Size = new System.Drawing.Size(100, 21);
      this.chGroupNameTextBoxAdvancedSetupGroup2.TabIndex = 4;
      this.chGroupNameTextBoxAdvancedSetupGroup2.TextChanged += new System.EventHandler(this.chGroupNameTextBoxAdvancedSetupGroup2_TextChanged);
      this.chGroupNameTextBoxAdvancedSetupGroup2.Enter += new System.EventHandler(this.chGroupNameTextBoxAdvancedSetupGroup2_Enter);
      //
      // chGroupNameTextBoxAdvancedSetupGroup3
      //
      this.chGroupNameTextBoxAdvancedSetupGroup3.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.chGroupNameTextBoxAdvancedSetupGroup3.Location = new System.Drawing.Point(133, 98);
      this.chGroupNameTextBoxAdvancedSetupGroup3.MaxLength = 4;
      this.chGroupNameTextBoxAdvancedSetupGroup3.Name = "chGroupNameTextBoxAdvancedSetupGroup3";
      this.chGroupNameTextBoxAdvancedSetupGroup3.Size = new System.Drawing.Size(100, 21);
      this.chGroupNameTextBoxAdvancedSetupGroup3.TabIndex = 6;
      this.chGroupNameTextBoxAdvancedSetupGroup3.TextChanged += new System.EventHandler(this.chGroupNameTextBoxAdvancedSetupGroup3_TextChanged);
      this.chGroupNameTextBoxAdvancedSetupGroup3.Enter += new System.EventHandler(this.chGroupNameTextBoxAdvancedSetupGroup3_Enter);
      //
      // chGroupNameTextBoxAdvancedSetupGroup1
      //
      this.chGroupNameTextBoxAdvancedSetupGroup1.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.chGroupNameTextBoxAdvancedSetupGroup1.Location = new System.Drawing.Point(133, 38);
      this.chGroupNameTextBoxAdvancedSetupGroup1.MaxLength = 4;
      this.chGroupNameTextBoxAdvancedSetupGroup1.Name = "chGroupNameTextBoxAdvancedSetupGroup1";
      this.chGroupNameTextBoxAdvancedSetupGroup1.Size = new System.Drawing.Size(100, 21);
      this.chGroupNameTextBoxAdvancedSetupGroup1.TabIndex = 2;
      this.chGroupNameTextBoxAdvancedSetupGroup1.TextChanged += new System.EventHandler(this.chGroupNameTextBoxAdvancedSetupGroup1_TextChanged);
      this.chGroupNameTextBoxAdvancedSetupGroup1.Enter += new System.EventHandler(this.chGroupNameTextBoxAdvancedSetupGroup1_Enter);
      //
      // labelAdvancedSetupStartingTXMode
      //
      this.labelAdvancedSetupStartingTXMode.AutoSize = true;
      this.labelAdvancedSetupStartingTXMode.Location = new System.Drawing.Point(15, 136);
      this.labelAdvancedSetupStartingTXMode.Name = "labelAdvancedSetupStartingTXMode";
      this.labelAdvancedSetupStartingTXMode.Size = new System.Drawing.Size(114, 15);
      this.labelAdvancedSetupStartingTXMode.TabIndex = 9;
      this.labelAdvancedSetupStartingTXMode.Text = "■ Starting TX Mode";
      this.labelAdvancedSetupStartingTXMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // FormAdvancedSetup
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(529, 451);
      this.Controls.Add(this.checkBoxAdvancedSetupGroup3);
      this.Controls.Add(this.checkBoxAdvancedSetupGroup2);
      this.Controls.Add(this.checkBoxAdvancedSetupGroup1);
      this.Controls.Add(this.comboBoxAdvancedSetupDualWatch);
      this.Controls.Add(this.comboBoxAdvancedSetupSCAN);
      this.Controls.Add(this.comboBoxAdvancedSetupTXPoDisplay);
      this.Controls.Add(this.chGroupNameTextBoxAdvancedSetupGroup2);
      this.Controls.Add(this.chGroupNameTextBoxAdvancedSetupGroup3);
      this.Controls.Add(this.chGroupNameTextBoxAdvancedSetupGroup1);
      this.Controls.Add(this.labelAdvancedSetupTXPoDisplay);
      this.Controls.Add(this.labelAdvancedSetupSCAN);
      this.Controls.Add(this.labelAdvancedSetupDualWatch);
      this.Controls.Add(this.labelAdvancedSetupUsableCHGroup);
      this.Controls.Add(this.labelAdvancedSetupStartingTXMode);
      this.Controls.Add(this.labelAdvancedSetupScanningFunction);
      this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "FormAdvancedSetup";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
