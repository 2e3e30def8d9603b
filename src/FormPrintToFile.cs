/*
 * Shows print text in a read-only monospaced box and saves it to a text file instead of sending it
 * to a printer. The caller sets PrintText after constructing the form; the setter joins the
 * sections straight into the text box, which InitializeComponent has already created. Save opens a
 * file dialog that starts in the directory stored in the registry, or in the program's own
 * directory when nothing is stored. After a successful save the form writes every section in order
 * and closes itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TALDATIA
{
  /// <summary>
  /// Shows the print text and writes it to a text file instead of a printer.
  /// </summary>
  public class FormPrintToFile : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox textBoxPrintToFileText;
    private System.Windows.Forms.Button buttonPrintToFileSave;
    private System.Windows.Forms.Button buttonPrintToFileCancel;

    /// <summary>
    /// The texts from PrintFormat, one per section; set by MainFrame before ShowDialog.
    /// </summary>
    public List<string> PrintText
    {
      get { return _PrintText; }
      set
      {
        _PrintText = value;
        // Joins the sections with nothing between them, so any line breaks must already be inside
        // the section texts; the setter needs a non-null list.
        this.textBoxPrintToFileText.Text = string.Concat(_PrintText.ToArray());
      }
    }

    private List<string> _PrintText;

    public FormPrintToFile()
    {
      InitializeComponent();
    }

    private void buttonPrintToFileCancel_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void buttonPrintToFileSave_Click(object sender, System.EventArgs e)
    {
      SaveFileDialog dialog = new SaveFileDialog();
      dialog.Filter = "Text files|*.txt|All files|*.*";

      string initialDir = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData);
      if (string.IsNullOrEmpty(initialDir))
      {
        // The fallback is the directory of the running executable, used when the registry gives
        // back a null or empty path.
        initialDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
      }
      dialog.InitialDirectory = initialDir;

      // Cancelling the file dialog keeps this form open.
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        writePrintText(dialog.FileName);
        dialog.Dispose();
        this.Close();
        return;
      }

      dialog.Dispose();
    }

    /// <summary>
    /// Writes the sections one after another in print order, in the encoding the DSC log export
    /// uses.
    /// </summary>
    private void writePrintText(string filePath)
    {
      // Passing false overwrites any existing file instead of appending to it.
      StreamWriter outputStream = new StreamWriter(filePath, false, System.Text.Encoding.Unicode);
      foreach (string text in _PrintText)
      {
        outputStream.Write(text);
      }
      outputStream.Close();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.textBoxPrintToFileText = new System.Windows.Forms.TextBox();
      this.buttonPrintToFileSave = new System.Windows.Forms.Button();
      this.buttonPrintToFileCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // textBoxPrintToFileText
      // 
      this.textBoxPrintToFileText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxPrintToFileText.Font = new System.Drawing.Font("Courier New", 9F);
      this.textBoxPrintToFileText.Location = new System.Drawing.Point(12, 12);
      this.textBoxPrintToFileText.Multiline = true;
      this.textBoxPrintToFileText.Name = "textBoxPrintToFileText";
      this.textBoxPrintToFileText.ReadOnly = true;
      this.textBoxPrintToFileText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxPrintToFileText.Size = new System.Drawing.Size(560, 380);
      this.textBoxPrintToFileText.TabIndex = 2;
      this.textBoxPrintToFileText.WordWrap = false;
      // 
      // buttonPrintToFileSave
      // 
      this.buttonPrintToFileSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.buttonPrintToFileSave.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.buttonPrintToFileSave.Location = new System.Drawing.Point(164, 405);
      this.buttonPrintToFileSave.Name = "buttonPrintToFileSave";
      this.buttonPrintToFileSave.Size = new System.Drawing.Size(100, 30);
      this.buttonPrintToFileSave.TabIndex = 0;
      this.buttonPrintToFileSave.Text = "Save";
      this.buttonPrintToFileSave.UseVisualStyleBackColor = true;
      this.buttonPrintToFileSave.Click += new System.EventHandler(this.buttonPrintToFileSave_Click);
      // 
      // buttonPrintToFileCancel
      // 
      this.buttonPrintToFileCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.buttonPrintToFileCancel.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.buttonPrintToFileCancel.Location = new System.Drawing.Point(320, 405);
      this.buttonPrintToFileCancel.Name = "buttonPrintToFileCancel";
      this.buttonPrintToFileCancel.Size = new System.Drawing.Size(100, 30);
      this.buttonPrintToFileCancel.TabIndex = 1;
      this.buttonPrintToFileCancel.Text = "Cancel";
      this.buttonPrintToFileCancel.UseVisualStyleBackColor = true;
      this.buttonPrintToFileCancel.Click += new System.EventHandler(this.buttonPrintToFileCancel_Click);
      // 
      // FormPrintToFile
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 447);
      this.Controls.Add(this.buttonPrintToFileCancel);
      this.Controls.Add(this.buttonPrintToFileSave);
      this.Controls.Add(this.textBoxPrintToFileText);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormPrintToFile";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Print to File";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
