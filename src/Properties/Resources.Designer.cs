namespace ZalviVel.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZalviVel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The background image of the search panels.
        /// </summary>
        internal static global::System.Drawing.Bitmap fon
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("fon"))); }
        }
    }
}
