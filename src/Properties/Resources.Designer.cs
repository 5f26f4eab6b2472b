namespace Giv.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Giv.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap fullscreen
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("fullscreen"))); }
        }

        internal static global::System.Drawing.Bitmap save
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("save"))); }
        }
    }
}
