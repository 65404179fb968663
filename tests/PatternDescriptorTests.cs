/*
 * The rules that the info line rests on: PatternDescriptor's descriptions, quantifier ranges,
 * quote escaping and group count.
 */
namespace SharpRegexTester.Tests
{
   using Xunit;

   public class PatternDescriptorTests
   {
      /// <summary>
      /// Each known token maps to one fixed description. Anything else must give an empty string
      /// rather than a partial description, including a literal with a quantifier (" *"), a class
      /// with a quantifier (@"\d+"), a lookahead with an empty body, and plain text.
      /// </summary>
      [Theory]
      [InlineData("+", "Quantifier: One or more")]
      [InlineData("$", "Anchor: The end of a string (or a line if Multiline is set)")]
      [InlineData(@"\d", "Character Class: Digit")]
      [InlineData("*?", "Quantifier: Zero or more with non-greediness")]
      [InlineData("(?=px)", "Assertion: Positive lookahead. Typically for matching to the right of the expression, if exists, then match succeeds")]
      [InlineData("(?<!a)", "Assertion: Negative lookbehind. Typically for matching to the left of the expression, if exists, then match fails")]
      [InlineData("(?>a+)", "Assertion: Only once sub-expression")]
      [InlineData(" *", "")]
      [InlineData(@"\d+", "")]
      [InlineData("(?=)", "")]
      [InlineData("abc", "")]
      public void DescribesKnownFragmentsOnly(string fragment, string description)
      {
         Assert.Equal(description, PatternDescriptor.GetDescription(fragment));
      }

      /// <summary>
      /// A brace quantifier carries its numbers into the text, and a trailing "?" adds the
      /// non-greediness note. Surrounding spaces are ignored, as " {2,5}? " shows. A range with no
      /// minimum gives an empty string, and so does 99999999999, which is larger than
      /// Int32.MaxValue.
      /// </summary>
      [Theory]
      [InlineData("{3}", "Quantifier: Specifies a fixed amount of occurrences of 3")]
      [InlineData("{2,}", "Quantifier: Specifies a minimum amount of occurrences of 2")]
      [InlineData("{2,5}", "Quantifier: Specifies a minimum amount of occurrences of 2 to a maximum amount of occurrences of 5")]
      [InlineData(" {2,5}? ", "Quantifier: Specifies a minimum amount of occurrences of 2 to a maximum amount of occurrences of 5 (with non-greediness)")]
      [InlineData("{,5}", "")]
      [InlineData("{99999999999}", "")]
      public void DescribesQuantifierRanges(string fragment, string description)
      {
         Assert.Equal(description, PatternDescriptor.GetDescription(fragment));
      }

      /// <summary>
      /// Only unpaired quotes are doubled, so a"b becomes a""b while an existing pair is kept.
      /// Escaping an already escaped pattern therefore leaves it unchanged.
      /// </summary>
      [Theory]
      [InlineData("a\"b", "a\"\"b")]
      [InlineData("\"a\"", "\"\"a\"\"")]
      [InlineData("a\"\"b", "a\"\"b")]
      [InlineData("ab", "ab")]
      public void DoublesLoneQuotes(string pattern, string escaped)
      {
         Assert.Equal(escaped, PatternDescriptor.EscapeQuotes(pattern));
      }

      /// <summary>
      /// Only plain and named groups count, so a comment, a lookbehind or a lookahead adds nothing.
      /// An escaped "\(" opens no group, so "(a)\(b)" counts 1. A count of one takes "is" and
      /// "group", while zero and two take "are" and "groups".
      /// </summary>
      [Theory]
      [InlineData(@"(\d+)(?=px)", "There is 1 group in the pattern")]
      [InlineData(@"(?#note)(a)(?<name>b)(?<=c)(?!d)", "There are 2 groups in the pattern")]
      [InlineData(@"(a)\(b)", "There is 1 group in the pattern")]
      [InlineData("abc", "There are 0 groups in the pattern")]
      public void CountsCapturingGroups(string pattern, string descriptor)
      {
         Assert.Equal(descriptor, PatternDescriptor.GetGroupDescriptor(pattern));
      }
   }
}
