/*
 * Tracks the player's energy: one point comes back per restore period, and every change is saved
 * through UserService. Start fetches the service singletons, then StartChecker credits the points
 * earned since the saved lastCheckTime and sets nextTime. AddEnergy, LooseEnergy and BuyEnergy
 * change the energy later and save it. GetNextTime and EnergyPanelUpdater report the time left
 * until nextTime. The user property reads userService on every access, so the other methods need
 * Start to have run first.
 */
using System;
using UnityEngine;

public class EnergyService : Singleton<EnergyService>
{
    private UserService userService;
    private ShopService shopService;

    private CountdownService countdownService;
    private UserData user => userService.user;
    public DateTime openingTime;
    public DateTime nextTime;

    /// <summary>
    /// Minutes per point; StartChecker divides by this value, so it must not be zero.
    /// </summary>
    private int minutesForRestore = Constants.EnergyRestorePeriod;

    public EnergyPanel energyPanel;


    // Use this for initialization
    void Start()
    {
        userService = Singleton<UserService>.Instance;
        countdownService = Singleton<CountdownService>.Instance;
        shopService = Singleton<ShopService>.Instance;
        openingTime = System.DateTime.Now;
        nextTime = System.DateTime.Now.AddMinutes(minutesForRestore);
        StartChecker();
    }

    public void LooseEnergy()
    {
        user.energy--;
        userService.Save(user);
    }

    public void BuyEnergy()
    {
        Shop shop = shopService.Read(ShopType.MeatRefill);
        // Gold and energy change together; when gold is short, nothing is changed or saved.
        if (user.totalGold >= shop.goldValue)
        {
            user.totalGold -= shop.goldValue;
            user.energy = user.maxEnergy;
            userService.Save(user);
        }
    }

    public void AddEnergy()
    {
        // At full energy the call does nothing, and the countdown is not restarted.
        if (user.energy < user.maxEnergy)
        {
            user.energy++;
            Debug.Log("Energy gain");
            // Each gained point restarts the full countdown and is the last check, so the next start
            // does not count its period again.
            nextTime = DateTime.Now.AddMinutes(minutesForRestore);
            user.lastCheckTime = DateTime.Now.ToString();
            userService.Save(user);
        }
    }

    public string GetNextTime()
    {
        // Once nextTime has passed, this span is negative.
        return (nextTime - DateTime.Now).ToString();
    }

    private void StartChecker()
    {
        // An empty lastCheckTime marks a first run, so energy starts full and the clock starts
        // now.
        if (this.user.lastCheckTime == string.Empty)
        {
            this.user.energy = this.user.maxEnergy;
            this.user.lastCheckTime = DateTime.Now.ToString();
            userService.Save(this.user);
        }
        else
        {
            DateTime lastCheckTime;
            if (!DateTime.TryParse(this.user.lastCheckTime, out lastCheckTime))
            {
                Debug.Log(lastCheckTime);
            }
            // The cast truncates to whole elapsed minutes.
            int diffInMinutes = (int)(DateTime.Now - lastCheckTime).TotalMinutes;
            // With a 10-minute period and maxEnergy 5, anything over 50 minutes fills energy
            // outright.
            if (diffInMinutes > minutesForRestore * this.user.maxEnergy)
            {
                this.user.energy = this.user.maxEnergy;
                this.user.lastCheckTime = DateTime.Now.ToString();
                userService.Save(this.user);
            }
            else if (diffInMinutes < minutesForRestore)
            {
                // Less than one period has passed: nothing is credited and lastCheckTime is kept,
                // so these minutes still count on the next start, and nextTime stays a full period
                // after Start.
                Debug.LogError("Do Nothing" + nextTime + "   " + diffInMinutes + "      " + this.user.lastCheckTime);
            }
            else
            {
                // With the same numbers, 37 minutes gives 3 points, and the 7 leftover minutes
                // leave 10 - 7 = 3 minutes until the next point.
                int increseEnergy = diffInMinutes / minutesForRestore;
                int smallerNextTime = minutesForRestore - diffInMinutes % minutesForRestore;
                Debug.LogError("energy check - low  " + diffInMinutes + "--" + nextTime + this.user.lastCheckTime + "  " + increseEnergy);
                Debug.LogError("" + this.user.energy + "  " + (this.user.energy + increseEnergy) + "  " + increseEnergy);
                int start = this.user.energy;
                int end = this.user.energy + increseEnergy;
                // The loop stops at maxEnergy, so the credited points never push energy past the
                // cap.
                for (int i = start; i < end; i++)
                {
                    if (this.user.energy == this.user.maxEnergy)
                    {
                        break;
                    }
                    this.user.energy++;
                }
                // lastCheckTime moves to now, and the shortened nextTime carries the leftover
                // minutes instead.
                this.user.lastCheckTime = DateTime.Now.ToString();
                nextTime = DateTime.Now.AddMinutes(smallerNextTime);
                userService.Save(this.user);
            }
        }
    }

    public void EnergyPanelUpdater()
    {

        // Unity's object test skips the update when no panel is assigned or the panel has been
        // destroyed.
        if (energyPanel)
        {
            energyPanel.Checker(nextTime - DateTime.Now);
        }
    }
}
