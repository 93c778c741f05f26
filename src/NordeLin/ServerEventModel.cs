/*
 * After a 0.3-second delay started from Start, appends ten empty event rows to the view model's
 * list, each carrying its index and this model.
 */
using EZData;
using UnityEngine;
using System.Collections;
using NordeLin.Common;

namespace NordeLin
{
	public class ServerEventModel : MonoBehaviour
	{
		public ServerEventViewModel serverEventViewModel;

		void Start()
		{
			StartCoroutine( TestSetServerEvent() );
		}

		IEnumerator TestSetServerEvent()
		{
			yield return new WaitForSeconds(0.3f);

			// With no view model assigned, the coroutine ends without adding rows.
			if(serverEventViewModel != null)
			{
				Collection<ServerEventInfoItem> serverEventInfos = serverEventViewModel.HudContext.ServerEventInfos;

				for (int i = 0; i < 10; i++)
				{
					ServerEventInfoItem serverEventInfo = new ServerEventInfoItem
					{
						Index = i,
						Model = this
					};
					serverEventInfos.Add(serverEventInfo);
				}
			}
		}
	}
}
