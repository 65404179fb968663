/*
 * Drives the program's own windows the way a user would: opens MainForm as Program does, finds its
 * parts by name, sends keys through their own handlers, pumps the message loop and answers the
 * dialogs that a job opens.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SharpRegexTester.Tests
{
   using System;
   using System.Linq;
   using System.Reflection;
   using System.Threading;
   using System.Windows.Forms;
   using SharpRegexTester.Properties;

   internal static class FormDriver
   {
      /// <summary>
      /// Opens the main window with the given command-line arguments, after the saved settings of
      /// an earlier run have been cleared unless keepSettings is set.
      /// </summary>
      public static MainForm Open(string[] args = null, bool keepSettings = false)
      {
         if (!keepSettings)
            Settings.Default.Reset();

         MainForm form = new MainForm(args ?? new string[0]);
         form.Show();
         Application.DoEvents();
         return form;
      }

      public static T Get<T>(object form, string name)
      {
         FieldInfo field = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
         return (T)field.GetValue(form);
      }

      public static KeyEventArgs Press(Control control, Keys keys)
      {
         KeyEventArgs args = new KeyEventArgs(keys);
         typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(control, new object[] { args });
         return args;
      }

      public static void WaitFor(Func<bool> done)
      {
         for (int i = 0; i < 300 && !done(); i++)
         {
            Application.DoEvents();
            Thread.Sleep(10);
         }
      }

      public static T OpenForm<T>() where T : Form
      {
         return Application.OpenForms.OfType<T>().SingleOrDefault();
      }

      /// <summary>
      /// Answers the next modal dialog whose type has the given name, from the dialog's own loop.
      /// </summary>
      public static void Answer(string dialogType, Action<Form> answer)
      {
         System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
         timer.Tick += (sender, e) =>
         {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == dialogType);
            if (dialog == null)
               return;

            timer.Dispose();
            answer(dialog);
         };
         timer.Start();
      }
   }
}
