/*
 * Loads Panel assets from Resources/Datas/Panels by the enum name. Read returns an instantiated
 * copy, so edits to it leave the asset untouched, while ReadAll returns the loaded assets
 * themselves, sorted.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelService : Singleton<PanelService>
{

    private string path = "Datas/Panels/";

    public Panel Read(PanelType type)
    {
        // No asset with that name means Resources.Load returns null, and Instantiate then throws.
        return Instantiate(Resources.Load(path + type)) as Panel;
    }

    public List<Panel> ReadAll()
    {
        List<Panel> list = new List<Panel>();
        Object[] objs = Resources.LoadAll(path);
        foreach (var item in objs)
        {
            list.Add(item as Panel);
        }
        list.Sort();
        return list;
    }
}
