/*
 * Caches the scene's DataManager in Awake and declares fields for an item grid, display strings
 * for crystals and products, a transaction id and a version string.
 */
using UnityEngine;
using Prime31;
using System.Collections.Generic;
using System;
using NordeLin;
using NordeLin.Common;
using NordeLin.Com;
using LitJson;

public class IAPEventListener : MonoBehaviour
{
	#region public prop
		public GameObject itemGrid = null;
	#endregion

	#region non public prop

		private string displayCrystal = null;
		private DataManager RefDataManager = null;
		public List<string> crystalStringList = new List<string>();
		private List<string> productStringList = new List<string>();
		String transactionID;
		
		private string currentVer = "1.0.3";
	#endregion

	void Awake()
	{
		RefDataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
	}
}
