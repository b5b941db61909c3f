using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.MotionSensors
{
    /// <summary>
    /// The new state of the electronic bubble's motion sensor (IBrasatecElectronicBubble; the Beta
    /// interface reports a SensorCommonState instead).
    /// </summary>
    public class ElectronicBubbleStateChangedEventArgs : EventArgs
    {
        public ElectronicBubbleStateChangedEventArgs(MotionSensorState electronicBubbleState)
        {
            ElectronicBubbleState = electronicBubbleState;
        }

        public MotionSensorState ElectronicBubbleState { get; private set; }
    }
}
