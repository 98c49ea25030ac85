/*
 * Tests of the rules that the jobs rest on: VectorFormat's templates, Value's text and colour, the
 * operations' error branches and the colour conversions.
 */
using System;
using System.Drawing;
using Xunit;

namespace GameDevCalc.Tests
{
    /// <summary>
    /// Each test builds its templates and values in place and shares no state with the others, so
    /// cases can be added or removed one at a time.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Fills all four templates, one per component count, so a test can set templates that
        /// Validate would refuse.
        /// </summary>
        static VectorFormat Format(string F1, string F2, string F3, string F4)
        {
            VectorFormat F = new VectorFormat();
            F.Format1 = F1;
            F.Format2 = F2;
            F.Format3 = F3;
            F.Format4 = F4;
            return F;
        }

        [Fact]
        public void ValueToStringWritesEachTypeWithItsScale()
        {
            VectorFormat F = Format("%qx%fx%", "%fx %fz", "", "%fx|%2iy|%255xz|%fw");
            // The integer and hex fields scale before rounding: 0.75 times 2 is 1.5, written as
            // "2", and 0.5 times 255 is 127.5, written as hex "80", which is 128.
            Assert.Equal("2.0|2|80|1E-05", F.ValueToString(new Value(2, 0.75, 0.5, 0.00001)));
            // The unknown "%q" and the lone trailing "%" are copied as they stand.
            Assert.Equal("%qx2.0%", F.ValueToString(new Value(2)));
            // A two-component value has no z, so "%fz" stays as literal text.
            Assert.Equal("2.0 %fz", F.ValueToString(new Value(2, 3)));
            Assert.Equal("", F.ValueToString(new Value()));
        }

        [Fact]
        public void StringToValueTriesFourThreeTwoOneComponents()
        {
            // Later fields for the same component overwrite earlier ones, which makes it visible
            // which template matched.
            VectorFormat F = Format("%fx %fx %fx %fx", "%fx %fy %fy %fy", "%fx %fy %fz %fz", "%fx %fy %fz %fw");
            Assert.Equal("1, 2, 3, 4", F.StringToValue("1 2 3 4").GetShortString());
            // Exponent forms in either case are read, so "2e1" gives 20.
            Assert.Equal("1E-05, 20, 3, 4", F.StringToValue("1E-05 2e1 3 4").GetShortString());
            F.Format4 = "-";
            // With Format4 set to "-", the four numbers fall through to Format3, where the second
            // z field overwrites the first: 1, 2, 4.
            Assert.Equal("1, 2, 4", F.StringToValue("1 2 3 4").GetShortString());
            F.Format3 = "-";
            Assert.Equal("1, 4", F.StringToValue("1 2 3 4").GetShortString());
            F.Format2 = "-";
            Assert.Equal("4", F.StringToValue("1 2 3 4").GetShortString());
            F.Format1 = "-";
            // When every template is "-", nothing can match and the result is null, not an empty
            // value.
            Assert.Null(F.StringToValue("1 2 3 4"));
        }

        [Fact]
        public void StringToValueReadsScaledIntegersAndHex()
        {
            VectorFormat F = Format("%255ix", "%255ix,%255iy", "#%255xr%255xg%255xb", "-");
            // Spaces around the numbers and the comma still match, and each integer is divided by
            // 255: 51 gives 0.2.
            Assert.Equal("0.2, 1", F.StringToValue(" 51 , 255").GetShortString());
            // The hex pairs are each divided by 255: "80" is 128, which gives 0.50196.
            Assert.Equal("1, 0.50196, 0", F.StringToValue("#FF8000").GetShortString());
        }

        [Theory]
        [InlineData("(1, 2")]
        [InlineData("(1, 2) x")]
        [InlineData("(1.2.3, 2)")]
        [InlineData("(1, 2, 3)")]
        [InlineData("#zz0000")]
        public void StringToValueRefusesWhatNoTemplateMatches(string Text)
        {
            // The cases are an unclosed bracket, trailing text, a number with two points, three
            // components where only the four-component template has brackets, and non-hex digits.
            VectorFormat F = Format("%fx", "(%fx, %fy)", "#%255xr%255xg%255xb", "(%fx, %fy, %fz, %fw)");
            Assert.Null(F.StringToValue(Text));
        }

        [Fact]
        public void ValidateRefusesMissingDuplicateAndForeignComponents()
        {
            // Component letters r, g, b and a are accepted as well as x, y, z and w.
            Assert.True(Format("%fr", "%fx %fy", "%fx %fy %fz", "#%255xa%255xr%255xg%255xb").Validate());
            // In order, the failing sets lack y in Format2, repeat x in it, and use z, which a
            // two-component value does not have.
            Assert.False(Format("%fx", "%fx", "%fx %fy %fz", "%fx %fy %fz %fw").Validate());
            Assert.False(Format("%fx", "%fx %fx", "%fx %fy %fz", "%fx %fy %fz %fw").Validate());
            Assert.False(Format("%fx", "%fx %fz", "%fx %fy %fz", "%fx %fy %fz %fw").Validate());
        }

