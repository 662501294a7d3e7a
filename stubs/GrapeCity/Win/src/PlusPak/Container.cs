// Stand-in for PlusPak GcContainer, GcBalloonTip and GcDropDownButton (GrapeCity.Win.Containers/Components/Buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.Common;

namespace GrapeCity.Win.Common
{
    public enum TextEffect { None, Flat, Default, Normal, Block, NoEffect }
    public enum TextHAlign { Default, Left, Near, Center, Right }
    public enum TextVAlign { Default, Top, Middle, Near, Center, Bottom }
    public enum TextWrapMode { NotSpecified, Default, Auto, NoWrap, WordWrap, None, MultiLineChar }
}

namespace GrapeCity.Win.Containers
{
    public enum CaptionOrientation { Default, Auto, Normal, Horizontal, Vertical, Left, Top, None }

    /// <summary>キャプションの書式</summary>
    public class CaptionFormat
    {
        public CaptionFormat() : this(80, 2, SystemColors.Control, SystemColors.ControlText, Color.Empty, null, TextHAlign.Left, TextVAlign.Middle, TextEffect.None, CaptionOrientation.Horizontal, TextWrapMode.NoWrap) { }
        public CaptionFormat(int width, int spacing, Color backColor, Color foreColor, Font font, TextHAlign h, TextVAlign v, TextEffect e, CaptionOrientation o, TextWrapMode w)
            : this(width, spacing, backColor, foreColor, Color.Empty, font, h, v, e, o, w) { }
        public CaptionFormat(int width, int spacing, Color backColor, Color foreColor, Color borderColor, Font font, TextHAlign h, TextVAlign v, TextEffect e, CaptionOrientation o, TextWrapMode w)
        {
            Width = width; Spacing = spacing; BackColor = backColor; ForeColor = foreColor; BorderColor = borderColor;
            Font = font; HAlign = h; VAlign = v; Orientation = o; WrapMode = w;
        }
        public int Width { get; set; }
        public int Spacing { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public TextHAlign HAlign { get; set; }
        public TextVAlign VAlign { get; set; }
        public CaptionOrientation Orientation { get; set; }
        public TextWrapMode WrapMode { get; set; }
    }

    /// <summary>子コントロールの左（または上）にキャプションを描くパネル</summary>
    public class GcContainer : Panel, IExtenderProvider
    {
        readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        readonly Dictionary<Control, CaptionFormat> formats = new Dictionary<Control, CaptionFormat>();

        public GcContainer() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public bool CanExtend(object o) => o is Control;
        public CaptionFormat CaptionFormat { get; set; } = new CaptionFormat();

        public void SetCaptionText(Control c, string s) { texts[c] = s; Watch(c); Invalidate(); }
        public void SetCaptionText(object c, string s) { if (c is Control ctl) SetCaptionText(ctl, s); }
        public string GetCaptionText(Control c) => texts.TryGetValue(c, out var s) ? s : null;
        public void SetCaptionFormat(Control c, CaptionFormat f) { formats[c] = f; Watch(c); Invalidate(); }
        public void SetCaptionFormat(object c, CaptionFormat f) { if (c is Control ctl) SetCaptionFormat(ctl, f); }

