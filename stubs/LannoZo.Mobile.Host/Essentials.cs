// Stand-in for what a phone gives MAUI Essentials: preferences and secure storage kept in JSON
// files, and a UI dispatcher. Installed through Essentials' internal SetDefault hooks.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;

namespace LannoZo.Mobile.Host;

public static class Essentials
{
    public static void Install(string folder)
    {
        Directory.CreateDirectory(folder);
        SetDefault(typeof(Preferences), new FilePreferences(Path.Combine(folder, "preferences.json")));
        SetDefault(typeof(SecureStorage), new FileSecureStorage(Path.Combine(folder, "secure-storage.json")));
        DispatcherProvider.SetCurrent(new ThreadDispatcherProvider());
    }

    private static void SetDefault(Type type, object implementation)
        => type.GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, [implementation]);
}

/// <summary>
/// A JSON file of string values, written after every change.
/// </summary>
public class JsonFileStore(string path)
{
    private readonly object _gate = new();

    public Dictionary<string, string> Read()
    {
        lock (_gate)
            return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? [] : [];
    }

    public void Change(Action<Dictionary<string, string>> change)
    {
        lock (_gate)
        {
            var values = Read();
            change(values);
            File.WriteAllText(path, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}

public class FilePreferences(string path) : IPreferences
{
    private readonly JsonFileStore _store = new(path);

    private static string Key(string key, string? sharedName) => sharedName is null ? key : $"{sharedName}:{key}";

    public bool ContainsKey(string key, string? sharedName = null) => _store.Read().ContainsKey(Key(key, sharedName));

    public void Remove(string key, string? sharedName = null) => _store.Change(x => x.Remove(Key(key, sharedName)));

    public void Clear(string? sharedName = null)
        => _store.Change(x => { foreach (var k in x.Keys.Where(k => sharedName is null ? !k.Contains(':') : k.StartsWith(sharedName + ":")).ToList()) x.Remove(k); });

    /// <summary>
    /// In this stub any T is stored as its JSON text. MAUI's Preferences accepts only a fixed set
    /// of simple types and throws NotSupportedException for others.
    /// </summary>
    public void Set<T>(string key, T value, string? sharedName = null)
        => _store.Change(x => x[Key(key, sharedName)] = JsonSerializer.Serialize(value));

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
        => _store.Read().TryGetValue(Key(key, sharedName), out var json) ? JsonSerializer.Deserialize<T>(json)! : defaultValue;
}

/// <summary>
/// In this stub values sit as plain text in the JSON file. MAUI's SecureStorage keeps them
/// encrypted with the platform's keychain or keystore.
/// </summary>
public class FileSecureStorage(string path) : ISecureStorage
{
    private readonly JsonFileStore _store = new(path);

    public Task<string?> GetAsync(string key) => Task.FromResult(_store.Read().GetValueOrDefault(key));

    public Task SetAsync(string key, string value)
    {
        _store.Change(x => x[key] = value);
        return Task.CompletedTask;
    }

    public bool Remove(string key)
    {
        var removed = false;
        _store.Change(x => removed = x.Remove(key));
        return removed;
    }

    public void RemoveAll() => _store.Change(x => x.Clear());
}

/// <summary>
/// One UI thread that runs dispatched work in order, as a phone's main thread does.
/// </summary>
public class ThreadDispatcherProvider : IDispatcherProvider
{
    private readonly ThreadDispatcher _dispatcher = new();

    /// <summary>
    /// In this stub every thread gets the one UI dispatcher. MAUI gives null on a thread that has
    /// no dispatcher of its own.
    /// </summary>
    public IDispatcher GetForCurrentThread() => _dispatcher;
}

public class ThreadDispatcher : IDispatcher
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;

    public ThreadDispatcher()
    {
        _thread = new Thread(() =>
        {
            // Work that an async void handler leaves behind, its exceptions included, comes back here.
            SynchronizationContext.SetSynchronizationContext(new Context(this));
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception ex) { Console.Error.WriteLine($"[UI thread] {ex}"); }
            }
        }) { IsBackground = true, Name = "UI" };
        _thread.Start();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    private class Context(ThreadDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback callback, object? state) => dispatcher.Dispatch(() => callback(state));
    }

    private class Timer(ThreadDispatcher dispatcher) : IDispatcherTimer
    {
        private System.Threading.Timer? _timer;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer is not null;
        public event EventHandler? Tick;

        public void Start()
        {
            Stop();
            _timer = new System.Threading.Timer(_ => dispatcher.Dispatch(() =>
            {
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
