/*
 * Flips a label back and forth about its X axis to alternate between a translated label and a
 * latency string. FlipText waits flipDelay, turns the text edge-on, swaps the content, and turns
 * it back. It then restarts itself, so with the defaults one full cycle takes about 4 + 0.5 + 0.5
 * + 4 + 0.5 + 0.5 = 10 s. SetText and OnDisable reset the cycle to the label face.
 */
using System.Collections;
using TMPro;
using UnityEngine;

[RequireComponent(typeof(TMP_Text))]
public class FlippingText : MonoBehaviour
{
    [SerializeField] private TMP_Text targetText;
    [SerializeField] private float flipTime = 0.5f;
    [SerializeField] private float flipDelay = 4f;

    private AppStringKey initialTextStringKey;
    private string finalText;
    private bool isFlipping = false;

    public void SetText(string text, string latency)
    {
        initialTextStringKey = VGExtension.Extension.GetInAppStaticFormat(text, AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Label);
        finalText = latency;
        // Stops the running cycle and resets the rotation so the new texts start from an upright
        // label.
        StopAllCoroutines();
        isFlipping = false;
        PBLocalisationModule.LanguageModule.Translate(targetText, initialTextStringKey, FontStyleKey.Regular, false);
        targetText.transform.rotation = Quaternion.identity;
        // StartCoroutine cannot run on an inactive object; if inactive, OnEnable starts the cycle
        // later.
        if(isActiveAndEnabled)
            StartCoroutine(FlipText());
    }   
 
    public TMP_Text GetText()
    {
        return targetText;
    }

    private void OnEnable()
    {
        // The isFlipping guard keeps OnEnable from starting a second cycle next to one SetText has
        // already started.
        if(!isFlipping)
            StartCoroutine(FlipText());
    }

    private void OnDisable()
    {
        StopAllCoroutines();
        isFlipping = false;
        PBLocalisationModule.LanguageModule.Translate(targetText, initialTextStringKey, FontStyleKey.Regular, false);
        targetText.transform.rotation = Quaternion.identity;
    }


    private IEnumerator FlipText()
    {
        isFlipping = true;
        yield return new WaitForSeconds(flipDelay);
        // At 90° the text is edge-on and hidden, so the content swap is not visible.
        yield return RotateText(90);

        targetText.fontStyle = FontStyles.LowerCase;
        targetText.text = finalText;
        yield return RotateText(0);

        yield return new WaitForSeconds(flipDelay);
        yield return RotateText(90);

        targetText.fontStyle = FontStyles.UpperCase;
        PBLocalisationModule.LanguageModule.Translate(targetText, initialTextStringKey, FontStyleKey.Regular, false);
        yield return RotateText(0);
        isFlipping = false;
        // The cycle repeats by starting a fresh coroutine rather than by looping.
        StartCoroutine(FlipText());
    }

    private IEnumerator RotateText(float targetAngle)
    {
        // Starts from the current X angle, e.g. from 90 back to 0 for the return half.
        float startAngle = targetText.transform.rotation.eulerAngles.x;
        float t = 0;

        while (t < 1)
        {
            // At 60 fps with flipTime 0.5, t rises by about 0.033 per frame, so about 30 frames.
            // Mathf.Lerp clamps t, so the last frame lands exactly on targetAngle.
            t += Time.deltaTime / flipTime;
            float angle = Mathf.Lerp(startAngle, targetAngle, t);
            targetText.transform.rotation = Quaternion.Euler(angle, 0, 0);
            yield return null;
        }
    }
}
