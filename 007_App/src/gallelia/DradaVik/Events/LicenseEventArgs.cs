/*
 * Event data that carries one LicenseState value as LicenseInformation.
 */
using System;
using Backstage.Import;

namespace gallelia.DradaVik.Events
{
    public class LicenseEventArgs : EventArgs
    {
        public LicenseState LicenseInformation { get; set; }
    }
}
