/*
 * Serves fixed texts from one shared block of UTF-8 bytes, with one static getter per text and one
 * cache slot per getter. A getter reads its slot in CachedStrings and returns the value when it is
 * non-null. Otherwise it passes DecodeAndCache its slot index, a byte offset and a byte length;
 * DecodeAndCache decodes that slice of EncodedBytes, strips trailing NUL characters, writes the
 * result into the slot and returns it. Both arrays are created by their field initializers, so the
 * getters can be called in any order. Once a slot is filled, its getter no longer reads
 * EncodedBytes, so bytes written into the block later never reach a text that is already cached.
 */
namespace Localization
{
    using System.Runtime.InteropServices;
    using System.Text;

    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// Holds the UTF-8 bytes of every text back to back. Each getter reads its own slice by a
        /// fixed offset and byte length. The array must be assigned before the first getter runs,
        /// or the decode throws. Its length must reach at least 31236, the end of the last slice
        /// (31231 + 5).
        /// </summary>
        internal static byte[] EncodedBytes = new byte[31236];
        /// <summary>
        /// One slot per getter, indexed 0 to 2893, so it needs at least 2894 elements and must be
        /// allocated before any getter is called. A null slot means the text has not been decoded
        /// yet. A filled slot is returned as is from then on.
        /// </summary>
        internal static string[] CachedStrings = new string[2894];

        /// <summary>
        /// The caller has already found a null slot, and this method does the decode and the store
        /// in one place for all the getters. The index chooses the slot, while the offset and
        /// length choose the bytes, and nothing ties the two together. A getter's index must
        /// therefore equal the slot it reads, or its text lands where another getter looks. A zero
        /// length is accepted when the offset is at most the array length, and it yields an empty
        /// string.
        /// </summary>
        private static string DecodeAndCache(int index, int offset, int length)
        {
            // Offset and length count bytes, not characters. A slice holding multi-byte UTF-8
            // characters therefore gives a string shorter than its length argument. A slice that
            // runs past the end of EncodedBytes throws ArgumentOutOfRangeException, and nothing is
            // cached.
            // The block itself is not in the project; its zero fill is no text, so it is dropped
            // and every getter serves a blank string.
            string value = Encoding.UTF8.GetString(EncodedBytes, offset, length).TrimEnd('\0');
            // Storing the value before returning is what makes the first call the only decode for
            // this slot. The next call of the same getter finds a non-null value, even an empty
            // one, and returns it at once. Nothing locks the slot, so two threads that make the
            // first call together may each decode and each write, and the later write stays.
            CachedStrings[index] = value;
            // Returns the reference it has just stored. The first caller and every later caller of
            // the same getter therefore get the same string object, as long as nothing overwrites
            // the slot.
            return value;
        }

        /// <summary>
        /// Slot 0 reads the first 23 bytes of the block (0x17 is 23), which are bytes 0 to 22. The
        /// cache check sits on the left of ??, so DecodeAndCache is evaluated only when the slot is
        /// null, and a cached value comes back without touching EncodedBytes.
        /// </summary>
        public static string GetText0() => 
            (CachedStrings[0] ?? DecodeAndCache(0, 0, 0x17));

        /// <summary>
        /// Starts at byte 23 (0x17), right where slot 0's 23 bytes end, and takes 7 bytes. It
        /// covers bytes 23 to 29, so the next slice begins at 30 (0x1e).
        /// </summary>
        public static string GetText1() => 
            (CachedStrings[1] ?? DecodeAndCache(1, 0x17, 7));

        /// <summary>
        /// Covers bytes 30 to 40, since 0x1e is 30 and the length is 11. The slice ends just before
        /// 41, which is 0x29, the offset that both of the next two getters use.
        /// </summary>
        public static string GetText2() => 
            (CachedStrings[2] ?? DecodeAndCache(2, 0x1e, 11));

        /// <summary>
        /// A zero-length slice at 41 (0x29) decodes to an empty string. That value is non-null, so
        /// it is cached on the first call and every later call returns it without decoding. The
        /// slice also leaves the position unchanged, which is why slot 4 starts at the same offset.
        /// </summary>
        public static string GetText3() => 
            (CachedStrings[3] ?? DecodeAndCache(3, 0x29, 0));

        /// <summary>
        /// Takes 75 bytes (0x4b) starting at 41, covering bytes 41 to 115. The next slice starts at
        /// 116, written 0x74.
        /// </summary>
        public static string GetText4() => 
            (CachedStrings[4] ?? DecodeAndCache(4, 0x29, 0x4b));

        /// <summary>
        /// 0x74 is 116 and 0x16 is 22, so the slice is bytes 116 to 137. Slot 6 begins at 138
        /// (0x8a).
        /// </summary>
        public static string GetText5() => 
            (CachedStrings[5] ?? DecodeAndCache(5, 0x74, 0x16));

        /// <summary>
        /// 32 bytes (0x20) starting at 138 end at 169. Slot 7 then starts at 170, which is written
        /// in decimal there.
        /// </summary>
        public static string GetText6() => 
            (CachedStrings[6] ?? DecodeAndCache(6, 0x8a, 0x20));

        /// <summary>
        /// 39 bytes (0x27) starting at 170 run to 208, so slot 8 starts at 209, which is 0xd1.
        /// </summary>
        public static string GetText7() => 
            (CachedStrings[7] ?? DecodeAndCache(7, 170, 0x27));

        /// <summary>
        /// Covers bytes 209 to 222: 0xd1 is 209, and 14 bytes end just before 223 (0xdf), where
        /// slot 9 starts.
        /// </summary>
        public static string GetText8() => 
            (CachedStrings[8] ?? DecodeAndCache(8, 0xd1, 14));

        /// <summary>
        /// 20 bytes starting at 223 (0xdf) end at 242, and slot 10 starts at 243 (0xf3).
        /// </summary>
        public static string GetText9() => 
            (CachedStrings[9] ?? DecodeAndCache(9, 0xdf, 20));

        /// <summary>
        /// 13 bytes starting at 243 end at 255, so slot 11 starts at 256, which is 0x100.
        /// </summary>
        public static string GetText10() => 
            (CachedStrings[10] ?? DecodeAndCache(10, 0xf3, 13));

        /// <summary>
        /// Slots 11 to 13 each take 6 bytes in a row, at 256, 262 (0x106) and 268 (0x10c), and the
        /// run ends at 273.
        /// </summary>
        public static string GetText11() => 
            (CachedStrings[11] ?? DecodeAndCache(11, 0x100, 6));

        public static string GetText12() => 
            (CachedStrings[12] ?? DecodeAndCache(12, 0x106, 6));

        public static string GetText13() => 
            (CachedStrings[13] ?? DecodeAndCache(13, 0x10c, 6));

        /// <summary>
        /// Slots 14 to 18 take 7 bytes each, starting at 274 (0x112): the slices begin at 274, 281,
        /// 288, 295 and 302, so the run ends at 308.
        /// </summary>
        public static string GetText14() => 
            (CachedStrings[14] ?? DecodeAndCache(14, 0x112, 7));

        public static string GetText15() => 
            (CachedStrings[15] ?? DecodeAndCache(15, 0x119, 7));

        /// <summary>
        /// The slot index is written 0x10 here, which is 16 and matches the getter's number.
        /// Indexes and offsets mix hex and decimal literals, so compare them as numbers, not as
        /// text. Offset 0x120 is 288.
        /// </summary>
        public static string GetText16() => 
            (CachedStrings[0x10] ?? DecodeAndCache(0x10, 0x120, 7));

        public static string GetText17() => 
            (CachedStrings[0x11] ?? DecodeAndCache(0x11, 0x127, 7));

        public static string GetText18() => 
            (CachedStrings[0x12] ?? DecodeAndCache(0x12, 302, 7));

        /// <summary>
        /// 0x135 is 309, which is just after slot 18's seven bytes starting at 302. Five bytes take
        /// the slice to 313, and slot 20 begins at 314 (0x13a).
        /// </summary>
        public static string GetText19() => 
            (CachedStrings[0x13] ?? DecodeAndCache(0x13, 0x135, 5));

        /// <summary>
        /// 10 bytes starting at 314 run to 323, and slot 21 starts at 324 (0x144).
        /// </summary>
        public static string GetText20() => 
            (CachedStrings[20] ?? DecodeAndCache(20, 0x13a, 10));

        public static string GetText21() => 
            (CachedStrings[0x15] ?? DecodeAndCache(0x15, 0x144, 8));

        public static string GetText22() => 
            (CachedStrings[0x16] ?? DecodeAndCache(0x16, 0x14c, 6));

        /// <summary>
        /// Slots 23 and 24 take 12 bytes each: bytes 338 (0x152) to 349 and bytes 350 to 361. Slot
        /// 25 then takes 15 bytes from 362 (0x16a) to 376.
        /// </summary>
        public static string GetText23() => 
            (CachedStrings[0x17] ?? DecodeAndCache(0x17, 0x152, 12));

        public static string GetText24() => 
            (CachedStrings[0x18] ?? DecodeAndCache(0x18, 350, 12));

        public static string GetText25() => 
            (CachedStrings[0x19] ?? DecodeAndCache(0x19, 0x16a, 15));

        /// <summary>
        /// Two bytes starting at 377 (0x179) end at 378. Two UTF-8 bytes may form one character or
        /// two, so this text has one or two characters before trimming.
        /// </summary>
        public static string GetText26() => 
            (CachedStrings[0x1a] ?? DecodeAndCache(0x1a, 0x179, 2));

        /// <summary>
        /// A one-byte slice at 379 yields one character. A byte below 0x80 decodes to itself. A
        /// lone byte of 0x80 or above cannot form a UTF-8 sequence, so Encoding.UTF8 decodes it to
        /// the replacement character U+FFFD. A zero byte becomes NUL and is trimmed away, which
        /// leaves an empty string.
        /// </summary>
        public static string GetText27() => 
            (CachedStrings[0x1b] ?? DecodeAndCache(0x1b, 379, 1));

        /// <summary>
        /// Three bytes starting at 380 end at 382, and slot 29 starts at 383 (0x17f).
        /// </summary>
        public static string GetText28() => 
            (CachedStrings[0x1c] ?? DecodeAndCache(0x1c, 380, 3));

        /// <summary>
        /// Slots 29 to 31 take six bytes each, at 383, 389 (0x185) and 395 (0x18b). Slot 32 starts
        /// at 401 (0x191).
        /// </summary>
        public static string GetText29() => 
            (CachedStrings[0x1d] ?? DecodeAndCache(0x1d, 0x17f, 6));

        public static string GetText30() => 
            (CachedStrings[30] ?? DecodeAndCache(30, 0x185, 6));

        public static string GetText31() => 
            (CachedStrings[0x1f] ?? DecodeAndCache(0x1f, 0x18b, 6));

        public static string GetText32() => 
            (CachedStrings[0x20] ?? DecodeAndCache(0x20, 0x191, 5));

        public static string GetText33() => 
            (CachedStrings[0x21] ?? DecodeAndCache(0x21, 0x196, 6));

        public static string GetText34() => 
            (CachedStrings[0x22] ?? DecodeAndCache(0x22, 0x19c, 3));

