/*
 * Stand-in for the maker's update library, which no registry serves. Check() downloads the text at
 * the download link in the background, takes it as the newest version number and, only when that
 * is greater than the running program's version, asks whether to open the link. An unreachable
 * link or a reply that is no version is passed over in silence.
 */
namespace AboPersistance.Updating
{
   using System;
   using System.ComponentModel;
   using System.Diagnostics;
   using System.Net;
   using System.Reflection;
   using System.Threading;
   using System.Threading.Tasks;
   using System.Windows.Forms;

   public class QuietUpdater
   {
      private readonly string _downloadLink;

      public QuietUpdater(string downloadLink)
      {
         _downloadLink = downloadLink;
      }

      public void Check()
      {
         SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
         Version current = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version;

         Task.Run(() =>
         {
            Version newest;
            try
            {
               using (WebClient client = new WebClient())
               {
                  if (!Version.TryParse(client.DownloadString(_downloadLink).Trim(), out newest))
                     return;
               }
            }
            catch (WebException)
            {
               return;
            }

            if (newest > current)
               context.Post(_ => Offer(newest), null);
         });
      }

      private void Offer(Version newest)
      {
         DialogResult answer = MessageBox.Show(
            "Version " + newest + " is available. Open the download link?",
            Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

         if (answer != DialogResult.Yes)
            return;

         try
         {
            Process.Start(_downloadLink);
         }
         catch (Win32Exception)
         {
            // Mono on Linux cannot shell-execute a web address: the desktop's opener takes it.
            Process.Start("xdg-open", _downloadLink);
         }
      }
   }
}
