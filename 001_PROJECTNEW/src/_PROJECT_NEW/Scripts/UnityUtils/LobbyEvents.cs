namespace _PROJECT_NEW.Scripts.UnityUtils
{
    /// <summary>
    /// Names of the lobby events that reach the table in "received_from_bridge": the event type,
    /// then the API response, action or live push name within it.
    /// </summary>
    public static class LobbyEvents
    {
        /// <summary>
        /// Values of "event_type". An API event names its API in "api", an action in "action", a
        /// live push in "event_name".
        /// </summary>
        public static class EventType
        {
            public const string API = "api";
            public const string ACTION = "action";
            public const string CENTRIFUGE = "centrifuge";
        }

        /// <summary>
        /// Values of "api": the lobby API whose response this is.
        /// </summary>
        public static class ApiEvent
        {
            public const string SPLASH_TABLE_STATS = "splash_table_stats";
            public const string LEADERBOARDS = "leaderboards";
            public const string POY_LEADERBOARDS = "poy_leaderboards";
            public const string SKILL_SCORE_BOARD = "skill_score_board";
            public const string HUD_STATS = "hud_stats";
            public const string BAD_BEAT_COUNTER = "bad_beat_counter";
            public const string TABLE_SETTINGS = "table_settings";
            public const string CLAIM_PRACTICE_CHIPS = "claim_practice_chips";
            public const string ACTIVATE_AIC_POWER_UP = "activate_aic_power_up";
            public const string GET_PLAYER_NOTES = "get_player_notes";
            public const string UPDATE_PLAYER_NOTES = "update_player_notes";
            public const string APP_STATIC_CONFIG = "app_static_config";
            public const string LANGUAGE_CONFIG = "language_config";
            public const string USER_SPECIFIC_TABLE_DATA = "user_specific_table_data";
            public const string TABLE_THEME_DATA = "table_theme_data";
            public const string PERSONALIZED_TARGET_DETAILS = "personalized_target_details";
            public const string GET_OPPONENTS_TROPHIES = "get_opponents_trophies";
            public const string WINNER_DETAILS = "winner_details";
            public const string THREE_BET_USER_STATS = "three_bet_user_stats";
            public const string WINNER_DETAILS_BULK = "winner_details_bulk";
            public const string PARENT_SATTY_DATA = "parent_satty_data";
            public const string DOWNLOAD_THEME_CACHE = "download_theme_cache";
            public const string CGWC_STANDINGS = "cgwc_standings";
            public const string AIC_ACTION_MULTIPLIER = "aic_action_multiplier";
            public const string SPECIAL_PLAYER_TAGS = "special_player_tags";
        }

        /// <summary>
        /// Values of "event_name": the live push (centrifuge) the lobby relays.
        /// </summary>
        public static class CentrifugeEvent
        {
            public const string LEADERBOARD_WINNERS = "leaderboard_winners";
            public const string LEADERBOARD_TOP_PLAYERS = "leaderboard_top_players";
            public const string LEADERBOARD_RANK = "leaderboard_rank";
            public const string LEADERBOARD_STATS = "leaderboard_stats";
            public const string MY_MISSION_EARNED_COINS = "my_mission_earned_coins";
            public const string AIC_DETAILS = "aic_details";
            public const string IN_APP_NOTIFICATIONS = "in_app_notifications";
            public const string ACTION_MULTIPLIER = "action_multiplier";
            public const string SPECIAL_PLAYER_LIVE_STATUS = "special_player_live_status";
        }
    }
}
