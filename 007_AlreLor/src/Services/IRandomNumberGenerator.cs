/*
 * Random-number contract with integer overloads, including an object-typed bound, and doubles.
 */
namespace AlreLor.Services
{
    public interface IRandomNumberGenerator
    {

        int Next();

        int Next(int minValue, int maxValue);

        int Next(object maxValue);

        double NextDouble();

    }
}
