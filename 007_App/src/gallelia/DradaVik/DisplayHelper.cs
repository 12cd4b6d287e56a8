/*
 * Lists every display monitor through the Win32 EnumDisplayMonitors and GetMonitorInfo calls. For
 * each one it records the size, full and work rectangles, flags and device name in a DisplayInfo,
 * collected in a MonitorList. DisplayInfo and MonitorList only hold data, and GetMonitors fills
 * them in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;
using App.ButtonPainting;
using App.Web.Pages;

namespace gallelia.DradaVik
{
    public static class DisplayHelper
    {
        /// <summary>
        /// Passing zero for both the device context and the clip rectangle enumerates all monitors
        /// on the desktop. The callback runs synchronously before EnumDisplayMonitors returns, so
        /// the captured list is complete when it is returned.
        /// </summary>
        public static MonitorList GetMonitors()
        {
            MonitorList result = new MonitorList();
            NativeWindowMethods.EnumDisplayMonitors(IntPtr.Zero, IntPtr.Zero, delegate (IntPtr monitorHandle, IntPtr deviceContext, ref NativeStructs.NativeRect clipRect, IntPtr data)
            {
                NativeStructs.MonitorInfo monitorInfo = new NativeStructs.MonitorInfo();
                bool hasMonitorInfo = NativeWindowMethods.GetMonitorInfo(monitorHandle, monitorInfo);
                bool result2;
                // Returning true continues the enumeration, so a monitor whose info cannot be read
                // is skipped without stopping the rest.
                if (!hasMonitorInfo)
                {
                    result2 = true;
                }
                else
                {
                    DisplayHelper.DisplayInfo displayInfo = new DisplayHelper.DisplayInfo();
                    // Sizes are stored as strings computed from the edges. For example, Left 1920
                    // and Right 3840 give "1920".
                    displayInfo.ScreenWidth = (monitorInfo.Monitor.Right - monitorInfo.Monitor.Left).ToString();
                    displayInfo.ScreenHeight = (monitorInfo.Monitor.Bottom - monitorInfo.Monitor.Top).ToString();
                    displayInfo.MonitorArea = monitorInfo.Monitor;
                    displayInfo.WorkArea = monitorInfo.WorkArea;
                    // WorkingArea repeats WorkArea as a System.Drawing Rectangle built from the
                    // same four edges.
                    displayInfo.WorkingArea = Rectangle.FromLTRB(displayInfo.WorkArea.Left, displayInfo.WorkArea.Top, displayInfo.WorkArea.Right, displayInfo.WorkArea.Bottom);
                    displayInfo.Availability = monitorInfo.Flags.ToString();
                    displayInfo.DeviceName = new string(monitorInfo.DeviceName);
                    result.Add(displayInfo);
                    result2 = true;
                }
                return result2;
            }, IntPtr.Zero);
            return result;
        }

        public class MonitorList : List<DisplayHelper.DisplayInfo> {}

        /// <summary>
        /// A mutable property bag with no validation. An instance created outside GetMonitors
        /// starts with null strings and default rectangles.
        /// </summary>
        public class DisplayInfo
        {
            private string availability;
            private string screenHeight;
            private string screenWidth;
            private string deviceName;
            private NativeStructs.NativeRect monitorArea;
            private NativeStructs.NativeRect workArea;
            private Rectangle workingArea;

            public string Availability
            {
                get { return this.availability; }
                set { this.availability = value; }
            }

            public string ScreenHeight
            {
                get { return this.screenHeight; }
                set { this.screenHeight = value; }
            }

            public string ScreenWidth
            {
                get { return this.screenWidth; }
                set { this.screenWidth = value; }
            }

            public string DeviceName
            {
                get { return this.deviceName; }
                set { this.deviceName = value; }
            }

            public NativeStructs.NativeRect MonitorArea
            {
                get { return this.monitorArea; }
                set { this.monitorArea = value; }
            }

            public NativeStructs.NativeRect WorkArea
            {
                get { return this.workArea; }
                set { this.workArea = value; }
            }

            public Rectangle WorkingArea
            {
                get { return this.workingArea; }
                set { this.workingArea = value; }
            }
        }
    }
}
