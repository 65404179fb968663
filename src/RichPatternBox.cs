/*
 * The pattern box: an ExRichTextBox that raises SelectionLengthChangedDelayed once the selection's
 * length has changed and then stayed put for SelectionLengthChangedDelayTime milliseconds, and
 * that wraps the selected text in a comment or a named group.
 */
namespace SharpRegexTester
{
   using System;
   using Timer = System.Windows.Forms.Timer;

   public class RichPatternBox : ExRichTextBox
   {
      #region Fields

      private readonly Timer _selectionTimer = new Timer { Interval = 300 };
      private int _lastSelectionLength;

      #endregion Fields

      public RichPatternBox()
      {
         _selectionTimer.Tick += SelectionTimer_Tick;
      }

      public event EventHandler SelectionLengthChangedDelayed;

      public int SelectionLengthChangedDelayTime
      {
         get { return _selectionTimer.Interval; }
         set { _selectionTimer.Interval = value; }
      }

      #region Public Methods

      public void InsertComment()
      {
         SelectedText = "(?#" + SelectedText + ")";
      }

      public void InsertNamedGroup()
      {
         SelectedText = "(?<name>" + SelectedText + ")";
      }

      #endregion Public Methods

      #region Protected Methods

      protected override void OnSelectionChanged(EventArgs e)
      {
         base.OnSelectionChanged(e);

         // Restarting on each change waits until the selection has stayed put for the full delay.
         // The length is compared when the timer fires: Mono raises this event before a new
         // selection's length is set.
         _selectionTimer.Stop();
         _selectionTimer.Start();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
            _selectionTimer.Dispose();
         base.Dispose(disposing);
      }

      #endregion Protected Methods

      #region Private Methods

      private void SelectionTimer_Tick(object sender, EventArgs e)
      {
         _selectionTimer.Stop();
         if (SelectionLength == _lastSelectionLength)
            return;

         _lastSelectionLength = SelectionLength;
         if (SelectionLengthChangedDelayed != null)
            SelectionLengthChangedDelayed(this, EventArgs.Empty);
      }

      #endregion Private Methods
   }
}
