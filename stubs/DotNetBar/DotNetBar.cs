/*
 * Stand-in for the DevComponents DotNetBar ribbon library, which no package registry serves.
 * It holds only the types and members that the main window uses, built on plain Windows Forms:
 * a RibbonControl shows one button per tab item and the panel of the chosen tab; a RibbonBar
 * shows its items as buttons (an item's image, or its text where it has none) with its own Text as
 * the caption below them.
 * A click on an item raises the item's Click, or opens its SubItems as a drop-down menu; a click
 * on the rest of the bar raises the bar's Click (as does an item that has no Click handler).
 * Style-only properties are plain stored values that change nothing.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Windows7Blue }

    /// <summary>Style settings that the designer writes; stored only.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>Texts of the ribbon's own menus and dialogs; stored only.</summary>
    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }
    }

    public class BaseItem : Component
    {
        private readonly SubItemsCollection _subItems = new SubItemsCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public SubItemsCollection SubItems { get { return _subItems; } }
        public event EventHandler Click;

        internal bool HasClickHandler { get { return Click != null; } }

        /// <summary>Raises Click as a user's click on the item does.</summary>
        public void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool AutoExpandOnClick { get; set; }
    }

    public class RibbonTabItem : BaseItem
    {
        private bool _checked;
        private RibbonPanel _panel;
        internal RibbonControl Owner;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (value && Owner != null) Owner.SelectTab(this);
                else _checked = value;
            }
        }

        public RibbonPanel Panel
        {
            get { return _panel; }
            set
            {
                _panel = value;
                if (_panel != null) _panel.Visible = _checked;
            }
        }

        internal void SetChecked(bool value)
        {
            _checked = value;
            if (_panel != null) _panel.Visible = value;
        }
    }

    public class RibbonPanel : Panel
    {
        private readonly ElementStyle _style = new ElementStyle();
        private readonly ElementStyle _styleMouseDown = new ElementStyle();
        private readonly ElementStyle _styleMouseOver = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get { return _style; } }
        public ElementStyle StyleMouseDown { get { return _styleMouseDown; } }
        public ElementStyle StyleMouseOver { get { return _styleMouseOver; } }
    }

    public class RibbonControl : Control
    {
        private readonly SubItemsCollection _items = new SubItemsCollection();
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private readonly RibbonLocalization _systemText = new RibbonLocalization();
        private readonly FlowLayoutPanel _tabStrip = new FlowLayoutPanel();

        public RibbonControl()
        {
            _tabStrip.Dock = DockStyle.Top;
            _tabStrip.Height = 28;
            Controls.Add(_tabStrip);
        }

        public SubItemsCollection Items { get { return _items; } }
        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public RibbonLocalization SystemText { get { return _systemText; } }
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        public event EventHandler SelectedRibbonTabChanged;

        /// <summary>Shows the tab's panel, hides the others and raises SelectedRibbonTabChanged.</summary>
        public void SelectTab(RibbonTabItem tab)
        {
            foreach (BaseItem item in _items)
            {
                RibbonTabItem t = item as RibbonTabItem;
                if (t == null) continue;
                t.Owner = this;
                t.SetChecked(t == tab);
            }
            if (SelectedRibbonTabChanged != null) SelectedRibbonTabChanged(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (BaseItem item in _items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null) continue;
                tab.Owner = this;
                Button b = new Button { Text = tab.Text, AutoSize = true, FlatStyle = FlatStyle.Flat };
                b.Click += delegate { SelectTab(tab); };
                _tabStrip.Controls.Add(b);
            }
            _tabStrip.SendToBack();
            // The caption row lies above the tabs.
            if (CaptionVisible)
            {
                // The caption row here is an empty panel with no text or buttons, while DotNetBar
                // draws the form's title and the quick access toolbar in the ribbon's caption when
                // CaptionVisible is set.
                Panel caption = new Panel { Dock = DockStyle.Top, Height = 32 };
                Controls.Add(caption);
                caption.SendToBack();
            }
        }
    }

    public class RibbonBar : Control
    {
        private readonly SubItemsCollection _items = new SubItemsCollection();
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private readonly ElementStyle _backgroundMouseOverStyle = new ElementStyle();
        private readonly ElementStyle _titleStyle = new ElementStyle();
        private readonly ElementStyle _titleStyleMouseOver = new ElementStyle();
        private readonly Label _caption = new Label();

        public RibbonBar()
        {
            _caption.Dock = DockStyle.Bottom;
            _caption.TextAlign = ContentAlignment.MiddleCenter;
            _caption.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(_caption);
        }

        public SubItemsCollection Items { get { return _items; } }
        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public ElementStyle BackgroundMouseOverStyle { get { return _backgroundMouseOverStyle; } }
        public ElementStyle TitleStyle { get { return _titleStyle; } }
        public ElementStyle TitleStyleMouseOver { get { return _titleStyleMouseOver; } }
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _caption.Text = Text;
            PerformLayout();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (BaseItem item in _items)
            {
                BaseItem it = item;
                Button b = new Button { Text = it.Image == null ? it.Text : "", Image = it.Image, TextImageRelation = TextImageRelation.ImageAboveText };
                b.Click += delegate { OnItemClick(it, b); };
                Controls.Add(b);
            }
            PerformLayout();
        }

        private void OnItemClick(BaseItem item, Control button)
        {
            // Sub-items open on every click here, since AutoExpandOnClick is never read; in
            // DotNetBar a click on the body of a button with sub-items opens them only when
            // AutoExpandOnClick is true.
            if (item.SubItems.Count > 0)
            {
                ContextMenuStrip menu = new ContextMenuStrip { RightToLeft = RightToLeft };
                foreach (BaseItem sub in item.SubItems)
                {
                    BaseItem s = sub;
                    menu.Items.Add(s.Text, s.Image, delegate { s.RaiseClick(); });
                }
                menu.Show(button, new Point(0, button.Height));
            }
            else if (item.HasClickHandler)
                item.RaiseClick();
            else
                OnClick(EventArgs.Empty);
        }

        /// <summary>The caption takes the lines its text needs; the items share the space above.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            Size need = TextRenderer.MeasureText(_caption.Text + " ", _caption.Font, new Size(Width, 0), TextFormatFlags.WordBreak);
            _caption.Height = Math.Min(need.Height + 4, Math.Max(Height - 40, 16));
            int count = Controls.Count - 1, top = Height - _caption.Height;
            for (int i = 1; i <= count; i++)
                Controls[i].Bounds = new Rectangle((i - 1) * Width / count + 2, 2, Width / count - 4, top - 4);
            base.OnLayout(e);
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
    }
}
