/*
 * Wraps one Random instance to give integers in inclusive ranges, summed dice rolls and 1 to 100
 * percentile rolls.
 */
using System;

namespace EamonDeluxe5Editor
{
    public class RandomNumberGenerator : IRandomNumberGenerator
    {
        private readonly Random _random;

        public RandomNumberGenerator()
        {
            _random = new Random();
        }

        public int Generate(int min, int max)
        {
            // Random.Next excludes its upper bound, so max + 1 makes max reachable: Generate(1, 6)
            // gives 1 through 6.
            return _random.Next(min, max + 1);
        }

        public short Generate(short min, short max)
        {
            return (short) _random.Next(min, max + 1);
        }

        public short RollDice(short d, short s)
        {
            short rt = 0;

            // Adds d rolls of 1 to s, so d = 2 and s = 6 gives 2 to 12; d of zero or less returns
            // 0.
            for (short i = 1; i <= d; i++)
                rt += (short) _random.Next(1, s + 1);

            return rt;
        }

        public short RollPercentile()
        {
            return Generate((short) 1, (short) 100);
        }
    }
}
