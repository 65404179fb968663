/*
 * Each task of the main window, run through MainForm as Program creates it, and the live
 * error check of the info line.
 */
namespace SharpRegexTester.Tests
{
   using System;
   using System.Diagnostics;
   using System.Drawing;
   using System.IO;
   using System.Linq;
   using System.Text.RegularExpressions;
   using System.Windows.Forms;
   using SharpRegexTester.Properties;
   using Xunit;
   using static FormDriver;

   public class MainFormTests
   {
      /// <summary>
      /// Fills the input before the pattern and then sends F5 through the form's own key handler,
      /// so the search has finished when the method returns.
      /// </summary>
      private static void Search(MainForm form, string pattern, string input)
      {
         Get<ExRichTextBox>(form, "richInputBox").Text = input;
         Get<RichPatternBox>(form, "richPatternBox").Text = pattern;
         Press(form, Keys.F5);
      }

      /// <summary>
      /// Reads the match list as strings; the cast throws if an item is of any other type.
      /// </summary>
      private static string[] Matches(MainForm form)
      {
         return Get<ListBox>(form, "listBoxMatches").Items.Cast<string>().ToArray();
      }

      [Fact]
      public void StartLoadsEachExistingFileNamed()
      {
         // Two temporary files with distinct texts sit around a name that does not exist, so the
         // start must pass over the missing file and still load the other two.
         string first = Path.GetTempFileName();
         string second = Path.GetTempFileName();
         File.WriteAllText(first, "first file");
         File.WriteAllText(second, "second file");

         using (MainForm form = Open(new[] { first, first + ".missing", second }))
         {
            string text = Get<ExRichTextBox>(form, "richInputBox").Text;
            Assert.Contains("first file", text);
            Assert.Contains("second file", text);
            // The first file's text must come before the second's, following the order of the
            // arguments.
            Assert.True(text.IndexOf("first file") < text.IndexOf("second file"));
         }
      }

      [Fact]
      public void SearchListsMatchesAndKeepsTheSelectedOne()
      {
         using (MainForm form = Open())
         {
            ListBox matches = Get<ListBox>(form, "listBoxMatches");
            Get<ExRichTextBox>(form, "richInputBox").Text = "a 12 b 345 c 12";
            Get<RichPatternBox>(form, "richPatternBox").Text = @"\d+";
            // The Enter that searches must not also break the pattern's line.
            Assert.True(Press(Get<RichPatternBox>(form, "richPatternBox"), Keys.Enter).SuppressKeyPress);

            // "\d+" over "a 12 b 345 c 12" finds the runs 12, 345 and 12, so the repeated 12 is
            // listed twice and the count reads 3.
            Assert.Equal(new[] { "12", "345", "12" }, Matches(form));
            Assert.Equal("3 Matches", Get<Label>(form, "lblMatches").Text);
            Assert.StartsWith("Match time: ", Get<Label>(form, "lblInfo").Text);
            Assert.Equal(0, matches.SelectedIndex);

            // With the second match selected, running the same search again must leave index 1
            // selected instead of resetting it to 0.
            matches.SelectedIndex = 1;
            Press(form, Keys.F5);
            Assert.Equal(1, matches.SelectedIndex);

            // The shown time covers the matching itself, not just the creation of the lazy collection.
            Get<ExRichTextBox>(form, "richInputBox").Text = new string('a', 19) + "c";
            Get<RichPatternBox>(form, "richPatternBox").Text = "(a+)+b|c";
            // Nineteen a's and no b make "(a+)+b" backtrack at each start before "c" matches at
            // the end; the shown time must be over half the wall-clock time of the whole key
            // press.
            Stopwatch watch = Stopwatch.StartNew();
            Press(form, Keys.F5);
            TimeSpan shown = TimeSpan.Parse(Get<Label>(form, "lblInfo").Text.Substring("Match time: ".Length));
            Assert.True(shown.Ticks * 2 > watch.Elapsed.Ticks, shown + " of " + watch.Elapsed);

            // A pattern that finds nothing empties the list, shows a count of 0 and replaces the
            // time with "Nothing matched".
            Search(form, "x", "abc");
            Assert.Empty(Matches(form));
            Assert.Equal("0 Matches", Get<Label>(form, "lblMatches").Text);
            Assert.Equal("Nothing matched", Get<Label>(form, "lblInfo").Text);
         }
      }

