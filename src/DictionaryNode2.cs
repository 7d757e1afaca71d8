/// <summary>
/// One row of LanguageController's level table: a level id with its hint and name in English and
/// Turkish.
/// </summary>
public class DictionaryNode2
{
    public int Id;
    public string HintEng;
    public string HintTr;
    public string NameEng;
    public string NameTr;

    public DictionaryNode2(int id, string hintEng, string hintTr, string nameEng, string nameTr)
    {
        Id = id;
        HintEng = hintEng;
        HintTr = hintTr;
        NameEng = nameEng;
        NameTr = nameTr;
    }
}