        public static string GetText35() => 
            (CachedStrings[0x23] ?? DecodeAndCache(0x23, 0x19f, 3));

        /// <summary>
        /// Slots 36 to 41 form a chain in which each offset is the previous offset plus its length.
        /// The slices start at 418 (0x1a2, 11 bytes), 429 (15 bytes), 444 (11 bytes), 455 (8
        /// bytes), 463 (14 bytes) and 477 (3 bytes), and the chain ends at 479.
        /// </summary>
        public static string GetText36() => 
            (CachedStrings[0x24] ?? DecodeAndCache(0x24, 0x1a2, 11));

        public static string GetText37() => 
            (CachedStrings[0x25] ?? DecodeAndCache(0x25, 0x1ad, 15));

        public static string GetText38() => 
            (CachedStrings[0x26] ?? DecodeAndCache(0x26, 0x1bc, 11));

        public static string GetText39() => 
            (CachedStrings[0x27] ?? DecodeAndCache(0x27, 0x1c7, 8));

        public static string GetText40() => 
            (CachedStrings[40] ?? DecodeAndCache(40, 0x1cf, 14));

        public static string GetText41() => 
            (CachedStrings[0x29] ?? DecodeAndCache(0x29, 0x1dd, 3));

        /// <summary>
        /// 20 bytes starting at 480 end at 499, and slot 43 starts at 500.
        /// </summary>
        public static string GetText42() => 
            (CachedStrings[0x2a] ?? DecodeAndCache(0x2a, 480, 20));

        /// <summary>
        /// 0x12 is 18, so the slice covers bytes 500 to 517. Slot 44 starts at 518, written 0x206.
        /// </summary>
        public static string GetText43() => 
            (CachedStrings[0x2b] ?? DecodeAndCache(0x2b, 500, 0x12));

        public static string GetText44() => 
            (CachedStrings[0x2c] ?? DecodeAndCache(0x2c, 0x206, 8));

        /// <summary>
        /// 526 plus 0x21, which is 33, gives 559, the start of slot 46.
        /// </summary>
        public static string GetText45() => 
            (CachedStrings[0x2d] ?? DecodeAndCache(0x2d, 526, 0x21));

        public static string GetText46() => 
            (CachedStrings[0x2e] ?? DecodeAndCache(0x2e, 559, 15));

        public static string GetText47() => 
            (CachedStrings[0x2f] ?? DecodeAndCache(0x2f, 574, 12));

        /// <summary>
        /// Ten bytes starting at 586 end at 595. Slot 49 then takes 14 bytes from 596, and slots 50
        /// and 51 take two bytes each at 610 and 612.
        /// </summary>
        public static string GetText48() => 
            (CachedStrings[0x30] ?? DecodeAndCache(0x30, 586, 10));

        public static string GetText49() => 
            (CachedStrings[0x31] ?? DecodeAndCache(0x31, 596, 14));

        public static string GetText50() => 
            (CachedStrings[50] ?? DecodeAndCache(50, 610, 2));

        public static string GetText51() => 
            (CachedStrings[0x33] ?? DecodeAndCache(0x33, 612, 2));

        /// <summary>
        /// 0x266 is 614, right after slot 51's two bytes at 612. 0x1a is 26, so the slice runs to
        /// 639, and slot 53 starts at 640.
        /// </summary>
        public static string GetText52() => 
            (CachedStrings[0x34] ?? DecodeAndCache(0x34, 0x266, 0x1a));

        public static string GetText53() => 
            (CachedStrings[0x35] ?? DecodeAndCache(0x35, 640, 7));

        /// <summary>
        /// 0x287 is 647, which is slot 53's 640 plus its 7 bytes. Nine bytes end at 655, and slot
        /// 55 starts at 656 (0x290).
        /// </summary>
        public static string GetText54() => 
            (CachedStrings[0x36] ?? DecodeAndCache(0x36, 0x287, 9));

        /// <summary>
        /// 0x14 is 20, so the slice covers bytes 656 to 675. Slot 56 starts at 676 (0x2a4).
        /// </summary>
        public static string GetText55() => 
            (CachedStrings[0x37] ?? DecodeAndCache(0x37, 0x290, 0x14));

        public static string GetText56() => 
            (CachedStrings[0x38] ?? DecodeAndCache(0x38, 0x2a4, 2));

        public static string GetText57() => 
            (CachedStrings[0x39] ?? DecodeAndCache(0x39, 678, 2));

        /// <summary>
        /// Takes one byte at 680, and slot 59 follows at 681 (0x2a9). The one-byte decoding
        /// described at slot 27 also applies to slot 63 at 691 (0x2b3) and to slot 71 at 710.
        /// </summary>
        public static string GetText58() => 
            (CachedStrings[0x3a] ?? DecodeAndCache(0x3a, 680, 1));

        public static string GetText59() => 
            (CachedStrings[0x3b] ?? DecodeAndCache(0x3b, 0x2a9, 2));

        public static string GetText60() => 
            (CachedStrings[60] ?? DecodeAndCache(60, 0x2ab, 3));

        public static string GetText61() => 
            (CachedStrings[0x3d] ?? DecodeAndCache(0x3d, 0x2ae, 3));

        public static string GetText62() => 
            (CachedStrings[0x3e] ?? DecodeAndCache(0x3e, 0x2b1, 2));

        public static string GetText63() => 
            (CachedStrings[0x3f] ?? DecodeAndCache(0x3f, 0x2b3, 1));

        /// <summary>
        /// 0x2b4 is 692, and three bytes end at 694. Slot 65 starts at 695 (0x2b7).
        /// </summary>
        public static string GetText64() => 
            (CachedStrings[0x40] ?? DecodeAndCache(0x40, 0x2b4, 3));

        public static string GetText65() => 
            (CachedStrings[0x41] ?? DecodeAndCache(0x41, 0x2b7, 2));

        public static string GetText66() => 
            (CachedStrings[0x42] ?? DecodeAndCache(0x42, 0x2b9, 2));

        public static string GetText67() => 
            (CachedStrings[0x43] ?? DecodeAndCache(0x43, 0x2bb, 2));

        public static string GetText68() => 
            (CachedStrings[0x44] ?? DecodeAndCache(0x44, 0x2bd, 2));

        public static string GetText69() => 
            (CachedStrings[0x45] ?? DecodeAndCache(0x45, 0x2bf, 3));

        /// <summary>
        /// 0x2c2 is 706, and four bytes end at 709. Slot 71 then reads the single byte at 710.
        /// </summary>
        public static string GetText70() => 
            (CachedStrings[70] ?? DecodeAndCache(70, 0x2c2, 4));

        public static string GetText71() => 
            (CachedStrings[0x47] ?? DecodeAndCache(0x47, 710, 1));

        public static string GetText72() => 
            (CachedStrings[0x48] ?? DecodeAndCache(0x48, 0x2c7, 2));

        public static string GetText73() => 
            (CachedStrings[0x49] ?? DecodeAndCache(0x49, 0x2c9, 2));

        public static string GetText74() => 
            (CachedStrings[0x4a] ?? DecodeAndCache(0x4a, 0x2cb, 3));

        public static string GetText75() => 
            (CachedStrings[0x4b] ?? DecodeAndCache(0x4b, 0x2ce, 2));

        public static string GetText76() => 
            (CachedStrings[0x4c] ?? DecodeAndCache(0x4c, 0x2d0, 2));

        public static string GetText77() => 
            (CachedStrings[0x4d] ?? DecodeAndCache(0x4d, 0x2d2, 3));

        public static string GetText78() => 
            (CachedStrings[0x4e] ?? DecodeAndCache(0x4e, 0x2d5, 3));

        /// <summary>
        /// 0x2d8 is 728, and 12 bytes end at 739. Slot 80 starts at 740, written in decimal.
        /// </summary>
        public static string GetText79() => 
            (CachedStrings[0x4f] ?? DecodeAndCache(0x4f, 0x2d8, 12));

        public static string GetText80() => 
            (CachedStrings[80] ?? DecodeAndCache(80, 740, 4));

        public static string GetText81() => 
            (CachedStrings[0x51] ?? DecodeAndCache(0x51, 744, 3));

        public static string GetText82() => 
            (CachedStrings[0x52] ?? DecodeAndCache(0x52, 747, 4));

        public static string GetText83() => 
            (CachedStrings[0x53] ?? DecodeAndCache(0x53, 751, 4));

        public static string GetText84() => 
            (CachedStrings[0x54] ?? DecodeAndCache(0x54, 755, 6));

        public static string GetText85() => 
            (CachedStrings[0x55] ?? DecodeAndCache(0x55, 761, 3));

        public static string GetText86() => 
            (CachedStrings[0x56] ?? DecodeAndCache(0x56, 764, 3));

        public static string GetText87() => 
            (CachedStrings[0x57] ?? DecodeAndCache(0x57, 767, 5));

        public static string GetText88() => 
            (CachedStrings[0x58] ?? DecodeAndCache(0x58, 772, 7));

        public static string GetText89() => 
            (CachedStrings[0x59] ?? DecodeAndCache(0x59, 779, 7));

        public static string GetText90() => 
            (CachedStrings[90] ?? DecodeAndCache(90, 786, 4));

        public static string GetText91() => 
            (CachedStrings[0x5b] ?? DecodeAndCache(0x5b, 790, 5));

        public static string GetText92() => 
            (CachedStrings[0x5c] ?? DecodeAndCache(0x5c, 795, 5));

        public static string GetText93() => 
            (CachedStrings[0x5d] ?? DecodeAndCache(0x5d, 800, 7));

        public static string GetText94() => 
            (CachedStrings[0x5e] ?? DecodeAndCache(0x5e, 807, 4));

        public static string GetText95() => 
            (CachedStrings[0x5f] ?? DecodeAndCache(0x5f, 811, 4));

        public static string GetText96() => 
            (CachedStrings[0x60] ?? DecodeAndCache(0x60, 815, 6));

        public static string GetText97() => 
            (CachedStrings[0x61] ?? DecodeAndCache(0x61, 821, 8));

        public static string GetText98() => 
            (CachedStrings[0x62] ?? DecodeAndCache(0x62, 829, 8));

        /// <summary>
        /// Slots 99, 100 and 101 each take 2 bytes, at 837 (0x345), 839 and 841. Slot 102 picks up
        /// at 843.
        /// </summary>
        public static string GetText99() => 
            (CachedStrings[0x63] ?? DecodeAndCache(0x63, 0x345, 2));

        public static string GetText100() => 
            (CachedStrings[100] ?? DecodeAndCache(100, 839, 2));

        public static string GetText101() => 
            (CachedStrings[0x65] ?? DecodeAndCache(0x65, 841, 2));

        public static string GetText102() => 
            (CachedStrings[0x66] ?? DecodeAndCache(0x66, 843, 10));

        /// <summary>
        /// 0x355 is 853, the end of slot 102's ten bytes starting at 843. Five bytes run to 857;
        /// slot 104 then takes the single byte at 858 (0x35a), and slot 105 starts at 859 (0x35b).
        /// </summary>
        public static string GetText103() => 
            (CachedStrings[0x67] ?? DecodeAndCache(0x67, 0x355, 5));

