/*
 * The user-scoped settings that MainForm restores at start and saves when it closes. An int of -1
 * means "not set" for the splitter distances, and an empty FormBounds keeps the default bounds.
 */
namespace SharpRegexTester.Properties
{
   using System.Configuration;
   using System.Drawing;
   using System.Text.RegularExpressions;

   /// <summary>
   /// Each property reads and writes its value through the base class's string-keyed indexer and
   /// casts it, so every key must match its property name exactly, or the getter fails at run time.
   /// </summary>
   internal sealed class Settings : ApplicationSettingsBase
   {
      /// <summary>
      /// The one shared instance is wrapped by Synchronized, so its property reads and writes are
      /// thread-safe; Default hands out this instance and never a new one.
      /// </summary>
      private static readonly Settings DefaultInstance = (Settings)Synchronized(new Settings());

      public static Settings Default
      {
         get { return DefaultInstance; }
      }

      /// <summary>
      /// The default text converts to an empty Rectangle at position 0,0 with size 0 by 0.
      /// </summary>
      [UserScopedSetting, DefaultSettingValue("0, 0, 0, 0")]
      public Rectangle FormBounds
      {
         get { return (Rectangle)this["FormBounds"]; }
         set { this["FormBounds"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("-1")]
      public int ParentSplitterDist
      {
         get { return (int)this["ParentSplitterDist"]; }
         set { this["ParentSplitterDist"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("-1")]
      public int MainSplitterDist
      {
         get { return (int)this["MainSplitterDist"]; }
         set { this["MainSplitterDist"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("-1")]
      public int LowerSplitterDist
      {
         get { return (int)this["LowerSplitterDist"]; }
         set { this["LowerSplitterDist"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("False")]
      public bool PasteboardVisible
      {
         get { return (bool)this["PasteboardVisible"]; }
         set { this["PasteboardVisible"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("False")]
      public bool WordWrapInput
      {
         get { return (bool)this["WordWrapInput"]; }
         set { this["WordWrapInput"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("")]
      public string LastInputText
      {
         get { return (string)this["LastInputText"]; }
         set { this["LastInputText"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("")]
      public string LastPattern
      {
         get { return (string)this["LastPattern"]; }
         set { this["LastPattern"] = value; }
      }

      /// <summary>
      /// A zoom factor of 1 is the box's normal size; 1.1 is one step larger and 0.9 one step
      /// smaller.
      /// </summary>
      [UserScopedSetting, DefaultSettingValue("1")]
      public float InputZoomFactor
      {
         get { return (float)this["InputZoomFactor"]; }
         set { this["InputZoomFactor"] = value; }
      }

      [UserScopedSetting, DefaultSettingValue("1")]
      public float PatternZoomFactor
      {
         get { return (float)this["PatternZoomFactor"]; }
         set { this["PatternZoomFactor"] = value; }
      }

      /// <summary>
      /// The options are stored as the enum's text, so a combination of several flags is stored and
      /// read back as one value; "None" starts every option unchecked.
      /// </summary>
      [UserScopedSetting, DefaultSettingValue("None")]
      public RegexOptions RegexOptions
      {
         get { return (RegexOptions)this["RegexOptions"]; }
         set { this["RegexOptions"] = value; }
      }
   }
}
