/*
 * Shows a fixed-size dialog with two text labels and a 32 by 32 icon inside a bordered panel,
 * closed by its OK button. The constructor runs InitializeComponent first because the labels and
 * picture box it fills are created there. The label texts come from YCE12Utility.Dialog01_07_01
 * and YCE12Resources.Dialog01_07_02, and the image comes from YCE12Resources.YCE12.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TALDATIA
{
  public class FormAboutVersion : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panelVersionInfomation;
    private System.Windows.Forms.Label labelVersionInfomation1;
    private System.Windows.Forms.Button buttonVersionInfomationOK;
    private System.Windows.Forms.Label labelVersionInfomation2;
    private System.Windows.Forms.PictureBox pictureBoxVersionInfomation;
    //====================================================================================================
    //
    // <P[Xrvf[^
    //
    //====================================================================================================
    public FormAboutVersion()
    {
      //
      // Windows t H[ fU C i[ T|[g
      //
      InitializeComponent();
      //
      // Ço[WC
      //
      labelVersionInfomation1.Text = YCE12Utility.Dialog01_07_01;
      //
      // Ço[WC
      //
      labelVersionInfomation2.Text = YCE12Resources.Dialog01_07_02;
      //
      // "Cv~Cx
      //
      Bitmap bitmap = new System.Drawing.Bitmap(YCE12Resources.YCE12);
      // The new Bitmap is a separate image built from the resource, so MakeTransparent changes
      // only this copy, using the default transparent color for the bitmap.
      bitmap.MakeTransparent();
      // InitializeComponent sets the picture box background to black, so the pixels made
      // transparent show as black.
      pictureBoxVersionInfomation.Image = (Image)bitmap;
    }
    //====================================================================================================
    //
    // ŨIuWFNgJÊðí â
    //
    //====================================================================================================
    private void buttonVersionInfomationOK_Click(object sender, System.EventArgs e)
    {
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
      this.panelVersionInfomation = new System.Windows.Forms.Panel();
      this.labelVersionInfomation2 = new System.Windows.Forms.Label();
      this.pictureBoxVersionInfomation = new System.Windows.Forms.PictureBox();
      this.labelVersionInfomation1 = new System.Windows.Forms.Label();
      this.buttonVersionInfomationOK = new System.Windows.Forms.Button();
      this.panelVersionInfomation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVersionInfomation)).BeginInit();
      this.SuspendLayout();
      // 
      // panelVersionInfomation
      // 
      this.panelVersionInfomation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panelVersionInfomation.Controls.Add(this.pictureBoxVersionInfomation);
      this.panelVersionInfomation.Controls.Add(this.labelVersionInfomation2);
      this.panelVersionInfomation.Controls.Add(this.labelVersionInfomation1);
      this.panelVersionInfomation.Location = new System.Drawing.Point(12, 12);
      this.panelVersionInfomation.Name = "panelVersionInfomation";
      this.panelVersionInfomation.Size = new System.Drawing.Size(370, 205);
      this.panelVersionInfomation.TabIndex = 0;
      // 
      // labelVersionInfomation2
      // 
      this.labelVersionInfomation2.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelVersionInfomation2.Location = new System.Drawing.Point(-2, 47);
      this.labelVersionInfomation2.Name = "labelVersionInfomation2";
      this.labelVersionInfomation2.Size = new System.Drawing.Size(366, 154);
      this.labelVersionInfomation2.TabIndex = 2;
      this.labelVersionInfomation2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pictureBoxVersionInfomation
      // 
      this.pictureBoxVersionInfomation.BackColor = System.Drawing.Color.Black;
      this.pictureBoxVersionInfomation.InitialImage = YCE12Resources.YCE12;
      this.pictureBoxVersionInfomation.Location = new System.Drawing.Point(3, 3);
      this.pictureBoxVersionInfomation.Name = "pictureBoxVersionInfomation";
      this.pictureBoxVersionInfomation.Size = new System.Drawing.Size(32, 32);
      this.pictureBoxVersionInfomation.TabIndex = 1;
      this.pictureBoxVersionInfomation.TabStop = false;
      // 
      // labelVersionInfomation1
      // 
      this.labelVersionInfomation1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.labelVersionInfomation1.Location = new System.Drawing.Point(47, 0);
      this.labelVersionInfomation1.Name = "labelVersionInfomation1";
      this.labelVersionInfomation1.Size = new System.Drawing.Size(320, 48);
      this.labelVersionInfomation1.TabIndex = 0;
      this.labelVersionInfomation1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // buttonVersionInfomationOK
      // 
      this.buttonVersionInfomationOK.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.buttonVersionInfomationOK.Location = new System.Drawing.Point(147, 230);
      this.buttonVersionInfomationOK.Name = "buttonVersionInfomationOK";
      this.buttonVersionInfomationOK.Size = new System.Drawing.Size(100, 30);
      this.buttonVersionInfomationOK.TabIndex = 1;
      this.buttonVersionInfomationOK.Text = "OK";
      this.buttonVersionInfomationOK.UseVisualStyleBackColor = true;
      this.buttonVersionInfomationOK.Click += new System.EventHandler(this.buttonVersionInfomationOK_Click);
      // 
      // FormAboutVersion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(393, 273);
      this.Controls.Add(this.buttonVersionInfomationOK);
      this.Controls.Add(this.panelVersionInfomation);
      this.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormAboutVersion";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Version Information";
      this.panelVersionInfomation.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVersionInfomation)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
} 
