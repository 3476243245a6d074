/*
 * Parses and writes a one-line footer that holds a 32-bit value as eight hex digits after three
 * asterisks. read takes only the first line of the stream and passes it to parse, which pulls the
 * digits out with a regex. write and ToString build the same shape through LINE_TEMPLATE with
 * lowercase eight-digit hex, so a written line parses back to an equal Footer.
 */
using System;

using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Norvevo.Pc.Liberty.Feature.Database
{
   public class Footer
   {
      public uint crc { get; set; }

      public static Footer read(Stream stream)
      {
         Footer footer = null;
         StreamReader streamReader = new StreamReader(stream);
         footer = parse(streamReader.ReadLine());
         return footer;
      }

      public static Footer parse(string @string)
      {
         // The pattern is not anchored, so the match can start anywhere in the line, and hex
         // digits after the eighth are ignored; for example "***0000abcdEF" gives crc 0xABCD.
         Regex regexCrc = new Regex(@"\*\*\*(?<crc>[a-fA-F0-9]{8})");

         Match matchCrc = regexCrc.Match(@string);

         if (matchCrc.Success == false)
         {
            throw new FormatException(String.Format(
               "Expected footer sequence to match the pattern: \\*\\*\\*[a-fA-F0-9]{{8}}"));
         }

         return new Footer { crc = uint.Parse(matchCrc.Groups["crc"].Value, NumberStyles.HexNumber) };
      }

      public void write(StreamWriter streamWriter)
      {
         streamWriter.WriteLine(String.Format(LINE_TEMPLATE, crc.ToString("x8")));
      }

      public const string LINE_TEMPLATE = "***{0}";

      public override bool Equals(Object obj)
      {
         //Check for null and compare run-time types.
         if ((obj == null) || (GetType() != obj.GetType()))
         {
            return false;
         }
         else
         {
            Footer p = (Footer)obj;
            return (crc == p.crc);
         }
      }

      public override int GetHashCode()
      {
         return (int)crc;
      }

      public override String ToString()
      {
         return String.Format(LINE_TEMPLATE, crc.ToString("x8"));
      }

   }
}
