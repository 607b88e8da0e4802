using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Web;
using System.Net.NetworkInformation;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace ParSelection
{
    [DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    class FlashReader
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal FlashReader()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("FlashReader.FlashReader", typeof(FlashReader).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static bool label1_Locked
        {
            get
            {
                object obj = ResourceManager.GetObject("label1.Locked", resourceCulture);
                return (bool)obj;
            }
        }

        internal static bool label2_Locked
        {
            get
            {
                object obj = ResourceManager.GetObject("label2.Locked", resourceCulture);
                return (bool)obj;
            }
        }

        internal static Point myToolTip_TrayLocation
        {
            get
            {
                object obj = ResourceManager.GetObject("myToolTip.TrayLocation", resourceCulture);
                return (Point)obj;
            }
        }

        internal static bool myWebBrowser_Locked
        {
            get
            {
                object obj = ResourceManager.GetObject("myWebBrowser.Locked", resourceCulture);
                return (bool)obj;
            }
        }

        internal static Bitmap nextPictureBox_Image
        {
            get
            {
                object obj = ResourceManager.GetObject("nextPictureBox.Image", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static bool nextPictureBox_Locked
        {
            get
            {
                object obj = ResourceManager.GetObject("nextPictureBox.Locked", resourceCulture);
                return (bool)obj;
            }
        }

        internal static Bitmap prevPictureBox_Image
        {
            get
            {
                object obj = ResourceManager.GetObject("prevPictureBox.Image", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static bool prevPictureBox_Locked
        {
            get
            {
                object obj = ResourceManager.GetObject("prevPictureBox.Locked", resourceCulture);
                return (bool)obj;
            }
        }

        internal static bool splitContainer1_Locked
        {
            get
            {
                object obj = ResourceManager.GetObject("splitContainer1.Locked", resourceCulture);
                return (bool)obj;
            }
        }
    }
}
