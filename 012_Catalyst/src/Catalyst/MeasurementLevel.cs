/*
 * Three measurement levels, Low to High, with the default values zero to two.
 */
namespace Catalyst
{
    internal enum MeasurementLevel
    {
        Low,

        Medium,

        High
    }
}
