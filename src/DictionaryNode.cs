/// <summary>
/// One row of LanguageController's label table: a key with its English and Turkish text.
/// </summary>
public class DictionaryNode
{
    public string Key;
    public string English;
    public string Turkish;

    public DictionaryNode(string key, string english, string turkish)
    {
        Key = key;
        English = english;
        Turkish = turkish;
    }
}
