using System.Collections.Generic;

/// <summary>
/// Caches localized texts read through the store, keyed by language id and key. A text that is
/// not stored is cached as null too, so it is asked for once. Writes go through to the store and
/// replace the cached text.
/// </summary>
internal sealed class StringCache : ILocalizedTextStore, IInitializable
{
    private TextLookupAccess store;
    private Dictionary<string, string> texts = new Dictionary<string, string>();
    private readonly object sync = new object();

    public StringCache(TextLookupAccess store)
    {
        this.store = store;
    }

    private static string GetCacheKey(int languageId, string key)
    {
        return languageId.ToString() + "|" + key;
    }

    public void Initialize()
    {
        lock (sync)
        {
            texts = new Dictionary<string, string>();
        }
    }

    public string GetLocalizedText(int languageId, string key)
    {
        string cacheKey = GetCacheKey(languageId, key);
        string text;
        lock (sync)
        {
            if (texts.TryGetValue(cacheKey, out text))
                return text;
        }
        text = store.GetLocalizedText(languageId, key);
        lock (sync)
        {
            texts[cacheKey] = text;
        }
        return text;
    }

    public void SetLocalizedText(int languageId, string key, string text)
    {
        store.SetLocalizedText(languageId, key, text);
        lock (sync)
        {
            texts[GetCacheKey(languageId, key)] = text;
        }
    }
}
