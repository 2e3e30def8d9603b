/*
 * Lets the user pick which sections to print and stores the choice as a bit mask in the registry
 * under RegistoryDataType.PrintOption. The constructor reads the stored mask, falling back to
 * 65535 when nothing is stored, and checks each box whose flag bit is set. In YCE15 mode with ATIS
 * disabled, it also hides the ATIS box and moves two boxes up. Save rebuilds the mask from the
 * boxes, writes it and closes; Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TALDATIA
{
  public class FormPrintOption : System.Windows.Forms.Form
  {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each check box mirrors one YCE12Utility.PrintOptionBitFlag value: the constructor sets
		/// it from the stored mask, and Save turns it back into that bit.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxPrintOptionDSCSetup;
		private System.Windows.Forms.CheckBox checkBoxPrintOptionGMSetup;
		private System.Windows.Forms.Button buttonPrintOptionSave;
		private System.Windows.Forms.Button buttonPrintOptionCancel;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionWaypointSetup;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionGPSSetup;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionConfiguration;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionChannelsSetup;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionDSCLogData;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionATISSetup;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionEXPChannels;
    private System.Windows.Forms.CheckBox checkBoxPrintOptionRGChannels;
    //====================================================================================================
    //
    // <P[Xrvf[^
    //
    //====================================================================================================
    public FormPrintOption()
    {
      //
      // Windows t H[ fU C i[ T|[g
      //
      InitializeComponent();
      //
      // [W XgÌÇÝÝ
      //
      int printOption = 65535;
      // A null result means no value is stored, so printOption keeps 65535, which has the low 16
      // bits set and checks any box whose flag lies in them.
      object wrObject = YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.PrintOption);
      if (wrObject != null)
      {
        // The cast unboxes, so the stored object has to be a boxed int; any other type throws
        // InvalidCastException.
        printOption = (int)wrObject;
      }
      //
      // f[^}lWÌ¼_Cð¾é
      //
      DataManager dataManager = YCE12Utility.GetDataManager();
      if (dataManager.StartupMode == YCE12Utility.StartupMode.YCE15)
      {
        if (!Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.ATISEnable)))
        {
          checkBoxPrintOptionATISSetup.Visible = false;
          // Closes the gap left by the hidden ATIS box in the right column. With the designer
          // positions ATIS 75, EXP 105 and RG 135, RG moves to 105 and then EXP moves to 75. RG
          // must move first because it reads EXP's old Y; in the other order both would land at
          // 75.
          Point newLocation = checkBoxPrintOptionRGChannels.Location;
          newLocation.Y = checkBoxPrintOptionEXPChannels.Location.Y;
          checkBoxPrintOptionRGChannels.Location = newLocation;
          newLocation = checkBoxPrintOptionEXPChannels.Location;
          newLocation.Y = checkBoxPrintOptionATISSetup.Location.Y;
          checkBoxPrintOptionEXPChannels.Location = newLocation;
        }
      }
      //
      // `FbN{bNXÌÝè
      //
      checkBoxPrintOptionDSCSetup.Checked       = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagDSCSetup     ) > 0);
      // Each box is checked when its flag bit is set in printOption, with the int widened to long
      // before the AND. With the 65535 default, a flag of 4 gives 65535 & 4 = 4, which is above 0,
      // so the box is checked.
      checkBoxPrintOptionGMSetup.Checked        = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagGMSetup      ) > 0);
      checkBoxPrintOptionWaypointSetup.Checked  = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagWaypointSetup ) > 0);
      checkBoxPrintOptionChannelsSetup.Checked  = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagChannelsSetup ) > 0);
      checkBoxPrintOptionGPSSetup.Checked       = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagGPSSetup      ) > 0);
      checkBoxPrintOptionConfiguration.Checked  = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagConfiguration ) > 0);
      checkBoxPrintOptionDSCLogData.Checked     = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagDSCLogData   ) > 0);
      // Because && binds tighter than ||, this reads as YCE12, or YCE15 with ATIS enabled. In any
      // other case the ATIS box keeps its designer default of unchecked, so a later Save clears
      // the ATIS bit.
      if ((int)(dataManager.StartupMode) == (int)YCE12Utility.StartupMode.YCE12 ||
          dataManager.StartupMode == YCE12Utility.StartupMode.YCE15 && Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.ATISEnable)))
      {
        checkBoxPrintOptionATISSetup.Checked    = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagATISSetup     ) > 0);
      }
      checkBoxPrintOptionEXPChannels.Checked    = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagEXPChannels   ) > 0);
      checkBoxPrintOptionRGChannels.Checked     = ((((long)printOption) & YCE12Utility.PrintOptionBitFlagRGChannels    ) > 0);
    }
    //====================================================================================================
    //
    // ŨIuWFNgJÊðí·é
    //
    //====================================================================================================
    //
    // "CZ
    //
    private void buttonPrintOptionCancel_Click(object sender, System.EventArgs e)
    {
      // Closes without touching the registry, so the stored mask stays as it was.
      this.Close();
    }
    //
    // "JZ
    //
    private void buttonPrintOptionSave_Click(object sender, System.EventArgs e)
    {
      //
      // `FbN{bNXÌÆè¾·ToC~ÜÅ
      //
      uint wrPrintOption = 0;
      // The mask is built up from zero, so only the flags of checked boxes are written, and any
      // bit that no box owns is dropped on Save.
      if (checkBoxPrintOptionDSCSetup.Checked      ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagDSCSetup     ;
      if (checkBoxPrintOptionGMSetup.Checked       ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagGMSetup      ;
      if (checkBoxPrintOptionWaypointSetup.Checked ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagWaypointSetup ;
      if (checkBoxPrintOptionChannelsSetup.Checked ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagChannelsSetup ;
      if (checkBoxPrintOptionGPSSetup.Checked      ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagGPSSetup      ;
      if (checkBoxPrintOptionConfiguration.Checked ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagConfiguration ;
      if (checkBoxPrintOptionDSCLogData.Checked    ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagDSCLogData   ;
      if (checkBoxPrintOptionATISSetup.Checked     ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagATISSetup    ;
      if (checkBoxPrintOptionEXPChannels.Checked   ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagEXPChannels  ;
      if (checkBoxPrintOptionRGChannels.Checked    ) wrPrintOption |= YCE12Utility.PrintOptionBitFlagRGChannels   ;
      //
      // [W XgÌè
      //
      YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.PrintOption, wrPrintOption);
      this.Close();
    }
    /// <summary>
    /// gpÌ\[XãðíµÜ·B
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Only an explicit Dispose call passes true and releases the components container; the base
      // class is called in both cases.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #region Windows t H[ fU C i[ Ådí³ê½R[h 
    /// <summary>
    /// fU C i[ TvbgI[ÉKvȃ\bhÅ·D
    /// @±Ìoðè¼³êÄàDóÍR[h GfBbgÅC³Å«Üπņ
    /// </summary>
    private void InitializeComponent()
    {
			this.checkBoxPrintOptionDSCSetup = new System.Windows.Forms.CheckBox();
			this.checkBoxPrintOptionGMSetup = new System.Windows.Forms.CheckBox();
			this.buttonPrintOptionSave = new System.Windows.Forms.Button();
			this.buttonPrintOptionCancel = new System.Windows.Forms.Button();
      this.checkBoxPrintOptionWaypointSetup = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionGPSSetup = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionConfiguration = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionChannelsSetup = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionDSCLogData = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionATISSetup = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionEXPChannels = new System.Windows.Forms.CheckBox();
      this.checkBoxPrintOptionRGChannels = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // checkBoxPrintOptionDSCSetup
      // 
      this.checkBoxPrintOptionDSCSetup.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionDSCSetup.Location = new System.Drawing.Point(13, 15);
      this.checkBoxPrintOptionDSCSetup.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionDSCSetup.Name = "checkBoxPrintOptionDSCSetup";
      this.checkBoxPrintOptionDSCSetup.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionDSCSetup.TabIndex = 0;
      this.checkBoxPrintOptionDSCSetup.Text = "DSC Setup";
      this.checkBoxPrintOptionDSCSetup.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionGMSetup
      // 
      this.checkBoxPrintOptionGMSetup.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionGMSetup.Location = new System.Drawing.Point(13, 45);
      this.checkBoxPrintOptionGMSetup.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionGMSetup.Name = "checkBoxPrintOptionGMSetup";
      this.checkBoxPrintOptionGMSetup.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionGMSetup.TabIndex = 1;
      this.checkBoxPrintOptionGMSetup.Text = "GM Setup";
      this.checkBoxPrintOptionGMSetup.UseVisualStyleBackColor = true;
      // 
      // buttonPrintOptionSave
      // 
      this.buttonPrintOptionSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.buttonPrintOptionSave.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.buttonPrintOptionSave.Location = new System.Drawing.Point(71, 180);
      this.buttonPrintOptionSave.Name = "buttonPrintOptionSave";
      this.buttonPrintOptionSave.Size = new System.Drawing.Size(100, 30);
      this.buttonPrintOptionSave.TabIndex = 10;
      this.buttonPrintOptionSave.Text = "Save";
      this.buttonPrintOptionSave.UseVisualStyleBackColor = true;
      this.buttonPrintOptionSave.Click += new System.EventHandler(this.buttonPrintOptionSave_Click);
      // 
      // buttonPrintOptionCancel
      // 
      this.buttonPrintOptionCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.buttonPrintOptionCancel.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.buttonPrintOptionCancel.Location = new System.Drawing.Point(223, 180);
      this.buttonPrintOptionCancel.Name = "buttonPrintOptionCancel";
      this.buttonPrintOptionCancel.Size = new System.Drawing.Size(100, 30);
      this.buttonPrintOptionCancel.TabIndex = 11;
      this.buttonPrintOptionCancel.Text = "Cancel";
      this.buttonPrintOptionCancel.UseVisualStyleBackColor = true;
      this.buttonPrintOptionCancel.Click += new System.EventHandler(this.buttonPrintOptionCancel_Click);
      // 
      // checkBoxPrintOptionWaypointSetup
      // 
      this.checkBoxPrintOptionWaypointSetup.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionWaypointSetup.Location = new System.Drawing.Point(13, 75);
      this.checkBoxPrintOptionWaypointSetup.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionWaypointSetup.Name = "checkBoxPrintOptionWaypointSetup";
      this.checkBoxPrintOptionWaypointSetup.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionWaypointSetup.TabIndex = 2;
      this.checkBoxPrintOptionWaypointSetup.Text = "Waypoint Setup";
      this.checkBoxPrintOptionWaypointSetup.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionGPSSetup
      // 
      this.checkBoxPrintOptionGPSSetup.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionGPSSetup.Location = new System.Drawing.Point(13, 135);
      this.checkBoxPrintOptionGPSSetup.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionGPSSetup.Name = "checkBoxPrintOptionGPSSetup";
      this.checkBoxPrintOptionGPSSetup.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionGPSSetup.TabIndex = 4;
      this.checkBoxPrintOptionGPSSetup.Text = "GPS Setup";
      this.checkBoxPrintOptionGPSSetup.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionConfiguration
      // 
      this.checkBoxPrintOptionConfiguration.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionConfiguration.Location = new System.Drawing.Point(197, 15);
      this.checkBoxPrintOptionConfiguration.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionConfiguration.Name = "checkBoxPrintOptionConfiguration";
      this.checkBoxPrintOptionConfiguration.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionConfiguration.TabIndex = 5;
      this.checkBoxPrintOptionConfiguration.Text = "Configuration";
      this.checkBoxPrintOptionConfiguration.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionChannelsSetup
      // 
      this.checkBoxPrintOptionChannelsSetup.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionChannelsSetup.Location = new System.Drawing.Point(13, 105);
      this.checkBoxPrintOptionChannelsSetup.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionChannelsSetup.Name = "checkBoxPrintOptionChannelsSetup";
      this.checkBoxPrintOptionChannelsSetup.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionChannelsSetup.TabIndex = 3;
      this.checkBoxPrintOptionChannelsSetup.Text = "Channels Setup";
      this.checkBoxPrintOptionChannelsSetup.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionDSCLogData
      // 
      this.checkBoxPrintOptionDSCLogData.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionDSCLogData.Location = new System.Drawing.Point(197, 45);
      this.checkBoxPrintOptionDSCLogData.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionDSCLogData.Name = "checkBoxPrintOptionDSCLogData";
      this.checkBoxPrintOptionDSCLogData.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionDSCLogData.TabIndex = 6;
      this.checkBoxPrintOptionDSCLogData.Text = "DSC Log Data";
      this.checkBoxPrintOptionDSCLogData.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionATISSetup
      // 
      this.checkBoxPrintOptionATISSetup.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionATISSetup.Location = new System.Drawing.Point(197, 75);
      this.checkBoxPrintOptionATISSetup.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionATISSetup.Name = "checkBoxPrintOptionATISSetup";
      this.checkBoxPrintOptionATISSetup.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionATISSetup.TabIndex = 7;
      this.checkBoxPrintOptionATISSetup.Text = "ATIS Setup";
      this.checkBoxPrintOptionATISSetup.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionEXPChannels
      // 
      this.checkBoxPrintOptionEXPChannels.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionEXPChannels.Location = new System.Drawing.Point(197, 105);
      this.checkBoxPrintOptionEXPChannels.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionEXPChannels.Name = "checkBoxPrintOptionEXPChannels";
      this.checkBoxPrintOptionEXPChannels.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionEXPChannels.TabIndex = 8;
      this.checkBoxPrintOptionEXPChannels.Text = "EXP Channels";
      this.checkBoxPrintOptionEXPChannels.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrintOptionRGChannels
      // 
      this.checkBoxPrintOptionRGChannels.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.checkBoxPrintOptionRGChannels.Location = new System.Drawing.Point(197, 135);
      this.checkBoxPrintOptionRGChannels.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxPrintOptionRGChannels.Name = "checkBoxPrintOptionRGChannels";
      this.checkBoxPrintOptionRGChannels.Size = new System.Drawing.Size(160, 35);
      this.checkBoxPrintOptionRGChannels.TabIndex = 9;
      this.checkBoxPrintOptionRGChannels.Text = "RG Channels";
      this.checkBoxPrintOptionRGChannels.UseVisualStyleBackColor = true;
      // 
      // FormPrintOption
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(397, 222);
      this.Controls.Add(this.checkBoxPrintOptionRGChannels);
      this.Controls.Add(this.checkBoxPrintOptionEXPChannels);
      this.Controls.Add(this.checkBoxPrintOptionATISSetup);
      this.Controls.Add(this.checkBoxPrintOptionDSCLogData);
      this.Controls.Add(this.checkBoxPrintOptionChannelsSetup);
      this.Controls.Add(this.checkBoxPrintOptionConfiguration);
      this.Controls.Add(this.checkBoxPrintOptionGPSSetup);
      this.Controls.Add(this.checkBoxPrintOptionWaypointSetup);
      this.Controls.Add(this.buttonPrintOptionCancel);
      this.Controls.Add(this.buttonPrintOptionSave);
      this.Controls.Add(this.checkBoxPrintOptionGMSetup);
      this.Controls.Add(this.checkBoxPrintOptionDSCSetup);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormPrintOption";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Print Option";
      this.ResumeLayout(false);
    }
    #endregion
  }
} 
