// Stand-in for UnityEngine.Random (Unity engine): the int range excludes its upper bound, the float range includes it.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random _random = new System.Random();

        public static int Range(int min, int max)
        {
            lock (_random)
                return max <= min ? min : _random.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            lock (_random)
                return min + (float)_random.NextDouble() * (max - min);
        }
    }
}
