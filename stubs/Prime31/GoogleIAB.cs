// Stand-in for Prime31's GoogleIAB (the Google Play in-app billing calls). No billing service is rebuilt: it takes no
// payment, so a purchase fails and the inventory has no product details. Only a test's own call (PayNextPurchase) makes
// a purchase succeed; such a purchase is owned (listed by queryInventory) until consumed.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class GoogleIAB
	{
		const int UserCanceled = 1;
		static GooglePurchase _paid;
		static string _consumeError;
		static readonly List<GooglePurchase> _owned = new List<GooglePurchase>();

		static GoogleIAB() { Engine.OnReset += () => { _paid = null; _consumeError = null; _owned.Clear(); }; }

		public static void init(string publicKey)
		{
			Debug.Log("GoogleIAB.init");
			GoogleIABManager.BillingSupported();
		}

		public static void queryInventory(string[] skus)
		{
			GoogleIABManager.QueryInventorySucceeded(new List<GooglePurchase>(_owned), new List<GoogleSkuInfo>());
		}

		public static void purchaseProduct(string sku, string developerPayload)
		{
			Debug.Log("GoogleIAB.purchaseProduct " + sku);
			GooglePurchase paid = _paid;
			if (paid == null || paid.productId != sku)
			{
				GoogleIABManager.PurchaseFailed("not paid: " + sku, UserCanceled);
				return;
			}
			_paid = null;
			if (paid.purchaseState == GooglePurchase.GooglePurchaseState.Purchased) _owned.Add(paid);
			GoogleIABManager.PurchaseSucceeded(paid);
		}

		public static void consumeProduct(string sku)
		{
			Debug.Log("GoogleIAB.consumeProduct " + sku);
			GooglePurchase owned = _owned.Find(p => p.productId == sku);
			if (owned == null || _consumeError != null)
			{
				GoogleIABManager.ConsumeFailed(_consumeError ?? "not owned: " + sku);
				_consumeError = null;
				return;
			}
			_owned.Remove(owned);
			GoogleIABManager.ConsumeSucceeded(owned);
		}

		/// <summary>Test hook: the next purchase of this purchase's product is answered with it.</summary>
		public static void PayNextPurchase(GooglePurchase purchase) { _paid = purchase; }

		/// <summary>Test hook: the next consume fails with this error.</summary>
		public static void FailNextConsume(string error) { _consumeError = error; }
	}
}
