/*
 * Keeps one V1 TIM connector from LicensingFactory, built with the first context given; later
 * calls return that same instance.
 */
using Android.Content;
using Brimeto.Licensing;
using Brimeto.Licensing.V1;

namespace Brimeto.Brasatec
{
	public static class TIMLicenseServiceConnectorInstanceFactory
	{
		private static ITIMLicenseServiceConnector instance;
		public static ITIMLicenseServiceConnector Instance(Context context)
		{
			instance = instance ?? LicensingFactory.CreateV1TIMLicensing(context);
			return instance;
		}
	}
}
