/*
 * Places Windows Forms windows on a chosen monitor and keeps them inside that monitor's working
 * area. A rectangle's location is treated as an offset from a screen's working-area origin.
 * UseLastSavedScreenLocation picks the monitor whose device-name number equals the saved id,
 * shifts the rectangle to absolute coordinates and, if the check is enabled, pulls it back when it
 * does not fit. The Form helpers feed the form's bounds through that method and write location and
 * size back. Screen ids are read from the digits in a device name, with 1 as the fallback when
 * reading fails.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik
{
    public static class FormExtenstions
    {
        public static Rectangle UseLastSavedScreenLocation(this Rectangle rectangle, int savedScreenId, bool formVisibilityCheckEnabled)
        {
            var displayInfo = new Rectangle(rectangle.Location, rectangle.Size);
            var currentScreens = DisplayHelper.GetMonitors();
            // The first monitor reporting Availability "1" is the fallback used when no monitor's
            // id matches savedScreenId.
            var screen = currentScreens.FirstOrDefault(info => info.Availability == "1");

            var primaryScreen = screen.DeviceName.GetScreenId();
            var debugMessages = "PrimaryScreen: {0}\n".FormatWith(primaryScreen);
            debugMessages += "Last saved screen name: {0}\n".FormatWith(savedScreenId);

            //try to get the screen
            foreach (var scr in currentScreens)
            {
                var id = scr.DeviceName.GetScreenId();
                debugMessages += "Screen found: {0}\n".FormatWith(id);
                if (id == savedScreenId)
                {
                    screen = scr;
                    break;
                }
            }
            // Adds the working-area origin to the relative offset, e.g. offset (100,50) on a
            // monitor whose working area starts at (1920,0) gives (2020,50).
            displayInfo.Location = new Point(screen.WorkingArea.X + displayInfo.Location.X, screen.WorkingArea.Y + displayInfo.Location.Y);

            EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Screen verification.", string.Empty);

            if (!formVisibilityCheckEnabled)
            {
                EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "FormVisibilityCheck is disabled.", string.Empty);
                return displayInfo;
            }
            // Shrinking the test rectangle by 5 pixels lets a window overlap the working-area edge
            // by up to 4 pixels and still pass. A failing window is moved to the working area's
            // top-left corner and keeps its size.
            if (!screen.WorkingArea.Contains(new Rectangle(displayInfo.Left, displayInfo.Top, displayInfo.Width - 5, displayInfo.Height - 5)))
            {
                displayInfo.Location = screen.WorkingArea.Location;
            }

            return displayInfo;
        }

        public static void SetAndUpdateCoordinates(this Form form, int savedScreenId, bool formVisibilityCheckEnabled)
        {
            var displayInfo = new Rectangle(form.Location, form.Size).UseLastSavedScreenLocation(savedScreenId, formVisibilityCheckEnabled);
            form.Location = displayInfo.Location;
            form.Size = displayInfo.Size;
        }

        public static void VerifyVisibility(this Form form, bool formVisibilityCheckEnabled)
        {
            // The location is made relative to the form's current screen, and that screen's id is
            // passed as the saved id, so the offset is added back to the same screen's working
            // area. The form therefore ends up where it was unless the visibility check moves it.
            var displayInfo = new Rectangle(form.GetRelativLocation(form.Location), form.Size).UseLastSavedScreenLocation(Screen.FromControl(form).DeviceName.GetScreenId(), formVisibilityCheckEnabled);
            form.Location = displayInfo.Location;
            form.Size = displayInfo.Size;
        }

        public static Point GetRelativLocation(this Form form, Point point)
        {
            var screen = Screen.FromControl(form);
            return new Point(point.X - screen.WorkingArea.X, point.Y - screen.WorkingArea.Y);
        }
        public static Point GetRelativLocation(this Rectangle rectangle, Point point)
        {
            var screen = Screen.FromRectangle(rectangle);
            return new Point(point.X - screen.WorkingArea.X, point.Y - screen.WorkingArea.Y);
        }

        public static int GetScreenId(this Form form)
        {
            try
            {
                return Screen.FromControl(form).DeviceName.GetScreenId();
            }
            catch (Exception ex)
            {
                EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Warning, "Application", "GetScreenId(formObject) failed: {0}".FormatWith(ex.Message), string.Empty, ex);
                // At logging level 4 the exception is rethrown to the caller; at any other level
                // the warning is logged and screen id 1 is returned.
                if (EventHub.Hub.Store.Options.LoggingLevel == 4)
                {
                    throw ex;
                }
                return 1;
            }
        }

        public static int GetScreenId(this Rectangle rectangle)
        {
            try
            {
                return Screen.FromRectangle(rectangle).DeviceName.GetScreenId();
            }
            catch (Exception ex)
            {
                EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Warning, "Application", "GetScreenId(formObject) failed: {0}".FormatWith(ex.Message), string.Empty, ex);
                if (EventHub.Hub.Store.Options.LoggingLevel == 4)
                {
                    throw ex;
                }
                return 1;
            }
        }

        public static int GetScreenId(this string deviceName)
        {
            try
            {
                // Device names can carry null padding, so everything from the first "\0" onward is
                // cut off before the digits are searched for.
                var index = deviceName.IndexOf("\0", StringComparison.Ordinal);
                if (index > -1)
                {
                    deviceName = deviceName.Substring(0, index);
                }
                // Only the first run of digits is parsed, so a name ending in DISPLAY2 gives 2. A
                // name with no digits yields an empty match, which int.Parse rejects, so the catch
                // block handles it.
                return int.Parse(Regex.Match(deviceName, @"\d+").Value, NumberFormatInfo.InvariantInfo);
            }
            catch (Exception ex)
            {
                EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Warning, "Application", "GetScreenId(deviceName) failed: {0}".FormatWith(ex.Message), string.Empty, ex);
                if (EventHub.Hub.Store.Options.LoggingLevel == 4)
                {
                    throw ex;
                }
                return 1;
            }
        }
    }
}
