namespace miteDex
{
  partial class FrIntelHex
  {
    private System.ComponentModel.IContainer components = null;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrIntelHex));
      this.PnlFileName = new System.Windows.Forms.Panel();
      this.EdFilename = new System.Windows.Forms.TextBox();
      this.CekDark = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.BtnLoad = new System.Windows.Forms.Button();
      this.BtnReload = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.MemContent = new System.Windows.Forms.RichTextBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.BtnSearch = new System.Windows.Forms.Button();
      this.EdFind = new System.Windows.Forms.TextBox();
      this.PnlFileName.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // PnlFileName
      // 
      this.PnlFileName.Controls.Add(this.EdFilename);
      this.PnlFileName.Controls.Add(this.CekDark);
      this.PnlFileName.Controls.Add(this.label1);
      this.PnlFileName.Controls.Add(this.BtnLoad);
      this.PnlFileName.Controls.Add(this.BtnReload);
      this.PnlFileName.Dock = System.Windows.Forms.DockStyle.Top;
      this.PnlFileName.Location = new System.Drawing.Point(0, 0);
      this.PnlFileName.Name = "PnlFileName";
      this.PnlFileName.Size = new System.Drawing.Size(675, 63);
      this.PnlFileName.TabIndex = 1;
      // 
      // EdFilename
      // 
      this.EdFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.EdFilename.Cursor = System.Windows.Forms.Cursors.Default;
      this.EdFilename.Font = new System.Drawing.Font("Century Gothic", 9F);
      this.EdFilename.Location = new System.Drawing.Point(157, 29);
      this.EdFilename.Name = "EdFilename";
      this.EdFilename.Size = new System.Drawing.Size(506, 22);
      this.EdFilename.TabIndex = 1;
      this.EdFilename.Text = "------";
      // 
      // CekDark
      // 
      this.CekDark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CekDark.AutoSize = true;
      this.CekDark.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CekDark.Cursor = System.Windows.Forms.Cursors.Hand;
      this.CekDark.Location = new System.Drawing.Point(575, 9);
      this.CekDark.Name = "CekDark";
      this.CekDark.Size = new System.Drawing.Size(84, 19);
      this.CekDark.TabIndex = 5;
      this.CekDark.Text = "Dark mode";
      this.CekDark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CekDark.UseVisualStyleBackColor = true;
      this.CekDark.CheckedChanged += new System.EventHandler(this.CekDark_CheckedChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Century Gothic", 8.25F);
      this.label1.Location = new System.Drawing.Point(155, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(136, 16);
      this.label1.TabIndex = 4;
      this.label1.Text = "Intel hex filename (.hex)";
      // 
      // BtnLoad
      // 
      this.BtnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BtnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BtnLoad.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
      this.BtnLoad.Image = ((System.Drawing.Image)(resources.GetObject("BtnLoad.Image")));
      this.BtnLoad.Location = new System.Drawing.Point(54, 14);
      this.BtnLoad.Name = "BtnLoad";
      this.BtnLoad.Size = new System.Drawing.Size(97, 37);
      this.BtnLoad.TabIndex = 2;
      this.BtnLoad.Text = "Load File";
      this.BtnLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BtnLoad.UseVisualStyleBackColor = true;
      this.BtnLoad.Click += new System.EventHandler(this.BtnLoad_Click);
      // 
      // BtnReload
      // 
      this.BtnReload.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BtnReload.Image = ((System.Drawing.Image)(resources.GetObject("BtnReload.Image")));
      this.BtnReload.Location = new System.Drawing.Point(12, 14);
      this.BtnReload.Name = "BtnReload";
      this.BtnReload.Size = new System.Drawing.Size(36, 37);
      this.BtnReload.TabIndex = 3;
      this.BtnReload.UseVisualStyleBackColor = true;
      this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.MemContent);
      this.groupBox1.Controls.Add(this.panel1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 63);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(675, 365);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "  Intel Hex file Content  ";
      // 
      // MemContent
      // 
      this.MemContent.BackColor = System.Drawing.SystemColors.Control;
      this.MemContent.Cursor = System.Windows.Forms.Cursors.Default;
      this.MemContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MemContent.Font = new System.Drawing.Font("Courier New", 11.25F);
      this.MemContent.Location = new System.Drawing.Point(3, 56);
      this.MemContent.Name = "MemContent";
      this.MemContent.ReadOnly = true;
      this.MemContent.Size = new System.Drawing.Size(669, 306);
      this.MemContent.TabIndex = 0;
      this.MemContent.Text = "Content of file.";
      this.MemContent.WordWrap = false;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.BtnSearch);
      this.panel1.Controls.Add(this.EdFind);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(3, 19);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(669, 37);
      this.panel1.TabIndex = 2;
      // 
      // BtnSearch
      // 
      this.BtnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BtnSearch.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
      this.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("BtnSearch.Image")));
      this.BtnSearch.Location = new System.Drawing.Point(9, 6);
      this.BtnSearch.Name = "BtnSearch";
      this.BtnSearch.Size = new System.Drawing.Size(85, 24);
      this.BtnSearch.TabIndex = 3;
      this.BtnSearch.Text = "Search";
      this.BtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BtnSearch.UseVisualStyleBackColor = true;
      this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
      // 
      // EdFind
      // 
      this.EdFind.Font = new System.Drawing.Font("Courier New", 11.25F);
      this.EdFind.Location = new System.Drawing.Point(103, 6);
      this.EdFind.Name = "EdFind";
      this.EdFind.Size = new System.Drawing.Size(176, 24);
      this.EdFind.TabIndex = 0;
      // 
      // FrIntelHex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      this.ClientSize = new System.Drawing.Size(675, 428);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.PnlFileName);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.MediumVioletRed;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.MinimumSize = new System.Drawing.Size(450, 350);
      this.Name = "FrIntelHex";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ElsaNia [2025-05 by Dramelix]";
      this.Load += new System.EventHandler(this.FrIntelHex_Load);
      this.PnlFileName.ResumeLayout(false);
      this.PnlFileName.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel PnlFileName;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RichTextBox MemContent;
    private System.Windows.Forms.TextBox EdFilename;
    private System.Windows.Forms.CheckBox CekDark;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button BtnLoad;
    private System.Windows.Forms.Button BtnReload;
    private System.Windows.Forms.Button BtnSearch;
    private System.Windows.Forms.TextBox EdFind;
    private System.Windows.Forms.Panel panel1;
  }
}
