/*
 * Holds a vector or colour of one to four double components, with fields set only by the
 * constructors. The padded display text and the colour are therefore computed once, at
 * construction, and simply returned later. Every constructor except the empty one stores the
 * components and count, then calls CalcS and CalcColor, and both read the count to decide how many
 * components to use. Comment is the only writable member and feeds neither derived value; Clone
 * rebuilds through the five-argument constructor and copies it across.
 */
using System;
using System.Text;
using System.Drawing;

namespace GameDevCalc
{
    //a value can be 1 2 3 or 4-dimensional
    //0 or more than 4 components not allowed
    public class Value: ICloneable
    {
        /// <summary>
        /// Column width per component in the ToString text; component n starts at column n times
        /// this, unless the earlier text is already longer.
        /// </summary>
        private const int COMPONENT_LENGTH = 9;

        private double m_x;
        private double m_y;
        private double m_z;
        private double m_w;
        /// <summary>
        /// Number of components in use; unassigned components stay 0 and are left out of the text
        /// and the colour.
        /// </summary>
        private int m_ComponentCount;
        public string Comment;
        private string m_S;
        private Color m_Color;

        //accessors

        public double x { get { return m_x; } }
        public double y { get { return m_y; } }
        public double z { get { return m_z; } }
        public double w { get { return m_w; } }
        public int ComponentCount { get { return m_ComponentCount; } }
        /// <summary>
        /// Indexes 0 to 3 map to x, y, z and w; any other index yields 0 instead of throwing.
        /// </summary>
        public double this[int i]
        {
            get
            {
                switch (i)
                {
                    case 0: return m_x;
                    case 1: return m_y;
                    case 2: return m_z;
                    case 3: return m_w;
                    default: return 0;
                }
            }
        }
        public override string ToString()
        {
            return m_S;
        }
        public Color Color { get { return m_Color; } }

        //constructor

        public Value()
        {
            m_ComponentCount = 0;
            m_S = string.Empty;
            m_Color = Color.Black;
        }
        public Value(double ax)
        {
            m_x = ax;
            m_ComponentCount = 1;
            CalcS();
            CalcColor();
        }
        public Value(double ax, double ay)
        {
            m_x = ax;
            m_y = ay;
            m_ComponentCount = 2;
            CalcS();
            CalcColor();
        }
        public Value(double ax, double ay, double az)
        {
            m_x = ax;
            m_y = ay;
            m_z = az;
            m_ComponentCount = 3;
            CalcS();
            CalcColor();
        }
        public Value(double ax, double ay, double az, double aw)
        {
            m_x = ax;
            m_y = ay;
            m_z = az;
            m_w = aw;
            m_ComponentCount = 4;
            CalcS();
            CalcColor();
        }
        /// <summary>
        /// The count is stored as given, without a check; CalcS and CalcColor only read the
        /// components it covers.
        /// </summary>
        public Value(int ComponentCount, double ax, double ay, double az, double aw)
        {
            m_x = ax;
            m_y = ay;
            m_z = az;
            m_w = aw;
            m_ComponentCount = ComponentCount;
            CalcS();
            CalcColor();
        }

        /// <summary>
        /// Writes each component with up to five significant digits in the invariant culture,
        /// padding after each comma to the next multiple of COMPONENT_LENGTH. For (0.5, 0.752),
        /// "0.5," is padded to nine characters and then "0.752" follows; a first part nine or more
        /// characters long gets no padding at all.
        /// </summary>
        private void CalcS()
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder(32);
            if (ComponentCount >= 1) sb.Append(x.ToString("G5", ci));
            if (ComponentCount >= 2)
            {
                sb.Append(',');
                while (sb.Length < Value.COMPONENT_LENGTH) sb.Append(' ');
                sb.Append(y.ToString("G5", ci));
            }
            if (ComponentCount >= 3)
            {
                sb.Append(',');
                while (sb.Length < Value.COMPONENT_LENGTH * 2) sb.Append(' ');
                sb.Append(z.ToString("G5", ci));
            }
            if (ComponentCount == 4)
            {
                sb.Append(',');
                while (sb.Length < Value.COMPONENT_LENGTH * 3) sb.Append(' ');
                sb.Append(w.ToString("G5", ci));
            }
            m_S = sb.ToString();
        }
        /// <summary>
        /// Maps x, y and z to red, green and blue, treats missing components as 0 and ignores w.
        /// Each channel ends up as the component times 255, truncated and clamped to 0..255: 0.5
        /// gives 127, 0.752 gives 191, and any value of 1 or more gives 255.
        /// </summary>
        private void CalcColor()
        {
            double r = ComponentCount >= 1 ? x : 0;
            if (r < 0) r = 0;
            if (r > 255) r = 255;

            double g = ComponentCount >= 2 ? y : 0;
            if (g < 0) g = 0;
            if (g > 255) g = 255;

            double b = ComponentCount >= 3 ? z : 0;
            if (b < 0) b = 0;
            if (b > 255) b = 255;

            int ri = (int)(r * 255);
            int gi = (int)(g * 255);
            int bi = (int)(b * 255);

            if (ri < 0) ri = 0;
            else if (ri > 255) ri = 255;

            if (gi < 0) gi = 0;
            else if (gi > 255) gi = 255;

            if (bi < 0) bi = 0;
            else if (bi > 255) bi = 255;

            m_Color = Color.FromArgb(ri, gi, bi);
        }
        /// <summary>
        /// Same digits as ToString, but joined with a comma and a space and no column padding, e.g.
        /// "0.5, 0.752".
        /// </summary>
        public string GetShortString()
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder(32);
            if (ComponentCount >= 1) sb.Append(x.ToString("G5", ci));
            if (ComponentCount >= 2)
            {
                sb.Append(", ");
                sb.Append(y.ToString("G5", ci));
            }
            if (ComponentCount >= 3)
            {
                sb.Append(", ");
                sb.Append(z.ToString("G5", ci));
            }
            if (ComponentCount == 4)
            {
                sb.Append(", ");
                sb.Append(w.ToString("G5", ci));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Going through the five-argument constructor recomputes the text and the colour; Comment
        /// is copied because that constructor does not set it.
        /// </summary>
        public object Clone()
        {
            Value v = new Value(ComponentCount, x, y, z, w);
            v.Comment = Comment;
            return v;
        }
    }
}
