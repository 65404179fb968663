/*
 * Builds the reference tables from an XML document embedded in the assembly. GetItemGroups parses
 * the text and turns each child of the root into a RegexCellGroup, and each group's RegexItem
 * children become RegexCells. Whitespace runs in descriptions are collapsed, and the Link children
 * of groups and items become link arrays.
 */
namespace SharpRegexTester.RegexRefs
{
   using System.IO;
   using System.Linq;
   using System.Reflection;
   using System.Xml;
   using System.Text.RegularExpressions;
   using System.Collections.Generic;

   internal static class RegexInfoLoading
   {
      #region Private Methods

      private static string GetXmlContent()
      {
         Assembly assembly = Assembly.GetExecutingAssembly();
         // Reads the embedded resource by its full manifest name; the stream is disposed together
         // with the reader.
         using (Stream stream = assembly.GetManifestResourceStream("SharpRegexTester.RegexRefs.RegexReferences.xml"))
         {
            using (StreamReader sr = new StreamReader(stream))
            {
               return sr.ReadToEnd();
            }
         }
      }

      public static RegexCellGroup[] GetItemGroups()
      {
         XmlDocument doc = new XmlDocument();
         doc.LoadXml(GetXmlContent());

         // Every child node of the root is treated as a group, so each must be an element that
         // carries a name attribute.
         return doc.DocumentElement.ChildNodes.Cast<XmlNode>()
            .Select(node => GetCellGroup(node)).ToArray();
         
      }

      private static RegexCellGroup GetCellGroup(XmlNode node)
      {
         List<RegexCell> cells = new List<RegexCell>();

         string description = string.Empty;

         string[] links = GetLinks(node);

         string caption = node.Attributes["name"].Value;

         // Children other than Description and RegexItem are skipped here because GetLinks has
         // already read the Link elements; a later Description replaces an earlier one.
         foreach (XmlNode child in node.ChildNodes)
         {
            switch (child.Name)
            {
               case "Description":
                  description = child.InnerText.Trim();
                  description = ProcessDescription(description);
                  break;

               case "RegexItem":
                  cells.Add(GetRegexItem(child));
                  break;
            }
         }

         return new RegexCellGroup(caption, description, links, cells.ToArray());
      }

      private static string ProcessDescription(string description)
      {
         // Replaces each whitespace run, line breaks included, with one space, e.g. "Matches\n
         // any" becomes "Matches any".
         return Regex.Replace(description, "[\\s]+", " ").Trim();
      }

      private static string[] GetLinks(XmlNode node)
      {
         return node.ChildNodes.Cast<XmlNode>().Where(
            n => n.Name == "Link").Select(
            n => n.InnerText).ToArray();
      }

      private static RegexCell GetRegexItem(XmlNode node)
      {
         string name = node.Attributes["name"].Value;
         string syn = node.Attributes["syntax"].Value;
         string desc = string.Empty;
         
         string[] links = GetLinks(node);

         // Only the first Description child is read, and an item without one gets an empty
         // description; the name and syntax attributes are required.
         var descNode = node["Description"];
         if (descNode != null)
            desc = ProcessDescription(descNode.InnerText);

         return new RegexCell(name, syn, desc, links);
      }

      #endregion
   }
}
