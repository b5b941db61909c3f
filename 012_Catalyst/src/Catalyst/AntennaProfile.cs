/*
 * Holds an antenna height setup: a method code, the height as measured, a vertical height derived
 * from those two, and a list of measurement methods. The constructor calls Reset, so a new
 * instance starts with measured height 0, code 'V', vertical height NaN, and the methods SPO and
 * SMO. ConfigureAntenna sets the code and the measured height together and derives the vertical
 * height from them. The property setters change one value at a time and do not recompute the
 * vertical height.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Catalyst
{
    internal class AntennaProfile
    {
        private List<MeasurementMethod> measurementMethods;
        private double measuredHeight;
        private char methodCode;
        private double verticalHeight;

        public AntennaProfile()
        {
            this.Reset();
        }

        internal void Reset()
        {
            this.MeasuredHeight = 0.0;
            this.MethodCode = 'V';
            // The vertical height stays NaN until ConfigureAntenna assigns it.
            this.VerticalHeight = double.NaN;
            // Reset builds a new list each time, so a list returned earlier by MeasurementMethods
            // keeps its old contents.
            this.measurementMethods = new List<MeasurementMethod>();
            this.measurementMethods.Add(MeasurementMethod.SPO);
            this.measurementMethods.Add(MeasurementMethod.SMO);
        }

        internal void ConfigureAntenna(char method, double measuredHeight)
        {
            this.MethodCode = method;
            this.MeasuredHeight = measuredHeight;
            // Only code '0' adds the offset. For example, a measured height of 1.5 gives 1.5618.
            // Any other code copies the measured height unchanged.
            if (this.MethodCode == '0')
            {
                this.VerticalHeight = measuredHeight + 0.0618;
            }
            else
            {
                this.VerticalHeight = measuredHeight;
            }
        }

        internal double MeasuredHeight
        {
            get
            {
                return this.measuredHeight;
            }

            set
            {
                this.measuredHeight = value;
            }
        }

        internal char MethodCode
        {
            get
            {
                return this.methodCode;
            }

            set
            {
                this.methodCode = value;
            }
        }

        internal double VerticalHeight
        {
            get
            {
                return this.verticalHeight;
            }

            set
            {
                this.verticalHeight = value;
            }
        }

        /// <summary>
        /// Returns the internal list itself, exposed as IEnumerable.
        /// </summary>
        public IEnumerable<MeasurementMethod> MeasurementMethods
        {
            get
            {
                return this.measurementMethods;
            }
        }
    }
}
