/*
 * A TMP dropdown whose option texts come from localization keys instead of fixed strings. Keys are
 * resolved in Awake, and the option list is rebuilt from localizedOptions one frame after Start
 * and again on every LanguageModule language change. If the popup is open at that moment, it is
 * faded out, hidden, rebuilt, reopened at the same scroll position and faded back in. The caption
 * is translated on its own from the selected LocalizedOption so that it gets that option's font
 * style. Per-index interactability is stored in a set and applied to popup items as they are
 * created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PBLocalisationModule;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LocalizedDropdownBinder : TMP_Dropdown {
	[Serializable]
	public class LocalizedOption {
		public AppStringKeyReference key; // single key
		public string[] args; // optional format args
		public FontStyleKey fontStyleKey;
		public Sprite optionSprite;

		/// <summary>
		/// Filled by ResolveKeys, SetOption or SetOptionsByKeys; translation reads this field, so
		/// changing key without resolving it again has no effect.
		/// </summary>
		[HideInInspector] public AppStringKey resolvedKey; // runtime AppStringKey
	}

	[Header("Localization Options")]
	[SerializeField] private List<LocalizedOption> localizedOptions = new List<LocalizedOption>();

	[Header("Reopen Animation")]
	[SerializeField] private float reopenFadeDuration = 0.08f;

	[Header("Non Interactable Option Look")]
	[SerializeField, Range(0f, 1f)] private float disabledOptionTextAlpha = 0.4f;

	private Coroutine reopenRoutine;
	private GameObject runtimeDropdown;
	/// <summary>
	/// Option indexes the user cannot pick; the set is separate from runtimeItems, so it lasts
	/// across popup rebuilds.
	/// </summary>
	private readonly HashSet<int> nonInteractableOptions = new HashSet<int>();
	/// <summary>
	/// runtimeItems and runtimeItemBaseColors are parallel lists, with index i describing the i-th
	/// popup item; both are cleared together whenever a popup is created or destroyed.
	/// </summary>
	private readonly List<DropdownItem> runtimeItems = new List<DropdownItem>();
	private readonly List<Color> runtimeItemBaseColors = new List<Color>();

	// =============================
	// UNITY
	// =============================

	protected override void Awake()
	{
		base.Awake();
		// Drops any options authored on the base dropdown, so only localizedOptions define the
		// list.
		options.Clear();
		onValueChanged.AddListener(OnDropdownValueChanged);
		ResolveKeys();
	}

	protected override void Start()
	{
		base.Start();
		LanguageModule.OnLanguageUpdated += ApplyLocalization;
		StartCoroutine(ApplyAfterInit());
	}

	protected override void OnDestroy()
	{
		// Unsubscribes from the static event so a destroyed binder is not invoked on later
		// language changes.
		LanguageModule.OnLanguageUpdated -= ApplyLocalization;
		onValueChanged.RemoveListener(OnDropdownValueChanged);
		base.OnDestroy();
	}

	protected override GameObject CreateDropdownList(GameObject template)
	{
		runtimeItems.Clear();
		runtimeItemBaseColors.Clear();

		runtimeDropdown = base.CreateDropdownList(template);
		if (runtimeDropdown != null) {
			var texts = runtimeDropdown.GetComponentsInChildren<TMP_Text>(true);
			foreach (var txt in texts) {
				// Every text in the new popup, inactive ones included, is given the current
				// language's font through LanguageModule.
				LanguageModule.SetTMP_FontAssetForLanguage(txt, startFromCurrentFont: false);
			}
		}

		return runtimeDropdown;
	}

	protected override DropdownItem CreateItem(DropdownItem itemTemplate)
	{
		var item = base.CreateItem(itemTemplate);
		// Items are created in option order, so the last index is this item's option index, which
		// is then checked against nonInteractableOptions.
		runtimeItems.Add(item);
		// Records the text's color before any dimming so that re-enabling can restore it.
		runtimeItemBaseColors.Add(item.text != null ? item.text.color : Color.white);
		ApplyOptionInteractability(runtimeItems.Count - 1);
		return item;
	}

	protected override void DestroyDropdownList(GameObject dropdownList)
	{
		base.DestroyDropdownList(dropdownList);
		runtimeItems.Clear();
		runtimeItemBaseColors.Clear();
		runtimeDropdown = null;
	}

	IEnumerator ApplyAfterInit() {
		yield return null;
		ApplyLocalization();
	}

	// =============================
	// KEY RESOLUTION
	// =============================

	void ResolveKeys() {
		foreach (var opt in localizedOptions) {
			if (!opt.key.TryGet(out opt.resolvedKey)) {
				Debug.LogError($"[Localization] Invalid dropdown key on {gameObject.name}", this);
			}
		}
	}

	// =============================
	// LANGUAGE CHANGE
	// =============================

	public void ApplyLocalization() {
		// Rebuilding options does not change items already shown, so an open popup goes through
		// the reopen routine; a running routine is stopped first so two never overlap.
		if (IsExpanded) {
			if (reopenRoutine != null) StopCoroutine(reopenRoutine);
			reopenRoutine = StartCoroutine(ReopenDropdownSmooth());
		}
		else {
			ApplyLocalizationInternal();
		}
	}

	void ApplyLocalizationInternal() {
		// Keeps the old index so the selection survives the rebuild.
		int current = value;
		options.Clear();

		foreach (var opt in localizedOptions) {
			string translated =
				(opt.args != null && opt.args.Length > 0)
					? LanguageModule.GetTranslatedValue(opt.resolvedKey, "", opt.args)
					: LanguageModule.GetTranslatedValue(opt.resolvedKey);

			options.Add(new OptionData(translated, opt.optionSprite));
		}

		// Fits the old index into the new list: index 5 with three options becomes 2.
		value = Mathf.Clamp(current, 0, options.Count - 1);
		// Assigning an unchanged value raises no onValueChanged, so the caption is translated here
		// directly.
		ApplyCaption(value);
		RefreshShownValue();
	}

	// =============================
	// OPTION SELECTED
	// =============================

	void OnDropdownValueChanged(int index) {
		// Ignores value changes made outside play mode.
		if (!Application.isPlaying) {
			return;
		}

		ApplyCaption(index);
	}

	private void ApplyCaption(int index) {
		if (captionText == null) {
			return;
		}

		// Indexes outside localizedOptions, such as -1, leave the caption as it is.
		if (index < 0 || index >= localizedOptions.Count) {
			return;
		}

		var opt = localizedOptions[index];
		// Clears the caption's entry in LanguageModule's map before it is translated again with
		// the selected option's key and style.
		LanguageModule.ClearFromLanguageMap(captionText);

		if (opt.args != null && opt.args.Length > 0)
			LanguageModule.Translate(captionText, opt.resolvedKey, opt.fontStyleKey, false, opt.args);
		else
			LanguageModule.Translate(captionText, opt.resolvedKey, opt.fontStyleKey, false);
	}

	// =============================
	// STABLE REOPEN
	// =============================

	IEnumerator ReopenDropdownSmooth() {
		// Read before hiding, because once the popup is closed GetScrollPosition returns 1, the
		// top.
		float scrollPos = GetScrollPosition();

		yield return FadePopup(1f, 0f);

		// Hide and Show make the popup build new items from the rebuilt options; the frame yields
		// let each step settle before the next one.
		Hide();
		yield return null;

		ApplyLocalizationInternal();
		Show();
		yield return null;

		RestoreScrollPosition(scrollPos);
		yield return FadePopup(0f, 1f);
	}

	float GetScrollPosition() {
		if (!IsExpanded)
			return 1f;

		ScrollRect scrollRect = runtimeDropdown.GetComponentInChildren<ScrollRect>();
		return scrollRect != null ? scrollRect.verticalNormalizedPosition : 1f;
	}

	void RestoreScrollPosition(float pos) {
		if (runtimeDropdown == null)
			return;

		ScrollRect scrollRect = runtimeDropdown.GetComponentInChildren<ScrollRect>();
		if (scrollRect != null)
			scrollRect.verticalNormalizedPosition = pos;
	}

	IEnumerator FadePopup(float from, float to) {
		if (runtimeDropdown == null)
			yield break;

		// Reuses the popup's CanvasGroup or adds one so its alpha can be animated.
		var cg = runtimeDropdown.GetComponent<CanvasGroup>()
		         ?? runtimeDropdown.AddComponent<CanvasGroup>();

		float t = 0f;
		while (t < reopenFadeDuration) {
			// Unscaled time keeps the fade running when timeScale is zero; with 0.08 s and 0.02 s
			// frames, t/duration steps through 0.25, 0.5, 0.75 and 1.
			t += Time.unscaledDeltaTime;
			cg.alpha = Mathf.Lerp(from, to, t / reopenFadeDuration);
			yield return null;
		}

		// Sets the final alpha even when reopenFadeDuration is zero and the loop never runs.
		cg.alpha = to;
	}

	public void SetOptionInteractable(int index, bool isInteractable) {
		// Remove and Add return false when nothing changes, so a call that changes nothing returns
		// without touching the items.
		if (isInteractable) {
			if (!nonInteractableOptions.Remove(index))
				return;
		}
		else {
			if (!nonInteractableOptions.Add(index))
				return;
		}

		// Only items that exist get updated; the stored index still applies to items created for
		// the next popup.
		for (int i = 0; i < runtimeItems.Count; i++)
			ApplyOptionInteractability(i);
	}

	public bool IsOptionInteractable(int index)
		=> !nonInteractableOptions.Contains(index);

	public void ClearNonInteractableOptions() {
		if (nonInteractableOptions.Count == 0)
			return;

		nonInteractableOptions.Clear();
		for (int i = 0; i < runtimeItems.Count; i++)
			ApplyOptionInteractability(i);
	}

	void ApplyOptionInteractability(int index) {
		if (index < 0 || index >= runtimeItems.Count)
			return;

		var item = runtimeItems[index];
		if (item == null)
			return;

		bool isInteractable = IsOptionInteractable(index);

		if (item.toggle != null)
			item.toggle.interactable = isInteractable;

		// Dimming scales the stored base alpha, not the current one, so repeated disable calls
		// don't compound.
		if (item.text != null && index < runtimeItemBaseColors.Count) {
			Color c = runtimeItemBaseColors[index];
			if (!isInteractable)
				c.a *= disabledOptionTextAlpha;
			item.text.color = c;
		}
	}

	public IReadOnlyList<LocalizedOption> GetLocalizedOptions()
		=> localizedOptions;

	public void ClearOptionsLocalized(bool refresh = true) {
		localizedOptions.Clear();
		// Empties both lists; refresh only updates the shown value and does not rebuild anything.
		options.Clear();

		if (refresh)
			RefreshShownValue();
	}

	public LocalizedOption GetLocalizedOption(int index) {
		if (index < 0 || index >= localizedOptions.Count)
			return null;

		return localizedOptions[index];
	}

	public void SetOptions(List<LocalizedOption> options, bool refresh = true) {
		// Stores the caller's list itself; a null list becomes an empty one.
		localizedOptions = options ?? new List<LocalizedOption>();
		ResolveKeys();

		if (refresh)
			ApplyLocalization();
	}

	public void SetOption(int index, LocalizedOption option, bool refresh = true) {
		if (index < 0 || index >= localizedOptions.Count || option == null)
			return;

		// If the key fails to resolve, the option is rejected without a message and the slot keeps
		// its old option.
		if (!option.key.TryGet(out option.resolvedKey))
			return;

		localizedOptions[index] = option;

		if (refresh)
			ApplyLocalization();
	}

	public void SetOptionsByKeys(List<AppStringKeyReference> keys,
		FontStyleKey style = FontStyleKey.Regular,
		bool refresh = true) {
		localizedOptions.Clear();

		foreach (var keyRef in keys) {
			var opt = new LocalizedOption {
				key = keyRef,
				fontStyleKey = style
			};

			// Keys that fail to resolve are dropped, so later options move down and no longer
			// share indexes with the keys list.
			if (keyRef.TryGet(out opt.resolvedKey))
				localizedOptions.Add(opt);
		}

		if (refresh)
			ApplyLocalization();
	}
}
