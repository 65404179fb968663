/*
 * A small dialog that shows the program's name and version; its button closes it.
 */
namespace SharpRegexTester
{
   using System.Reflection;
   using System.Windows.Forms;

   public partial class AboutForm : Form
   {
      public AboutForm()
      {
         InitializeComponent();

         lblProduct.Text = Application.ProductName;
         lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
      }
   }
}
