using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DrameTo.Extensions.Enums
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Enum.GetValues<T>.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static T[] GetValues<T>()
            where T : struct, Enum => Enum.GetValues<T>();

        /// <summary>
        /// This returns every single-bit member of the enum, in ascending bit order, whatever value
        /// is set.
        /// </summary>
        public static T[] GetFlagValues<T>()
            where T : struct, Enum
        {
            var bits = EnumFlagMask<T>.Value;

            var flags = new List<T>();

            // iterate using least-significant-bit isolation trick
            while (bits != 0)
            {
                // Two's complement keeps only the lowest set bit, e.g. 12 & -12 = 4.
                var bit = bits & (ulong)-(long)bits; // extract lowest set bit
                flags.Add(Unsafe.As<ulong, T>(ref bit));
                bits &= bits - 1; // clear lowest set bit
            }

            return flags.ToArray();
        }

        /// <summary>
        /// Enum.GetNames<T>.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string[] GetNames<T>()
            where T : struct, Enum => Enum.GetNames<T>();

        extension<T>(T value)
            where T : struct, Enum
        {
            /// <summary>
            /// Converts the enum value to its underlying numeric representation.
            /// </summary>
            public ulong ToValue()
            {
                // The raw bits are zero-extended rather than sign-extended, so an sbyte-based
                // member of -1 gives 255.
                switch (Unsafe.SizeOf<T>())
                {
                    case 1:
                        return Unsafe.As<T, byte>(ref value);

                    case 2:
                        return Unsafe.As<T, ushort>(ref value);

                    case 4:
                        return Unsafe.As<T, uint>(ref value);

                    case 8:
                        return Unsafe.As<T, ulong>(ref value);

                    default:
                        throw new InvalidOperationException("Invalid enum size.");
                }
            }

            /// <summary>
            /// Enum.IsDefined<T>.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public bool IsDefined()
                => Enum.IsDefined<T>(value);

            /// <summary>
            /// Returns all individual flag values set in the enum.
            /// </summary>
            public T[] GetFlags()
            {
                // Bits with no single-bit member behind them are dropped, so for members 1, 2, 4 a
                // value of 14 yields only 2 and 4.
                var bits = value.ToValue() & EnumFlagMask<T>.Value;

                var flags = new List<T>();

                // iterate using least-significant-bit isolation trick
                while (bits != 0)
                {
                    var bit = bits & (ulong)-(long)bits; // extract lowest set bit
                    flags.Add(Unsafe.As<ulong, T>(ref bit));
                    bits &= bits - 1; // clear lowest set bit
                }

                return flags.ToArray();
            }

            /// <summary>
            /// Enum.GetName.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public string? GetName()
                => Enum.GetName(value);

            /// <summary>
            /// Gets the display name of an enum value.
            /// </summary>
            public string? GetDisplayName()
            {
                // A combined flags value prints as "A, B", which matches no member, so the call
                // falls through to the plain ToString text.
                var member = typeof(T)
                    .GetMember(value.ToString())
                    .FirstOrDefault();

                // Members without a Display attribute, or with no Name on it, fall back to their
                // ToString text.
                return member?.GetCustomAttribute<DisplayAttribute>()?.Name ?? value.ToString();
            }
        }

        // Helper that builds the flag mask for a given enum type on first use.
        private static class EnumFlagMask<T>
            where T : struct, Enum
        {
            /// <summary>
            /// A static field of a generic class gets its own copy per T, so the reflection scan
            /// runs once per enum type, on first use.
            /// </summary>
            public static readonly ulong Value = BuildMask();

            private static ulong BuildMask()
            {
                ulong mask = 0;
                foreach (var member in typeof(T).GetEnumValues())
                {
                    // Composite members such as 6 and the zero member fail the power-of-two test,
                    // so members 0, 1, 2, 4, 6 give a mask of 7.
                    var numeric = ((T)member).ToValue();

                    // unsigned power-of-two check:
                    // valid flag if numeric != 0 AND (numeric & (numeric - 1)) == 0
                    if (numeric != 0 && (numeric & (numeric - 1)) == 0)
                    {
                        mask |= numeric;
                    }
                }

                return mask;
            }
        }
    }
}
