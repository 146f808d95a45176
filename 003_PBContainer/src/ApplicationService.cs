/*
 * Starts the bridge process: Init reads key=value arguments, routes logging into Sentry
 * breadcrumbs and events, checks that the required values are present, and hands them to
 * PBBridgeApplication.Init with three callbacks for Firebase tokens, fraud rechecks and session
 * keys. Two timers keep asking the lobby for the token and the keys every 5 seconds until they
 * arrive or ten requests have gone out. BetSignal is started once, through StartBetSignal, after
 * the first token and both keys are in, by whichever callback completes that condition. The
 * betSignal property creates the instance lazily, decrypting and loading its assembly with the
 * second key, so the instance cannot be built correctly before that key is stored.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BetSignalContainer;
using PBBridge;
using PBCommon.Utils;
using PBConnector;
using Sentry;

namespace PBContainer
{
    public abstract class ApplicationService
    {
        private static AppService? _betSignal;
        private static readonly object _betSignalLock = new object();
        /// <summary>
        /// Returns null on platforms without BetSignal support; otherwise it builds the instance on
        /// first read with double-checked locking, so concurrent callers share one AppService.
        /// Creation reads _betSignalKey2 at that moment, and a failure to decrypt or load
        /// propagates to whoever read the property.
        /// </summary>
        private static AppService? betSignal
        {
            get
            {
                if (!PlatformGuard.IsBetSignalSupported)
                    return null;

                // Skips the lock once the instance exists; the second check inside the lock stops
                // two threads from both creating one.
                if (_betSignal != null)
                    return _betSignal;

                lock (_betSignalLock)
                {
                    if (_betSignal == null)
                        _betSignal = CreateBetSignal();
                }

                return _betSignal;
            }
        }

        private static string? _betSignalKey;
        /// <summary>
        /// Second session key; CreateBetSignal passes it to BetSignalEncLoader as the assembly
        /// decryption key.
        /// </summary>
        private static string? _betSignalKey2;

        // Firebase token request to the lobby — retried until the
        // token arrives or the retry cap is hit.
        private const int FirebaseTokenRequestIntervalSeconds = 5;
        private const int FirebaseTokenRequestMaxRetries = 10;
        /// <summary>
        /// Static counters and timers shared with the timer callbacks; Init resets each counter
        /// just before starting its timer.
        /// </summary>
        private static int _firebaseTokenRequestRetryCount = 0;
        private static Timer? _firebaseTokenRequestTimer;

        // Session key (BetSignal key) request to the lobby — retried
        // until the keys arrive or the retry cap is hit.
        private const int SessionKeyRequestIntervalSeconds = 5;
        private const int SessionKeyRequestMaxRetries = 10;
        private static int _sessionKeyRequestRetryCount = 0;
        private static Timer? _sessionKeyRequestTimer;

        /// <summary>
        /// The loader is initialized before AppService is constructed, so the decrypted BetSignal
        /// assembly and its AssemblyResolve hook are in place when the runtime binds it. Initialize
        /// does its work only once, so a later call with another key has no effect.
        /// </summary>
        private static AppService? CreateBetSignal()
        {
            if (!PlatformGuard.IsBetSignalSupported)
                return null;

            BetSignalEncLoader.Initialize(_betSignalKey2);

            return new AppService();
        }

        /// <summary>
        /// Path taken when the debug environment variable is true: only logging and the lobby pipe
        /// client are set up, with no argument parsing, Sentry initialization or BetSignal.
        /// </summary>
        public static void RunStandalone(string[] args, Action<string> loggerMethod)
        {
            BaseLogger.SetLoggerMethod(
                loggerMethod,
                null,
                null,
                CaptureTrace);

            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            PBLogger.Instance.Log($"Bridge is running on version: {version}");

            LobbyPipeManager.Instance.StartLobbyPipeClient(new ConnectionParams("", "lobby-pipe"), "lobby-pipe");
        }

        public static void Init(string[] args, Action<string> loggerMethod)
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            Dictionary<string, string> parsedArgs = ParseCliArgs(args);

            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.Username, out var username);
            string partnerDomain = "";
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.SessionId, out var sid);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.ServerIp, out var mainWsUrl);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.PipeName, out var lobbyPipe);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.Mode, out var mode);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.TourneyServerIp, out var tourneyWsUrl);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.UserId, out var userId);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.RoomJoinTimeout, out var roomJoinTimeoutStr);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.WorkingDomain, out var workingDomain);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.UrlsToReplace, out var urlsToReplace);
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.TlsDomains, out var tlsDomainsStr);
            // Comma-separated list; empty items such as the middle of "a,,b" are dropped, and a
            // missing argument gives an empty array.
            string[] tlsDomains = tlsDomainsStr?.Split(',', StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.SkipMainLobbyConnectOnLaunch, out var skipMainLobbyStr);
            // True only when the value parses as boolean true; a missing or unparsable value means
            // false.
            bool skipMainLobbyConnectOnLaunch = bool.TryParse(skipMainLobbyStr, out var s0) && s0;
            parsedArgs.TryGetValue(PBBridge.LobbyPipeConstants.PartnerId, out var partnerIdStr);

            // Timeout and partner id overwrite ConnectionConfig only when they parse; otherwise
            // the values it already holds stay.
            if (long.TryParse(roomJoinTimeoutStr, out var roomJoinTimeoutMs))
                ConnectionConfig.RoomJoinTimeoutMs = roomJoinTimeoutMs;

            if (Int32.TryParse(partnerIdStr, out var partnerId))
                ConnectionConfig.PartnerId = partnerId;

            // Every log line also reaches CaptureTrace, which turns it into a Sentry breadcrumb or
            // event by severity.
            BaseLogger.SetLoggerMethod(
                loggerMethod,
                null,
                null,
                CaptureTrace
            );

            // Environment falls back to prod when no mode was given, and the release is the
            // executing assembly's version.
            SentrySdk.Init(options =>
            {
                options.Dsn = Environment.GetEnvironmentVariable("SENTRY_DSN") ?? "";
                options.AutoSessionTracking = true;
                options.TracesSampleRate = 0.1; // 10% performance tracing
                options.ProfilesSampleRate = 0.1;
                options.Environment = mode ?? "prod";
                options.Release = version?.ToString();
                options.MaxQueueItems = 100;

                // Drop known recoverable / internal-teardown noise before
                // it reaches transport.
                options.SetBeforeSend(static (Sentry.SentryEvent sentryEvent, Sentry.SentryHint _) => PBConnector.Utils.SentryNoiseFilter.Filter(sentryEvent));

                if (System.Environment.GetEnvironmentVariable("diagnostic_alerts") == "true")
                {
                    options.Debug = true;
                    options.DiagnosticLevel = SentryLevel.Info;
                }
            });

            // Catch-all for unhandled exceptions on any thread that bubbles up to the
            // CLR, so the failure is logged before the process goes down.
            AppDomain.CurrentDomain.UnhandledException += (_, e) =>
            {
                // ExceptionObject is typed as object and need not be an Exception, so that case is
                // logged as text instead.
                if (e.ExceptionObject is Exception ex)
                    PBLogger.Instance.Error(ex, false);
                else
                    PBLogger.Instance.Error($"[FATAL] Unhandled non-exception object: {e.ExceptionObject}", true);

                // Best-effort flush before the CLR tears the process down (2 s cap).
                try { SentrySdk.FlushAsync(TimeSpan.FromSeconds(2)).GetAwaiter().GetResult(); } catch { }
            };

            // User-level grouping.
            SentrySdk.ConfigureScope(scope =>
            {
                scope.User = new SentryUser { Id = userId, Username = username };
            });

            // Log version and mode as first breadcrumb
            PBLogger.Instance.Log($"Bridge is running on version: {version} in {mode} mode");

            global::PBBridge.Diagnostics.BridgeCrashInjector.ScheduleIfEnabled();

            // Tourney URL, user id, timeout, partner id, TLS domains and the skip flag are
            // optional; a missing required value stops Init before the bridge, the timers or
            // BetSignal are set up. The session id is logged only as present or absent.
            if (username == null || mainWsUrl == null || lobbyPipe == null || sid == null
                || mode == null || workingDomain == null || urlsToReplace == null)
            {
                PBLogger.Instance.Log("Bridge initialization failed, a few parameters are missing");
                PBLogger.Instance.Log($"username: {username}, sessionId present: {sid != null}, " +
                                      $"mainLobbyServerIp: {mainWsUrl}, lobbyPipeName: {lobbyPipe}, mode: {mode}");
                return;
            }

            // These locals are captured by the callbacks and timer methods below, which read and
            // set them for the life of the process.
            bool firstTokenReceived = false;
            bool betSignalKeyReceived = false;
            bool betSignalKey2Received = false;
            int betSignalStarted = 0;

            string? firstFbToken = null;

            // Both keys are needed; a key callback with a null key2 leaves this false until a
            // later callback supplies it.
            bool KeysReceived() => betSignalKeyReceived && betSignalKey2Received;

            void StartBetSignal(string reason)
            {
                // Only the first caller flips the flag from 0 to 1, so the token path and the key
                // path cannot both start BetSignal.
                if (Interlocked.CompareExchange(ref betSignalStarted, 1, 0) != 0)
                    return;

                try
                {
                    // Staging is reported to BetSignal as prod, and a missing user id is sent as
                    // an empty string. Failures here, including a bad decryption key raised by the
                    // lazy property, are logged and reported rather than thrown, and the flag
                    // stays set, so StartBetSignal does not try again.
                    BetSignalInit(firstFbToken, mode == "staging" ? "prod" : mode, userId ?? "", workingDomain);
                }
                catch (Exception e)
                {
                    PBLogger.Instance.Log("[BetSignal] initialization failed, " + e.Message + ", " + e.StackTrace);
                    SentrySdk.AddBreadcrumb("[BetSignal] Initialization Failed, " + e.Message + ", " + e.StackTrace, level: BreadcrumbLevel.Error);
                    SentrySdk.CaptureMessage("[BetSignal] Initialization Failed, fabricated dll", SentryLevel.Info);
                }
            }

            void RequestFirebaseToken(object? state)
            {
                // Stops its own timer once the first token has arrived; the token callback also
                // disposes it directly.
                if (firstTokenReceived)
                {
                    _firebaseTokenRequestTimer?.Dispose();
                    return;
                }

                // With a 5-second due time and period, requests go out at 5, 10, up to 50 seconds;
                // the eleventh tick at 55 seconds finds the count at 10 and disposes the timer.
                if (_firebaseTokenRequestRetryCount >= FirebaseTokenRequestMaxRetries)
                {
                    PBLogger.Instance.Log("[PBContainer] token still not received after max retries, giving up");
                    _firebaseTokenRequestTimer?.Dispose();
                    return;
                }

                _firebaseTokenRequestRetryCount++;
                PBLogger.Instance.Log($"[PBContainer] token not yet received (attempt {_firebaseTokenRequestRetryCount}/{FirebaseTokenRequestMaxRetries})");
                PBBridgeApplication.SendMessageToLobby("firebase_token_request", null);
            }

            void RequestSessionKey(object? state)
            {
                if (KeysReceived())
                {
                    _sessionKeyRequestTimer?.Dispose();
                    return;
                }

                if (_sessionKeyRequestRetryCount >= SessionKeyRequestMaxRetries)
                {
                    PBLogger.Instance.Log($"[PBContainer] session key(s) still not received after max retries " +
                                          $"(key received: {betSignalKeyReceived}, key2 received: {betSignalKey2Received}), giving up");
                    _sessionKeyRequestTimer?.Dispose();
                    return;
                }

                _sessionKeyRequestRetryCount++;
                PBLogger.Instance.Log($"[PBContainer] session key(s) not yet received (attempt {_sessionKeyRequestRetryCount}/{SessionKeyRequestMaxRetries})");
                PBBridgeApplication.SendMessageToLobby("session_key_request", null);
            }

            PBBridgeApplication.Init(
                username,
                partnerDomain,
                sid,
                lobbyPipe,
                mainWsUrl,
                null,
                workingDomain,
                urlsToReplace,
                tlsDomains,
                s =>
                {
                    // The first token is kept for BetSignalInit and ends the retry loop; BetSignal
                    // starts here only if both keys came earlier, otherwise the key callback
                    // starts it. Later tokens are treated as refreshes and passed to the instance.
                    if (!firstTokenReceived)
                    {
                        firstTokenReceived = true;
                        firstFbToken = s;

                        _firebaseTokenRequestTimer?.Dispose();

                        if (KeysReceived())
                        {
                            StartBetSignal("keys already present");
                        }
                    }
                    else
                    {
                        PBLogger.Instance.Log("[PBContainer] -> [BetSignal] -> FirebaseToken:");
                        // Null on unsupported platforms, in which case the refresh is dropped;
                        // reading the property here creates the instance if it does not exist yet.
                        betSignal?.TokenRefrehMethod(s);
                    }
                },
                fraudType =>
                {
                    PBLogger.Instance.Log($"[PBContainer] -> [BetSignal] -> CheckFraudActivity:");
                    betSignal?.Recheck(fraudType);
                },
                skipMainLobbyConnectOnLaunch,
                (key, key2) =>
                {
                    PBLogger.Instance.Log("[PBContainer] -> [BetSignal] -> Key received");

                    // The first key is overwritten on every callback, while key2 keeps an earlier
                    // value when this callback carries null.
                    _betSignalKey = key;
                    betSignalKeyReceived = true;

                    if (key2 != null)
                    {
                        _betSignalKey2 = key2;
                        betSignalKey2Received = true;
                    }

                    // Ends the session key retry loop as soon as both keys are present, whether or
                    // not a token has arrived.
                    if (KeysReceived())
                        _sessionKeyRequestTimer?.Dispose();

                    // Starts BetSignal here when the token came first; in the reverse order the
                    // token callback starts it.
                    if (firstTokenReceived && KeysReceived())
                    {
                        StartBetSignal("keys received");
                    }
                }
            );

            WSConnectionManager.Instance.UserId = userId;

            // Request FirebaseToken with retry loop
            _firebaseTokenRequestRetryCount = 0;
            // Both timers first fire after one interval rather than immediately, so no request is
            // sent if a value arrives within the first 5 seconds.
            _firebaseTokenRequestTimer = new Timer(
                RequestFirebaseToken,
                null,
                TimeSpan.FromSeconds(FirebaseTokenRequestIntervalSeconds),
                TimeSpan.FromSeconds(FirebaseTokenRequestIntervalSeconds));

            // Request session key (BetSignal key) with retry loop
            _sessionKeyRequestRetryCount = 0;
            _sessionKeyRequestTimer = new Timer(
                RequestSessionKey,
                null,
                TimeSpan.FromSeconds(SessionKeyRequestIntervalSeconds),
                TimeSpan.FromSeconds(SessionKeyRequestIntervalSeconds));
        }

        /// <summary>
        /// Reading betSignal here is where the assembly is decrypted and the instance created; on
        /// unsupported platforms it returns null and nothing is set up. Handlers are attached
        /// before InitFunc so events raised while it starts are forwarded.
        /// </summary>
        private static void BetSignalInit(
            string? fbToken,
            string mode,
            string userId,
            string workingDomain)
        {
            if (betSignal == null)
                return;

            // An expired token triggers a new firebase_token_request; the reply reaches BetSignal
            // through the token callback's refresh branch, since the first token has already been
            // taken.
            betSignal.OnTokenExpiredEvent += () =>
            {
                PBBridgeApplication.SendMessageToLobby("firebase_token_request", null);
            };

            // Each message is forwarded twice: to the lobby as fraud_message and to every table
            // pipe as received_from_bridge with event_type fraud_detected. Exceptions are logged
            // so a failure does not escape into the code raising the event.
            betSignal.CentrifugeDataReceived += (dynamic message) =>
            {
                try
                {
                    PBLogger.Instance.Log("[Centrifugo] -> [BetSignal] -> [PBContainer]: " + BaseUtils.ConvertToString(message));

                    // Send to lobby
                    var lobbyData = new Dictionary<string, dynamic>()
                    {
                        { "data", message }
                    };
                    PBBridgeApplication.SendMessageToLobby("fraud_message", lobbyData);

                    // Route to table pipes
                    var tableData = new Dictionary<string, dynamic>()
                    {
                        { "event_type", "fraud_detected" },
                        { "data", message }
                    };
                    TableManager.Instance.SendMessageToAllTablePipes("received_from_bridge", tableData);
                }
                catch (Exception e)
                {
                    PBLogger.Instance.ErrorWithFunctionName(e, true, nameof(BetSignalInit));
                }
            };

            PBLogger.Instance.Log("Starting [BetSignal] Container");
            // The null-forgiving operator relies on StartBetSignal running only after the first
            // token callback has assigned firstFbToken.
            betSignal.InitFunc(
                fbToken!,
                mode,
                userId,
                workingDomain
            );
        }

        /// <summary>
        /// Info becomes a Debug breadcrumb and Warning a Warning breadcrumb; Error is sent as a
        /// Sentry event only when sendTrace is set and is otherwise an Error breadcrumb. Other
        /// severities are ignored.
        /// </summary>
        private static void CaptureTrace(LogSeverity severity, string message, bool sendTrace)
        {
            switch (severity)
            {
                case LogSeverity.Info:
                    SentrySdk.AddBreadcrumb(message, level: BreadcrumbLevel.Debug);
                    return;
                case LogSeverity.Warning:
                    SentrySdk.AddBreadcrumb(message, level: BreadcrumbLevel.Warning);
                    return;
                case LogSeverity.Error:
                    if (sendTrace)
                    {
                        SentrySdk.CaptureMessage(message, SentryLevel.Error);
                        return;
                    }
                    SentrySdk.AddBreadcrumb(message, level: BreadcrumbLevel.Error);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Accepts "key=value" arguments; others are dropped. Everything after the key's '=' is
        /// kept, so "k=a=b" yields "a=b". A repeated key makes Add throw.
        /// </summary>
        private static Dictionary<string, string> ParseCliArgs(IEnumerable<string> args)
        {
            string[] knownKeys =
            {
                PBBridge.LobbyPipeConstants.Username,
                PBBridge.LobbyPipeConstants.ServerIp,
                PBBridge.LobbyPipeConstants.SessionId,
                PBBridge.LobbyPipeConstants.RoomName,
                PBBridge.LobbyPipeConstants.PipeName,
                PBBridge.LobbyPipeConstants.Mode,
                PBBridge.LobbyPipeConstants.TourneyServerIp,
                PBBridge.LobbyPipeConstants.UserId,
                PBBridge.LobbyPipeConstants.UrlsToReplace,
                PBBridge.LobbyPipeConstants.TlsDomains,
                PBBridge.LobbyPipeConstants.WorkingDomain,
                PBBridge.LobbyPipeConstants.SkipMainLobbyConnectOnLaunch,
                PBBridge.LobbyPipeConstants.PartnerId,
                PBBridge.LobbyPipeConstants.RoomJoinTimeout
            };

            var parsed = new Dictionary<string, string>();

            foreach (var arg in args)
            {
                foreach (var key in knownKeys)
                {
                    // The key text must be followed directly by '=', so a key name that merely
                    // begins another argument's name does not match it.
                    if (arg.StartsWith(key + "="))
                    {
                        // Substring skips the key and the '='; "k=" yields an empty string, which
                        // Init then treats as a present value.
                        parsed.Add(key, arg.Substring(key.Length + 1));
                        break;
                    }
                }
            }

            return parsed;
        }
    }
}
