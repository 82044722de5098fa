/*
 * Two-component float vector used as a lightweight point, with constructors that narrow double and
 * int input to float, component-wise arithmetic, exact equality and conversion to
 * System.Drawing.PointF.
 */
using System.Drawing;
using Microsoft.Xna.Framework;

namespace Data_Filter_2
{
    struct PointXY
    {
        public float X, Y;

        public PointXY(float X, float Y)
        {
            this.X = X;
            this.Y = Y;
        }
        public PointXY(double X, double Y)
        {
            this.X = (float)X;
            this.Y = (float)Y;
        }
        public PointXY(int X, int Y)
        {
            this.X = X;
            this.Y = Y;
        }

        public PointXY(PointF p)
        {
            this.X = p.X;
            this.Y = p.Y;
        }

        /// <summary>
        /// Scalar constructors copy one value into both components, so new PointXY(2) is (2, 2).
        /// </summary>
        public PointXY(double S)
        {
            X = (float)S;
            Y = (float)S;
        }
        public PointXY(float S)
        {
            X = S;
            Y = S;
        }
        public PointXY(int S)
        {
            X = S;
            Y = S;
        }

        public static PointXY operator +(PointXY A, PointXY B)
        {
            return new PointXY(A.X + B.X, A.Y + B.Y);
        }
        /// <summary>
        /// A.X + c is float, so this resolves to the float constructor and adds the int to both
        /// components.
        /// </summary>
        public static PointXY operator +(PointXY A, int c)
        {
            return new PointXY(A.X + c, A.Y + c);
        }

        public static PointXY operator +(PointXY A, double c)
        {
            // A.X + c widens to double, and the double constructor narrows the sum back to float.
            return new PointXY(A.X + c, A.Y + c);
        }
        public static PointXY operator +(PointXY A, float c)
        {
            return new PointXY(A.X + c, A.Y + c);
        }

        public static PointXY operator -(PointXY A, PointXY B)
        {
            return new PointXY(A.X - B.X, A.Y - B.Y);
        }

        public static PointXY operator -(PointXY A, int c)
        {
            return new PointXY(A.X - c, A.Y - c);
        }

        /// <summary>
        /// Component-wise, not a dot or cross product: (2, 3) * (4, 5) gives (8, 15).
        /// </summary>
        public static PointXY operator *(PointXY A, PointXY B)
        {
            return new PointXY(A.X * B.X, A.Y * B.Y);
        }

        public static PointXY operator *(PointXY A, float f)
        {
            return new PointXY(A.X * f, A.Y * f);
        }
        public static PointXY operator *(PointXY A, double d)
        {
            return new PointXY(A.X * d, A.Y * d);
        }

        /// <summary>
        /// Float division by zero gives infinities or NaN rather than throwing.
        /// </summary>
        public static PointXY operator /(PointXY A, float f)
        {
            return new PointXY(A.X / f, A.Y / f);
        }
        public static PointXY operator /(PointXY A, double d)
        {
            return new PointXY(A.X / d, A.Y / d);
        }

        /// <summary>
        /// Exact float comparison, so values differing only by rounding are unequal, and NaN
        /// components never compare equal.
        /// </summary>
        public static bool operator ==(PointXY A, PointXY B)
        {
            return A.X == B.X && A.Y == B.Y;
        }

        public static bool operator !=(PointXY A, PointXY B)
        {
            return A.X != B.X || A.Y != B.Y;
        }

        public override int GetHashCode()
        {
            // Equal points give equal hashes; (2, 3) gives 2 * 3 + 2 = 8, truncated to int.
            return (int)(X * Y + X);
        }

        public override bool Equals(object o)
        {
            // Boxed values of any other type give false.
            return o is PointXY && this == (PointXY)o;
        }

        public PointF ToPoint()
        {
            return new PointF(X, Y);
        }
    }
}
