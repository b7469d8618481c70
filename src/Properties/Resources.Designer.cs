namespace SpriteDesigner.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SpriteDesigner.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap Border
        {
            get
            {
                object obj = ResourceManager.GetObject("Border", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderBottom
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderBottomDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderBottomDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderLeftDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderLeftDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderRight
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderRightDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderRightDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderTop
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BorderTopDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("BorderTopDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Copy
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CopyDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("CopyDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CopyPressed
        {
            get
            {
                object obj = ResourceManager.GetObject("CopyPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Fill
        {
            get
            {
                object obj = ResourceManager.GetObject("Fill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FillDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("FillDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Flip
        {
            get
            {
                object obj = ResourceManager.GetObject("Flip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FlipDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("FlipDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Invert
        {
            get
            {
                object obj = ResourceManager.GetObject("Invert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap InvertDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("InvertDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Load
        {
            get
            {
                object obj = ResourceManager.GetObject("Load", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("LoadDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mirror
        {
            get
            {
                object obj = ResourceManager.GetObject("Mirror", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MirrorDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("MirrorDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewBlack
        {
            get
            {
                object obj = ResourceManager.GetObject("NewBlack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewBlackDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("NewBlackDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewWhite
        {
            get
            {
                object obj = ResourceManager.GetObject("NewWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewWhiteDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("NewWhiteDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Paste
        {
            get
            {
                object obj = ResourceManager.GetObject("Paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PasteDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("PasteDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PasteDisabled1
        {
            get
            {
                object obj = ResourceManager.GetObject("PasteDisabled1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RotateLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("RotateLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RotateLeftDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("RotateLeftDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RotateRight
        {
            get
            {
                object obj = ResourceManager.GetObject("RotateRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RotateRightDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("RotateRightDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Save
        {
            get
            {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollDown
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollDownDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollDownDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollDownLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollDownLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollDownLeftDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollDownLeftDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollDownRight
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollDownRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollDownRightDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollDownRightDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollLeftDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollLeftDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollRight
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollRightDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollRightDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollUp
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollUpDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollUpDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollUpLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollUpLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollUpLeftDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollUpLeftDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollUpRight
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollUpRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ScrollUpRightDisabled
        {
            get
            {
                object obj = ResourceManager.GetObject("ScrollUpRightDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] ZX80_ROM
        {
            get
            {
                object obj = ResourceManager.GetObject("ZX80_ROM", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] ZX81_ROM_Edition1
        {
            get
            {
                object obj = ResourceManager.GetObject("ZX81_ROM_Edition1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] ZX81_ROM_Edition2
        {
            get
            {
                object obj = ResourceManager.GetObject("ZX81_ROM_Edition2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] ZX81_ROM_Edition3
        {
            get
            {
                object obj = ResourceManager.GetObject("ZX81_ROM_Edition3", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
