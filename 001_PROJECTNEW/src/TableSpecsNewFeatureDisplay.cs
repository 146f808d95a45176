/*
 * Shows and clears the new-feature markers on a specification row whose featureType is EvCashout
 * or RIT. On enable, if the tag for its type is applicable and not yet revealed, it listens for
 * red-dot events and shows or hides the red dot for matching types. SpecificationItemPrefab calls
 * the expand and collapse methods from its toggle. Expanding an unrevealed feature hides the red
 * dot, shows the tags, marks the feature as displayed in TableDataManager.UserFireStoreSetting and
 * sends those settings through LobbyActionManager. Collapsing hides both markers when the manager
 * reports the tag revealed. Instances of any other feature type never change their markers.
 */
using System.Collections.Generic;
using _PROJECT_NEW.Prefabs.Components;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.State;
using UnityEngine;

public class TableSpecsNewFeatureDisplay : MonoBehaviour
{
    [SerializeField]private GameObject redDotIcon;
    [SerializeField]private List<GameObject> newFeatureTagList;
    [SerializeField] CashFeatureType featureType;

    private void OnEnable()
    {
        CheckRedDotIndicatorVisibilityCondition();
    }
    
    private void CheckRedDotIndicatorVisibilityCondition()
    {
        if(TableDataManager.ShowNewTagOnEVChopIsApplicable() &&
           featureType == CashFeatureType.EvCashout &&
           TableDataManager.IsEVNewTagRevealed() == false)
        {
            // Each enable that passes a check subscribes, and OnDisable removes the subscription.
            // The conditions are checked only at enable time.
            AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce += OnRedDotIndicatorValid;
        }
        else if(TableDataManager.ShowNewTagOnRITIsApplicable() &&
                featureType == CashFeatureType.RIT &&
                TableDataManager.IsRITNewTagRevealed() == false)
        {
            AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce += OnRedDotIndicatorValid;
        }
    }

    public void OnExpandFeatureDescription()
    {
        if (TableDataManager.ShowNewTagOnEVChopIsApplicable() &&
            featureType == CashFeatureType.EvCashout &&
            TableDataManager.IsEVNewTagRevealed() == false)
        {
            NewFeatureIndicators(false, true);
            // Creates the settings object when it is missing so the flag can be set. Only the EV
            // flag changes before the whole object is sent.
            if (TableDataManager.UserFireStoreSetting == null)
            {
                TableDataManager.UserFireStoreSetting = new UserFireStoreSetting();
            }
            TableDataManager.UserFireStoreSetting.isEVChopNewFeatureDisplayed = true;
            LobbyActionManager.UpdateUserFirestoreSettings(new TableFirestoreSettingsParams(TableDataManager.UserFireStoreSetting));
            
            CheckIfAnyNewFeatureAvailable();
        }
        else if(TableDataManager.ShowNewTagOnRITIsApplicable() &&
                featureType == CashFeatureType.RIT &&
                TableDataManager.IsRITNewTagRevealed() == false)
        {
            NewFeatureIndicators(false, true);
            if (TableDataManager.UserFireStoreSetting == null)
            {
                TableDataManager.UserFireStoreSetting = new UserFireStoreSetting();
            }
            // Same steps as the EV branch, but the RIT flag is set.
            TableDataManager.UserFireStoreSetting.isRITNewFeatureDisplayed = true;
            LobbyActionManager.UpdateUserFirestoreSettings(new TableFirestoreSettingsParams(TableDataManager.UserFireStoreSetting));
            CheckIfAnyNewFeatureAvailable();
        }
        
    }
    
    public void OnCollapseFeatureDescription()
    {
        if (TableDataManager.ShowNewTagOnEVChopIsApplicable() &&
            featureType == CashFeatureType.EvCashout &&
            TableDataManager.IsEVNewTagRevealed() == true)
        {
            // Both markers are hidden, so a revealed feature shows neither a red dot nor a tag
            // after collapsing.
            NewFeatureIndicators(false, false);
        }
        else if(TableDataManager.ShowNewTagOnRITIsApplicable() &&
                featureType == CashFeatureType.RIT &&
                TableDataManager.IsRITNewTagRevealed() == true)
        {
            NewFeatureIndicators(false, false);
        }
    }

    /// <summary>
    /// Raises OnNewCashFeatureIntroductionFinish once GameState reports no new cash feature left,
    /// which can happen right after the flag above is saved.
    /// </summary>
    void CheckIfAnyNewFeatureAvailable()
    {
        if (!_PROJECT_NEW.Prefabs.Components.TableEventHandler.GameState.IsAnyNewCashFeatureAvailable())
        {
            AppLevelEvents.OnNewCashFeatureIntroductionFinish?.Invoke();
        }
    }

    /// <summary>
    /// Sets the red dot and every tag in the list to the given states.
    /// </summary>
    private void NewFeatureIndicators(bool redDot, bool newTag)
    {
        redDotIcon.SetActive(redDot);
        for (int i = 0; i < newFeatureTagList.Count; i++)
        {
            newFeatureTagList[i].SetActive(newTag);
        }
    }
    
    /// <summary>
    /// The event carries a feature type, and only the instance whose featureType matches reacts.
    /// </summary>
    private void OnRedDotIndicatorValid(CashFeatureType type, bool value)
    {
        if (featureType == type)
        {
            redDotIcon.SetActive(value);
        }
    }

    private void OnDisable()
    {
        // Removing a handler that was never added has no effect on a C# event, so this runs even
        // when the enable-time checks failed.
        AppLevelEvents.ShowRedDotIndicatorOnNewCashFeatureIntroduce -= OnRedDotIndicatorValid;
    }
}
