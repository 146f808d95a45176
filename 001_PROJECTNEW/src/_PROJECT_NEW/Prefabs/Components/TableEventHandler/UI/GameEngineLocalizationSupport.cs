using System.Collections.Generic;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    /// <summary>
    /// Localised texts of the game server's messages by their locId. A message whose locId has no
    /// entry here is shown with the server's own text.
    /// </summary>
    public static class GameEngineLocalizationSupport
    {
        public static readonly Dictionary<int, AppStringKey> GameTableMessage = new Dictionary<int, AppStringKey>();

        public static readonly Dictionary<int, AppStringKey> TournamentTableMessage = new Dictionary<int, AppStringKey>();
    }
}
