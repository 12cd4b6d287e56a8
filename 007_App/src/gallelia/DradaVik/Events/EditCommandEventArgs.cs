/*
 * Carries an edit request through the event hub: the EditCommand, the RoyalBase objects it applies
 * to, an optional reference object and URI string, and a writable Cancel flag that starts false.
 */
using RoyalDocumentLibrary;
using ns27;
using System.Collections.Generic;

namespace gallelia.DradaVik.Events
{
	public class EditCommandEventArgs : EventHubEventArgs
	{

		private bool cancel;

		private EditCommand command;

		private List<RoyalBase> objectsToEdit;

		private RoyalBase referenceObject;

		private string uriString;

		public bool Cancel
		{
			get
			{
				return this.cancel;
			}
			set
			{
				this.cancel = value;
			}
		}

		public EditCommand Command
		{
			get
			{
				return this.command;
			}
			set
			{
				this.command = value;
			}
		}

		public List<RoyalBase> ObjectsToEdit
		{
			get
			{
				return this.objectsToEdit;
			}
			set
			{
				this.objectsToEdit = value;
			}
		}

		public RoyalBase ReferenceObject
		{
			get
			{
				return this.referenceObject;
			}
			set
			{
				this.referenceObject = value;
			}
		}

		public string UriString
		{
			get
			{
				return this.uriString;
			}
			set
			{
				this.uriString = value;
			}
		}

		public EditCommandEventArgs()
		{
			this.Cancel = false;
			// Starts as an empty, non-null list so handlers can add objects without a null check,
			// though the setter can still replace it with null.
			this.ObjectsToEdit = new List<RoyalBase>();
		}
	}
}
