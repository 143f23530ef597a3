// Stand-in for MaterialSkin: the shared manager that keeps the forms it is given.
using System.Collections.Generic;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    /// <summary>
    /// The mouse state a material control is in.
    /// </summary>
    public enum MouseState
    {
        HOVER
    }

    /// <summary>
    /// One shared manager; a form it manages stays among its forms until it closes.
    /// </summary>
    public class MaterialSkinManager
    {
        private static readonly MaterialSkinManager instance = new MaterialSkinManager();

        private readonly List<MaterialForm> forms = new List<MaterialForm>();

        private MaterialSkinManager()
        {
        }

        public static MaterialSkinManager Instance
        {
            get { return instance; }
        }

        public void AddFormToManage(MaterialForm form)
        {
            this.forms.Add(form);
            form.FormClosed += (sender, e) => this.forms.Remove(form);
        }
    }
}
