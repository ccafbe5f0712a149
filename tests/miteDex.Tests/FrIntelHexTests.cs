/*
 * Drives a real FrIntelHex window through its controls and checks what it shows. Each test gets a
 * fresh form, shown with a temp copy of the sample file on disk, and acts through button clicks
 * and field edits. It then reads the content box's text, selection and colors. Run wraps every
 * step in a timer that closes message boxes and records their captions in boxes, so warnings can
 * be asserted without a user. Parallel runs are disabled because that timer closes every open form
 * other than this test's own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using miteDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FrIntelHexTests : IDisposable
{
  // A 16-byte data record, a 4-byte one ("Hell") and the end-of-file record.
  internal const string Sample = ":10010000214601360121470136007EFE09D2190140\n:0400100048656C6C0F\n:00000001FF\n";

  readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hex");
  readonly FrIntelHex form = new FrIntelHex();
  readonly List<string> boxes = new List<string>();

  public FrIntelHexTests()
  {
    File.WriteAllText(path, Sample);
    // Show runs under Run so any box raised while the form opens is closed and recorded too.
    Run(form.Show);
  }

  public void Dispose()
  {
    form.Dispose();
    File.Delete(path);
  }

  /// <summary>
  /// Searches nested controls as well and takes the first match; a name that is not found makes the
  /// indexing throw.
  /// </summary>
  T Get<T>(string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

  RichTextBox Content { get { return Get<RichTextBox>("MemContent"); } }

  // Runs the step with a timer that closes each message box it raises and notes its caption.
  void Run(Action step)
  {
    // The Windows Forms timer ticks on the UI thread, so it only fires while step pumps messages,
    // for example inside a modal message box; disposing it after step stops the ticks.
    using (var timer = new Timer { Interval = 50 })
    {
      timer.Tick += (s, e) =>
      {
        // ToList copies OpenForms first, because closing a box changes that collection during the
        // loop.
        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
        {
          boxes.Add(box.Text);
          box.Close();
        }
      };
      timer.Start();
      step();
    }
  }

  void Click(string button) { Run(Get<Button>(button).PerformClick); }

  void Reload()
  {
    Get<TextBox>("EdFilename").Text = path;
    Click("BtnReload");
  }

  Color RunColor(string text)
  {
    // Selects the first occurrence of text and reads its color.
    Content.Select(Content.Text.IndexOf(text), text.Length);
    return Content.SelectionColor;
  }

  [Fact]
  public void StartsInLightThemeWithNothingLoadedAndNoWarning()
  {
    Assert.True(form.Visible);
    Assert.Equal(Color.White, form.BackColor);
    Assert.Equal(Color.White, Content.BackColor);
    Assert.Equal("Content of file.", Content.Text);
    Assert.Empty(boxes);
  }

  [Fact]
  public void ReloadOfMissingOrMalformedFileWarnsAndKeepsContent()
  {
    // Before Reload sets EdFilename, this click finds no existing file and raises the first
    // warning.
    Click("BtnReload");
    File.WriteAllText(path, ":0400100048\n");
    Reload();
    // Both warnings arrive in order, and neither failed load replaces the placeholder text.
    Assert.Equal(new[] { "File NOT Exists", "File NOT Valid" }, boxes);
    Assert.Equal("Content of file.", Content.Text);
  }

  [Fact]
  public void ReloadListsEachRecord()
  {
    Reload();
    string text = Content.Text.Replace("\r\n", "\n");
    Assert.StartsWith("Type Information :\n00: Data record.\n", text);
    Assert.Contains("Type\tAddr\t00-01-02-03-04-05-06-07-08-09-0A-0B-0C-0D-0E-0F\t\t  Decode Data :\n", text);
    // Hex columns are padded to 47 characters, the width of 16 bytes: the 4-byte row is 11
    // characters plus 36 dashes, and the end record with no data is all dashes with an empty
    // decode.
    Assert.EndsWith(
      "00\t0100\t21-46-01-36-01-21-47-01-36-00-7E-FE-09-D2-19-01\t\t[!F.6.!G.6.~\u00FE.\u00D2..]\n" +
      "00\t0010\t48-65-6C-6C" + new string('-', 36) + "\t\t[Hell]\n" +
      "01\t0000\t" + new string('-', 47) + "\t\t[]\n", text);
    Assert.Equal(Color.Red, RunColor("0100"));
    Assert.Empty(boxes);
  }

  [Fact]
  public void DarkModeSwitchesThemeAndRebuildsContent()
  {
    Reload();
    Color dark = Color.FromArgb(34, 34, 34);
    // Setting the flag alone recolors the controls and rebuilds the content, so the address turns
    // Salmon without another reload.
    form.gbIsDarkMode = true;
    Assert.Equal(dark, form.BackColor);
    Assert.Equal(dark, Content.BackColor);
    Assert.Equal(dark, Get<TextBox>("EdFilename").BackColor);
    Assert.Equal(dark, Get<GroupBox>("groupBox1").BackColor);
    Assert.Equal(Color.Salmon, RunColor("0100"));

    form.gbIsDarkMode = false;
    Assert.Equal(Color.White, form.BackColor);
    Assert.Equal(Color.Red, RunColor("0100"));
  }

  [Fact]
  public void SearchSelectsEachMatchIgnoringCaseAndEmptySearchChangesNothing()
  {
    Reload();
    // A lowercase query still matches the uppercase hex digits.
    Get<TextBox>("EdFind").Text = "6c";
    Click("BtnSearch");
    Assert.Equal("6C", Content.SelectedText);
    // Every match is selected in turn to be highlighted, so the selection ends on the last one.
    Assert.Equal(Content.Text.LastIndexOf("6C"), Content.SelectionStart);

    // An empty query leaves the previous selection in place.
    Get<TextBox>("EdFind").Text = "";
    Click("BtnSearch");
    Assert.Equal("6C", Content.SelectedText);
  }
}
