// Stand-in for the TextMeshPro package (TMPro.TMP_Dropdown): options, the selected value and its
// caption; Show builds the list from the template (one item per option) and Hide destroys it.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public partial class TMP_Dropdown : Selectable
    {
        public partial class DropdownItem : MonoBehaviour
        {
            [SerializeField] private TMP_Text m_Text;
            [SerializeField] private Image m_Image;
            [SerializeField] private Toggle m_Toggle;

            public TMP_Text text { get => m_Text; set => m_Text = value; }
            public Image image { get => m_Image; set => m_Image = value; }
            public Toggle toggle { get => m_Toggle; set => m_Toggle = value; }
        }

        [System.Serializable]
        public partial class OptionData
        {
            public string text { get; set; }
            public Sprite image { get; set; }

            public OptionData() { }
            public OptionData(string text) => this.text = text;
            public OptionData(string text, Sprite image)
            {
                this.text = text;
                this.image = image;
            }
        }

        public class DropdownEvent : UnityEvent<int> { }

        [SerializeField] private RectTransform m_Template;
        [SerializeField] private TMP_Text m_CaptionText;
        [SerializeField] private int m_Value;
        [SerializeField] private List<OptionData> m_Options = new List<OptionData>();
        [SerializeField] private DropdownEvent m_OnValueChanged = new DropdownEvent();
        private GameObject m_Dropdown;

        public RectTransform template { get => m_Template; set => m_Template = value; }
        public TMP_Text captionText { get => m_CaptionText; set => m_CaptionText = value; }
        public List<OptionData> options { get => m_Options; set => m_Options = value; }
        public DropdownEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
        public bool IsExpanded => m_Dropdown != null && m_Dropdown.activeSelf;

        public int value
        {
            get => m_Value;
            set => SetValue(value, true);
        }

        private void SetValue(int input, bool notify)
        {
            if (options.Count > 0) input = Mathf.Clamp(input, 0, options.Count - 1);
            if (m_Value == input) return;
            m_Value = input;
            RefreshShownValue();
            if (notify) m_OnValueChanged.Invoke(m_Value);
        }

        public void RefreshShownValue()
        {
            var data = m_Value >= 0 && m_Value < options.Count ? options[m_Value] : null;
            if (m_CaptionText != null) m_CaptionText.text = data?.text ?? "";
        }

        public void Show()
        {
            // Unlike TextMeshPro's Show, no blocker is made behind the list and the list is
            // neither placed nor faded in; only the items are built.
            if (!IsActive() || !IsInteractable() || m_Dropdown != null || m_Template == null) return;
            m_Dropdown = CreateDropdownList(m_Template.gameObject);
            m_Dropdown.name = "Dropdown List";
            m_Dropdown.SetActive(true);
            var itemTemplate = m_Dropdown.GetComponentInChildren<DropdownItem>(true);
            if (itemTemplate == null) return;
            itemTemplate.gameObject.SetActive(true);
            for (int i = 0; i < options.Count; i++)
            {
                var item = CreateItem(itemTemplate);
                item.transform.SetParent(itemTemplate.transform.parent, false);
                item.gameObject.SetActive(true);
                item.name = "Item " + i + (options[i].text != null ? ": " + options[i].text : "");
                if (item.text != null) item.text.text = options[i].text;
                if (item.image != null) item.image.sprite = options[i].image;
                if (item.toggle != null)
                {
                    item.toggle.isOn = i == m_Value;
                    int index = i;
                    item.toggle.onValueChanged.AddListener(isOn => OnSelectItem(index, isOn));
                }
            }
            itemTemplate.gameObject.SetActive(false);
        }

        private void OnSelectItem(int index, bool isOn)
        {
            if (!isOn) return;
            value = index;
            Hide();
        }

        public void Hide()
        {
            if (m_Dropdown == null) return;
            // The list is destroyed at once here; TextMeshPro first fades it out and destroys it,
            // with its blocker, after a delay.
            DestroyDropdownList(m_Dropdown);
            m_Dropdown = null;
        }

        protected virtual GameObject CreateDropdownList(GameObject template)
        {
            var list = Instantiate(template);
            list.transform.SetParent(transform, false);
            return list;
        }

        protected virtual void DestroyDropdownList(GameObject dropdownList) => Destroy(dropdownList);

        protected virtual DropdownItem CreateItem(DropdownItem itemTemplate) => Instantiate(itemTemplate);
    }
}
