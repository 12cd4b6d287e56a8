/*
 * Sends requests to the file system management module through ServerRequestProcessor, which loads
 * the module DLL from the test output folder. Run serializes the request, deserializes the
 * response, and then unpacks the first service response into a data table. The tests check drive
 * listing, paged and recursive file listing, and the error responses for a missing argument or an
 * unknown command.
 */
using System;
using System.IO;
using System.Linq;
using CytaTro.Server.RoyalServer;
using CytaTro.Utils;
using Xunit;

namespace RoyalServer.ManagementEndpoint.Module.FileSystem.Tests
{
    public class FileSystemModuleTests
    {
        /// <summary>
        /// Run returns a null table when the response is not a success. Offset and max default to
        /// 0, and calls that leave them at 0 get every row back.
        /// </summary>
        static (RoyalServerResponse response, RUDataTable table) Run(string command, RUSerializableDictionary<string, string> args, long offset = 0, long max = 0)
        {
            var request = new RoyalServerRequest
            {
                RequestModule = "RoyalServer.ManagementEndpoint.Module.FileSystem",
                RequestCommand = command,
                RequestArguments = args,
                RequestRecordOffset = offset,
                RequestMaxRecords = max,
                DestinationHostnames = "localhost"
            };
            var processor = new ServerRequestProcessor { ModulePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RoyalServer.ManagementEndpoint.Module.FileSystem.dll") };
            var response = RUSerialization.Deserialize<RoyalServerResponse>(processor.Process(request));
            // The response must carry the ID of the request it answers.
            Assert.Equal(request.RequestID, response.RequestID);
            if (response.ResponseState != ResponseStates.Success)
                return (response, null);
            var table = RUSerialization.Deserialize<RUDataTable>(response.ServiceResponses[0].ResponseData);
            // The deserialized row collection is linked back to its table before rows are read by
            // column name.
            table.Rows.Table = table;
            return (response, table);
        }

        [Fact]
        public void ListDrivesReturnsThisMachinesDrives()
        {
            var (response, table) = Run("ListDrives", null);
            // Both sides are sorted ordinally, so drive order in the response does not matter.
            var names = DriveInfo.GetDrives().Select(d => d.Name).OrderBy(n => n, StringComparer.Ordinal).ToList();
            Assert.Equal(names, table.Rows.Select(r => (string)r["Name"]).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(names.Count, response.ServiceResponses[0].TotalRecords);
            // TotalSize must come back as a long after the round trip through serialization.
            Assert.All(table.Rows, r => Assert.IsType<long>(r["TotalSize"]));
        }

        [Fact]
        public void FilesInDirectoryListsPagedAndRecursive()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            foreach (var f in new[] { "a.txt", "b.txt", Path.Combine("sub", "c.txt") })
                File.WriteAllText(Path.Combine(dir, f), "x");
            try
            {
                var args = new RUSerializableDictionary<string, string> { { "Path", dir } };
                // Without Recursive, sub/c.txt is not listed.
                Assert.Equal(new[] { "a.txt", "b.txt" }, Run("FilesInDirectory", args).table.Rows.Select(r => (string)r["Name"]).OrderBy(n => n));

                args["Recursive"] = "True";
                // Offset 1 with max 1 returns a single row, while TotalRecords still counts all
                // three matching files.
                var (response, table) = Run("FilesInDirectory", args, 1, 1);
                Assert.Single(table.Rows);
                Assert.Equal(3, response.ServiceResponses[0].TotalRecords);
                Assert.Equal(3, Run("FilesInDirectory", args).table.Rows.Count);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MissingPathIsAnErrorResponse()
        {
            // An empty argument set without Path gives an Error response. Its text names the
            // missing argument, and it carries no service responses.
            var response = Run("FilesInDirectory", new RUSerializableDictionary<string, string>()).response;
            Assert.Equal(ResponseStates.Error, response.ResponseState);
            Assert.Contains("Path", response.ResponseErrorText);
            Assert.Empty(response.ServiceResponses);
        }

        [Fact]
        public void UnknownCommandIsAnErrorResponse()
        {
            var response = Run("Format", null).response;
            Assert.Equal(ResponseStates.Error, response.ResponseState);
            // The error text names the unknown command.
            Assert.Contains("Format", response.ResponseErrorText);
        }
    }
}
