using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The texts and images of one tutorial, one objective a step.
/// </summary>
public class Tutorial : ScriptableObject
{
    public List<ObjectiveItem> objectives = new List<ObjectiveItem>();
}

public enum TutorialType
{
}
