/*
 * Declares random values in int or short ranges, dice rolls and percentile rolls.
 */
namespace EamonDeluxe5Editor
{
    public interface IRandomNumberGenerator
    {
        int Generate(int min, int max);
        short Generate(short min, short max);
        short RollDice(short d, short s);
        short RollPercentile();
    }
}
