using System;
using App.ServerConfiguration;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using ns27;
using RoyalDocumentLibrary;

namespace Actions
{
	/// <summary>
	/// Dashboard card of a VNC connection (TightVNC and UltraVNC dashboards): the generic card with
	/// the connection's type and description, whose Edit button opens the connection's properties.
	/// The caller sets the name label.
	/// </summary>
	internal class TightVNCDashboardControl : BasicControlDashboard
	{
		private RoyalVNCConnection vncConnection;

		public TightVNCDashboardControl()
		{
			this.LabelControlGenericDashboard.Appearance.Image = PageImages.RoyalVNCConnection_48x48;
			this.SimpleButtonEdit.Click += this.SimpleButtonEdit_Click;
		}

		public RoyalVNCConnection VNCConnection
		{
			get
			{
				return this.vncConnection;
			}
			set
			{
				this.vncConnection = value;
				if (value == null)
				{
					return;
				}
				this.LabelControlObjectType.Text = value.ObjectTypeFull;
				this.LabelControlDescription.Text = value.Description;
			}
		}

		private void SimpleButtonEdit_Click(object sender, EventArgs e)
		{
			if (this.vncConnection != null)
			{
				EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, this.vncConnection, null, "");
			}
		}
	}
}
