namespace WindowsApplication1.Properties
{
	/// <summary>
	/// A strongly-typed resource class for Resources.resx.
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
					resourceMan = new global::System.Resources.ResourceManager("WindowsApplication1.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// The splash screen's background picture (a blank placeholder).
		/// </summary>
		internal static System.Drawing.Bitmap crosswordonlybitmap
		{
			get
			{
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("crosswordonlybitmap")));
			}
		}
	}
}
