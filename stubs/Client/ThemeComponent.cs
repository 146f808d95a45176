// Stand-in for the table's ThemeComponent (table and card themes, a whole feature): raises the
// card front theme event a host calls and has no card sprites.
using System;
using UnityEngine;

public class ThemeComponent : MonoBehaviour
{
    public static Action OnCardFrontThemeUpdate;

    public static Sprite GetCurrentThemeCardFrontSprite(string card) => null;
}
