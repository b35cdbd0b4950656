/*
 * Stores four double edge values (left, right, top, bottom) as a copyable object. The setters drop
 * changes smaller than 0.001, while equality compares the stored fields with a tighter 1e-6
 * tolerance. Both constructors and Clone assign through the setters.
 */
using System;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    public class Size
        : ZensaRix.VELTETEC.Logic.SDK.IPrototype<Size>
    {
        #region Constructors and Destructor

        /// <summary>
        /// Each value goes through its setter starting from zero, so a value whose magnitude is
        /// below 0.001 (for example 0.0005) stays 0.
        /// </summary>
        public Size(double left, double right, double top, double bottom)
        {
            this.Left = left;
            this.Right = right;
            this.Top = top;
            this.Bottom = bottom;
        }

        /// <summary>
        /// A null source yields all four values at zero.
        /// </summary>
        public Size(Size size)
        {
            this.Left = (size != null) ? size.Left : 0;
            this.Right = (size != null) ? size.Right : 0;
            this.Top = (size != null) ? size.Top : 0;
            this.Bottom = (size != null) ? size.Bottom : 0;
        }

        #endregion

        #region Properties

        private double _bottom;
        public double Bottom
        {
            get { return _bottom; }
            set
            {
                // Example: with _bottom at 5.0, setting 5.0005 is dropped (difference 0.0005) and
                // Bottom stays 5.0, while setting 5.002 is stored.
                if (Math.Abs(_bottom - value) < 0.001) return;
                _bottom = value;
            }
        }

        private double _left;
        public double Left
        {
            get { return _left; }
            set
            {
                if (Math.Abs(_left - value) < 0.001) return;
                _left = value;
            }
        }

        private double _right;
        public double Right
        {
            get { return _right; }
            set
            {
                if (Math.Abs(_right - value) < 0.001) return;
                _right = value;
            }
        }

        private double _top;
        public double Top
        {
            get { return _top; }
            set
            {
                if (Math.Abs(_top - value) < 0.001) return;
                _top = value;
            }
        }

        #endregion

        #region IPrototype<Size> Members

        /// <summary>
        /// Routes through the four-value constructor, so the copy is a separate instance with the
        /// same values.
        /// </summary>
        public Size Clone()
        {
            return new Size(
                this.Left, this.Right, this.Top, this.Bottom);
        }

        #endregion

        #region Object Overrides

        public override string ToString()
        {
            // Doubles use the current culture's default formatting, e.g. "Left: 1.5, Right: 2,
            // Top: 0, Bottom: 0".
            return string.Format("{0}: {1}, ", "Left", this.Left) +
                   string.Format("{0}: {1}, ", "Right", this.Right) +
                   string.Format("{0}: {1}, ", "Top", this.Top) +
                   string.Format("{0}: {1}", "Bottom", this.Bottom);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a derived instance never equals a plain
            // Size even with equal values.
            return obj.GetType() == this.GetType() && Equals((Size)obj);
        }

        #endregion

        #region Helper Methods

        protected bool Equals(Size other)
        {
            // Two sizes are equal only when all four fields differ by less than 1e-6.
            return (Math.Abs(_bottom - other._bottom) < 1e-6) &&
                   (Math.Abs(_left - other._left) < 1e-6) &&
                   (Math.Abs(_right - other._right) < 1e-6) &&
                   (Math.Abs(_top - other._top) < 1e-6);
        }

        #endregion //Helper Methods
    }
}
