/*
 * Reports every drive on the machine as a paged result table. Drives are sorted by name so that a
 * given offset window selects the same rows. Drives that are not ready get placeholder values. For
 * ready drives, the format name is reduced to ASCII word characters. TotalRecords always counts
 * all drives, regardless of the window.
 */
using CytaTro.Server.RoyalServer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace RoyalServer.ManagementEndpoint.Module.FileSystem
{
    class ModuleCommand_ListDrives : RoyalManagementEndpointModuleCommandBase
    {
        #region Properties

        public override string Name
        {
            get { return "ListDrives"; }
        }

        #endregion

        public ModuleCommand_ListDrives()
        {
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            // The column order must match the object arrays built for both ready and not-ready
            // drives below.
            builder.AddResultTableColumn("Type", "Type", typeof(DriveType), true, false);
            builder.AddResultTableColumn("Format", "Format", typeof(string), true, false);
            builder.AddResultTableColumn("Name", "Name", typeof(string), true, false);
            builder.AddResultTableColumn("VolumeLabel", "Volume Label", typeof(string), true, false);
            builder.AddResultTableColumn("IsReady", "Is Ready", typeof(bool), false, false);
            builder.AddResultTableColumn("TotalSize", "Total Size", typeof(long), true, false);
            builder.AddResultTableColumn("TotalFreeSpace", "Total Free Space", typeof(long), false, false);
            builder.AddResultTableColumn("AvailableFreeSpace", "Available Free Space", typeof(long), true, false);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);

            DriveInfo[] allDrives = DriveInfo.GetDrives();
            long maxRecords = request.RequestMaxRecords;
            // Zero means no limit, so all drives fall inside the window.
            if (maxRecords == 0)
                maxRecords = allDrives.Length;

            // Sorting uses culture-sensitive string.CompareTo on the drive name.
            Array.Sort(allDrives, (DriveInfo d1, DriveInfo d2) => {
                return d1.Name.CompareTo(d2.Name);
            });

            for (long index = request.RequestRecordOffset; index < request.RequestRecordOffset + maxRecords; index++)
            {
                // A negative offset, or one past the last drive, ends the loop without adding
                // rows.
                if (index < 0 || index >= allDrives.Length)
                    break;

                DriveInfo drive = allDrives[index];
                // DriveFormat, VolumeLabel and the size properties throw IOException on a drive
                // that is not ready. This row uses empty strings and 0L instead, keeping the
                // declared column types.
                if (!drive.IsReady)
                    builder.AddResultTableRow(new object[] { drive.DriveType, string.Empty, drive.Name, string.Empty, false, 0L, 0L, 0L, request.DestinationHostnames });
                else
                {
                    string format = drive.DriveFormat;
                    if (!string.IsNullOrWhiteSpace(format))
                    {
                        // The ASCII round trip turns every non-ASCII character into '?'. The regex
                        // then strips '?' along with any other non-word character, so "NTFS"
                        // passes unchanged.
                        format = System.Text.Encoding.ASCII.GetString(System.Text.Encoding.ASCII.GetBytes(format));
                        format = Regex.Replace(format, @"[^\w]", string.Empty);
                    }
                    builder.AddResultTableRow(new object[] { drive.DriveType, format, drive.Name, drive.VolumeLabel, drive.IsReady, drive.TotalSize, drive.TotalFreeSpace, drive.AvailableFreeSpace, request.DestinationHostnames });
                }
            }
            builder.TotalRecords = allDrives.Length;
        }
    }
}
