// Stand-in for the DevComponents.DotNetBar control library, which no registry serves: only the
// members that src/main.cs uses. BubbleBar draws its tabs along the top and the selected tab's
// buttons under them; a press on a tab raises TabChanging before the selected tab changes, a click
// on a button raises its Click, and a button's TooltipText shows while the mouse is over it.
// ExpandablePanel's title toggles Expanded and raises ExpandedChanged. Style properties that
// nothing draws only hold their values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBubbleButtonAlignment { Bottom }
    public enum eStyleBorderType { Solid }
    public enum eTabItemColor { Blue, Yellow }
    /// <summary>
    /// Only Office2007 is defined here, while the library's eDotNetBarStyle also has other styles,
    /// such as Office2003 and VS2005.
    /// </summary>
    public enum eDotNetBarStyle { Office2007 }
    public enum eBorderType { SingleLine, RaisedInner }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, BarDockedBorder, ItemText, PanelBorder, PanelText }

    public class ClickEventArgs : EventArgs { }
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);
    public class BubbleBarTabChangingEventArgs : EventArgs { }
    public delegate void BubbleBarTabChangingEventHadler(object sender, BubbleBarTabChangingEventArgs e);
    public class ExpandedChangeEventArgs : EventArgs { }
    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    public class ButtonAreaStyle
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    public class TabColors
    {
        public Color BorderColor { get; set; }
    }

    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class PanelStyle
    {
        public PanelStyle()
        {
            BackColor1 = new SchemeColor();
            BackColor2 = new SchemeColor();
            BorderColor = new SchemeColor();
            ForeColor = new SchemeColor();
        }
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; private set; }
        public SchemeColor BackColor2 { get; private set; }
        public SchemeColor BorderColor { get; private set; }
        public SchemeColor ForeColor { get; private set; }
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class BubbleButton
    {
        public Image Image { get; set; }
        public Image ImageLarge { get; set; }
        public string Name { get; set; }
        public string TooltipText { get; set; }
        public event ClickEventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null) Click(this, new ClickEventArgs());
        }
    }

    public class BubbleBarTab : Component
    {
        public BubbleBarTab(IContainer container)
        {
            container.Add(this);
            Buttons = new List<BubbleButton>();
        }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public List<BubbleButton> Buttons { get; private set; }
        public Color DarkBorderColor { get; set; }
        public Color LightBorderColor { get; set; }
        public string Name { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public bool IsSelected { get; internal set; }
    }

    public class BubbleBar : Control, ISupportInitialize
    {
        private const int TabWidth = 50;
        private BubbleBarTab selectedTab;
        private readonly ToolTip tip = new ToolTip();
        private BubbleButton hovered;

        public BubbleBar()
        {
            DoubleBuffered = true;
            ButtonBackAreaStyle = new ButtonAreaStyle();
            MouseOverTabColors = new TabColors();
            SelectedTabColors = new TabColors();
            Tabs = new List<BubbleBarTab>();
        }
        public eBubbleButtonAlignment Alignment { get; set; }
        public bool AntiAlias { get; set; }
        public ButtonAreaStyle ButtonBackAreaStyle { get; private set; }
        public Size ImageSizeNormal { get; set; }
        public TabColors MouseOverTabColors { get; private set; }
        public TabColors SelectedTabColors { get; private set; }
        public List<BubbleBarTab> Tabs { get; private set; }
        public event BubbleBarTabChangingEventHadler TabChanging;

        public BubbleBarTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                if (TabChanging != null) TabChanging(this, new BubbleBarTabChangingEventArgs());
                if (selectedTab != null) selectedTab.IsSelected = false;
                selectedTab = value;
                value.IsSelected = true;
                Invalidate();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Tabs stand side by side, centred along the top; the selected tab's buttons are centred
        // under them.
        private Rectangle TabBounds(int i)
        {
            return new Rectangle((Width - Tabs.Count * TabWidth) / 2 + i * TabWidth, 4, TabWidth - 2, 16);
        }

        private Rectangle ButtonBounds(int i)
        {
            int step = ImageSizeNormal.Width + 4;
            return new Rectangle((Width - selectedTab.Buttons.Count * step) / 2 + i * step, 21, ImageSizeNormal.Width, ImageSizeNormal.Height);
        }

        private BubbleButton ButtonAt(Point p)
        {
            for (int i = 0; selectedTab != null && i < selectedTab.Buttons.Count; i++)
                if (ButtonBounds(i).Contains(p)) return selectedTab.Buttons[i];
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle r = TabBounds(i);
                using (Brush b = new LinearGradientBrush(r, Tabs[i].BackColor, Tabs[i].BackColor2, 90f))
                    e.Graphics.FillRectangle(b, r);
                using (Pen p = new Pen(Tabs[i].IsSelected ? SelectedTabColors.BorderColor : Tabs[i].DarkBorderColor))
                    e.Graphics.DrawRectangle(p, r);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, Font, r, Tabs[i].TextColor);
            }
            for (int i = 0; selectedTab != null && i < selectedTab.Buttons.Count; i++)
                if (selectedTab.Buttons[i].Image != null)
                    e.Graphics.DrawImage(selectedTab.Buttons[i].Image, ButtonBounds(i));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < Tabs.Count; i++)
                if (TabBounds(i).Contains(e.Location)) SelectedTab = Tabs[i];
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            BubbleButton button = ButtonAt(e.Location);
            if (button != null) button.RaiseClick();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BubbleButton button = ButtonAt(e.Location);
            if (button == hovered) return;
            hovered = button;
            if (button == null) tip.Hide(this);
            else tip.Show(button.TooltipText, this, e.X, Height);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered = null;
            tip.Hide(this);
        }
    }

    public class ExpandablePanel : Panel
    {
        private const int TitleHeight = 21;
        private bool expanded = true;

        public ExpandablePanel()
        {
            Style = new PanelStyle();
            TitleStyle = new PanelStyle();
        }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Rectangle ExpandedBounds { get; set; }
        public PanelStyle Style { get; private set; }
        public PanelStyle TitleStyle { get; private set; }
        public string TitleText { get; set; }
        public event ExpandChangeEventHandler ExpandedChanged;

        // Collapsed, only the title shows; expanded, the panel takes the height of ExpandedBounds.
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                expanded = value;
                Height = value ? ExpandedBounds.Height : TitleHeight;
                if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs());
            }
        }

        // The form's automatic scaling scales the panel and its children; the expanded height follows.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            ExpandedBounds = new Rectangle(ExpandedBounds.Location, new Size(ExpandedBounds.Width, (int)(ExpandedBounds.Height * factor.Height)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width - 1, TitleHeight - 1);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, title);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, title);
            TextRenderer.DrawText(e.Graphics, TitleText, Font, title, ForeColor, TextFormatFlags.HorizontalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < TitleHeight) Expanded = !Expanded;
        }
    }
}
