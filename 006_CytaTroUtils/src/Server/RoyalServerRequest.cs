using System;
using CytaTro.Utils;

namespace CytaTro.Server.RoyalServer
{
    public class RoyalServerRequest
    {
        public Guid RequestID { get; set; } = Guid.NewGuid();
        /// <summary>
        /// The ModuleID of the module that serves the request.
        /// </summary>
        public string RequestModule { get; set; }
        public string RequestCommand { get; set; }
        public RUSerializableDictionary<string, string> RequestArguments { get; set; }
        /// <summary>
        /// 0 returns every record from RequestRecordOffset on.
        /// </summary>
        public long RequestMaxRecords { get; set; }
        public long RequestRecordOffset { get; set; }
        public string DestinationHostnames { get; set; }
    }
}
