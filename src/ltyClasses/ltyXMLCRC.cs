/*
 * Computes a checksum over an XML document by feeding element names and leaf text to ltyCRC32 in
 * document order, starting from a fixed seed. Any element named TableCRC is skipped together with
 * its whole subtree. CalculateCRC32forXml loads the stream and hands each top-level element to the
 * recursive walker, which carries the running value through every call.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Liberty.ltyClasses
{
   public class ltyXMLCRC
   {
      /// <summary>
      /// This is the value passed into the first Calc_CRC32 call, in place of zero.
      /// </summary>
      const int ltyXMLCRC32_SEED = 0x12345678;

      public static uint CalcXMLCRC(string fileName)
      {
         XmlTextReader r = new XmlTextReader(fileName);
         XmlNodeType nType = r.NodeType;

         XmlDocument doc = new XmlDocument();
         doc.XmlResolver = null;

         string tableNameOld = String.Empty;
         string columnValueOld = String.Empty;

         doc.Load(fileName);

         XmlNodeList nodes = doc.ChildNodes;

         foreach (XmlNode node in nodes)
         {
            GetXmlNameValue(node, ref tableNameOld, ref columnValueOld);
         }

         return 0;
      }

      /// <summary>
      /// This function should calculate the table, columns and value data.
      /// </summary>
      public static void GetXmlNameValue(XmlNode node, ref string name, ref string value)
      {
         // A node without children sets name and value, and each later leaf overwrites them, so
         // after the walk they hold the last leaf in document order.
         if (node.ChildNodes.Count == 0)
         {
            name = node.Name;
            value = node.Value;
         }
         else
         {
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
               GetXmlNameValue(node.ChildNodes[i], ref name, ref value);
            }
         }
      }

      public static uint CalculateCRC32forXml(Stream xmlStream)
      {
         uint crc = ltyXMLCRC32_SEED;

         XmlDocument doc = new XmlDocument();
         // With no resolver, loading fetches no external DTDs or entities.
         doc.XmlResolver = null;
         doc.Load(xmlStream);

         // This enumerates the document's direct children, so the XML declaration and top-level
         // comments are left out and only elements are hashed.
         foreach (XmlNode node in doc)
         {
            if ((node.NodeType == XmlNodeType.Element) && (node.Name != "TableCRC"))
            {
               crc = TraverseNodesAndCalcCrc_RECURSIVE(crc, node);
            }

         }

         return crc;
      }

      private static uint TraverseNodesAndCalcCrc_RECURSIVE(uint crc, XmlNode myNode)
      {
         if (myNode.Name != "TableCRC")
         {
            // Each node's name goes in before its content; for example <Row><Id>5</Id></Row> feeds
            // "Row", then "Id", then "5".
            crc = ltyCRC32.Calc_CRC32(crc, myNode.Name);


            // A lone child adds its Value, as the text of a column does; a lone child element,
            // whose Value is null, is walked like any other.
            if (myNode.ChildNodes.Count == 1)
            {
               if (myNode.ChildNodes[0].Value != null)
               {
                  crc = ltyCRC32.Calc_CRC32(crc, myNode.ChildNodes[0].Value.ToString());
               }
               else
               {
                  crc = TraverseNodesAndCalcCrc_RECURSIVE(crc, myNode.ChildNodes[0]);
               }

            }
            else if (myNode.ChildNodes.Count != 0)
            {
               // Children are fed in document order, so reordering sibling elements changes the
               // result; a nested TableCRC is dropped by the check at the top of the recursive
               // call.
               for (int i = 0; i < myNode.ChildNodes.Count; i++)
               {
                  crc = TraverseNodesAndCalcCrc_RECURSIVE(crc, myNode.ChildNodes[i]);
               }
            }
         }

         return crc;
      }

      private static void TraverseNodesAndCalcString(ref string valueStr, XmlNode myNode)
      {
         if (myNode.Name != "TableCRC")
         {
            valueStr += myNode.Name;


            if (myNode.ChildNodes.Count == 1)
            {
               if (myNode.ChildNodes[0].Value != null)
               {
                  valueStr += myNode.ChildNodes[0].Value.ToString();
               }
               else
               {
                  TraverseNodesAndCalcString(ref valueStr, myNode.ChildNodes[0]);
               }

            }
            else if (myNode.ChildNodes.Count != 0)
            {
               for (int i = 0; i < myNode.ChildNodes.Count; i++)
               {
                  TraverseNodesAndCalcString(ref valueStr,myNode.ChildNodes[i]);
               }
            }
         }
      }
   }


}
