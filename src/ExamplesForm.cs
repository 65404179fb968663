/*
 * Lists example patterns from an embedded resource in a grid. Use Selected copies the chosen
 * pattern into the RichPatternBox passed to the constructor and then closes the form.
 */
namespace SharpRegexTester
{
   using System;
   using System.IO;
   using System.Windows.Forms;

   public partial class ExamplesForm : Form
   {
      private readonly RichPatternBox _patternBox;

      public ExamplesForm(RichPatternBox textBox)
      {
         InitializeComponent();

         // ReSharper disable once DoNotCallOverridableMethodsInConstructor
         dataGridView.SuspendLayout();

         LoadExamplesFromFile();

         // ReSharper disable once DoNotCallOverridableMethodsInConstructor
         dataGridView.ResumeLayout();

         _patternBox = textBox;
      }

      private void LoadExamplesFromFile()
      {
         // Each line of the resource holds a pattern and its description separated by '~'; a line
         // without a '~' throws, and text after a second '~' is dropped.
         using (MemoryStream resourceStream = new MemoryStream(Properties.Resources.Examples))
         {
            using (StreamReader reader = new StreamReader(resourceStream))
            {
               string line;
               while ((line = reader.ReadLine()) != null)
               {
                  string[] words = line.Split('~');
                  dataGridView.Rows.Add(words[0], words[1]);
               }
            }
         }
      }

      private void btnUseSelected_Click(object sender, EventArgs e)
      {
         // Takes the Pattern column of the single selected row; the grid allows only one full-row
         // selection, and with no row selected the click does nothing.
         if (dataGridView.SelectedRows.Count == 0)
            return;

         _patternBox.Text = dataGridView.SelectedRows[0].Cells[0].Value.ToString();
         Close();
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         Close();
      }
   }
}
