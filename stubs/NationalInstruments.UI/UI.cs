// Stand-in for National Instruments Measurement Studio (NationalInstruments.UI), which no
// package registry serves: only the types and members that Form2.Designer.cs uses.
using System;
using System.Globalization;

namespace NationalInstruments.UI
{
    public enum NumericCoercionMode { None, ToInterval }
    public enum NumericOutOfRangeMode { Ignore, CoerceValue }
    public enum NumericEditInteractionModes { Default, NoEdit }
    public enum NumericScalePosition { Trailing }
    public enum SlideStyle { SunkenWithGrip }
    public enum LedStyle { Round3D }
    public enum FormatStringMode { Numeric }

    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }
        public double Minimum { get; }
        public double Maximum { get; }

        // Coerces a value as the controls do: to a multiple of the interval, then into the range.
        internal double Begrenzen(double wert, NumericOutOfRangeMode outOfRangeMode, NumericCoercionMode coercionMode, double intervall)
        {
            if (coercionMode == NumericCoercionMode.ToInterval)
                wert = Math.Round(Math.Round(wert / intervall) * intervall, 10);
            if (outOfRangeMode == NumericOutOfRangeMode.CoerceValue)
                wert = Math.Max(Minimum, Math.Min(Maximum, wert));
            return wert;
        }
    }

    public class Arc
    {
        public Arc(float startAngle, float sweepAngle)
        {
            StartAngle = startAngle;
            SweepAngle = sweepAngle;
        }
        public float StartAngle { get; }
        public float SweepAngle { get; }
    }

    public class FormatString
    {
        public FormatString(FormatStringMode mode, string format)
        {
            Mode = mode;
            Format = format;
        }
        public FormatStringMode Mode { get; }
        public string Format { get; }
    }

    public class NumericFormatMode
    {
        private readonly string format;
        private NumericFormatMode(string format) { this.format = format; }

        public static NumericFormatMode CreateSimpleDoubleMode() { return new NumericFormatMode("G"); }
        public static NumericFormatMode CreateSimpleDoubleMode(int digitsOfPrecision) { return new NumericFormatMode("F" + digitsOfPrecision); }

        internal string FormatDouble(double wert) { return wert.ToString(format, CultureInfo.CurrentCulture); }
    }
}
