/*
 * Read-only identity of a USB peripheral: instance ID, maker, model, serial, vendor and product
 * IDs.
 */
using System;

namespace Brimeto.Empower.Common
{
	public interface IModuleUsbDetails
	{
		String DeviceInstanceID {
			get;
		}

		String Manufacturer {
			get;
		}

		String Model {
			get;
		}

		uint ProductID {
			get;
		}

		String SerialNumber {
			get;
		}

		uint VendorID {
			get;
		}
	}
}
