/*
 * Creates one OBVIBEXServiceConnector on the first call and returns it afterwards; the context
 * passed on later calls is not used.
 */
using Android.Content;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Brasatec.DriverManagement.Android;

namespace Brimeto.Brasatec
{
	public static class OBVIBEXLicenseServiceConnectorInstanceFactory
	{
		private static OBVIBEXServiceConnector instance;
		public static ITMMLicenseServiceConnector Instance(Context context)
		{
			if (instance == null)
			{
				instance = new OBVIBEXServiceConnector(context);
			}

			return instance;
		}
	}
}
