using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// Collected color definitions to be used by this library.
    /// </summary>
    public class CustomColorTableEval : ProfessionalColorTable
    {
        /// <summary>
        /// Selected, pressed and border all return one colour, so menu items show flat fills with
        /// no gradient.
        /// </summary>
        public override Color MenuItemSelected
        {
            get { return Color.FromArgb(51, 153, 255); }
        }

        public override Color ToolStripDropDownBackground
        {
            // The drop-down and image margin share one grey, so the margin does not stand out.
            get { return Color.FromArgb(83, 83, 83); }
        }

        public override Color ImageMarginGradientBegin
        {
            get { return Color.FromArgb(83, 83, 83); }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return Color.FromArgb(83, 83, 83); }
        }

        public override Color ImageMarginGradientMiddle
        {
            get { return Color.FromArgb(83, 83, 83); }
        }

        public override Color MenuItemSelectedGradientBegin
        {
            get { return Color.FromArgb(51, 153, 255); }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.FromArgb(51, 153, 255); }
        }

        public override Color MenuItemPressedGradientBegin
        {
            get { return Color.FromArgb(51, 153, 255); }
        }

        public override Color MenuItemPressedGradientMiddle
        {
            get { return Color.FromArgb(51, 153, 255); }
        }

        public override Color MenuItemPressedGradientEnd
        {
            get { return Color.FromArgb(51, 153, 255); }
        }

        public override Color MenuItemBorder
        {
            get { return Color.FromArgb(51, 153, 255); }
        }
    }

    /// <summary>
    /// Colorconfiguration for skin handling.
    /// <see cref="ProfessionalColorTable" />
    /// </summary>
    public class BtColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// Main color for selection.
        /// </summary>
        public Color MainColor { get; set; }

        /// <summary>
        /// Main color for displayed text.
        /// </summary>
        public Color MainTextColor { get; set; }

        /// <summary>
        /// Color for disabled text.
        /// </summary>
        public Color MainDisabledTextColor { get; set; }

        /// <summary>
        /// Background color for main forms.
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// Color for highlighting selections.
        /// </summary>
        public Color SelectFrameColor { get; set; }

        /// <summary>
        /// Color for selection background.
        /// </summary>
        public Color SelectBackgroundColor { get; set; }

        /// <summary>
        /// Main menu background color.
        /// </summary>
        public Color MainMenuColor { get; set; }

        /// <summary>
        /// Text color of main menu.
        /// </summary>
        public Color MainMenuTextColor { get; set; }

        /// <summary>
        /// Main menu color if item was selected.
        /// </summary>
        public Color MainMenuSelectedColor { get; set; }

        /// <summary>
        /// MenuItemSelected below returns this value, so it is also the fill of a selected menu
        /// item.
        /// </summary>
        public Color MainMenuSelectedTextColor { get; set; }

        /// <summary>
        /// Sub menu color.
        /// </summary>
        public Color SubMenuColor { get; set; }

        /// <summary>
        /// Text color of sub menu.
        /// </summary>
        public Color SubMenuTextColor { get; set; }

        /// <summary>
        /// Selection color of sub menu.
        /// </summary>
        public Color SubMenuSelectedColor { get; set; }
        public Color SubMenuSelectedTextColor { get; set; }
        /// <summary>
        /// This feeds all three image-margin gradient stops and SeparatorDark.
        /// </summary>
        public Color MenuImageMarginBackground { get; set; }

        /// <summary>
        /// Divider color for separating UI-Elements
        /// </summary>
        public Color DividerColor { get; set; }
        /// <summary>
        /// BtButton reads the button colours only when its handle is created. Changing them later
        /// does not restyle existing buttons.
        /// </summary>
        public Color ButtonTextColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color ButtonHoverColor { get; set; }
        public Color ButtonHoverTextColor { get; set; }
        public Color HelpButtonColor { get; set; }
        public Color ButtonDisabledTextColor { get; set; }
        public Color ButtonDisabledColor { get; set; }
        public Color WorkareaBackgroundColor { get; set; }
        public Color PanelBackgroundColor { get; set; }
        public Color DisabledPanelBackgroundColor { get; set; }
        // TabControl
        public Color TabColorText { get; set; }
        public Color TabColor { get; set; }
        public Color TabActiveColorText { get; set; }
        public Color TabActiveColor { get; set; }
        public Color TabHoverColor { get; set; }
        public Color TabHoverColorText { get; set; }
        // Selmagb
        public Color TableCrossFieldColor { get; set; }
        public Color TableCrossFieldTextColor { get; set; }
        // InternSaveTableview
        public Color TableHeaderColor { get; set; }
        public Color TableHeaderTextColor { get; set; }
        public Color TableCellColor { get; set; }
        public Color TableCellTextColor { get; set; }
        public Color TableCellSelectedColor { get; set; }
        // Bgmcalc EXW Evaluation graph setup
        public Color GraphBackgroundColor { get; set; }
        public Color GraphHeadingColor { get; set; }
        public Color GraphAxisColor { get; set; }
        public Color NoneSelectedColor { get; set; }
        public Color MeasColor { get; set; }
        public Color Inj1Color { get; set; }
        public Color Inj2Color { get; set; }
        public Color Inj3Color { get; set; }
        public Color Inj4Color { get; set; }
        /// <summary>
        /// TreeView disabled node text color
        /// </summary>
        public Color TreeViewDisabledNodeTextColor { get; set; }
        /// <summary>
        /// CheckBox Control Background Color
        /// </summary>
        public Color CheckBoxBackground { get; set; }
        /// <summary>
        /// CheckBox Control Frame Color
        /// </summary>
        public Color CheckBoxFrameColor { get; set; }
        /// <summary>
        /// CheckBox Control disabled mode Color
        /// </summary>
        public Color CheckBoxDisabledBackground { get; set; }

        /// <summary>
        /// Standard element main color.
        /// </summary>
        public readonly Color SelrelixBlue = Color.FromArgb(4, 81, 160);

        /// <summary>
        /// Standard element text color.
        /// </summary>
        public readonly Color SelrelixTextColor = Color.FromArgb(34, 49, 70);

        /// <summary>
        /// Create component and preset definitions.
        /// </summary>
        public BtColorTable()
        {
            // general module settings
            BackgroundColor = Color.White;
            WorkareaBackgroundColor = Color.FromArgb(239, 244, 249);
            PanelBackgroundColor = Color.FromArgb(219, 228, 239);
            DisabledPanelBackgroundColor = Color.FromArgb(229, 236, 244);
            // Field initializers run before the constructor body, so the readonly colour fields
            // already hold their values here.
            MainColor = SelrelixBlue;
            MainTextColor = SelrelixTextColor;
            MainDisabledTextColor = Color.FromArgb(170, 188, 211);
            SelectFrameColor = SelrelixBlue;
            SelectBackgroundColor = Color.White;

            // main menu settings
            MainMenuColor = SelrelixBlue;
            MainMenuTextColor = Color.White;
            MainMenuSelectedColor = Color.White;
            MainMenuSelectedTextColor = SelrelixBlue;

            // sub menu settings
            MenuImageMarginBackground = Color.FromArgb(239, 244, 249);
            SubMenuColor = Color.White; //Color of the menu items background
            SubMenuTextColor = Color.Black; // TextColor
            SubMenuSelectedColor = SelrelixBlue;
            SubMenuSelectedTextColor = Color.White;

            // others
            DividerColor = Color.FromArgb(218, 223, 229);

            // button settings
            ButtonColor = SelrelixBlue;
            ButtonTextColor = Color.White;
            HelpButtonColor = Color.FromArgb(170, 188, 211);
            ButtonHoverColor = Color.FromArgb(4, 97, 193);
            // Assignments copy the current value. ButtonHoverTextColor does not follow later
            // changes to ButtonTextColor.
            ButtonHoverTextColor = ButtonTextColor;
            ButtonDisabledTextColor = Color.FromArgb(170, 188, 211);
            ButtonDisabledColor = Color.FromArgb(219, 228, 239);

            // tabcontrol settings
            TabActiveColor = MainMenuColor;
            // This must stay after the main menu settings, because it copies MainMenuTextColor at
            // this point.
            TabActiveColorText = MainMenuTextColor;
            TabColor = Color.FromArgb(219, 228, 239);
            // This keeps the RGB of the text colour with alpha 76 of 255, about 30 percent
            // opacity.
            TabColorText = Color.FromArgb(76, SelrelixTextColor);
            TabHoverColor = Color.Gray;
            TabHoverColorText = TabColorText;

            // table settings
            TableCrossFieldColor = Color.FromArgb(219, 228, 239);
            TableCrossFieldTextColor = Color.White;
            TableHeaderColor = Color.FromArgb(170, 188, 211);
            TableHeaderTextColor = Color.White;
            TableCellColor = Color.White;
            // This depends on MainTextColor being assigned above.
            TableCellTextColor = MainTextColor;
            TableCellSelectedColor = SelrelixBlue;

            GraphBackgroundColor = Color.White;
            // Alpha 204 of 255 is 80 percent opacity over the graph background.
            GraphAxisColor = Color.FromArgb(204, SelrelixTextColor);
            GraphHeadingColor = SelrelixTextColor;

            NoneSelectedColor = Color.FromArgb(219, 228, 239);
            MeasColor = Color.White;
            Inj1Color = Color.FromArgb(89, 185, 97);
            Inj2Color = Color.FromArgb(34, 168, 245);
            Inj3Color = Color.FromArgb(244, 86, 64);
            Inj4Color = Color.Yellow;

            // TreeView self draw
            TreeViewDisabledNodeTextColor = Color.FromArgb(170, 188, 211);

            // checkBox colors
            CheckBoxFrameColor = Color.FromArgb(218, 223, 229);
            CheckBoxBackground = Color.White;
            CheckBoxDisabledBackground = Color.FromArgb(239, 244, 249);
        }

        /// <summary>
        /// Border Color for ToolStrip -> Border color from menu strip items.
        /// </summary>
        public override Color ToolStripBorder
        {
            // The overrides read properties on every call, so changing BackgroundColor after
            // construction changes tool strip colours on the next paint.
            get { return BackgroundColor; }
        }

        /// <summary>
        /// ContentPanel gradient begin for ToolStrip.
        /// </summary>
        public override Color ToolStripContentPanelGradientBegin
        {
            get { return Color.Yellow; }
        }

        /// <summary>
        /// ContentPanel gradient endfor ToolStrip.
        /// </summary>
        public override Color ToolStripContentPanelGradientEnd
        {
            get { return Color.BlueViolet; }
        }

        /// <summary>
        /// Background color for ToolStrip.
        /// </summary>
        public override Color ToolStripDropDownBackground
        {
            get { return BackgroundColor; }
        }

        /// <summary>
        /// Gradient begin for ToolStrip.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            // Begin, middle and end return the same colour, giving a flat fill.
            get { return BackgroundColor; }
        }

        /// <summary>
        /// Gradient middle for ToolStrip.
        /// </summary>
        public override Color ToolStripGradientMiddle
        {
            get { return BackgroundColor; }
        }

        /// <summary>
        /// Gradient end for ToolStrip.
        /// </summary>
        public override Color ToolStripGradientEnd
        {
            get { return BackgroundColor; }
        }

        /// <summary>
        /// Color of ImageMargin start gradient.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            get { return MenuImageMarginBackground; }
        }

        /// <summary>
        /// Color of ImageMargin middle gradient.
        /// </summary>
        public override Color ImageMarginGradientMiddle
        {
            get { return MenuImageMarginBackground; }
        }

        /// <summary>
        /// Color of ImageMargin end gradient.
        /// </summary>
        public override Color ImageMarginGradientEnd
        {
            get { return MenuImageMarginBackground; }
        }

        /// <summary>
        ///  Color of MainMenu gradient begin.
        /// </summary>
        public override Color MenuItemPressedGradientBegin
        {
            // With the defaults, pressed main menu items are white, the same as
            // MainMenuSelectedColor.
            get { return MainMenuSelectedColor; }
        }

        /// <summary>
        /// Color of MainMenu gradient middle.
        /// </summary>
        public override Color MenuItemPressedGradientMiddle
        {
            get { return MainMenuSelectedColor; }
        }

        /// <summary>
        /// Color of MainMenu gradient end.
        /// </summary>
        public override Color MenuItemPressedGradientEnd
        {
            get { return MainMenuSelectedColor; }
        }

        /// <summary>
        /// Selection background color from MainMenu.
        /// </summary>
        public override Color MenuItemSelected
        {
            // With the defaults, this is the main blue, while pressed items use white.
            get { return MainMenuSelectedTextColor; }
        }

        /// <summary>
        ///  Border color for MainMenu.
        /// </summary>
        public override Color MenuBorder
        {
            // The border matches the strip fill below, so the main menu has no visible border by
            // default.
            get { return MainColor; }
        }

        /// <summary>
        /// Border color for MainMenu item.
        /// </summary>
        public override Color MenuItemBorder
        {
            // With the defaults, SelectFrameColor is the main blue.
            get { return SelectFrameColor; }
        }

        /// <summary>
        /// Color of MainMenu strip background gradient.
        /// </summary>
        public override Color MenuStripGradientBegin
        {
            get { return MainColor; }
        }

        /// <summary>
        /// Color of MainMenu strip background gradient.
        /// </summary>
        public override Color MenuStripGradientEnd
        {
            get { return MainColor; }
        }

        /// <summary>
        /// Divider color for MainMenu in dark manner.
        /// </summary>
        public override Color SeparatorDark
        {
            get
            {
                // The dark separator line matches the image margin, and the light line uses
                // DividerColor.
                return MenuImageMarginBackground;
            }
        }

        /// <summary>
        /// Divider color for MainMenu in light manner.
        /// </summary>
        public override Color SeparatorLight
        {
            get
            {
                return DividerColor;
            }
        }
    }
}
