namespace ValroLin.Properties
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager resources = new System.Resources.ResourceManager("ValroLin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = resources;
                }
                return resourceMan;
            }
        }

        internal static Bitmap Jathagam_sample
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Jathagam sample", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap LoginScreenBackNew
        {
            get
            {
                object obj2 = ResourceManager.GetObject("LoginScreenBackNew", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap LoginScreenNew
        {
            get
            {
                object obj2 = ResourceManager.GetObject("LoginScreenNew", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap MainWindowSlide
        {
            get
            {
                object obj2 = ResourceManager.GetObject("MainWindowSlide", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap No_Image_Available
        {
            get
            {
                object obj2 = ResourceManager.GetObject("No_Image_Available", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap User
        {
            get
            {
                object obj2 = ResourceManager.GetObject("User", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap AlriTraLogo
        {
            get
            {
                object obj2 = ResourceManager.GetObject("AlriTraLogo", resourceCulture);
                return (Bitmap)obj2;
            }
        }
    }
}
