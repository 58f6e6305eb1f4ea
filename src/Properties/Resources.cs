using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace GittiGidiyorYorumSorgulama.Properties
{
    // Bu sınıf ResGen veya Visual Studio kullanan StronglyTypedResourceBuilder tarafından
    // otomatik olarak oluşturuldu.
    // Üye eklemek veya kaldırmak için bir .ResX dosyasını düzenleyin; ardından /str seçeneği ile
    // ResGen'i yeniden çalıştırın veya VS projenizi yeniden oluşturun.
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("GittiGidiyorYorumSorgulama.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static Bitmap cca
        {
            get
            {
                object obj = ResourceManager.GetObject("cca", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Bratenex
        {
            get
            {
                object obj = ResourceManager.GetObject("Bratenex", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Comment
        {
            get
            {
                object obj = ResourceManager.GetObject("Comment", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Comment1
        {
            get
            {
                object obj = ResourceManager.GetObject("Comment1", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Comment2
        {
            get
            {
                object obj = ResourceManager.GetObject("Comment2", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap excel
        {
            get
            {
                object obj = ResourceManager.GetObject("excel", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap GGYorumSorgulama
        {
            get
            {
                object obj = ResourceManager.GetObject("GGYorumSorgulama", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap loading
        {
            get
            {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap loading_22
        {
            get
            {
                object obj = ResourceManager.GetObject("loading 22", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap microsoft_excel_2013_12_535x535
        {
            get
            {
                object obj = ResourceManager.GetObject("microsoft-excel-2013-12-535x535", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap microsoft_excel_2013_12_535x5351
        {
            get
            {
                object obj = ResourceManager.GetObject("microsoft-excel-2013-12-535x5351", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Vallavio
        {
            get
            {
                object obj = ResourceManager.GetObject("Vallavio", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Vallavio21
        {
            get
            {
                object obj = ResourceManager.GetObject("Vallavio21", resourceCulture);
                return ((Bitmap)(obj));
            }
        }
    }
}
