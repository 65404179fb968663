namespace SharpRegexTester
{
   using System.Drawing;
   using System.Windows.Forms;

   public partial class ReferenceForm : Form
   {
      private Font _headerFont;
      private Font _syntaxFont;

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            _headerFont.Dispose();
            _syntaxFont.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this._headerFont = new Font(this.Font.FontFamily, 11F, FontStyle.Bold);
         this._syntaxFont = new Font(FontFamily.GenericMonospace, 9F);
         this.SuspendLayout();
         // 
         // ReferenceForm
         // 
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.AutoScroll = true;
         this.BackColor = Color.White;
         this.ClientSize = new Size(760, 560);
         this.DoubleBuffered = true;
         this.Name = "ReferenceForm";
         this.ShowIcon = false;
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "Regex reference";
         this.ResumeLayout(false);
      }
   }
}
