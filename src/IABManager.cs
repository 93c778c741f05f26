/*
 * Starts Prime31's Google Play billing with a public key in Start, queries the six crystal packs,
 * and starts or consumes purchases. Their results arrive as GoogleIABManager events handled by
 * IABEventListener.
 */
using UnityEngine;
using Prime31;

public class IABManager : MonoBehaviourGUI
{
	void Start()
	{
		var key = "your public key from the Android developer portal here";
		key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

		GoogleIAB.init( key );
	}
	
	/// <summary>
	/// Results arrive through queryInventorySucceededEvent or queryInventoryFailedEvent.
	/// </summary>
	public void GetAllProduct()
	{
		string[] skus = { "com.quadetor.nordelin.coin01", "com.quadetor.nordelin.coin05", "com.quadetor.nordelin.coin10", "com.quadetor.nordelin.coin20", "com.quadetor.nordelin.coin50", "com.quadetor.nordelin.coin60"};
		GoogleIAB.queryInventory(skus);
	}

	public void BuyWhichProduct (int productNumber)
	{
		// Numbers 0 to 5 select a pack, and the crystal amount is saved under GainCrystalAmount
		// before the purchase starts; any other number does nothing.
		if(productNumber == 0)
		{
			PlayerPrefs.SetInt("GainCrystalAmount", 11);
			GoogleIAB.purchaseProduct("com.quadetor.nordelin.coin01", "payload that gets stored and returned" );
		}
		else if(productNumber == 1)
		{
			PlayerPrefs.SetInt("GainCrystalAmount", 66);
			GoogleIAB.purchaseProduct("com.quadetor.nordelin.coin05", "payload that gets stored and returned" );
		}
		else if(productNumber == 2)
		{
			PlayerPrefs.SetInt("GainCrystalAmount", 144);
			GoogleIAB.purchaseProduct("com.quadetor.nordelin.coin10", "payload that gets stored and returned" );
		}
		else if(productNumber == 3)
		{
			PlayerPrefs.SetInt("GainCrystalAmount", 333);
			GoogleIAB.purchaseProduct("com.quadetor.nordelin.coin20", "payload that gets stored and returned" );
		}
		else if(productNumber == 4)
		{
			PlayerPrefs.SetInt("GainCrystalAmount", 1111);
			GoogleIAB.purchaseProduct("com.quadetor.nordelin.coin50", "payload that gets stored and returned" );
		}
		else if(productNumber == 5)
		{
			PlayerPrefs.SetInt("GainCrystalAmount", 3333);
			GoogleIAB.purchaseProduct("com.quadetor.nordelin.coin60", "payload that gets stored and returned" );
		}
	}
	
	
	/// <summary>
	/// Static, so the listener can request consumption without an instance; the outcome arrives as
	/// a consume success or failure event.
	/// </summary>
	public static void UseWhichProduct( string productId )
	{
		GoogleIAB.consumeProduct( productId );
	}
}
