/*
 * Holds a named set of colors for one button and applies it to a skinned button. Every property
 * setter stores the value and raises PropertyChanged, without checking whether the value changed.
 * GetButtonColorPreset builds a fresh instance for one of the fixed schemes. SetButtonColor copies
 * the scheme into the button's normal, hover and pressed settings and stores the scheme itself in
 * the button's Tag, where ButtonControl's mouse handlers read it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace SylaLor.Controls
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show the colors as expandable sub-properties
    /// of the owning button.
    /// </summary>
    [Serializable]
    [Description("The colors used in a panel")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ButtonColor
    {
        /// <summary>
        /// Raised after every set of any property, including when the same value is assigned again.
        /// </summary>
        public event EventHandler PropertyChanged;

        protected void OnPropertyChanged()
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, EventArgs.Empty);
            }
        }

        private string name;
        public virtual string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.OnPropertyChanged();
            }
        }
        #region 主题
        /// <summary>
        /// SetButtonColor uses this for the border, the flat-style hover back color and the normal
        /// text color, and ButtonControl restores it as the text color when the mouse leaves a
        /// button.
        /// </summary>
        private Color primaryColor;

        [Description("The backcolor of a XPanderPanel.")]
        public virtual Color PrimaryColor
        {
            get { return this.primaryColor; }
            set
            {
                this.primaryColor = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Becomes the skinned button's BaseColor, the fill used in the normal state.
        /// </summary>
        private Color backColor;
        /// <summary>
        /// 背景颜色
        /// </summary>
        [Category("Appearance")]
        [Description("阴影色")]
        public virtual Color BackColor
        {
            get { return this.backColor; }
            set
            {
                this.backColor = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Applied as the skinned button's MouseBaseColor, the fill while the mouse is over it.
        /// </summary>
        private Color mouseHoverBackColor;
        [Category("Appearance")]
        [Description("阴影色")]
        public virtual Color MouseHoverBackColor
        {
            get { return this.mouseHoverBackColor; }
            set
            {
                this.mouseHoverBackColor = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// SetButtonColor does not apply this; ButtonControl sets it as the text color when the
        /// mouse enters a button.
        /// </summary>
        private Color mouseHoverForeColor;
        public virtual Color MouseHoverForeColor
        {
            get { return this.mouseHoverForeColor; }
            set
            {
                this.mouseHoverForeColor = value;
                this.OnPropertyChanged();
            }
        }
        /// <summary>
        /// Used both as the skin's DownBaseColor and as the flat appearance's pressed back color.
        /// </summary>
        private Color mouseDownBackColor;
        public virtual Color MouseDownBackColor
        {
            get { return this.mouseDownBackColor; }
            set
            {
                this.mouseDownBackColor = value;
                this.OnPropertyChanged();
            }
        }
        private Color mouseDownForeColor;
        public virtual Color MouseDownForeColor
        {
            get { return this.mouseDownForeColor; }
            set
            {
                this.mouseDownForeColor = value;
                this.OnPropertyChanged();
            }
        }
        /// <summary>
        /// Applied both as the skin glow color and as the flat appearance's border color.
        /// </summary>
        private Color glowColor;
        public virtual Color GlowColor
        {
            get { return this.glowColor; }
            set
            {
                this.glowColor = value;
                this.OnPropertyChanged();
            }
        }
        #endregion

        public ButtonColor()
        {
        }

        /// <summary>
        /// Returns a new instance on every call, so changing one button's scheme never affects
        /// another. A preset value with no case below yields an instance with Name null and every
        /// color at its default.
        /// </summary>
        public static ButtonColor GetButtonColorPreset(ButtonColorPreset preset)
        {
            ButtonColor color = new ButtonColor();
            switch (preset)
            {
                case ButtonColorPreset.Green: //绿色主题1
                    color.Name = "Green";
                    // Across the presets, the hover back color equals PrimaryColor in every case
                    // except Green, whose hover shade is lighter than its primary color.
                    color.PrimaryColor = Color.FromArgb(103, 194, 58);
                    color.BackColor = Color.FromArgb(240, 249, 235);
                    color.MouseHoverBackColor = Color.FromArgb(110, 205, 64);
                    color.MouseHoverForeColor = Color.White;
                    color.MouseDownBackColor = Color.FromArgb(91, 175, 52);
                    color.MouseDownForeColor = Color.White;
                    color.GlowColor = Color.FromArgb(191, 234, 170);
                    break;
                case ButtonColorPreset.Red: //红色主题
                    color.Name = "Red";
                    color.PrimaryColor = Color.FromArgb(245, 108, 108);
                    color.BackColor = Color.FromArgb(254, 240, 240);
                    color.MouseHoverBackColor = Color.FromArgb(245, 108, 108);
                    color.MouseHoverForeColor = Color.White;
                    color.MouseDownBackColor = Color.FromArgb(221, 97, 97);
                    color.MouseDownForeColor = Color.White;
                    color.GlowColor = Color.FromArgb(255, 142, 142);
                    break;
                case ButtonColorPreset.Blue: //蓝色主题1
                    color.Name = "Blue";
                    color.PrimaryColor = Color.FromArgb(64, 158, 255);
                    color.BackColor = Color.FromArgb(236, 245, 255);
                    color.MouseHoverBackColor = Color.FromArgb(64, 158, 255);
                    color.MouseHoverForeColor = Color.White;
                    color.MouseDownBackColor = Color.FromArgb(58, 142, 230);
                    color.MouseDownForeColor = Color.White;
                    color.GlowColor = Color.FromArgb(122, 188, 255);
                    break;
                case ButtonColorPreset.VelveRixGreen:
                    color.Name = "VelveRixGreen";
                    color.PrimaryColor = Color.FromArgb(29, 155, 148);
                    color.BackColor = Color.FromArgb(244, 253, 253);
                    color.MouseHoverBackColor = Color.FromArgb(29, 155, 148);
                    color.MouseHoverForeColor = Color.White;
                    color.MouseDownBackColor = Color.FromArgb(36, 137, 131);
                    color.MouseDownForeColor = Color.White;
                    color.GlowColor = Color.FromArgb(45, 172, 165);
                    break;
                case ButtonColorPreset.VelverixLightGreen:
                    color.Name = "VelverixLightGreen";
                    color.PrimaryColor = Color.FromArgb(160, 210, 110);
                    color.BackColor = Color.FromArgb(246, 252, 239);
                    color.MouseHoverBackColor = Color.FromArgb(160, 210, 110);
                    color.MouseHoverForeColor = Color.White;
                    color.MouseDownBackColor = Color.FromArgb(155, 200, 96);
                    color.MouseDownForeColor = Color.White;
                    color.GlowColor = Color.FromArgb(166, 214, 118);
                    break;
            }
            return color;
        }

        /// <summary>
        /// The font of every skinned button, one instance shared by all of them.
        /// </summary>
        private static readonly Font ButtonFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);

        /// <summary>
        /// 设置按钮颜色
        /// </summary>
        /// <param name="button"></param>
        /// <param name="color"></param>
        public static void SetButtonColor(CCWin.SkinControl.SkinButton button,ButtonColor color)
        {
            // The color argument must not be null: the next line dereferences it and throws, after
            // BackColor has already been set to Transparent.
            button.BackColor = Color.Transparent;
            button.BaseColor = color.BackColor;
            button.BorderColor = color.PrimaryColor;
            // Resets the drawn state to Normal, so a button re-skinned while hovered or pressed
            // starts again from its normal colors.
            button.ControlState = CCWin.SkinClass.ControlState.Normal;
            // The three image backgrounds are cleared here and below, leaving only the color
            // settings for the normal, hover and pressed states.
            button.DownBack = null;
            button.DownBaseColor = color.MouseDownBackColor;
            button.FlatAppearance.BorderColor = color.GlowColor;
            button.FlatAppearance.BorderSize = 10;
            button.FlatAppearance.MouseDownBackColor = color.MouseDownBackColor;
            button.FlatAppearance.MouseOverBackColor = color.PrimaryColor;
            button.FlatStyle = FlatStyle.Flat;
            // Every call assigns the same static Font instance instead of creating a new one per
            // button.
            button.Font = ButtonFont;
            button.ForeColor = color.PrimaryColor;
            button.GlowColor = color.GlowColor;
            button.InnerBorderColor = Color.Transparent;
            button.IsDrawGlass = false;
            button.MouseBack = null;
            button.MouseBaseColor = color.MouseHoverBackColor;
            button.NormlBack = null;
            button.RoundStyle = RoundStyle.All;
            // The scheme is kept in Tag because ButtonControl's mouse handlers cast Tag back to
            // ButtonColor; putting any other object in Tag makes those casts throw.
            button.Tag = color;
            button.UseVisualStyleBackColor = false;
        }
    }
}
