/*
 * Strongly typed access to the assembly's embedded bitmaps through one lazily created
 * ResourceManager. Every image getter looks up its resource by a name from ResourceLoader and uses
 * the Culture override, which stays null unless set, so lookups follow the current UI culture.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Core
{
    [HideModuleName, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode, StandardModule]
    internal sealed class ProjectResources
    {
        /// <summary>
        /// Created on first read of ResourceManager and reused after that.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null by default; ResourceManager then resolves resources for the current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The base name comes from ResourceLoader, and the manager searches this class's
                // assembly for it.
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager(ResourceLoader.GetString(3669), typeof(ProjectResources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            // Setting Culture changes the culture used by every bitmap getter below.
            get => 
                resourceCulture;
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap dorbeza
        {
            // Each read fetches the object again from the manager and casts it. If no resource has
            // that name, GetObject gives null and so does the cast.
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3716), resourceCulture);
        }

        internal static Bitmap convertbackgroundimage
        {
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3741), resourceCulture);
        }

        internal static Bitmap donate
        {
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3786), resourceCulture);
        }

        internal static Bitmap info
        {
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3799), resourceCulture);
        }

        internal static Bitmap roundedtextboxbackgroundimage
        {
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3808), resourceCulture);
        }

        internal static Bitmap ytmconverterbackgroundimage
        {
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3867), resourceCulture);
        }

        internal static Bitmap ytmconverterinformationbackgroundimage
        {
            get => 
                (Bitmap) ResourceManager.GetObject(ResourceLoader.GetString(3922), resourceCulture);
        }
    }
}
