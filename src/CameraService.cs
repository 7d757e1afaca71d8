using System.Collections.Generic;
using UnityEngine;

public class CameraService : Singleton<CameraService>
{
    string path = "Datas/Cameras/";


    /// <summary>
    /// Loads from path plus the argument's name and returns a clone. ReadAll returns the
    /// shared assets, sorted.
    /// </summary>
    public CameraData Read(CameraData type)
    {
        return (Instantiate(Resources.Load(path + type.name)) as CameraData);
    }


    public List<CameraData> ReadAll()
    {
        List<CameraData> cameraDatas = new List<CameraData>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            cameraDatas.Add(d as CameraData);
        }

        cameraDatas.Sort();

        return cameraDatas;
    }
}
