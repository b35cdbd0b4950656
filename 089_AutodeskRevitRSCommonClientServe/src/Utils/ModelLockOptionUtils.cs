using System;
using System.Linq;
using System.Reflection;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// Helper class for ModelLockOptions
    /// </summary>
    public class ModelLockOptionUtils
    {
        /// <summary>
        /// Check if the lock option is for write
        /// </summary>
        /// <param name="lockOption">the lock option to check</param>
        /// <returns>True if the lock option is for write, otherwise false</returns>
        public static bool IsModelLockForWrite(uint lockOption)
        {
            // Bit 2 is the write flag, tested alone; other bits such as 128 do not change the
            // result, so 130 counts as write.
            return (lockOption & 2u) == 2u;
        }

        /// <summary>
        /// Check if the lock option is for read
        /// </summary>
        /// <param name="lockOption">the lock option to check</param>
        /// <returns>True if the lock option is for read, otherwise false</returns>
        public static bool IsModelLockForRead(uint lockOption)
        {
            // Bit 1 is the read flag; a value of 3 is both read and write.
            return (lockOption & 1u) == 1u;
        }

        /// <summary>
        /// Check if the lock option is for read or write
        /// </summary>
        /// <param name="lockOption">the lock option to check</param>
        /// <returns>True if the lock option is for read or write, otherwise false</returns>
        public static bool IsModelLockForReadOrWrite(uint lockOption)
        {
            // True when either bit 1 or bit 2 is set, e.g. 1, 2, 3 or 129; 128 alone is false.
            return ((lockOption & 1u) != 0) || ((lockOption & 2u) != 0);
        }

        /// <summary>
        /// Check if the lock option is exclusive
        /// </summary>
        /// <param name="lockOption">the lock option to check</param>
        /// <returns>True if the lock option is exclusive, otherwise false</returns>
        public static bool IsModelLockExclusive(uint lockOption)
        {
            // Zero means unlocked, so it is never exclusive even though bit 128 is clear; 2 is
            // exclusive, 130 is not.
            return lockOption != 0u && (lockOption & 128u) == 0;
        }

        /// <summary>
        /// Check if the lock option is non-exclusive
        /// </summary>
        /// <param name="lockOption">the lock option to check</param>
        /// <returns>True if the lock option is non-exclusive, otherwise false</returns>
        public static bool IsModelLockNonExclusive(uint lockOption)
        {
            return (lockOption & 128u) != 0;
        }

        /// <summary>
        /// Convert the given lock option to exclusive lock
        /// </summary>
        /// <param name="lockOption">the lock option to convert</param>
        /// <returns>The converted result</returns>
        public static uint ConvertModelLockOptionToExclusive(uint lockOption)
        {
            if (IsModelLockNonExclusive(lockOption))
            {
                // XOR clears bit 128 here only because the check above proved it set; calling it
                // unguarded would set the bit instead.
                lockOption = lockOption ^ 128u;
            }
            return lockOption;
        }

        /// <summary>
        /// Convert the given lock option to non-exclusive lock
        /// </summary>
        /// <param name="lockOption">the lock option to convert</param>
        /// <returns>The converted result</returns>
        public static uint ConvertModelLockOptionToNonExclusive(uint lockOption)
        {
            // Zero stays zero: an unlocked option never gains the non-exclusive bit.
            if (IsModelLockExclusive(lockOption))
            {
                lockOption = lockOption ^ 128u;
            }
            return lockOption;
        }

        /// <summary>
        /// Check if two given lock option are equal
        /// </summary>
        /// <param name="leftLockOption">the left lock option</param>
        /// <param name="rightLockOption">the right lock option</param>
        /// <returns>True if they are equal, otherwise false</returns>
        public static bool AreModelLockOptionsEqual(uint leftLockOption, uint rightLockOption)
        {
            return leftLockOption == rightLockOption;
        }

        /// <summary>
        /// Check if the sub lock option included in the super lock options
        /// </summary>
        /// <param name="subLockOptions">the sub lock option</param>
        /// <param name="superLockOptions">the super lock option</param>
        /// <returns>True if subLockOptions included in superLockOptions, otherwise false</returns>
        public static bool IsModelLockOptionIncluded(uint subLockOptions, uint superLockOptions)
        {
            // Exclude the non-exclusive option in consideration because it doesn't represent a separate lock type.
            uint leftValidLockOption = subLockOptions & ~128u;
            uint theValidLockOption = superLockOptions & ~128u;
            // Subset test on the remaining bits: sub 1 in super 3 is true, sub 3 in super 1 is
            // false; sub 0 is always included.
            return (leftValidLockOption & theValidLockOption) == leftValidLockOption;
        }

        /// <summary>
        /// Convert a given lock option to string
        /// </summary>
        /// <param name="lockOption">thie lock option to be converted</param>
        /// <returns>The converted result</returns>
        public static string LockOptionToString(uint lockOption)
        {
            // Stays null when no nonzero field matches, so an input of 0 returns null rather than
            // an empty string.
            string lockStringResult = null;
            Type modelLockOptionType = typeof(ModelLockOption);
            // All lock options are public static
            FieldInfo[] allLockOptions = modelLockOptionType.GetFields(BindingFlags.Public | BindingFlags.Static);

            foreach (FieldInfo info in allLockOptions)
            {
                // The fields are read as int before masking, so each declared value must fit in an
                // int.
                int lockOptionValueItem = (int)info.GetValue(modelLockOptionType);
                // Zero is the concept of unlock, so we need to skip it.
                if (lockOptionValueItem != 0 && (lockOption & lockOptionValueItem) == lockOptionValueItem)
                {
                    // Names are joined with no separator, in the order reflection returns the
                    // fields.
                    lockStringResult += info.Name;
                }
            }

            return lockStringResult;
        }

        /// <summary>
        /// Convert a string to lock option
        /// </summary>
        /// <param name="lockOptionString">the string to be converted</param>
        /// <returns>The converted result</returns>
        public static uint StringToLockOption(string lockOptionString)
        {
            uint lockOptionResult = 0u;
            Type modelLockOptionType = typeof(ModelLockOption);
            // All lock options are public static
            FieldInfo[] allLockOptions = modelLockOptionType.GetFields(BindingFlags.Public | BindingFlags.Static);

            foreach (FieldInfo info in allLockOptions)
            {
                // Substring match, so one field name that contains another also sets the shorter
                // name's bits; a null string throws.
                if (lockOptionString.Contains(info.Name))
                {
                    lockOptionResult |= (uint)(int)info.GetValue(modelLockOptionType);
                }
            }

            return lockOptionResult;
        }

    }
}