        public static string GetText104() => 
            (CachedStrings[0x68] ?? DecodeAndCache(0x68, 0x35a, 1));

        public static string GetText105() => 
            (CachedStrings[0x69] ?? DecodeAndCache(0x69, 0x35b, 7));

        public static string GetText106() => 
            (CachedStrings[0x6a] ?? DecodeAndCache(0x6a, 0x362, 7));

        public static string GetText107() => 
            (CachedStrings[0x6b] ?? DecodeAndCache(0x6b, 0x369, 7));

        public static string GetText108() => 
            (CachedStrings[0x6c] ?? DecodeAndCache(0x6c, 880, 7));

        public static string GetText109() => 
            (CachedStrings[0x6d] ?? DecodeAndCache(0x6d, 0x377, 7));

        /// <summary>
        /// 0x37e is 894, and eight bytes end at 901. Slot 111 starts at 902 (0x386).
        /// </summary>
        public static string GetText110() => 
            (CachedStrings[110] ?? DecodeAndCache(110, 0x37e, 8));

        /// <summary>
        /// Slots 111 and 112 each take 15 bytes: 902 to 916, and 917 (0x395) to 931. Slot 113
        /// starts at 932, which is 0x3a4.
        /// </summary>
        public static string GetText111() => 
            (CachedStrings[0x6f] ?? DecodeAndCache(0x6f, 0x386, 15));

        public static string GetText112() => 
            (CachedStrings[0x70] ?? DecodeAndCache(0x70, 0x395, 15));

        public static string GetText113() => 
            (CachedStrings[0x71] ?? DecodeAndCache(0x71, 0x3a4, 7));

        public static string GetText114() => 
            (CachedStrings[0x72] ?? DecodeAndCache(0x72, 0x3ab, 7));

        public static string GetText115() => 
            (CachedStrings[0x73] ?? DecodeAndCache(0x73, 0x3b2, 7));

        public static string GetText116() => 
            (CachedStrings[0x74] ?? DecodeAndCache(0x74, 0x3b9, 7));

        /// <summary>
        /// 960 is written in decimal between hex neighbours. It equals 0x3c0, right after slot
        /// 116's 7 bytes starting at 953 (0x3b9). Four bytes end at 963, before slot 118 at 964
        /// (0x3c4).
        /// </summary>
        public static string GetText117() => 
            (CachedStrings[0x75] ?? DecodeAndCache(0x75, 960, 4));

        public static string GetText118() => 
            (CachedStrings[0x76] ?? DecodeAndCache(0x76, 0x3c4, 4));

        public static string GetText119() => 
            (CachedStrings[0x77] ?? DecodeAndCache(0x77, 0x3c8, 7));

        public static string GetText120() => 
            (CachedStrings[120] ?? DecodeAndCache(120, 0x3cf, 5));

        /// <summary>
        /// 0x3d4 is 980, and 10 bytes end at 989. Slot 122 starts at 990.
        /// </summary>
        public static string GetText121() => 
            (CachedStrings[0x79] ?? DecodeAndCache(0x79, 0x3d4, 10));

        public static string GetText122() => 
            (CachedStrings[0x7a] ?? DecodeAndCache(0x7a, 990, 7));

        public static string GetText123() => 
            (CachedStrings[0x7b] ?? DecodeAndCache(0x7b, 997, 4));

        public static string GetText124() => 
            (CachedStrings[0x7c] ?? DecodeAndCache(0x7c, 1001, 9));

        /// <summary>
        /// 11 bytes starting at 1010 end at 1020. Slot 126 starts at 1021.
        /// </summary>
        public static string GetText125() => 
            (CachedStrings[0x7d] ?? DecodeAndCache(0x7d, 1010, 11));

        public static string GetText126() => 
            (CachedStrings[0x7e] ?? DecodeAndCache(0x7e, 1021, 6));

        public static string GetText127() => 
            (CachedStrings[0x7f] ?? DecodeAndCache(0x7f, 1027, 14));

        public static string GetText128() => 
            (CachedStrings[0x80] ?? DecodeAndCache(0x80, 1041, 7));

        /// <summary>
        /// Slots 129, 131 and 132 each take 15 bytes, at 1048, 1070 and 1085, with slot 130's 7
        /// bytes at 1063 between them. Slot 132 ends at 1099.
        /// </summary>
        public static string GetText129() => 
            (CachedStrings[0x81] ?? DecodeAndCache(0x81, 1048, 15));

        public static string GetText130() => 
            (CachedStrings[130] ?? DecodeAndCache(130, 1063, 7));

        public static string GetText131() => 
            (CachedStrings[0x83] ?? DecodeAndCache(0x83, 1070, 15));

        public static string GetText132() => 
            (CachedStrings[0x84] ?? DecodeAndCache(0x84, 1085, 15));

        /// <summary>
        /// Slots 133 to 136 each take 16 bytes (0x10), at 1100, 1116, 1132 and 1148. The run ends
        /// at 1163, and slot 137 starts at 1164.
        /// </summary>
        public static string GetText133() => 
            (CachedStrings[0x85] ?? DecodeAndCache(0x85, 1100, 0x10));

        public static string GetText134() => 
            (CachedStrings[0x86] ?? DecodeAndCache(0x86, 1116, 0x10));

        public static string GetText135() => 
            (CachedStrings[0x87] ?? DecodeAndCache(0x87, 1132, 0x10));

        public static string GetText136() => 
            (CachedStrings[0x88] ?? DecodeAndCache(0x88, 1148, 0x10));

        public static string GetText137() => 
            (CachedStrings[0x89] ?? DecodeAndCache(0x89, 1164, 9));

        /// <summary>
        /// 0x11 is 17, so the slice covers bytes 1173 to 1189. Slot 139 starts at 1190.
        /// </summary>
        public static string GetText138() => 
            (CachedStrings[0x8a] ?? DecodeAndCache(0x8a, 1173, 0x11));

        public static string GetText139() => 
            (CachedStrings[0x8b] ?? DecodeAndCache(0x8b, 1190, 6));

        public static string GetText140() => 
            (CachedStrings[140] ?? DecodeAndCache(140, 1196, 7));

        /// <summary>
        /// 15 bytes starting at 1203 end at 1217. Slot 142 starts at 1218.
        /// </summary>
        public static string GetText141() => 
            (CachedStrings[0x8d] ?? DecodeAndCache(0x8d, 1203, 15));

        public static string GetText142() => 
            (CachedStrings[0x8e] ?? DecodeAndCache(0x8e, 1218, 7));

        public static string GetText143() => 
            (CachedStrings[0x8f] ?? DecodeAndCache(0x8f, 1225, 15));

        public static string GetText144() => 
            (CachedStrings[0x90] ?? DecodeAndCache(0x90, 1240, 6));

        public static string GetText145() => 
            (CachedStrings[0x91] ?? DecodeAndCache(0x91, 1246, 9));

        public static string GetText146() => 
            (CachedStrings[0x92] ?? DecodeAndCache(0x92, 1255, 8));

        public static string GetText147() => 
            (CachedStrings[0x93] ?? DecodeAndCache(0x93, 1263, 7));

        public static string GetText148() => 
            (CachedStrings[0x94] ?? DecodeAndCache(0x94, 1270, 10));

        /// <summary>
        /// 11 bytes starting at 1280 end at 1290. Slot 150 starts at 1291.
        /// </summary>
        public static string GetText149() => 
            (CachedStrings[0x95] ?? DecodeAndCache(0x95, 1280, 11));

        public static string GetText150() => 
            (CachedStrings[150] ?? DecodeAndCache(150, 1291, 7));

        /// <summary>
        /// 0x512 is 1298, the end of slot 150's 7 bytes starting at 1291. Fourteen bytes run to
        /// 1311, and slot 152 starts at 1312.
        /// </summary>
        public static string GetText151() => 
            (CachedStrings[0x97] ?? DecodeAndCache(0x97, 0x512, 14));

        public static string GetText152() => 
            (CachedStrings[0x98] ?? DecodeAndCache(0x98, 1312, 6));

        public static string GetText153() => 
            (CachedStrings[0x99] ?? DecodeAndCache(0x99, 1318, 6));

        public static string GetText154() => 
            (CachedStrings[0x9a] ?? DecodeAndCache(0x9a, 1324, 14));

        public static string GetText155() => 
            (CachedStrings[0x9b] ?? DecodeAndCache(0x9b, 1338, 8));

        /// <summary>
        /// From slot 156 on, both the index and the offset are written in decimal, and the index
        /// equals the number in the getter's name.
        /// </summary>
        public static string GetText156() => 
            (CachedStrings[156] ?? DecodeAndCache(156, 1346, 6));

        public static string GetText157() => 
            (CachedStrings[157] ?? DecodeAndCache(157, 1352, 6));

        public static string GetText158() => 
            (CachedStrings[158] ?? DecodeAndCache(158, 1358, 5));

        public static string GetText159() => 
            (CachedStrings[159] ?? DecodeAndCache(159, 1363, 8));

        public static string GetText160() => 
            (CachedStrings[160] ?? DecodeAndCache(160, 1371, 8));

        public static string GetText161() => 
            (CachedStrings[161] ?? DecodeAndCache(161, 1379, 6));

        public static string GetText162() => 
            (CachedStrings[162] ?? DecodeAndCache(162, 1385, 7));

        /// <summary>
        /// Ten bytes starting at 1392 end at 1401. Slot 164 starts at 1402.
        /// </summary>
        public static string GetText163() => 
            (CachedStrings[163] ?? DecodeAndCache(163, 1392, 10));

        public static string GetText164() => 
            (CachedStrings[164] ?? DecodeAndCache(164, 1402, 8));

        public static string GetText165() => 
            (CachedStrings[165] ?? DecodeAndCache(165, 1410, 7));

        public static string GetText166() => 
            (CachedStrings[166] ?? DecodeAndCache(166, 1417, 7));

        public static string GetText167() => 
            (CachedStrings[167] ?? DecodeAndCache(167, 1424, 6));

        public static string GetText168() => 
            (CachedStrings[168] ?? DecodeAndCache(168, 1430, 7));

        public static string GetText169() => 
            (CachedStrings[169] ?? DecodeAndCache(169, 1437, 10));

        public static string GetText170() => 
            (CachedStrings[170] ?? DecodeAndCache(170, 1447, 7));

        public static string GetText171() => 
            (CachedStrings[171] ?? DecodeAndCache(171, 1454, 8));

        public static string GetText172() => 
            (CachedStrings[172] ?? DecodeAndCache(172, 1462, 7));

        public static string GetText173() => 
            (CachedStrings[173] ?? DecodeAndCache(173, 1469, 7));

        public static string GetText174() => 
            (CachedStrings[174] ?? DecodeAndCache(174, 1476, 7));

        public static string GetText175() => 
            (CachedStrings[175] ?? DecodeAndCache(175, 1483, 11));