      [Fact]
      public void MatchAndGroupSelectionShowDetails()
      {
         using (MainForm form = Open())
         {
            ExRichTextBox input = Get<ExRichTextBox>(form, "richInputBox");
            DataGridView groups = Get<DataGridView>(form, "dgvGroups");
            // In "ab1 cd2" the second match is "cd2" at index 4; its digit "2" sits at 6 and the
            // letters "cd" at 4.
            Search(form, @"(?<word>[a-z]+)(\d)", "ab1 cd2");

            Get<ListBox>(form, "listBoxMatches").SelectedIndex = 1;
            Assert.Equal("cd2", input.SelectedText);
            Assert.Equal("3 Groups", Get<Label>(form, "lblGroups").Text);
            Assert.Equal(new object[] { "cd2", 4, "0" }, groups.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "2", 6, "1" }, groups.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // The regex engine numbers a named group after all unnamed groups, so "word" is group
            // 2 and its row shows both the number and the name.
            Assert.Equal(new object[] { "cd", 4, "2 (word)" }, groups.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

            // Clearing first leaves only row 2 selected; after that, selecting row 1 and
            // deselecting row 2 moves the input's selection to "2".
            groups.ClearSelection();
            groups.Rows[2].Selected = true;
            Assert.Equal("cd", input.SelectedText);
            groups.Rows[1].Selected = true;
            groups.Rows[2].Selected = false;
            Assert.Equal("2", input.SelectedText);
         }
      }

      [Fact]
      public void CheckedOptionsApplyToTheNextSearch()
      {
         using (MainForm form = Open())
         {
            // Without Multiline, "^" matches only at the start of the text, where "A" stands, so
            // nothing matches.
            Search(form, "^b", "A\nb\nB");
            Assert.Empty(Matches(form));

            Get<ToolStripMenuItem>(form, "tsmiMultiline").PerformClick();
            Press(form, Keys.F5);
            Assert.Equal(new[] { "b" }, Matches(form));

            // Each click flips one option, and the options already checked stay on, so with both
            // Multiline and IgnoreCase on, "^b" matches "b" and "B".
            Get<ToolStripMenuItem>(form, "tsmiIgnoreCase").PerformClick();
            Press(form, Keys.F5);
            Assert.Equal(new[] { "b", "B" }, Matches(form));

            Get<ToolStripMenuItem>(form, "tsmiRTL").PerformClick();
            Press(form, Keys.F5);
            // RightToLeft scans from the end, so the same two matches come back in reverse order.
            Assert.Equal(new[] { "B", "b" }, Matches(form));

            // ClearAll unchecks every option, which brings back the first result with no matches.
            Get<ToolStripMenuItem>(form, "tsmiClearAll").PerformClick();
            Press(form, Keys.F5);
            Assert.Empty(Matches(form));
         }
      }

      [Fact]
      public void TypingInThePatternShowsHints()
      {
         using (MainForm form = Open())
         {
            RichPatternBox pattern = Get<RichPatternBox>(form, "richPatternBox");
            Label info = Get<Label>(form, "lblInfo");

            // An unescaped space in the pattern shows the spacing hint, and a group named only by
            // digits shows the named-groups hint.
            pattern.Text = "a b";
            Assert.Equal(Resources.InfoSpacing, info.Text);
            pattern.Text = @"(?<1>\w+)";
            Assert.Equal(Resources.InfoUseNamedGroups, info.Text);
            pattern.Text = "ab";
            Assert.Equal(Resources.InfoDefault, info.Text);

            // With IgnoreSpace checked, the same space gives no hint, and the line goes back to
            // the default text in black.
            Get<ToolStripMenuItem>(form, "tsmiIgnoreSpace").PerformClick();
            pattern.Text = "a b";
            Assert.Equal(Resources.InfoDefault, info.Text);
            Assert.Equal(Color.Black, info.ForeColor);
         }
      }

      [Fact]
      public void PatternThatDoesNotCompileShowsItsErrorLive()
      {
         using (MainForm form = Open())
         {
            Get<RichPatternBox>(form, "richPatternBox").Text = "(a";
            Label info = Get<Label>(form, "lblInfo");

            // The expected text comes from the regex engine's own message for the same pattern, so
            // the check holds whatever the wording; it appears without pressing F5.
            Assert.Equal(Assert.ThrowsAny<System.ArgumentException>(() => new Regex("(a")).Message, info.Text);
            Assert.Equal(Color.DarkRed, info.ForeColor);
         }
      }

      [Fact]
      public void SelectingPartOfThePatternDescribesIt()
      {
         using (MainForm form = Open())
         {
            RichPatternBox pattern = Get<RichPatternBox>(form, "richPatternBox");
            Label info = Get<Label>(form, "lblInfo");
            pattern.Text = @"(\d+)(?=px)";

            // Characters 1 and 2 are "\d". The description comes only after the pattern box's
            // selection delay, so WaitFor pumps messages until it arrives; after about 300 tries
            // it gives up and the assertion reports the failure.
            pattern.Select(1, 2);
            WaitFor(() => info.Text == "Character Class: Digit");
            Assert.Equal("Character Class: Digit", info.Text);

            // Over the whole pattern the count is 1, because the lookahead "(?=px)" does not
            // capture.
            pattern.SelectAll();
            WaitFor(() => info.Text.StartsWith("There"));
            Assert.Equal("There is 1 group in the pattern", info.Text);
         }
      }

      [Fact]
      public void PatternMenuInsertsClearsAndCopiesVerbatim()
      {
         using (MainForm form = Open())
         {
            RichPatternBox pattern = Get<RichPatternBox>(form, "richPatternBox");
            pattern.Text = "abc";

            // Only "b" is selected, so the comment wraps it alone; then "a" becomes the body of a
            // group named "name".
            pattern.Select(1, 1);
            Get<ToolStripMenuItem>(form, "tsmiComment").PerformClick();
            Assert.Equal("a(?#b)c", pattern.Text);

            pattern.Select(0, 1);
            Get<ToolStripMenuItem>(form, "tsmiNamedGroup").PerformClick();
            Assert.Equal("(?<name>a)(?#b)c", pattern.Text);

            pattern.Text = "say \"hi\" to \"\"";
            // The result is checked on the clipboard, not in the pattern box.
            Get<ToolStripMenuItem>(form, "tsmiToVerbatim").PerformClick();
            Assert.Equal("@\"say \"\"hi\"\" to \"\"\"", Clipboard.GetText());

            Get<ToolStripMenuItem>(form, "tsmiClearPattern").PerformClick();
            Assert.Equal("", pattern.Text);
         }
      }

      [Fact]
      public void InputMenuFillsClearsAndWraps()
      {
         using (MainForm form = Open())
         {
            ExRichTextBox input = Get<ExRichTextBox>(form, "richInputBox");

            // Each sample is checked by one of its own phrases; clicking the Clear item empties
            // the box.
            Get<ToolStripMenuItem>(form, "tsmiInsertHTMLInput").PerformClick();
            Assert.Contains("<html>", input.Text);
            Get<ToolStripMenuItem>(form, "tsmiInsertParagraphInput").PerformClick();
            Assert.Contains("The quick brown fox", input.Text);
            Get<ToolStripMenuItem>(form, "tsmiInsertCSCodeInput").PerformClick();
            Assert.Contains("public class Counter", input.Text);

            Get<ToolStripMenuItem>(form, "tsmiClearInputBox").PerformClick();
            Assert.Equal("", input.Text);

            // Two clicks of the WordWrap item turn wrapping on and then off again.
            Get<ToolStripMenuItem>(form, "tsmiWordWrap").PerformClick();
            Assert.True(input.WordWrap);
            Get<ToolStripMenuItem>(form, "tsmiWordWrap").PerformClick();
            Assert.False(input.WordWrap);
         }
      }

      [Fact]
      public void ExamplesWindowListsAndUsesPatterns()
      {
         using (MainForm form = Open())
         {
            Button examples = Get<Button>(form, "btnExamples");
            // Clicking twice must leave exactly one examples window, because SingleOrDefault
            // throws if it finds two.
            examples.PerformClick();
            examples.PerformClick();
            ExamplesForm window = OpenForm<ExamplesForm>();

            DataGridView grid = Get<DataGridView>(window, "dataGridView");
            Assert.True(grid.Rows.Count >= 10);
            // Every example pattern must compile, since the Regex constructor throws for a bad
            // one, and every example must have a non-empty description.
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), row =>
            {
               new Regex((string)row.Cells[0].Value);
               Assert.NotEmpty((string)row.Cells[1].Value);
            });

            // With no row selected, Use keeps the same window open and leaves the pattern box
            // empty.
            grid.ClearSelection();
            Get<Button>(window, "btnUseSelected").PerformClick();
            Assert.Same(window, OpenForm<ExamplesForm>());
            Assert.Empty(Get<RichPatternBox>(form, "richPatternBox").Text);

            // With row 1 selected, Use copies its pattern into the pattern box and closes the
            // window.
            grid.Rows[1].Selected = true;
            string chosen = (string)grid.Rows[1].Cells[0].Value;
            Get<Button>(window, "btnUseSelected").PerformClick();
            Assert.Equal(chosen, Get<RichPatternBox>(form, "richPatternBox").Text);
            Assert.Null(OpenForm<ExamplesForm>());

            examples.PerformClick();
            Get<Button>(OpenForm<ExamplesForm>(), "btnClose").PerformClick();
            Assert.Null(OpenForm<ExamplesForm>());
         }
      }

