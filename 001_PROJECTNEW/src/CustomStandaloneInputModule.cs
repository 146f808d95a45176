using _PROJECT_NEW.Scripts.UnityUtils;
using System.Collections;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Replays a held left mouse button as a touch press, drag and release through the standard touch
/// pipeline.
/// </summary>
public class CustomStandaloneInputModule : StandaloneInputModule
{
    // Variables
    private bool isSimulatingInteraction = false; // Flag to track ongoing simulated interaction
    private const int TouchFingerId = 0; // Define a touch finger ID for drag handling
    private const int VK_LBUTTON = 0x01; // Virtual key code for the left mouse button


    // Import GetAsyncKeyState to check key state
    [DllImport("user32.dll")]
    private static extern short GetAsyncKeyState(int vKey);

    // Override OnDestroy to stop simulations
    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Stopping the coroutine this way skips the end of SimulateInteraction, so
        // isSimulatingInteraction stays true.
        StopAllCoroutines(); // Stop any active interaction coroutines
    }

    // Simulate press event
    private void SimulatePress(Vector2 pos, bool pressed)
    {
        // This global Input setting stays on after this call returns.
        Input.simulateMouseWithTouches = true;
        // A default Touch has fingerId 0, which matches TouchFingerId, so later GetPointerData
        // lookups find this data.
        var pointerData = GetTouchPointerEventData(new Touch() { position = pos }, out _, out _);
        if (pointerData == null)
        {
            UnityLogger.Instance.Log("Warning -> Pointer data for the requested position is null");
            return;
        }

        ProcessTouchPress(pointerData, pressed, !pressed); // Released = !Pressed
    }

    // Simulate drag move event
    private void SimulateDragMove(Vector2 currentPos, Vector2 lastPos)
    {
        GetPointerData(TouchFingerId, out var pointerEventData, false); // Retrieve pointer data for the touch
        // No data means no press was registered, so the move is dropped.
        if (pointerEventData == null) return;

        pointerEventData.delta = currentPos - lastPos; // Compute movement delta
        pointerEventData.position = currentPos;       // Update pointer position
        ProcessDrag(pointerEventData);                // Simulate drag event
    }

    // Simulate release event
    private void SimulateRelease(Vector2 pos)
    {
        GetPointerData(TouchFingerId, out var pointerData, false); // Retrieve pointer data for the touch
        if (pointerData == null)
        {
            // Passing pressed = false makes ProcessTouchPress run as a release.
            SimulatePress(pos, false); // Handle edge case where pointer data is missing
            return;
        }

        pointerData.position = pos;                    // Update pointer position
        pointerData.delta = Vector2.zero;             // Reset delta to zero
        ProcessTouchPress(pointerData, false, true);  // End interaction
    }

    // Coroutine for simulating interaction
    private IEnumerator SimulateInteraction(Vector2 startPos)
    {
        SimulatePress(startPos, true); // Start interaction
        // The one-frame wait keeps the press and the first button poll out of the same frame.
        yield return null; // Wait for one frame

        Vector2 lastPos = startPos;
        // Continue while the left mouse button is held
        while (IsLeftMouseButtonHeld())
        {
            Vector2 currentPos = Input.mousePosition;

            // Process drag movement only if mouse position changes
            if (currentPos != lastPos)
            {
                SimulateDragMove(currentPos, lastPos);
                lastPos = currentPos;
            }
            yield return null;
        }

        // The release happens at the last position seen, not the current mouse position.
        SimulateRelease(lastPos); // End interaction
        // This is reached only when the loop ends normally.
        isSimulatingInteraction = false; // Reset interaction flag
    }

    // Helper to check mouse state
    private bool IsLeftMouseButtonHeld()
    {
        return Input.GetMouseButton(0);
    }

    private void OnApplicationFocus(bool focusStatus)
    {
    }

    private bool IsFocusChangeDueToTap()
    {
        return false;
    }

    /// <summary>
    /// The high bit (0x8000) is set while the key is down. user32 exists only on Windows.
    /// </summary>
    private bool CheckMouseStateOnWindows()
    {
        // Check the left mouse button state
        bool leftDown = (GetAsyncKeyState(VK_LBUTTON) & 0x8000) != 0;

        // Return true if the left mouse button is pressed
        return leftDown;
    }
}
