/*
 * Produces short English descriptions for a regex fragment typed by the user. GetDescription
 * recognises a lone quantifier or anchor, a two-character escape or lazy quantifier, a {min,max}
 * range, or a lookaround group, and returns an empty string for anything else. It stores its input
 * in the static _pattern field, which the private Check methods read, so those methods give
 * correct results only when called through it. Separate helpers double lone quotes, detect
 * whitespace or digit-named groups, and count parentheses for a one-line group summary.
 */
namespace SharpRegexTester
{
   using System.Globalization;
   using System.Text.RegularExpressions;

   internal static class PatternDescriptor
   {
      #region Fields

      /// <summary>
      /// Shared input for the Check methods, set on each GetDescription call.
      /// </summary>
      private static string _pattern;

      #endregion Fields

      #region Public Methods

      /// <summary>
      /// Doubles each quote that has no quote directly before or after it, e.g. a"b becomes a""b,
      /// while an existing "" pair is left as it is.
      /// </summary>
      public static string EscapeQuotes(string pattern)
      {
         for (int i = 0; i < pattern.Length; i++)
         {
            bool currIsQuote = pattern[i] == '\"';
            bool nextIsQuote = i + 1 < pattern.Length && pattern[i + 1] == '\"';
            bool prevIsQuote = i - 1 >= 0 && pattern[i - 1] == '\"';

            if (currIsQuote == true && prevIsQuote == false && nextIsQuote == false)
            {
               // Inserting at i and then stepping i once puts i on the original quote, so the
               // loop's own increment moves past it and the new pair is not examined again.
               pattern = pattern.Insert(i, "\"");
               i++;
            }
         }

         return pattern;
      }

      public static bool HasWhiteSpace(string pattern)
      {
         // True when the pattern contains any whitespace character, line breaks included.
         return Regex.IsMatch(pattern, @"[\r\n\s]+");
      }

      public static bool HasNumberedGroup(string pattern)
      {
         // Looks for a group whose name is digits, such as (?<1>.
         return Regex.IsMatch(pattern, @"\(\?\<\d+\>");
      }

      public static string GetDescription(string pattern)
      {
         _pattern = pattern;

         // Each check returns an empty string when it does not apply, and the first non-empty
         // answer is returned; an empty result means the fragment was not recognised.
         string name = CheckSingleChar();

         if (name.Length == 0)
            name = CheckDoubleChar();

         if (name.Length == 0)
            name = CheckQuatificationRange();

         if (name.Length == 0)
            name = CheckAssertions();

         return name;
      }

      private static int GetGroupCount(string userPattern)
      {
         int count = 0;

         for (int i = 0; i < userPattern.Length; i++)
         {
            if (userPattern[i].Equals('('))
            {
               bool isAssertion = IsAssertionOrComment(userPattern.Substring(i));
               // A parenthesis directly after a backslash is a literal and is not counted, e.g.
               // (a)\(b) counts 1.
               bool isEscaped = i - 1 >= 0 && userPattern[i - 1] == '\\';

               if (!isAssertion && !isEscaped)
               {
                  count++;
               }
            }
         }

         return count;
      }

      private static bool IsAssertionOrComment(string text)
      {
         // Matches an opening (? followed by a lookaround, atomic or comment marker at the start
         // of the text.
         return Regex.IsMatch(text, @"^(\(\?)(\<=|!=|\<!|!|=|\>|\#)");
      }

      public static string GetGroupDescriptor(string pattern)
      {
         int count = GetGroupCount(pattern);
         // Only a count of exactly one takes the singular wording; zero reads "There are 0 groups
         // in the pattern".
         if (count == 1)
            return "There is " + count + " group in the pattern";

         return "There are " + count + " groups in the pattern";
      }

      private static string CheckSingleChar()
      {
         // Only a pattern of exactly one character is examined, and it is not trimmed, so " *" is
         // not recognised.
         if (_pattern.Length == 1)
         {
            char c = _pattern[0];
            switch (c)
            {
               // Quantifiers
               case '*':
                  return "Quantifier: Zero or more";

               case '+':
                  return "Quantifier: One or more";

               case '?':
                  return "Quantifier: Zero or one";

               // Anchors
               case '^':
                  return "Anchor: The start of a string (or a line if Multiline is set)";

               case '$':
                  return "Anchor: The end of a string (or a line if Multiline is set)";
            }
         }

         return string.Empty;
      }

