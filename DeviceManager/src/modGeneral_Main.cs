/*
 * Holds process-wide language state and a shared factory for long-running tasks. InitLanguage must
 * run before GetMSG can translate: it creates the translator once, then on every call points it at
 * the chosen local language file and at a user file under the shared folder. GetMSG returns the
 * input text unchanged when no translator exists or translation throws.
 */
using System;
using System.Threading.Tasks;
using WelsaLio.FileSystem;

namespace DeviceManager;

public static partial class modGeneral
{
    /// <summary>
    /// Tasks from this factory are flagged long-running, so the scheduler may give each its own
    /// thread instead of a pool thread.
    /// </summary>
    public static readonly TaskFactory LongRunningTaskFactory = new TaskFactory(TaskCreationOptions.PreferFairness | TaskCreationOptions.LongRunning, TaskContinuationOptions.None);

    public static DateTime G_LogLastWrite = DateTime.UtcNow;

    public static S_Language stLanguage;

    private const int FileTimeout = 2000;

    public static void InitLanguage(DeviceManagerMain locMain, String Language = "")
    {

        // The local path pattern and translator are set only on the first call; the wildcard is
        // later replaced by the language name, so "English" selects English.xml in that folder.
        if (string.IsNullOrEmpty(stLanguage.FileLocal))
        {
            string myPath = "";
            myPath = System.IO.Path.Combine(Folders.WelsaLioCommonApplicationDataPath, "Language", "Device Manager", "*.xml");

            stLanguage.FileLocal = myPath;
            if (stLanguage.oMsg is null)
            {
                stLanguage.oMsg = new WelsaLio._Message.CMsg();
                stLanguage.oMsg._CheckFileChanged = false;
            }
        }

        string userFile = System.IO.Path.Combine(locMain.G_Configuration.SharedFolder, "Config", "Language", "Device Manager.xml");

        stLanguage.FileUser = userFile;

        if (!string.IsNullOrEmpty(locMain.G_Configuration.SharedFolder))
            _ = Folders.TryCreate(WelsaLio._File.modFile._GetFolder(stLanguage.FileUser), FileTimeout);
        // An empty language clears the local file name, leaving only the user file set.
        if (string.IsNullOrEmpty(Language))
        {
            stLanguage.oMsg._Filename = "";
        }
        else
        {
            stLanguage.oMsg._Filename = stLanguage.FileLocal.Replace("*", Language);
        }



        stLanguage.oMsg._FilenameUser = stLanguage.FileUser;
    }

    /// <summary>
    /// Copies the given file over the user language file, creating its folder first; returns false
    /// if the source does not exist or the copy reports failure.
    /// </summary>
    public static bool CopyLanguage(string sFile)
    {
        bool ret = false;

        string sFileUser = stLanguage.FileUser;
        ret = false;
        if (Files.Exists(sFile, FileTimeout))
        {
            _ = Folders.TryCreate(WelsaLio._File.modFile._GetFolder(sFileUser), FileTimeout);
            if (WelsaLio._File.modFile._Copy(sFile, sFileUser, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs))
            {
                ret = true;
            }
        }
        sFileUser = "";

        return ret;
    }

    public static string GetMSG(string sbuff)
    {
        string ret = null;

        ret = sbuff;

        try
        {
            if (stLanguage.oMsg is not null)
            {
                ret = stLanguage.oMsg._Translate(sbuff);
            }
        }
        catch (Exception ex)
        {
            ret = sbuff;
        }

        return ret;
    }

}
