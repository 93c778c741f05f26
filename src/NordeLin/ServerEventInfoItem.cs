/*
 * One server event row with bindable Name and Description; ServerEventModel sets only Index and
 * Model, so the text fields keep their defaults.
 */
using EZData;
using UnityEngine;
using System;


namespace NordeLin
{
	public class ServerEventInfoItem : Context
	{
		private readonly Property<string> _privateNameProperty = new Property<string>();
		public Property<string> NameProperty {
			get { return _privateNameProperty; }
		}
		public string Name {
			get { return NameProperty.GetValue(); }
			set { NameProperty.SetValue(value); }
		}
        
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        public Property<string> DescriptionProperty {
            get { return _privateDescriptionProperty; }
        }
        public string Description {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        /// <summary>
        /// Zero-based position, 0 to 9 for the rows ServerEventModel adds.
        /// </summary>
        public int Index { get; set; }

        public ServerEventModel Model { get; set; }
    }
}
