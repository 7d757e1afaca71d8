/*
 * Loads a Property asset from Resources/Datas/Properties by enum name and returns the shared asset
 * itself, so any edit to it affects every caller.
 */
using UnityEngine;

public class PropertyService : Singleton<PropertyService>
{
    private string path = "Datas/Properties/";
 
    public Property Read(PropertyType type)
    {
        return Resources.Load(path + type) as Property;
    }
}
