/*
 * Wires an info button and a power-up info button to popups shown through AICController.Instance,
 * and sends a tracking event for each click. Listeners added in Start are removed in OnDestroy, so
 * both buttons must stay assigned for the object's whole life. The owning code shows or hides the
 * header, the frame with logo, and the power-up marker through the public toggles.
 * SetIsCurrentPlayer sets the flag that the power-up click reports.
 */
using UnityEngine;
using UnityEngine.UI;

using _PROJECT_NEW.AllInClub;
using _PROJECT_NEW.Scripts.LobbyData;
using _PROJECT_NEW.Scripts.LobbyUtils;

public class AICHUDStats : MonoBehaviour
{
    [SerializeField] GameObject hudStatsMemberHeader;
    [SerializeField] GameObject hudStatsMemberPlayerFrame;
    [SerializeField] GameObject hudStatsMemberLogo;
    [SerializeField] GameObject powerUpActive;
    
    [SerializeField] Button infoButton;
    [SerializeField] Button powerUpInfoButton;

    /// <summary>
    /// Stays false until SetIsCurrentPlayer is called. Only the power-up click event reads it.
    /// </summary>
    private bool isSelfPlayer;

    // Start is called before the first frame update
    void Start()
    {
        this.infoButton.onClick.AddListener(OnInfoButtonClicked);
        this.powerUpInfoButton.onClick.AddListener(OnPowerUpInfoInfoButtonClicked);
    }

    void OnDestroy()
    {
        this.infoButton.onClick.RemoveListener(OnInfoButtonClicked);
        this.powerUpInfoButton.onClick.RemoveListener(OnPowerUpInfoInfoButtonClicked);
    }

    private void OnInfoButtonClicked()
    {
        AICController.Instance.ShowAICInfoPopup();
        SendCTOnHudStatsTagClicked();
    }

    private void OnPowerUpInfoInfoButtonClicked()
    {
        AICController.Instance.ShowAICPowerUpInfoPopup();
        LobbyTrackEventManager.TableHudAicPowerUpInfoClicked(isSelfPlayer);
    }

    public void ToggleHudStatsMemberHeader(bool isActive)
    {
        hudStatsMemberHeader.SetActive(isActive);
    }

    public void TogglePowerUpActive(bool isActive)
    {
        powerUpActive.SetActive(isActive);
    }

    /// <summary>
    /// The frame and the logo are always shown or hidden together.
    /// </summary>
    public void TogglePlayerFrame(bool isActive)
    {
        hudStatsMemberPlayerFrame.SetActive(isActive);
        hudStatsMemberLogo.SetActive(isActive);
    }

    public void SetIsCurrentPlayer(bool isCurrentPlayer)
    {
        this.isSelfPlayer = isCurrentPlayer;
    }
    private void SendCTOnHudStatsTagClicked()
    {
        var hudStats = ScriptReferenceManager.Instance.hudStatsComponent;
        if (hudStats != null)
        {
            string selectedUserId = hudStats.GetSelectHudStatsUserId().ToString() ?? "";
            // This local shadows the field. It is worked out from the user selected in the HUD,
            // matched as a string against TableDataManager.UserId.
            bool isSelfPlayer = selectedUserId == TableDataManager.UserId;
            
            // The tag event fires only when the selected user is the local player and that player
            // is not an active member. Other users, or active members, send nothing.
            if (isSelfPlayer && !TableDataManager.AicMemberData.aicActiveMember)
                LobbyTrackEventManager.HudStatsTagClicked();
        }
    }
}
