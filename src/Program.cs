/*
 * The start: runs the main window with the command-line arguments, whose existing files it loads.
 * HasLetters tells a named regex group ("word") from a numbered one ("1").
 */
namespace SharpRegexTester
{
   using System;
   using System.Linq;
   using System.Windows.Forms;

   internal static class Program
   {
      [STAThread]
      private static void Main(string[] args)
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         Application.Run(new MainForm(args));
      }

      public static bool HasLetters(string text)
      {
         return text.Any(char.IsLetter);
      }
   }
}