      [Fact]
      public void PasteboardAddsCopiesAndRemovesItems()
      {
         using (MainForm form = Open())
         {
            SplitContainer split = Get<SplitContainer>(form, "splitParent");
            ListBox board = Get<ListBox>(form, "listBoxPasteBoard");

            // The pasteboard lives in the second panel of the parent split, so showing the
            // pasteboard uncollapses that panel.
            Get<Button>(form, "btnTogglePasteBoard").PerformClick();
            Assert.False(split.Panel2Collapsed);

            foreach (string text in new[] { "one", "two", "three" })
            {
               Clipboard.SetText(text);
               // Each Ctrl+V adds the current clipboard text at the end of the list, keeping the
               // order in which the items were pasted.
               Press(board, Keys.Control | Keys.V);
            }
            Assert.Equal(new[] { "one", "two", "three" }, board.Items.Cast<string>());

            board.SelectedIndex = 1;
            // Ctrl+C copies the selected item to the clipboard and also shows it as the list's
            // tooltip.
            Press(board, Keys.Control | Keys.C);
            Assert.Equal("two", Clipboard.GetText());
            Assert.Equal("two", Get<ToolTip>(form, "toolTip").GetToolTip(board));

            // Delete removes the selected "two"; then the remove button, with index 0 selected,
            // removes "one".
            Press(board, Keys.Delete);
            Assert.Equal(new[] { "one", "three" }, board.Items.Cast<string>());

            board.SelectedIndex = 0;
            Get<Button>(form, "btnRemoveItem").PerformClick();
            Assert.Equal(new[] { "three" }, board.Items.Cast<string>());

            Get<Button>(form, "btnTogglePasteBoard").PerformClick();
            Assert.True(split.Panel2Collapsed);
         }
      }