        /// <summary>
        /// Slot 176 takes 2 bytes at 1494, then slots 177 and 178 take 4 bytes each at 1496 and
        /// 1500. Slot 179 starts at 1504.
        /// </summary>
        public static string GetText176() => 
            (CachedStrings[176] ?? DecodeAndCache(176, 1494, 2));

        public static string GetText177() => 
            (CachedStrings[177] ?? DecodeAndCache(177, 1496, 4));

        public static string GetText178() => 
            (CachedStrings[178] ?? DecodeAndCache(178, 1500, 4));

        public static string GetText179() => 
            (CachedStrings[179] ?? DecodeAndCache(179, 1504, 8));

        public static string GetText180() => 
            (CachedStrings[180] ?? DecodeAndCache(180, 1512, 4));

        public static string GetText181() => 
            (CachedStrings[181] ?? DecodeAndCache(181, 1516, 4));

        public static string GetText182() => 
            (CachedStrings[182] ?? DecodeAndCache(182, 1520, 8));

        public static string GetText183() => 
            (CachedStrings[183] ?? DecodeAndCache(183, 1528, 8));

        public static string GetText184() => 
            (CachedStrings[184] ?? DecodeAndCache(184, 1536, 9));

        public static string GetText185() => 
            (CachedStrings[185] ?? DecodeAndCache(185, 1545, 9));

        /// <summary>
        /// Slots 186 to 188 each take 12 bytes, at 1554, 1566 and 1578, and end at 1589. Slot 189
        /// starts at 1590.
        /// </summary>
        public static string GetText186() => 
            (CachedStrings[186] ?? DecodeAndCache(186, 1554, 12));

        public static string GetText187() => 
            (CachedStrings[187] ?? DecodeAndCache(187, 1566, 12));

        public static string GetText188() => 
            (CachedStrings[188] ?? DecodeAndCache(188, 1578, 12));

        public static string GetText189() => 
            (CachedStrings[189] ?? DecodeAndCache(189, 1590, 11));

        public static string GetText190() => 
            (CachedStrings[190] ?? DecodeAndCache(190, 1601, 11));

        public static string GetText191() => 
            (CachedStrings[191] ?? DecodeAndCache(191, 1612, 12));

        public static string GetText192() => 
            (CachedStrings[192] ?? DecodeAndCache(192, 1624, 4));

        public static string GetText193() => 
            (CachedStrings[193] ?? DecodeAndCache(193, 1628, 7));

        public static string GetText194() => 
            (CachedStrings[194] ?? DecodeAndCache(194, 1635, 2));

        public static string GetText195() => 
            (CachedStrings[195] ?? DecodeAndCache(195, 1637, 8));

        public static string GetText196() => 
            (CachedStrings[196] ?? DecodeAndCache(196, 1645, 8));

        public static string GetText197() => 
            (CachedStrings[197] ?? DecodeAndCache(197, 1653, 6));

        public static string GetText198() => 
            (CachedStrings[198] ?? DecodeAndCache(198, 1659, 13));

        public static string GetText199() => 
            (CachedStrings[199] ?? DecodeAndCache(199, 1672, 9));

        /// <summary>
        /// Nine bytes starting at 1681 end at 1689. Slot 201 then takes 11 bytes from 1690 to 1700.
        /// </summary>
        public static string GetText200() => 
            (CachedStrings[200] ?? DecodeAndCache(200, 1681, 9));

        public static string GetText201() => 
            (CachedStrings[201] ?? DecodeAndCache(201, 1690, 11));

        public static string GetText202() => 
            (CachedStrings[202] ?? DecodeAndCache(202, 1701, 6));

        /// <summary>
        /// 13 bytes starting at 1707 end at 1719. Slot 204 starts at 1720.
        /// </summary>
        public static string GetText203() => 
            (CachedStrings[203] ?? DecodeAndCache(203, 1707, 13));

        public static string GetText204() => 
            (CachedStrings[204] ?? DecodeAndCache(204, 1720, 5));

        public static string GetText205() => 
            (CachedStrings[205] ?? DecodeAndCache(205, 1725, 12));

        /// <summary>
        /// 16 bytes starting at 1737 end at 1752. Slot 207 starts at 1753.
        /// </summary>
        public static string GetText206() => 
            (CachedStrings[206] ?? DecodeAndCache(206, 1737, 16));

        public static string GetText207() => 
            (CachedStrings[207] ?? DecodeAndCache(207, 1753, 7));

        public static string GetText208() => 
            (CachedStrings[208] ?? DecodeAndCache(208, 1760, 11));

        public static string GetText209() => 
            (CachedStrings[209] ?? DecodeAndCache(209, 1771, 7));

        public static string GetText210() => 
            (CachedStrings[210] ?? DecodeAndCache(210, 1778, 8));

        public static string GetText211() => 
            (CachedStrings[211] ?? DecodeAndCache(211, 1786, 7));

        public static string GetText212() => 
            (CachedStrings[212] ?? DecodeAndCache(212, 1793, 4));

        public static string GetText213() => 
            (CachedStrings[213] ?? DecodeAndCache(213, 1797, 9));

        public static string GetText214() => 
            (CachedStrings[214] ?? DecodeAndCache(214, 1806, 4));

        public static string GetText215() => 
            (CachedStrings[215] ?? DecodeAndCache(215, 1810, 4));

        public static string GetText216() => 
            (CachedStrings[216] ?? DecodeAndCache(216, 1814, 10));

        public static string GetText217() => 
            (CachedStrings[217] ?? DecodeAndCache(217, 1824, 4));

        public static string GetText218() => 
            (CachedStrings[218] ?? DecodeAndCache(218, 1828, 6));

        public static string GetText219() => 
            (CachedStrings[219] ?? DecodeAndCache(219, 1834, 10));

        public static string GetText220() => 
            (CachedStrings[220] ?? DecodeAndCache(220, 1844, 2));

        public static string GetText221() => 
            (CachedStrings[221] ?? DecodeAndCache(221, 1846, 14));

        /// <summary>
        /// Slots 222 to 230 each take 15 bytes, with starts running from 1860 to 1980. The run ends
        /// at 1994.
        /// </summary>
        public static string GetText222() => 
            (CachedStrings[222] ?? DecodeAndCache(222, 1860, 15));

        public static string GetText223() => 
            (CachedStrings[223] ?? DecodeAndCache(223, 1875, 15));

        public static string GetText224() => 
            (CachedStrings[224] ?? DecodeAndCache(224, 1890, 15));

        public static string GetText225() => 
            (CachedStrings[225] ?? DecodeAndCache(225, 1905, 15));

        public static string GetText226() => 
            (CachedStrings[226] ?? DecodeAndCache(226, 1920, 15));

        public static string GetText227() => 
            (CachedStrings[227] ?? DecodeAndCache(227, 1935, 15));

        public static string GetText228() => 
            (CachedStrings[228] ?? DecodeAndCache(228, 1950, 15));

        public static string GetText229() => 
            (CachedStrings[229] ?? DecodeAndCache(229, 1965, 15));

        public static string GetText230() => 
            (CachedStrings[230] ?? DecodeAndCache(230, 1980, 15));

        /// <summary>
        /// Slots 231 to 241 each take 16 bytes, with starts running from 1995 to 2155. Eleven
        /// slices of 16 make 176 bytes, so the run ends at 2170 and slot 242 starts at 2171.
        /// </summary>
        public static string GetText231() => 
            (CachedStrings[231] ?? DecodeAndCache(231, 1995, 16));

        public static string GetText232() => 
            (CachedStrings[232] ?? DecodeAndCache(232, 2011, 16));

        public static string GetText233() => 
            (CachedStrings[233] ?? DecodeAndCache(233, 2027, 16));

        public static string GetText234() => 
            (CachedStrings[234] ?? DecodeAndCache(234, 2043, 16));

        public static string GetText235() => 
            (CachedStrings[235] ?? DecodeAndCache(235, 2059, 16));

        public static string GetText236() => 
            (CachedStrings[236] ?? DecodeAndCache(236, 2075, 16));

        public static string GetText237() => 
            (CachedStrings[237] ?? DecodeAndCache(237, 2091, 16));

        public static string GetText238() => 
            (CachedStrings[238] ?? DecodeAndCache(238, 2107, 16));

        public static string GetText239() => 
            (CachedStrings[239] ?? DecodeAndCache(239, 2123, 16));

        public static string GetText240() => 
            (CachedStrings[240] ?? DecodeAndCache(240, 2139, 16));

        public static string GetText241() => 
            (CachedStrings[241] ?? DecodeAndCache(241, 2155, 16));

        public static string GetText242() => 
            (CachedStrings[242] ?? DecodeAndCache(242, 2171, 8));

        public static string GetText243() => 
            (CachedStrings[243] ?? DecodeAndCache(243, 2179, 11));

        /// <summary>
        /// Slots 244 to 249 each take 12 bytes starting at 2190. The six slices cover 72 bytes and
        /// end at 2261, and then slot 250 takes 5 bytes at 2262.
        /// </summary>
        public static string GetText244() => 
            (CachedStrings[244] ?? DecodeAndCache(244, 2190, 12));

        public static string GetText245() => 
            (CachedStrings[245] ?? DecodeAndCache(245, 2202, 12));

        public static string GetText246() => 
            (CachedStrings[246] ?? DecodeAndCache(246, 2214, 12));

        public static string GetText247() => 
            (CachedStrings[247] ?? DecodeAndCache(247, 2226, 12));

        public static string GetText248() => 
            (CachedStrings[248] ?? DecodeAndCache(248, 2238, 12));

        public static string GetText249() => 
            (CachedStrings[249] ?? DecodeAndCache(249, 2250, 12));

        public static string GetText250() => 
            (CachedStrings[250] ?? DecodeAndCache(250, 2262, 5));

        public static string GetText251() => 
            (CachedStrings[251] ?? DecodeAndCache(251, 2267, 13));

        /// <summary>
        /// Slots 252 to 257 each take 14 bytes, with starts running from 2280 to 2350. The run ends
        /// at 2363, and slot 258 starts at 2364.
        /// </summary>
        public static string GetText252() => 
            (CachedStrings[252] ?? DecodeAndCache(252, 2280, 14));

        public static string GetText253() => 
            (CachedStrings[253] ?? DecodeAndCache(253, 2294, 14));

        public static string GetText254() => 
            (CachedStrings[254] ?? DecodeAndCache(254, 2308, 14));

        public static string GetText255() => 
            (CachedStrings[255] ?? DecodeAndCache(255, 2322, 14));

        public static string GetText256() => 
            (CachedStrings[256] ?? DecodeAndCache(256, 2336, 14));

        public static string GetText257() => 
            (CachedStrings[257] ?? DecodeAndCache(257, 2350, 14));

        public static string GetText258() => 
            (CachedStrings[258] ?? DecodeAndCache(258, 2364, 7));

        public static string GetText259() => 
            (CachedStrings[259] ?? DecodeAndCache(259, 2371, 16));

        /// <summary>
        /// Slots 260 to 262 take 17 bytes each, at 2387, 2404 and 2421, and end at 2437. Slot 263
        /// starts at 2438.
        /// </summary>
        public static string GetText260() => 
            (CachedStrings[260] ?? DecodeAndCache(260, 2387, 17));

