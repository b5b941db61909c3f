using System;
using Brimeto.Brasatec;

namespace Catalyst
{
	internal class DriverInformation : IDriverInformation
	{
		public Guid UniqueId
		{
			get
			{
				// This GUID identifies the driver and must stay fixed across builds.
				return new Guid("475D2321-28AE-4FC5-9ACC-28F7BD8AD015");
			}
		}

		public string DisplayName
		{
			get
			{
				return "Brimeto Catalyst Driver";
			}
		}

		public string Version
		{
			get
			{
				return "2022.0.367.24918";
			}
		}

		public string Copyright
		{
			get
			{
				return "Copyright (c) 2020, Brimeto Inc.";
			}
		}

		public string LicenseName
		{
			get
			{
				// Used as the licence key name, so changing it changes the licence lookup.
				return "BrimetoCatalyst";
			}
		}
	}
}
