/*
 * Checks the frame transformer against a seven-parameter Helmert transform worked out inline, and
 * the geoid transformer against a tiny grid file written to a temporary directory. The first test
 * converts a point to Cartesian coordinates, applies translations, scale and rotations grown by
 * two years of rates, converts back and compares the result with Transform. The second reads
 * undulations from the grid and expects NaN outside it.
 */
using System.IO;
using Brimeto.ITRF;
using Xunit;

namespace Brimeto.Tests.Licensing;

// ITRF frame transform and geoid undulation through 009 and the native ITRF stand-in.
public class ItrfTests
{
    [Fact]
    public void TransformMatchesHelmertByHand()
    {
        // ITRF2014 -> ETRF2000 at 2012.0: parameters at 2010.0 plus two years of rates (mm, ppb, mas).
        const double mas = System.Math.PI / 180 / 3600000, dt = 2.0;
        // Translations are in millimetres, hence 1e-3; for example tx = (54.7 + 0.1 × 2) mm = 54.9
        // mm = 0.0549 m.
        double tx = (54.7 + 0.1 * dt) * 1e-3, ty = (52.2 + 0.1 * dt) * 1e-3, tz = (-74.1 - 1.9 * dt) * 1e-3;
        // Scale is in parts per billion, hence 1e-9; the rotations go through mas into radians.
        double d = (2.12 + 0.11 * dt) * 1e-9, r1 = (1.701 + 0.081 * dt) * mas, r2 = (10.290 + 0.490 * dt) * mas, r3 = (-16.632 - 0.792 * dt) * mas;
        ITRFTransformer.GeoToXyz(50.0, 10.0, 100.0, out var x, out var y, out var z);
        // Small-angle Helmert: each new axis is the old one plus its translation, plus d times
        // itself, plus the two rotation terms built from the other axes.
        ITRFTransformer.XyzToGeo(x + tx + d * x - r3 * y + r2 * z, y + ty + r3 * x + d * y - r1 * z, z + tz - r2 * x + r1 * y + d * z,
            out var el, out var eg, out var eh);

        using var t = new ITRFTransformer();
        Assert.True(t.Transform("ITRF2014", null, 2012.0, 50.0, 10.0, 100.0, "ETRF2000", 2012.0, out var l, out var g, out var h));
        // Latitude and longitude must agree to 10 decimal places and height to 4.
        Assert.Equal(el, l, 10);
        Assert.Equal(eg, g, 10);
        Assert.Equal(eh, h, 4);
        Assert.Equal(2000.0, t.GetFrameReferenceEpoch("ETRF2000"));
        // An unknown target frame makes Transform return false instead of throwing.
        Assert.False(t.Transform("ITRF2014", null, 2012.0, 50.0, 10.0, 100.0, "NOFRAME", 2012.0, out _, out _, out _));
    }

    [Fact]
    public void GeoidUndulationFromGrid()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var grid = Path.Combine(dir, "small.ggf");
        // Two rows of three values; the test point lies midway between 40, 42, 46 and 48, so a
        // bilinear weighting gives their mean, 44.
        File.WriteAllText(grid, "GGF SMALL 1\n50 51 -1 1 1 1\n40 42 44\n46 48 50\n");
        using var geoid = new GeoidTransformer();
        Assert.Equal(0, geoid.Initialize(grid));
        Assert.Equal("SMALL", geoid.GeoidModelName);
        Assert.True(geoid.IsGeoidModelWGS84Based());
        const double rad = System.Math.PI / 180;
        Assert.Equal(0, geoid.CalculateGeoidUndulation(50.5 * rad, -0.5 * rad, 0, out var n));
        Assert.Equal(44.0, n, 9);   // mean of 40, 42, 46, 48
        // A point at 60° latitude lies outside the grid: the call returns a nonzero code and sets
        // n to NaN.
        Assert.NotEqual(0, geoid.CalculateGeoidUndulation(60 * rad, 0, 0, out n));
        Assert.True(double.IsNaN(n));

        File.WriteAllText(Path.Combine(dir, "small.txt"), "");
        // An empty file with another extension is refused with ArgumentException.
        Assert.Throws<System.ArgumentException>(() => new GeoidTransformer().Initialize(Path.Combine(dir, "small.txt")));
    }
}