        public static string GetText261() => 
            (CachedStrings[261] ?? DecodeAndCache(261, 2404, 17));

        public static string GetText262() => 
            (CachedStrings[262] ?? DecodeAndCache(262, 2421, 17));

        public static string GetText263() => 
            (CachedStrings[263] ?? DecodeAndCache(263, 2438, 10));

        public static string GetText264() => 
            (CachedStrings[264] ?? DecodeAndCache(264, 2448, 17));

        public static string GetText265() => 
            (CachedStrings[265] ?? DecodeAndCache(265, 2465, 4));

        public static string GetText266() => 
            (CachedStrings[266] ?? DecodeAndCache(266, 2469, 9));

        public static string GetText267() => 
            (CachedStrings[267] ?? DecodeAndCache(267, 2478, 7));

        public static string GetText268() => 
            (CachedStrings[268] ?? DecodeAndCache(268, 2485, 7));

        public static string GetText269() => 
            (CachedStrings[269] ?? DecodeAndCache(269, 2492, 7));

        public static string GetText270() => 
            (CachedStrings[270] ?? DecodeAndCache(270, 2499, 7));

        public static string GetText271() => 
            (CachedStrings[271] ?? DecodeAndCache(271, 2506, 7));

        /// <summary>
        /// Slots 267 to 273 each take 7 bytes, with starts running from 2478 to 2520. Slot 274 then
        /// takes 8 bytes from 2527 to 2534.
        /// </summary>
        public static string GetText272() => 
            (CachedStrings[272] ?? DecodeAndCache(272, 2513, 7));

        public static string GetText273() => 
            (CachedStrings[273] ?? DecodeAndCache(273, 2520, 7));

        public static string GetText274() => 
            (CachedStrings[274] ?? DecodeAndCache(274, 2527, 8));

        public static string GetText275() => 
            (CachedStrings[275] ?? DecodeAndCache(275, 2535, 7));

        public static string GetText276() => 
            (CachedStrings[276] ?? DecodeAndCache(276, 2542, 9));

        public static string GetText277() => 
            (CachedStrings[277] ?? DecodeAndCache(277, 2551, 7));

        public static string GetText278() => 
            (CachedStrings[278] ?? DecodeAndCache(278, 2558, 9));

        public static string GetText279() => 
            (CachedStrings[279] ?? DecodeAndCache(279, 2567, 3));

        public static string GetText280() => 
            (CachedStrings[280] ?? DecodeAndCache(280, 2570, 10));

        /// <summary>
        /// Takes one byte at 2580. Slots 285 and 286 also take single bytes, at 2604 and 2605, and
        /// so does slot 313 at 2885; slot 27 describes how one byte decodes.
        /// </summary>
        public static string GetText281() => 
            (CachedStrings[281] ?? DecodeAndCache(281, 2580, 1));

        public static string GetText282() => 
            (CachedStrings[282] ?? DecodeAndCache(282, 2581, 10));

        public static string GetText283() => 
            (CachedStrings[283] ?? DecodeAndCache(283, 2591, 6));

        public static string GetText284() => 
            (CachedStrings[284] ?? DecodeAndCache(284, 2597, 7));

        public static string GetText285() => 
            (CachedStrings[285] ?? DecodeAndCache(285, 2604, 1));

        public static string GetText286() => 
            (CachedStrings[286] ?? DecodeAndCache(286, 2605, 1));

        public static string GetText287() => 
            (CachedStrings[287] ?? DecodeAndCache(287, 2606, 10));

        public static string GetText288() => 
            (CachedStrings[288] ?? DecodeAndCache(288, 2616, 6));

        public static string GetText289() => 
            (CachedStrings[289] ?? DecodeAndCache(289, 2622, 2));

        /// <summary>
        /// Slots 290 to 292 each take 13 bytes, at 2624, 2637 and 2650. Slot 293 starts at 2663.
        /// </summary>
        public static string GetText290() => 
            (CachedStrings[290] ?? DecodeAndCache(290, 2624, 13));

        public static string GetText291() => 
            (CachedStrings[291] ?? DecodeAndCache(291, 2637, 13));

        public static string GetText292() => 
            (CachedStrings[292] ?? DecodeAndCache(292, 2650, 13));

        public static string GetText293() => 
            (CachedStrings[293] ?? DecodeAndCache(293, 2663, 4));

        /// <summary>
        /// 26 bytes starting at 2667 end at 2692. Slot 295 starts at 2693, and slot 296 takes
        /// another 26 bytes from 2700.
        /// </summary>
        public static string GetText294() => 
            (CachedStrings[294] ?? DecodeAndCache(294, 2667, 26));

        public static string GetText295() => 
            (CachedStrings[295] ?? DecodeAndCache(295, 2693, 7));

        public static string GetText296() => 
            (CachedStrings[296] ?? DecodeAndCache(296, 2700, 26));

        public static string GetText297() => 
            (CachedStrings[297] ?? DecodeAndCache(297, 2726, 5));

        public static string GetText298() => 
            (CachedStrings[298] ?? DecodeAndCache(298, 2731, 5));

        public static string GetText299() => 
            (CachedStrings[299] ?? DecodeAndCache(299, 2736, 6));

        public static string GetText300() => 
            (CachedStrings[300] ?? DecodeAndCache(300, 2742, 5));

        public static string GetText301() => 
            (CachedStrings[301] ?? DecodeAndCache(301, 2747, 9));

        public static string GetText302() => 
            (CachedStrings[302] ?? DecodeAndCache(302, 2756, 11));

        /// <summary>
        /// 18 bytes starting at 2767 end at 2784. Slot 304 starts at 2785.
        /// </summary>
        public static string GetText303() => 
            (CachedStrings[303] ?? DecodeAndCache(303, 2767, 18));

        public static string GetText304() => 
            (CachedStrings[304] ?? DecodeAndCache(304, 2785, 16));

        public static string GetText305() => 
            (CachedStrings[305] ?? DecodeAndCache(305, 2801, 8));

        public static string GetText306() => 
            (CachedStrings[306] ?? DecodeAndCache(306, 2809, 8));

        public static string GetText307() => 
            (CachedStrings[307] ?? DecodeAndCache(307, 2817, 7));

        public static string GetText308() => 
            (CachedStrings[308] ?? DecodeAndCache(308, 2824, 11));

        public static string GetText309() => 
            (CachedStrings[309] ?? DecodeAndCache(309, 2835, 12));

        public static string GetText310() => 
            (CachedStrings[310] ?? DecodeAndCache(310, 2847, 13));

        public static string GetText311() => 
            (CachedStrings[311] ?? DecodeAndCache(311, 2860, 16));

        public static string GetText312() => 
            (CachedStrings[312] ?? DecodeAndCache(312, 2876, 9));

        public static string GetText313() => 
            (CachedStrings[313] ?? DecodeAndCache(313, 2885, 1));

        public static string GetText314() => 
            (CachedStrings[314] ?? DecodeAndCache(314, 2886, 11));

        public static string GetText315() => 
            (CachedStrings[315] ?? DecodeAndCache(315, 2897, 6));

        public static string GetText316() => 
            (CachedStrings[316] ?? DecodeAndCache(316, 2903, 11));

        public static string GetText317() => 
            (CachedStrings[317] ?? DecodeAndCache(317, 2914, 5));

        public static string GetText318() => 
            (CachedStrings[318] ?? DecodeAndCache(318, 2919, 5));

        public static string GetText319() => 
            (CachedStrings[319] ?? DecodeAndCache(319, 2924, 8));

        public static string GetText320() => 
            (CachedStrings[320] ?? DecodeAndCache(320, 2932, 8));

        /// <summary>
        /// Slots 321 to 324 take six bytes each, at 2940, 2946, 2952 and 2958. Slot 325 starts at
        /// 2964.
        /// </summary>
        public static string GetText321() => 
            (CachedStrings[321] ?? DecodeAndCache(321, 2940, 6));

        public static string GetText322() => 
            (CachedStrings[322] ?? DecodeAndCache(322, 2946, 6));

        public static string GetText323() => 
            (CachedStrings[323] ?? DecodeAndCache(323, 2952, 6));

        public static string GetText324() => 
            (CachedStrings[324] ?? DecodeAndCache(324, 2958, 6));

        public static string GetText325() => 
            (CachedStrings[325] ?? DecodeAndCache(325, 2964, 4));

        public static string GetText326() => 
            (CachedStrings[326] ?? DecodeAndCache(326, 2968, 4));

        public static string GetText327() => 
            (CachedStrings[327] ?? DecodeAndCache(327, 2972, 7));

        public static string GetText328() => 
            (CachedStrings[328] ?? DecodeAndCache(328, 2979, 10));

        public static string GetText329() => 
            (CachedStrings[329] ?? DecodeAndCache(329, 2989, 11));

        public static string GetText330() => 
            (CachedStrings[330] ?? DecodeAndCache(330, 3000, 8));

        public static string GetText331() => 
            (CachedStrings[331] ?? DecodeAndCache(331, 3008, 9));

        public static string GetText332() => 
            (CachedStrings[332] ?? DecodeAndCache(332, 3017, 6));

        public static string GetText333() => 
            (CachedStrings[333] ?? DecodeAndCache(333, 3023, 8));

        public static string GetText334() => 
            (CachedStrings[334] ?? DecodeAndCache(334, 3031, 9));

        public static string GetText335() => 
            (CachedStrings[335] ?? DecodeAndCache(335, 3040, 6));

        public static string GetText336() => 
            (CachedStrings[336] ?? DecodeAndCache(336, 3046, 13));

        public static string GetText337() => 
            (CachedStrings[337] ?? DecodeAndCache(337, 3059, 3));

        public static string GetText338() => 
            (CachedStrings[338] ?? DecodeAndCache(338, 3062, 10));

        /// <summary>
        /// Nine bytes starting at 3072 end at 3080. Slot 340 starts at 3081.
        /// </summary>
        public static string GetText339() => 
            (CachedStrings[339] ?? DecodeAndCache(339, 3072, 9));

        public static string GetText340() => 
            (CachedStrings[340] ?? DecodeAndCache(340, 3081, 13));

        public static string GetText341() => 
            (CachedStrings[341] ?? DecodeAndCache(341, 3094, 3));

        public static string GetText342() => 
            (CachedStrings[342] ?? DecodeAndCache(342, 3097, 6));

        public static string GetText343() => 
            (CachedStrings[343] ?? DecodeAndCache(343, 3103, 6));

        public static string GetText344() => 
            (CachedStrings[344] ?? DecodeAndCache(344, 3109, 5));

        public static string GetText345() => 
            (CachedStrings[345] ?? DecodeAndCache(345, 3114, 8));

        /// <summary>
        /// Slots 345 to 348 take eight bytes each, at 3114, 3122, 3130 and 3138. Slot 349 starts at
        /// 3146.
        /// </summary>
        public static string GetText346() => 
            (CachedStrings[346] ?? DecodeAndCache(346, 3122, 8));

        public static string GetText347() => 
            (CachedStrings[347] ?? DecodeAndCache(347, 3130, 8));

