using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// The new state of the inertial unit.
    /// </summary>
    public class ImuStateChangedEventArgs : EventArgs
    {
        public ImuStateChangedEventArgs(MotionSensorState state)
        {
            State = state;
        }

        public MotionSensorState State { get; private set; }
    }
}
