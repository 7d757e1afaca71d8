/*
 * Each test plays from the main menu with Host.Execute commands, "click" with an object path that
 * may carry an index such as [0], and "wait" with seconds, then checks the screen as text through
 * Host.Show and the player's record through User. Launch.AtMenu restarts the engine over a save
 * folder, so User fetches the record from the current UserService on each use instead of holding
 * one. Returning and NoMeatPopup build the two starting states the tests reuse: a saved record
 * loaded by a second start, and the no-meat popup over the menu. Each test also asserts that
 * Runtime.Errors is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The loadout, shop, energy and ad jobs, each run through the player from the program's start:
/// armies, power-ups and the commander from the main menu, the shop's goods, and the no-meat popup.
/// </summary>
public class LoadoutShopEnergyTests
{
    /// <summary>
    /// Read afresh on each use, so after any restart it is the new start's record.
    /// </summary>
    static UserData User => UserService.Instance.user;

    /// <summary>Changes the record as a returning player's would be, saved, then starts again.</summary>
    static Host Returning(Action<UserData> change)
    {
        // The first start applies the change and saves it; the second start over the same folder
        // loads it as a returning player's record, and its host is the one returned.
        var folder = Launch.NewSaveFolder();
        Launch.AtMenu(folder, change);
        return Launch.AtMenu(folder);
    }

    static List<ArmyType> SelectedArmies() => User.userArmies.Where(a => a.isSelected).Select(a => a.type).ToList();

    static List<PowerUpType> SelectedPowerUps() => User.powerUps.Where(p => p.isSelected).Select(p => p.type).ToList();

    [Fact]
    public void ArmiesAreChosenAndRemovedInTheArmyListAndTheChoiceIsSaved()
    {
        var folder = Launch.NewSaveFolder();
        var host = Launch.AtMenu(folder);
        // Opens the army list, unlocks the first available army and waits for the unlock to finish
        // before using it.
        host.Execute("click ArmyButton");
        host.Execute("wait 0.1");
        host.Execute("click Available/ArmyItem(Clone)/UnlockButton");
        host.Execute("wait 3");

        host.Execute("click Available/ArmyItem(Clone)/UseButton");
        // Using it adds ElfArcher after Barbarian, which is already selected.
        Assert.Equal(new[] { ArmyType.Barbarian, ArmyType.ElfArcher }, SelectedArmies());
        // RemoveButton[0] is the first selected row, Barbarian, which leaves ElfArcher.
        host.Execute("click Selected/ArmyItem(Clone)/RemoveButton[0]");
        host.Execute("wait 0.1");

        var list = host.Show();
        Assert.Single(SelectedArmies());
        Assert.Contains("RemoveButton: [button] \"REMOVE\"", list);
        Assert.Contains("UseButton: [button] \"USE\"", list);
        Assert.Empty(Runtime.Errors);
        // A new start over the same folder shows that the removal was saved.
        Launch.AtMenu(folder);
        Assert.Equal(new[] { ArmyType.ElfArcher }, SelectedArmies());
    }

    [Fact]
    public void TheNextArmyIsUnlockedForItsGoldAndShortGoldOpensTheShop()
    {
        var host = Launch.AtMenu();
        // 150 gold covers the first price of 100 but not the next one of 200.
        User.totalGold = 150;
        host.Execute("click ArmyButton");
        host.Execute("wait 0.1");
        Assert.Contains("UnlockButton: [button] \"100\"", host.Show());

        host.Execute("click UnlockButton");
        host.Execute("wait 3");
        // 150 − 100 = 50 is left, and the next army's button now asks 200.
        Assert.Equal(50, User.totalGold);
        Assert.True(UserService.Instance.getUserArmy(ArmyType.ElfArcher).isUnlocked);
        Assert.Contains("UnlockButton: [button] \"200\"", host.Show());

        // 50 is short of 200, so gold and the Healer stay as they were and the shop opens instead.
        host.Execute("click UnlockButton");
        Assert.Equal(50, User.totalGold);
        Assert.False(UserService.Instance.getUserArmy(ArmyType.Healer).isUnlocked);
        Assert.Contains("Title[1]: \"SHOP\"", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AnArmysPageShowsItAndUpgradesItForTheLevelsPrice()
    {
        var host = Launch.AtMenu();
        host.Execute("click ArmyButton");
        host.Execute("wait 0.1");
        // A fresh record starts with 500 gold and Barbarian at level 1, whose upgrade costs 100.
        host.Execute("click Selected/ArmyItem(Clone)");
        var page = host.Show();
        Assert.Contains("\"Barbarian\"", page);
        Assert.Contains("UpgradeButton: [button] \"UPGRADE\" \"100\"", page);

        host.Execute("click UpgradeButton");
        // 500 − 100 = 400, and the next upgrade costs 200.
        Assert.Equal(400, User.totalGold);
        Assert.Equal(2, UserService.Instance.getUserArmy(ArmyType.Barbarian).levelNo);
        Assert.Contains("UpgradeButton: [button] \"UPGRADE\" \"200\"", host.Show());

        // 150 is below 200, so the click leaves the level at 2 and opens the shop.
        User.totalGold = 150;
        host.Execute("click UpgradeButton");
        Assert.Equal(2, UserService.Instance.getUserArmy(ArmyType.Barbarian).levelNo);
        Assert.Contains("\"SHOP\"", host.Show());
        host.Execute("click ArmyPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");
        Assert.DoesNotContain("UpgradeButton", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void PowerUpsWaitForLevelFiveThenUpToThreeAreChosenAndOneRemoved()
    {
        var host = Launch.AtMenu();
        host.Execute("click PowerUpButton");
        host.Execute("wait 0.1");
        // Before level 5 is unlocked, buying and using both answer with the unlock message and
        // select nothing.
        host.Execute("click BuyButton[0]");
        host.Execute("click UseButton");
        Assert.Contains("\"Powerups will unlock after level 5\"", host.Show());
        Assert.Empty(SelectedPowerUps());

        // lastUnlockedLevelNo 5 opens power-ups, and a count of 1 on each gives every one
        // something to use.
        host = Returning(user =>
        {
            user.lastUnlockedLevelNo = 5;
            user.lastLevelNo = 4;
            user.powerUps.ForEach(p => p.count = 1);
        });
        host.Execute("click PowerUpButton");
        host.Execute("wait 0.1");
        // Three clicks on the first Use button select, in order, Fireball, AreaHeal and
        // Plus10Seconds.
        for (int i = 0; i < 3; i++) host.Execute("click Available/PowerUpItem(Clone)/UseButton[0]");
        Assert.Equal(new[] { PowerUpType.Fireball, PowerUpType.AreaHeal, PowerUpType.Plus10Seconds }, SelectedPowerUps());
        // A fourth use is refused with the limit message, and the count stays 3.
        host.Execute("click Available/PowerUpItem(Clone)/UseButton[0]");
        Assert.Contains("\"You can use maximum 3 Powerups\"", host.Show());
        Assert.Equal(3, SelectedPowerUps().Count);

        // RemoveButton[1] drops the second choice, AreaHeal.
        host.Execute("click RemoveButton[1]");
        Assert.Equal(new[] { PowerUpType.Fireball, PowerUpType.Plus10Seconds }, SelectedPowerUps());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void APowerUpIsBoughtFromItsRowAndItsPageWaitsForLevelSix()
    {
        var host = Launch.AtMenu();
        host.Execute("click PowerUpButton");
        host.Execute("wait 0.1");
        Assert.Contains("BuyButton[0]: [button] \"20\"", host.Show());

        // The first row's price of 20 is taken: 500 − 20 = 480, and Fireball's count goes to 1.
        host.Execute("click BuyButton[0]");
        host.Execute("wait 0.1");
        Assert.Equal(480, User.totalGold);
        Assert.Equal(1, UserService.Instance.getUserPowerUp(PowerUpType.Fireball).count);
        Assert.Contains("PowerUpItem(Clone)[0]: [button] \"x1\"", host.Show());

        host.Execute("click PowerUpItem(Clone)[0]");
        Assert.Contains("BuyButton[5]: [button] \"BUY\" \"20\"", host.Show());
        // Buying from the page at this level shows the unlock message and leaves 480 gold and a
        // count of 1.
        host.Execute("click PowerUpPanel(Clone)/BuyButton");
        Assert.Contains("\"Powerups will unlock after level 5\"", host.Show());
        Assert.Equal(480, User.totalGold);
        Assert.Equal(1, UserService.Instance.getUserPowerUp(PowerUpType.Fireball).count);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheCommanderIsUpgradedForGoldAndLiftsThePowerUpsAndItsArmies()
    {
        var host = Launch.AtMenu();
        host.Execute("click CommanderButton");
        host.Execute("wait 0.1");
        var page = host.Show();
        Assert.Contains("\"Viking\"", page);
        // The commander's first upgrade costs 200 of the starting 500.
        Assert.Contains("UpgradeButton: [button] \"UPGRADE\" \"200\"", page);

        host.Execute("click UpgradeButton");
        // Gold is 300; the commander, Fireball, VikingArmy and WizardArmy go to level 2, while
        // GoblinBossFireBall and Barbarian stay at 1.
        Assert.Equal(300, User.totalGold);
        Assert.Equal(2, UserService.Instance.getUserCommander(CommanderType.Viking).levelNo);
        Assert.Equal(2, UserService.Instance.getUserPowerUp(PowerUpType.Fireball).levelNo);
        Assert.Equal(1, UserService.Instance.getUserPowerUp(PowerUpType.GoblinBossFireBall).levelNo);
        Assert.Equal(2, UserService.Instance.getUserArmy(ArmyType.VikingArmy).levelNo);
        Assert.Equal(2, UserService.Instance.getUserArmy(ArmyType.WizardArmy).levelNo);
        Assert.Equal(1, UserService.Instance.getUserArmy(ArmyType.Barbarian).levelNo);
        Assert.Contains("UpgradeButton: [button] \"UPGRADE\" \"400\"", host.Show());

        // The next upgrade asks 400, more than 300, so gold is unchanged and the shop opens.
        host.Execute("click UpgradeButton");
        Assert.Equal(300, User.totalGold);
        Assert.Contains("\"SHOP\"", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AGoldPackIsAskedOfTheStoreAnswersUnpaidAndCreditsNothing()
    {
        var host = Launch.AtMenu();
        host.Execute("click ShopButton");
        host.Execute("wait 0.1");
        Assert.Contains("BuyText[2]: \"$4.99\"", host.Show());

        // The third gold entry, priced $4.99, opens a GOLD popup; the store answers unpaid, which
        // is logged, and no gold is added.
        host.Execute("click GoldContent/ShopItem(Clone)[2]");
        Assert.Contains("Title[1]: \"GOLD\"", host.Show());
        Assert.Contains("Purchase failed: GoldBigPile, unpaid", Debug.lines);
        // After 3 seconds the popup has closed and gold is still the starting 500.
        host.Execute("wait 3");
        Assert.DoesNotContain("\"GOLD\"", host.Show());
        Assert.Equal(500, User.totalGold);

        // The pack's own page asks the store the same.
        host.Execute("click GoldContent/ShopItem(Clone)/InfoButton[0]");
        host.Execute("click ShopItemPanel(Clone)/BuyButton");
        // InfoButton[0] opened the first pack, so the log names GoldSmallPile; gold stays 500.
        Assert.Contains("Purchase failed: GoldSmallPile, unpaid", Debug.lines);
        Assert.Equal(500, User.totalGold);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void MeatIsRefilledAndItsStorageEnlargedForGoldFromTheShopAndTheItemsPage()
    {
        var host = Launch.AtMenu();
        User.energy = 2;
        host.Execute("click ShopButton");
        host.Execute("wait 0.1");
        host.Execute("click MeatContent/ShopItem(Clone)[0]");
        // The refill costs 50: energy goes from 2 to the maximum 5, and gold to 500 − 50 = 450.
        Assert.Equal((5, 5, 450), (User.energy, User.maxEnergy, User.totalGold));
        host.Execute("click MeatContent/ShopItem(Clone)[1]");
        // Enlarging costs 200: the maximum goes to 6 but energy stays 5, and gold goes to 450 −
        // 200 = 250.
        Assert.Equal((5, 6, 250), (User.energy, User.maxEnergy, User.totalGold));

        host.Execute("click MeatContent/ShopItem(Clone)/InfoButton[1]");
        Assert.Contains("BuyButton: [button] \"BUY\" \"200\"", host.Show());
        host.Execute("click ShopItemPanel(Clone)/BuyButton");
        // The item's page sells the same for 200: the maximum goes to 7, and gold to 250 − 200 =
        // 50.
        Assert.Equal((5, 7, 50), (User.energy, User.maxEnergy, User.totalGold));
        host.Execute("click ShopItemPanel(Clone)/BuyButton");
        // 50 is short of 200, so nothing changes.
        Assert.Equal((5, 7, 50), (User.energy, User.maxEnergy, User.totalGold));
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void ShopPowerUpsSellAfterLevelFiveFromTheRowAndFromTheirPage()
    {
        var host = Launch.AtMenu();
        host.Execute("click ShopButton");
        host.Execute("wait 0.1");
        host.Execute("click PowerUpContent/ShopItem(Clone)[0]");
        Assert.Contains("\"Powerups will unlock after level 5\"", host.Show());
        Assert.Equal(0, UserService.Instance.getUserPowerUp(PowerUpType.Fireball).count);

        // With level 6 unlocked, the first entry sells a Fireball for 25: 500 − 25 = 475.
        User.lastUnlockedLevelNo = 6;
        host.Execute("click PowerUpContent/ShopItem(Clone)[0]");
        Assert.Equal((1, 475), (UserService.Instance.getUserPowerUp(PowerUpType.Fireball).count, User.totalGold));
        // The third entry leaves Plus10Seconds at 0 and gold at 475.
        host.Execute("click PowerUpContent/ShopItem(Clone)[2]");
        Assert.Equal((0, 475), (UserService.Instance.getUserPowerUp(PowerUpType.Plus10Seconds).count, User.totalGold));
        host.Execute("click PowerUpContent/ShopItem(Clone)/InfoButton[0]");
        host.Execute("click PowerUpPanel(Clone)/BuyButton");
        // The Fireball page sells for 20: the count goes to 2, and gold to 475 − 20 = 455.
        Assert.Equal((2, 455), (UserService.Instance.getUserPowerUp(PowerUpType.Fireball).count, User.totalGold));
        Assert.Empty(Runtime.Errors);
    }

    /// <summary>
    /// Saves a record with no energy and the given gold, then asks for the game scene; after 1.1
    /// seconds the menu shows the no-meat popup instead.
    /// </summary>
    static Host NoMeatPopup(int gold = 500)
    {
        var host = Launch.AtMenu();
        User.energy = 0;
        User.totalGold = gold;
        UserService.Instance.Save(User);
        NavigationService.Instance.OpenGameScene();
        host.Execute("wait 1.1");
        return host;
    }

    [Fact]
    public void MeatComesBackOverTimeWhileClosedAndWhileThePopupCountsDown()
    {
        var host = Returning(user =>
        {
            user.energy = 1;
            // 65 minutes since the last check gives back two units, so energy 1 reads 3 at the
            // start.
            user.lastCheckTime = DateTime.Now.AddMinutes(-65).ToString();
        });
        Assert.Contains("EnergyText: \"3\"", host.Show());

        // The game has been open a whole period since the last check; the unit it gives is not
        // counted again by the next start.
        host = NoMeatPopup();
        // Right after the popup opens, its countdown shows 29 followed by two digits.
        Assert.Matches("TimeText: \"29 \\. \\d\\d\"", host.Show());
        // Moving the last check 31 minutes back and the next tick a second into the past makes the
        // running countdown award one unit during the wait.
        User.lastCheckTime = DateTime.Now.AddMinutes(-31).ToString();
        EnergyService.Instance.nextTime = DateTime.Now.AddSeconds(-1);
        host.Execute("wait 2.2");
        Assert.Equal(1, User.energy);
        Assert.DoesNotContain("NotEnMeat", host.Show());
        Assert.Empty(Runtime.Errors);
        // persistentDataPath is the folder that NoMeatPopup's start saved to; starting over it
        // still shows energy 1.
        host = Launch.AtMenu(Application.persistentDataPath);
        Assert.Contains("EnergyText: \"1\"", host.Show());
    }

    [Fact]
    public void StartingALevelWithNoMeatOpensThePopupWhichSellsAFullRefillOrOpensTheShopWhenGoldIsShort()
    {
        var host = NoMeatPopup();
        var popup = host.Show();
        Assert.Contains("== MenuScene ==", popup);
        Assert.Contains("NotEnMeat: \"You don't have enough meat!\"", popup);
        // A full refill from the popup costs 50.
        Assert.Contains("BuyButton: [button] \"Buy Now\" \"50\"", popup);
        Assert.Contains("AdButton: [button] \"Watch Ad\"", popup);
        Assert.Equal(0, User.energy);
        host.Execute("click BuyButton");
        Assert.Contains("\"You have succesfully purchased meat\"", host.Show());
        // Energy goes to 5 and gold to 500 − 50 = 450; the popup closes within 1.5 seconds.
        Assert.Equal((5, 450), (User.energy, User.totalGold));
        host.Execute("wait 1.5");
        Assert.DoesNotContain("BuyButton", host.Show());

        // With 40 gold, short of 50, the Buy button opens the shop and changes nothing.
        host = NoMeatPopup(gold: 40);
        host.Execute("click BuyButton");
        Assert.Contains("\"SHOP\"", host.Show());
        Assert.Equal((0, 40), (User.energy, User.totalGold));
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AWatchedAdSpinsTheWheelOfFortuneWhichGivesGoldOrMeat()
    {
        // Each message the wheel can show, with the gold and meat it must have added.
        var rewards = new Dictionary<string, (int gold, int meat)>
        {
            ["You gained 10 gold"] = (10, 0), ["You gained 20 gold"] = (20, 0), ["You gained 1 meat"] = (0, 1),
            ["You gained 3 meat"] = (0, 3), ["You gained 5 meat"] = (0, 5), ["You gained nothing try again later"] = (0, 0),
        };
        var host = NoMeatPopup();
        host.Execute("click AdButton");
        host.Execute("wait 0.1");
        Assert.DoesNotContain("NotEnMeat", host.Show());
        // The ad closes the popup and stamps lastAdShowTime on the record.
        Assert.NotEqual("", User.lastAdShowTime);

        host.Execute("wait 4.6");
        // Exactly one reward message must be on screen after the spin; its gold is measured from
        // the 500 that NoMeatPopup set, and its meat from energy 0.
        var message = rewards.Keys.Single(m => host.Show().Contains("Description: \"" + m + "\""));
        Assert.Equal(rewards[message], (User.totalGold - 500, User.energy));
        host.Execute("wait 2.1");
        Assert.DoesNotContain(message, host.Show());
        Assert.Empty(Runtime.Errors);

        // From a paused game with no meat, Restart opens the popup; the wheel hides the pause
        // window (its "Pause" object) while it spins and shows it again when it closes.
        Launch.Restart(Launch.NewSaveFolder());
        User.lastPlayedTutorialLevelNo = 5;
        // The last check is set to now, so no time-based refill lifts energy above 0 before the
        // popup.
        User.lastCheckTime = DateTime.Now.ToString();
        User.energy = 0;
        UserService.Instance.Save(User);
        var game = new Host(System.IO.TextWriter.Null);
        game.Start("GameScene");
        game.Execute("wait 1.5");
        game.Execute("click PauseButton");
        game.Execute("click RestartButton");
        game.Execute("wait 1");
        game.Execute("click AdButton");
        game.Execute("wait 0.1");
        // The pause panel's Pause child is inactive while the wheel spins.
        Assert.False(GameObject.Find("PausePanel(Clone)").transform.Find("Pause").gameObject.activeSelf);
        Assert.DoesNotContain("ContinueButton", game.Show());
        game.Execute("wait 7");
        // After 7 seconds the wheel has closed and the pause window's Continue button shows again.
        Assert.Contains("ContinueButton: [button] \"Continue\"", game.Show());
        Assert.Empty(Runtime.Errors);
    }
}
