using IngameDebugConsole;
using System;
using System.IO;
using UnityEngine;

public static class DebugReportHandler
{
    /// <summary>
    /// Writes every entry of the in-game console into a report file on the desktop
    /// </summary>
    [ConsoleMethod("make-report", "Create a current log report on your desktop")]
    public static void MakeReport()
    {
        // Get the container transform
        var container = DebugLogManager.Instance.LogsContainerTransform.GetComponent<DebugLogRecycledListView>();

        // Get the circular buffer from the scroll view
        var buffer = container.Entries;

        // Write reopens the file once per entry.
        for (int i = 0; i < buffer.Count; i++)
        {
            DebugLogEntry current = buffer[i];
            string logMessage = current.logString;
            // Example: a sprite named "IconError" gives the type "Error".
            string logType = current.logTypeSpriteRepresentation.name.Replace("Icon", "");
            string stackTrace = current.stackTrace;

            // Only error entries carry their stack trace.
            bool isError = logType.ToLower().Equals("error");

            Write($"{AppConstants.debugLogBlockLine}\n{logType}\n{logMessage}{(isError ? "\n" + stackTrace : string.Empty)}\n{AppConstants.debugLogBlockLine}");
        }
    }

    private static void Write(string line)
    {
        var destination = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        // One file per room per day. Spaces are dropped from the room name, and slashes become
        // underscores because '/' is not valid in a file name.
        string fileName = $"{AppConstants.debugReportFileName}-{TableDataManager.RoomName.Replace(" ", "")}-{DateTime.Now.Date.ToString("dd/MM/yyyy")}.txt".Replace("/", "_");
        string finalPath = Path.Combine(destination, fileName);

        // Running the command twice on the same day appends every entry again.
        if (File.Exists(finalPath))
        {
            // Append to the existing file
            StreamWriter writer = new StreamWriter(finalPath, true);
            writer.WriteLine(line);
            writer.Close();
        }
        else
        {
            // Create a new file
            File.WriteAllText(finalPath, line + Environment.NewLine);
        }
    }
}
