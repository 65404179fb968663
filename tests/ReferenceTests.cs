/*
 * The regex reference window and the reading of the embedded RegexReferences.xml.
 */
namespace SharpRegexTester.Tests
{
   using System.Linq;
   using System.Windows.Forms;
   using SharpRegexTester.RegexRefs;
   using Xunit;
   using static FormDriver;

   public class ReferenceTests
   {
      [Fact]
      public void F1OpensTheReferenceAtTheSelectedFragment()
      {
         // Selecting "\d" inside "a\d+" and pressing F1 opens the reference with that entry
         // selected and in view. Selecting the literal "a" and opening the reference through the
         // button selects nothing.
         using (MainForm form = Open())
         {
            RichPatternBox pattern = Get<RichPatternBox>(form, "richPatternBox");
            pattern.Text = @"a\d+";
            pattern.Select(1, 2);

            Press(form, Keys.F1);
            Press(form, Keys.F1);
            ReferenceForm reference = OpenForm<ReferenceForm>();
            // DoEvents processes the queued window messages, so layout and scrolling have run
            // before the position is read.
            Application.DoEvents();

            Assert.Equal(@"\d", reference.SelectedCell.Syntax);
            // AutoScrollPosition.Y is negative once the form scrolls. Adding it to the cell's Y
            // gives the cell's offset in the visible area, and that offset must lie within the
            // client height.
            Assert.InRange(reference.SelectedCell.Y + reference.AutoScrollPosition.Y, 0, reference.ClientSize.Height);
            reference.Close();

            pattern.Select(0, 1);
            Get<Button>(form, "btnRefs").PerformClick();
            reference = OpenForm<ReferenceForm>();
            Assert.Null(reference.SelectedCell);
            reference.Close();
         }
      }

      [Fact]
      public void ReferenceLaysOutRowsInOrderAndAgainWhenResized()
      {
         // The spaces around "+" are ignored when the cell to select is chosen.
         using (ReferenceForm reference = new ReferenceForm(" + "))
         {
            Assert.Equal("+", reference.SelectedCell.Syntax);

            float[] tops = Get<RegexCellGroup[]>(reference, "_groups").SelectMany(group => group.Cells).Select(cell => cell.Y).ToArray();
            // Matching the sorted, distinct copy proves that the row tops strictly increase across
            // all groups.
            Assert.Equal(tops.OrderBy(y => y).Distinct(), tops);
            int height = reference.AutoScrollMinSize.Height;
            Assert.True(height > tops.Last());

            // Halving the width lays the rows out again, so the content grows taller and the
            // selected cell narrows to fit.
            reference.ClientSize = new System.Drawing.Size(reference.ClientSize.Width / 2, reference.ClientSize.Height);
            Assert.True(reference.AutoScrollMinSize.Height > height);
            Assert.True(reference.SelectedCell.Width < reference.ClientSize.Width);
         }
      }

      [Fact]
      public void ShippedXmlReadsIntoGroupsAndCells()
      {
         // Every group needs a caption, a description, links and cells, and no cell description
         // may contain a double space.
         RegexCellGroup[] groups = RegexInfoLoading.GetItemGroups();

         Assert.True(groups.Length >= 8);
         Assert.All(groups, group =>
         {
            Assert.NotEmpty(group.Caption);
            Assert.NotEmpty(group.Description);
            Assert.True(group.HasLinks);
            Assert.NotEmpty(group.Cells);
            Assert.All(group.Cells, cell =>
            {
               Assert.NotEmpty(cell.Name);
               Assert.NotEmpty(cell.Syntax);
               Assert.DoesNotContain("  ", cell.Description);
            });
         });

         string[] syntax = groups.SelectMany(group => group.Cells).Select(cell => cell.Syntax).ToArray();
         // The entries use placeholders such as "{n,m}" and "subexpression" instead of concrete
         // values.
         foreach (string fragment in new[] { "*", "+?", @"\d", @"\b", "{n,m}", "(?=subexpression)", "(?<!subexpression)", "(?>subexpression)" })
            Assert.Contains(fragment, syntax);
      }
   }
}
