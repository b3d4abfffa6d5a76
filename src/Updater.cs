/*
 * Checks a remote XML description for a newer build of the running assembly and, if the user
 * accepts, downloads it and replaces the executable. DoUpdate starts a BackgroundWorker that
 * fetches and parses the description. The completion handler compares versions, asks the user, and
 * then either reports the result or runs DownloadUpdate. GM.bAktualizacja is raised while a check
 * runs and is cleared on every completion path.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.ComponentModel;
using static TermoLogger.Translate;

namespace TermoLogger
{  
  /// <summary>
  /// Automatic updater for applications.
  /// </summary>
  public class Updater
  {    
    private MainForm oMainForm;
    
    public string ApplicationName;
    public string ApplicationID;
    public Assembly ApplicationAssembly;
    public Icon ApplicationIcon;
    public Uri UpdateXmlLocation;    
    private BackgroundWorker bgWorker;

    private Boolean bSilent;    
    /// <summary>
    /// Create a new instance of the Updater class.
    /// </summary>
    /// <param name="oMainForm">The main form of the application.</param>
    public Updater(MainForm oMainForm)
    {
      this.oMainForm = oMainForm;

      ApplicationName      = "LogSoft";
      ApplicationID        = "LogSoft";
      // The version of this assembly is what the update is compared with, and its location is the
      // file that gets replaced.
      ApplicationAssembly  = Assembly.GetExecutingAssembly();
      ApplicationIcon      = oMainForm.Icon;
      UpdateXmlLocation    = new Uri("https://updates.example/pliki/TempLogger/TempLogger.xml");
      
      bgWorker = new BackgroundWorker();
      bgWorker.DoWork += bgWorker_DoWork;
      bgWorker.RunWorkerCompleted += bgWorker_RunWorkerCompleted;
    }

    /// <summary>
    /// Starts an asynchronous check whether a newer version of the application exists.
    /// </summary>
    public void DoUpdate(Boolean bSilent)
    {
      // Stored even while a check is already running, so a second call changes how that running
      // check reports its result.
      this.bSilent = bSilent;
      if (bgWorker.IsBusy == false)
      {        
        GM.bAktualizacja = true;
        bgWorker.RunWorkerAsync(oMainForm);
      }
    }

    private void bgWorker_DoWork(Object sender, DoWorkEventArgs e)
    {
      // Runs on the worker thread and touches no UI; a cancelled result makes the completion
      // handler report that no update information exists.
      if (!UpdateXml.ExistsOnServer(UpdateXmlLocation))
      {
        e.Cancel = true;
        return;
      }

      e.Result = UpdateXml.Parse(UpdateXmlLocation, ApplicationID);
      // No entry for this application (or an unreadable description) counts as no information.
      e.Cancel = (e.Result == null);
    }

    private void bgWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
    {
      try
      {
        // If DoWork threw, reading e.Result rethrows that error, which lands in the catch below
        // and reports a download problem unless the check is silent.
        if (e.Cancelled == false)
        {
          UpdateXml update = (UpdateXml)e.Result;          
          if ((update != null) && (update.IsNewerThan(ApplicationAssembly.GetName().Version) == true))
          {
            FormUpdateAccept formPre = new FormUpdateAccept(ApplicationIcon, update,
              ApplicationAssembly.GetName().Version);
            
            if (formPre.ShowDialog(oMainForm) == DialogResult.Yes)
              DownloadUpdate(update);
          }
          else if (bSilent == false)            
              MessageBox.Show(Tr("Masz już najnowszą wersję!"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);         
        }
        else if (bSilent == false)
            MessageBox.Show(Tr("Brak informacji o aktualizacji!"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);      
      }
      catch (Exception)
      {
        if (bSilent == false)
          ShowDownloadProblem();
      }
      finally
      {
        GM.bAktualizacja = false;
      }
    }
    /// <summary>
    /// Download the file if an update exists.
    /// </summary>
    /// <param name="update">The updated version.</param>
    private void DownloadUpdate(UpdateXml update)
    {
      // Rejects a file name with invalid file-name characters or '%', and launch arguments with
      // cmd operator characters, before either is inserted into the command line built by
      // UpdateApplication.
      if ((IsPlainFileName(update.FileName) == false) || (HasShellOperators(update.LaunchArgs) == true))
      {
        ShowDownloadProblem();
        return;
      }

      FormUpdateDownload formDown = new FormUpdateDownload(update.Uri, update.MD5, ApplicationIcon);

      DialogResult result = formDown.ShowDialog(oMainForm);

      if (result == DialogResult.OK)
      {
        // The new file is placed next to the running assembly under the name given by the update.
        string myFilePath           = ApplicationAssembly.Location;
        string updatedFilePath      = Path.GetDirectoryName(myFilePath) + "\\" + update.FileName;

        // The helper command starts before Application.Exit, and its first pause gives this
        // process time to exit and release the executable.
        UpdateApplication(formDown.TempFilePath, myFilePath, updatedFilePath, update.LaunchArgs);

        Application.Exit();
      }
      else if (result == DialogResult.Abort)
      {
        MessageBox.Show(Tr("Pobieranie aktualizacji zostało przerwane.") + "\n"
          + Tr("Program nie został zmieniony."), 
          Tr("Aktualizacja anulowana"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        ShowDownloadProblem();
      }
    }

    private void ShowDownloadProblem()
    {
      MessageBox.Show(Tr("Wystąpił problem podczas pobierania aktualizacji.") + "\n" +
        Tr("Proszę spróbować ponownie później."),
        Tr("Wystąpił błąd"), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void UpdateApplication(string tempFilePath, string currentPath, string newPath, string launchArgs)
    {
      // cmd /C chain: ping pauses for about three seconds, the current executable is deleted,
      // there is a short pause, the downloaded file is moved to its final path, and Start launches
      // it from its own directory with launchArgs. string.Format below fills {0} to {5}.
      string batchCommands = @"/C ping localhost -n 4  & Del /F /Q ""{0}"" & ping localhost -n 2  & Move /Y ""{1}"" ""{2}"" & Start """" /D ""{3}"" ""{4}"" {5}";
      batchCommands = string.Format(batchCommands, currentPath, tempFilePath, newPath, Path.GetDirectoryName(newPath), Path.GetFileName(newPath), launchArgs);

      ProcessStartInfo Info = new ProcessStartInfo();
      Info.Arguments = batchCommands;
      Info.WindowStyle = ProcessWindowStyle.Hidden;
      Info.CreateNoWindow = true;
      Info.FileName = "cmd.exe";
      Process.Start(Info);
    }

    private static bool IsPlainFileName(string sName)
    {
      // '.' and '..' pass the character test but name directories, so they are rejected
      // explicitly.
      return !string.IsNullOrEmpty(sName) && (sName != ".") && (sName != "..")
        && (sName.IndexOfAny(Path.GetInvalidFileNameChars()) == -1) && (sName.IndexOf('%') == -1);
    }

    private static bool HasShellOperators(string sArgs)
    {
      // Null arguments return false, and string.Format inserts them as empty text.
      return (sArgs != null) && (sArgs.IndexOfAny(new[] { '&', '|', '<', '>', '^', '%', '\r', '\n' }) != -1);
    }

    // Tłumaczy jak translate - tylko używa języka polskiego
    private string Tr(string sTekst)
    {
      // Uses the current Translate.eLang as the target language and Polish as the source.
      return Translate.Tr(sTekst);
    }
  }  
}
