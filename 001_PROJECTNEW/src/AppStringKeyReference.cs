using System;
using PBLocalisationModule;

/// <summary>
/// A string key stored by its name, so serialized assets keep pointing at the same key when the
/// enum's numbers change.
/// </summary>
[Serializable]
public class AppStringKeyReference
{
    public string key;

    public bool TryGet(out AppStringKey appStringKey) => LanguageModule.TryGetAppStringKey(key, out appStringKey);
}
