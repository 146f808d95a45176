// Stand-in for the client's ToolTipWithButtonListener (a tooltip prompt with a button): remembers
// the texts, place, offset and button action it was handed.
using System;
using UnityEngine;

namespace Assets._PROJECT_NEW.Prefabs.Overlays.Prompts.Prefabs.ToolTip
{
    public class ToolTipWithButtonListener : MonoBehaviour
    {
        public ToolTipType Place;
        public string MessageText;
        public string ButtonText;
        public Vector2 PositionOffset;
        public Action ButtonOnClickAction;
        public bool IsHidden;

        public void SetToolTypePlace(ToolTipType place) => Place = place;
        public void SetMessageText(string text) => MessageText = text;
        public void SetButtonText(string text) => ButtonText = text;
        public void SetPositionOffset(bool useOffset, Vector2 offset, Vector2 pivotOffset) => PositionOffset = offset;
        public void SetButtonOnClickAction(Action action) => ButtonOnClickAction = action;
        public void HideToolTip() => IsHidden = true;
    }
}
