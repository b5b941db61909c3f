/*
 * Exercises driver common helpers directly, with no device or network: angle spans of a frame area
 * and the frame derived from it, lookup and replacement in an observation container, a two-way
 * enum-to-text table, and the input checks and dotted-key settings of connection parameters. Each
 * test builds its own objects, so they share no state and run in any order.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Transform;
using Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Xunit;

namespace Brimeto.Tests.Sdk;

// 016's FrameArea and the driver common rules the jobs rest on.
public class DriverCommonRulesTests
{
    [Fact]
    public void FrameAreaSpansAndBoundingFrame()
    {
        // The constructor takes the two vertical angles, so the spans come out as 135 - 45 = 90
        // horizontally and 30 - (-10) = 40 vertically.
        var area = new FrameArea(-10, 30) { StartHorizontalAngle = 45, StopHorizontalAngle = 135 };
        Assert.Equal(90, area.HorizontalSpan);
        Assert.Equal(40, area.VerticalSpan);
        // The bounding frame pairs the start angles (45, -10) as its first corner and the stop
        // angles (135, 30) as its second.
        var frame = area.BoundingFrame;
        Assert.Equal((45.0, -10.0), (frame.FirstCorner.HorizontalAngle, frame.FirstCorner.VerticalAngle));
        Assert.Equal((135.0, 30.0), (frame.SecondCorner.HorizontalAngle, frame.SecondCorner.VerticalAngle));
        // Each read of BoundingFrame builds a new frame instead of returning a cached one.
        Assert.NotSame(frame, area.BoundingFrame);
        // Equality is expected to hold against an area built from the same two vertical values
        // without setting horizontal angles, and to fail once a vertical value differs or the
        // other object is only a frame.
        Assert.True(area.Equals(new FrameArea(-10, 30)));
        Assert.False(area.Equals(new FrameArea(-10, 20)));
        Assert.False(area.Equals((Brimeto.Brasatec.Interfaces.Utilities.Frame.IFrame)frame));
    }

    [Fact]
    public void ObservationContainerFindsByTypeAndMergeReplacesSameType()
    {
        var container = new ObservationContainer([new CoordinateObservation(new Coordinates(11, 48, 500)), new EpochObservation(7)]);
        Assert.True(container.HasObservation(ObservationType.Coordinate));
        Assert.False(container.HasObservation(ObservationType.Velocity));
        Assert.Equal(48, container.GetObservation(ObservationType.Coordinate).Coordinates.Latitude);
        Assert.Null(container.GetObservation(ObservationType.GroundCoordinate));
        // Merging a coordinate observation swaps out the old one rather than adding a second, so
        // the count stays 2 and the new entry moves to the end.
        container.Merge([new CoordinateObservation(new Coordinates(12, 49, 510))]);
        Assert.Equal(2, container.GetObservations().Count());
        Assert.Equal(49, container.GetObservation(ObservationType.Coordinate).Coordinates.Latitude);
        Assert.IsType<CoordinateObservation>(container.GetObservations().Last());
    }

    [Fact]
    public void MappingTableMapsBothWays()
    {
        // One shared static table serves both directions of the lookup.
        var map = MappingTable<ReferenceFrameMap, ReferenceFrame, string>.Map;
        Assert.Equal("AUTO", map.MapKeyToValue(ReferenceFrame.AutoSelection));
        Assert.Equal(ReferenceFrame.NAD832011, map.MapValueToKey("NAD83-2011"));
        // Custom has no text form, and asking for an unmapped key or text throws instead of
        // returning a default.
        Assert.False(map.HasValueForKey(ReferenceFrame.Custom));
        Assert.Throws<ArgumentException>(() => map.MapKeyToValue(ReferenceFrame.Custom));
        Assert.Throws<ArgumentException>(() => map.MapValueToKey("NO-FRAME"));
    }

    [Fact]
    public void ConnectionParametersCheckWhatTheyAreGiven()
    {
        // A null PIN and an empty PUK fail with different exception types.
        Assert.Throws<ArgumentNullException>(() => new ConnectionParameterPin(null));
        Assert.Throws<ArgumentException>(() => new ConnectionParameterPuk(""));

        var bluetooth = new ConnectionParameterBluetoothSocketSettings();
        // Twelve hex digits with a dot suffix are accepted; eleven digits, a non-hex character or
        // thirteen digits are rejected.
        Assert.Equal("0011AABBCCDD.3", bluetooth.CreateBluetoothParameter("0011AABBCCDD.3").Address);
        Assert.Throws<ArgumentException>(() => bluetooth.CreateBluetoothParameter("0011AABBCCD"));
        Assert.Throws<ArgumentException>(() => bluetooth.CreateBluetoothParameter("0011AABBCC-D"));
        Assert.Throws<ArgumentException>(() => bluetooth.CreateBluetoothParameter("0011AABBCCDDE"));

        var diagnostic = new ConnectionParameterDiagnosticSettings();
        // Values go in as strings under dotted keys, and GetClass binds the "Sim" prefix onto
        // SimOptions, turning "5" into an int and "File.Name" into the nested SimFile.
        diagnostic.Set("Sim.Rate", "5");
        diagnostic.Set("Sim.File.Name", "run.txt");
        var options = diagnostic.GetClass<SimOptions>("Sim");
        Assert.Equal((5, "run.txt"), (options.Rate, options.File.Name));
        Assert.Equal(5, diagnostic.Get<int>("Sim.Rate"));
    }

    /// <summary>
    /// Property names here have to match the key segments set on the diagnostic settings.
    /// </summary>
    public class SimOptions
    {
        public int Rate { get; set; }
        public SimFile File { get; set; }
    }

    public class SimFile
    {
        public string Name { get; set; }
    }
}
