using System;

namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// A driver the driver manager has loaded.
  /// </summary>
  public class NewDriverEventArgs : EventArgs
  {
    public NewDriverEventArgs(IDriver driver)
    {
      Driver = driver;
    }

    public IDriver Driver { get; private set; }
  }
}
