using System;

using Com.Brimeto.Empower;

namespace Brimeto.Empower.Common
{
	/// <summary>
	/// Basic exception class for the Module Manager APIs.
	/// </summary>
	public class ModuleManagerException : Exception
	{
		/// <inheritdoc />
		public ModuleManagerException()
		{
		}
		
		/// <inheritdoc />
		public ModuleManagerException(string message) : base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModuleManagerException"/> class.
		/// </summary>
		/// <param name="ex">Ex.</param>
		public ModuleManagerException(Com.Brimeto.Empower.ModuleManagerException ex): base (ex.Message, ex)
		{
		}
	}
}
