using UnityEngine;
using Xunit;

public class OutsideServicesTests
{
    [Fact]
    public void OnlyATestsApprovalCreditsAGoldPack()
    {
        var folder = Launch.NewSaveFolder();
        Launch.Restart(folder);
        Launch.Startup();
        var purchases = Singleton<PurchaseService>.Instance;
        int gold = UserService.Instance.user.totalGold;

        purchases.ProcessPurchase(2);
        Runtime.Step();
        Launch.Restart(folder);
        Launch.Startup();

        // The Big Pile of Gold's Shop asset gives 1000, the amount the shop shows.
        Assert.Equal(gold + 1000, UserService.Instance.user.totalGold);
    }
}
