/*
 * Event data about an external window: its title, the connection Guid, and a DisplayMode2 change
 * that stays Stopped unless a sender sets another value.
 */
using System;
using Actions;

namespace gallelia.DradaVik.Events
{
    public class ExternalWindowEventArg : EventArgs
    {
        public string WindowTitle { get; set; }

        public Guid ConnectionID { get; set; }

        public DisplayMode2 ChangeEvent { get; set; }

        public ExternalWindowEventArg()
        {
            ChangeEvent = DisplayMode2.Stopped;
        }
    }
}
