/*
 * Random number contract; Next(object) takes its maxValue as an untyped object.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services
{
	    public interface IRandomNumberGenerator
    {
		int Next();
		int Next(int minValue, int maxValue);
		int Next(object maxValue);
		double NextDouble();
    }
}
