using System;
using System.Windows.Forms;

/// <summary>
/// Main application stuff
/// </summary>
internal sealed class AppState
{
    #region Member Variables

    /// <summary>
    /// SharePoint lists client
    /// </summary>
    private static ListsClient m_Lists;

    /// <summary>
    /// PDSite
    /// </summary>
    private static string m_SPSite;

    /// <summary>
    /// SharePoint user
    /// </summary>
    private static string m_SPUser;

    /// <summary>
    /// Skipped
    /// </summary>
    private static bool m_Skipped;

    /// <summary>
    /// Processed
    /// </summary>
    private static bool m_Processed;

    /// <summary>
    /// Old MS
    /// </summary>
    private static bool m_OldMS;

    /// <summary>
    /// Debug
    /// </summary>
    private static bool m_Debug;

    /// <summary>
    /// Current label
    /// </summary>
    public static string CurrentLabel;

    /// <summary>
    /// Wait
    /// </summary>
    private static bool m_Wait;

    #endregion

    /// <summary>
    /// Starts empty rather than null, so it can be concatenated without a null check.
    /// </summary>
    public static string Prefix = string.Empty;

    /// <summary>
    /// Starts empty rather than null, like Prefix.
    /// </summary>
    public static string Suffix = string.Empty;

    #region Main

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new MainForm());
    }
    #endregion
}
