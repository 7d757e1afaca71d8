/*
 * Displays and handles one shop entry. Start picks the frame, portrait and texts from the shop
 * record's category: gold packs show their gold amount and a real-money price from the purchase
 * service's product list, and everything else shows a gold cost. Clicking a gold pack starts a
 * purchase of the matching product, while meat and power-up entries spend the user's gold directly
 * on the shared user record and save it. The info button opens a details panel for either the
 * power-up or the shop record.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopItem : GenericItem<ShopItem> {

	private ShopService shopService;
	private PurchaseService purchaseService;
	private PowerUpService powerUpService;
	private UserService userService;
	private UserData user;

	public GameObject freeShopPanel;

	private PowerUp powerUp;
	public Shop shop;
	public Text title;
	public Image image;
	public Image goldImage;
	public Image frame;
	public Sprite frameGold;
	public Sprite frameMeat;
	public Sprite framePowerUp;
	public Text buyText;
	public Text price;
	private int id;

	protected override void Awake ()
	{
		base.Awake ();
		this.shopService = Singleton<ShopService>.Instance;
		this.purchaseService = Singleton<PurchaseService>.Instance;
		this.powerUpService = Singleton<PowerUpService>.Instance;
		this.userService = Singleton<UserService>.Instance;
		this.user = this.userService.user;
	}

	// Use this for initialization
	protected override void Start ()
	{
		base.Start ();
		// The title text follows the user's language, Turkish or otherwise, while the Text
		// object's name is always set to the untranslated shop name.
		this.title.text =Singleton<UserService>.Instance.user.language == Language.Turkish ? shop.nameTr : shop.name;
		this.title.name = shop.name;
		// powerUp is only read for power-up entries, and the power-up purchase cases in
		// OnItemClick depend on it being set here.
		if (this.shop.category == ShopCategory.PowerUp) {
			this.frame.sprite = this.framePowerUp;
			this.image.sprite = this.powerUpService.ReadPortrait (this.shop.powerUpType);
			this.powerUp = this.powerUpService.Read (this.shop.powerUpType);
		} else {
			this.image.sprite = this.shopService.ReadPortrait (this.shop.type);
		}
		if (this.shop.category == ShopCategory.Gold) {
			this.frame.sprite = this.frameGold;
			this.price.text = "" + this.shop.goldValue;
			this.goldImage.gameObject.SetActive (false);
			// Maps the gold shop types to product list indexes 0 to 3, from small pile to chest;
			// any other gold type falls back to index 0. OnItemClick passes the same indexes to
			// BuyConsumable, so both must stay in step with the product list order.
			int id = 0;
			if (this.shop.type == ShopType.GoldSmallPile) {
				id = 0;
			} else if (this.shop.type == ShopType.GoldMediumPile) { 
				id = 1;
			} else if (this.shop.type == ShopType.GoldBigPile) {
				id = 2;
			} else if (this.shop.type == ShopType.GoldChest) {
				id = 3;
			}
			this.buyText.text = "" + this.purchaseService.productList [id].priceString;
		} else {
			// Non-gold items put their gold cost on the buy button and clear the price text.
			this.buyText.text = "" + this.shop.goldValue;
			this.price.text = "";
		}

		if (this.shop.category == ShopCategory.Meat) {
			this.frame.sprite = this.frameMeat;
		}
	}

	public override void OnItemClick ()
	{
		base.OnItemClick ();
		Animator btnAnim = GetComponent<Animator> ();
		// Gold packs request the store purchase and then open the gold panel right away.
		switch (this.shop.type) {
		case ShopType.GoldBigPile:
		
			this.purchaseService.BuyConsumable (2);
			btnAnim.SetTrigger ("Play");
			navigation.InstantiatePanel(PanelType.GoldPanel, true);
			break;
		case ShopType.GoldChest:
			this.purchaseService.BuyConsumable (3);
			btnAnim.SetTrigger ("Play");
			navigation.InstantiatePanel(PanelType.GoldPanel, true);

			break;
		case ShopType.GoldMediumPile:
			this.purchaseService.BuyConsumable (1);
			btnAnim.SetTrigger ("Play");
			navigation.InstantiatePanel(PanelType.GoldPanel, true);

			break;
		case ShopType.GoldSmallPile:
			this.purchaseService.BuyConsumable (0);
			btnAnim.SetTrigger ("Play");
				navigation.InstantiatePanel(PanelType.GoldPanel, true);

			break;
		case ShopType.MeatIncrease:
			// Meat items cost gold and do nothing when the user cannot afford them. Increase
			// raises max energy by one, and refill sets energy to the max.
			if (this.user.totalGold >= this.shop.goldValue) {
				btnAnim.SetTrigger ("Play");
				this.user.totalGold -= this.shop.goldValue;
				this.user.maxEnergy++;
				this.userService.Save (this.userService.user);
			}
			break;
		case ShopType.MeatRefill:
			if (this.user.totalGold >= this.shop.goldValue) {
				btnAnim.SetTrigger ("Play");
				this.user.totalGold -= this.shop.goldValue;
				this.user.energy = this.user.maxEnergy;
				this.userService.Save (this.userService.user);
			}
			break;
		// Each power-up case shows an alert until the last unlocked level number exceeds 5. After
		// that it spends the gold and adds one to the owned count of the matching type; for
		// example, with 120 gold and a cost of 100, gold drops to 20 and the count rises by one.
		case ShopType.PAreaHeal:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					btnAnim.SetTrigger ("Play");
					this.user.totalGold -= this.shop.goldValue;
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PArmyHeal:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					btnAnim.SetTrigger ("Play");
					this.user.totalGold -= this.shop.goldValue;
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PFireball:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					btnAnim.SetTrigger ("Play");
					this.user.totalGold -= this.shop.goldValue;
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PFreeze:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					btnAnim.SetTrigger ("Play");
					this.user.totalGold -= this.shop.goldValue;
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PLightning:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					btnAnim.SetTrigger ("Play");
					this.user.totalGold -= this.shop.goldValue;
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PPlus10Seconds:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				// Plus10Seconds also needs a current level with id above 5. With no current level,
				// the null-propagated comparison is false, so nothing is bought.
				if (this.user.totalGold >= this.shop.goldValue && Singleton<LevelService>.Instance.level?.id > 5) {
					this.user.totalGold -= this.shop.goldValue;
					btnAnim.SetTrigger ("Play");
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PViking:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					btnAnim.SetTrigger ("Play");
					this.user.totalGold -= this.shop.goldValue;
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		case ShopType.PWizard:
			if (this.userService.user.lastUnlockedLevelNo > 5) {
				if (this.user.totalGold >= this.shop.goldValue) {
					this.user.totalGold -= this.shop.goldValue;
					btnAnim.SetTrigger ("Play");
					UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
					upUp.count++;
					this.userService.Save (this.user);
				}
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			}
			break;
		default:
			break;
		}
			
	}

	/// <summary>
	/// Power-up entries open the power-up panel with the power-up read in Start; other entries open
	/// the shop item panel with the shop record.
	/// </summary>
	public void OnInfoClick ()
	{
		if (this.shop.category == ShopCategory.PowerUp) {	
			GameObject pPanel = this.navigation.InstantiatePanel(PanelType.PowerUpPanel, true);
			pPanel.GetComponent<PowerUpPanel> ().powerUp = this.powerUp;
		} else {			 
			GameObject sIPanel = this.navigation.InstantiatePanel(PanelType.ShopItemPanel, true);
			sIPanel.GetComponent<ShopItemPanel> ().shop = this.shop;
		}
	}

}