      [Fact]
      public void StartOverClearsAllOnlyOnYes()
      {
         using (MainForm form = Open())
         {
            Search(form, @"\d", "a1b2");
            Get<ToolStripMenuItem>(form, "tsmiIgnoreCase").PerformClick();
            Get<ListBox>(form, "listBoxPasteBoard").Items.Add("kept");

            // The answer has to be set up before the click, because the click blocks in the
            // dialog's modal loop; the timer fires inside that loop, and setting DialogResult
            // closes the dialog.
            Answer("MessageBoxForm", box => box.DialogResult = DialogResult.No);
            Get<Button>(form, "btnStartOver").PerformClick();
            Assert.Equal(@"\d", Get<RichPatternBox>(form, "richPatternBox").Text);
            Assert.Equal(2, Matches(form).Length);

            // Only Yes clears everything: both boxes, the matches, the groups grid, the pasteboard
            // and the checked options.
            Answer("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
            Get<Button>(form, "btnStartOver").PerformClick();
            Assert.Equal("", Get<RichPatternBox>(form, "richPatternBox").Text);
            Assert.Equal("", Get<ExRichTextBox>(form, "richInputBox").Text);
            Assert.Empty(Matches(form));
            Assert.Equal(0, Get<DataGridView>(form, "dgvGroups").Rows.Count);
            Assert.Empty(Get<ListBox>(form, "listBoxPasteBoard").Items);
            Assert.False(Get<ToolStripMenuItem>(form, "tsmiIgnoreCase").Checked);
         }
      }

      [Fact]
      public void AboutShowsNameAndVersion()
      {
         using (MainForm form = Open())
         {
            string shown = null;
            // The labels are read while the dialog is still open; clicking the accept button then
            // closes it, so no AboutForm is left afterwards.
            Answer("AboutForm", about =>
            {
               shown = string.Join(" ", about.Controls.OfType<Label>().Select(label => label.Text));
               ((Button)about.AcceptButton).PerformClick();
            });

            Get<Button>(form, "btnInfo").PerformClick();

            Assert.Contains("SharpRegexTester", shown);
            // The version comes from the assembly's version number, and the name comes from the
            // product name.
            Assert.Contains("Version 1.0.0", shown);
            Assert.Null(OpenForm<AboutForm>());
         }
      }

      [Fact]
      public void SettingsComeBackAtTheNextStart()
      {
         // The first window starts from reset settings; closing it saves what was changed.
         MainForm first = Open();
         first.DesktopBounds = new Rectangle(40, 30, 720, 540);
         Get<Button>(first, "btnTogglePasteBoard").PerformClick();
         Get<SplitContainer>(first, "splitLower").SplitterDistance = 300;
         Get<ExRichTextBox>(first, "richInputBox").Text = "input text";
         Get<RichPatternBox>(first, "richPatternBox").Text = "pat+ern";
         // Ctrl+plus raises the input's zoom from 1 to 1.1, and Ctrl+minus lowers the pattern's
         // zoom to 0.9.
         Press(Get<ExRichTextBox>(first, "richInputBox"), Keys.Control | Keys.Oemplus);
         Press(Get<RichPatternBox>(first, "richPatternBox"), Keys.Control | Keys.OemMinus);
         Get<ToolStripMenuItem>(first, "tsmiWordWrap").PerformClick();
         Get<ToolStripMenuItem>(first, "tsmiSingleline").PerformClick();
         first.Close();

         // Reload rereads the saved values, and keepSettings skips the reset, so the second window
         // sees only what the first one saved.
         Settings.Default.Reload();
         using (MainForm second = Open(keepSettings: true))
         {
            Assert.Equal(new Rectangle(40, 30, 720, 540), second.DesktopBounds);
            Assert.False(Get<SplitContainer>(second, "splitParent").Panel2Collapsed);
            Assert.Equal(300, Get<SplitContainer>(second, "splitLower").SplitterDistance);
            Assert.Equal("input text", Get<ExRichTextBox>(second, "richInputBox").Text);
            Assert.Equal("pat+ern", Get<RichPatternBox>(second, "richPatternBox").Text);
            Assert.Equal(1.1f, Get<ExRichTextBox>(second, "richInputBox").ZoomFactor, 3);
            Assert.Equal(0.9f, Get<RichPatternBox>(second, "richPatternBox").ZoomFactor, 3);
            Assert.True(Get<ExRichTextBox>(second, "richInputBox").WordWrap);
            Assert.True(Get<ToolStripMenuItem>(second, "tsmiSingleline").Checked);
            Assert.False(Get<ToolStripMenuItem>(second, "tsmiIgnoreCase").Checked);
         }
      }

      [Fact]
      public void BoxesZoomWithinLimitsAndPastePlainText()
      {
         using (MainForm form = Open())
         {
            ExRichTextBox input = Get<ExRichTextBox>(form, "richInputBox");
            RichPatternBox pattern = Get<RichPatternBox>(form, "richPatternBox");

            // Thirty steps down from 1 would fall below the lower limit, so the zoom stops at
            // 0.05.
            for (int i = 0; i < 30; i++)
               Press(input, Keys.Control | Keys.OemMinus);
            Assert.Equal(0.05f, input.ZoomFactor, 3);

            // One step up from 59.95 is capped at the upper limit of 60.
            pattern.ZoomFactor = 59.95f;
            Press(pattern, Keys.Control | Keys.Oemplus);
            Assert.Equal(60f, pattern.ZoomFactor, 3);

            input.ZoomFactor = 1.3f;
            input.Text = "ab";
            input.Select(1, 0);
            Clipboard.SetText("pasted");
            // The key press and the Paste call together leave exactly one "pasted" in the text, at
            // the caret, and the zoom stays at 1.3.
            Press(input, Keys.Control | Keys.V);
            input.Paste();

            Assert.Equal("apastedb", input.Text);
            Assert.Equal(1.3f, input.ZoomFactor, 3);
            // The caret ends after the pasted text: 1 plus its 6 characters gives 7.
            Assert.Equal(7, input.SelectionStart);
         }
      }
   }
}