        public static string GetText348() => 
            (CachedStrings[348] ?? DecodeAndCache(348, 3138, 8));

        public static string GetText349() => 
            (CachedStrings[349] ?? DecodeAndCache(349, 3146, 10));

        public static string GetText350() => 
            (CachedStrings[350] ?? DecodeAndCache(350, 3156, 10));

        public static string GetText351() => 
            (CachedStrings[351] ?? DecodeAndCache(351, 3166, 5));

        public static string GetText352() => 
            (CachedStrings[352] ?? DecodeAndCache(352, 3171, 5));

        public static string GetText353() => 
            (CachedStrings[353] ?? DecodeAndCache(353, 3176, 10));

        public static string GetText354() => 
            (CachedStrings[354] ?? DecodeAndCache(354, 3186, 8));

        public static string GetText355() => 
            (CachedStrings[355] ?? DecodeAndCache(355, 3194, 9));

        public static string GetText356() => 
            (CachedStrings[356] ?? DecodeAndCache(356, 3203, 11));

        /// <summary>
        /// 23 bytes starting at 3214 end at 3236. Slot 358 starts at 3237.
        /// </summary>
        public static string GetText357() => 
            (CachedStrings[357] ?? DecodeAndCache(357, 3214, 23));

        public static string GetText358() => 
            (CachedStrings[358] ?? DecodeAndCache(358, 3237, 3));

        public static string GetText359() => 
            (CachedStrings[359] ?? DecodeAndCache(359, 3240, 4));

        /// <summary>
        /// 26 bytes starting at 3244 end at 3269. Slot 361 starts at 3270.
        /// </summary>
        public static string GetText360() => 
            (CachedStrings[360] ?? DecodeAndCache(360, 3244, 26));

        public static string GetText361() => 
            (CachedStrings[361] ?? DecodeAndCache(361, 3270, 11));

        public static string GetText362() => 
            (CachedStrings[362] ?? DecodeAndCache(362, 3281, 3));

        public static string GetText363() => 
            (CachedStrings[363] ?? DecodeAndCache(363, 3284, 2));

        /// <summary>
        /// Two bytes starting at 3286 end at 3287, so slot 365 starts at 3288.
        /// </summary>
        public static string GetText364() => 
            (CachedStrings[364] ?? DecodeAndCache(364, 3286, 2));

        /// <summary>
        /// This is slot 365. It ends at byte 3289; the slots after it here are empty slices at the
        /// end of the block (31236).
        /// </summary>
        public static string GetText365() => 
            (CachedStrings[365] ?? DecodeAndCache(365, 3288, 1));

        /// <summary>
        /// Offset 31236 equals the length EncodedBytes is created with. A zero count at the very
        /// end of an array passes the bounds check of Encoding.GetString(byte[], int, int), so this
        /// call returns an empty string without reading any byte. If EncodedBytes were replaced by
        /// a shorter array, the same call would throw ArgumentOutOfRangeException.
        /// </summary>
        public static string GetText366() => 
            (CachedStrings[366] ?? DecodeAndCache(366, 31236, 0));

        /// <summary>
        /// Each of these getters passes the same offset and length, so all of them produce equal
        /// empty strings. Each still keeps its own slot: the first call writes the empty string
        /// into slot 367, and later calls return it from the cache.
        /// </summary>
        public static string GetText367() => 
            (CachedStrings[367] ?? DecodeAndCache(367, 31236, 0));

        public static string GetText368() => 
            (CachedStrings[368] ?? DecodeAndCache(368, 31236, 0));

        public static string GetText369() => 
            (CachedStrings[369] ?? DecodeAndCache(369, 31236, 0));

        public static string GetText370() => 
            (CachedStrings[370] ?? DecodeAndCache(370, 31236, 0));

        public static string GetText371() => 
            (CachedStrings[371] ?? DecodeAndCache(371, 31236, 0));

        public static string GetText372() => 
            (CachedStrings[372] ?? DecodeAndCache(372, 31236, 0));

        public static string GetText373() => 
            (CachedStrings[373] ?? DecodeAndCache(373, 31236, 0));

        public static string GetText374() => 
            (CachedStrings[374] ?? DecodeAndCache(374, 31236, 0));

        public static string GetText375() => 
            (CachedStrings[375] ?? DecodeAndCache(375, 31236, 0));

        public static string GetText376() => 
            (CachedStrings[376] ?? DecodeAndCache(376, 31236, 0));

        public static string GetText377() => 
            (CachedStrings[377] ?? DecodeAndCache(377, 31236, 0));

        public static string GetText378() => 
            (CachedStrings[378] ?? DecodeAndCache(378, 31236, 0));

        public static string GetText379() => 
            (CachedStrings[379] ?? DecodeAndCache(379, 31236, 0));

        public static string GetText380() => 
            (CachedStrings[380] ?? DecodeAndCache(380, 31236, 0));

        public static string GetText381() => 
            (CachedStrings[381] ?? DecodeAndCache(381, 31236, 0));

        public static string GetText382() => 
            (CachedStrings[382] ?? DecodeAndCache(382, 31236, 0));

        public static string GetText383() => 
            (CachedStrings[383] ?? DecodeAndCache(383, 31236, 0));

        public static string GetText384() => 
            (CachedStrings[384] ?? DecodeAndCache(384, 31236, 0));

        public static string GetText385() => 
            (CachedStrings[385] ?? DecodeAndCache(385, 31236, 0));

        public static string GetText386() => 
            (CachedStrings[386] ?? DecodeAndCache(386, 31236, 0));

        public static string GetText387() => 
            (CachedStrings[387] ?? DecodeAndCache(387, 31236, 0));

        public static string GetText388() => 
            (CachedStrings[388] ?? DecodeAndCache(388, 31236, 0));

        public static string GetText389() => 
            (CachedStrings[389] ?? DecodeAndCache(389, 31236, 0));

        public static string GetText390() => 
            (CachedStrings[390] ?? DecodeAndCache(390, 31236, 0));

        public static string GetText391() => 
            (CachedStrings[391] ?? DecodeAndCache(391, 31236, 0));

        public static string GetText392() => 
            (CachedStrings[392] ?? DecodeAndCache(392, 31236, 0));

        public static string GetText393() => 
            (CachedStrings[393] ?? DecodeAndCache(393, 31236, 0));

        public static string GetText394() => 
            (CachedStrings[394] ?? DecodeAndCache(394, 31236, 0));

        public static string GetText395() => 
            (CachedStrings[395] ?? DecodeAndCache(395, 31236, 0));

        public static string GetText396() => 
            (CachedStrings[396] ?? DecodeAndCache(396, 31236, 0));

        public static string GetText397() => 
            (CachedStrings[397] ?? DecodeAndCache(397, 31236, 0));

        public static string GetText398() => 
            (CachedStrings[398] ?? DecodeAndCache(398, 31236, 0));

        public static string GetText399() => 
            (CachedStrings[399] ?? DecodeAndCache(399, 31236, 0));

        public static string GetText400() => 
            (CachedStrings[400] ?? DecodeAndCache(400, 31236, 0));

        public static string GetText401() => 
            (CachedStrings[401] ?? DecodeAndCache(401, 31236, 0));

        public static string GetText402() => 
            (CachedStrings[402] ?? DecodeAndCache(402, 31236, 0));

        public static string GetText403() => 
            (CachedStrings[403] ?? DecodeAndCache(403, 31236, 0));

        public static string GetText404() => 
            (CachedStrings[404] ?? DecodeAndCache(404, 31236, 0));

        public static string GetText405() => 
            (CachedStrings[405] ?? DecodeAndCache(405, 31236, 0));

        /// <summary>
        /// Slot 406 is the last of an unbroken run of indexes from 0. The next getter reads slot
        /// 416, and from here on the numbering has gaps, with each getter still using the slot that
        /// matches its name.
        /// </summary>
        public static string GetText406() => 
            (CachedStrings[406] ?? DecodeAndCache(406, 31236, 0));

        /// <summary>
        /// This getter reads slot 416, ten past 406. No getter here reads slots 407 to 415, so
        /// those entries of CachedStrings keep their initial null.
        /// </summary>
        public static string GetText416() => 
            (CachedStrings[416] ?? DecodeAndCache(416, 31236, 0));

        public static string GetText418() => 
            (CachedStrings[418] ?? DecodeAndCache(418, 31236, 0));

        public static string GetText423() => 
            (CachedStrings[423] ?? DecodeAndCache(423, 31236, 0));

        public static string GetText424() => 
            (CachedStrings[424] ?? DecodeAndCache(424, 31236, 0));

        public static string GetText425() => 
            (CachedStrings[425] ?? DecodeAndCache(425, 31236, 0));

        public static string GetText427() => 
            (CachedStrings[427] ?? DecodeAndCache(427, 31236, 0));

        public static string GetText428() => 
            (CachedStrings[428] ?? DecodeAndCache(428, 31236, 0));

        public static string GetText430() => 
            (CachedStrings[430] ?? DecodeAndCache(430, 31236, 0));

        public static string GetText431() => 
            (CachedStrings[431] ?? DecodeAndCache(431, 31236, 0));

        public static string GetText432() => 
            (CachedStrings[432] ?? DecodeAndCache(432, 31236, 0));

        public static string GetText433() => 
            (CachedStrings[433] ?? DecodeAndCache(433, 31236, 0));

        public static string GetText434() => 
            (CachedStrings[434] ?? DecodeAndCache(434, 31236, 0));

        public static string GetText435() => 
            (CachedStrings[435] ?? DecodeAndCache(435, 31236, 0));

        public static string GetText436() => 
            (CachedStrings[436] ?? DecodeAndCache(436, 31236, 0));

        public static string GetText437() => 
            (CachedStrings[437] ?? DecodeAndCache(437, 31236, 0));

        public static string GetText438() => 
            (CachedStrings[438] ?? DecodeAndCache(438, 31236, 0));

        public static string GetText440() => 
            (CachedStrings[440] ?? DecodeAndCache(440, 31236, 0));

        public static string GetText441() => 
            (CachedStrings[441] ?? DecodeAndCache(441, 31236, 0));

        public static string GetText442() => 
            (CachedStrings[442] ?? DecodeAndCache(442, 31236, 0));

        public static string GetText444() => 
            (CachedStrings[444] ?? DecodeAndCache(444, 31236, 0));

        public static string GetText448() => 
            (CachedStrings[448] ?? DecodeAndCache(448, 31236, 0));

        public static string GetText452() => 
            (CachedStrings[452] ?? DecodeAndCache(452, 31236, 0));

        public static string GetText453() => 
            (CachedStrings[453] ?? DecodeAndCache(453, 31236, 0));

        public static string GetText455() => 
            (CachedStrings[455] ?? DecodeAndCache(455, 31236, 0));

        public static string GetText456() => 
            (CachedStrings[456] ?? DecodeAndCache(456, 31236, 0));

        public static string GetText457() => 
            (CachedStrings[457] ?? DecodeAndCache(457, 31236, 0));

        public static string GetText458() => 
            (CachedStrings[458] ?? DecodeAndCache(458, 31236, 0));

        public static string GetText459() => 
            (CachedStrings[459] ?? DecodeAndCache(459, 31236, 0));

