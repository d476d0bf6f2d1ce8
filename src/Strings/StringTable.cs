/*
 * Holds thirteen strings packed as UTF-8 in one byte array. The static constructor restores the
 * bytes once with an XOR mask. Each getter decodes its own slice the first time it is called and
 * returns the cached string after that.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Strings
{
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// After the static constructor has run, each byte holds its restored value, so slices are
        /// only meaningful once initialization is done.
        /// </summary>
        internal static byte[] encodedData;
        /// <summary>
        /// There is one slot per getter, indexed 0 to 12, and a null slot means that string has not
        /// been decoded yet.
        /// </summary>
        internal static string[] decodedCache;

        /// <summary>
        /// Reads length bytes starting at offset as UTF-8 and stores the result under index, so
        /// later calls skip the work. The getters' slices sit end to end: each offset equals the
        /// previous offset plus its length, for example 260 + 4 = 264, and the last slice ends at
        /// byte 451.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            string value = Encoding.UTF8.GetString(encodedData, offset, length);
            decodedCache[index] = value;
            return value;
        }

        /// <summary>
        /// Lengths are counted in bytes, not characters, so a slice holding multi-byte UTF-8
        /// sequences gives a string shorter than its length.
        /// </summary>
        public static string GetErrorFormat() { return decodedCache[0] ?? Decode(0, 0, 260); }
        public static string GetSeparator() { return decodedCache[1] ?? Decode(1, 260, 4); }
        public static string GetErrorTitle() { return decodedCache[2] ?? Decode(2, 264, 14); }
        public static string GetDescription() { return decodedCache[3] ?? Decode(3, 278, 50); }
        public static string GetShortCode() { return decodedCache[4] ?? Decode(4, 328, 3); }
        public static string GetLabelText() { return decodedCache[5] ?? Decode(5, 331, 13); }
        public static string GetAboutText() { return decodedCache[6] ?? Decode(6, 344, 20); }
        public static string GetProductName() { return decodedCache[7] ?? Decode(7, 364, 11); }
        public static string GetApplicationIntName() { return decodedCache[8] ?? Decode(8, 375, 1); }
        public static string GetVersionLabel() { return decodedCache[9] ?? Decode(9, 376, 1); }
        public static string GetFileFilter() { return decodedCache[10] ?? Decode(10, 377, 10); }
        public static string GetOutputFolder() { return decodedCache[11] ?? Decode(11, 387, 7); }
        public static string GetHelpText() { return decodedCache[12] ?? Decode(12, 394, 57); }

        static StringTable()
        {
            encodedData = new byte[] { 249, 196, 218, 219, 215, 129, 140, 250, 199, 131, 197, 207, 197, 200, 209, 203, 206, 222, 202, 220, 218, 159, 221, 157, 209, 193, 217, 197, 223, 212, 213, 217, 170, 238, 250, 251, 225, 253, 162, 173, 208, 230, 233, 239, 245, 243, 229, 233, 246, 242, 246, 254, 190, 235, 244, 248, 178, 242, 224, 225, 250, 254, 247, 244, 158, 130, 135, 135, 206, 130, 141, 148, 194, 133, 137, 153, 198, 147, 140, 140, 137, 219, 136, 139, 145, 157, 144, 152, 159, 221, 208, 184, 144, 215, 128, 157, 163, 184, 232, 185, 188, 160, 174, 161, 167, 174, 224, 178, 178, 174, 168, 169, 250, 190, 160, 176, 173, 171, 175, 241, 242, 170, 191, 164, 246, 180, 181, 187, 10, 72, 71, 71, 90, 78, 79, 89, 2, 86, 83, 1, 71, 83, 4, 86, 79, 75, 72, 86, 76, 75, 124, 84, 69, 86, 67, 94, 80, 67, 26, 86, 101, 102, 38, 4, 4, 2, 6, 72, 112, 113, 111, 115, 38, 67, 97, 113, 123, 114, 116, 106, 36, 18, 22, 48, 63, 62, 61, 60, 59, 58, 57, 56, 71, 70, 69, 68, 67, 66, 65, 64, 79, 78, 77, 76, 75, 74, 73, 72, 87, 86, 85, 84, 83, 82, 81, 80, 95, 94, 125, 123, 13, 71, 9, 120, 64, 102, 101, 100, 99, 98, 97, 96, 111, 110, 109, 108, 107, 106, 105, 104, 119, 118, 117, 116, 115, 114, 113, 112, 127, 126, 125, 124, 123, 122, 121, 120, 135, 134, 133, 132, 163, 165, 161, 167, 225, 209, 201, 213, 207, 196, 197, 201, 154, 254, 202, 203, 209, 205, 235, 216, 208, 231, 223, 222, 221, 210, 198, 155, 221, 238, 197, 249, 189, 197, 227, 228, 236, 230, 242, 175, 213, 243, 229, 247, 238, 238, 232, 183, 206, 237, 243, 237, 247, 225, 228, 248, 243, 228, 186, 199, 143, 152, 135, 156, 156, 140, 137, 158, 131, 147, 144, 162, 148, 142, 144, 140, 153, 154, 148, 188, 140, 141, 147, 143, 177, 129, 153, 133, 159, 148, 149, 153, 143, 185, 186, 166, 188, 130, 169, 190, 177, 162, 167, 164, 145, 162, 137, 181, 233, 145, 183, 176, 176, 186, 174, 236, 235, 190, 160, 226, 251, 189, 187, 188, 68, 78, 90, 24, 0, 30, 2, 29, 12, 19, 119, 68, 68, 115, 75, 74, 81, 94, 74, 23, 105, 90, 113, 77, 1, 121, 95, 88, 88, 82, 70, 27, 89, 127, 105, 123, 122, 122, 124, 35, 82, 113, 111, 113, 99, 117, 112, 108, 127, 104, 54, 74, 106, 126, 110, 105, 103, 99, 66, 116, 101, 120, 97, 103, 9, 14, 27 };
            for (int i = 0; i < encodedData.Length; i++)
            {
                // Each byte is XORed with its own position and with 170. For example, the byte at
                // position 2 is combined with 2 ^ 170 = 168. Because XOR undoes itself, applying
                // the same mask a second time would bring back the stored form.
                encodedData[i] = (byte)(encodedData[i] ^ i ^ 170);
            }
            // The cache is sized to match the thirteen getters and is created only after the bytes
            // have been restored.
            decodedCache = new string[13];
        }
    }
}
