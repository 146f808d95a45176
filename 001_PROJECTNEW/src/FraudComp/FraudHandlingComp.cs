/*
 * Shows and hides a fraud-warning canvas and records whether it is up in IsFraudSuspicious. Awake
 * publishes the live instance through a static field so other code can reach it, and the Try Again
 * button asks for a fraud re-check and hides the popup.
 */
using _PROJECT_NEW.Scripts.BridgeUtils;
using JetBrains.Annotations;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace FraudComp
{
    public class FraudHandlingComp : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI titleText;
        [SerializeField] private TextMeshProUGUI messageText;
        [Space]
        [SerializeField] private GameObject fraudCanvasObject;
        [SerializeField] private RectTransform parent;
        /// <summary>
        /// Assigned in Awake and set to null in OnDestroy, so it is null before any instance wakes
        /// and after one is destroyed.
        /// </summary>
        public static FraudHandlingComp fraudHandlingComp;
        
        public bool IsFraudSuspicious { get; private set; }


        private void Awake()
        {
            fraudHandlingComp = this;
        }   

        private void OnDestroy()
        {
            fraudHandlingComp = null;
        }

        public void ShowFraudActivityPopup(string title = "",string message = "")
        {
            titleText.text = title;
            messageText.text = message;
            ToggleFraudObject();
        }
        
        public void HideFraudActivityPopup()
        {
            ToggleFraudObject(false);
        }

        [UsedImplicitly]
        public void OnClickTryAgainButton()
        {
            BridgeEventManager.SendFraudReCheckEvent();
            HideFraudActivityPopup();
        }

        private void ToggleFraudObject(bool toggleValue = true)
        {
            IsFraudSuspicious = toggleValue;

            if (toggleValue)
            {
                fraudCanvasObject.SetActive(true);
                // Rebuilds the layout under parent right away so it sizes to the text just set,
                // rather than waiting for the next layout pass.
                LayoutRebuilder.ForceRebuildLayoutImmediate(parent);
            }
            else
            {
                fraudCanvasObject.SetActive(false);
            }
        }
    }
}
