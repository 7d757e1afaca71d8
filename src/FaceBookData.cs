/*
 * Serializable name and score pair, both set together by the constructor.
 */
using UnityEngine;

[System.Serializable]
public class FaceBookData
{
    public string name;
    public int score;

    public FaceBookData(string _name, int _score)
    {
        name = _name;
        score = _score;
    }
}
