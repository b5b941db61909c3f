/*
 * Payload of the ImuDataChanged event: one DriverCommon ImuData value that only the constructor
 * sets, so handlers see it fixed.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// New data of the inertial unit.
    /// </summary>
    public class ImuDataChangedEventArgs : EventArgs
    {
        public ImuDataChangedEventArgs(Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation.ImuData imuData)
        {
            ImuData = imuData;
        }

        public Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation.ImuData ImuData { get; private set; }
    }
}
