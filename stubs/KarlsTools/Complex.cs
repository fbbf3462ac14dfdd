// Stand-in for the KarlsTools library's Complex type: it hands the arithmetic on to System.Numerics.Complex.
namespace KarlsTools
{
    public struct Complex
    {
        private readonly System.Numerics.Complex Value;

        public Complex(double Real, double Imaginary)
        {
            Value = new System.Numerics.Complex(Real, Imaginary);
        }

        public static Complex operator +(Complex Left, Complex Right)
        {
            System.Numerics.Complex Sum = Left.Value + Right.Value;
            return new Complex(Sum.Real, Sum.Imaginary);
        }

        public static double Abs(Complex Number)
        {
            return System.Numerics.Complex.Abs(Number.Value);
        }
    }
}
