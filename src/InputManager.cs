/*
 * Turns touches into unit commands and power-up targeting. Each Update, unless a tutorial bubble
 * is showing, DetectSwipe walks every touch in one of two modes. In normal mode, a press picks the
 * unit under the pointer and shows its arrows. A drag past minSwipeDist sets the army's direction
 * and runs it. A release slows the unit, hides the arrows and searches for attack targets. Once
 * InitializePowerUp sets isDragOn, touches instead move hitTemplate; a valid release clears
 * isDragOn, which lets the PowerUpTarget coroutine fire the power-up at the template. Tutorial
 * objectives decide which swipes are accepted.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InputManager : MonoBehaviour {
    #region Public Fields

    public ArmyController armyController;

    /// <summary>
    /// Object hit by the raycast at the last normal-mode press, or null when nothing was hit.
    /// </summary>
    public GameObject activeUnit;
    public GameObject hitTemplate;
    /// <summary>
    /// Holds four arrow children in the order up, right, down, left, indexed by ShowArrow and
    /// HideArrows.
    /// </summary>
    [HideInInspector] public GameObject arrows;

    /// <summary>
    /// True from InitializePowerUp until a valid power-up release. It routes touches to power-up
    /// mode, and PowerUpTarget waits for it to turn false.
    /// </summary>
    public bool isDragOn = false;
    public bool tutorialBubbleOn = false;
    public bool isChangeColorOn = false;
    /// <summary>
    /// Set at a power-up release; while true, InputStart and OnDownForPowerUpSwipe leave
    /// hitTemplate where it is.
    /// </summary>
    public bool isPowerUpOnAir = false;
    /// <summary>
    /// Set by a valid power-up press; OnUpForPowerUpSwipe ends the drag only when it is set.
    /// </summary>
    public bool secondDragCheck = false;
    /// <summary>
    /// Result of the last tutorial swipe check. When false, OnUpForSwipe replays the tutorial step
    /// instead of moving the unit.
    /// </summary>
    public bool tutorialSucces = true;
    private bool isArrowsOn = false;

    public TutorialObjective tItem;
    public TutorialObjective3 tItem2;
    public PowerUpSummonItem powerUpSummonItem;

    public bool isInput = false;

    #endregion Public Fields

    #region Private Fields

    /// <summary>
    /// Screen pixels a touch must travel along its dominant axis from startPos to count as a swipe.
    /// </summary>
    private float minSwipeDist = 50.0f;

    /// <summary>
    /// While a tutorial step below 5 is active, this allows one swipe per touch. OnUpForSwipe
    /// clears it, and InputEnding or ResetInput sets it again.
    /// </summary>
    public bool tutorialDragCheck = true;
    private Vector2 firstPressPos;
    private Vector2 secondPressPos;
    private Vector2 currentSwipe;

    /// <summary>
    /// Screen-space reference that swipe distances are measured from.
    /// </summary>
    private Vector3 startPos = Vector3.zero;

    private Game game;
    private PowerUpController pController;

    /// <summary>
    /// Renderers currently highlighted as power-up targets, turned white again by ResetColors.
    /// </summary>
    private List<SpriteRenderer> colorChangeList = new List<SpriteRenderer> ();
    private Vector3 indicatorRange;

    private bool powCheck = false;

    /// <summary>
    /// Handle of the running PowerUpTarget coroutine, or null; StartPowerUp starts a new one only
    /// when it is null.
    /// </summary>
    public IEnumerator powerupUSe;

    #endregion Private Fields

    #region Private Methods

    private void Start () {
        game = Singleton<Game>.Instance;
        isDragOn = false;
        tutorialBubbleOn = false;
        isChangeColorOn = false;
        secondDragCheck = false;
        // Parks the template far from the grid and hides it until a power-up press.
        hitTemplate.transform.position = new Vector3 (-100, -100, 0);
        hitTemplate.SetActive (false);
    }

    private void Update () {
        // With a tutorial objective present, all input is ignored while its bubble is showing.
        if (tItem) {
            if (tItem.isBubbleOn == false) {
                DetectSwipe ();
            }
        } else {
            DetectSwipe ();
        }
        // During a power-up drag other than AreaHeal, target highlights are recomputed every frame
        // around the template.
        if (isDragOn && pController.powerUp.type != PowerUpType.AreaHeal) {
            ChangeColorsOfTargets ();
        }
    }

    private void ChangeColorsOfTargets () {
        // Replaces the list with what IndicatePotentialTargets returns for the power-up's range
        // around the template; those are the renderers ResetColors later whitens.
        colorChangeList = Singleton<GameService>.Instance.IndicatePotentialTargets (pController.powerUp.attackRange, hitTemplate.transform.position, Constants.allEnemiesLayerMask);
    }

    private void ResetColors () {
        foreach (SpriteRenderer item in colorChangeList) {
            // Skips renderers destroyed since they were highlighted.
            if (item != null) {
                item.color = Color.white;
            }
        }
        colorChangeList.Clear ();
    }

    private void DetectSwipe () {
        int f = -1;
        if (Input.touchCount > 0) {
            for (int i = 0; i < Input.touchCount; i++) {
                Touch touch = Input.touches[i];
                // Normal unit control applies only when no power-up drag or tutorial bubble is
                // active.
                if (!isDragOn && !tutorialBubbleOn) {
                    switch (touch.phase) {
                        case TouchPhase.Began:
                            InputStart ();
                            startPos = touch.position;
                            OnDownForSwipe (startPos);
                            break;

                        case TouchPhase.Moved:
                            if (armyController != null) {
                                // The larger of the horizontal and vertical movement decides the
                                // axis. For example, a move from (100, 100) to (120, 170) is
                                // vertical because 20 < 70, and 70 > 50 makes it Up.
                                Vector3 direction = (Vector3) touch.position - startPos;

                                if (Mathf.Abs (direction.x) < Mathf.Abs (direction.y)) {
                                    if (touch.position.y - startPos.y > minSwipeDist) {
                                        OnUpForSwipe (UnitDirection.Up);
                                        // After a swipe, the reference point moves to the unit's
                                        // current screen position. Further dragging in the same
                                        // touch is then measured from the unit, so one touch can
                                        // steer it several times.
                                        startPos = Singleton<GameService>.Instance.FindScreenPointOfObject (armyController.transform.position);
                                        f = -1;
                                    } else if (touch.position.y - startPos.y < -minSwipeDist) {
                                        OnUpForSwipe (UnitDirection.Down);
                                        startPos = Singleton<GameService>.Instance.FindScreenPointOfObject (armyController.transform.position);
                                        f = -1;
                                    }
                                } else {
                                    if (touch.position.x - startPos.x < -minSwipeDist) {
                                        OnUpForSwipe (UnitDirection.Left);
                                        startPos = Singleton<GameService>.Instance.FindScreenPointOfObject (armyController.transform.position);
                                        f = -1;
                                    } else if (touch.position.x - startPos.x > minSwipeDist) {
                                        OnUpForSwipe (UnitDirection.Right);
                                        startPos = Singleton<GameService>.Instance.FindScreenPointOfObject (armyController.transform.position);
                                        f = -1;
                                    }
                                }
                            }
                            break;

                        case TouchPhase.Ended:
                            // Release order: clear the input flag, undo any speed-up, hide the
                            // arrows, drop the current attack target, then let InputEnding pick
                            // new targets.
                            UltimateInputEnd ();
                            Slow ();
                            if (isArrowsOn) {
                                HideArrows ();
                            }

                            if (armyController != null) {
                                armyController.attackTarget = null;
                                InputEnding ();
                            }
                            break;
                        default:
                            break;
                    }
                } else if (!tutorialBubbleOn) {
                    // Every phase re-checks IsPowerUpKosher, so pointer position and pause state
                    // are tested at press, drag and release alike.
                    if (touch.phase == TouchPhase.Began && IsPowerUpKosher ()) {
                        secondDragCheck = true;
                        StartPowerUp ();
                    }

                    if (touch.phase == TouchPhase.Moved && IsPowerUpKosher ()) {
                        OnDownForPowerUpSwipe (touch.position);
                    }

                    if (touch.phase == TouchPhase.Ended && IsPowerUpKosher ()) {
                        isPowerUpOnAir = true;
                        OnUpForPowerUpSwipe (touch.position);
                    } else if (touch.phase == TouchPhase.Ended && !IsPowerUpKosher ()) {
                        if (powerupUSe != null) {
                            StopCoroutine (powerupUSe);
                            StoppingPowerUp ();
                        }
                    }
                }
            }
        }
    }

    private void StoppingPowerUp () {
        hitTemplate.SetActive (false);
        powerupUSe = null;
    }

    private void OnDownForSwipe (Vector2 position) {
        firstPressPos = position;
        // GetUnit raycasts from Input.mousePosition, not from the passed position.
        activeUnit = GetUnit ();
        armyController = GetController (activeUnit);
        // Sliding or Nirvana units get no arrows and keep their targeting state.
        if (armyController != null && armyController.army.state != UnitState.Sliding && armyController.army.state != UnitState.Nirvana) {
            arrows = GetArrows (activeUnit);
            if (!isArrowsOn) {
                ShowArrows ();
            }
            // The unit stops being ready for a target while it is being steered.
            armyController.isReadyForTarget = false;
        }
    }

    private void Slow () {
        // Acts only on a sped-up unit. Setting isFirst makes the next swipe speed it up again even
        // in the same direction.
        if (armyController != null && armyController.isFastened) {
            armyController.isFastened = false;
            armyController.isFastenedNeu = false;
            armyController.isFirst = true;

            if (armyController.IEFastenMoveSpeed != null) {
                StopCoroutine (armyController.IEFastenMoveSpeed);
            }

            if (armyController.IESlowMoveSpeed != null) {
                StartCoroutine (armyController.IESlowMoveSpeed);
            }
        }
    }

    private void OnUpForSwipe (UnitDirection dir) {
        // Swipes are ignored inside a control restriction zone and while the army is Sliding or in
        // Nirvana.
        if (armyController.isInControlRestrictionZone == false && armyController.army.state != UnitState.Sliding && armyController.army.state != UnitState.Nirvana) {
            Army army = armyController.army;
            // Clears the contact stop so the unit can move again.
            armyController.gameObject.GetComponent<GenericUnitController<Army>>().isContactStop = false;
            UnitDirection previousDirection = army.direction;
            // Tutorial gating: step 4 accepts only Right and step 5 only Up, and step 5 also
            // advances the tutorial index. Steps 1 to 3 leave tutorialSucces unchanged, and any
            // other step accepts every direction.
            if (tItem && tutorialDragCheck && !tutorialBubbleOn) {
                switch (tItem.tutorialIndex) {
                    case 1:
                        Debug.Log ("1");
                        break;

                    case 2:
                        Debug.Log ("2");
                        break;

                    case 3:
                        Debug.Log ("3");
                        break;

                    case 4:
                        Debug.Log ("4");
                        if (dir == UnitDirection.Right) {
                            Debug.Log ("burda 4");
                            tutorialSucces = true;
                            StartCoroutine (tItem.Hide ());
                        } else {
                            tutorialSucces = false;
                        }
                        break;

                    case 5:
                        Debug.Log ("5");
                        if (dir == UnitDirection.Up) {
                            Debug.Log ("burda 5");
                            tutorialSucces = true;
                            tItem.IndexIterator ();
                            StartCoroutine (tItem.Hide ());
                        } else {
                            tutorialSucces = false;
                        }
                        break;

                    default:
                        tutorialSucces = true;
                        break;
                }
            }

            if (tutorialSucces) {
                // Tutorial steps below 5 take only the first swipe of a touch. With
                // tutorialDragCheck cleared, neither branch runs, so later swipes in that touch
                // are dropped.
                if (tItem && tutorialDragCheck && tItem.tutorialIndex < 5) {
                    army.direction = dir;
                    // Speed-up and Run happen only on a direction change or on the first swipe
                    // after slowing. A repeated swipe in the same direction only refreshes the
                    // arrow.
                    if (previousDirection != dir || armyController.isFirst) {
                        if (!armyController.isFastened) {
                            armyController.isFastened = true;
                            armyController.isFirst = false;
                            if (armyController.IESlowMoveSpeed != null) {
                                StopCoroutine (armyController.IESlowMoveSpeed);
                            }
                            if (armyController.IEFastenMoveSpeed != null) {
                                // AssignEnumarators is called before the speed-up coroutine
                                // restarts.
                                armyController.AssignEnumarators ();
                                StartCoroutine (armyController.IEFastenMoveSpeed);
                            }
                        }
                        armyController.Run ();
                        previousDirection = dir;
                    }
                    StartCoroutine (ShowArrow (armyController.unit.direction));
                    tutorialDragCheck = false;
                } else if (!tItem || tItem.tutorialIndex > 4) {
                    army.direction = dir;
                    if (previousDirection != dir || armyController.isFirst) {
                        if (!armyController.isFastened) {
                            armyController.isFastened = true;
                            armyController.isFirst = false;
                            if (armyController.IESlowMoveSpeed != null) {
                                StopCoroutine (armyController.IESlowMoveSpeed);
                            }
                            if (armyController.IEFastenMoveSpeed != null) {
                                armyController.AssignEnumarators ();
                                StartCoroutine (armyController.IEFastenMoveSpeed);
                            }
                        }
                        armyController.Run ();
                        previousDirection = dir;
                    }
                    StartCoroutine (ShowArrow (armyController.unit.direction));
                }
            }
            else {
                // On a failed tutorial swipe, steps below 5 replay only once the army is idle;
                // later steps replay at once.
                if (tItem.tutorialIndex < 5) {
                    if (armyController.army.state == UnitState.Idle) {
                        StartCoroutine (tItem.PlayAgain ());
                        Debug.Log (tItem.tutorialIndex + "NOOOOOOO");
                    }
                } else {
                    StartCoroutine(tItem.PlayAgain());
                }
            }
        }
    }

    private void InputStart () {
        isInput = true;
        // While a released power-up is in flight, a new touch must not move its template.
        if (!isPowerUpOnAir) {
            hitTemplate.transform.position = new Vector3 (-100, -100, 0);
        }
    }

    private void UltimateInputEnd () {
        isInput = false;
    }

    /// <summary>
    /// Allows the next tutorial swipe again.
    /// </summary>
    public void ResetInput () {
        tutorialDragCheck = true;
    }

    private void InputEnding () {
        if (tItem) {
            tutorialDragCheck = true;
        }
        armyController.WalkAfterInput ();
        // Healers, and units that are sliding or in Nirvana, use the multiple-target search; all
        // others look for a single target.
        if (armyController.army.type != ArmyType.Healer && armyController.army.state != UnitState.Sliding && armyController.army.state != UnitState.Nirvana) {
            armyController.FindAttackTarget ();
        } else {
            armyController.FindMultipleAttackTarget ();
        }
        StartCoroutine (armyController.DelayAfterInput ());
    }

    private void OnDownForPowerUpSwipe (Vector2 mousePos) {
        if (!isPowerUpOnAir) {
            // Converts the screen point to world space with z set to 0.
            hitTemplate.transform.position = new Vector3 (Camera.main.ScreenToWorldPoint (mousePos).x, Camera.main.ScreenToWorldPoint (mousePos).y, 0f);
        }
    }

    private void OnUpForPowerUpSwipe (Vector2 mousePos) {
        // Only a drag that began with a valid press ends here. Clearing isDragOn releases
        // PowerUpTarget's wait, and the template stays at the release point it targets.
        if (secondDragCheck) {
            hitTemplate.transform.position = new Vector3 (Camera.main.ScreenToWorldPoint (mousePos).x, Camera.main.ScreenToWorldPoint (mousePos).y, 0f);
            isDragOn = false;
            ResetColors ();
            if (tItem2) {
                tItem2.ResetColors ();
            }
            secondDragCheck = false;
        }
    }

    /// <summary>
    /// Entry point for a power-up. It stores the controller and sets isDragOn, which switches
    /// DetectSwipe to power-up mode.
    /// </summary>
    public void InitializePowerUp (PowerUpController p) {
        pController = p;
        powCheck = true;
        isDragOn = true;
    }

    private void StartPowerUp () {
        hitTemplate.SetActive (true);
        // The template appears two world units above the pointer.
        hitTemplate.transform.position = new Vector3 (Camera.main.ScreenToWorldPoint (Input.mousePosition).x, Camera.main.ScreenToWorldPoint (Input.mousePosition).y + 2, 0f);
        indicatorRange = new Vector3 (pController.powerUp.attackRange, pController.powerUp.attackRange);
        // The scale is twice the attack range. For example, a range of 3 gives a scale of (6, 6,
        // 0).
        hitTemplate.transform.localScale = indicatorRange * 2;

        if (powerupUSe == null) {
            powerupUSe = PowerUpTarget ();

            StartCoroutine (powerupUSe);
        }
    }

    public IEnumerator PowerUpTarget () {
        // Suspends until the drag ends. It then hides the template, uses up one power-up, attacks
        // at the template's final position and clears the handle so a new drag can start.
        yield return new WaitUntil (() => isDragOn == false);
        Debug.Log ("HİİİİİİT ");
        hitTemplate.SetActive (false);
        pController.ReducePowerUpCount ();
        pController.DragAttack (hitTemplate.transform.position, hitTemplate);
        powerupUSe = null;
    }

    private GameObject GetUnit () {
        // A zero-direction raycast works as a point test against the unit bounding-box layer.
        RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero, Mathf.Infinity, Constants.unitBoundBoxLayerMask);
        if (hit.collider != null) {
            return hit.collider.gameObject;
        }
        return null;
    }

    private ArmyController GetController (GameObject unit) {
        // Searches the hit object and its parents for the controller.
        if (unit != null && unit.GetComponentInParent<ArmyController> () != null) {
            return unit.GetComponentInParent<ArmyController> ();
        }
        return null;
    }

    private GameObject GetArrows (GameObject unit) {
        // Expects the arrows container to be the third child of the unit's parent.
        return unit.transform.parent.GetChild (2).gameObject;
    }

    public bool IsPowerUpKosher () {
        // The pointer must be over the rayCastingOnly layer and the game must not be paused.
        if (Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero, Mathf.Infinity, Constants.rayCastingOnlyLayerMask).collider != null && game.status != GameStatus.Paused) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Hides any visible arrows, then shows only the one for the new direction, pushed out by the
    /// unit's speed gain. For example, moveSpeed 6 and firstMoveSpeed 4 give an offset of 0.5, so
    /// the arrow sits 2.5 units out.
    /// </summary>
    private IEnumerator ShowArrow (UnitDirection direction) {
        if (isArrowsOn) {
            HideArrows ();
        }
        if (direction == UnitDirection.Up) {
            arrows.transform.GetChild (0).localPosition = Vector2.up * (2 + offsetBySpeedRatio ());
            arrows.transform.GetChild (0).gameObject.SetActive (true);
        } else if (direction == UnitDirection.Right) {
            arrows.transform.GetChild (1).localPosition = Vector2.right * (2 + offsetBySpeedRatio ());
            arrows.transform.GetChild (1).gameObject.SetActive (true);
        } else if (direction == UnitDirection.Down) {
            arrows.transform.GetChild (2).localPosition = Vector2.down * (2 + offsetBySpeedRatio ());
            arrows.transform.GetChild (2).gameObject.SetActive (true);
        } else if (direction == UnitDirection.Left) {
            arrows.transform.GetChild (3).localPosition = Vector2.left * (2 + offsetBySpeedRatio ());
            arrows.transform.GetChild (3).gameObject.SetActive (true);
        }
        isArrowsOn = true;
        yield return new WaitForSeconds (0.5f);
    }

    /// <summary>
    /// Uniform scale of 1 plus the relative speed gain. For example, moveSpeed 6 over
    /// firstMoveSpeed 4 gives 1.5.
    /// </summary>
    private Vector3 scaleBySpeedRatio () {
        float scale = 1 + ((armyController.unit.moveSpeed - armyController.unit.firstMoveSpeed) / armyController.unit.firstMoveSpeed);
        return new Vector3 (scale, scale, scale);
    }

    /// <summary>
    /// Relative gain of the current speed over the first speed; it is 0 at the starting speed.
    /// </summary>
    private float offsetBySpeedRatio () {
        return ((armyController.unit.moveSpeed - armyController.unit.firstMoveSpeed) / armyController.unit.firstMoveSpeed);
    }

    /// <summary>
    /// Resets all four arrows and the flag together, so isArrowsOn matches what is shown.
    /// </summary>
    private void HideArrows () {
        arrows.transform.GetChild (0).gameObject.SetActive (false);
        arrows.transform.GetChild (1).gameObject.SetActive (false);
        arrows.transform.GetChild (2).gameObject.SetActive (false);
        arrows.transform.GetChild (3).gameObject.SetActive (false);
        isArrowsOn = false;
    }

    private void ShowArrows () {
        arrows.transform.GetChild (0).gameObject.SetActive (true);
        arrows.transform.GetChild (1).gameObject.SetActive (true);
        arrows.transform.GetChild (2).gameObject.SetActive (true);
        arrows.transform.GetChild (3).gameObject.SetActive (true);
        isArrowsOn = true;
    }

    #endregion Private Methods
}
