namespace BajkaOkienkowa
{
    using System;
    using System.Drawing;

    class FromHSB
    {
        /// <summary>
        /// Expects h in degrees from 0 to 360 and s and b from 0 to 1. b acts as lightness, so b
        /// 0.5 gives the purest hue.
        /// </summary>
        public static Color ColorFromHSB(float h, float s, float b)
        {
            int a = 255;
            // With no saturation every channel equals b; b 0.5 gives 127.5, which Convert.ToInt32
            // rounds to the even value 128.
            if (s == 0)
            {
                // tshi is because of rounding errors
                int gray = Convert.ToInt32(b * 255.0f);
                return Color.FromArgb(a, gray, gray, gray);
            }

            float k, m;
            // k and m are the largest and smallest channel; b 0.5 with s 1 gives k 1 and m 0.
            if (b > 0.5)
            {
                // k is the most saturated color with the highest brightness
                k = b - b * s + s;
                // m is the most saturated color with the lowest brightness
                m = b + b * s - s;
            }
            else
            {
                k = b + b * s;
                m = b - b * s;
            }

            // we specify a value for every 60 degrees (= 6 zones)
            int zone = (int)Math.Floor(h / 60.0f);

            if (h >= 300.0f)
            {
                h = h - 360.0f;
            }
            h = h / 60;
            // Brings h into 0..1 in even zones and -1..0 in odd ones. h 360 lands in zone 6 at 0,
            // so it gives the same red as 0.
            h -= 2.0f * (float)Math.Floor(((zone + 1.0f) % 6f) / 2.0f);

            // we have to determine the order of the color components
            float J;
            if (zone % 2 == 0) // the "increasing" zones
            {
                J = h * (k - m) + m;
            }
            else // the "decreasing" zones
            {
                J = m - h * (k - m);
            }

            // r stands for rising component, f for falling component, m medium component
            int r = Convert.ToInt32(k * 255);
            // With h 30, s 1 and b 0.5, J is 0.5, so zone 0 yields (255, 128, 0).
            int f = Convert.ToInt32(J * 255);
            int t = Convert.ToInt32(m * 255);
            switch (zone)
            {
                case 1:
                    return Color.FromArgb(a, f, r, t);
                case 2:
                    return Color.FromArgb(a, t, r, f);
                case 3:
                    return Color.FromArgb(a, t, f, r);
                case 4:
                    return Color.FromArgb(a, f, t, r);
                case 5:
                    return Color.FromArgb(a, r, t, f);
                default: // 0 or 6
                    return Color.FromArgb(a, r, f, t);
            }
        }
    }
}
