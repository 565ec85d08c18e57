/*
 * Reads appSettings values whose keys are numeric ids written as text.
 */
using System.Configuration;

public static class StringResources
{
    public static string GetString(int id)
    {
        // An id of 7 reads key "7"; a missing key yields null.
        return ConfigurationManager.AppSettings[id.ToString()];
    }
}
