/*
 * Loads Commander assets and attaches the user's level row, and caches portrait sprites. Read does
 * not clone, so it writes the level onto the shared asset and every caller sees the same object.
 * ReadAll passes each asset through Read. userService is set in Awake, so Read needs Awake to have
 * run first.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommanderService : Singleton<CommanderService>
{
    private UserService userService;

    string path = "Datas/Commanders/";
    Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();
    Dictionary<string, Sprite> portraits_bw = new Dictionary<string, Sprite>();

    private void Awake()
    {
        userService = Singleton<UserService>.Instance;
    }


    public Commander Read(CommanderType type)
    {
        // Not instantiated, so the level assigned below persists on the loaded asset.
        var commander = Resources.Load(path + type) as Commander;

        int levelNo = userService.getUserCommander(commander.type).levelNo;

        var level = commander.levels.Find(f => f.levelNo == levelNo);

        // A missing level row for the user's level is fatal and throws.
        if (level == null)
            throw new UnityException("Commander : " + commander.type + " icin Level : " + levelNo + " bilgisi bulunamadi!");

        commander.level = level;

        return commander;
    }

    public List<Commander> ReadAll()
    {
        List<Commander> commanders = new List<Commander>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            // Read sets the user's level row, which every commander card shows.
            commanders.Add(Read((d as Commander).type));
        }

        commanders.Sort();

        return commanders;
    }

    public Sprite ReadPortrait(CommanderType type)
    {
        if (!portraits.ContainsKey("" + type))
        {
            portraits["" + type] = Resources.Load<Sprite>("Portraits/Commanders/" + type);
        }

        return portraits["" + type];
    }

    public Sprite ReadPortraitBW(CommanderType type)
    {
        // Black-and-white sprites go into the same portraits dictionary under a "_BW" key.
        if (!portraits.ContainsKey(type + "_BW"))
        {
            portraits[type + "_BW"] = Resources.Load<Sprite>("Portraits/Commanders/" + type + "_BW");
        }

        return portraits[type + "_BW"];
    }
}
