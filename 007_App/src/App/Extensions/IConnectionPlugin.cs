using System.Collections.Generic;
using System.Drawing;
using ActionGroups;
using App.ExternalApp.Pages;
using App.Pages;
using gallelia.DradaVik.Shell;
using ns6;
using RoyalDocumentLibrary;

namespace App.Extensions
{
	/// <summary>
	/// A plugin for one connection type: the tab client that connects, its dashboard, its actions
	/// tab and the icons of its connections.
	/// </summary>
	public interface IConnectionPlugin : IPlugin
	{
		bool CanHandleMultipleURIs { get; }

		string CommandArgumentId { get; }

		Icon ExternalWindowIcon { get; }

		Image ActiveIcon16 { get; }

		Image InactiveIcon16 { get; }

		Image TemplateIcon16 { get; }

		Image TemplateIcon32 { get; }

		Image TemplateIcon48 { get; }

		bool CreateAdHocConnect { get; }

		ConnectionClientBase CreateConnectionClient();

		DashboardBase CreateDashboard();

		List<string> GetExportFields();

		List<string> GetImportFields();

		RibbonTab GetActionsTab();

		void UpdateActionStates(List<RoyalBase> selectedObjects, string command = "", bool force = false);

		PresetPageSettings GetPluginDashBoardSettings();

		bool IsDashboardHidden(RoyalConnection connection);

		void SaveSettings();
	}
}
