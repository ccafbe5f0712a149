/*
 * Reads Intel HEX text files into a list of records and turns record payload bytes into printable
 * text. ParseHexFile splits each colon-prefixed line into fixed-width hex fields, and the form's
 * listing calls DecodeHexByte for each record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

internal class IntelHexParser
{
  public class HexRecord
  {
    public int Length;
    public int Address;
    public int RecordType;
    public byte[] Data = new byte[0];
    public int Checksum;
  }

  public static List<HexRecord> ParseHexFile(string path)
  {
    var records = new List<HexRecord>();
    foreach (var raw in File.ReadLines(path))
    {
      // Blank lines and lines not starting with a colon are skipped rather than rejected.
      if (string.IsNullOrWhiteSpace(raw) || raw[0] != ':')
        continue;

      string content = raw.Substring(1);
      // Fields are fixed-width hex pairs after the colon. For ":10010000" the length is 16, the
      // address is 0x0100 and the type is 00; data starts at offset 8 and the checksum at 8 + 16*2
      // = 40. A short line makes Substring throw, and a non-hex pair makes Convert throw.
      int length = Convert.ToInt32(content.Substring(0, 2), 16);
      int addr = Convert.ToInt32(content.Substring(2, 4), 16);
      int type = Convert.ToInt32(content.Substring(6, 2), 16);

      byte[] data = new byte[length];
      for (int i = 0; i < length; i++)
      {
        data[i] = Convert.ToByte(content.Substring(8 + i * 2, 2), 16);
      }

      // The checksum is stored as read and is not compared with the record bytes.
      int checksum = Convert.ToInt32(content.Substring(8 + length * 2, 2), 16);

      records.Add(new HexRecord
      {
        Length = length,
        Address = addr,
        RecordType = type,
        Data = data,
        Checksum = checksum
      });
    }
    return records;
  }

  public static string DecodeHexByte(byte[] _dtHexByte)
  {    
    string sContent = string.Empty;
    string sData = System.BitConverter.ToString(_dtHexByte);
    sData = sData.Replace("-", "");
    // A payload of one byte or none gives an empty string.
    if (sData.Length > 2)
    {
      for (int i = 0; i < sData.Length; i += 2)
      {
        byte w_dtByte = Convert.ToByte(sData.Substring(i, Math.Min(2, sData.Length - i)), 16);
        // Bytes from 0x20 up become one ISO-8859-1 character each; control bytes below 0x20 show
        // as a dot.
        if (w_dtByte >= 0x20 && w_dtByte <= 0xff)
        {
          byte[] bytes = { w_dtByte };
          sContent += Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
        }
        else
        {
          sContent += ".";
        }
      }
    }
    return sContent;
  }
}
