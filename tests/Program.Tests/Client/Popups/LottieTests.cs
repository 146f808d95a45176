/*
 * Tests the Lottie downloader against a local HttpListener, then the looping player and the emoji
 * controller with its sounds. The constructor finds a free port, starts the server on it and
 * leaves Serve running in the background. Serve answers /lotties with a key-to-URL table,
 * /coin.json with a small animation and 404 for anything else, counting hits per path so caching
 * can be checked. Downloads finish on background I/O while Unity frames are stepped, so
 * FramesUntil pumps frames until a condition holds.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using _PROJECT_NEW.Scripts.Constants;
using LottiePlayer_Animation;
using LottiePlayer_Animation.Skottie;
using SkiaSharp.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program.Tests.Client.Popups.UnityScene;

namespace Program.Tests.Client.Popups;

/// <summary>Lottie downloads over HTTP (127.0.0.1), the looping player and the controller with its sounds.</summary>
[Collection("Unity")]
public class LottieTests : IDisposable
{
    private readonly HttpListener server = new HttpListener();
    /// <summary>
    /// Hit counts per request path, updated from the server task and read by the test thread.
    /// </summary>
    private readonly ConcurrentDictionary<string, int> hits = new ConcurrentDictionary<string, int>();
    private readonly string baseUrl;

    public LottieTests()
    {
        UnityScene.Reset();
        // Binding to port 0 makes the OS pick a free port. The probe is stopped before the HTTP
        // server takes that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        baseUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        server.Prefixes.Add(baseUrl);
        server.Start();
        Task.Run(Serve);
    }

    private async Task Serve()
    {
        while (server.IsListening)
        {
            HttpListenerContext context;
            // GetContextAsync throws once Dispose closes the listener, which ends the loop.
            try { context = await server.GetContextAsync(); } catch { return; }
            string path = context.Request.Url.AbsolutePath;
            hits.AddOrUpdate(path, 1, (_, n) => n + 1);
            string body = path switch
            {
                "/lotties" => "{\"Data\":{\"coin\":{\"lottieURL\":\"" + baseUrl + "coin.json\"},\"gone\":{\"lottieURL\":\"" + baseUrl + "gone.json\"},\"bad\":{}}}",
                "/coin.json" => "{\"nm\":\"coin\"}",
                _ => null
            };
            // Any path without a body gets a 404 with an empty response.
            context.Response.StatusCode = body == null ? 404 : 200;
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public void Dispose() => server.Close();

    /// <summary>
    /// Runs at most 400 frames of 0.02 s each, sleeping 5 ms between them. It stops as soon as done
    /// returns true and never fails by itself, so the caller's asserts report a timeout.
    /// </summary>
    private static void FramesUntil(Func<bool> done)
    {
        for (int i = 0; i < 400 && !done(); i++)
        {
            UnityHost.Step(0.02f);
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void DownloaderFetchesTheAddressesAtStartThenDownloadsAndCachesByKey()
    {
        var downloader = Wired<LottieDownloader>("LottieDownloader", ("apiUrl", baseUrl + "lotties"));
        FramesUntil(() => downloader.IsReady);
        // Only "coin" and "gone" are kept, since "bad" has no URL.
        Assert.Equal(2, downloader.LottieUrlDict.Count);

        string first = null, second = null;
        // Both requests are made before any download finishes, so they must share one fetch, as
        // the single hit on /coin.json shows.
        downloader.GetLottieJsonFromKey("coin", json => first = json);
        downloader.GetLottieJsonFromKey("coin", json => second = json);
        FramesUntil(() => first != null && second != null);
        Assert.Equal("{\"nm\":\"coin\"}", first);
        Assert.Equal(first, second);
        Assert.Equal(1, hits["/coin.json"]);

        string cached = null;
        // This third request is asserted with no frames stepped, so a cached key has to call back
        // at once.
        downloader.GetLottieJsonFromKey("coin", json => cached = json);
        Assert.Equal(first, cached);
    }

    [Fact]
    public void DownloaderReportsUnknownKeysAndFailedDownloads()
    {
        var downloader = Wired<LottieDownloader>("LottieDownloader", ("apiUrl", baseUrl + "lotties"));
        FramesUntil(() => downloader.IsReady);

        string error = null;
        // A key without a URL is reported at once, with no frames stepped.
        downloader.GetLottieJsonFromKey("bad", _ => { }, e => error = e);
        Assert.Contains("Key not found", error);

        error = null;
        downloader.GetLottieJsonFromKey("gone", _ => { }, e => error = e);
        // The 404 only shows up after frames run, and the failed key is not cached.
        FramesUntil(() => error != null);
        Assert.Contains("Download failed for 'gone'", error);
        Assert.False(downloader.IsCached("gone"));
    }

    [Fact]
    public void LoopingPlayerPlaysSwapsAndStops()
    {
        var go = Node("looping");
        var skottie = go.AddComponent<SkottiePlayerV2>();
        var image = go.AddComponent<RawImage>();
        var looping = go.AddComponent<LoopingLottiePlayer>();
        var coin = new TextAsset("{\"nm\":\"coin\"}");

        // Play starts a looping animation and shows the image. Playing the same asset again still
        // succeeds.
        Assert.True(looping.Play(coin));
        Assert.True(skottie.IsPlaying && skottie.loop && image.enabled);
        Assert.Same(coin, skottie.lottieFile);
        Assert.True(looping.Play(coin));
        // An empty asset makes Play return false and stops playback, hiding the image.
        Assert.False(looping.Play(new TextAsset("")));
        Assert.False(skottie.IsPlaying || image.enabled);

        Assert.True(looping.Play(coin));
        // Stop deactivates the object and clears the loaded animation JSON.
        looping.Stop();
        Assert.False(go.activeSelf);
        Assert.Null(skottie.AnimationJson);
    }

    [Fact]
    public void ControllerPlaysAnEmojiWithItsSound()
    {
        // Emoji 7 maps to an animation file and to two sound runs. Its clip is registered under
        // Sounds/ with the file name minus its extension.
        EmojiMapping.EmojiMap[7] = "laugh.json";
        EmojiMapping.EmojiSoundRunCountMap[7] = 2;
        var clip = new AudioClip { length = 0.5f };
        Resources.Register("Sounds/laugh", clip);
        var skottie = Add<SkottieAnimationController>("skottie");
        var sounds = Add<LottieSoundManager>("sounds");
        var controller = Wired<LottieAnimationController>("controller", ("SkottieAnimationController", skottie), ("LottieSoundManager", sounds));
        try
        {
            bool started = false, completed = false;
            LottieAnimationController.Instance.PlayEmoji(7, controller.transform, "emoji").OnStarted(() => started = true).OnComplete(0.2f, () => completed = true);
            // The started callback and the first sound fire at once. After 0.55 s, longer than the
            // 0.5 s clip, the second run has played, giving two clips.
            Assert.True(started);
            Assert.Single(SoundComponent.Instance.PlayedClips);
            Run(0.55f);
            Assert.Equal(new[] { clip, clip }, SoundComponent.Instance.PlayedClips);

            // The completion callback waits 0.2 s after the animation ends. At that moment it has
            // not fired yet, and after 0.25 more seconds it has.
            skottie.LastHandle.InvokeComplete();
            Assert.False(completed);
            Run(0.25f);
            Assert.True(completed);

            // With emoji sound turned off, playing again adds no clip.
            TableSettingsComponent.CurrentTableSettings.sound.emoji = false;
            controller.PlayEmoji(7, controller.transform, "emoji");
            Assert.Equal(2, SoundComponent.Instance.PlayedClips.Count);

            controller.ForceStopALL_Emoji();
            Assert.True(skottie.StoppedAll && SoundComponent.Instance.IsStopped);
        }
        finally
        {
            // The emoji maps and the sound setting are static, so they are restored even if an
            // assert fails.
            TableSettingsComponent.CurrentTableSettings.sound.emoji = true;
            EmojiMapping.EmojiMap.Remove(7);
            EmojiMapping.EmojiSoundRunCountMap.Remove(7);
        }
    }
}
