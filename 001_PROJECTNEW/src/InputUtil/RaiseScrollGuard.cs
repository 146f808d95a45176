namespace InputUtil
{
    /// <summary>
    /// Keeps the mouse wheel from changing the raise amount while a panel or popup covers the
    /// table; panels report when they open and close.
    /// </summary>
    public static class RaiseScrollGuard
    {
        public static bool IsPanelOpen { get; private set; }

        public static void UpdatePanelState(bool isOpen)
        {
            IsPanelOpen = isOpen;
        }
    }
}
