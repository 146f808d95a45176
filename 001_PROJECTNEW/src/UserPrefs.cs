/*
 * Keeps one user's preference record in memory and stores it as JSON through LocalSaveHandler,
 * keyed by user ID. Init loads the stored record, or creates and saves a new one. Each save
 * replaces the cached record and raises OnUserPrefDataChanged.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;
using _PROJECT_NEW.Scripts.Models;

using DG.Tweening;

public static class UserPrefs
{
    private static UserPrefData userPrefData;
    public static UserPrefData CurrentUserPrefData
    {
        get
        {
            return userPrefData;
        }
    }

    /// <summary>
    /// Raised after every SetUserPrefData call, including the one Init makes for a new user.
    /// </summary>
    internal static System.Action OnUserPrefDataChanged;
    public class UserPrefData
    {
        public string userName;
        public int currentSplashInfoPopupShownCount;
        public int currentBombThePotInfoPopupShowCount;
        public int? mustShowInfoPopupShowCount = 0;
        public int aofInfoPopupShownCount;
        public int timeBankInfoPopupCount;
        public int transferWinningsPopupCount;
        public int evChopRulePopupCount;
        public int noLimpInfoPopupCount;
        public int offloadChipsInfoPopupCount;
        public int kPokerInfoPopupCount;
        public int fastTrackInfoPopupCount;
        public int minVpipInfoPopupCount;
        public int cardSqueezeHintDisplayCount;
        public bool isDealerChatHoverKnown;
        public bool isDealerChatfeatureKnown;
        public bool isSkillScoreFlipTutorialExposed;
        public Dictionary<int, string> RecentlyPlayedEmojisList;
        public Dictionary<int, string> RecentlyPlayedThrowablesList;
        public ChatSettings chatSettings;

        /// <summary>
        /// The ID given to Init is stored as userName. Chat settings start with nothing muted and
        /// chat bubbles shown.
        /// </summary>
        public UserPrefData(string userName)
        {
            this.userName = userName;
            RecentlyPlayedEmojisList = new Dictionary<int, string>();
            RecentlyPlayedThrowablesList = new Dictionary<int, string>();
            chatSettings = new()
            {
                muteSpectator = false,
                hideChatBubbles = false,
                muteAllChats = false
            };
        }
    }

    public static void Init(string userID)
    {
        var existingData = GetUserPrefData(userID);
        // Nothing is stored for this ID, so a new record is saved right away and later loads will
        // find it.
        if (existingData == null)
        {
            SetUserPrefData(userID, new UserPrefData(userID));
        }
        else
        {
            userPrefData = existingData;
        }
    }

    public static void SetUserPrefData(string userID, UserPrefData userData)
    {
        var json = Newtonsoft.Json.JsonConvert.SerializeObject(userData);
        LocalSaveHandler.SetString(userID, json);


        userPrefData = userData;
        OnUserPrefDataChanged?.Invoke();
    }

    public static UserPrefData GetUserPrefData(string userID)
    {
        var json = LocalSaveHandler.GetString(userID, "");
        // A missing key returns the empty default, so null means no saved record. When a record is
        // found, it also replaces the cached record.
        if (string.IsNullOrEmpty(json))
            return null;
        userPrefData = Newtonsoft.Json.JsonConvert.DeserializeObject<UserPrefData>(json);
        return userPrefData;
    }

    public static void UpdateChatSettings(string userID, ChatSettings chatSettings)
    {
        // This reads the stored copy rather than CurrentUserPrefData, so in-memory edits to the
        // cached record that were never saved are replaced.
        var userData = GetUserPrefData(userID);
        if (userData == null)
        {
            userData = new UserPrefData(userID);
        }
        userData.chatSettings = chatSettings;
        SetUserPrefData(userID, userData);
    }

    public static ChatSettings GetChatSettings(string userID)
    {
        // The cached record takes priority over storage, so userID is not used here once any
        // record has been loaded.
        if (CurrentUserPrefData != null)
        {
            return CurrentUserPrefData.chatSettings;
        }

        var userData = GetUserPrefData(userID);
        if (userData != null)
        {
            return userData.chatSettings;
        }
        // Returns the default ChatSettings value when neither the cache nor storage has a record.
        return default;
    }
}
