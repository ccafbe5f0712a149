/*
 * Calls IntelHexParser directly on temp files. Parsing skips lines that are not records, splits
 * each record into count, address, type, data and checksum, and throws on bad hex or short lines.
 * Decoding turns bytes into printable text.
 */
using System;
using System.IO;
using Xunit;

public class IntelHexParserTests
{
  static string Write(string text)
  {
    string path = Path.GetTempFileName();
    File.WriteAllText(path, text);
    return path;
  }

  [Fact]
  public void SkipsOtherLinesAndReadsFieldsAtTheirOffsets()
  {
    // Blank, whitespace-only and plain-text lines add no records, so only the three sample records
    // remain.
    var records = IntelHexParser.ParseHexFile(Write("\n  \nnot a record\n" + FrIntelHexTests.Sample));
    Assert.Equal(3, records.Count);
    var rec = records[1];
    Assert.Equal(4, rec.Length);
    Assert.Equal(0x0010, rec.Address);
    Assert.Equal(0, rec.RecordType);
    Assert.Equal(new byte[] { 0x48, 0x65, 0x6C, 0x6C }, rec.Data);
    Assert.Equal(0x0F, rec.Checksum);
    Assert.Equal(1, records[2].RecordType);
  }

  [Fact]
  public void MalformedLineThrows()
  {
    // Non-hex digits fail when a field is parsed as a number, while a line cut short fails when a
    // field is read past its end.
    Assert.Throws<FormatException>(() => IntelHexParser.ParseHexFile(Write(":04001000GG656C6C0F\n")));
    Assert.Throws<ArgumentOutOfRangeException>(() => IntelHexParser.ParseHexFile(Write(":0400100048\n")));
  }

  [Fact]
  public void DecodePrintsControlBytesAsDotsAndShortRecordsAsEmpty()
  {
    // 0x1F becomes a dot while 0x20 stays a space; a one-byte array gives an empty string, just as
    // an empty array does.
    Assert.Equal(". A\u00E9", IntelHexParser.DecodeHexByte(new byte[] { 0x1F, 0x20, 0x41, 0xE9 }));
    Assert.Equal("", IntelHexParser.DecodeHexByte(new byte[] { 0x41 }));
    Assert.Equal("", IntelHexParser.DecodeHexByte(new byte[0]));
  }
}
