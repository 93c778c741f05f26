/*
 * Binding context holding the server event list, which ServerEventModel fills, plus a reference
 * back to that model.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
	public class ServerEventHudContext : Context
	{
		private readonly Collection<ServerEventInfoItem> _privateServerEventInfos = new Collection<ServerEventInfoItem>(false);
		public Collection<ServerEventInfoItem> ServerEventInfos {
			get { return _privateServerEventInfos; }
		}
		public ServerEventModel Model { get; set; }

		public ServerEventHudContext(ServerEventModel model)
		{
			Model = model;
		}
	}
}
