/*
 * Event data listing RoyalBase connections together with a command id, a username, a password, a
 * credential name and three flags: ConnectWithOptions, AddToCurrentProject and
 * DisconnectBeforeConnecting. It derives from plain EventArgs, not EventHubEventArgs.
 */
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;

namespace gallelia.DradaVik.Events
{
    public class ConnectionEventArgs : EventArgs
    {
        public List<RoyalBase> Connections { get; set; }

        public bool ConnectWithOptions { get; set; }

        public string CommandId { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string CredentialName { get; set; }

        public bool AddToCurrentProject { get; set; }

        public bool DisconnectBeforeConnecting { get; set; }

        /// <summary>
        /// The list and every string start non-null, so handlers can add to Connections or test
        /// strings without null checks; the two flags not set here keep their default of false.
        /// </summary>
        public ConnectionEventArgs()
        {
            Connections = new List<RoyalBase>();
            ConnectWithOptions = false;
            CommandId = string.Empty;
            Username = string.Empty;
            Password = string.Empty;
            CredentialName = string.Empty;
        }
    }
}
