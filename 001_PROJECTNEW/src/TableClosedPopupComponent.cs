/*
 * When shown, clears the table as room-closed first. Visibility changes only when the
 * TournamentPopups singleton exists and no finished popup is active. The table is cleared even
 * when the popup stays hidden.
 */
using TournamentComponents;
using UnityEngine;

/// <summary>
/// Presenter that: handles close prompt of the table.
/// </summary>
public class TableClosedPopupComponent : MonoBehaviour
{
    public void TogglePopup(bool isActive)
    {
        if (isActive && GenericMonoSingleton<EventResponseHandler>.Instance != null)
        {
            GenericMonoSingleton<EventResponseHandler>.Instance.ClearTable(TableClosedType.RoomClosed);
        }

        if (GenericMonoSingleton<TournamentPopups>.Instance != null &&
            !GenericMonoSingleton<TournamentPopups>.Instance.isFinishedActive())
        {
            gameObject.SetActive(isActive);
        }
    }
}
