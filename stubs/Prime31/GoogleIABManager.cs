// Stand-in for Prime31's GoogleIABManager (Google Play billing plug-in): the static events raised when the billing
// service answers a GoogleIAB call. Each answer is raised on a later frame, as the service's messages arrive.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class GoogleIABManager
	{
		public static event Action billingSupportedEvent;
		/// <summary>
		/// billingNotSupportedEvent, queryInventoryFailedEvent and
		/// purchaseCompleteAwaitingVerificationEvent are never raised in this stub, while Prime31's
		/// plug-in raises them when the billing service reports those outcomes.
		/// </summary>
		public static event Action<string> billingNotSupportedEvent;
		public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
		public static event Action<string> queryInventoryFailedEvent;
		public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
		public static event Action<GooglePurchase> purchaseSucceededEvent;
		public static event Action<string, int> purchaseFailedEvent;
		public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
		public static event Action<string> consumePurchaseFailedEvent;

		static readonly Queue<Action> _answers = new Queue<Action>();

		static GoogleIABManager()
		{
			Engine.FramePump += () => { for (int n = _answers.Count; n > 0; n--) _answers.Dequeue()(); };
			Engine.OnReset += _answers.Clear;
		}

		internal static void BillingSupported() { _answers.Enqueue(() => billingSupportedEvent?.Invoke()); }
		internal static void QueryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) { _answers.Enqueue(() => queryInventorySucceededEvent?.Invoke(purchases, skus)); }
		internal static void PurchaseSucceeded(GooglePurchase purchase) { _answers.Enqueue(() => purchaseSucceededEvent?.Invoke(purchase)); }
		internal static void PurchaseFailed(string error, int response) { _answers.Enqueue(() => purchaseFailedEvent?.Invoke(error, response)); }
		internal static void ConsumeSucceeded(GooglePurchase purchase) { _answers.Enqueue(() => consumePurchaseSucceededEvent?.Invoke(purchase)); }
		internal static void ConsumeFailed(string error) { _answers.Enqueue(() => consumePurchaseFailedEvent?.Invoke(error)); }
	}
}
