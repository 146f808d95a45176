/// <summary>
/// Names of the client's files and folders.
/// </summary>
public static class AppConstants
{
    public const string CompanyName = "DefaultCompany";
    public const string ProductName = "PROJECTNEW";

    /// <summary>
    /// Folder under Application.persistentDataPath that caches downloaded theme images.
    /// </summary>
    public const string StoredImageFolder = "StoredImages";

    /// <summary>
    /// Resources folder of the sound clips.
    /// </summary>
    public const string soundsDir = "Sounds";

    public const string debugReportFileName = "DebugReport";
    public const string debugLogBlockLine = "--------------------------------------------------";
}
