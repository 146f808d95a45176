namespace Utils
{
    /// <summary>
    /// Tag of the modal popup PopupManager shows, for code that must tell which one is open.
    /// </summary>
    public enum PopupType
    {
        Default,
        FoldAlert,
        MinVpipKickedOut
    }
}
