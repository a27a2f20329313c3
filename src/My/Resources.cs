using System.Resources;

namespace Application.My.Resources
{
	/// <summary>
	/// Serves the files embedded from My/Resources.resx.
	/// </summary>
	internal static class Resources
	{
		static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new ResourceManager("Application.My.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// The blank clip that Button3_Click writes over the intro videos.
		/// </summary>
		internal static byte[] intro {
			get { return (byte[])ResourceManager.GetObject("intro"); }
		}
	}
}