      private static string CheckDoubleChar()
      {
         if (_pattern.Length == 2)
         {
            // Only exact two-character strings match here; a longer fragment such as \d+ gets an
            // empty answer.
            switch (_pattern)
            {
               // Anchors
               case @"\A":
                  return "Anchor: Start of string";

               case @"\Z":
                  return "Anchor: End of string";

               case @"\b":
                  return "Anchor: Word boundary";

               case @"\B":
                  return "Anchor: Not word boundary";

               case @"\<":
                  return "Anchor: Start of word";

               case @"\>":
                  return "Anchor: End of word";

               // Character class
               case @"\c":
                  return "Character Class: Control Character";

               case @"\s":
                  return "Character Class: White space";

               case @"\S":
                  return "Character Class: Not White Space";

               case @"\d":
                  return "Character Class: Digit";

               case @"\D":
                  return "Character Class: Not digit";

               case @"\w":
                  return "Character Class: Word";

               case @"\x":
                  return "Character Class: Hexadecimal digit";

               case @"\O":
                  return "Character Class: Octal digit";

               // Whitespace characters
               case @"\n":
                  return "Whitespace characters: New line";

               case @"\r":
                  return "Whitespace characters: Carriage return";

               case @"\t":
                  return "Whitespace characters: Tab";

               case @"\v":
                  return "Whitespace characters: Vertical tab";

               case @"\f":
                  return "Whitespace characters: Form feed";

               // Quantifiers with non-greediness
               case @"*?":
                  return "Quantifier: Zero or more with non-greediness";

               case @"+?":
                  return "Quantifier: One or more with non-greediness";

               case @"??":
                  return "Quantifier: Zero or one with non-greediness";

               // Anchors
               case "^?":
                  return "Anchor: The start of a string (or a line if Multiline is set)";

               case "$?":
                  return "Anchor: The end of a string (or a line if Multiline is set)";
            }
         }

         return string.Empty;
      }

      private static string CheckQuatificationRange()
      {
         string pattern = _pattern.Trim();
         // Min and Max are both optional digit runs and the comma is optional, so {3}, {2,5}, {2,}
         // and {,5} all match; a trailing ? is captured as Greediness.
         Match match = Regex.Match(pattern, @"^\{(?<Min>\d*),??(?<Max>\d*)\}(?<Greediness>\??)$");
         if (match.Success)
         {
            int max = -1;
            int min = -1;
            bool isMin = false;
            bool isMax = false;
            if (match.Groups["Min"].Length > 0)
            {
               isMin = int.TryParse(match.Groups["Min"].Value, out min);
            }

            if (match.Groups["Max"].Length > 0)
            {
               isMax = int.TryParse(match.Groups["Max"].Value, out max);
            }

            // Without a parsable minimum nothing is described, so {,5}, {} and a minimum too large
            // for int all give an empty string.
            if (isMin)
            {
               string desc = string.Empty;
               // No comma means a fixed count, e.g. {3} gives "a fixed amount of occurrences of
               // 3"; a trailing ? is not mentioned in this case.
               if (!match.Value.Contains(","))
                  return "Quantifier: Specifies a fixed amount of occurrences of " + min.ToString(CultureInfo.InvariantCulture);

               desc = "Quantifier: Specifies a minimum amount of occurrences of " + min.ToString(CultureInfo.InvariantCulture);

               // {2,} leaves Max empty and describes only the minimum, while {2,5}? adds both the
               // maximum of 5 and the non-greediness note.
               if (isMax)
               {
                  desc += " to a maximum amount of occurrences of " + max.ToString(CultureInfo.InvariantCulture);
               }

               if (match.Groups["Greediness"].Length > 0)
               {
                  desc += " (with non-greediness)";
               }

               return desc;
            }
         }

         return string.Empty;
      }

      private static string CheckAssertions()
      {
         string pattern = _pattern.Trim();
         // The match is not anchored, so the first ( followed by ? and one of <=, !=, <!, !, =, >
         // anywhere in the trimmed text is used. The group needs at least one character before its
         // closing parenthesis, so (?=) is not matched.
         Match m = Regex.Match(pattern, @"\(                  (?# Open parenthesis at start of line)
(?<AssertType>   (?# Assertion group start)
(                   (?# Assertion type group start)
\?(<=|!=|<!|!|=|>)
)                   (?# Assertion type group start)
)                   (?# Assertion group end)
.+?\)",
                                       RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace);

         if (m.Success)
         {
            // ExplicitCapture keeps only AssertType captured, and its value includes the question
            // mark, e.g. (?<=a) yields ?<= and the positive lookbehind text.
            switch (m.Groups["AssertType"].Value)
            {
               case "?=":
                  return "Assertion: Positive lookahead. Typically for matching to the right of the expression, if exists, then match succeeds";

               case "?!":
                  return "Assertion: Negative lookahead. Typically for matching to the right of the expression, if exists, then match fails";

               case "?<=":
                  return
                  "Assertion: Positive lookbehind. Typically for matching to the left of the expression, if exists, then match succeeds";

               case "?!=":
                  return
                  "Assertion: Negative lookahead. Typically for matching to the right of the expression, if exists, then match fails";

               case "?<!":
                  return
                  "Assertion: Negative lookbehind. Typically for matching to the left of the expression, if exists, then match fails";

               case "?>":
                  return "Assertion: Only once sub-expression";
            }
         }
         return "";
      }

      #endregion Public Methods
   }
}
