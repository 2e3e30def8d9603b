/*
 * A borderless page implementing IFormBase with no controls. CheckData always passes with a null
 * message, ActivateForm only focuses it, and InitializeComponent sets just size, font, margins and
 * border.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
  public class FormAdvancedUsableChannels : Form, IFormBase
  {
    private System.ComponentModel.IContainer components;

    public FormAdvancedUsableChannels()
    {
      InitializeComponent();
    }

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
      this.SuspendLayout();
      // 
      // FormAdvancedUsableChannels
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(529, 451);
      this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "FormAdvancedUsableChannels";
      this.ResumeLayout(false);

    }
  }
}