        void Watch(Control c)
        {
            c.LocationChanged -= Moved; c.LocationChanged += Moved;
            c.SizeChanged -= Moved; c.SizeChanged += Moved;
            c.VisibleChanged -= Moved; c.VisibleChanged += Moved;
        }
        void Moved(object sender, EventArgs e) => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var kv in texts)
            {
                var c = kv.Key;
                if (c.Parent != this || !c.Visible || string.IsNullOrEmpty(kv.Value)) continue;
                var f = formats.TryGetValue(c, out var cf) ? cf : CaptionFormat;
                Rectangle r = f.Orientation == CaptionOrientation.Top
                    ? new Rectangle(c.Left, c.Top - f.Spacing - c.Height, c.Width, c.Height)
                    : new Rectangle(c.Left - f.Spacing - f.Width, c.Top, f.Width, c.Height);
                if (f.BackColor.A > 0 && f.BackColor != BackColor)
                    using (var b = new SolidBrush(f.BackColor)) e.Graphics.FillRectangle(b, r);
                if (!f.BorderColor.IsEmpty && f.BorderColor.A > 0)
                    using (var p = new Pen(f.BorderColor)) e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                var flags = TextFormatFlags.EndEllipsis;
                flags |= f.HAlign == TextHAlign.Center ? TextFormatFlags.HorizontalCenter : f.HAlign == TextHAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
                flags |= f.VAlign == TextVAlign.Top || f.VAlign == TextVAlign.Near ? TextFormatFlags.Top : f.VAlign == TextVAlign.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
                flags |= f.WrapMode == TextWrapMode.WordWrap || f.WrapMode == TextWrapMode.MultiLineChar ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
                var fore = f.ForeColor.IsEmpty ? ForeColor : f.ForeColor;
                TextRenderer.DrawText(e.Graphics, kv.Value, f.Font ?? Font, r, c.Enabled ? fore : SystemColors.GrayText, flags);
            }
        }
    }
}

namespace GrapeCity.Win.Components
{
    public enum IconType { None, Information, Warning, Error }
    public enum TipPosition { LeftCenter }

    /// <summary>バルーンチップの内容</summary>
    public class BalloonTipInformation
    {
        public Color BackColor { get; set; }
        public Font CaptionFont { get; set; }
        public IconType IconType { get; set; }
        public Font TextFont { get; set; }
        public bool UseVisualStyleBackColor { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public bool AutoShow { get; set; }
        public bool AutoClose { get; set; }
        public bool ShowCloseButton { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        public int InitialDelay { get; set; } = 500;
        public int LongTapDelay { get; set; }
    }

    /// <summary>ピクチャーボックスに付けるバルーンチップ（ToolTip で表示）</summary>
    public class GcBalloonTip : Component
    {
        readonly ToolTip tip = new ToolTip { IsBalloon = true };
        readonly Dictionary<Control, BalloonTipInformation> infos = new Dictionary<Control, BalloonTipInformation>();

        public GcBalloonTip() { }
        public GcBalloonTip(IContainer c) { c?.Add(this); }

        public void SetBalloonTipInformation(PictureBox c, BalloonTipInformation info)
        {
            infos[c] = info;
            tip.ToolTipIcon = info.IconType == IconType.Information ? ToolTipIcon.Info : info.IconType == IconType.Warning ? ToolTipIcon.Warning : info.IconType == IconType.Error ? ToolTipIcon.Error : ToolTipIcon.None;
            tip.ToolTipTitle = info.Caption ?? "";
            tip.AutoPopDelay = info.AutoPopDelay > 0 ? info.AutoPopDelay : 5000;
            tip.InitialDelay = info.InitialDelay;
            tip.SetToolTip(c, info.AutoShow ? info.Text : null);
        }

        public void Show(PictureBox c, TipPosition position)
        {
            if (!infos.TryGetValue(c, out var info) || string.IsNullOrEmpty(info.Text)) return;
            tip.Show(info.Text, c, 0, c.Height / 2, info.AutoPopDelay > 0 ? info.AutoPopDelay : 5000);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace GrapeCity.Win.Buttons
{
    /// <summary>押すとメニューを開くボタン</summary>
    public class GcDropDownButton : Button
    {
        public ContextMenuStrip DropDown { get; set; }
        public bool ShowDropDownArrow { get; set; } = true;
        public event ToolStripItemClickedEventHandler DropDownItemClicked;
        ContextMenuStrip hooked;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDown == null) return;
            if (hooked != DropDown)
            {
                if (hooked != null) hooked.ItemClicked -= ItemClicked;
                hooked = DropDown;
                hooked.ItemClicked += ItemClicked;
            }
            DropDown.Show(this, new Point(0, Height));
        }

        void ItemClicked(object sender, ToolStripItemClickedEventArgs e) { hooked.Close(ToolStripDropDownCloseReason.ItemClicked); DropDownItemClicked?.Invoke(this, e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowDropDownArrow) return;
            int x = Width - 12, y = Height / 2 - 2;
            e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }
    }
}
