/*
 * Supplies the sensor object that driver common parts take in their constructors, with every
 * member overridden to do nothing.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;

namespace Brimeto.Tests.Sdk;

// The sensor the driver common parts log through; it connects to nothing itself.
internal sealed class TestSensor : SensorBase
{
    /// <summary>
    /// Every list comes back empty, so no connection, parameter, disconnect mode or interface is
    /// offered.
    /// </summary>
    public override IEnumerable<ConnectionType> ListSupportedConnectionTypes() => [];
    public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType) => [];
    /// <summary>
    /// Creating a parameter or connecting throws NotSupportedException, while the disconnect and
    /// cancel calls return quietly.
    /// </summary>
    public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType) => throw new NotSupportedException();
    public override void Connect(ConnectionSettings connectionSettings) => throw new NotSupportedException();
    public override void CancelConnect() { }
    public override void Disconnect() { }
    public override void Disconnect(DisconnectMode disconnectMode) { }
    public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes() => [];
    public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes() => [];
    /// <summary>
    /// Any requested interface comes back null.
    /// </summary>
    public override T GetInterface<T>() => null;
}
