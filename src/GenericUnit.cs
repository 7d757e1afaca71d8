/*
 * Holds one unit's configuration as a Unity ScriptableObject asset, with every setting kept in a
 * private field that Unity serializes and the Inspector can edit. Each serialized field is reached
 * through a matching lowercase property that reads and writes that field directly, with no checks
 * or conversion. Other code works with the unit through these properties and the IUnit interface.
 * The one value that is not backed by a serialized field is the selected level, which exists only
 * in memory.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GenericUnit<T> : ScriptableObject, IUnit
{
    [SerializeField]
    private int Id;

    [SerializeField]
    private string Name;

    [SerializeField]
    private string NameTr;

    [SerializeField]
    private string Description;

    [SerializeField]
    private string DescriptionTr;

    [SerializeField]
    private int HitPoint;

    [SerializeField]
    private int AttackPoint;

    [SerializeField]
    private float AttackRange;

    [SerializeField]
    private float AttackSpeed;

    [SerializeField]
    private float AttackSpeedPeak;

    [SerializeField]
    private float FirstAttackSpeedPeak;

    [SerializeField]
    private float FirstAttackSpeed;

    [SerializeField]
    private float MoveSpeed;

    [SerializeField]
    private float FirstMoveSpeed;

    [SerializeField]
    private float CastingTime;

    [SerializeField]
    private int TotalGold;

    [SerializeField]
    private bool IsAttackable;

    [SerializeField]
    private bool IsFlying;

    /// <summary>
    /// This initializer gives a newly created asset a health-bar offset of (0, 1.5). An asset that
    /// already exists keeps the value serialized with it, so changing this default does not update
    /// existing units.
    /// </summary>
    [SerializeField]
    private Vector2 HitPointBarOffset = new Vector2(0, 1.5f);

    [SerializeField]
    private Vector2 AttackRangeOffset = new Vector2(0, 0);

    /// <summary>
    /// State and FirstState both start as Idle. No code here copies FirstState back into State, so
    /// any reset to the starting state has to be done by callers through the properties.
    /// </summary>
    [SerializeField]
    private UnitState State = UnitState.Idle;

    [SerializeField]
    private UnitState FirstState = UnitState.Idle;

    [SerializeField]
    private UnitDirection Direction;

    [SerializeField]
    private UnitDirection PreDirection;

    /// <summary>
    /// Initialized so that a unit created in code has an empty list instead of null before Unity
    /// deserializes any saved data into it.
    /// </summary>
    [SerializeField]
    private List<UnitLevel> Levels = new List<UnitLevel>();

    [SerializeField]
    private UnitCategory Category;

    [SerializeField]
    private UnitType UnitType;

    [SerializeField]
    private GameObject UnitPrefab;

    [SerializeField]
    private GameObject AttackRangePrefab;

    [SerializeField]
    private UnitAttackType AttackType;

    [SerializeField]
    private UnitTargetType TargetType;

    [SerializeField]
    private BulletType BulletType;

    [SerializeField]
    private List<PropertyType> Properties = new List<PropertyType>();

    [SerializeField]
    private Color Color;

    //*****************************************************************
    //Properties
    //*****************************************************************

    public int id { get => Id; set => Id = value; }
    /// <summary>
    /// Declaring name here hides UnityEngine.Object.name. Code that holds this unit as a
    /// GenericUnit reference reads the Name field, while code holding it as an Object reads the
    /// asset's object name.
    /// </summary>
    public string name { get => Name; set => Name = value; }
    public string nameTr { get => NameTr; set => NameTr = value; }
    public string description { get => Description; set => Description = value; }
    public string descriptionTr { get => DescriptionTr; set => DescriptionTr = value; }
    public int hitPoint { get => HitPoint; set => HitPoint = value; }
    public int attackPoint { get => AttackPoint; set => AttackPoint = value; }
    public float attackRange { get => AttackRange; set => AttackRange = value; }
    public float attackSpeed { get => AttackSpeed; set => AttackSpeed = value; }
    public float attackSpeedPeak { get => AttackSpeedPeak; set => AttackSpeedPeak = value; }
    public float firstAttackSpeedPeak { get => FirstAttackSpeedPeak; set => FirstAttackSpeedPeak = value; }
    public float firstAttackSpeed { get => FirstAttackSpeed; set => FirstAttackSpeed = value; }
    public float moveSpeed { get => MoveSpeed; set => MoveSpeed = value; }
    public float firstMoveSpeed { get => FirstMoveSpeed; set => FirstMoveSpeed = value; }
    public float castingTime { get => CastingTime; set => CastingTime = value; }
    public int totalGold { get => TotalGold; set => TotalGold = value; }
    public bool isAttackable { get => IsAttackable; set => IsAttackable = value; }
    public bool isFlying { get => IsFlying; set => IsFlying = value; }
    public Vector2 hitPointBarOffset { get => HitPointBarOffset; set => HitPointBarOffset = value; }
    public Vector2 attackRangeOffset { get => AttackRangeOffset; set => AttackRangeOffset = value; }
    public UnitState state { get => State; set => State = value; }
    public UnitState firstState { get => FirstState; set => FirstState = value; }
    public UnitDirection direction { get => Direction; set => Direction = value; }
    public UnitDirection preDirection { get => PreDirection; set => PreDirection = value; }
    /// <summary>
    /// The getter returns the stored list itself, so adding or removing entries through it changes
    /// the asset's data. The setter replaces the list reference, and assigning null leaves Levels
    /// null.
    /// </summary>
    public List<UnitLevel> levels { get => Levels; set => Levels = value; }
    /// <summary>
    /// An auto-property with no SerializeField, so Unity does not save it with the asset. It starts
    /// as its type's default when the asset loads and stays that way until code sets it.
    /// </summary>
    public UnitLevel level { get; set; }
    public UnitCategory category { get => Category; set => Category = value; }
    public UnitType unitType { get => UnitType; set => UnitType = value; }
    public GameObject unitPrefab { get => UnitPrefab; set => UnitPrefab = value; }
    public GameObject attackRangePrefab { get => AttackRangePrefab; set => AttackRangePrefab = value; }
    public UnitAttackType attackType { get => AttackType; set => AttackType = value; }
    public BulletType bulletType { get => BulletType; set => BulletType = value; }
    public UnitTargetType targetType { get => TargetType; set => TargetType = value; }
    /// <summary>
    /// As with levels, callers get the same list the asset stores, so any change to it shows up
    /// wherever this unit is referenced.
    /// </summary>
    public List<PropertyType> properties { get => Properties; set => Properties = value; }
    public Color color { get => Color; set => Color = value; }

}
