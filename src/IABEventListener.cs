/*
 * Bridges Google Play billing callbacks from Prime31's GoogleIABManager to the game's price labels
 * and crystal purchases. OnEnable subscribes one handler to each of nine static events, and
 * OnDisable removes them. An inventory result asks IABManager.UseWhichProduct to consume each
 * owned purchase, writes formatted prices into priceList and broadcasts a PlayMaker event. A
 * completed purchase stores its signature in transactionID and requests consumption. When
 * consumption succeeds, crystals are granted through DataManager.BuyCrystal only if the consumed
 * purchase carries that same signature, and purchase or consume failures broadcast IAPBuyFail.
 */
using UnityEngine;
using Prime31;
using System.Collections.Generic;
using System;
using NordeLin;
using NordeLin.Common;
using NordeLin.Com;

public class IABEventListener : MonoBehaviour
{
	#region public prop
	public GameObject itemGrid = null;
	/// <summary>
	/// Price labels by pack: slots 0 to 5 receive the coin01, coin05, coin10, coin20, coin50 and
	/// coin60 prices, so once the list is non-empty it needs six entries when those SKUs are
	/// returned.
	/// </summary>
	public List<UILabel> priceList = new List<UILabel>();
	#endregion
	#region non public prop


	/// <summary>
	/// Looked up once in Awake; when the scene has no DataManager it stays null, and every consume
	/// success then broadcasts IAPBuyFail instead of granting crystals.
	/// </summary>
	private DataManager RefDataManager = null;
	/// <summary>
	/// Signature of the last purchase reported in the Purchased state, or empty after any other
	/// state; consumePurchaseSucceededEvent grants crystals only when the consumed purchase carries
	/// the same signature.
	/// </summary>
	private String transactionID;

	/// <summary>
	/// Version string sent with every BuyCrystal request.
	/// </summary>
	private string currentVer = "1.0.4";

	#endregion
	
	void Awake()
	{
		RefDataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
	}

	/// <summary>
	/// The handlers attach to static events, so the matching removals in OnDisable keep a disabled
	/// or destroyed listener from being called.
	/// </summary>
	void OnEnable()
	{
		// Listen to all events for illustration purposes
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}

	void billingSupportedEvent()
	{
		Debug.Log( "billingSupportedEvent" );
	}


	void billingNotSupportedEvent( string error )
	{
		Debug.Log( "billingNotSupportedEvent: " + error );
	}
	
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		Prime31.Utils.logObject( purchases );		
		Prime31.Utils.logObject( skus );

