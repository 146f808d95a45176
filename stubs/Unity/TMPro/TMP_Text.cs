// Stand-in for the TextMeshPro package (TMPro.TMP_Text, TextMeshProUGUI, TextMeshPro): text with
// its font and style values; it draws nothing.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    [Flags]
    public enum FontStyles
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        LowerCase = 8,
        UpperCase = 16,
        SmallCaps = 32,
        Strikethrough = 64,
    }

    public abstract partial class TMP_Text : MaskableGraphic
    {
        [SerializeField] protected string m_text = "";
        [SerializeField] protected TMP_FontAsset m_fontAsset;
        [SerializeField] protected Material m_fontMaterial;
        [SerializeField] protected float m_fontSize = 36f;
        [SerializeField] protected float m_wordSpacing;
        [SerializeField] protected float m_lineSpacing;
        [SerializeField] protected FontStyles m_fontStyle;

        /// <summary>
        /// These setters only store the value; TextMeshPro's setters also mark the text's layout
        /// and mesh for rebuilding so the change is drawn.
        /// </summary>
        public virtual string text { get => m_text; set => m_text = value ?? ""; }
        public TMP_FontAsset font { get => m_fontAsset; set => m_fontAsset = value; }
        public virtual Material fontMaterial { get => m_fontMaterial; set => m_fontMaterial = value; }
        public float fontSize { get => m_fontSize; set => m_fontSize = value; }
        public float wordSpacing { get => m_wordSpacing; set => m_wordSpacing = value; }
        public float lineSpacing { get => m_lineSpacing; set => m_lineSpacing = value; }
        public FontStyles fontStyle { get => m_fontStyle; set => m_fontStyle = value; }

        public void SetText(string sourceText) => text = sourceText;
    }

    public partial class TextMeshProUGUI : TMP_Text { }

    public partial class TextMeshPro : TMP_Text { }

    public partial class TMP_FontAsset : ScriptableObject { }
}
