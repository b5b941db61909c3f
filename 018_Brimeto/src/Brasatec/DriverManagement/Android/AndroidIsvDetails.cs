namespace Brimeto.Brasatec.DriverManagement.Android
{
  /// <summary>
  /// ISV details of an Android application: the ISV's name and the application id its licence is issued for.
  /// </summary>
  public class AndroidIsvDetails : IIsvDetails
  {
    public AndroidIsvDetails(string isvName, string applicationId)
    {
      IsvName = isvName;
      ApplicationId = applicationId;
    }

    public string IsvName { get; private set; }
    public string ApplicationId { get; private set; }
  }
}
