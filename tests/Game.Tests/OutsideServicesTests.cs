using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using Xunit;

public class OutsideServicesTests
{
    [Fact]
    public void FacebookLoginFillsTheUserFromTheLocalData()
    {
        Launch.Restart(Launch.NewSaveFolder());
        var facebook = Singleton<FacebookService>.Instance;
        Assert.False(facebook.IsLoggedIn());

        facebook.CallingFacebook();
        for (int i = 0; i < 10; i++) Runtime.Step();

        using var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "facebook-data.json")));
        var profile = data.RootElement.GetProperty("profile");
        var friends = data.RootElement.GetProperty("friends").EnumerateArray().ToList();
        var user = Singleton<User>.Instance;
        Assert.True(facebook.IsLoggedIn());
        Assert.Empty(Runtime.Errors);
        Assert.Equal(profile.GetProperty("first_name").GetString(), user.userName);
        Assert.Equal(profile.GetProperty("last_name").GetString(), user.userLastName);
        Assert.Equal(profile.GetProperty("id").GetString(), user.userPic.name);
        Assert.Equal(friends.Select(f => f.GetProperty("name").GetString()), user.userFriends.Select(f => GraphUtil.GetDataFromEntry(f, "name")));
        var best = (Dictionary<string, object>)user.scoresDataEntry[0];
        var scores = friends.Append(profile).Where(p => p.TryGetProperty("score", out _)).Select(p => p.GetProperty("score").GetInt64());
        Assert.Equal(scores.Max().ToString(), GraphUtil.GetDataFromEntry(best, "score"));
        Assert.Equal(data.RootElement.GetProperty("apprequests").EnumerateArray().Select(r => r.GetProperty("data").GetString()),
            user.requestLists.Select(r => GraphUtil.GetDataFromEntry(r, "data")));
    }

    [Fact]
    public void GoldPacksAreUnpaidAndOnlyATestsApprovalCreditsThem()
    {
        var folder = Launch.NewSaveFolder();
        Launch.Restart(folder);
        Launch.Startup();
        var users = UserService.Instance;
        var purchases = Singleton<PurchaseService>.Instance;
        int gold = users.user.totalGold;

        purchases.BuyConsumable(2);
        Runtime.Step();

        Assert.Equal(gold, users.user.totalGold);
        Assert.Contains("Purchase failed: GoldBigPile, unpaid", Debug.lines);

        purchases.ProcessPurchase(2);
        Runtime.Step();
        Launch.Restart(folder);
        Launch.Startup();

        // The Big Pile of Gold's Shop asset gives 1000, the amount the shop shows.
        Assert.Equal(gold + 1000, UserService.Instance.user.totalGold);
    }
}
