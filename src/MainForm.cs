/*
 * Shows a regex tester window. Saved settings are loaded into the controls first. Search then
 * builds a Regex from the pattern box and the checked option items, and fills the match list from
 * the resulting MatchCollection. Selecting a match rebuilds the group grid and highlights text in
 * the input box. The fields _matches and _regex hold the last successful search, and list and grid
 * row indexes are read straight back into them. On close, every setting is written back.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Collections.Generic;
using AboPersistance;
using AboPersistance.Updating;
using SharpRegexTester.Properties;
using SharpRegexTester.RegexRefs;
using Timer = System.Windows.Forms.Timer;

namespace SharpRegexTester
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Result of the last successful Search; listBoxMatches is filled from it in order, so list
        /// index i is always _matches[i].
        /// </summary>
        MatchCollection _matches;
        Regex _regex;
        /// <summary>
        /// -1 means no match selection has been remembered yet; set together with
        /// _lastSelMatchString each time a match is selected.
        /// </summary>
        int _lastSelMatchIndex = -1;
        string _lastSelMatchString;

        /// <summary>
        /// Order matters: controls must exist before settings are applied, and the argument files
        /// are appended after the restored last input text rather than replacing it.
        /// </summary>
        public MainForm(IEnumerable<string> args)
        {
            InitializeComponent();
            LoadSettingsAndDefaults();

            LoadArgs(args);

            // Runs only after the form holds its saved state and any argument files.
            var updater = new QuietUpdater(Resources.DownloadLink);
            updater.Check();
        }

        void LoadArgs(IEnumerable<string> args)
        {
            // Arguments that are not existing file paths are skipped silently.
            IEnumerable<String> filesToOpen = args.Where(File.Exists);

            // Each file's contents are appended with a trailing CRLF; a read failure shows its
            // message and the loop goes on to the next file.
            foreach (var file in filesToOpen)
            {
                try
                {
                    richInputBox.AppendText(File.ReadAllText(file) + "\r\n");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // A minimized window's DesktopBounds is its minimized placement, so the normal bounds
            // are saved instead in that case.
            Settings.Default.FormBounds = WindowState == FormWindowState.Minimized ? RestoreBounds : DesktopBounds;
            Settings.Default.LowerSplitterDist = splitLower.SplitterDistance;
            Settings.Default.MainSplitterDist = splitMain.SplitterDistance;
            Settings.Default.ParentSplitterDist = splitParent.SplitterDistance;
            Settings.Default.PasteboardVisible = !splitParent.Panel2Collapsed;
            Settings.Default.LastInputText = richInputBox.Text;
            Settings.Default.InputZoomFactor = richInputBox.ZoomFactor;
            Settings.Default.LastPattern = richPatternBox.Text;
            Settings.Default.PatternZoomFactor = richPatternBox.ZoomFactor;
            Settings.Default.WordWrapInput = richInputBox.WordWrap;

            // save options
            Settings.Default.RegexOptions = SelectedOptions;
            Settings.Default.Save();

            base.OnClosing(e);
        }

        /// <summary>
        /// KeyPreview is on, so F5 and F1 arrive here even while a child control has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.F5)
                Search();
            else if (e.KeyCode == Keys.F1)
                OpenReferences();
        }

        /// <summary>
        /// Options are applied before the pattern text because setting richPatternBox.Text raises
        /// TextChanged, and that handler reads the option items to validate the pattern.
        /// </summary>
        void LoadSettingsAndDefaults()
        {
            // regex options
            SelectedOptions = Settings.Default.RegexOptions;

            // word wrap
            richInputBox.WordWrap = Settings.Default.WordWrapInput;
            tsmiWordWrap.Checked = Settings.Default.WordWrapInput;

            // patterns
            richPatternBox.ZoomFactor = Settings.Default.PatternZoomFactor;
            richPatternBox.Text = Settings.Default.LastPattern;

            // text
            richInputBox.ZoomFactor = Settings.Default.InputZoomFactor;
            richInputBox.Text = Settings.Default.LastInputText;

            // paste board
            splitParent.Panel2Collapsed = !Settings.Default.PasteboardVisible;

            // form bounds
            if (Settings.Default.FormBounds != Rectangle.Empty)
                DesktopBounds = Settings.Default.FormBounds;
            if (Location == Point.Empty)
                CenterToScreen();

            // -1 marks a splitter distance that was never saved, leaving the layout default.
            if (Settings.Default.ParentSplitterDist != -1)
                splitParent.SplitterDistance = Settings.Default.ParentSplitterDist;
            if (Settings.Default.MainSplitterDist != -1)
                splitMain.SplitterDistance = Settings.Default.MainSplitterDist;
            if (Settings.Default.LowerSplitterDist != -1)
                splitLower.SplitterDistance = Settings.Default.LowerSplitterDist;
        }

        /// <summary>
        /// Timing covers both building the Regex and running the search. An invalid pattern shows
        /// its error and returns, leaving the previous matches, list and grid as they were.
        /// </summary>
        void Search()
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                _regex = new Regex(richPatternBox.Text, SelectedOptions);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            _matches = _regex.Matches(richInputBox.Text);
            _ = _matches.Count; // the collection is lazy: counting runs the search within the timing

            sw.Stop();
            TimeSpan ts = sw.Elapsed;
            // This timing text stays visible unless the zero-match case below replaces it.
            lblInfo.Text = "Match time: " + ts;

            // Clearing the items drops the list selection to -1, so the group caption computed
            // below reads "0 Groups" until RestoreMatchSelection selects an item again.
            listBoxMatches.Items.Clear();
            foreach (Match match in _matches)
                listBoxMatches.Items.Add(match.Value);

            if (_matches.Count == 0)
                lblInfo.Text = "Nothing matched";

            dgvGroups.Rows.Clear();
            UpdateGroupsCaption();
            // Setting SelectedIndex there raises listBoxMatches_SelectedIndexChanged, which
            // refills the group grid and caption for the reselected match.
            RestoreMatchSelection();
            UpdateMatchesCaption();
        }

        /// <summary>
        /// Tries to keep the user on the same match. It first tries the old index if its value is
        /// unchanged, then the first item with the same text, and otherwise falls back to item 0.
        /// Example: "cat" was at index 2 and the new matches are "dog","cat"; index 2 is out of
        /// range, so the scan selects index 1.
        /// </summary>
        void RestoreMatchSelection()
        {
            if (_lastSelMatchString != null && _lastSelMatchIndex != -1)
            {
                if (_matches.Count > _lastSelMatchIndex)
                {
                    string text = _matches[_lastSelMatchIndex].Value;
                    if (text == _lastSelMatchString)
                    {
                        listBoxMatches.SelectedIndex = _lastSelMatchIndex;
                        return;
                    }
                }

                for (int i = 0; i < listBoxMatches.Items.Count; i++)
                {
                    string text = listBoxMatches.Items[i].ToString();
                    if (text == _lastSelMatchString)
                    {
                        listBoxMatches.SelectedIndex = i;
                        return;
                    }
                }
            }

            // select the first one
            if (listBoxMatches.Items.Count > 0)
                listBoxMatches.SelectedIndex = 0;
        }

        /// <summary>
        /// The count comes from _matches but the plural test uses the list count; both are equal
        /// because the list is filled from the collection. Example: 1 gives "1 Match", 0 gives "0
        /// Matches".
        /// </summary>
        void UpdateMatchesCaption()
        {
            lblMatches.Text = _matches.Count + " Match";
            if (listBoxMatches.Items.Count != 1)
                lblMatches.Text += "es";
        }

        /// <summary>
        /// Groups.Count includes group 0, the whole match, so any selected match shows at least "1
        /// Group".
        /// </summary>
        void UpdateGroupsCaption()
        {
            if (listBoxMatches.SelectedIndex == -1)
            {
                lblGroups.Text = "0 Groups";
                return;
            }

            string text = _matches[listBoxMatches.SelectedIndex].Groups.Count + " Group";
            if (_matches[listBoxMatches.SelectedIndex].Groups.Count != 1)
                text += "s";

            // Assigns only on a real change, avoiding a redundant label update.
            if (lblGroups.Text != text)
                lblGroups.Text = text;
        }

        /// <summary>
        /// Null when no list item is selected; otherwise the match at the same index, relying on
        /// the list mirroring _matches.
        /// </summary>
        Match SelectedMatch
        {
            get
            {
                int i = listBoxMatches.SelectedIndex;
                if (i != -1)
                    return _matches[i];
                return null;
            }
        }

        /// <summary>
        /// Besides answering, brings the first open ReferenceForm to the front, so callers need not
        /// do it themselves.
        /// </summary>
        static bool IsReferenceOpen
        {
            get
            {
                foreach (ReferenceForm form in Application.OpenForms.OfType<ReferenceForm>())
                {
                    form.BringToFront();
                    return true;
                }

                return false;
            }
        }

        void OpenReferences()
        {
            if (IsReferenceOpen)
                return;
            // The pattern box's current selection is handed to the new reference window.
            new ReferenceForm(richPatternBox.SelectedText).Show();
        }

        static bool IsExampleFormOpen
        {
            get
            {
                foreach (ExamplesForm form in Application.OpenForms.OfType<ExamplesForm>())
                {
                    form.BringToFront();
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// HideSelection is off on the input box, so this highlight stays visible while focus
        /// remains in the match list or group grid.
        /// </summary>
        void SelectText(int startIndex, int length)
        {
            richInputBox.Select(startIndex, length);
            richInputBox.ScrollToCaret();
        }

        /// <summary>
        /// Maps six checkable menu items to RegexOptions flags and back. Flags outside these six
        /// are dropped by the getter and ignored by the setter. Example: IgnoreCase | Multiline
        /// checks exactly those two items and unchecks the other four.
        /// </summary>
        RegexOptions SelectedOptions
        {
            get
            {
                RegexOptions options = RegexOptions.None;
                if (tsmiIgnoreCase.Checked)
                    options |= RegexOptions.IgnoreCase;
                if (tsmiMultiline.Checked)
                    options |= RegexOptions.Multiline;
                if (tsmiExplicitCapture.Checked)
                    options |= RegexOptions.ExplicitCapture;
                if (tsmiSingleline.Checked)
                    options |= RegexOptions.Singleline;
                if (tsmiIgnoreSpace.Checked)
                    options |= RegexOptions.IgnorePatternWhitespace;
                if (tsmiRTL.Checked)
                    options |= RegexOptions.RightToLeft;
                return options;
            }
            set
            {
                tsmiIgnoreCase.Checked = value.HasFlag(RegexOptions.IgnoreCase);
                tsmiMultiline.Checked = value.HasFlag(RegexOptions.Multiline);
                tsmiExplicitCapture.Checked = value.HasFlag(RegexOptions.ExplicitCapture);
                tsmiSingleline.Checked = value.HasFlag(RegexOptions.Singleline);
                tsmiIgnoreSpace.Checked = value.HasFlag(RegexOptions.IgnorePatternWhitespace);
                tsmiRTL.Checked = value.HasFlag(RegexOptions.RightToLeft);
            }
        }

        /// <summary>
        /// Fills the name column (cell 2) of rows already added in Groups order. For each name, the
        /// group fetched by that name is located by reference among the numbered groups, and row i
        /// receives the text.
        /// </summary>
        void ListGroupNames()
        {
            Match match = SelectedMatch;
            if (match == null)
                return;

            foreach (string name in _regex.GetGroupNames())
            {
                Group group = match.Groups[name];

                // find the given group name
                for (int i = 0; i < match.Groups.Count; i++)
                    if (match.Groups[i] == group)
                    {
                        // show additional text, if name has letters
                        // otherwise it is the default string (the array index number) and no additional text is needed
                        if (Program.HasLetters(name))
                        {
                            // Example: in (?<year>\d+)-(\d+), .NET numbers unnamed groups first,
                            // so "year" is group 2 and row 2 shows "2 (year)", while the name "1"
                            // is written as is.
                            var text = i + " (" + name + ")";
                            dgvGroups.Rows[i].Cells[2].Value = text;
                        }
                        else
                            dgvGroups.Rows[i].Cells[2].Value = name;
                    }
            }
        }

        #region Events

        void btnInfo_Click(object sender, EventArgs e)
        {
            // The About dialog is modal and disposed as soon as it closes.
            using (var about = new AboutForm())
                about.ShowDialog();
        }

        void btnTogglePasteBoard_Click(object sender, EventArgs e)
        {
            // The pasteboard lives in the second panel of splitParent; collapsing hides it, and
            // its state is saved on close.
            splitParent.Panel2Collapsed = !splitParent.Panel2Collapsed;
        }

        void btnRefs_Click(object sender, EventArgs e)
        {
            OpenReferences();
        }

        void btnExamples_Click(object sender, EventArgs e)
        {
            if (IsExampleFormOpen)
                return;

            // The examples window receives the pattern box itself rather than a copy of its text.
            new ExamplesForm(richPatternBox).Show();
        }

        void btnRemoveItem_Click(object sender, EventArgs e)
        {
            // Removing the selected item drops it from SelectedItems, so the loop ends once
            // nothing is selected.
            while (listBoxPasteBoard.SelectedItems.Count > 0)
                if (listBoxPasteBoard.SelectedItem != null)
                    listBoxPasteBoard.Items.Remove(listBoxPasteBoard.SelectedItem);
        }

        /// <summary>
        /// After confirmation, empties every text area and list and unchecks all options. _matches
        /// and the remembered selection are not reset, so a later Search may still reselect a match
        /// by its text.
        /// </summary>
        void btnStartOver_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to start over?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res != DialogResult.Yes)
                return;

            richPatternBox.Clear();
            richInputBox.Clear();
            dgvGroups.Rows.Clear();
            listBoxMatches.Items.Clear();
            listBoxPasteBoard.Items.Clear();
            SelectedOptions = RegexOptions.None;
        }

        void tsmiClearAll_Click(object sender, EventArgs e)
        {
            // OfType skips the separator but keeps this "clear all" item, which is unchecked along
            // with the six option items.
            var items = tsmiOptions.DropDownItems.OfType<ToolStripMenuItem>();

            foreach (ToolStripMenuItem item in items)
                item.Checked = false;
        }

        /// <summary>
        /// Also runs when LoadSettingsAndDefaults sets Checked, keeping the input box and the menu
        /// item in step.
        /// </summary>
        void tsmiWordWrap_CheckedChanged(object sender, EventArgs e)
        {
            richInputBox.WordWrap = tsmiWordWrap.Checked;
        }

        void tsmiClearInputBox_Click(object sender, EventArgs e)
        {
            richInputBox.Clear();
        }

        void tsmiInsertHTMLInput_Click(object sender, EventArgs e)
        {
            // Replaces the whole input text with a stored sample rather than inserting at the
            // caret.
            richInputBox.Text = Resources.HtmlCode;
        }

        void tsmiParagraphs_Click(object sender, EventArgs e)
        {
            richInputBox.Text = Resources.Paragraphs;
        }

        void tsmiInsertCSCodeInput_Click(object sender, EventArgs e)
        {
            richInputBox.Text = Resources.CSharpCode;
        }

        void tsmiClearPattern_Click(object sender, EventArgs e)
        {
            richPatternBox.Clear();
        }

        void tsmiComment_Click(object sender, EventArgs e)
        {
            richPatternBox.InsertComment();
        }

        void tsmiNamedGroup_Click(object sender, EventArgs e)
        {
            richPatternBox.InsertNamedGroup();
        }

        /// <summary>
        /// Copies the pattern to the clipboard as a C# verbatim string literal. Quotes are escaped
        /// first, and nothing is copied when the text already has the @"..." form. The pattern box
        /// itself is left unchanged.
        /// </summary>
        void tsmiToVerbatim_Click(object sender, EventArgs e)
        {
            string pattern = PatternDescriptor.EscapeQuotes(richPatternBox.Text);

            // Requires @" at the start, a closing quote at the end and at least one character
            // between them; with default options . does not cross a line break.
            string ptn = @"^@"".+""$";

            if (!Regex.IsMatch(pattern, ptn))
            {
                Clipboard.SetText("@\"" + pattern + "\"");
            }
        }

        #region listBoxPasteBoard

        /// <summary>
        /// The tooltip shows the full text of the selected entry, which may be wider than the list.
        /// </summary>
        void listBoxPasteBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxPasteBoard.SelectedItem != null)
                toolTip.SetToolTip(listBoxPasteBoard, listBoxPasteBoard.SelectedItem.ToString());
        }

        void listBoxPasteBoard_Enter(object sender, EventArgs e)
        {
            // Panel2's background is the highlight color, so a one-pixel padding shows it as a
            // border while the list has focus.
            splitParent.Panel2.Padding = new Padding(1);
        }

        void listBoxPasteBoard_Leave(object sender, EventArgs e)
        {
            splitParent.Panel2.Padding = new Padding(0);
        }

        /// <summary>
        /// Ctrl+C copies only SelectedItem, the first selected entry. Ctrl+V appends clipboard text
        /// only when it is not empty. Delete removes every selected entry.
        /// </summary>
        void listBoxPasteBoard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control && listBoxPasteBoard.SelectedIndex != -1)
                Clipboard.SetText(listBoxPasteBoard.SelectedItem.ToString());
            else if (e.KeyCode == Keys.V && e.Control && Clipboard.GetText().Length > 0)
                listBoxPasteBoard.Items.Add(Clipboard.GetText());
            else if (e.KeyCode == Keys.Delete)
                while (listBoxPasteBoard.SelectedItems.Count > 0)
                {
                    object item = listBoxPasteBoard.SelectedItems[0];
                    listBoxPasteBoard.Items.Remove(item);
                }
        }

        #endregion

        /// <summary>
        /// Highlights the chosen match in the input box and rebuilds the group grid with one row
        /// per group, in Groups order. Rows.Add fills the value and index columns; names are filled
        /// in afterwards by ListGroupNames.
        /// </summary>
        void listBoxMatches_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxMatches.SelectedIndex != -1)
            {
                int i = listBoxMatches.SelectedIndex;

                int startPos = _matches[i].Index;
                int length = _matches[i].Length;

                SelectText(startPos, length);

                dgvGroups.Rows.Clear();

                // fill group table
                foreach (Group group in _matches[i].Groups)
                {
                    dgvGroups.Rows.Add(group.Value, group.Index);
                }

                ListGroupNames();

                UpdateGroupsCaption();

                // Remembered so that the next Search can reselect the same match through
                // RestoreMatchSelection.
                _lastSelMatchIndex = i;
                _lastSelMatchString = listBoxMatches.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Runs on every pattern edit. A hint is picked first: a whitespace warning takes priority
        /// over a named-groups hint. If matching throws, the error message replaces the hint in
        /// dark red.
        /// </summary>
        void Generic_TextChanged(object sender, EventArgs e)
        {
            if (!tsmiIgnoreSpace.Checked && PatternDescriptor.HasWhiteSpace(richPatternBox.Text))
            {
                lblInfo.Text = Resources.InfoSpacing;
            }
            else if (PatternDescriptor.HasNumberedGroup(richPatternBox.Text))
            {
                lblInfo.Text = Resources.InfoUseNamedGroups;
            }
            else
                lblInfo.Text = Resources.InfoDefault;

            lblInfo.ForeColor = Color.Black;

            try
            {
                // Matching against the full input on every keystroke is how a parse error surfaces
                // here; the result itself is discarded.
                Regex.Match(richInputBox.Text, richPatternBox.Text, SelectedOptions);
            }
            catch (Exception ex)
            {
                lblInfo.Text = ex.Message;
                lblInfo.ForeColor = Color.DarkRed;
            }
        }

        void dgvGroups_SelectionChanged(object sender, EventArgs e)
        {
            Match match = SelectedMatch;

            if (match != null && dgvGroups.SelectedRows.Count > 0)
            {
                // A row's index equals its group number because rows were added in Groups order.
                Group group = match.Groups[dgvGroups.SelectedRows[0].Index];
                SelectText(group.Index, group.Length);
            }
        }

        /// <summary>
        /// Shows information by selecting parts of the pattern
        ///</summary>
        void richPatternBox_SelectionLengthChanged(object sender, EventArgs e)
        {
            // The handler is wired to the box's delayed selection event, set to 300 in the
            // designer. An empty selection leaves the info text alone.
            if (richPatternBox.SelectionLength <= 0)
                return;

            // show group information
            if (richPatternBox.SelectionLength == richPatternBox.TextLength)
            {
                string text = PatternDescriptor.GetGroupDescriptor(richPatternBox.Text);

                if (text.Length > 0)
                    lblInfo.Text = text;
            }
            else
            {
                string text = PatternDescriptor.GetDescription(richPatternBox.SelectedText);

                if (text.Length > 0)
                    lblInfo.Text = text;
            }

            lblInfo.ForeColor = Color.Black;

        }

        /// <summary>
        /// Plain Enter runs Search and suppresses the newline; Shift+Enter still inserts a line
        /// break in the pattern.
        /// </summary>
        void richPatternBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                if (!e.Shift)
                {
                    Search();
                    e.SuppressKeyPress = true;
                }
        }

        void richInputBox_Enter(object sender, EventArgs e)
        {
            // With no AcceptButton, Enter typed in the input box is not taken by the form as a
            // default-button press.
            AcceptButton = null;
        }

        #endregion
    }
}
