/*
 * Groups a titled, described section of reference cells with optional links; HasLinks is false
 * when Links is null or empty, so callers can test it before reading the array.
 */
namespace SharpRegexTester.RegexRefs
{
   internal class RegexCellGroup
   {
      public string Description { get; private set; }

      public string Caption { get; private set; }

      public string[] Links { get; private set; }

      public RegexCell[] Cells { get; private set; }

      public RegexCellGroup(string caption, string description, string[] links, RegexCell[] cells)
      {
         Caption = caption;
         Description = description;
         Cells = cells;
         Links = links;
      }

      public bool HasLinks
      {
         get { return Links != null && Links.Length > 0; }
      }
   }
}
