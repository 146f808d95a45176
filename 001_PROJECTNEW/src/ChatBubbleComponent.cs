/*
 * Places and shows one chat bubble for a player seat, then hides it after three seconds.
 * UpdateBubblePosition picks one of three arrow variants (left, right or center) from the seat and
 * the table size. It moves the text under that variant and sets the holder's pivot and anchored
 * position from a jagged table indexed by player count and seat. ShowChatBubble needs that setup
 * first. If it has not run, ShowChatBubble derives seat and count from the current player, and
 * gives up when there is none. Text length decides whether the bubble's width is capped. Each show
 * restarts the shared hide coroutine, which runs through CoroutineHandler.
 */
using CoroutineUtil;
using DG.Tweening;
using _PROJECT_NEW.Scripts;
using _PROJECT_NEW.Components.Player_Component;
using PBLocalisationModule;
using Sirenix.OdinInspector;
using System.Collections;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class ChatBubbleComponent : SerializedMonoBehaviour
{
    [SerializeField] private RectTransform chatBubbleHolder;
    [SerializeField] private TextMeshProUGUI chatBubbleText;
    [SerializeField] private RectTransform chatTextRect;
    [SerializeField] private ContentSizeFitter chatTextContentFitter;

    [SerializeField] private Transform leftArrowBubble;
    [SerializeField] private Transform rightArrowBubble;
    [SerializeField] private Transform centerArrowBubble;
    private RectTransform activeBubbleRect;
    [SerializeField]private LayoutElement activeBubbleLayout;
    
    private float duration = 0.1f;

    private int lineSize = 28;
    
    /// <summary>
    /// The pivot's x puts the anchored point at 15%, 50% or 85% along the holder's bottom edge.
    /// These match the left, center and right arrow variants.
    /// </summary>
    private Vector2 bottomCenterPivot = new Vector2(0.5f, 0);
    private Vector2 leftBottomPivot = new Vector2(0.15f, 0);
    private Vector2 rightBottomPivot = new Vector2(0.85f, 0);
    
    // Size for Chat Text Holder.
    private Vector2 chatTextMaxSize = new Vector2(135, 35);

    /// <summary>
    /// Becomes the bubble's preferred width once a message reaches maxCharLen characters.
    /// </summary>
    [SerializeField] private float preferredMaxWidth = 540f;
    [SerializeField] private float maxCharLen = 28f;

    /// <summary>
    /// Each entry is an anchored (x, y) for the holder, indexed by seat number. The layouts for
    /// smaller tables are picked from these two arrays.
    /// </summary>
    private readonly float[][] chatBubblePositions6Players = new float[][]
    {
        new float[] { -29.1f, 186f },
        new float[] { 3f, 186f },
        new float[] { 90f, 171f },
        new float[] { 0f, -39f },
        new float[] { -168f, 129f },
        new float[] { 0f, 186f }
    };
    
    private readonly float[][] chatBubblePositions8Players = new float[][]
    {
        new float[] { -29.1f, 186f },
        new float[] { 3f, 186f },
        new float[] { 90f, 171f },
        new float[] { 90f, 120f },
        new float[] { 0f, -39f },
        new float[] { -168f, 120f },
        new float[] { -168f, 129f },
        new float[] { 0f, 186f }
    };
    
    /// <summary>
    /// Indexed as [playerCount][seatNumber] and yields an (x, y) pair; built in
    /// SetupChatBubblePosMap.
    /// </summary>
    private float[][][] chatBubblePositions;

    private int startSiblingIndex;

    /// <summary>
    /// Created once in Awake and reused by every delayed hide.
    /// </summary>
    private WaitForSeconds _hideDelay;
    private Coroutine _hideBubbleRoutine;

    private void Awake()
    {
        SetupChatBubblePosMap();
        startSiblingIndex = transform.GetSiblingIndex();
        _hideDelay = new WaitForSeconds(3f);
    }

    private void OnDestroy()
    {
        // The hide coroutine runs through CoroutineHandler rather than on this component, so it is
        // stopped here explicitly.
        if (_hideBubbleRoutine != null)
        {
            CoroutineHandler.StopCoroutine(_hideBubbleRoutine);
        }
    }

    private void SetupChatBubblePosMap()
    {
        // Counts 0 and 1 hold a single (0, 0) entry, and counts 6 and 8 use the full arrays. Other
        // counts choose seats; for example, count 3 takes 6-player entries 0, 2 and 4. Inner
        // arrays are shared references, so changing one source value moves it for every count that
        // uses it.
        chatBubblePositions = new float[][][]
        {
            new float[][] { new float[2] }, // count 0
            new float[][] { new float[2] }, // count 1

            new float[][] // count 2
            {
                chatBubblePositions6Players[0], chatBubblePositions6Players[3]
            },

            new float[][] // count 3
            {
                chatBubblePositions6Players[0], chatBubblePositions6Players[2],chatBubblePositions6Players[4]
            },

            new float[][] // count 4
            {
                chatBubblePositions8Players[0],chatBubblePositions8Players[2],chatBubblePositions8Players[4],chatBubblePositions8Players[6]
            },

            new float[][] // count 5
            {
                chatBubblePositions6Players[0], chatBubblePositions6Players[1], chatBubblePositions6Players[2],
                chatBubblePositions6Players[4], chatBubblePositions6Players[5]
            },

            chatBubblePositions6Players, // count 6

            new float[][] // count 7
            {
                chatBubblePositions8Players[0], chatBubblePositions8Players[1], chatBubblePositions8Players[2],
                chatBubblePositions8Players[3], chatBubblePositions8Players[5], chatBubblePositions8Players[6],
                chatBubblePositions8Players[7]
            },
            chatBubblePositions8Players // count 8
        };
    }

    public void UpdateBubblePosition(int seatNumber, int playerCount)
    {
        // All variants are hidden first so only the one picked below ends up active.
        ResetBubbles();
        
        // Defaults to Center Arrow Bubble
        Vector2 bubblePivot = Vector2.zero;
        GameObject activeBubble = null;

        // Up to six players, seats 1–2 get the left arrow and seats 4–5 the right. With more
        // players, seats 1–3 get the left arrow and 5–7 the right. Every other seat gets the
        // center arrow.
        if(playerCount <= 6)
        {
            if (seatNumber == 1 || seatNumber == 2) {
                activeBubble = leftArrowBubble.gameObject;
                bubblePivot = leftBottomPivot;
            } else if (seatNumber == 4 || seatNumber == 5) {
                activeBubble = rightArrowBubble.gameObject;
                bubblePivot = rightBottomPivot;
            } else {
                activeBubble = centerArrowBubble.gameObject;
                bubblePivot = bottomCenterPivot;
            }
        }
        else
        {
            if (seatNumber == 1 || seatNumber == 2 || seatNumber == 3) {
                activeBubble = leftArrowBubble.gameObject;
                bubblePivot = leftBottomPivot;
            } else if (seatNumber == 5 || seatNumber == 6 || seatNumber == 7) {
                activeBubble = rightArrowBubble.gameObject;
                bubblePivot = rightBottomPivot;
            } else {
                activeBubble = centerArrowBubble.gameObject;
                bubblePivot = bottomCenterPivot;
            }
        }
        // The text moves into the chosen variant and takes its scale, so it lays out inside that
        // bubble.
        chatBubbleText.transform.SetParent(activeBubble.transform);
        chatBubbleText.transform.localScale = activeBubble.transform.localScale;
        activeBubble?.SetActive(true);
        
        chatBubbleHolder.pivot = bubblePivot;
        
        if (chatBubblePositions == null)
        {
            SetupChatBubblePosMap();
        }
        
        // seatNumber must be below the row length for playerCount. For example, playerCount 4 and
        // seat 2 reads chatBubblePositions8Players[4] = (0, -39), while seat 2 at four players
        // still gets the left arrow.
        float[] position = chatBubblePositions[playerCount][seatNumber];
        chatBubbleHolder.anchoredPosition = new Vector2(position[0], position[1]);
        // Layout references are refreshed on each call; ShowChatBubble uses them to set the width
        // and rebuild the layout.
        activeBubbleRect = activeBubble.GetComponent<RectTransform>();
        activeBubbleLayout = activeBubbleRect.GetComponent<LayoutElement>();
    }

    private void ResetBubbles()
    {
        leftArrowBubble.gameObject.SetActive(false);
        rightArrowBubble.gameObject.SetActive(false);
        centerArrowBubble.gameObject.SetActive(false);
    }
    
    public void ShowChatBubble(string chatText, bool isAnimate = false)
    {
        // A null activeBubbleRect means UpdateBubblePosition has not run yet.
        if(activeBubbleRect == null)
        {
            TryAutoInitializePosition();
            
            if (activeBubbleRect == null)
            {
                return;
            }
        }
        
        LanguageModule.SetTMP_FontAssetForLanguage(chatBubbleText);
        float chatLen = chatText.Length;
        // With maxCharLen 28, a 20-character message sets preferredWidth to -1, so LayoutElement
        // ignores it and the bubble fits its content. A message of 28 or more characters caps the
        // width at 540.
        if (maxCharLen > chatLen)
        {
            activeBubbleLayout.preferredWidth = -1;
        }
        else
        {
            activeBubbleLayout.preferredWidth = preferredMaxWidth;
        }
        chatBubbleText.text = chatText;
        if (isAnimate)
        {
            // Kills any running scale tween, such as an animated hide, before growing the holder
            // back to full size.
            chatBubbleHolder.DOKill();
            chatBubbleHolder.gameObject.SetActive(true);

            chatBubbleHolder.DOScale (Vector3.one, duration);
        }
        else
        {
            chatBubbleHolder.localScale = Vector3.one;
            chatBubbleHolder.gameObject.SetActive(true);
        }
        
        // Forces the layout now so the bubble's size matches the new text in the same frame.
        LayoutRebuilder.ForceRebuildLayoutImmediate(activeBubbleRect);
        
        // Stopping the previous hide gives each new message its own full three seconds.
        if (_hideBubbleRoutine != null)
        {
            CoroutineHandler.StopCoroutine(_hideBubbleRoutine);
        }
        _hideBubbleRoutine = CoroutineHandler.RunCoroutine(HideBubbleInstant());
    }

    private IEnumerator HideBubbleInstant(bool delay = true)
    {
        if (delay) yield return _hideDelay;
        // The holder may be destroyed during the wait, in which case the hide is skipped.
        if (chatBubbleHolder == null) yield break;
        chatBubbleHolder.transform.localScale = Vector3.zero;
        chatBubbleHolder.gameObject.SetActive(false);
    }

    public void HideChatBubble(bool isAnimate = false)
    {
        if (isAnimate)
        {
            chatBubbleHolder.DOKill();
            // Scales to zero over 0.1s and deactivates the holder only when the tween completes.
            chatBubbleHolder.DOScale(0.0f, duration).OnComplete(() =>
            {
                chatBubbleHolder.gameObject.SetActive(false);
            });
        }
        else
        {
            // The non-animated hide runs at once, using the same coroutine as the timed hide with
            // the delay turned off.
            CoroutineHandler.RunCoroutine(HideBubbleInstant(false));
        }
    }

    private void TryAutoInitializePosition()
    {
        PlayersComponent playersComponent = ScriptReferenceManager.Instance.playersComponent;
        PlayerComponent currentPlayer = playersComponent?.GetCurrentPlayerComponent();
        // Without a current player the bubble stays unplaced, and ShowChatBubble returns without
        // showing anything.
        if (currentPlayer == null)
        {
            return;
        }
        int seatNumber = currentPlayer.SeatNumber;
        int playerCount = playersComponent.playersCount;
        UpdateBubblePosition(seatNumber, playerCount);
    }
    
    private string TruncateString(string inputString, int maxLength)
    {
        // A 10-character string with maxLength 8 keeps its first 5 characters and adds "...",
        // giving exactly 8.
        if (inputString.Length > maxLength)
        {
            return inputString.Substring(0, maxLength - 3) + "...";
        }

        return inputString;
    }
}
