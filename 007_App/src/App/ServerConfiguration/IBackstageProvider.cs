/*
 * Plugin contract that supplies a backstage title and description and adds its own entries to a
 * list the caller provides.
 */
using System.Collections.Generic;
using ActionGroups;

namespace App.ServerConfiguration
{
	interface IBackstageProvider : IPlugin
    {
        string BackstageTitle { get; }

        string BackstageDescription { get; }

        void AddBackstageItems(List<RoyalDocumentLibrary.RoyalBase> items);
    }
}
