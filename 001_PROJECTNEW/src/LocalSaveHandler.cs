using UnityEngine;

/// <summary>
/// Local key-value store of the client: each value is kept in PlayerPrefs encrypted with
/// EncryptionUtil, so saved user data is not readable as plain text.
/// </summary>
public static class LocalSaveHandler
{
    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(key, EncryptionUtil.EncryptAES(value));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// A missing key gives defaultValue.
    /// </summary>
    public static string GetString(string key, string defaultValue)
    {
        if (!PlayerPrefs.HasKey(key))
            return defaultValue;

        return EncryptionUtil.DecryptAES(PlayerPrefs.GetString(key));
    }
}
