// Buying crystals through Google Play billing (IABManager, IABEventListener) over the billing stand-in, which answers unpaid.
using System.Collections.Generic;
using System.Linq;
using NordeLin.Common;
using Parse;
using Prime31;
using UnityEngine;
using Xunit;

/// <summary>
/// Every fact starts a fresh game through GameTestHost.StartGame() and ends by requiring
/// Engine.Exceptions to be empty.
/// </summary>
public class BillingTests
{
	/// <summary>
	/// BuyWhichProduct(2) is the index these facts pair with this SKU.
	/// </summary>
	const string Coin10 = "com.quadetor.nordelin.coin10";

	static GooglePurchase Purchase(string sku, GooglePurchase.GooglePurchaseState state = GooglePurchase.GooglePurchaseState.Purchased)
	{
		// Purchased is the default state. orderId is what the server call later carries as
		// verifiedID.
		return new GooglePurchase { packageName = "com.quadetor.nordelin", productId = sku, orderId = "GPA.0001", signature = "signed-0001", purchaseState = state };
	}

	static int Count(string eventEnding)
	{
		return PlayMakerFSM.BroadcastHistory.Count(e => e.EndsWith(eventEnding));
	}

	static bool BuyCrystalSent()
	{
		return ParseCloud.Calls.Any(c => c.Name == "buyCrystal");
	}

	[Fact]
	public void BuyACrystalPack()
	{
		DataManager data = GameTestHost.StartGame();
		int quest11 = PlayerPrefs.GetInt("Quest11");
		// The reply reports a crystal total of 244. The fact then checks that the player's
		// crystals are set to this value rather than having a pack added to them.
		ParseCloud.SetReply("buyCrystal", new Dictionary<string, object> { { "success", true }, { "crystal", 244 } });
		GoogleIAB.PayNextPurchase(Purchase(Coin10));

		GameTestHost.Find<IABManager>().BuyWhichProduct(2);
		GameTestHost.RunUntilBroadcast("[G] HUD/ Preparation/ IAP/ IAPBuyConfirm");

		IDictionary<string, object> sent = ParseCloud.Calls.Single(c => c.Name == "buyCrystal").Parameters;
		Assert.Equal(new object[] { "Buy144", "GPA.0001", "1.0.4" }, new[] { sent["buyID"], sent["verifiedID"], sent["version"] });
		Assert.Equal(244, data.PlayerBasic.Crystal);
		// The Quest11 counter grows by 144, the amount named in the buyID "Buy144".
		Assert.Equal(quest11 + 144, PlayerPrefs.GetInt("Quest11"));
		Assert.Equal(0, Count("IAP/ IAPBuyFail"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void LoadTheProducts()
	{
		GameTestHost.StartGame();
		List<UILabel> prices = GameTestHost.Find<IABEventListener>().priceList;
		// Every price label is set to "-" first. After loading the products, the fact expects the
		// labels untouched and no new server call.
		prices.ForEach(label => label.text = "-");
		int calls = ParseCloud.Calls.Count;

		GameTestHost.Find<IABManager>().GetAllProduct();
		GameTestHost.RunUntilBroadcast("[G] HUD/ Preparation/ IAP/ ConnectAppleConfirm");
		Engine.Step(3);

		Assert.All(prices, label => Assert.Equal("-", label.text));
		Assert.Equal(0, Count("IAP/ IAPBuyFail"));
		Assert.Equal(calls, ParseCloud.Calls.Count);
		Assert.Empty(Engine.Exceptions);
	}

	// The branches the purchase rests on: what makes it fail or stop short of the server.

	[Fact]
	public void AnUnpaidPurchaseFailsWithoutAServerCall()
	{
		GameTestHost.StartGame();

		// No paid purchase is queued, so this buy ends in IAPBuyFail and never reaches the server.
		GameTestHost.Find<IABManager>().BuyWhichProduct(0);
		GameTestHost.RunUntilBroadcast("[G] HUD/ Preparation/ IAP/ IAPBuyFail");
		Engine.Step(3);

		Assert.Equal(11, PlayerPrefs.GetInt("GainCrystalAmount"));
		Assert.False(BuyCrystalSent());
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void APurchaseNotInThePurchasedStateIsNeitherConsumedNorAnswered()
	{
		GameTestHost.StartGame();
		// The purchase comes back Canceled. The success event is logged, but nothing is consumed,
		// no IAP broadcast is made and no server call is sent.
		GoogleIAB.PayNextPurchase(Purchase(Coin10, GooglePurchase.GooglePurchaseState.Canceled));

		GameTestHost.Find<IABManager>().BuyWhichProduct(2);
		Engine.Step(30);

		Assert.Contains(Debug.Lines, l => l.StartsWith("purchaseSucceededEvent"));
		Assert.DoesNotContain(Debug.Lines, l => l.StartsWith("GoogleIAB.consumeProduct"));
		Assert.DoesNotContain(PlayMakerFSM.BroadcastHistory, e => e.Contains("/ IAP/ "));
		Assert.False(BuyCrystalSent());
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void AFailedConsumeFailsTheBuyAndALaterSessionConsumesTheLeftoverWithoutCrystals()
	{
		GameTestHost.StartGame();
		GoogleIAB.PayNextPurchase(Purchase(Coin10));
		// The consume fails, so the buy ends in IAPBuyFail before any buyCrystal call.
		GoogleIAB.FailNextConsume("service unavailable");

		GameTestHost.Find<IABManager>().BuyWhichProduct(2);
		GameTestHost.RunUntilBroadcast("[G] HUD/ Preparation/ IAP/ IAPBuyFail");
		Assert.False(BuyCrystalSent());

		// A new Preparation scene has a new listener that kept no transaction id: the owned purchase is consumed, but fails the check.
		Application.LoadLevel("Preparation");
		Engine.Step(5);
		GameTestHost.Find<IABManager>().GetAllProduct();
		// The leftover purchase is consumed here, yet the fact still expects IAPBuyFail and no
		// buyCrystal call.
		GameTestHost.RunUntilBroadcast("[G] HUD/ Preparation/ IAP/ IAPBuyFail");

		Assert.Contains(Debug.Lines, l => l.StartsWith("consumePurchaseSucceededEvent"));
		Assert.False(BuyCrystalSent());
		Assert.Empty(Engine.Exceptions);
	}
}
