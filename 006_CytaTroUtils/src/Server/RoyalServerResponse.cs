using System;
using System.Collections.Generic;
using CytaTro.Utils;

namespace CytaTro.Server.RoyalServer
{
    public enum ResponseStates
    {
        Success,
        Error
    }

    public class RoyalServerResponse
    {
        public Guid RequestID { get; set; }
        public ResponseStates ResponseState { get; set; }
        public string ResponseErrorText { get; set; }
        public RUSerializableException ResponseErrorInfo { get; set; }
        public List<RoyalServerServiceResponse> ServiceResponses { get; set; } = new List<RoyalServerServiceResponse>();
    }

    public class RoyalServerServiceResponse
    {
        /// <summary>
        /// The result table as RUDataTable XML.
        /// </summary>
        public string ResponseData { get; set; }
        public long TotalRecords { get; set; }
    }
}
