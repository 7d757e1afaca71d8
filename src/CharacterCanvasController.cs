/*
 * Drives a character's on-screen UI: an HP bar whose fill and colour follow current HP, an
 * optional stamina bar, a level label with a background sprite chosen by level, a selection
 * indicator, and floating damage numbers. CreateHPBar or CreateStaminaBar must run before the
 * matching bar can be used. Until then, the update methods only log a warning and the show and
 * hide methods do nothing. UpdateHPBar turns current HP into a fill ratio using the stored
 * maximum, recolours the bar through AdjustHPBarColor and then calls ShowHPBar, which also
 * refreshes the level background. ShowIndicator and HideIndicator switch the indicator and the HP
 * bar together.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CharacterCanvasController : MonoBehaviour
{
    /// <summary>
    /// Colour of the HP fill while more than 80% of HP remains; damagedColor applies above 20%,
    /// dangerColor at 20% or below.
    /// </summary>
    public Color fullColor;
    public Color damagedColor;
    public Color dangerColor;

    [SerializeField] private Transform hpBar;
    [SerializeField] private Transform staminaBar;
    [SerializeField] private Transform indicator;
    [SerializeField] private Image hpBarFillImage;
    [SerializeField] private Image staminaBarFillImage;
    [SerializeField] private Text levelText;
    [SerializeField] private Text DamageText;
    [SerializeField] private Canvas frontCanvas;

    /// <summary>
    /// Set only by the Create methods; every later update, show and hide call checks these flags
    /// first.
    /// </summary>
    private bool hpBarCreated;
    private bool staminaBarCreated;

    private float maxHP;
    private float maxStamina;
    /// <summary>
    /// Shown as the level label and, minus one, used as the index into levelBackgrounds.
    /// </summary>
    private int levelNo = 1;

    /// <summary>
    /// Indexed by level minus one, so level 1 uses element 0.
    /// </summary>
    [SerializeField] public List<Sprite> levelBackgrounds;

    [SerializeField] public GameObject levelBackground;


    /// <summary>
    /// Records the level and maximum HP, marks the bar as created and shifts it by offset, but does
    /// not activate it; the bar first appears through ShowHPBar or UpdateHPBar. A maxHP of zero or
    /// less is stored as 0.
    /// </summary>
    public void CreateHPBar(float maxHP,int level=99,Vector2 offset = default(Vector2))
    {
        levelNo = level;
        hpBarCreated = true;
        levelText.text = level.ToString();
        
        

        if (maxHP > 0)
        {
            this.maxHP = maxHP;
        }
        else
        {
            this.maxHP = 0;
        }
        // The offset is added to the bar's current world position, so calling this twice shifts
        // the bar twice; building a Vector2 drops z, so the bar's world z becomes 0.
        hpBar.transform.position = new Vector2(hpBar.transform.position.x, hpBar.transform.position.y) + offset;
    }
    /// <summary>
    /// Unlike CreateHPBar, this activates the stamina bar at once and starts it empty.
    /// </summary>
    public void CreateStaminaBar(float maxStamina)
    {
        staminaBar.gameObject.SetActive(true);
        staminaBarCreated = true;
        if (maxStamina > 0)
        {
            this.maxStamina = maxStamina;
        }
        else
        {
            this.maxStamina = 0;
        }
        UpdateStaminaBar(0);
    }

    /// <summary>
    /// Fill is current over maximum stamina, e.g. 30 of 120 gives 0.25.
    /// </summary>
    public void UpdateStaminaBar(float currentStamina)
    {
        if(staminaBarCreated)
        {
            if(currentStamina<0)
            {
                staminaBarFillImage.fillAmount = 0;
            }
            if (staminaBarFillImage != null)
            {
                staminaBarFillImage.fillAmount = currentStamina / maxStamina;
            }
        }
        else
        {
            Debug.LogWarning("You have to create Stamina Bar first!");
        }
    }

    /// <summary>
    /// Example: 45 HP of a 100 maximum gives a fill of 0.45, which takes damagedColor, and the bar
    /// is shown.
    /// </summary>
    public void UpdateHPBar(float currentHP)
    {
        if (hpBarCreated)
        {
           
            // Below zero the bar only empties; its colour stays the last one set.
            if (currentHP < 0)
            {
                hpBarFillImage.fillAmount = 0;
            }
            else
            {
                hpBarFillImage.fillAmount = currentHP / maxHP;
                AdjustHPBarColor(hpBarFillImage.fillAmount);

                // Any update with HP at or above zero makes the bar visible again, even after
                // HideHPBar.
                ShowHPBar();

            }
        }
        else
        {
            Debug.LogWarning("You have to create HPBar first!");
        }
    }

    public void ShowHPBar()
    {
       
        if (hpBarCreated)
        {
            if (levelBackground!=null)
            {
                // Level 3 uses levelBackgrounds[2]; the sprite is reapplied every time the bar is
                // shown.
                levelBackground.GetComponent<UnityEngine.UI.Image>().sprite = levelBackgrounds[levelNo-1];
            }
           
            
            hpBar.gameObject.SetActive(true);
        }
    }

    public void HideHPBar()
    {
        if (hpBarCreated)
        {
            hpBar.gameObject.SetActive(false);
        }
    }

    public void ShowStaminaBar()
    {
        if (staminaBarCreated)
        {
            staminaBar.gameObject.SetActive(true);
        }
    }
    public void HideStaminaBar()
    {
        if (staminaBarCreated)
        {
            staminaBar.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// The indicator itself is not guarded by hpBarCreated; only the HP bar part of the call is.
    /// </summary>
    public void ShowIndicator()
    {
        indicator.gameObject.SetActive(true);
        ShowHPBar();
    }
    public void HideIndicator()
    {
        indicator.gameObject.SetActive(false);
        HideHPBar();
    }

    private void AdjustHPBarColor(float ratio)
    {
        AdjustHPBarColor(ratio, fullColor, damagedColor, dangerColor);
    }
    /// <summary>
    /// Both thresholds are strict: a ratio of exactly 0.8 counts as damaged and exactly 0.2 counts
    /// as danger, while 0.81 is full.
    /// </summary>
    private void AdjustHPBarColor(float ratio, Color _fullColor, Color _damagedColor, Color _dangerColor)
    {
        if (ratio>0.8f)
        {
            hpBarFillImage.color = _fullColor;
        }
        else if (ratio>0.2f)
        {
            hpBarFillImage.color = _damagedColor;
        }
        else
        {
            hpBarFillImage.color = _dangerColor;
        }
    }

    /// <summary>
    /// Spawns a copy of the DamageText template under frontCanvas, or under this object when
    /// frontCanvas is unset. It writes the damage number in the given colour and sizes the font by
    /// how large the damage is.
    /// </summary>
    public void ShowDamage(int damage, Color color)
    {
        try
        {
            
            Text dText = Instantiate(DamageText);
            if (frontCanvas != null)
            {
                dText.transform.SetParent(frontCanvas.transform);
            }
            else
            {
                dText.transform.SetParent(this.transform);
            }
            dText.text = damage + string.Empty;
            dText.color = color;
            // Size bands: below 60 gives 30, 60 to 99 gives 35, 100 and above gives 45; for
            // example, 75 damage is drawn at size 35.
            if (damage < 60)
            {
                dText.fontSize = 30;
            }
            else if (damage < 100)
            {
                dText.fontSize = 35;
            }
            else
            {
                dText.fontSize = 45;
            }
        
            // This removes the spawned GameObject after half a second.
            Destroy(dText.gameObject, 0.5f);
        }
        catch
        {
            // Any exception raised while spawning the text is caught here and logged, so it never
            // reaches the caller.
            Debug.Log("target destroyed, move");
        }
    }
}
