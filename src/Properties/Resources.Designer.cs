/*
 * Strongly typed access to Resources.resx: the info-line hints, the update check's download
 * link, the sample input texts, the example patterns and the pasteboard's remove image.
 */
namespace SharpRegexTester.Properties
{
   using System.Drawing;
   using System.Resources;

   internal static class Resources
   {
      private static readonly ResourceManager ResourceManager =
         new ResourceManager("SharpRegexTester.Properties.Resources", typeof(Resources).Assembly);

      internal static string InfoDefault
      {
         get { return ResourceManager.GetString("InfoDefault"); }
      }

      internal static string InfoSpacing
      {
         get { return ResourceManager.GetString("InfoSpacing"); }
      }

      internal static string InfoUseNamedGroups
      {
         get { return ResourceManager.GetString("InfoUseNamedGroups"); }
      }

      internal static string DownloadLink
      {
         get { return ResourceManager.GetString("DownloadLink"); }
      }

      internal static string HtmlCode
      {
         get { return ResourceManager.GetString("HtmlCode"); }
      }

      internal static string Paragraphs
      {
         get { return ResourceManager.GetString("Paragraphs"); }
      }

      internal static string CSharpCode
      {
         get { return ResourceManager.GetString("CSharpCode"); }
      }

      internal static byte[] Examples
      {
         get { return (byte[])ResourceManager.GetObject("Examples"); }
      }

      internal static Bitmap Delete
      {
         get { return (Bitmap)ResourceManager.GetObject("Delete"); }
      }
   }
}
