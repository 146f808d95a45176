// Stand-in for leaving the table (QuitManager).
public static class QuitManager
{
    public static void Quit(bool gotoMaintainancePopup, bool gotoLobby, bool incrementCtaOnBackToTable) => StandIn.Called(typeof(QuitManager), nameof(Quit), gotoMaintainancePopup, gotoLobby, incrementCtaOnBackToTable);
}
