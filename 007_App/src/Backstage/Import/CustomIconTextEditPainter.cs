namespace Backstage.Import
{
    using App.Extensions;
    using ns23;
    using DevExpress.XtraEditors.Drawing;

    internal class CustomIconTextEditPainter : TextEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            // The icon is drawn after the content so it sits on top of it.
            this.DrawIcon(info);
        }

        protected virtual void DrawIcon(ControlGraphicsInfoArgs info)
        {
            IconTextEditViewInfo viewInfo = info.ViewInfo as IconTextEditViewInfo;
            IconEventArgs eventArgs = new IconEventArgs(viewInfo.ImageList, viewInfo.ImageIndex);
            // The item may replace the list or index before drawing.
            viewInfo.Item.RaiseIconSelection(eventArgs);
            if ((eventArgs.ImageList != null) && (eventArgs.ImageIndex != -1))
            {
                info.Cache.Paint.DrawImage(info.Cache, eventArgs.ImageList, eventArgs.ImageIndex, viewInfo.IconRect, true);
            }
            else
            {
                // With no list or an index of -1, the icon area is filled white.
                info.Graphics.FillRectangle(info.Cache.GetSolidBrush(System.Drawing.Color.White), viewInfo.IconRect);
            }
        }
    }
}
