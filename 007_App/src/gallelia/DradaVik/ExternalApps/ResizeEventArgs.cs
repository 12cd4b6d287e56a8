/*
 * Event data carrying one Rectangle for resize handlers.
 */
using System;
using System.Drawing;

namespace gallelia.DradaVik.ExternalApps
{
    public class ResizeEventArgs : EventArgs
    {
        public Rectangle Rectangle { get; set; }
    }
}
