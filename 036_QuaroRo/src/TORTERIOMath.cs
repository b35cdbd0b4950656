using System;

namespace QuaroRo
{
    public static class TORTERIOMath
    {
        /// <summary>
        /// Conversion factors for feet and metres; the two are used separately and are not exact
        /// reciprocals of each other.
        /// </summary>
        public const double FaktorFeetToMeter = 0.3048000000012192;
        public const double FaktorMeterToFeet = 3.280839895;

        /// <summary>
        /// Rotates Varpoint around FixPoint by Angle in radians, counter-clockwise; e.g. (1,0)
        /// around (0,0) by pi/2 gives about (0,1). A null argument throws before the try block.
        /// </summary>
        public static TorterioPoint RotateVector(TorterioPoint FixPoint, TorterioPoint Varpoint, double Angle)
        {
            TorterioPoint neupunkt = new TorterioPoint(Varpoint.X - FixPoint.X, Varpoint.Y - FixPoint.Y);

            // Moves to the centre, rotates, then moves back; the order matters, as rotating first
            // would turn the point about the origin instead.
            try
            {
                //Schnapp das Zentrum fest als X/Y
                //Dreh das Punktsystem um das Festuhrkreuz um den Punkt Alpha
                    //Summer dann das Festuhrkreuz auf die verdrehten Werte drauf
                double x = neupunkt.X;
                double y = neupunkt.Y;
                neupunkt.X = x * Math.Cos(Angle) - y * Math.Sin(Angle);
                neupunkt.Y = x * Math.Sin(Angle) + y * Math.Cos(Angle);
                neupunkt.X += FixPoint.X;
                neupunkt.Y += FixPoint.Y;
            }
            catch (Exception)
            { }
            return neupunkt;
        }

        /// <summary>
        /// Straight-line distance in the plane; e.g. (0,0) to (3,4) gives 5.
        /// </summary>
        public static double GetDist2d(ref TorterioPoint P1, ref TorterioPoint P2)
        {
            return Math.Sqrt(Math.Pow((P2.X - P1.X), 2) + Math.Pow((P2.Y - P1.Y), 2));
        }

        /// <summary>
        /// Rechnet m zu Fuß
        /// </summary>
        public static double MeterToFeet(this double meter)
        {
            return meter * TORTERIOMath.FaktorMeterToFeet;
        }

        /// <summary>
        /// Rechnet Fuß zu m
        /// </summary>
        public static double FeetToMeter(this double feet)
        {
            return feet * TORTERIOMath.FaktorFeetToMeter;
        }
    }
}
