using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.Networking;
using _PROJECT_NEW.Scripts.UnityUtils;

/// <summary>
/// Handles downloading Lottie JSON animations from a remote API and provides them keyed by lottieName.
/// Flow: Fetch all {lottieName → url} pairs → Download & cache JSON by key on demand.
///
/// Place this on a GameObject in your scene. Call Instance from anywhere after initialization.
/// </summary>
public class LottieDownloader : MonoBehaviour
{
    // =========================================================
    // CONFIGURATION — Set these in the Inspector
    // =========================================================

    [Header("=This is Universal URL for Downalod All Lotties URL JSON Data=")]
    [SerializeField] private string apiUrl;                                     // Full URL to your API endpoint


    [Header("====Editor Testing====Download Button In Context Menu=====")]
    [SerializeField] private bool isDebug;
    [SerializeField] private string testingAllLottieURlJson;                    // Testing JSON Data using Context Menu Loading
    [SerializeField] private string testLottieKey;                              // Fill this in the Inspector with any lottieName from your response
    [SerializeField] private string testLottieUrl;                              // Fill this in the Inspector with any Lottie URL

    // =========================================================
    // STATE
    // =========================================================

    /// <summary>Maps lottieName → lottieURL. Populated after the API call completes.</summary>
    public Dictionary<string, string> LottieUrlDict { get; private set; } = new();

    /// <summary>Maps lottieName → downloaded Lottie JSON string. Populated lazily on demand.</summary>
    private readonly Dictionary<string, string> _lottieJsonCache = new();

    /// <summary>Tracks keys currently being downloaded to avoid duplicate requests.</summary>
    private readonly HashSet<string> _inFlight = new();

    public static LottieDownloader Instance { get; private set; }
    public bool IsReady { get; private set; }

    /// <summary> Fired when the URL dictionary is ready and GetLottieJsonFromKey can be called.</summary>
    public event Action OnReady;

    // =========================================================
    // LIFECYCLE
    // =========================================================

    private void Awake()
    {
        // A second instance destroys its whole GameObject, so the first one created keeps Instance
        // for the rest of the run.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
        // Instance survives scene loads, so the URL dictionary and the JSON cache persist across
        // scenes.
        DontDestroyOnLoad(gameObject);
    }

    private void Start()
    {
        GetAllLottieURL();
    }

    void GetAllLottieURL()
    {
        // With isDebug on and test JSON filled in, the dictionary is built from that string and
        // the API is never called.
        if (isDebug && !string.IsNullOrEmpty(testingAllLottieURlJson))
        {
            BuildUrlDictionary(testingAllLottieURlJson); // Pass JSON String To Get All Lottie URLS
        }
        else
        {
            if (!string.IsNullOrEmpty(apiUrl))
            {
                StartCoroutine(FetchLottieUrlsFromAPI());
            }
        }
    }
    // =========================================================
    // STEP 1 — Fetch all key → URL pairs from the API
    // =========================================================

    private IEnumerator FetchLottieUrlsFromAPI()
    {
        _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"[LottieDownloader] Fetching Lottie URL list from: {apiUrl}", memberName: nameof(FetchLottieUrlsFromAPI));

        // The using declaration disposes the request when the coroutine ends, including the early
        // yield break on failure.
        using var request = UnityWebRequest.Get(apiUrl);
        yield return request.SendWebRequest();


