/*
 * Builds, once in the static constructor, a list of every LevelType member name, ordered by the
 * members' underlying values as Enum.GetValues returns them.
 */
using System;
using System.Collections.Generic;

namespace CookingFriends.Quality
{
    public static class LevelTypeHelper
    {
        private static List<String> _names;
        public static List<String> names
        {
            get { return _names; }
        }

        static LevelTypeHelper()
        {
            _names = new List<string>();
            LevelType[] allLevels = (LevelType[])Enum.GetValues(typeof(LevelType));

            foreach (var levelType in allLevels)
                _names.Add(levelType.ToString());
        }
    }
}
