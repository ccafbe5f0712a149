/*
 * Shows a chosen Intel HEX file as a colored, column-aligned listing in a rich text box, with a
 * dark-mode toggle and case-insensitive search highlighting. Loading puts the picked path into the
 * filename box and then reuses the reload handler, which parses the file and rebuilds the listing.
 * The theme handler also calls the reload handler, so startup and every theme switch redraw the
 * listing in the current palette. MemoColor must run before each AppendText because it sets the
 * color of the text appended next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace miteDex
{
  public partial class FrIntelHex : Form
  {
    public FrIntelHex()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Setting this changes the check box, which raises CheckedChanged when the value differs, so
    /// the form re-themes and reloads.
    /// </summary>
    public bool gbIsDarkMode
    {
      get { return this.CekDark.Checked; }
      set { this.CekDark.Checked = value; }
    }

    private void FrIntelHex_Load(object sender, EventArgs e)
    {
      // Applies the starting theme and tries to load whatever path the filename box holds; with
      // the form as sender, a missing file is skipped silently.
      CekDark_CheckedChanged(sender, e);
    }

    private void CekDark_CheckedChanged(object sender, EventArgs e)
    {
      Color clrBack = Color.White;
      Color clrFore = Color.Black;

      if (this.CekDark.Checked) { clrBack = Color.FromArgb(34, 34, 34); clrFore = Color.White; }

      this.BackColor = clrBack;
      this.ForeColor = clrFore;
            
      this.MemContent.BackColor = clrBack;
      this.MemContent.ForeColor = clrFore;

      this.EdFilename.BackColor = clrBack;
      this.EdFilename.ForeColor = clrFore;

      this.groupBox1.BackColor = clrBack;
      this.groupBox1.ForeColor = clrFore;

      // Reloading redraws the listing so the colors chosen by MemoColor match the new theme.
      BtnReload_Click(sender, e);     
    }

    private void BtnLoad_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog open_dlg = new OpenFileDialog())
      {
        open_dlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
        open_dlg.Filter = "HEX files (*.hex)|*.hex";
        open_dlg.Title = "Open HEX File";

        // Cancelling leaves the previous path and listing as they were.
        if (open_dlg.ShowDialog() != DialogResult.OK) { return; }
        this.EdFilename.Text = open_dlg.FileName;
      }
      BtnReload_Click(sender, e);
    }

    private void BtnReload_Click(object sender, EventArgs e)
    {
      string sFilename = this.EdFilename.Text;

      if (!System.IO.File.Exists(sFilename))
      {
        // Only the two buttons report a missing file; calls from form load and the theme toggle
        // return quietly.
        if (sender == this.BtnReload || sender == this.BtnLoad)
        {
          MessageBox.Show("File \"" + sFilename + "\" is NOT EXISTS. Not continue process.", "File NOT Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        return;
      }

      System.Collections.Generic.List<IntelHexParser.HexRecord> records;
      try
      {
        // A truncated or non-hex line throws; the file is parsed before the view is cleared, so a
        // bad file leaves the listing as it was.
        records = IntelHexParser.ParseHexFile(sFilename);
      }
      catch (Exception ex)
      {
        MessageBox.Show("File \"" + sFilename + "\" is NOT a valid Intel hex file. Not continue process.\r\n" + ex.Message, "File NOT Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // The legend and header are written first, followed by one colored line per record.
      this.MemContent.Clear();
      MemoColor("LEGEND");
      this.MemContent.AppendText("Type Information :\r\n00: Data record.\r\n01: End of file (EOF).\r\n02: Extended segment address.\r\n03: Start Segment Address (Record type).\r\n04: Extended linear address.\r\n05: Start linear address record.\r\n");
      MemoColor("HEADER");
      this.MemContent.AppendText("-------------------------------------------------------------------------------------------------\r\n");
      this.MemContent.AppendText("Type\tAddr\t00-01-02-03-04-05-06-07-08-09-0A-0B-0C-0D-0E-0F\t\t  Decode Data :\r\n");
      this.MemContent.AppendText("-------------------------------------------------------------------------------------------------\r\n");

      foreach (var rec in records)
      {
        string sdata = System.BitConverter.ToString(rec.Data);

        // Sixteen bytes print as 32 hex digits plus 15 dashes, 47 characters. Shorter payloads are
        // padded with dashes so the decode column lines up: 4 bytes give 11 characters plus 36
        // dashes, and an empty EOF record gives 47 dashes.
        int iMinLength = (16 * 2) + (16 - 1);
        int iLenCalc = Math.Max(0, iMinLength - sdata.Length);
        string sContent = sdata + new String('-', iLenCalc);
        
        MemoColor("TYPE");
        this.MemContent.AppendText(string.Format("{0:X2}\t", rec.RecordType));
        MemoColor("ADDR");
        this.MemContent.AppendText(string.Format("{0:X4}\t", rec.Address));
        MemoColor("DATA");
        this.MemContent.AppendText(sContent+ "\t\t"); 
        MemoColor("DECODE");
        this.MemContent.AppendText("[" + IntelHexParser.DecodeHexByte(rec.Data) + "]\r\n");
      }
    }
    
    private void MemoColor(string _sTag)
    {
      Color clSel = Color.Black;
      // Moving the caret to the end with an empty selection makes SelectionColor apply to the text
      // appended next.
      this.MemContent.SelectionStart = this.MemContent.TextLength;
      this.MemContent.SelectionLength = 0;
      
      if (_sTag == "LEGEND")
      {
        clSel = Color.Navy;
        if (this.CekDark.Checked) { clSel = Color.DeepSkyBlue; }
      }

      if (_sTag == "HEADER")
      {
        clSel = Color.Black;
        if (this.CekDark.Checked) { clSel = Color.White; }
      }

      if (_sTag == "TYPE")
      {
        clSel = Color.Navy;
        if (this.CekDark.Checked) { clSel = Color.DeepSkyBlue; }
      }
      
      if (_sTag == "ADDR")
      {
        clSel = Color.Red;
        if (this.CekDark.Checked) { clSel = Color.Salmon; }
      }

      if (_sTag == "DATA")
      {
        clSel = Color.DarkOrange;
        if (this.CekDark.Checked) { clSel = Color.Gold; }
      }

      if (_sTag == "DECODE")
      {
        clSel = Color.Green;
        if (this.CekDark.Checked) { clSel = Color.Lime; }
      }

      // A tag that matches none of the cases is written in black.
      this.MemContent.SelectionColor = clSel;
    }

    private void BtnSearch_Click(object sender, EventArgs e)
    {
      Color clrFind = Color.Yellow;
      Color clrBack = Color.White;
            
      if (this.CekDark.Checked)
      {
        clrFind = Color.White; 
        clrBack = Color.FromArgb(34, 34, 34); 
      }

      HighlightAllOccurrences(this.MemContent, this.EdFind.Text, clrFind, clrBack);
    }
    
    private void HighlightAllOccurrences(RichTextBox _mContent, string _sFind, Color _clrFind, Color _clrBack)
    {
      // An empty search term leaves existing highlights untouched.
      if (string.IsNullOrEmpty(_sFind)) return;

      int index = 0;
      bool bFocus = false;
      string sText = _mContent.Text;
      
      // Resetting the whole background first clears highlights from an earlier search.
      _mContent.SelectAll();
      _mContent.SelectionBackColor = _clrBack;
      
      // Matching is ordinal and case-insensitive, so "ff" also finds "FF".
      while ((index = sText.IndexOf(_sFind, index, StringComparison.OrdinalIgnoreCase)) != -1)
      {
        _mContent.Select(index, _sFind.Length);
        _mContent.SelectionBackColor = _clrFind;
       
        // Only the first match is scrolled into view and focused.
        if (!bFocus)
        {         
          bFocus = true;
          // Scroll ke kata pertama yg ditemukan.
          _mContent.SelectionStart = index;
          _mContent.SelectionLength = _sFind.Length;
          _mContent.ScrollToCaret();
          _mContent.Focus(); // Fokuskan agar mudah diklik                 
        }
        // Moving past the whole match keeps hits from overlapping: searching "AA" in "AAA" marks
        // only position 0.
        index += _sFind.Length;
      }            
    }
  }
}
