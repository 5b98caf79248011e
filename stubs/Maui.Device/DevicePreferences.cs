// Stands in for the phone's preference store (Android SharedPreferences) behind MAUI's Preferences:
// values kept in memory for the life of the process, and in a file when the host gives one.
using System.Globalization;
using System.Text.Json;
using Microsoft.Maui.Storage;

namespace Maui.Device;

sealed class DevicePreferences : IPreferences
{
    readonly object gate = new();
    readonly string? file;
    readonly Dictionary<string, Dictionary<string, string>> shares;

    /// <summary>
    /// With no file, values last only for the life of the process. The phone's store keeps them
    /// across launches.
    /// </summary>
    public DevicePreferences(string? file)
    {
        this.file = file;
        shares = file != null && File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file))!
            : new();
    }

    public bool ContainsKey(string key, string? sharedName = null)
    {
        lock (gate)
            return shares.TryGetValue(sharedName ?? "", out var share) && share.ContainsKey(key);
    }

    public void Remove(string key, string? sharedName = null)
    {
        lock (gate)
        {
            if (shares.TryGetValue(sharedName ?? "", out var share) && share.Remove(key))
                Save();
        }
    }

    public void Clear(string? sharedName = null)
    {
        lock (gate)
        {
            if (shares.Remove(sharedName ?? ""))
                Save();
        }
    }

    public void Set<T>(string key, T value, string? sharedName = null)
    {
        if (value == null)
        {
            Remove(key, sharedName);
            return;
        }
        // This stub stores every value as invariant text and accepts any type. MAUI keeps typed
        // values and throws NotSupportedException for a type it does not support.
        var text = value switch
        {
            DateTime date => date.ToString("O", CultureInfo.InvariantCulture),
            DateTimeOffset date => date.ToString("O", CultureInfo.InvariantCulture),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()!,
        };
        lock (gate)
        {
            if (!shares.TryGetValue(sharedName ?? "", out var share))
                shares[sharedName ?? ""] = share = new();
            share[key] = text;
            Save();
        }
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        string? text;
        lock (gate)
        {
            if (!shares.TryGetValue(sharedName ?? "", out var share) || !share.TryGetValue(key, out text))
                return defaultValue;
        }
        // Any type that Convert.ChangeType can reach is read back this way. MAUI's Get supports
        // only its fixed set of preference types.
        object value = typeof(T) == typeof(string) ? text
            : typeof(T) == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
            : typeof(T) == typeof(DateTimeOffset) ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture)
            : Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        return (T)value;
    }

    internal void ClearAll()
    {
        lock (gate)
        {
            shares.Clear();
            Save();
        }
    }

    void Save()
    {
        if (file == null)
            return;
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file))!);
        File.WriteAllText(file, JsonSerializer.Serialize(shares));
    }
}