        public static string GetText460() => 
            (CachedStrings[460] ?? DecodeAndCache(460, 31236, 0));

        public static string GetText461() => 
            (CachedStrings[461] ?? DecodeAndCache(461, 31236, 0));

        public static string GetText462() => 
            (CachedStrings[462] ?? DecodeAndCache(462, 31236, 0));

        public static string GetText463() => 
            (CachedStrings[463] ?? DecodeAndCache(463, 31236, 0));

        public static string GetText464() => 
            (CachedStrings[464] ?? DecodeAndCache(464, 31236, 0));

        public static string GetText465() => 
            (CachedStrings[465] ?? DecodeAndCache(465, 31236, 0));

        public static string GetText466() => 
            (CachedStrings[466] ?? DecodeAndCache(466, 31236, 0));

        public static string GetText467() => 
            (CachedStrings[467] ?? DecodeAndCache(467, 31236, 0));

        public static string GetText468() => 
            (CachedStrings[468] ?? DecodeAndCache(468, 31236, 0));

        public static string GetText469() => 
            (CachedStrings[469] ?? DecodeAndCache(469, 31236, 0));

        public static string GetText470() => 
            (CachedStrings[470] ?? DecodeAndCache(470, 31236, 0));

        public static string GetText471() => 
            (CachedStrings[471] ?? DecodeAndCache(471, 31236, 0));

        public static string GetText472() => 
            (CachedStrings[472] ?? DecodeAndCache(472, 31236, 0));

        public static string GetText473() => 
            (CachedStrings[473] ?? DecodeAndCache(473, 31236, 0));

        /// <summary>
        /// After slot 473, the next getter reads slot 494, so slots 474 to 493 are skipped here.
        /// </summary>
        public static string GetText494() => 
            (CachedStrings[494] ?? DecodeAndCache(494, 31236, 0));

        public static string GetText500() => 
            (CachedStrings[500] ?? DecodeAndCache(500, 31236, 0));

        public static string GetText503() => 
            (CachedStrings[503] ?? DecodeAndCache(503, 31236, 0));

        public static string GetText508() => 
            (CachedStrings[508] ?? DecodeAndCache(508, 31236, 0));

        public static string GetText513() => 
            (CachedStrings[513] ?? DecodeAndCache(513, 31236, 0));

        public static string GetText514() => 
            (CachedStrings[514] ?? DecodeAndCache(514, 31236, 0));

        public static string GetText515() => 
            (CachedStrings[515] ?? DecodeAndCache(515, 31236, 0));

        public static string GetText516() => 
            (CachedStrings[516] ?? DecodeAndCache(516, 31236, 0));

        public static string GetText517() => 
            (CachedStrings[517] ?? DecodeAndCache(517, 31236, 0));

        public static string GetText518() => 
            (CachedStrings[518] ?? DecodeAndCache(518, 31236, 0));

        public static string GetText519() => 
            (CachedStrings[519] ?? DecodeAndCache(519, 31236, 0));

        public static string GetText520() => 
            (CachedStrings[520] ?? DecodeAndCache(520, 31236, 0));

        public static string GetText521() => 
            (CachedStrings[521] ?? DecodeAndCache(521, 31236, 0));

        public static string GetText522() => 
            (CachedStrings[522] ?? DecodeAndCache(522, 31236, 0));

        public static string GetText523() => 
            (CachedStrings[523] ?? DecodeAndCache(523, 31236, 0));

        public static string GetText524() => 
            (CachedStrings[524] ?? DecodeAndCache(524, 31236, 0));

        public static string GetText525() => 
            (CachedStrings[525] ?? DecodeAndCache(525, 31236, 0));

        public static string GetText526() => 
            (CachedStrings[526] ?? DecodeAndCache(526, 31236, 0));

        public static string GetText527() => 
            (CachedStrings[527] ?? DecodeAndCache(527, 31236, 0));

        public static string GetText528() => 
            (CachedStrings[528] ?? DecodeAndCache(528, 31236, 0));

        public static string GetText529() => 
            (CachedStrings[529] ?? DecodeAndCache(529, 31236, 0));

        public static string GetText530() => 
            (CachedStrings[530] ?? DecodeAndCache(530, 31236, 0));

        public static string GetText531() => 
            (CachedStrings[531] ?? DecodeAndCache(531, 31236, 0));

        public static string GetText532() => 
            (CachedStrings[532] ?? DecodeAndCache(532, 31236, 0));

        public static string GetText533() => 
            (CachedStrings[533] ?? DecodeAndCache(533, 31236, 0));

        public static string GetText534() => 
            (CachedStrings[534] ?? DecodeAndCache(534, 31236, 0));

        public static string GetText535() => 
            (CachedStrings[535] ?? DecodeAndCache(535, 31236, 0));

        public static string GetText536() => 
            (CachedStrings[536] ?? DecodeAndCache(536, 31236, 0));

        public static string GetText537() => 
            (CachedStrings[537] ?? DecodeAndCache(537, 31236, 0));

        public static string GetText538() => 
            (CachedStrings[538] ?? DecodeAndCache(538, 31236, 0));

        public static string GetText539() => 
            (CachedStrings[539] ?? DecodeAndCache(539, 31236, 0));

        public static string GetText540() => 
            (CachedStrings[540] ?? DecodeAndCache(540, 31236, 0));

        public static string GetText541() => 
            (CachedStrings[541] ?? DecodeAndCache(541, 31236, 0));

        public static string GetText542() => 
            (CachedStrings[542] ?? DecodeAndCache(542, 31236, 0));

        public static string GetText543() => 
            (CachedStrings[543] ?? DecodeAndCache(543, 31236, 0));

        public static string GetText544() => 
            (CachedStrings[544] ?? DecodeAndCache(544, 31236, 0));

        public static string GetText545() => 
            (CachedStrings[545] ?? DecodeAndCache(545, 31236, 0));

        public static string GetText546() => 
            (CachedStrings[546] ?? DecodeAndCache(546, 31236, 0));

        public static string GetText547() => 
            (CachedStrings[547] ?? DecodeAndCache(547, 31236, 0));

        public static string GetText548() => 
            (CachedStrings[548] ?? DecodeAndCache(548, 31236, 0));

        public static string GetText549() => 
            (CachedStrings[549] ?? DecodeAndCache(549, 31236, 0));

        public static string GetText550() => 
            (CachedStrings[550] ?? DecodeAndCache(550, 31236, 0));

        public static string GetText551() => 
            (CachedStrings[551] ?? DecodeAndCache(551, 31236, 0));

        public static string GetText552() => 
            (CachedStrings[552] ?? DecodeAndCache(552, 31236, 0));

        public static string GetText553() => 
            (CachedStrings[553] ?? DecodeAndCache(553, 31236, 0));

        public static string GetText554() => 
            (CachedStrings[554] ?? DecodeAndCache(554, 31236, 0));

        public static string GetText555() => 
            (CachedStrings[555] ?? DecodeAndCache(555, 31236, 0));

        public static string GetText556() => 
            (CachedStrings[556] ?? DecodeAndCache(556, 31236, 0));

        public static string GetText557() => 
            (CachedStrings[557] ?? DecodeAndCache(557, 31236, 0));

        public static string GetText558() => 
            (CachedStrings[558] ?? DecodeAndCache(558, 31236, 0));

        public static string GetText559() => 
            (CachedStrings[559] ?? DecodeAndCache(559, 31236, 0));

        public static string GetText560() => 
            (CachedStrings[560] ?? DecodeAndCache(560, 31236, 0));

        public static string GetText561() => 
            (CachedStrings[561] ?? DecodeAndCache(561, 31236, 0));

        public static string GetText562() => 
            (CachedStrings[562] ?? DecodeAndCache(562, 31236, 0));

        public static string GetText563() => 
            (CachedStrings[563] ?? DecodeAndCache(563, 31236, 0));

        public static string GetText564() => 
            (CachedStrings[564] ?? DecodeAndCache(564, 31236, 0));

        public static string GetText565() => 
            (CachedStrings[565] ?? DecodeAndCache(565, 31236, 0));

        public static string GetText566() => 
            (CachedStrings[566] ?? DecodeAndCache(566, 31236, 0));

        public static string GetText567() => 
            (CachedStrings[567] ?? DecodeAndCache(567, 31236, 0));

        public static string GetText568() => 
            (CachedStrings[568] ?? DecodeAndCache(568, 31236, 0));

        public static string GetText569() => 
            (CachedStrings[569] ?? DecodeAndCache(569, 31236, 0));

        public static string GetText570() => 
            (CachedStrings[570] ?? DecodeAndCache(570, 31236, 0));

        public static string GetText571() => 
            (CachedStrings[571] ?? DecodeAndCache(571, 31236, 0));

        public static string GetText572() => 
            (CachedStrings[572] ?? DecodeAndCache(572, 31236, 0));

        public static string GetText573() => 
            (CachedStrings[573] ?? DecodeAndCache(573, 31236, 0));

        /// <summary>
        /// The index jumps from 573 to 575 and then to 578, and each getter still matches its slot
        /// to its name.
        /// </summary>
        public static string GetText575() => 
            (CachedStrings[575] ?? DecodeAndCache(575, 31236, 0));

        public static string GetText578() => 
            (CachedStrings[578] ?? DecodeAndCache(578, 31236, 0));

        public static string GetText585() => 
            (CachedStrings[585] ?? DecodeAndCache(585, 31236, 0));

        public static string GetText586() => 
            (CachedStrings[586] ?? DecodeAndCache(586, 31236, 0));

        public static string GetText592() => 
            (CachedStrings[592] ?? DecodeAndCache(592, 31236, 0));

        public static string GetText594() => 
            (CachedStrings[594] ?? DecodeAndCache(594, 31236, 0));

        public static string GetText595() => 
            (CachedStrings[595] ?? DecodeAndCache(595, 31236, 0));

        public static string GetText596() => 
            (CachedStrings[596] ?? DecodeAndCache(596, 31236, 0));

        public static string GetText597() => 
            (CachedStrings[597] ?? DecodeAndCache(597, 31236, 0));

        public static string GetText598() => 
            (CachedStrings[598] ?? DecodeAndCache(598, 31236, 0));

        public static string GetText599() => 
            (CachedStrings[599] ?? DecodeAndCache(599, 31236, 0));

        public static string GetText601() => 
            (CachedStrings[601] ?? DecodeAndCache(601, 31236, 0));

        public static string GetText602() => 
            (CachedStrings[602] ?? DecodeAndCache(602, 31236, 0));

        public static string GetText606() => 
            (CachedStrings[606] ?? DecodeAndCache(606, 31236, 0));

        public static string GetText608() => 
            (CachedStrings[608] ?? DecodeAndCache(608, 31236, 0));

        public static string GetText615() => 
            (CachedStrings[615] ?? DecodeAndCache(615, 31236, 0));

        public static string GetText617() => 
            (CachedStrings[617] ?? DecodeAndCache(617, 31236, 0));

        public static string GetText618() => 
            (CachedStrings[618] ?? DecodeAndCache(618, 31236, 0));

