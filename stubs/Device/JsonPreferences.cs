// Stand-in for the device's preference store (a MAUI platform keeps these for the app): the
// preferences live in one JSON file, so that what the app stores survives a restart.
using System.Text.Json;
using Microsoft.Maui.Storage;

namespace Device;

public sealed class JsonPreferences : IPreferences
{
    private readonly string _file;
    private readonly Dictionary<string, JsonElement> _values;

    public JsonPreferences(string file)
    {
        _file = file;
        _values = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) ?? new()
            : new();
    }

    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(key);

    public void Remove(string key, string? sharedName = null)
    {
        _values.Remove(key);
        Save();
    }

    public void Clear(string? sharedName = null)
    {
        _values.Clear();
        Save();
    }

    public void Set<T>(string key, T value, string? sharedName = null)
    {
        _values[key] = JsonSerializer.SerializeToElement(value);
        Save();
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
        => _values.TryGetValue(key, out var value) ? value.Deserialize<T>()! : defaultValue;

    private void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_file))!);
        File.WriteAllText(_file, JsonSerializer.Serialize(_values));
    }
}
