/*
 * Base class for tutorial steps. On Start it disables every active Button in the scene whose
 * object name is not in buttonNameExclusions, and ActivateTargetButton re-enables a given one. The
 * other hooks are virtual methods with empty or minimal bodies for subclasses to override.
 * ObjectiveItem holds one objective's text in two languages plus an image.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TutorialItem : GenericItem<TutorialItem>{

	public string id;
	public string name;
	public string tutorialText;
	public Sprite sprite;

	public GameObject bubbleButton;
	public TutorialType type;
	public SceneType sceneType;
	public Tutorial tutorial;
	public Text tutorialTextBox;
	public Image tutorialImage;
	public Image tutorialArrow;
	public bool isArrowOn;
	public int objectiveCount;
	public int objectiveNumber;
	public int tutorialLevel;
	public string[] tutorialImageExclusions;
	public string[] buttonNameExclusions;
	public Button[] allButtons;
	protected override void Start(){
		// Buttons are disabled before base Start runs. FindObjectsOfType only sees active objects,
		// so buttons that appear later stay interactable.
		FindAllButtonsAndDeactivate ();
		base.Start();
	}
	public virtual void FindAllButtonsAndDeactivate(){
		//In order to make buttons interactable the button name should be white listed in buttonNameExclusions.
		allButtons = FindObjectsOfType<Button> ();
		foreach (var item in allButtons) {
			// Names are matched exactly against the exclusion list.
			if (System.Array.IndexOf (buttonNameExclusions, item.gameObject.name) ==-1) {
				item.interactable = false;
			}
		}
	}
	public virtual void ActivateTargetButton(GameObject btn){
		btn.GetComponent<Button>().interactable = true;
	} 
	public virtual void StartingTutorial(){
		CreateBubble ();
	}

	public virtual void CreateBubble(){
		
	}

	public virtual void HideBubble(){
	}
	public virtual void ShowIndicatorArrow(GameObject gmo){
	}

	public virtual void HideIndicatorArrow(){
	}

	public virtual void ShowBubble(){
	}


	public virtual void CheckTutorialStatus(){
	}

	public virtual void ResetColors(){
		
	}
	/// <summary>
	/// The default yields a single null frame and then ends.
	/// </summary>
	public virtual IEnumerator GetNecesseries(int index){
		yield return null;
	}
	public virtual void GetTextandImage(){

	}
}

[System.Serializable]
public class ObjectiveItem{
	public string objective;
	public string tutorialText;
	public string tutorialTextTr;
	public Sprite tutorialImage;
}