        [Fact]
        public void ValueTextIsPaddedInColumnsAndItsColourClamped()
        {
            // Every component but the last is followed by a comma and padded to nine characters;
            // the last is not padded.
            Assert.Equal("0.5,     0.752,   1,       -2", new Value(0.5, 0.752, 1, -2).ToString());
            // A field already wider than nine characters gets no padding.
            Assert.Equal("1.2346E+05,1", new Value(123456.7, 1).ToString());
            // Components clamp to 0..1 before scaling by 255, and 0.5 becomes 127, so the fraction
            // is dropped.
            Assert.Equal(Color.FromArgb(255, 0, 127).ToArgb(), new Value(2, -1, 0.5, 7).Color.ToArgb());
            // A one-component value fills only red.
            Assert.Equal(Color.FromArgb(127, 0, 0).ToArgb(), new Value(0.5).Color.ToArgb());
        }

        /// <summary>
        /// Operands as Driver.Operate takes them; an empty part, as in "1|", is a separator. An
        /// empty message means the operation does nothing and says nothing.
        /// </summary>
        [Theory]
        [InlineData("ButtonSqrt", "", "No vectors on the stack.")]
        [InlineData("ButtonSqrt", "1|", "Cannot perform operation.")]
        [InlineData("ButtonRcp", "1 0", "Division by zero.")]
        [InlineData("ButtonSqrt", "4 -1", "Square root of negative number.")]
        [InlineData("ButtonNormalize", "0 0", "Vector has zero length.")]
        [InlineData("ButtonFactorial", "171", "Cannot calculate factorial.")]
        [InlineData("ButtonFactorial", "-1", "Cannot calculate factorial.")]
        [InlineData("ButtonRgb", "1 1", "Requires input (H,S,B).")]
        [InlineData("ButtonHsb", "1 1", "Requires input (R,G,B).")]
        [InlineData("ButtonGrayscale", "1 1", "Requires input (R,G,B).")]
        [InlineData("ButtonAtan2", "1", "Requires input (X,Y).")]
        [InlineData("ButtonLn", "0", "Infinity.")]
        [InlineData("ButtonAsin", "2", "Infinity.")]
        [InlineData("ButtonAdd", "1", "")]
        [InlineData("ButtonDiv", "1|0", "Division by zero.")]
        [InlineData("ButtonDiv", "1 2|0 1", "Division by zero.")]
        [InlineData("ButtonMod", "1 2|1 0", "Division by zero.")]
        [InlineData("ButtonLinear", "1 2 3|4 5", "Operands must be (x1,y1), (x2,y2).")]
        [InlineData("ButtonLinear", "1 2|1 3", "Division by zero - vertical line.")]
        [InlineData("ButtonCross", "1 2|3 4 5", "Cross product requires vectors (x1,y1,z1), (x2,y2,z2).")]
        [InlineData("ButtonReflect", "1 2 3|4 5", "Reflect requires vectors (x1,y1,z1), (x2,y2,z2).")]
        [InlineData("ButtonProject", "1 2|3 4 5", "Project requires vectors (x1,y1,z1), (x2,y2,z2).")]
        [InlineData("ButtonProject", "1 2 3|0 0 0", "Infinity.")]
        [InlineData("ButtonLerp", "1|2", "")]
        [InlineData("ButtonClamp", "1||2", "Cannot perform operation.")]
        [InlineData("ButtonQuadratic", "1 2|3 4|5", "Operands must be (x1,y1), (x2,y2), (x3,y3).")]
        [InlineData("ButtonQuadratic", "1 2|1 3|2 5", "Division by zero.")]
        [InlineData("ButtonLerp", "1e308|-1e308|3", "Infinity.")]
        public void OperationErrorsShowInRedAndPushNothing(string Button, string Operands, string Message)
        {
            using (Driver D = new Driver())
            {
                // Operate returning 0 shows that nothing was pushed onto the stack.
                Assert.Equal(0, D.Operate(Button, Operands));
                Assert.Equal(Message, D.Info);
                // Only a non-empty message turns the info line red.
                Assert.Equal(Message.Length > 0, D.InfoIsRed);
            }
        }

        /// <summary>
        /// Hue is a fraction of a full turn. For 1 0.5 0, the largest component is 1 and the
        /// smallest is 0, so the hue is 60 × (0.5 − 0) = 30 degrees, and 30/360 = 0.083333.
        /// Saturation is (1 − 0)/1 = 1.
        /// </summary>
        [Theory]
        [InlineData("1 0.5 0", "0.083333, 1, 1")]
        [InlineData("0.5 1 0", "0.25, 1, 1")]
        [InlineData("0.2 1 0.4", "0.375, 0.8, 1")]
        [InlineData("0 0.5 1", "0.58333, 1, 1")]
        [InlineData("0.3 0.1 0.9", "0.70833, 0.88889, 0.9")]
        [InlineData("1 0 0.5", "0.91667, 1, 1")]
        [InlineData("0.5 0.5 0.5", "0, 0, 0.5")]
        [InlineData("0 0 0", "0, 0, 0")]
        public void HsbAndRgbAreInverse(string Rgb, string Hsb)
        {
            using (Driver D = new Driver())
            {
                D.Operate("ButtonHsb", Rgb);
                Assert.Equal(Hsb, D.Top.GetShortString());
                D.Click("ButtonRgb");
                // Clicking ButtonRgb converts the HSB value on top of the stack back, and the
                // result must match the parsed input exactly.
                Assert.Equal(Driver.Parse(Rgb).GetShortString(), D.Top.GetShortString());
            }
        }
    }
}
