/*
 * Defines named log levels as numeric values that loggers can compare and check against a range;
 * equality, ordering and hashing all go by Value only, never by Name.
 */
using System;

namespace Core.Logging
{
    public class Level
    {        
        /// <summary>
        /// C# has no octal literals, so these numbers are decimal despite the leading zeros; from
        /// lowest to highest they run Off 0, Debug 30000, Info 40000, Warn 60000, Error 70000,
        /// Fatal 110000, All uint.MaxValue, which differs from declaration order.
        /// </summary>
        public static readonly Level All    = new Level(uint.MaxValue, "ALL");
        public static readonly Level Off    = new Level(       0000000, "OFF");
        public static readonly Level Debug  = new Level(       0030000, "DEBUG");
        public static readonly Level Error  = new Level(       0070000, "ERROR");
        public static readonly Level Fatal  = new Level(       0110000, "FATAL");
        public static readonly Level Info   = new Level(       0040000, "INFO");
        public static readonly Level Warn   = new Level(       0060000, "WARN");
        
        public Level(uint level, string levelName)
        {
            this.Value = level;
            this.Name = levelName;
        }
        #region Value Class
        public UInt32 Value
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }
        #endregion

        #region Override Equals
        public static bool operator == (Level l, Level r)
        {
            return l.Value == r.Value;
        }
        
        public static bool operator != (Level l, Level r)
        {
            return l.Value != r.Value;
        }
        
        public static bool operator < (Level l, Level r)
        {
            return l.Value < r.Value;
        }
        
        public static bool operator > (Level l, Level r)
        {
            return l.Value > r.Value;
        }
        
        public static bool operator <= (Level l, Level r)
        {
            return l.Value <= r.Value;
        }
        
        public static bool operator >= (Level l, Level r)
        {
            return l.Value >= r.Value;
        }
        
        public override bool Equals (object o)
        {
            var other = o as Level;
            // The cast to object makes this a reference null test instead of a call to the
            // overloaded ==, which would read Value from null.
            if ((object)other == null)
                return false;

            return this.Value == other.Value;
        }
        
        public override int GetHashCode ()
        {
            // Equal Values give equal hashes, which matches Equals; the unchecked cast turns
            // uint.MaxValue into -1.
            return (int)Value;
        }
        #endregion

    }
}
