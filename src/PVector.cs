using System;
using System.Drawing;

namespace BajkaOkienkowa
{
    /// <summary>
    /// A 2-D vector for the boids; the instance methods change the vector in place.
    /// </summary>
    class PVector
    {
        public float x;
        public float y;

        public PVector(double x, double y)
        {
            this.x = (float)x;
            this.y = (float)y;
        }

        public void add(PVector v)
        {
            x += v.x;
            y += v.y;
        }

        public void sub(PVector v)
        {
            x -= v.x;
            y -= v.y;
        }

        public void mult(float n)
        {
            x *= n;
            y *= n;
        }

        public void div(float n)
        {
            x /= n;
            y /= n;
        }

        public float mag()
        {
            return (float)Math.Sqrt(x * x + y * y);
        }

        /// <summary>
        /// A zero vector stays zero.
        /// </summary>
        public void normalize()
        {
            float m = mag();
            if (m > 0)
                div(m);
        }

        public void limit(float max)
        {
            if (mag() > max)
            {
                normalize();
                mult(max);
            }
        }

        public float heading2D()
        {
            return (float)Math.Atan2(y, x);
        }

        public float dist(PVector v)
        {
            return dist(this, v);
        }

        public static PVector sub(PVector a, PVector b)
        {
            return new PVector(a.x - b.x, a.y - b.y);
        }

        public static float dist(PVector a, PVector b)
        {
            return sub(a, b).mag();
        }

        /// <summary>
        /// The distance from p to the nearest point of r, and that point; a point inside r is at
        /// distance 0 from itself.
        /// </summary>
        public static Tuple<float, PVector> dist(PVector p, Rectangle r)
        {
            var nearest = new PVector(Math.Min(Math.Max(p.x, r.Left), r.Right),
                                      Math.Min(Math.Max(p.y, r.Top), r.Bottom));
            return new Tuple<float, PVector>(dist(p, nearest), nearest);
        }
    }
}
