using System.Runtime.CompilerServices;

namespace DrameTo.BinaryTools
{
    public static class AlignmentHelper
    {
        /// <summary>
        /// see https://stackoverflow.com/a/238801 for explanation of algorithm
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int GetOffset(int value, int alignment)
        {
            // % keeps the dividend's sign, so adding alignment and reducing again gives
            // 0..alignment-1; value 13 with alignment 8 gives 3.
            return (-value % alignment + alignment) % alignment;
        }
        
        /// <summary>
        /// see https://stackoverflow.com/a/238801 for explanation of algorithm
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int GetOffset(long value, int alignment)
        {
            // The remainder is smaller than alignment in magnitude, so the int cast loses nothing.
            return ((int) (-value % alignment) + alignment) % alignment;
        }
    }
}
