/*
 * Finds the scene's DataManager in Awake and subscribes only to UnregisterWithDataManager, whose
 * handler removes that same subscription; HudContext reads the context that eventStageViewModel
 * created in its Awake.
 */
using UnityEngine;
using NordeLin.Common;
using System;
using ObjectUtils;

namespace NordeLin
{
	public class EventStageModel : MonoBehaviour
	{
		public EventStageViewModel eventStageViewModel;

		private EventStageHudContext HudContext
		{
			get
			{
				return eventStageViewModel.HudContext;
			}
		}
		private DataManager _cachedDataManager;
		
		void Awake()
		{
			_cachedDataManager = FindObjectOfType<DataManager>();
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
		}

		private void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
		}	
	}	
}
