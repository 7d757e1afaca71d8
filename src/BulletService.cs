/*
 * Loads Bullet assets from Resources. Read returns a clone of the asset named after the bullet
 * type, and ReadAll returns the shared assets in their own sort order.
 */
using System.Collections.Generic;
using UnityEngine;

public class BulletService : Singleton<BulletService>
{
    string path = "Datas/Bullets/";

    public Bullet Read(BulletType type)
    {
        return Instantiate(Resources.Load(path + type)) as Bullet;
    }

    public List<Bullet> ReadAll()
    {
        List<Bullet> Bullets = new List<Bullet>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            Bullets.Add(d as Bullet);
        }

        Bullets.Sort();

        return Bullets;
    }
}
