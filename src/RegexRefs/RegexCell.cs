/*
 * Holds one entry of a regex reference table: either a syntax row with name, syntax and
 * description, or a header row with only a caption. Both kinds can carry links and a
 * floating-point layout rectangle. Equality and hashing look only at Name, Syntax, IsHeader and
 * HeaderCaption. The integer Bounds and the X, Y, Width and Height accessors are all read from
 * BoundsF.
 */
namespace SharpRegexTester.RegexRefs
{
   using System.Drawing;

   internal class RegexCell
   {
      public RegexCell(string name, string syntax, string description, string[] links)
      {
         Name = name;
         Syntax = syntax;
         Description = description;
         IsHeader = false;
         Links = links;
      }

      /// <summary>
      /// A header cell leaves Name, Syntax and Description null, and equality treats a null field
      /// as equal to another null.
      /// </summary>
      public RegexCell(string headerCaption, string[] links)
      {
         HeaderCaption = headerCaption;
         IsHeader = true;
         Links = links;
      }



      /// <summary>
      /// Description, Links and bounds are not compared, so two cells with the same name and syntax
      /// but different text are equal.
      /// </summary>
      protected bool Equals(RegexCell other)
      {
         return string.Equals(Name, other.Name) && string.Equals(Syntax, other.Syntax) &&
                IsHeader.Equals(other.IsHeader) && string.Equals(HeaderCaption, other.HeaderCaption);
      }

      public override bool Equals(object obj)
      {
         if (ReferenceEquals(null, obj))
            return false;

         if (ReferenceEquals(this, obj))
            return true;

         // Requires the exact same runtime type, so an instance of a derived class never equals a
         // plain RegexCell.
         if (obj.GetType() != GetType())
            return false;

         return Equals((RegexCell)obj);
      }

      public override int GetHashCode()
      {
         unchecked
         {
            int hashCode = (Name != null ? Name.GetHashCode() : 0);
            // Multiplying by 397 spreads each field's hash before the XOR; unchecked lets the
            // multiplication wrap instead of throwing.
            hashCode = (hashCode * 397) ^ (Syntax != null ? Syntax.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ IsHeader.GetHashCode();
            hashCode = (hashCode * 397) ^ (HeaderCaption != null ? HeaderCaption.GetHashCode() : 0);
            return hashCode;
         }
      }

      public static bool operator ==(RegexCell left, RegexCell right)
      {
         // Goes through the static object.Equals, which handles null operands before calling the
         // overridden Equals.
         return Equals(left, right);
      }

      public static bool operator !=(RegexCell left, RegexCell right)
      {
         return !Equals(left, right);
      }

      public bool HasLinks
      {
         get { return Links != null && Links.Length > 0; }
      }

      public string[] Links { get; private set; }

      public string Name { get; private set; }
      public string Syntax { get; private set; }
      public string Description { get; private set; }
      public string HeaderCaption { get; private set; }
      public RectangleF BoundsF { get; set; }

      public Rectangle Bounds
      {
         get
         {
            RectangleF f = BoundsF;
            // Adding 0.5 and then truncating rounds half up for non-negative values, e.g. BoundsF
            // (10.4, 20.5, 99.6, 15.5) gives (10, 21, 100, 16).
            return new Rectangle(
               (int)(f.X + 0.5), (int)(f.Y + 0.5),
               (int)(f.Width + 0.5), (int)(f.Height + 0.5)
               );
         }
      }

      public bool IsHeader { get; private set; }

      public float Y
      {
         get { return BoundsF.Y; }
      }

      public float X
      {
         get { return BoundsF.X; }
      }

      public float Width
      {
         get { return BoundsF.Width; }
      }

      public float Height
      {
         get { return BoundsF.Height; }
      }
   }
}
