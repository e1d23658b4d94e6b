// Stand-in for the maker's UI skin library Yun.WinForm.Metro: thin subclasses of the WinForms
// controls with the extra properties the designer code sets, each doing the plain thing its name
// says (normal/hover image or colour, item colours, password char, tab images).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Yun.WinForm.Metro
{
    /// <summary>A form with the skin's border and caption-box settings.</summary>
    public class MetroForm : Form
    {
        public Color BorderColor { get; set; }
        public Rectangle CloseRectSet { get; set; }
        public Rectangle MaxRectSet { get; set; }
        public Rectangle MiniRectSet { get; set; }
        public Color IconBackColor { get; set; }
        public Color IconColor { get; set; }
        public bool IsShowBorder { get; set; }

        /// <summary>Whether the user may resize the window.</summary>
        public bool IsResize
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }

    /// <summary>A button that shows its normal image or colour, and the move (hover) ones under the mouse.</summary>
    public class MButton : Button
    {
        private Image normalImage;
        private Color normalBack;
        private Color normalFore;

        public bool IsShowBackImage { get; set; }
        public Color MoveColor { get; set; }
        public Color MoveFontColor { get; set; }
        public Image MoveImage { get; set; }

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; if (IsShowBackImage) { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Stretch; } }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            normalBack = BackColor;
            normalFore = ForeColor;
            if (IsShowBackImage && MoveImage != null) BackgroundImage = MoveImage;
            if (!MoveColor.IsEmpty) BackColor = MoveColor;
            if (!MoveFontColor.IsEmpty) ForeColor = MoveFontColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (IsShowBackImage) BackgroundImage = normalImage;
            if (!MoveColor.IsEmpty) BackColor = normalBack;
            if (!MoveFontColor.IsEmpty) ForeColor = normalFore;
            base.OnMouseLeave(e);
        }
    }

    /// <summary>A text box with an optional icon and its own password character.</summary>
    public class MTextBox : TextBox
    {
        /// <summary>The skin draws the box over its background image, so a transparent back colour is allowed.</summary>
        public MTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Icon { get; set; }
        public Rectangle IconRect { get; set; }
        public Size OffsetSize { get; set; }

        public char IsPasswordChat
        {
            get { return PasswordChar; }
            set { PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return UseSystemPasswordChar; }
            set { UseSystemPasswordChar = value; }
        }
    }

    /// <summary>A combo box whose items are drawn in the item colours.</summary>
    public class MComboBox : ComboBox
    {
        public bool IsShowItemBackColor { get; set; }
        public Color ItemBackColor { get; set; }
        public Color ItemForeColor { get; set; }
        public Image MoveImage { get; set; }
        public Image NormalImage { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) { base.OnDrawItem(e); return; }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color back = selected || !IsShowItemBackColor || ItemBackColor.IsEmpty ? (selected ? SystemColors.Highlight : BackColor) : ItemBackColor;
            Color fore = selected ? SystemColors.HighlightText : (ItemForeColor.IsEmpty ? ForeColor : ItemForeColor);
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnDrawItem(e);
        }
    }

    /// <summary>A tab control with the skin's offsets, colours and per-tab images.</summary>
    public class MTabControl : TabControl
    {
        public int FontX { get; set; }
        public int FontY { get; set; }
        public int NavOffsetHeight { get; set; }
        public int NavOffsetWidth { get; set; }
        public int NavOffsetX { get; set; }
        public int NavOffsetY { get; set; }
        public int TabOffsetHeight { get; set; }
        public int TabOffsetWidth { get; set; }
        public int TabOffsetX { get; set; }
        public int TabOffsetY { get; set; }
        public Color MainBackColor { get; set; }
        public Color NavBackColor { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabMoveColor { get; set; }
        public Image NavBackImage { get; set; }
        public Image TabMoveImage { get; set; }
        public Image TabNormalImage { get; set; }
        public List<Image> TabImageList { get; set; }
        public List<Image> TabImageMoveList { get; set; }
    }

    public class MCheckBox : CheckBox
    {
    }

    public class MRadioButton : RadioButton
    {
    }

    /// <summary>A combo-box item: the text shown and the id behind it.</summary>
    public class DropDown
    {
        public DropDown(string text, string id)
        {
            Text = text;
            ID = id;
        }

        public string Text { get; set; }
        public string ID { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace Yun.WinForm.Unit
{
    /// <summary>The skin's message dialog.</summary>
    public static class Dialog
    {
        public static DialogResult Show(Form owner, string text)
        {
            return Show(owner, text, "");
        }

        public static DialogResult Show(Form owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }
    }
}
