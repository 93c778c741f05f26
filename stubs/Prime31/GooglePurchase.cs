// Stand-in for Prime31's billing data types (GooglePurchase, GoogleSkuInfo), the GUI base class of its demo scripts
// (MonoBehaviourGUI) and its Utils.logObject: plain holders of what the game reads.
using System.Collections;
using System.Linq;
using UnityEngine;

namespace Prime31
{
	public class GooglePurchase
	{
		public enum GooglePurchaseState { Purchased, Canceled }

		public string packageName;
		public string orderId;
		public string productId;
		public string signature;
		public GooglePurchaseState purchaseState;
	}

	public class GoogleSkuInfo
	{
		public string productId;
		public string price;
		public string priceCurrencyCode;
	}

	public class MonoBehaviourGUI : MonoBehaviour { }

	public static class Utils
	{
		public static void logObject(object obj)
		{
			Debug.Log(obj is IEnumerable items ? "[" + string.Join(", ", items.Cast<object>()) + "]" : obj);
		}
	}
}
