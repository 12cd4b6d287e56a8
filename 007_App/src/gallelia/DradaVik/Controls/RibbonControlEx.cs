/*
 * Customizes a DevExpress ribbon in two ways. Mouse-wheel input goes to RibbonWheelHandler, and
 * the view info built for the control swaps in a page header that decides for itself whether the
 * tab header is drawn on glass. That decision reads the ribbon's style and its AllowGlassTabHeader
 * setting through reflection on non-public RibbonControl members. It then combines them with the
 * application option EventHub.Hub.Store.Options.AllowFormGlass and the hosting form's window
 * state.
 */
namespace gallelia.DradaVik.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Handler;
    using DevExpress.XtraBars.Ribbon.ViewInfo;
    using gallelia.DradaVik.Events;
    using ns5;

    public class RibbonControlEx : RibbonControl
    {
        public RibbonControlEx()
        {
        }

        /// <summary>
        /// The framework asks for the object that processes input; returning RibbonWheelHandler
        /// makes the mouse wheel switch ribbon pages in the way that class defines.
        /// </summary>
        protected override BaseHandler CreateHandler()
        {
            return new RibbonWheelHandler(this);
        }

        /// <summary>
        /// Supplies CustromRibbonViewInfo so that page header layout is built by
        /// CustomRibbonPageHeaderViewInfo.
        /// </summary>
        protected override RibbonViewInfo CreateViewInfo()
        {
            return new CustromRibbonViewInfo(this);
        }

        class CustomRibbonViewInfo : RibbonViewInfo
        {
            public CustomRibbonViewInfo(RibbonControl ribbon)
                : base(ribbon)
            {
            }
            protected override RibbonCaptionViewInfo CreateCaptionInfo()
            {
                return new CustomRibbonCaptionViewInfo(this);
            }
        }

        class CustomRibbonCaptionViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonCaptionViewInfo
        {
            public CustomRibbonCaptionViewInfo(DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo viewInfo)
                : base(viewInfo)
            {
            }
            protected override string GetTextPart1()
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Its only change from the base view info is the header info it creates.
        /// </summary>
        class CustromRibbonViewInfo : RibbonViewInfo
        {
            public CustromRibbonViewInfo(RibbonControl ribbon)
                : base(ribbon)
            {
            }
            protected override RibbonPageHeaderViewInfo CreateHeaderInfo()
            {
                return new CustomRibbonPageHeaderViewInfo(this);
            }
        }
        class CustomRibbonPageHeaderViewInfo : RibbonPageHeaderViewInfo
        {
            public CustomRibbonPageHeaderViewInfo(RibbonViewInfo viewInfo)
                : base(viewInfo)
            {
            }
            /// <summary>
            /// Glass is used only when the style is not Office2007, glass tab headers are allowed,
            /// the application option is anything but No, and a form hosts the ribbon.
            /// </summary>
            protected override bool IsGlassHeader
            {
                get
                {
                    //get the ribbon style
                    var getRibbonStyleMethodInfo = typeof(RibbonControl).GetMethod("GetRibbonStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    //get the AllowGlassTabHeader property
                    var allowGlassTabHeaderProperty = typeof(RibbonControl).GetProperty("AllowGlassTabHeader", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                    // Both names must match non-public members of RibbonControl exactly; they are
                    // looked up again on every read of this property.
                    var style = (DevExpress.XtraBars.Ribbon.RibbonControlStyle)getRibbonStyleMethodInfo.Invoke(Ribbon, new object[] { });
                    var allowGlassTabHeader = (bool)allowGlassTabHeaderProperty.GetValue(Ribbon, null);

                    if (style != DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007 && allowGlassTabHeader && EventHub.Hub.Store.Options.AllowFormGlass != YesNoAskType.No)
                    {
                        // A ribbon with no hosting form never gets a glass header.
                        if (this.ViewInfo.Form != null)
                        {
                            // Normal and Maximized give true; any other state, such as Minimized,
                            // gives false.
                            if (this.ViewInfo.Form.WindowState != FormWindowState.Normal)
                                return this.ViewInfo.Form.WindowState == FormWindowState.Maximized;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                        return false;
                }
            }
        }
    }
}
