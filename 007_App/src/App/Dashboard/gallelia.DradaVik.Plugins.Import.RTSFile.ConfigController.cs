/*
 * Manages task settings read from an XML file and exposes the base controller's config data typed
 * as TaskSettingsData. The constructor installs an empty settings object so Configuration is
 * non-null before any load. LoadAndAssignMissingTaskIds loads the file and then gives each task
 * with a null or blank TaskID a new ID. The importer needs these IDs because it links connections
 * to tasks by TaskID.
 */
using System;
using System.Linq;

namespace App.Dashboard
{
    //
    // Summary:
    //     gallelia.DradaVik.Plugins.Import.RTSFile.ConfigController class
    internal class TaskConfigController : gallelia.DradaVik.Plugins.Import.RTSFile.ConfigControllerBase
    {
        //
        // Summary:
        //     Gets or sets Configuration
        //
        // Returns:
        //     Configuration
        public gallelia.DradaVik.Plugins.Import.RTSFile.TaskSettingsData Configuration
        {
            get
            {
                return (gallelia.DradaVik.Plugins.Import.RTSFile.TaskSettingsData)base._ConfigData;
            }
            set
            {
                base._ConfigData = value;
            }
        }

        //
        // Summary:
        //     Loads configuration from xml file
        public void LoadAndAssignMissingTaskIds(string fileName)
        {
            Load(fileName);
            foreach (gallelia.DradaVik.Plugins.Import.RTSFile.Task task in ((gallelia.DradaVik.Plugins.Import.RTSFile.TaskSettingsData)base._ConfigData).Tasks)
            {
                // Only null or whitespace IDs are replaced; repeated non-blank IDs are kept as
                // loaded.
                if (task.TaskID == null || task.TaskID.Trim().Length == 0)
                {
                    task.TaskID = ((gallelia.DradaVik.Plugins.Import.RTSFile.TaskSettingsData)base._ConfigData).TaskIdGetNew();
                }
            }
        }

        public TaskConfigController()
        {
            base._ConfigData = new gallelia.DradaVik.Plugins.Import.RTSFile.TaskSettingsData();
        }
    }
}
