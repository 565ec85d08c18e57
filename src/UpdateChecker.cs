/*
 * Checks whether a newer release of the running program exists and, if the user agrees, launches
 * an update process and ends the program. CheckForUpdate runs each step in order: fetch the latest
 * version for the product id, compare it with the entry assembly's file version, ask with a Yes/No
 * dialog, then start the process and exit.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

public static class UpdateChecker
{
    private static int GetProductId()
    {
        return ProductInfo.ProductId;
    }

    public static void CheckForUpdate()
    {
        string strVersionCurrent = GetLatestInternetVersion();

        // An empty string skips the comparison and the prompt entirely.
        if (strVersionCurrent != string.Empty)
        {
            if (IsNewerVersionAvailable(strVersionCurrent))
            {
                if (AskForUserConsentToInstallNewVersion())
                {
                    RunUpdateProcessAndCloseProgram();
                }
            }
        }
    }

    private static string GetLatestInternetVersion()
    {
        return VersionProvider.GetLatestVersion(GetProductId());
    }

    private static bool IsNewerVersionAvailable(string strVersionCurrent)
    {
        Assembly thisExe = Assembly.GetEntryAssembly();
        FileVersionInfo productOldVersionInfo = FileVersionInfo.GetVersionInfo(thisExe.Location);
        string productVersion =  productOldVersionInfo.FileVersion;

        // A version string that fails to parse, or is null, makes the check report no update
        // instead of throwing.
        try
        {
            Version actualVersion = new Version( strVersionCurrent );
            Version installedVersion = new Version( productVersion );

            return actualVersion.CompareTo( installedVersion ) == 1;
        }
        catch
        {
            return false;
        }
    }

    private static bool AskForUserConsentToInstallNewVersion()
    {
        DialogResult answerForNewVersion =
          MessageBox.Show(StringResources.GetString(216928873),
                          StringResources.GetString(216928809), 
                          MessageBoxButtons.YesNo, 
                          MessageBoxIcon.Question); 
        
        return answerForNewVersion == DialogResult.Yes;
    }

    private static void RunUpdateProcessAndCloseProgram()
    {
        Process.Start(StringResources.GetString(216928828)
                    + GetProductId().ToString());
        // Exits with code 0 right after launching, without waiting for the started process.
        Environment.Exit(0);
    }
}
