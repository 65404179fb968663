/*
 * A RichTextBox that zooms with Ctrl+plus and Ctrl+minus. After a Ctrl+V paste it rewrites its
 * content from its plain Text and restores the previous zoom and selection. The _pasted flag links
 * the key press to the text change that follows it.
 */
namespace SharpRegexTester
{
   using System;
   using System.Windows.Forms;

   public class ExRichTextBox : RichTextBox
   {
      #region Fields

      private bool _pasted;

      #endregion Fields

      #region Private Methods

      private void SetZoomFactor(float factor)
      {
         // Clamps to the range 0.05 through 60, so repeated Ctrl+minus stops at 0.05 instead of
         // reaching zero.
         if (factor < 0.05f)
            ZoomFactor = 0.05f;
         else if (factor > 60f)
            ZoomFactor = 60f;
         else
            ZoomFactor = factor;
      }

      #endregion Private Methods

      #region Protected Methods

      protected override void OnKeyDown(KeyEventArgs e)
      {
         if (e.Control)
         {
            switch (e.KeyCode)
            {
               case Keys.Oemcomma:
                  break;

               case Keys.Oemplus:
                  SetZoomFactor(ZoomFactor + 0.1f);
                  break;

               case Keys.OemMinus:
                  SetZoomFactor(ZoomFactor - 0.1f);
                  break;

               case Keys.V:
                  // Only the Ctrl+V shortcut sets the flag; any other way of pasting skips the
                  // rewrite in OnTextChanged.
                  _pasted = true;
                  break;
            }
         }

         base.OnKeyDown(e);
      }

      protected override void OnTextChanged(EventArgs e)
      {
         if (_pasted)
         {
            int selectionStart = SelectionStart;
            int selectionLength = SelectionLength;
            float zoom = this.ZoomFactor;
            string text = Text;
            Clear();
            Text = text;
            _pasted = false;
            // Setting 1 first makes the final assignment a change from the current value, so the
            // saved zoom is applied again after the text is replaced.
            ZoomFactor = 1;
            ZoomFactor = zoom;
            this.SelectionStart = selectionStart;
            this.SelectionLength = selectionLength;
         }
         base.OnTextChanged(e);
      }

      #endregion Protected Methods
   }
}
