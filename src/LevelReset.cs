using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Simple script to reset the level.
/// </summary>
public class LevelReset : MonoBehaviour, IPointerClickHandler
{

	public void OnPointerClick(PointerEventData data)
	{
		// Reloads the first scene currently loaded, not necessarily the one holding this object.
		UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetSceneAt(0).name);
	}

	void Update()
	{
	}
}
