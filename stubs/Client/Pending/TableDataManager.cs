// Temporary stand-in for the part of TableDataManager that asks the lobby for data over the table
// pipe, while the table pipe client is not in the build (the table issue brings it in): logs the
// request. Delete this file when TableDataManager sends it.
using UnityEngine;

public static partial class TableDataManager
{
    public static string[] LastUserDataRequest;

    public static void GetUserDataFromApi(string[] playerIds)
    {
        LastUserDataRequest = playerIds;
        Debug.Log("HUD stats requested for " + string.Join(",", playerIds));
    }
}
