namespace VallaRo.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VallaRo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static global::System.Drawing.Bitmap Add
        {
            get { return GetBitmap("Add"); }
        }

        internal static global::System.Drawing.Bitmap Barcode
        {
            get { return GetBitmap("Barcode"); }
        }

        internal static global::System.Drawing.Bitmap Customer
        {
            get { return GetBitmap("Customer"); }
        }

        internal static global::System.Drawing.Bitmap Delete
        {
            get { return GetBitmap("Delete"); }
        }

        internal static global::System.Drawing.Bitmap handheld
        {
            get { return GetBitmap("handheld"); }
        }

        internal static global::System.Drawing.Bitmap Keyboard
        {
            get { return GetBitmap("Keyboard"); }
        }

        internal static global::System.Drawing.Bitmap Login
        {
            get { return GetBitmap("Login"); }
        }

        internal static global::System.Drawing.Bitmap Logo
        {
            get { return GetBitmap("Logo"); }
        }

        internal static global::System.Drawing.Bitmap Logout
        {
            get { return GetBitmap("Logout"); }
        }

        internal static global::System.Drawing.Bitmap Lorry
        {
            get { return GetBitmap("Lorry"); }
        }

        internal static global::System.Drawing.Icon M
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("M", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap M32
        {
            get { return GetBitmap("M32"); }
        }

        internal static global::System.Drawing.Bitmap Password
        {
            get { return GetBitmap("Password"); }
        }

        internal static global::System.Drawing.Bitmap Print
        {
            get { return GetBitmap("Print"); }
        }

        internal static global::System.Drawing.Bitmap Product
        {
            get { return GetBitmap("Product"); }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get { return GetBitmap("Save"); }
        }

        internal static global::System.Drawing.Bitmap Update
        {
            get { return GetBitmap("Update"); }
        }

        internal static global::System.Drawing.Bitmap User
        {
            get { return GetBitmap("User"); }
        }

        internal static global::System.Drawing.Bitmap talritia_logotype_siyah
        {
            get { return GetBitmap("talritia_logotype_siyah"); }
        }

        internal static global::System.Drawing.Bitmap talritia_logotype_siyah_buyuk
        {
            get { return GetBitmap("talritia_logotype_siyah_buyuk"); }
        }
    }
}
