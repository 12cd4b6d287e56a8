/*
 * Event data that hands a bulk-edit menu item to handlers through its settable Override property.
 */
using System;
using gallelia.DradaVik.Shell;

namespace App.Vnc.Pages {
	public class BulkEditEventArgs : EventArgs {
		BulkEditMenuItem menuItem;

		public BulkEditMenuItem Override {
			get { return menuItem; }
			set { menuItem = value; }
		}

		public BulkEditEventArgs() { }
	}
}
