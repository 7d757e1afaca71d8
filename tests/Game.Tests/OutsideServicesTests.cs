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

        Assert.Equal(gold + purchases.productList[2].gold, UserService.Instance.user.totalGold);
    }
}