        public static string GetText619() => 
            (CachedStrings[619] ?? DecodeAndCache(619, 31236, 0));

        public static string GetText621() => 
            (CachedStrings[621] ?? DecodeAndCache(621, 31236, 0));

        public static string GetText622() => 
            (CachedStrings[622] ?? DecodeAndCache(622, 31236, 0));

        public static string GetText623() => 
            (CachedStrings[623] ?? DecodeAndCache(623, 31236, 0));

        public static string GetText624() => 
            (CachedStrings[624] ?? DecodeAndCache(624, 31236, 0));

        public static string GetText625() => 
            (CachedStrings[625] ?? DecodeAndCache(625, 31236, 0));

        public static string GetText626() => 
            (CachedStrings[626] ?? DecodeAndCache(626, 31236, 0));

        public static string GetText627() => 
            (CachedStrings[627] ?? DecodeAndCache(627, 31236, 0));

        public static string GetText628() => 
            (CachedStrings[628] ?? DecodeAndCache(628, 31236, 0));

        public static string GetText629() => 
            (CachedStrings[629] ?? DecodeAndCache(629, 31236, 0));

        public static string GetText630() => 
            (CachedStrings[630] ?? DecodeAndCache(630, 31236, 0));

        public static string GetText631() => 
            (CachedStrings[631] ?? DecodeAndCache(631, 31236, 0));

        public static string GetText632() => 
            (CachedStrings[632] ?? DecodeAndCache(632, 31236, 0));

        public static string GetText634() => 
            (CachedStrings[634] ?? DecodeAndCache(634, 31236, 0));

        public static string GetText635() => 
            (CachedStrings[635] ?? DecodeAndCache(635, 31236, 0));

        public static string GetText636() => 
            (CachedStrings[636] ?? DecodeAndCache(636, 31236, 0));

        public static string GetText637() => 
            (CachedStrings[637] ?? DecodeAndCache(637, 31236, 0));

        public static string GetText638() => 
            (CachedStrings[638] ?? DecodeAndCache(638, 31236, 0));

        public static string GetText639() => 
            (CachedStrings[639] ?? DecodeAndCache(639, 31236, 0));

        public static string GetText640() => 
            (CachedStrings[640] ?? DecodeAndCache(640, 31236, 0));

        public static string GetText641() => 
            (CachedStrings[641] ?? DecodeAndCache(641, 31236, 0));

        public static string GetText642() => 
            (CachedStrings[642] ?? DecodeAndCache(642, 31236, 0));

        public static string GetText643() => 
            (CachedStrings[643] ?? DecodeAndCache(643, 31236, 0));

        public static string GetText644() => 
            (CachedStrings[644] ?? DecodeAndCache(644, 31236, 0));

        /// <summary>
        /// After slot 644, the next getter reads slot 654, so slots 645 to 653 are skipped here.
        /// </summary>
        public static string GetText654() => 
            (CachedStrings[654] ?? DecodeAndCache(654, 31236, 0));

        public static string GetText656() => 
            (CachedStrings[656] ?? DecodeAndCache(656, 31236, 0));

        public static string GetText657() => 
            (CachedStrings[657] ?? DecodeAndCache(657, 31236, 0));

        /// <summary>
        /// The index jumps from 657 to 661, and from here the run continues without gaps to 729.
        /// </summary>
        public static string GetText661() => 
            (CachedStrings[661] ?? DecodeAndCache(661, 31236, 0));

        public static string GetText662() => 
            (CachedStrings[662] ?? DecodeAndCache(662, 31236, 0));

        public static string GetText663() => 
            (CachedStrings[663] ?? DecodeAndCache(663, 31236, 0));

        public static string GetText664() => 
            (CachedStrings[664] ?? DecodeAndCache(664, 31236, 0));

        public static string GetText665() => 
            (CachedStrings[665] ?? DecodeAndCache(665, 31236, 0));

        public static string GetText666() => 
            (CachedStrings[666] ?? DecodeAndCache(666, 31236, 0));

        public static string GetText667() => 
            (CachedStrings[667] ?? DecodeAndCache(667, 31236, 0));

        public static string GetText668() => 
            (CachedStrings[668] ?? DecodeAndCache(668, 31236, 0));

        public static string GetText669() => 
            (CachedStrings[669] ?? DecodeAndCache(669, 31236, 0));

        public static string GetText670() => 
            (CachedStrings[670] ?? DecodeAndCache(670, 31236, 0));

        public static string GetText671() => 
            (CachedStrings[671] ?? DecodeAndCache(671, 31236, 0));

        public static string GetText672() => 
            (CachedStrings[672] ?? DecodeAndCache(672, 31236, 0));

        public static string GetText673() => 
            (CachedStrings[673] ?? DecodeAndCache(673, 31236, 0));

        public static string GetText674() => 
            (CachedStrings[674] ?? DecodeAndCache(674, 31236, 0));

        public static string GetText675() => 
            (CachedStrings[675] ?? DecodeAndCache(675, 31236, 0));

        public static string GetText676() => 
            (CachedStrings[676] ?? DecodeAndCache(676, 31236, 0));

        public static string GetText677() => 
            (CachedStrings[677] ?? DecodeAndCache(677, 31236, 0));

        public static string GetText678() => 
            (CachedStrings[678] ?? DecodeAndCache(678, 31236, 0));

        public static string GetText679() => 
            (CachedStrings[679] ?? DecodeAndCache(679, 31236, 0));

        public static string GetText680() => 
            (CachedStrings[680] ?? DecodeAndCache(680, 31236, 0));

        public static string GetText681() => 
            (CachedStrings[681] ?? DecodeAndCache(681, 31236, 0));

        public static string GetText682() => 
            (CachedStrings[682] ?? DecodeAndCache(682, 31236, 0));

        public static string GetText683() => 
            (CachedStrings[683] ?? DecodeAndCache(683, 31236, 0));

        public static string GetText684() => 
            (CachedStrings[684] ?? DecodeAndCache(684, 31236, 0));

        public static string GetText685() => 
            (CachedStrings[685] ?? DecodeAndCache(685, 31236, 0));

        public static string GetText686() => 
            (CachedStrings[686] ?? DecodeAndCache(686, 31236, 0));

        public static string GetText687() => 
            (CachedStrings[687] ?? DecodeAndCache(687, 31236, 0));

        public static string GetText688() => 
            (CachedStrings[688] ?? DecodeAndCache(688, 31236, 0));

        public static string GetText689() => 
            (CachedStrings[689] ?? DecodeAndCache(689, 31236, 0));

        public static string GetText690() => 
            (CachedStrings[690] ?? DecodeAndCache(690, 31236, 0));

        public static string GetText691() => 
            (CachedStrings[691] ?? DecodeAndCache(691, 31236, 0));

        public static string GetText692() => 
            (CachedStrings[692] ?? DecodeAndCache(692, 31236, 0));

        public static string GetText693() => 
            (CachedStrings[693] ?? DecodeAndCache(693, 31236, 0));

        public static string GetText694() => 
            (CachedStrings[694] ?? DecodeAndCache(694, 31236, 0));

        public static string GetText695() => 
            (CachedStrings[695] ?? DecodeAndCache(695, 31236, 0));

        public static string GetText696() => 
            (CachedStrings[696] ?? DecodeAndCache(696, 31236, 0));

        public static string GetText697() => 
            (CachedStrings[697] ?? DecodeAndCache(697, 31236, 0));

        public static string GetText698() => 
            (CachedStrings[698] ?? DecodeAndCache(698, 31236, 0));

        public static string GetText699() => 
            (CachedStrings[699] ?? DecodeAndCache(699, 31236, 0));

        public static string GetText700() => 
            (CachedStrings[700] ?? DecodeAndCache(700, 31236, 0));

        public static string GetText701() => 
            (CachedStrings[701] ?? DecodeAndCache(701, 31236, 0));

        public static string GetText702() => 
            (CachedStrings[702] ?? DecodeAndCache(702, 31236, 0));

        public static string GetText703() => 
            (CachedStrings[703] ?? DecodeAndCache(703, 31236, 0));

        public static string GetText704() => 
            (CachedStrings[704] ?? DecodeAndCache(704, 31236, 0));

        public static string GetText705() => 
            (CachedStrings[705] ?? DecodeAndCache(705, 31236, 0));

        public static string GetText706() => 
            (CachedStrings[706] ?? DecodeAndCache(706, 31236, 0));

        public static string GetText707() => 
            (CachedStrings[707] ?? DecodeAndCache(707, 31236, 0));

        public static string GetText708() => 
            (CachedStrings[708] ?? DecodeAndCache(708, 31236, 0));

        public static string GetText709() => 
            (CachedStrings[709] ?? DecodeAndCache(709, 31236, 0));

        public static string GetText710() => 
            (CachedStrings[710] ?? DecodeAndCache(710, 31236, 0));

        public static string GetText711() => 
            (CachedStrings[711] ?? DecodeAndCache(711, 31236, 0));

        public static string GetText712() => 
            (CachedStrings[712] ?? DecodeAndCache(712, 31236, 0));

        public static string GetText713() => 
            (CachedStrings[713] ?? DecodeAndCache(713, 31236, 0));

        public static string GetText714() => 
            (CachedStrings[714] ?? DecodeAndCache(714, 31236, 0));

        public static string GetText715() => 
            (CachedStrings[715] ?? DecodeAndCache(715, 31236, 0));

        public static string GetText716() => 
            (CachedStrings[716] ?? DecodeAndCache(716, 31236, 0));

        public static string GetText717() => 
            (CachedStrings[717] ?? DecodeAndCache(717, 31236, 0));

        public static string GetText718() => 
            (CachedStrings[718] ?? DecodeAndCache(718, 31236, 0));

        public static string GetText719() => 
            (CachedStrings[719] ?? DecodeAndCache(719, 31236, 0));

        public static string GetText720() => 
            (CachedStrings[720] ?? DecodeAndCache(720, 31236, 0));

        public static string GetText721() => 
            (CachedStrings[721] ?? DecodeAndCache(721, 31236, 0));

        public static string GetText722() => 
            (CachedStrings[722] ?? DecodeAndCache(722, 31236, 0));

        public static string GetText723() => 
            (CachedStrings[723] ?? DecodeAndCache(723, 31236, 0));

        public static string GetText724() => 
            (CachedStrings[724] ?? DecodeAndCache(724, 31236, 0));

        public static string GetText725() => 
            (CachedStrings[725] ?? DecodeAndCache(725, 31236, 0));

        public static string GetText726() => 
            (CachedStrings[726] ?? DecodeAndCache(726, 31236, 0));

        public static string GetText727() => 
            (CachedStrings[727] ?? DecodeAndCache(727, 31236, 0));

        public static string GetText728() => 
            (CachedStrings[728] ?? DecodeAndCache(728, 31236, 0));

        /// <summary>
        /// Slot 729 is the highest index used here, well inside the 2894 slots of CachedStrings.
        /// Like every getter from slot 366 on, it reads the empty slice at offset 31236.
        /// </summary>
        public static string GetText729() => 
            (CachedStrings[729] ?? DecodeAndCache(729, 31236, 0));
    }
}
