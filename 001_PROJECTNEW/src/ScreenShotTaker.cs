/*
 * Saves PNG screenshots to the user's Downloads folder, of the whole screen or of one UI panel.
 * Panel captures run as a coroutine through CoroutineHandler and read the panel's on-screen
 * rectangle after the frame is drawn.
 */
using UnityEngine;
using System.Collections;
using CoroutineUtil;
using System;
using System.IO;

public class ScreenShotTaker
{
    private static string GetDownloadPath()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
    }
    public static void TakeScreenshot()
    {
        string downloadPath = GetDownloadPath();
        string fileName = $"Screenshot_{DateTime.Now:yyyyMMdd_HHmmss}.png";
        ScreenCapture.CaptureScreenshot(Path.Combine(downloadPath, fileName));
    }
    public static void TakePanelScreenshot(RectTransform targetPanel, Action callback = null)
    {
        CoroutineHandler.RunCoroutine(CapturePanel(targetPanel, callback));
    }


    private static IEnumerator CapturePanel(RectTransform targetPanel, Action callback)
    {
        // ReadPixels should run after rendering is complete so that it reads the finished frame.
        yield return new WaitForEndOfFrame();


        var canvas = targetPanel.GetComponentInParent<Canvas>();
        // Screen Space Overlay canvases map to the screen with a null camera; the other render
        // modes use the canvas's world camera.
        var cam = canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;


        Vector3[] corners = new Vector3[4];
        targetPanel.GetWorldCorners(corners);


        // GetWorldCorners fills the corners clockwise from bottom-left, so index 0 is bottom-left
        // and index 2 is top-right.
        Vector2 bl = RectTransformUtility.WorldToScreenPoint(cam, corners[0]);


        Vector2 tr = RectTransformUtility.WorldToScreenPoint(cam, corners[2]);


        float w = tr.x - bl.x;
        float h = tr.y - bl.y;


        // The float size is truncated to whole pixels, so a width of 300.7 becomes 300.
        var tex = new Texture2D((int)w, (int)h, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(bl.x, bl.y, w, h), 0, 0);
        tex.Apply();


        string downloadPath = GetDownloadPath();
        string fileName = $"Screenshot_{DateTime.Now:yyyyMMdd_HHmmss}.png";
        File.WriteAllBytes(Path.Combine(downloadPath, fileName), tex.EncodeToPNG());


        callback?.Invoke();
        UnityEngine.Object.Destroy(tex);
    }
}
