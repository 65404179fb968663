/*
 * Shows the regex reference tables read from the embedded RegexReferences.xml: for each group a
 * header, its description and one row a construct (syntax, name, description). The cells are laid
 * out here, each keeping its rectangle in BoundsF, and painted on the scrolling form. A click on a
 * header or cell with links opens its first link. The cell whose syntax equals the text selected
 * in the pattern is highlighted and scrolled into view on opening.
 */
namespace SharpRegexTester
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Diagnostics;
   using System.Drawing;
   using System.Linq;
   using System.Windows.Forms;
   using SharpRegexTester.RegexRefs;

   public partial class ReferenceForm : Form
   {
      #region Fields

      private const float PageMargin = 8f;
      private const float CellPadding = 4f;
      // The syntax and the name column each take this share of a row; the description the rest.
      private const float ColumnShare = 0.25f;

      private readonly RegexCellGroup[] _groups;
      private readonly RegexCell[] _headers;
      private readonly RectangleF[] _descriptionBounds;

      #endregion Fields

      public ReferenceForm(string selectedText)
      {
         InitializeComponent();

         _groups = RegexInfoLoading.GetItemGroups();
         _headers = _groups.Select(group => new RegexCell(group.Caption, group.Links)).ToArray();
         _descriptionBounds = new RectangleF[_groups.Length];

         string syntax = selectedText.Trim();
         SelectedCell = _groups.SelectMany(group => group.Cells).FirstOrDefault(cell => cell.Syntax == syntax);

         LayoutCells();
      }

      /// <summary>
      /// The highlighted cell, or null when the selected text is empty or not in the reference.
      /// </summary>
      internal RegexCell SelectedCell { get; private set; }

      #region Private Methods

      private IEnumerable<RegexCell> AllCells
      {
         get { return _headers.Concat(_groups.SelectMany(group => group.Cells)); }
      }

      private void LayoutCells()
      {
         float width = ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2 * PageMargin;
         float syntaxWidth = width * ColumnShare;
         float nameWidth = syntaxWidth;
         float y = PageMargin;

         using (Graphics g = CreateGraphics())
         {
            for (int i = 0; i < _groups.Length; i++)
            {
               float height = g.MeasureString(_headers[i].HeaderCaption, _headerFont, (int)width).Height + 2 * CellPadding;
               _headers[i].BoundsF = new RectangleF(PageMargin, y, width, height);
               y += height;

               height = g.MeasureString(_groups[i].Description, Font, (int)width).Height + 2 * CellPadding;
               _descriptionBounds[i] = new RectangleF(PageMargin, y, width, height);
               y += height;

               foreach (RegexCell cell in _groups[i].Cells)
               {
                  height = Math.Max(g.MeasureString(cell.Syntax, _syntaxFont, (int)(syntaxWidth - 2 * CellPadding)).Height,
                     Math.Max(g.MeasureString(cell.Name, Font, (int)(nameWidth - 2 * CellPadding)).Height,
                        g.MeasureString(cell.Description, Font, (int)(width - syntaxWidth - nameWidth - 2 * CellPadding)).Height))
                     + 2 * CellPadding;
                  cell.BoundsF = new RectangleF(PageMargin, y, width, height);
                  y += height;
               }

               y += 2 * PageMargin;
            }
         }

         AutoScrollMinSize = new Size(0, (int)y);
      }

      private static void DrawText(Graphics g, string text, Font font, Brush brush, float x, float y, float width, float height)
      {
         g.DrawString(text, font, brush, new RectangleF(x + CellPadding, y + CellPadding, width - 2 * CellPadding, height - CellPadding));
      }

      #endregion Private Methods

      #region Protected Methods

      protected override void OnShown(EventArgs e)
      {
         base.OnShown(e);

         if (SelectedCell != null)
            AutoScrollPosition = new Point(0, SelectedCell.Bounds.Y - (int)PageMargin);
      }

      protected override void OnResize(EventArgs e)
      {
         base.OnResize(e);

         if (_groups != null && ClientSize.Width > 0)
         {
            LayoutCells();
            Invalidate();
         }
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);

         Graphics g = e.Graphics;
         g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);

         for (int i = 0; i < _groups.Length; i++)
         {
            RegexCell header = _headers[i];
            g.FillRectangle(Brushes.SteelBlue, header.BoundsF);
            DrawText(g, header.HeaderCaption, _headerFont, Brushes.White, header.X, header.Y, header.Width, header.Height);

            RectangleF description = _descriptionBounds[i];
            DrawText(g, _groups[i].Description, Font, Brushes.Black, description.X, description.Y, description.Width, description.Height);

            foreach (RegexCell cell in _groups[i].Cells)
            {
               float syntaxWidth = cell.Width * ColumnShare;
               float nameWidth = syntaxWidth;

               if (cell == SelectedCell)
                  g.FillRectangle(Brushes.LightGoldenrodYellow, cell.BoundsF);
               g.DrawLine(Pens.LightGray, cell.X, cell.Y, cell.X + cell.Width, cell.Y);

               DrawText(g, cell.Syntax, _syntaxFont, Brushes.DarkBlue, cell.X, cell.Y, syntaxWidth, cell.Height);
               DrawText(g, cell.Name, Font, cell.HasLinks ? Brushes.Blue : Brushes.Black, cell.X + syntaxWidth, cell.Y, nameWidth, cell.Height);
               DrawText(g, cell.Description, Font, Brushes.Black, cell.X + syntaxWidth + nameWidth, cell.Y, cell.Width - syntaxWidth - nameWidth, cell.Height);
            }
         }
      }

      protected override void OnMouseClick(MouseEventArgs e)
      {
         base.OnMouseClick(e);

         Point location = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
         RegexCell clicked = AllCells.FirstOrDefault(cell => cell.Bounds.Contains(location));

         if (clicked != null && clicked.HasLinks)
            OpenLink(clicked.Links[0]);
      }

      private static void OpenLink(string link)
      {
         try
         {
            Process.Start(link);
         }
         catch (Win32Exception)
         {
            // Mono on Linux cannot shell-execute a web address: the desktop's opener takes it.
            Process.Start("xdg-open", link);
         }
      }

      #endregion Protected Methods
   }
}
