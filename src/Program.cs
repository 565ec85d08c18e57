/*
 * Entry point that only runs the update check, then exits.
 */
using System;

public static class Program
{
    /// <summary>
    /// Marks the main thread as a single-threaded COM apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        UpdateChecker.CheckForUpdate();
    }
}
