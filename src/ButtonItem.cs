/*
 * A skinned button that carries its own ButtonColor scheme. Setting Color or ColorPreset applies
 * the scheme to the button at once, while the constructors only store it, so it takes effect once
 * ButtonControl applies it when the button is added or laid out.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using CCWin.SkinClass;

namespace SylaLor.Controls
{
    [Serializable]
    [Designer(typeof(ControlDesigner))]
    [DesignTimeVisible(false)]
    public class ButtonItem : CCWin.SkinControl.SkinButton
    {
        private ButtonColor color;
        private ButtonColorPreset colorPreset;

        /// <summary>
        /// Hidden from designer serialization; ColorPreset, which is serialized, rebuilds this
        /// value through its setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonColor Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
                ButtonColor.SetButtonColor(this, value);
            }
        }

        public ButtonColorPreset ColorPreset
        {
            get { return colorPreset; }
            set {
                this.colorPreset = value;
                this.Color = ButtonColor.GetButtonColorPreset(value);
            }
        }

        public ButtonItem()
        {
            this.color = ButtonColor.GetButtonColorPreset(ButtonColorPreset.Blue);
        }

        public ButtonItem(string name, ButtonColor color)
        {
            this.Name = name;
            this.color = color;
        }

    }

}
