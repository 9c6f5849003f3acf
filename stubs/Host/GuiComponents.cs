// Host stand-in: the host's GUI components (panels, edits, tree with drop-down values,
// warning panels, theme manager). Plain: just enough to show and edit what the module binds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.GUI.Components
{
    public enum LabelPosition { Left }
    public enum ImageAlign { TopLeft, Center }
    public enum ArrowsLayout { Horizontal, Vertical }
    public enum IconSize { Small, Large }
    public enum WarningPanelStyle { Default }
    public enum ColorElement { PanelBackground }

    /// <summary>A value with its shown text, for combo boxes and drop-down trees.</summary>
    public class ItemObject
    {
        public ItemObject(object item) : this(item, Convert.ToString(item)) { }

        public ItemObject(object item, string text)
        {
            Item = item;
            Text = text;
        }

        public object Item { get; set; }
        public string Text { get; set; }

        public override string ToString() { return Text; }
        public override bool Equals(object obj) { var other = obj as ItemObject; return other != null && Equals(Item, other.Item); }
        public override int GetHashCode() { return Item == null ? 0 : Item.GetHashCode(); }
    }

    public class AVGradientPanel : Panel
    {
        public Color ColorGradientStart { get; set; }
        public Color ColorGradientEnd { get; set; }
        public bool DoubleBufferedEnabled { get; set; }
        public bool DrawBottomLine { get; set; }
        public bool DrawTopLine { get; set; }
        public bool DrawLeftLine { get; set; }
        public bool DrawRightLine { get; set; }
        public bool DrawGradient { get; set; }
        public Color FrameBottomColor { get; set; }
        public Color FrameTopColor { get; set; }
        public Color FrameLeftColor { get; set; }
        public Color FrameRightColor { get; set; }
        public float GradientAngle { get; set; }
        public StringAlignment HorizontalStringAlignment { get; set; }
        public StringAlignment VerticalStringAlignment { get; set; }
        public Image Image { get; set; }
        public int ImageXPos { get; set; }
        public int ImageYPos { get; set; }
        public Padding InnerMargin { get; set; }
        public Padding TextMargin { get; set; }
        public bool Resizable { get; set; }
        public bool ThemesEnabled { get; set; }
        public ImageAlign BackgroundImageAlign { get; set; }
        public bool BackgroundImageEnabled { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image != null)
                e.Graphics.DrawImage(Image, ImageXPos, ImageYPos);
            var format = new StringFormat { Alignment = HorizontalStringAlignment, LineAlignment = VerticalStringAlignment };
            int left = Image != null ? Image.Width + ImageXPos + 4 : 4;
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, new RectangleF(left, 0, Width - left, Height), format);
            if (DrawBottomLine)
                using (var pen = new Pen(FrameBottomColor))
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }

    public class AVThickPanel : AVGradientPanel
    {
    }

    /// <summary>A text box with its label.</summary>
    public class AVLabeledEdit : UserControl
    {
        private readonly Label _label = new Label { AutoSize = true };
        private readonly TextBox _textBox = new TextBox();

        public AVLabeledEdit()
        {
            Controls.Add(_label);
            Controls.Add(_textBox);
            _textBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
        }

        public override string Text { get { return _textBox.Text; } set { _textBox.Text = value; } }
        public string LabelText { get { return _label.Text; } set { _label.Text = value; PerformLayout(); } }
        public Font LabelFont { get { return _label.Font; } set { _label.Font = value; } }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpacing { get; set; }
        public bool AcceptsReturn { get; set; }
        public bool AcceptsTab { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool ClearOnBack { get; set; }
        public string EmptyText { get; set; }
        public int MaxLength { get { return _textBox.MaxLength; } set { _textBox.MaxLength = value; } }
        public bool ReadOnly { get { return _textBox.ReadOnly; } set { _textBox.ReadOnly = value; } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _label.Location = new Point(0, 3);
            int left = _label.PreferredWidth + LabelSpacing;
            _textBox.SetBounds(left, 0, Math.Max(20, Width - left), _textBox.Height);
        }
    }

    public class ValueChangedEventArgs : EventArgs
    {
    }

    /// <summary>A tree whose every node holds one value picked from a drop-down list (the context menu).</summary>
    public class DropDownTreeView : TreeView
    {
        public DropDownTreeView()
        {
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += (s, e) =>
            {
                ContextMenuStrip.Items.Clear();
                if (ReadOnly || SelectedNode == null) { e.Cancel = true; return; }
                foreach (ItemObject option in Options)
                {
                    ItemObject picked = option;
                    ContextMenuStrip.Items.Add(option.Text, null, delegate { SetValue(SelectedNode, picked); });
                }
                e.Cancel = false;
            };
            NodeMouseClick += (s, e) => SelectedNode = e.Node;
        }

        public bool ReadOnly { get; set; }
        public bool SupportConditions { get; set; }
        public List<ItemObject> Options { get; } = new List<ItemObject>();

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public static ItemObject GetValue(TreeNode node) { return node.Tag as ItemObject; }

        /// <summary>Puts the value on the node without raising ValueChanged.</summary>
        public static void ShowValue(TreeNode node, ItemObject value)
        {
            node.Tag = value;
            node.Text = node.Name + " [" + value + "]";
        }

        public void SetValue(TreeNode node, ItemObject value)
        {
            ShowValue(node, value);
            if (ValueChanged != null)
                ValueChanged(this, new ValueChangedEventArgs());
        }

        public void SetToAll(ItemObject value)
        {
            if (ReadOnly)
                return;
            foreach (TreeNode node in AllNodes(Nodes))
                SetValue(node, value);
        }

        public static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }
    }

    public class WarningButtonEventArgs : EventArgs
    {
    }

    /// <summary>A panel listing warnings, each with an action button.</summary>
    public class WarningPanel : Panel
    {
        public event EventHandler<WarningButtonEventArgs> OnActionButtonClick;

        public ArrowsLayout ArrowsLayout { get; set; }
        public bool AutoChange { get; set; }
        public bool AutoHide { get; set; }
        public Color BackgroundColorStart { get; set; }
        public Color BackgroundColorEnd { get; set; }
        public bool CanClose { get; set; }
        public bool CloseLastEnabled { get; set; }
        public bool CounterVisible { get; set; }
        public Color FrameColor { get; set; }
        public Color H1Color { get; set; }
        public float H1Size { get; set; }
        public IconSize IconSize { get; set; }
        public Control Owner { get; set; }
        public int Period { get; set; }
        public int SelectedIndex { get; set; }
        public bool SoundForAnnouncementEnabled { get; set; }
        public bool SoundForInfoEnabled { get; set; }
        public bool SoundForLightWarningEnabled { get; set; }
        public bool SoundForOfferEnabled { get; set; }
        public bool SoundsEnabled { get; set; }
        public WarningPanelStyle Style { get; set; }
        public Color TextColor { get; set; }
        public FontStyle TextStyle { get; set; }
        public int TopMargin { get; set; }

        public void AddError(string message, string buttonText, string buttonName)
        {
            BackColor = BackgroundColorEnd;
            var label = new Label { Text = message, AutoSize = true, Location = new Point(8, TopMargin), ForeColor = TextColor };
            var button = new Button { Text = buttonText, Name = buttonName, AutoSize = true, Location = new Point(16 + label.PreferredWidth, TopMargin - 4) };
            button.Click += delegate { if (OnActionButtonClick != null) OnActionButtonClick(this, new WarningButtonEventArgs()); };
            Controls.Add(label);
            Controls.Add(button);
            Height = Math.Max(Height, button.Bottom + 6);
            Visible = true;
        }
    }

    /// <summary>A box telling what the set-up still lacks.</summary>
    public class SetupWarning : UserControl
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), ForeColor = Color.DarkRed, Height = 18 };
        private readonly Label _message = new Label { Dock = DockStyle.Fill };

        public SetupWarning()
        {
            BackColor = Color.LightYellow;
            Controls.Add(_message);
            Controls.Add(_caption);
        }

        public string Caption { get { return _caption.Text; } set { _caption.Text = value; } }
        public string Message { get { return _message.Text; } set { _message.Text = value; } }
    }

    public class UnderlineLabel : Label
    {
        public Color GradientStartColor { get; set; }
        public Color GradientEndColor { get; set; }
        public int GradientHeight { get; set; }
        public int GradientLength { get; set; }
        public int LineStartLeft { get; set; }
        public int LineStartTop { get; set; }
    }

    public class ColorElementData
    {
        public Color FirstColor { get; set; }
        public Color SecondColor { get; set; }
        public float GradientAngle { get; set; }
    }

    /// <summary>The host's colour theme; this stand-in has one plain theme.</summary>
    public static class ThemeColorManager
    {
        public static void ThemeForm(Control control)
        {
        }

        public static ColorElementData GetColorElementData(ColorElement element)
        {
            return new ColorElementData { FirstColor = SystemColors.Control, SecondColor = SystemColors.ControlLight, GradientAngle = 90F };
        }
    }
}
