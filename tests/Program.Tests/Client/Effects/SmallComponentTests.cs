using DanielLochner.Assets.SimpleScrollSnap;
using DG.Tweening;
using TMPro;
using UI.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Program.Tests.Client.Effects
{
    [Collection("Unity")]
    public class SmallComponentTests
    {
        /// <summary>
        /// Unity state is static and shared, so each test starts from a reset host.
        /// </summary>
        public SmallComponentTests() => UnityHost.Reset();

        /// <summary>Sets a serialized field, as the scene does.</summary>
        internal static T Wire<T>(T target, string field, object value)
        {
            // These flags find public or private fields declared on T, but not private fields of a
            // base class. A wrong name leaves f null and throws on SetValue.
            var f = typeof(T).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            f.SetValue(target, value);
            return target;
        }

        /// <summary>An inactive object with a component, to wire before it wakes.</summary>
        private static T Make<T>(string name, bool rect = false) where T : Component
        {
            var go = new GameObject(name);
            // Inactive, so Awake and OnEnable run only after the fields are wired.
            go.SetActive(false);
            if (rect) go.AddComponent<RectTransform>();
            return go.AddComponent<T>();
        }

        [Fact]
        public void Buttons_AnimateOnHoverPressAndClickAndSwapSprites()
        {
            var anim = new GameObject("play").AddComponent<SimpleButtonAnimation>();
            // One step lets Start run before the first pointer event.
            UnityHost.Step(0.01f);
            anim.OnPointerEnter(null);
            UnityHost.Run(0.3f);
            // Hover grows the button to 1.1 within 0.3 s, and pressing brings it back to 1.
            Assert.Equal(1.1f, anim.transform.localScale.x, 3);
            anim.OnPointerDown(null);
            UnityHost.Run(0.5f);
            Assert.Equal(1f, anim.transform.localScale.x, 3);

            var hover = Make<ButtonHoverEffect>("fold");
            var effect = new GameObject("glow");
            var button = hover.gameObject.AddComponent<Button>();
            Wire(Wire(hover, "hoverEffectObject", effect), "hoverButton", button);
            hover.gameObject.SetActive(true);
            hover.OnPointerEnter(null);
            Assert.True(effect.activeSelf);
            hover.OnPointerClick(null);
            Assert.False(effect.activeSelf);
            hover.OnPointerEnter(null);
            button.interactable = false;
            // Once the button is not interactable, entering leaves the glow off even though it was
            // shown just before.
            hover.OnPointerEnter(null);
            Assert.False(effect.activeSelf);

            Sprite normal = new Sprite { name = "normal" }, lit = new Sprite { name = "lit" };
            var change = Make<ButtonStateChange>("menu");
            var image = new GameObject("icon").AddComponent<Image>();
            image.sprite = normal;
            var child = image.gameObject.AddComponent<Button>();
            child.image = image;
            // The state change finds the child's button image under its own transform.
            image.transform.SetParent(change.transform);
            var tip = new GameObject("tip");
            Wire(Wire(change, "hoverSprite", lit), "ToolTip", tip);
            change.gameObject.SetActive(true);
            UnityHost.Step(0.01f);
            change.OnPointerEnter(null);
            Assert.Same(lit, image.sprite);
            UnityHost.Run(0.1f);
            // The tooltip scales up to one within 0.1 s of hover.
            Assert.Equal(Vector3.one, tip.transform.localScale);
            change.OnPointerExit(null);
            Assert.Same(normal, image.sprite);
            Assert.False(tip.activeSelf);

            var state = Wire(Wire(Make<ButtonSpriteStateUI>("tab"), "selectedStateSprite", lit), "nonSelectedStateSprite", normal);
            var tabImage = state.gameObject.AddComponent<Image>();
            state.ToggleSelect(true);
            Assert.Same(lit, tabImage.sprite);
        }

        [Fact]
        public void DropdownItems_KeepOnlyTheChosenLabelWhite()
        {
            DropdownItemColor Item()
            {
                var item = Make<DropdownItemColor>("item");
                item.gameObject.AddComponent<Toggle>();
                Wire(item, "label", item.gameObject.AddComponent<TextMeshProUGUI>());
                item.gameObject.SetActive(true);
                return item;
            }
            var first = Item();
            var second = Item();

            // The toggles share no group, so both stay on. Only the label colour shows the latest
            // choice as white.
            first.GetComponent<Toggle>().isOn = true;
            second.GetComponent<Toggle>().isOn = true;

            Assert.Equal(Color.gray, first.GetComponent<TextMeshProUGUI>().color);
            Assert.Equal(Color.white, second.GetComponent<TextMeshProUGUI>().color);
        }

        [Fact]
        public void LoadersAndRotators_TurnWhileShownAndStopWhenHidden()
        {
            var loader = Make<CircularLoaderComp>("loader", rect: true);
            loader.gameObject.SetActive(true);
            // 0.25 s in 0.05 s steps turns the loader 180°, that is 720° per second. While hidden
            // it must not move.
            UnityHost.Run(0.25f, 0.05f);
            Assert.Equal(180f, loader.transform.localRotation.eulerAngles.z, 0);
            loader.gameObject.SetActive(false);
            UnityHost.Run(0.1f, 0.05f);
            Assert.Equal(180f, loader.transform.localRotation.eulerAngles.z, 0);

            var rotator = Wire(new GameObject("coin").AddComponent<Rotator>(), "rotationSpeed", 90f);
            UnityHost.Run(0.5f, 0.05f);
            // 90° per second for 0.5 s gives 45°.
            Assert.Equal(45f, rotator.transform.eulerAngles.y, 0);

            var splash = Make<SplashAvatarBGAnimation>("splash");
            var holder = new GameObject("circles");
            holder.SetActive(false);
            var large = new GameObject("large").AddComponent<Image>();
            var small = new GameObject("small").AddComponent<Image>();
            Wire(Wire(Wire(splash, "circlesHolder", holder), "largeCircleImage", large), "smallCircleImage", small);
            Wire(Wire(splash, "largeCircleImageTransform", large.gameObject.AddComponent<RectTransform>()), "smallCircleImageTransform", small.gameObject.AddComponent<RectTransform>());
            splash.gameObject.SetActive(true);
            splash.StartBGSplashWinAnimation();
            UnityHost.Run(0.3f, 0.05f);
            Assert.True(holder.activeSelf);
            // The large circle reaches alpha 0.6 after 0.3 s.
            Assert.Equal(0.6f, large.color.a, 3);
            Assert.NotEqual(0f, small.transform.localRotation.eulerAngles.z);
            splash.StopBGSplashWinAnimation();
            Assert.False(holder.activeSelf);
        }

        [Fact]
        public void Layout_ScalesByScreenDpiPinsTopLeftAndFollowsWidth()
        {
            float dpi = Screen.dpi;
            try
            {
                // Scale is dpi / 96: 144 gives 1.5 and 192 gives 2. Screen.dpi is static, so it is
                // restored in finally.
                Screen.dpi = 144f;
                var scaler = new GameObject("canvas").AddComponent<CanvasScaler>();
                scaler.gameObject.AddComponent<DynamicCanvasScaler>();
                UnityHost.Step(0.02f);
                Assert.Equal(1.5f, scaler.scaleFactor, 3);
                Screen.dpi = 192f;
                UnityHost.Step(0.02f);
                Assert.Equal(2f, scaler.scaleFactor, 3);
            }
            finally
            {
                Screen.dpi = dpi;
            }

            var canvas = new GameObject("table canvas").AddComponent<Canvas>();
            var canvasRect = canvas.gameObject.AddComponent<RectTransform>();
            canvasRect.sizeDelta = new Vector2(800f, 600f);
            canvasRect.position = new Vector3(400f, 300f, 0f);
            var pin = Make<TopLeftPositioner>("menu", rect: true);
            pin._canvas = canvas;
            Wire(pin, "offset", new Vector2(10f, 20f));
            pin.gameObject.SetActive(true);
            // The 800 × 600 canvas centred at (400, 300) has its top left at (0, 600). Offset (10,
            // 20) puts the pin at (10, 580).
            Assert.Equal(new Vector3(10f, 580f, 0f), pin.transform.position);
            canvasRect.sizeDelta = new Vector2(1000f, 600f);
            UnityHost.Step(0.02f);
            // Widening to 1000 around the same centre moves the left edge to -100, so the pin goes
            // to -90.
            Assert.Equal(new Vector3(-90f, 580f, 0f), pin.transform.position);

            var target = new GameObject("title").AddComponent<RectTransform>();
            target.sizeDelta = new Vector2(240f, 30f);
            var follower = Wire(Make<AdjustRectWidth>("underline", rect: true), "target", target);
            follower.gameObject.SetActive(true);
            UnityHost.Step(0.02f);
            // Width copies the target's 240, while height keeps its starting 100.
            Assert.Equal(new Vector2(240f, 100f), ((RectTransform)follower.transform).sizeDelta);
        }

        [Fact]
        public void Input_DropsEscapeAndSceneUnloadKillsTweens()
        {
            var field = new GameObject("chat").AddComponent<TMP_InputField>();
            field.gameObject.AddComponent<TMPInputBlockEsc>();
            UnityHost.Step(0.02f);
            // Returning '\0' drops the Escape character, while other characters pass through
            // unchanged.
            Assert.Equal('\0', field.onValidateInput("gg", 2, '\u001b'));
            Assert.Equal('w', field.onValidateInput("gg", 2, 'w'));

            var keeper = new GameObject("keeper");
            keeper.AddComponent<KillAllOnSceneUnload>();
            // The object survives the scene load, so the tween can only have been stopped by the
            // unload hook.
            Object.DontDestroyOnLoad(keeper);
            var tween = keeper.transform.DOScale(2f, 10f);
            UnityHost.Step(0.02f);
            SceneManager.LoadScene(0);
            Assert.False(tween.IsActive());
        }
    }
}