		// get all the purchased products
		if( purchases.Count > 0 )
		{
			// Each owned purchase is sent for consumption, and the resulting consume callback goes
			// through the same signature check in consumePurchaseSucceededEvent.
			foreach( var purchase in purchases )
				IABManager.UseWhichProduct(purchase.productId);
		}
		var currencyKind = "";
		foreach( var sku in skus )
		{
			// Splitting on '$' keeps the digits after the symbol: a price of "$0.99" with currency
			// code "USD" becomes "USD0.99", while a price without '$', such as "€0.99", has one
			// part and is shown unchanged.
			string[] code = sku.price.Split('$');
			currencyKind = code.Length > 1 ? sku.priceCurrencyCode + code[1] : sku.price;

			// Labels are written only when priceList has entries; unknown product ids are skipped.
			if (priceList.Count > 0)
			{
				if (sku.productId == "com.quadetor.nordelin.coin01")
				{
					priceList[0].text = currencyKind;
				}
				else if (sku.productId == "com.quadetor.nordelin.coin05")
				{
					priceList[1].text = currencyKind;
				}
				else if (sku.productId == "com.quadetor.nordelin.coin10")
				{
					priceList[2].text = currencyKind;
				}
				else if (sku.productId == "com.quadetor.nordelin.coin20")
				{
					priceList[3].text = currencyKind;
				}
				else if (sku.productId == "com.quadetor.nordelin.coin50")
				{
					priceList[4].text = currencyKind;
				}
				else if (sku.productId == "com.quadetor.nordelin.coin60")
				{
					priceList[5].text = currencyKind;
				}
			}
		}
		// Broadcast after every SKU is handled, including when the list is empty.
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ ConnectAppleConfirm");
	}


	void queryInventoryFailedEvent( string error )
	{
		Debug.Log( "queryInventoryFailedEvent: " + error );
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ ConnectAppleFail");
	}

	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Debug.Log("purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
	}

	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "purchaseSucceededEvent: " + purchase );
		// Only the Purchased state records a signature and starts consumption; each of the six
		// known ids goes to the same consume call, and any other id is ignored.
		if(purchase.purchaseState == GooglePurchase.GooglePurchaseState.Purchased) {
			transactionID = purchase.signature;
			if (purchase.productId == "com.quadetor.nordelin.coin01"){
				IABManager.UseWhichProduct(purchase.productId);
			}else if (purchase.productId == "com.quadetor.nordelin.coin05"){
				IABManager.UseWhichProduct(purchase.productId);
			}else if (purchase.productId == "com.quadetor.nordelin.coin10"){
				IABManager.UseWhichProduct(purchase.productId);
			}else if (purchase.productId == "com.quadetor.nordelin.coin20"){
				IABManager.UseWhichProduct(purchase.productId);
			}else if (purchase.productId == "com.quadetor.nordelin.coin50"){
				IABManager.UseWhichProduct(purchase.productId);
			}else if (purchase.productId == "com.quadetor.nordelin.coin60"){
				IABManager.UseWhichProduct(purchase.productId);
			}
		} else {
			// Any other state clears the stored signature, so a value from an earlier purchase is
			// not reused.
			transactionID = string.Empty;
		}
	}
	
	void purchaseFailedEvent( string error, int response )
	{
		Debug.Log( "purchaseFailedEvent: " + error + ", response: " + response );
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ IAPBuyFail");
	}

	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "consumePurchaseSucceededEvent: " + purchase );
		//Verify Process
		if(RefDataManager != null)
		{
			var m_packageName = purchase.packageName;
			var m_orderId = purchase.orderId;
			var m_productId = purchase.productId;
			var m_purchaseState = purchase.purchaseState;
			var m_purchaseToken = purchase.signature;

			// Crystals are granted only when this signature equals the one stored by
			// purchaseSucceededEvent; an unknown product id with a matching signature does
			// nothing.
			if (m_purchaseToken == transactionID) {
				// The pack code follows the product: coin01 gives Buy11, coin05 Buy66, coin10
				// Buy144, coin20 Buy333, coin50 Buy1111 and coin60 Buy3333, matching the
				// GainCrystalAmount values IABManager stores.
				if (m_productId == "com.quadetor.nordelin.coin01"){
					RefDataManager.BuyCrystal("Buy11", m_orderId, currentVer, 0);
				}else if (m_productId == "com.quadetor.nordelin.coin05"){
					RefDataManager.BuyCrystal("Buy66", m_orderId, currentVer, 0);
				}else if (m_productId == "com.quadetor.nordelin.coin10"){
					RefDataManager.BuyCrystal("Buy144", m_orderId, currentVer, 0);
				}else if (m_productId == "com.quadetor.nordelin.coin20"){
					RefDataManager.BuyCrystal("Buy333", m_orderId, currentVer, 0);
				}else if (m_productId == "com.quadetor.nordelin.coin50"){
					RefDataManager.BuyCrystal("Buy1111", m_orderId, currentVer, 0);
				}else if (m_productId == "com.quadetor.nordelin.coin60"){
					RefDataManager.BuyCrystal("Buy3333", m_orderId, currentVer, 0);
				}
			} else {
				// Trans Failure
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ IAPBuyFail");
			}
		}
		else
		{
			// Without a DataManager, the consume is reported to the UI as a failed purchase.
			PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ IAPBuyFail");
		}
	}
	
	void consumePurchaseFailedEvent( string error )
	{
		Debug.Log( "consumePurchaseFailedEvent: " + error );
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ IAPBuyFail");
	}
}
