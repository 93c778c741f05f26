/*
 * Keeps the currency HUD in step with the player's basic data. Awake finds the DataManager in the
 * scene and subscribes to PlayerBasicUpdated, so each update copies Crystal and Gold from
 * DataManager.PlayerBasic into the view model's HudContext; UnregisterWithDataManager removes both
 * handlers. UpdateCurrencyInfo lets other code force the same copy.
 */
using UnityEngine;
using System.Collections;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using NordeLin.Common;
using System;
using ObjectUtils;

namespace NordeLin
{
	public class CurrencyInfoModel : MonoBehaviour
	{
		public CurrencyInfoViewModel currencyInfoViewModel;

		/// <summary>
		/// Read through currencyInfoViewModel each time, so that field must be assigned and its
		/// Awake must already have created the context before any update arrives.
		/// </summary>
		private CurrencyInfoHudContext HudContext
		{
			get
			{
				return currencyInfoViewModel.HudContext;
			}
		}
		private DataManager _cachedDataManager;
		private PlayerBasic PlayerBasic
		{
			get
			{
				return _cachedDataManager.PlayerBasic;
			}
		}
		
		private void Awake()
		{
			// If no DataManager exists, FindObjectOfType returns null and the subscriptions below
			// throw.
			_cachedDataManager = FindObjectOfType<DataManager>();
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerBasicUpdated += HandlePlayerBasicUpdated;
		}

		private void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerBasicUpdated -= HandlePlayerBasicUpdated;
		}

		private void HandlePlayerBasicUpdated (object sender, EventArgs e)
		{
			SetCurrencyInfo();
		}
		private void HandlePlayerBasicDataUpdated(object sender, EventArgs e)
		{
		}
		
		private void Start()
		{
		}

		private void SetCurrencyInfo()
		{
			HudContext.Crystal = PlayerBasic.Crystal;
			HudContext.Gold = PlayerBasic.Gold;
		}
		
		private IEnumerator TestSetCurrencyInfo()
		{
			yield return new WaitForSeconds(0.3f);
			
			if (currencyInfoViewModel != null)
			{
				currencyInfoViewModel.HudContext.Crystal = 20;
				currencyInfoViewModel.HudContext.Gold = 25684;
			}
		}

		public void UpdateCurrencyInfo()
		{
			SetCurrencyInfo();
		}
	}	
}