        // On failure IsReady stays false and OnReady never fires, and nothing here retries.
        if (request.result != UnityWebRequest.Result.Success)
        {
            _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"[LottieDownloader] API fetch failed: {request.error}", memberName: nameof(FetchLottieUrlsFromAPI));
            yield break;
        }


        BuildUrlDictionary(request.downloadHandler.text);
    }

    void BuildUrlDictionary(string responseJson)
    {
        // Clearing first makes a rebuild replace the old mapping rather than merge with it. The
        // JSON cache is left as it is.
        LottieUrlDict.Clear();

        // JObject.Parse throws on malformed JSON, so a bad response stops here before IsReady is
        // set.
        var jObject = JObject.Parse(responseJson);
        // Expected shape: {"Data": {"<lottieName>": {"lottieURL": "..."}}}. Without an object
        // under Data, the dictionary stays empty and IsReady stays false.
        if (jObject["Data"] is not JObject dataObj)
        {
            _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("[LottieDownloader] 'Data' field missing or invalid in API response.", memberName: nameof(BuildUrlDictionary));
            return;
        }

        foreach (var kvp in dataObj)
        {
            string lottieName = kvp.Key;
            // An entry with no lottieURL property, or a null one, yields null and is skipped
            // below.
            string lottieURL = kvp.Value?["lottieURL"]?.Value<string>();

            if (string.IsNullOrEmpty(lottieURL))
            {
                _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"[LottieDownloader] Missing lottieURL for key '{lottieName}', skipping.", memberName: nameof(BuildUrlDictionary));
                continue;
            }

            if (LottieUrlDict.ContainsKey(lottieName))
            {
                _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"[LottieDownloader] Duplicate key skipped: '{lottieName}'", memberName: nameof(BuildUrlDictionary));
                continue;
            }

            LottieUrlDict[lottieName] = lottieURL;
        }

        // IsReady is set even when every entry was skipped, so ready can mean an empty dictionary.
        IsReady = true;
        _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"[LottieDownloader] Ready — {LottieUrlDict.Count} entries loaded.", memberName: nameof(BuildUrlDictionary));
        OnReady?.Invoke();
    }

    // =========================================================
    // STEP 2 — Download a specific Lottie JSON by key
    // =========================================================

    /// <summary>
    /// Downloads (or returns cached) Lottie JSON for the given lottieName key.
    /// Uses the key-URL dictionary loaded from the API.
    /// Callbacks are invoked on completion or error.
    /// </summary>
    public void GetLottieJsonFromKey(string key, Action<string> onReady, Action<string> onError = null)
    {
        // Already cached — return immediately
        if (_lottieJsonCache.TryGetValue(key, out var cached))
        {
            // A cache hit calls onReady synchronously, before this method returns. A miss
            // completes on a later frame.
            onReady?.Invoke(cached);
            return;
        }

        // Every key lands here until the dictionary is built, so callers should wait for IsReady
        // or OnReady.
        if (!LottieUrlDict.TryGetValue(key, out var url))
        {
            var error = $"[LottieDownloader] Key not found: '{key}'";
            _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName(error, memberName: nameof(GetLottieJsonFromKey));
            onError?.Invoke(error);
            return;
        }

        // The coroutine runs on this component, so disabling or destroying it stops pending
        // downloads and their callbacks never fire.
        StartCoroutine(DownloadAndCache(key, url, onReady, onError));
    }

    /// <summary>
    /// Downloads (or returns cached) Lottie JSON from a raw URL.
    /// Optionally stores the result under a custom cache key.
    /// </summary>
    public void GetLottieJsonFromURL(string url, string cacheKey = null, Action<string> onReady = null, Action<string> onError = null)
    {
        // Without a cacheKey the URL itself is the key, so one file requested both by name and by
        // URL is stored twice.
        var key = string.IsNullOrEmpty(cacheKey) ? url : cacheKey;

        if (_lottieJsonCache.TryGetValue(key, out var cached))
        {
            onReady?.Invoke(cached);
            return;
        }

        StartCoroutine(DownloadAndCache(key, url, onReady, onError));
    }

    private IEnumerator DownloadAndCache(string key, string url, Action<string> onReady, Action<string> onError)
    {
        if (_lottieJsonCache.TryGetValue(key, out var cached))
        {
            onReady?.Invoke(cached);
            yield break;
        }

        // A request for a key that is already downloading waits for the first request instead of
        // sending its own. It succeeds only if that request filled the cache.
        if (_inFlight.Contains(key))
        {
            yield return new WaitUntil(() => !_inFlight.Contains(key));
            if (_lottieJsonCache.TryGetValue(key, out var downloaded))
                onReady?.Invoke(downloaded);
            else
                onError?.Invoke($"[LottieDownloader] Download failed for '{key}'");
            yield break;
        }


        // The key is marked before the first yield so later callers see it. Every exit below must
        // remove it, or waiters poll forever.
        _inFlight.Add(key);

        _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("[LottieDownloader] Downloading Lottie JSON for key: " + key, memberName: nameof(DownloadAndCache));

        using var request = UnityWebRequest.Get(url);
        yield return request.SendWebRequest();

        if (request.result != UnityWebRequest.Result.Success)
        {
            // The key is removed on failure too, so waiters wake and report an error and a later
            // call can retry.
            _inFlight.Remove(key);
            var error = $"[LottieDownloader] Download failed for '{key}': {request.error}";
            _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName(error, memberName: nameof(DownloadAndCache));
            onError?.Invoke(error);
            yield break;
        }

        var json = request.downloadHandler.text;
        // The JSON is cached before the key leaves _inFlight, so a waiter that wakes finds it
        // instead of reporting a failure.
        _lottieJsonCache[key] = json;
        _inFlight.Remove(key);

        _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"[LottieDownloader] Cached '{key}' ({json.Length} chars)", memberName: nameof(DownloadAndCache));
        onReady?.Invoke(json);
    }

    // =========================================================
    // UTILITY
    // =========================================================

    /// <summary>Returns true if the Lottie JSON is already downloaded and cached.</summary>
    public bool IsCached(string key) => _lottieJsonCache.ContainsKey(key);

    /// <summary>Pre-fetches a list of keys in the background (no callbacks).</summary>
    public void Prefetch(params string[] keys)
    {
        // Keys missing from the dictionary are only logged, since no error callback is passed.
        // Cached keys cost nothing.
        foreach (var key in keys)
            GetLottieJsonFromKey(key, _ => { });
    }

    // ─────────────────────────────────────────────────────────
    // EDITOR TEST — right-click the component in Inspector and
    // click "Test: Get Lottie JSON From Key" to run this.
    // Set testLottieKey in the Inspector first.
    // ─────────────────────────────────────────────────────────
    [ContextMenu("Test: Get Lottie JSON From Key")]
    public void TEST_GetLottieJsonFromKey()
    {
        if (string.IsNullOrEmpty(testLottieKey))
        {
            _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("TEST [LottieDownloader] testKey is empty. Set it in the Inspector first.", memberName: nameof(TEST_GetLottieJsonFromKey));
            return;
        }

        // The test looks its key up in LottieUrlDict, which is empty until built.
        if (!IsReady)
        {
            _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("TEST [LottieDownloader] Not ready yet — URL dictionary hasn't been built.", memberName: nameof(TEST_GetLottieJsonFromKey));
            return;
        }

        _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"TEST [LottieDownloader] Requesting key: '{testLottieKey}'", memberName: nameof(TEST_GetLottieJsonFromKey));

        GetLottieJsonFromKey(
            testLottieKey,
            json =>
            {
                // The key becomes part of the file name, so characters that are invalid in paths
                // make WriteAllText throw.
                var path = Path.Combine(Application.persistentDataPath, "lottie_" + testLottieKey + ".json");
                File.WriteAllText(path, json);
                _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("TEST [LottieDownloader TEST] Saved Lottie By KEY '" + testLottieKey + "' Saved Path → " + path, memberName: nameof(TEST_GetLottieJsonFromKey));
            },
            err => _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName($"TEST [LottieDownloader]Error By KEY {testLottieKey} Error : {err}", memberName: nameof(TEST_GetLottieJsonFromKey))
        );
    }

    [ContextMenu("Test: Get Lottie JSON From URL")]
    public void TEST_GetLottieFromURL()
    {
        GetLottieJsonFromURL(
            testLottieUrl,
            null,
            json =>
            {
                // Every URL test writes the same file, replacing the previous result.
                var path = Path.Combine(Application.persistentDataPath, "lottie_URL.json");
                File.WriteAllText(path, json);
                _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("TEST [LottieDownloader] Saved Lottie By URL '" + testLottieUrl + "' Saved Path → " + path, memberName: nameof(TEST_GetLottieFromURL));
            },
            err => _PROJECT_NEW.Scripts.UnityUtils.UnityLogger.Instance.LogWithFunctionName("TEST [LottieDownloader] Error By URL : " + testLottieUrl + "  Error : " + err, memberName: nameof(TEST_GetLottieFromURL))
        );
    }
}

[Serializable]
public class LottieDetail
{
    public string lottieName;
    public string lottieURL;
}
