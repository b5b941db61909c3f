/*
 * Wraps a geoid grid model held by the native ITRFTransformer library, which the class tracks only
 * by the integer id the native side returns. Initialize checks that the path ends in .ggf and that
 * the file exists, then asks the native code to load it. On a zero status it keeps the id and
 * fetches the model name. Undulation queries and the WGS84 check go through that id, and Dispose
 * releases it and clears the id, so Initialized turns false again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Brimeto.ITRF
{
  public class GeoidTransformer : IDisposable
  {
    public bool Initialized
    {
      get { return geoidId.HasValue; }
    }
    public string GeoidModelName { get; private set; } = "None";

    /// <summary>
    /// Constructor
    /// </summary>

    public GeoidTransformer()
    {
    }

    /// <summary>
    /// Returns the native status unchanged, and a nonzero value leaves the object uninitialized
    /// with GeoidModelName unchanged. Validation failures throw before any native call.
    /// </summary>
    public int Initialize(string path)
    {
      ValidateFileExtension(path);
      ValidateFileExists(path);

      int id;
      var result = ITRFTransformerPInvoke.GeoidTransformer_new(path, out id);
      if (result == 0)
      {
        geoidId = id;
        GeoidModelName = ITRFTransformerPInvoke.CSharp_GeoidTransformer_GetGeoidModelName(geoidId.Value);
      }
      return result;
    }
    public static void ValidateFileExtension(string path)
    {
      if (string.IsNullOrWhiteSpace(path))
      {
        throw new ArgumentNullException("path");
      }

      // Takes the text after the last dot, so "geoid.ggf" gives "ggf" and "geoid" gives one
      // component and throws. The match is case-sensitive, so "GGF" is rejected.
      var components = path.Split('.');
      if (components.Length <= 1)
      {
        throw new ArgumentException("Could not parse file extension of " + path);
      }

      var ext = components.Last();
      if (!ValidFileFormats.Contains(ext))
      {
        throw new ArgumentException("Invalid file extension. The extension ." + ext + " is not supported as a geoid grid file.");
      }
    }

    public static void ValidateFileExists(string path)
    {
      if (!File.Exists(path))
      {
        throw new ArgumentException("Cannot find the file " + path + ". Please specify the full path and make sure the application has all necessary permissions to read the file.");
      }
    }

    static IEnumerable<string> ValidFileFormats
    {
      get
      {
        List<string> formats = new List<string>();

        formats.Add("ggf");
        return formats;
      }
    }

    public int CalculateGeoidUndulation(double latitude, double longitude,
      double elevation, out double undulation)
    {
      // Without a loaded model, no native call is made and the undulation is NaN.
      if (!geoidId.HasValue)
      {
        undulation = double.NaN;
        return 0;
      }

      double Lon = longitude;
      // Negative longitudes are shifted up by 2π before the native call, so -0.5 becomes about
      // 5.783.
      if (Lon < 0)
        Lon += 2 * Math.PI;

      var result = ITRFTransformerPInvoke.GeoidTransformer_CalculateGeoidUndulation(geoidId.Value, latitude, Lon, elevation, out undulation);
      if (result != 0)
      {
        undulation = double.NaN;
      }
      return result;
    }

    public void Dispose()
    {
      if (geoidId != null)
      {
        ITRFTransformerPInvoke.GeoidTransformer_delete(geoidId.Value);
        geoidId = null;
      }
    }

    public bool IsGeoidModelWGS84Based()
    {
      if (!geoidId.HasValue)
        throw new InvalidOperationException("Load Geoid frist");

      return ITRFTransformerPInvoke.CSharp_GeoidTransformer_IsGeoidModelWGS84Based(geoidId.Value);
    }

    private int? geoidId;
  }
}
