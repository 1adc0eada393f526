/*
 * Returns one string per index, for 2124 through 2468 and for 2533, with one getter method per
 * index. Each getter reads its own slot of CachedStrings and returns that value when it is not
 * null. Only when the slot is null does it call DecodeAndCache with the same index, a start and a
 * count, and return that call's result. The start and count pairs form one unbroken chain of
 * slices from 25424 to 31236, and each slice begins where the previous one ends. Each getter's own
 * code reads only its own slot, so the getters set no calling order among themselves.
 */
namespace Localization
{
    internal partial class StringTable
    {
        /// <summary>
        /// Every getter below has this shape. The null-coalescing operator returns the slot's value
        /// whenever it is not null, and in that case DecodeAndCache is not called at all. When the
        /// slot is null, the getter returns whatever DecodeAndCache gives for this index, start and
        /// count. So a call that finds a non-null string in slot 2124 returns it at once and never
        /// reaches the slice from 25424.
        /// </summary>
        public static string GetText2124()
        {
            // The start positions follow one rule across the whole list: each start equals the
            // previous start plus the previous count. Here 25424 + 6 = 25430, which is the start
            // of GetText2125. The slices therefore lie end to end, with no gap and no overlap.
            return CachedStrings[2124] ?? DecodeAndCache(2124, 25424, 6);
        }

        public static string GetText2125()
        {
            // The number 2125 appears twice: once as the slot that is read and once as
            // DecodeAndCache's first argument. Every getter in this file keeps those two equal and
            // matching the number in its own name. Renumbering a getter therefore means changing
            // all three together, or the slot that is read and the index that is passed would
            // disagree.
            return CachedStrings[2125] ?? DecodeAndCache(2125, 25430, 6);
        }

        public static string GetText2126()
        {
            // Count 17 moves the chain from 25436 to 25453, which is the start passed by
            // GetText2127.
            return CachedStrings[2126] ?? DecodeAndCache(2126, 25436, 17);
        }

        public static string GetText2127()
        {
            // Count 3: 25453 + 3 = 25456 for GetText2128.
            return CachedStrings[2127] ?? DecodeAndCache(2127, 25453, 3);
        }

        public static string GetText2128()
        {
            return CachedStrings[2128] ?? DecodeAndCache(2128, 25456, 5);
        }

        public static string GetText2129()
        {
            // 25461 + 9 = 25470 gives GetText2130 its start. Adding a slice between these two
            // would shift every later start in the file by the new count, if the slices are to
            // stay end to end.
            return CachedStrings[2129] ?? DecodeAndCache(2129, 25461, 9);
        }

        public static string GetText2130()
        {
            // 25470 + 10 = 25480, so this slice covers 25470 through 25479 inclusive.
            return CachedStrings[2130] ?? DecodeAndCache(2130, 25470, 10);
        }

        public static string GetText2131()
        {
            return CachedStrings[2131] ?? DecodeAndCache(2131, 25480, 3);
        }

        public static string GetText2132()
        {
            return CachedStrings[2132] ?? DecodeAndCache(2132, 25483, 5);
        }

        public static string GetText2133()
        {
            // Count 4 here: 25488 + 4 = 25492 for GetText2134.
            return CachedStrings[2133] ?? DecodeAndCache(2133, 25488, 4);
        }

        public static string GetText2134()
        {
            return CachedStrings[2134] ?? DecodeAndCache(2134, 25492, 7);
        }

        public static string GetText2135()
        {
            return CachedStrings[2135] ?? DecodeAndCache(2135, 25499, 9);
        }

        public static string GetText2136()
        {
            // Counts 12 and 11 follow one another: 25508 + 12 = 25520, and 25520 + 11 = 25531.
            return CachedStrings[2136] ?? DecodeAndCache(2136, 25508, 12);
        }

        public static string GetText2137()
        {
            return CachedStrings[2137] ?? DecodeAndCache(2137, 25520, 11);
        }

        public static string GetText2138()
        {
            return CachedStrings[2138] ?? DecodeAndCache(2138, 25531, 4);
        }

        public static string GetText2139()
        {
            // This is a count-1 entry: 25535 + 1 = 25536, so GetText2140 starts just one past this
            // start.
            return CachedStrings[2139] ?? DecodeAndCache(2139, 25535, 1);
        }

        public static string GetText2140()
        {
            return CachedStrings[2140] ?? DecodeAndCache(2140, 25536, 9);
        }

        public static string GetText2141()
        {
            // 25545 + 13 = 25558 for GetText2142.
            return CachedStrings[2141] ?? DecodeAndCache(2141, 25545, 13);
        }

        public static string GetText2142()
        {
            return CachedStrings[2142] ?? DecodeAndCache(2142, 25558, 4);
        }

        public static string GetText2143()
        {
            return CachedStrings[2143] ?? DecodeAndCache(2143, 25562, 3);
        }

        public static string GetText2144()
        {
            // Count 27 spans 25565 to 25591 inclusive; the next start, 25592, is one past that
            // last position.
            return CachedStrings[2144] ?? DecodeAndCache(2144, 25565, 27);
        }

        public static string GetText2145()
        {
            // GetText2145 and GetText2146 both use count 14, so their starts differ by exactly 14:
            // 25592 and 25606, then 25620.
            return CachedStrings[2145] ?? DecodeAndCache(2145, 25592, 14);
        }

        public static string GetText2146()
        {
            return CachedStrings[2146] ?? DecodeAndCache(2146, 25606, 14);
        }

        public static string GetText2147()
        {
            return CachedStrings[2147] ?? DecodeAndCache(2147, 25620, 13);
        }

        public static string GetText2148()
        {
            // Counts 21 then 19: 25633 + 21 = 25654, and 25654 + 19 = 25673, the start of the
            // count-78 slice.
            return CachedStrings[2148] ?? DecodeAndCache(2148, 25633, 21);
        }

        public static string GetText2149()
        {
            return CachedStrings[2149] ?? DecodeAndCache(2149, 25654, 19);
        }

        public static string GetText2150()
        {
            // 25673 + 78 = 25751, the start of GetText2151.
            return CachedStrings[2150] ?? DecodeAndCache(2150, 25673, 78);
        }

        public static string GetText2151()
        {
            // 25751 + 14 = 25765, then 25765 + 20 = 25785 for GetText2153.
            return CachedStrings[2151] ?? DecodeAndCache(2151, 25751, 14);
        }

        public static string GetText2152()
        {
            return CachedStrings[2152] ?? DecodeAndCache(2152, 25765, 20);
        }

        public static string GetText2153()
        {
            // 25785 + 34 = 25819, where the three-position slice of GetText2154 begins.
            return CachedStrings[2153] ?? DecodeAndCache(2153, 25785, 34);
        }

        public static string GetText2154()
        {
            return CachedStrings[2154] ?? DecodeAndCache(2154, 25819, 3);
        }

        public static string GetText2155()
        {
            return CachedStrings[2155] ?? DecodeAndCache(2155, 25822, 6);
        }

        public static string GetText2156()
        {
            // 25828 + 11 = 25839 for GetText2157.
            return CachedStrings[2156] ?? DecodeAndCache(2156, 25828, 11);
        }

        public static string GetText2157()
        {
            // Count 94 from 25839 ends at 25932, so 25933 is the first position of GetText2158's
            // slice.
            return CachedStrings[2157] ?? DecodeAndCache(2157, 25839, 94);
        }

        public static string GetText2158()
        {
            // This entry has the largest count in the list: 207 positions from 25933. 25933 + 207
            // = 26140, where GetText2159 begins.
            return CachedStrings[2158] ?? DecodeAndCache(2158, 25933, 207);
        }

        public static string GetText2159()
        {
            // 26140 + 17 = 26157 for GetText2160.
            return CachedStrings[2159] ?? DecodeAndCache(2159, 26140, 17);
        }

        public static string GetText2160()
        {
            // GetText2160 and GetText2161 are two-position slices set back to back: 26157, then
            // 26159, then 26161 for GetText2162.
            return CachedStrings[2160] ?? DecodeAndCache(2160, 26157, 2);
        }

        public static string GetText2161()
        {
            return CachedStrings[2161] ?? DecodeAndCache(2161, 26159, 2);
        }

        public static string GetText2162()
        {
            // Count 12: 26161 + 12 = 26173 for GetText2163.
            return CachedStrings[2162] ?? DecodeAndCache(2162, 26161, 12);
        }

        public static string GetText2163()
        {
            // This getter also uses count 13, so the equal counts begin one getter earlier than
            // GetText2164: 26173 + 13 = 26186.
            return CachedStrings[2163] ?? DecodeAndCache(2163, 26173, 13);
        }

        public static string GetText2164()
        {
            // GetText2164 through GetText2169 all use count 13, so their starts step by 13:
            // 26186, 26199, 26212, 26225, 26238, 26251. Then 26251 + 13 = 26264 starts
            // GetText2170.
            return CachedStrings[2164] ?? DecodeAndCache(2164, 26186, 13);
        }

        public static string GetText2165()
        {
            return CachedStrings[2165] ?? DecodeAndCache(2165, 26199, 13);
        }

        public static string GetText2166()
        {
            return CachedStrings[2166] ?? DecodeAndCache(2166, 26212, 13);
        }

        public static string GetText2167()
        {
            return CachedStrings[2167] ?? DecodeAndCache(2167, 26225, 13);
        }

        public static string GetText2168()
        {
            return CachedStrings[2168] ?? DecodeAndCache(2168, 26238, 13);
        }

        public static string GetText2169()
        {
            return CachedStrings[2169] ?? DecodeAndCache(2169, 26251, 13);
        }

        public static string GetText2170()
        {
            // After the run of 13, count 6 takes the chain from 26264 to 26270.
            return CachedStrings[2170] ?? DecodeAndCache(2170, 26264, 6);
        }

        public static string GetText2171()
        {
            return CachedStrings[2171] ?? DecodeAndCache(2171, 26270, 9);
        }

        public static string GetText2172()
        {
            // 26279 + 14 = 26293, then 26293 + 12 = 26305 for GetText2174.
            return CachedStrings[2172] ?? DecodeAndCache(2172, 26279, 14);
        }

        public static string GetText2173()
        {
            return CachedStrings[2173] ?? DecodeAndCache(2173, 26293, 12);
        }

        public static string GetText2174()
        {
            return CachedStrings[2174] ?? DecodeAndCache(2174, 26305, 6);
        }

        public static string GetText2175()
        {
            return CachedStrings[2175] ?? DecodeAndCache(2175, 26311, 7);
        }

        public static string GetText2176()
        {
            // 26318 + 27 = 26345 for GetText2177.
            return CachedStrings[2176] ?? DecodeAndCache(2176, 26318, 27);
        }

        public static string GetText2177()
        {
            // 26345 + 16 = 26361, the start of the count-32 slice.
            return CachedStrings[2177] ?? DecodeAndCache(2177, 26345, 16);
        }

        public static string GetText2178()
        {
            // 26361 + 32 = 26393, the start of GetText2179.
            return CachedStrings[2178] ?? DecodeAndCache(2178, 26361, 32);
        }

        public static string GetText2179()
        {
            // 26393 + 18 = 26411 for GetText2180.
            return CachedStrings[2179] ?? DecodeAndCache(2179, 26393, 18);
        }

        public static string GetText2180()
        {
            // Count 29 takes the chain from 26411 to 26440.
            return CachedStrings[2180] ?? DecodeAndCache(2180, 26411, 29);
        }

        public static string GetText2181()
        {
            // GetText2181 and GetText2182 both use count 8: 26440, then 26448, then 26456.
            return CachedStrings[2181] ?? DecodeAndCache(2181, 26440, 8);
        }

        public static string GetText2182()
        {
            return CachedStrings[2182] ?? DecodeAndCache(2182, 26448, 8);
        }

        public static string GetText2183()
        {
            return CachedStrings[2183] ?? DecodeAndCache(2183, 26456, 9);
        }

        public static string GetText2184()
        {
            return CachedStrings[2184] ?? DecodeAndCache(2184, 26465, 7);
        }

        public static string GetText2185()
        {
            // Counts 15, 16, 15 follow one another: 26472 to 26487, to 26503, to 26518.
            return CachedStrings[2185] ?? DecodeAndCache(2185, 26472, 15);
        }

        public static string GetText2186()
        {
            return CachedStrings[2186] ?? DecodeAndCache(2186, 26487, 16);
        }

        public static string GetText2187()
        {
            return CachedStrings[2187] ?? DecodeAndCache(2187, 26503, 15);
        }

        public static string GetText2188()
        {
            // Count 97 is one of the long slices: 26518 + 97 = 26615.
            return CachedStrings[2188] ?? DecodeAndCache(2188, 26518, 97);
        }

        public static string GetText2189()
        {
            // 26615 + 20 = 26635 for GetText2190.
            return CachedStrings[2189] ?? DecodeAndCache(2189, 26615, 20);
        }

        public static string GetText2190()
        {
            // Two slices of 7: 26635, then 26642, then 26649 for GetText2192.
            return CachedStrings[2190] ?? DecodeAndCache(2190, 26635, 7);
        }

        public static string GetText2191()
        {
            return CachedStrings[2191] ?? DecodeAndCache(2191, 26642, 7);
        }

        public static string GetText2192()
        {
            return CachedStrings[2192] ?? DecodeAndCache(2192, 26649, 4);
        }

        public static string GetText2193()
        {
            // 26653 + 30 = 26683 for GetText2194.
            return CachedStrings[2193] ?? DecodeAndCache(2193, 26653, 30);
        }

        public static string GetText2194()
        {
            // 26683 + 92 = 26775, the start of GetText2195.
            return CachedStrings[2194] ?? DecodeAndCache(2194, 26683, 92);
        }

        public static string GetText2195()
        {
            return CachedStrings[2195] ?? DecodeAndCache(2195, 26775, 12);
        }

        public static string GetText2196()
        {
            return CachedStrings[2196] ?? DecodeAndCache(2196, 26787, 5);
        }

        public static string GetText2197()
        {
            return CachedStrings[2197] ?? DecodeAndCache(2197, 26792, 8);
        }

        public static string GetText2198()
        {
            // Two slices of 8: 26792 + 8 = 26800, and 26800 + 8 = 26808.
            return CachedStrings[2198] ?? DecodeAndCache(2198, 26800, 8);
        }

        public static string GetText2199()
        {
            return CachedStrings[2199] ?? DecodeAndCache(2199, 26808, 17);
        }

        public static string GetText2200()
        {
            // Count 72: 26825 + 72 = 26897.
            return CachedStrings[2200] ?? DecodeAndCache(2200, 26825, 72);
        }

        public static string GetText2201()
        {
            // GetText2201, GetText2202 and GetText2203 each take 6 positions: 26897, 26903, 26909,
            // then 26915 for GetText2204.
            return CachedStrings[2201] ?? DecodeAndCache(2201, 26897, 6);
        }

        public static string GetText2202()
        {
            return CachedStrings[2202] ?? DecodeAndCache(2202, 26903, 6);
        }

        public static string GetText2203()
        {
            return CachedStrings[2203] ?? DecodeAndCache(2203, 26909, 6);
        }

        public static string GetText2204()
        {
            return CachedStrings[2204] ?? DecodeAndCache(2204, 26915, 4);
        }

        public static string GetText2205()
        {
            // Count 4 then 32: 26915 + 4 = 26919, and 26919 + 32 = 26951.
            return CachedStrings[2205] ?? DecodeAndCache(2205, 26919, 32);
        }

        public static string GetText2206()
        {
            // 26951 + 22 = 26973 for GetText2207.
            return CachedStrings[2206] ?? DecodeAndCache(2206, 26951, 22);
        }

        public static string GetText2207()
        {
            return CachedStrings[2207] ?? DecodeAndCache(2207, 26973, 8);
        }

        public static string GetText2208()
        {
            // Two slices of 6: 26981, then 26987, then 26993 for GetText2210.
            return CachedStrings[2208] ?? DecodeAndCache(2208, 26981, 6);
        }

        public static string GetText2209()
        {
            return CachedStrings[2209] ?? DecodeAndCache(2209, 26987, 6);
        }

        public static string GetText2210()
        {
            return CachedStrings[2210] ?? DecodeAndCache(2210, 26993, 4);
        }

        public static string GetText2211()
        {
            // 26997 + 96 = 27093, the start of GetText2212.
            return CachedStrings[2211] ?? DecodeAndCache(2211, 26997, 96);
        }

        public static string GetText2212()
        {
            // Counts 3, 7, 5, 7 and 5 keep these slices short: 27093 to 27096, 27103, 27108, 27115
            // and 27120.
            return CachedStrings[2212] ?? DecodeAndCache(2212, 27093, 3);
        }

        public static string GetText2213()
        {
            return CachedStrings[2213] ?? DecodeAndCache(2213, 27096, 7);
        }

        public static string GetText2214()
        {
            return CachedStrings[2214] ?? DecodeAndCache(2214, 27103, 5);
        }

        public static string GetText2215()
        {
            return CachedStrings[2215] ?? DecodeAndCache(2215, 27108, 7);
        }

        public static string GetText2216()
        {
            return CachedStrings[2216] ?? DecodeAndCache(2216, 27115, 5);
        }

        public static string GetText2217()
        {
            // Count 98 from 27120 gives 27218.
            return CachedStrings[2217] ?? DecodeAndCache(2217, 27120, 98);
        }

        public static string GetText2218()
        {
            return CachedStrings[2218] ?? DecodeAndCache(2218, 27218, 4);
        }

        public static string GetText2219()
        {
            // 27222 + 34 = 27256, then 27256 + 18 = 27274.
            return CachedStrings[2219] ?? DecodeAndCache(2219, 27222, 34);
        }

        public static string GetText2220()
        {
            return CachedStrings[2220] ?? DecodeAndCache(2220, 27256, 18);
        }

        public static string GetText2221()
        {
            return CachedStrings[2221] ?? DecodeAndCache(2221, 27274, 3);
        }

        public static string GetText2222()
        {
            return CachedStrings[2222] ?? DecodeAndCache(2222, 27277, 4);
        }

        public static string GetText2223()
        {
            return CachedStrings[2223] ?? DecodeAndCache(2223, 27281, 8);
        }

        public static string GetText2224()
        {
            // Four mid-size slices follow one another, with counts 28, 30, 37 and 35: 27289 to
            // 27317, 27347, 27384 and 27419.
            return CachedStrings[2224] ?? DecodeAndCache(2224, 27289, 28);
        }

        public static string GetText2225()
        {
            return CachedStrings[2225] ?? DecodeAndCache(2225, 27317, 30);
        }

        public static string GetText2226()
        {
            return CachedStrings[2226] ?? DecodeAndCache(2226, 27347, 37);
        }

        public static string GetText2227()
        {
            return CachedStrings[2227] ?? DecodeAndCache(2227, 27384, 35);
        }

        public static string GetText2228()
        {
            // 27419 + 99 = 27518. Counts in the nineties occur several times in this list (92, 94,
            // 96, 97, 98, 99), but only two entries go past 100: this file's 207 and 110.
            return CachedStrings[2228] ?? DecodeAndCache(2228, 27419, 99);
        }

        public static string GetText2229()
        {
            // Counts 4, 5 and 9: 27518 to 27522, 27527 and 27536.
            return CachedStrings[2229] ?? DecodeAndCache(2229, 27518, 4);
        }

        public static string GetText2230()
        {
            return CachedStrings[2230] ?? DecodeAndCache(2230, 27522, 5);
        }

        public static string GetText2231()
        {
            return CachedStrings[2231] ?? DecodeAndCache(2231, 27527, 9);
        }

        public static string GetText2232()
        {
            // Count 80: 27536 + 80 = 27616.
            return CachedStrings[2232] ?? DecodeAndCache(2232, 27536, 80);
        }

        public static string GetText2233()
        {
            // A two-position slice: 27616 + 2 = 27618.
            return CachedStrings[2233] ?? DecodeAndCache(2233, 27616, 2);
        }

        public static string GetText2234()
        {
            return CachedStrings[2234] ?? DecodeAndCache(2234, 27618, 5);
        }

        public static string GetText2235()
        {
            // 27623 + 81 = 27704 for GetText2236.
            return CachedStrings[2235] ?? DecodeAndCache(2235, 27623, 81);
        }

        public static string GetText2236()
        {
            // Counts 38 then 24: 27704 to 27742, then 27766.
            return CachedStrings[2236] ?? DecodeAndCache(2236, 27704, 38);
        }

        public static string GetText2237()
        {
            return CachedStrings[2237] ?? DecodeAndCache(2237, 27742, 24);
        }

        public static string GetText2238()
        {
            // Count 68: 27766 + 68 = 27834.
            return CachedStrings[2238] ?? DecodeAndCache(2238, 27766, 68);
        }

        public static string GetText2239()
        {
            // 27834 + 36 = 27870 for GetText2240.
            return CachedStrings[2239] ?? DecodeAndCache(2239, 27834, 36);
        }

        public static string GetText2240()
        {
            // Count 69 here is one more than the 68 above: 27870 + 69 = 27939.
            return CachedStrings[2240] ?? DecodeAndCache(2240, 27870, 69);
        }

        public static string GetText2241()
        {
            // GetText2241 through GetText2252 use counts 17, 18, 11, 19, 16, 15, 12, 9, 9, 11, 6
            // and 5. These sum to 148, and 27939 + 148 = 28087, the start of GetText2253.
            return CachedStrings[2241] ?? DecodeAndCache(2241, 27939, 17);
        }

        public static string GetText2242()
        {
            return CachedStrings[2242] ?? DecodeAndCache(2242, 27956, 18);
        }

        public static string GetText2243()
        {
            return CachedStrings[2243] ?? DecodeAndCache(2243, 27974, 11);
        }

        public static string GetText2244()
        {
            return CachedStrings[2244] ?? DecodeAndCache(2244, 27985, 19);
        }

        public static string GetText2245()
        {
            return CachedStrings[2245] ?? DecodeAndCache(2245, 28004, 16);
        }

        public static string GetText2246()
        {
            return CachedStrings[2246] ?? DecodeAndCache(2246, 28020, 15);
        }

        public static string GetText2247()
        {
            return CachedStrings[2247] ?? DecodeAndCache(2247, 28035, 12);
        }

        public static string GetText2248()
        {
            return CachedStrings[2248] ?? DecodeAndCache(2248, 28047, 9);
        }

        public static string GetText2249()
        {
            return CachedStrings[2249] ?? DecodeAndCache(2249, 28056, 9);
        }

        public static string GetText2250()
        {
            return CachedStrings[2250] ?? DecodeAndCache(2250, 28065, 11);
        }

        public static string GetText2251()
        {
            return CachedStrings[2251] ?? DecodeAndCache(2251, 28076, 6);
        }

        public static string GetText2252()
        {
            return CachedStrings[2252] ?? DecodeAndCache(2252, 28082, 5);
        }

        public static string GetText2253()
        {
            // Count 68 again, as in GetText2238: 28087 + 68 = 28155.
            return CachedStrings[2253] ?? DecodeAndCache(2253, 28087, 68);
        }

        public static string GetText2254()
        {
            return CachedStrings[2254] ?? DecodeAndCache(2254, 28155, 17);
        }

        public static string GetText2255()
        {
            // 28172 + 43 = 28215 for GetText2256.
            return CachedStrings[2255] ?? DecodeAndCache(2255, 28172, 43);
        }

        public static string GetText2256()
        {
            // 28215 + 10 = 28225, then 28225 + 23 = 28248.
            return CachedStrings[2256] ?? DecodeAndCache(2256, 28215, 10);
        }

        public static string GetText2257()
        {
            return CachedStrings[2257] ?? DecodeAndCache(2257, 28225, 23);
        }

        public static string GetText2258()
        {
            // Seven short slices follow, with counts 3, 6, 5, 3, 3, 6 and 5, which sum to 31. So
            // 28248 + 31 = 28279, the start of GetText2265.
            return CachedStrings[2258] ?? DecodeAndCache(2258, 28248, 3);
        }

        public static string GetText2259()
        {
            return CachedStrings[2259] ?? DecodeAndCache(2259, 28251, 6);
        }

        public static string GetText2260()
        {
            return CachedStrings[2260] ?? DecodeAndCache(2260, 28257, 5);
        }

        public static string GetText2261()
        {
            return CachedStrings[2261] ?? DecodeAndCache(2261, 28262, 3);
        }

        public static string GetText2262()
        {
            return CachedStrings[2262] ?? DecodeAndCache(2262, 28265, 3);
        }

        public static string GetText2263()
        {
            return CachedStrings[2263] ?? DecodeAndCache(2263, 28268, 6);
        }

        public static string GetText2264()
        {
            return CachedStrings[2264] ?? DecodeAndCache(2264, 28274, 5);
        }

        public static string GetText2265()
        {
            // GetText2265 to GetText2268 share count 14, stepping 28279, 28293, 28307, 28321;
            // GetText2269 then starts at 28321 + 14 = 28335.
            return CachedStrings[2265] ?? DecodeAndCache(2265, 28279, 14);
        }

        public static string GetText2266()
        {
            return CachedStrings[2266] ?? DecodeAndCache(2266, 28293, 14);
        }

        public static string GetText2267()
        {
            return CachedStrings[2267] ?? DecodeAndCache(2267, 28307, 14);
        }

        public static string GetText2268()
        {
            return CachedStrings[2268] ?? DecodeAndCache(2268, 28321, 14);
        }

        public static string GetText2269()
        {
            return CachedStrings[2269] ?? DecodeAndCache(2269, 28335, 4);
        }

        public static string GetText2270()
        {
            // Two count-1 slices in a row sit at 28339 and 28340, so GetText2272 starts at 28341.
            return CachedStrings[2270] ?? DecodeAndCache(2270, 28339, 1);
        }

        public static string GetText2271()
        {
            return CachedStrings[2271] ?? DecodeAndCache(2271, 28340, 1);
        }

        public static string GetText2272()
        {
            // From 28341, counts 4, 7, 6, 7, 12, 4 and 5 sum to 45, which reaches 28386 for
            // GetText2279.
            return CachedStrings[2272] ?? DecodeAndCache(2272, 28341, 4);
        }

        public static string GetText2273()
        {
            return CachedStrings[2273] ?? DecodeAndCache(2273, 28345, 7);
        }

        public static string GetText2274()
        {
            return CachedStrings[2274] ?? DecodeAndCache(2274, 28352, 6);
        }

        public static string GetText2275()
        {
            return CachedStrings[2275] ?? DecodeAndCache(2275, 28358, 7);
        }

        public static string GetText2276()
        {
            return CachedStrings[2276] ?? DecodeAndCache(2276, 28365, 12);
        }

        public static string GetText2277()
        {
            return CachedStrings[2277] ?? DecodeAndCache(2277, 28377, 4);
        }

        public static string GetText2278()
        {
            return CachedStrings[2278] ?? DecodeAndCache(2278, 28381, 5);
        }

        public static string GetText2279()
        {
            // Count 14 comes just before a run of 15 that begins at GetText2280: 28386 + 14 =
            // 28400.
            return CachedStrings[2279] ?? DecodeAndCache(2279, 28386, 14);
        }

        public static string GetText2280()
        {
            return CachedStrings[2280] ?? DecodeAndCache(2280, 28400, 15);
        }

        public static string GetText2281()
        {
            return CachedStrings[2281] ?? DecodeAndCache(2281, 28415, 15);
        }

        public static string GetText2282()
        {
            // From GetText2282 to GetText2288 the count is 15 and the starts step by 15:
            // 28430, 28445, ..., 28520. Then 28520 + 15 = 28535, where GetText2289 begins with
            // count 16.
            return CachedStrings[2282] ?? DecodeAndCache(2282, 28430, 15);
        }

        public static string GetText2283()
        {
            return CachedStrings[2283] ?? DecodeAndCache(2283, 28445, 15);
        }

        public static string GetText2284()
        {
            return CachedStrings[2284] ?? DecodeAndCache(2284, 28460, 15);
        }

        public static string GetText2285()
        {
            return CachedStrings[2285] ?? DecodeAndCache(2285, 28475, 15);
        }

        public static string GetText2286()
        {
            return CachedStrings[2286] ?? DecodeAndCache(2286, 28490, 15);
        }

        public static string GetText2287()
        {
            return CachedStrings[2287] ?? DecodeAndCache(2287, 28505, 15);
        }

        public static string GetText2288()
        {
            return CachedStrings[2288] ?? DecodeAndCache(2288, 28520, 15);
        }

        public static string GetText2289()
        {
            // GetText2289 opens a run of twelve getters with count 16, through GetText2300 at
            // 28711. The run ends at 28711 + 16 = 28727.
            return CachedStrings[2289] ?? DecodeAndCache(2289, 28535, 16);
        }

        public static string GetText2290()
        {
            return CachedStrings[2290] ?? DecodeAndCache(2290, 28551, 16);
        }

        public static string GetText2291()
        {
            return CachedStrings[2291] ?? DecodeAndCache(2291, 28567, 16);
        }

        public static string GetText2292()
        {
            return CachedStrings[2292] ?? DecodeAndCache(2292, 28583, 16);
        }

        public static string GetText2293()
        {
            return CachedStrings[2293] ?? DecodeAndCache(2293, 28599, 16);
        }

        public static string GetText2294()
        {
            return CachedStrings[2294] ?? DecodeAndCache(2294, 28615, 16);
        }

        public static string GetText2295()
        {
            return CachedStrings[2295] ?? DecodeAndCache(2295, 28631, 16);
        }

        public static string GetText2296()
        {
            return CachedStrings[2296] ?? DecodeAndCache(2296, 28647, 16);
        }

        public static string GetText2297()
        {
            return CachedStrings[2297] ?? DecodeAndCache(2297, 28663, 16);
        }

        public static string GetText2298()
        {
            return CachedStrings[2298] ?? DecodeAndCache(2298, 28679, 16);
        }

        public static string GetText2299()
        {
            return CachedStrings[2299] ?? DecodeAndCache(2299, 28695, 16);
        }

        public static string GetText2300()
        {
            return CachedStrings[2300] ?? DecodeAndCache(2300, 28711, 16);
        }

        public static string GetText2301()
        {
            // Count 14 sits between a run of 16 and a run of 15: 28727 + 14 = 28741.
            return CachedStrings[2301] ?? DecodeAndCache(2301, 28727, 14);
        }

        public static string GetText2302()
        {
            // Nine getters, GetText2302 to GetText2310, use count 15: 28741 + 9 × 15 = 28876, the
            // start of GetText2311.
            return CachedStrings[2302] ?? DecodeAndCache(2302, 28741, 15);
        }

        public static string GetText2303()
        {
            return CachedStrings[2303] ?? DecodeAndCache(2303, 28756, 15);
        }

        public static string GetText2304()
        {
            return CachedStrings[2304] ?? DecodeAndCache(2304, 28771, 15);
        }

        public static string GetText2305()
        {
            return CachedStrings[2305] ?? DecodeAndCache(2305, 28786, 15);
        }

        public static string GetText2306()
        {
            return CachedStrings[2306] ?? DecodeAndCache(2306, 28801, 15);
        }

        public static string GetText2307()
        {
            return CachedStrings[2307] ?? DecodeAndCache(2307, 28816, 15);
        }

        public static string GetText2308()
        {
            return CachedStrings[2308] ?? DecodeAndCache(2308, 28831, 15);
        }

        public static string GetText2309()
        {
            return CachedStrings[2309] ?? DecodeAndCache(2309, 28846, 15);
        }

        public static string GetText2310()
        {
            return CachedStrings[2310] ?? DecodeAndCache(2310, 28861, 15);
        }

        public static string GetText2311()
        {
            // Six getters with count 16 follow, GetText2311 to GetText2316: 28876 + 6 × 16 =
            // 28972.
            return CachedStrings[2311] ?? DecodeAndCache(2311, 28876, 16);
        }

        public static string GetText2312()
        {
            return CachedStrings[2312] ?? DecodeAndCache(2312, 28892, 16);
        }

        public static string GetText2313()
        {
            return CachedStrings[2313] ?? DecodeAndCache(2313, 28908, 16);
        }

        public static string GetText2314()
        {
            return CachedStrings[2314] ?? DecodeAndCache(2314, 28924, 16);
        }

        public static string GetText2315()
        {
            return CachedStrings[2315] ?? DecodeAndCache(2315, 28940, 16);
        }

        public static string GetText2316()
        {
            return CachedStrings[2316] ?? DecodeAndCache(2316, 28956, 16);
        }

        public static string GetText2317()
        {
            // From here the counts repeat a pattern: 8, then 14, then a run of 15, sometimes
            // followed by a run of 16. Here that is 8 and 14, then nine 15s from GetText2319, then
            // two 16s at GetText2328 and GetText2329, and then 8 again at GetText2330.
            return CachedStrings[2317] ?? DecodeAndCache(2317, 28972, 8);
        }

        public static string GetText2318()
        {
            // 28980 + 14 = 28994, where the 15s begin; 28994 + 9 × 15 = 29129 for GetText2328.
            return CachedStrings[2318] ?? DecodeAndCache(2318, 28980, 14);
        }

        public static string GetText2319()
        {
            return CachedStrings[2319] ?? DecodeAndCache(2319, 28994, 15);
        }

        public static string GetText2320()
        {
            return CachedStrings[2320] ?? DecodeAndCache(2320, 29009, 15);
        }

        public static string GetText2321()
        {
            return CachedStrings[2321] ?? DecodeAndCache(2321, 29024, 15);
        }

        public static string GetText2322()
        {
            return CachedStrings[2322] ?? DecodeAndCache(2322, 29039, 15);
        }

        public static string GetText2323()
        {
            return CachedStrings[2323] ?? DecodeAndCache(2323, 29054, 15);
        }

        public static string GetText2324()
        {
            return CachedStrings[2324] ?? DecodeAndCache(2324, 29069, 15);
        }

        public static string GetText2325()
        {
            return CachedStrings[2325] ?? DecodeAndCache(2325, 29084, 15);
        }

        public static string GetText2326()
        {
            return CachedStrings[2326] ?? DecodeAndCache(2326, 29099, 15);
        }

        public static string GetText2327()
        {
            return CachedStrings[2327] ?? DecodeAndCache(2327, 29114, 15);
        }

        public static string GetText2328()
        {
            // 29129 + 16 = 29145, and 29145 + 16 = 29161, the start of GetText2330's count-8
            // slice.
            return CachedStrings[2328] ?? DecodeAndCache(2328, 29129, 16);
        }

        public static string GetText2329()
        {
            return CachedStrings[2329] ?? DecodeAndCache(2329, 29145, 16);
        }

        public static string GetText2330()
        {
            // The 8, 14, 15 pattern starts again: 29161 + 8 = 29169, then GetText2331 takes 14 to
            // reach 29183.
            return CachedStrings[2330] ?? DecodeAndCache(2330, 29161, 8);
        }

        public static string GetText2331()
        {
            return CachedStrings[2331] ?? DecodeAndCache(2331, 29169, 14);
        }

        public static string GetText2332()
        {
            // GetText2332 to GetText2340 use count 15: 29183 + 9 × 15 = 29318.
            return CachedStrings[2332] ?? DecodeAndCache(2332, 29183, 15);
        }

        public static string GetText2333()
        {
            return CachedStrings[2333] ?? DecodeAndCache(2333, 29198, 15);
        }

        public static string GetText2334()
        {
            return CachedStrings[2334] ?? DecodeAndCache(2334, 29213, 15);
        }

        public static string GetText2335()
        {
            return CachedStrings[2335] ?? DecodeAndCache(2335, 29228, 15);
        }

        public static string GetText2336()
        {
            return CachedStrings[2336] ?? DecodeAndCache(2336, 29243, 15);
        }

        public static string GetText2337()
        {
            return CachedStrings[2337] ?? DecodeAndCache(2337, 29258, 15);
        }

        public static string GetText2338()
        {
            return CachedStrings[2338] ?? DecodeAndCache(2338, 29273, 15);
        }

        public static string GetText2339()
        {
            return CachedStrings[2339] ?? DecodeAndCache(2339, 29288, 15);
        }

        public static string GetText2340()
        {
            return CachedStrings[2340] ?? DecodeAndCache(2340, 29303, 15);
        }

        public static string GetText2341()
        {
            // Eight getters, GetText2341 to GetText2348, use count 16: 29318 + 8 × 16 = 29446, the
            // start of GetText2349.
            return CachedStrings[2341] ?? DecodeAndCache(2341, 29318, 16);
        }

        public static string GetText2342()
        {
            return CachedStrings[2342] ?? DecodeAndCache(2342, 29334, 16);
        }

        public static string GetText2343()
        {
            return CachedStrings[2343] ?? DecodeAndCache(2343, 29350, 16);
        }

        public static string GetText2344()
        {
            return CachedStrings[2344] ?? DecodeAndCache(2344, 29366, 16);
        }

        public static string GetText2345()
        {
            return CachedStrings[2345] ?? DecodeAndCache(2345, 29382, 16);
        }

        public static string GetText2346()
        {
            return CachedStrings[2346] ?? DecodeAndCache(2346, 29398, 16);
        }

        public static string GetText2347()
        {
            return CachedStrings[2347] ?? DecodeAndCache(2347, 29414, 16);
        }

        public static string GetText2348()
        {
            return CachedStrings[2348] ?? DecodeAndCache(2348, 29430, 16);
        }

        public static string GetText2349()
        {
            // The pattern comes again, shorter this time: 29446 + 8 = 29454, 29454 + 14 = 29468,
            // and then only three 15s to reach 29513.
            return CachedStrings[2349] ?? DecodeAndCache(2349, 29446, 8);
        }

        public static string GetText2350()
        {
            return CachedStrings[2350] ?? DecodeAndCache(2350, 29454, 14);
        }

        public static string GetText2351()
        {
            return CachedStrings[2351] ?? DecodeAndCache(2351, 29468, 15);
        }

        public static string GetText2352()
        {
            return CachedStrings[2352] ?? DecodeAndCache(2352, 29483, 15);
        }

        public static string GetText2353()
        {
            return CachedStrings[2353] ?? DecodeAndCache(2353, 29498, 15);
        }

        public static string GetText2354()
        {
            // Count 8 opens the next pattern: 29513 + 8 = 29521, then 14 more to 29535.
            return CachedStrings[2354] ?? DecodeAndCache(2354, 29513, 8);
        }

        public static string GetText2355()
        {
            return CachedStrings[2355] ?? DecodeAndCache(2355, 29521, 14);
        }

        public static string GetText2356()
        {
            // Nine 15s from 29535: 29535 + 135 = 29670, the start of GetText2365.
            return CachedStrings[2356] ?? DecodeAndCache(2356, 29535, 15);
        }

        public static string GetText2357()
        {
            return CachedStrings[2357] ?? DecodeAndCache(2357, 29550, 15);
        }

        public static string GetText2358()
        {
            return CachedStrings[2358] ?? DecodeAndCache(2358, 29565, 15);
        }

        public static string GetText2359()
        {
            return CachedStrings[2359] ?? DecodeAndCache(2359, 29580, 15);
        }

        public static string GetText2360()
        {
            return CachedStrings[2360] ?? DecodeAndCache(2360, 29595, 15);
        }

        public static string GetText2361()
        {
            return CachedStrings[2361] ?? DecodeAndCache(2361, 29610, 15);
        }

        public static string GetText2362()
        {
            return CachedStrings[2362] ?? DecodeAndCache(2362, 29625, 15);
        }

        public static string GetText2363()
        {
            return CachedStrings[2363] ?? DecodeAndCache(2363, 29640, 15);
        }

        public static string GetText2364()
        {
            return CachedStrings[2364] ?? DecodeAndCache(2364, 29655, 15);
        }

        public static string GetText2365()
        {
            // GetText2365 opens the longest run of equal counts in this list: forty getters with
            // count 16, through GetText2404. So 29670 + 40 × 16 = 30310.
            return CachedStrings[2365] ?? DecodeAndCache(2365, 29670, 16);
        }

        public static string GetText2366()
        {
            return CachedStrings[2366] ?? DecodeAndCache(2366, 29686, 16);
        }

        public static string GetText2367()
        {
            return CachedStrings[2367] ?? DecodeAndCache(2367, 29702, 16);
        }

        public static string GetText2368()
        {
            return CachedStrings[2368] ?? DecodeAndCache(2368, 29718, 16);
        }

        public static string GetText2369()
        {
            return CachedStrings[2369] ?? DecodeAndCache(2369, 29734, 16);
        }

        public static string GetText2370()
        {
            return CachedStrings[2370] ?? DecodeAndCache(2370, 29750, 16);
        }

        public static string GetText2371()
        {
            return CachedStrings[2371] ?? DecodeAndCache(2371, 29766, 16);
        }

        public static string GetText2372()
        {
            return CachedStrings[2372] ?? DecodeAndCache(2372, 29782, 16);
        }

        public static string GetText2373()
        {
            return CachedStrings[2373] ?? DecodeAndCache(2373, 29798, 16);
        }

        public static string GetText2374()
        {
            return CachedStrings[2374] ?? DecodeAndCache(2374, 29814, 16);
        }

        public static string GetText2375()
        {
            return CachedStrings[2375] ?? DecodeAndCache(2375, 29830, 16);
        }

        public static string GetText2376()
        {
            return CachedStrings[2376] ?? DecodeAndCache(2376, 29846, 16);
        }

        public static string GetText2377()
        {
            return CachedStrings[2377] ?? DecodeAndCache(2377, 29862, 16);
        }

        public static string GetText2378()
        {
            return CachedStrings[2378] ?? DecodeAndCache(2378, 29878, 16);
        }

        public static string GetText2379()
        {
            return CachedStrings[2379] ?? DecodeAndCache(2379, 29894, 16);
        }

        public static string GetText2380()
        {
            return CachedStrings[2380] ?? DecodeAndCache(2380, 29910, 16);
        }

        public static string GetText2381()
        {
            return CachedStrings[2381] ?? DecodeAndCache(2381, 29926, 16);
        }

        public static string GetText2382()
        {
            return CachedStrings[2382] ?? DecodeAndCache(2382, 29942, 16);
        }

        public static string GetText2383()
        {
            return CachedStrings[2383] ?? DecodeAndCache(2383, 29958, 16);
        }

        public static string GetText2384()
        {
            return CachedStrings[2384] ?? DecodeAndCache(2384, 29974, 16);
        }

        public static string GetText2385()
        {
            return CachedStrings[2385] ?? DecodeAndCache(2385, 29990, 16);
        }

        public static string GetText2386()
        {
            // Midway through the run, GetText2386 is its twenty-second getter, so its start is
            // 29670 + 21 × 16 = 30006.
            return CachedStrings[2386] ?? DecodeAndCache(2386, 30006, 16);
        }

        public static string GetText2387()
        {
            return CachedStrings[2387] ?? DecodeAndCache(2387, 30022, 16);
        }

        public static string GetText2388()
        {
            return CachedStrings[2388] ?? DecodeAndCache(2388, 30038, 16);
        }

        public static string GetText2389()
        {
            return CachedStrings[2389] ?? DecodeAndCache(2389, 30054, 16);
        }

        public static string GetText2390()
        {
            return CachedStrings[2390] ?? DecodeAndCache(2390, 30070, 16);
        }

        public static string GetText2391()
        {
            return CachedStrings[2391] ?? DecodeAndCache(2391, 30086, 16);
        }

        public static string GetText2392()
        {
            return CachedStrings[2392] ?? DecodeAndCache(2392, 30102, 16);
        }

        public static string GetText2393()
        {
            return CachedStrings[2393] ?? DecodeAndCache(2393, 30118, 16);
        }

        public static string GetText2394()
        {
            return CachedStrings[2394] ?? DecodeAndCache(2394, 30134, 16);
        }

        public static string GetText2395()
        {
            return CachedStrings[2395] ?? DecodeAndCache(2395, 30150, 16);
        }

        public static string GetText2396()
        {
            return CachedStrings[2396] ?? DecodeAndCache(2396, 30166, 16);
        }

        public static string GetText2397()
        {
            return CachedStrings[2397] ?? DecodeAndCache(2397, 30182, 16);
        }

        public static string GetText2398()
        {
            return CachedStrings[2398] ?? DecodeAndCache(2398, 30198, 16);
        }

        public static string GetText2399()
        {
            return CachedStrings[2399] ?? DecodeAndCache(2399, 30214, 16);
        }

        public static string GetText2400()
        {
            // A run of count 16 continues through here: 30230 + 16 = 30246 for GetText2401.
            return CachedStrings[2400] ?? DecodeAndCache(2400, 30230, 16);
        }

        public static string GetText2401()
        {
            return CachedStrings[2401] ?? DecodeAndCache(2401, 30246, 16);
        }

        public static string GetText2402()
        {
            return CachedStrings[2402] ?? DecodeAndCache(2402, 30262, 16);
        }

        public static string GetText2403()
        {
            return CachedStrings[2403] ?? DecodeAndCache(2403, 30278, 16);
        }

        public static string GetText2404()
        {
            return CachedStrings[2404] ?? DecodeAndCache(2404, 30294, 16);
        }

        public static string GetText2405()
        {
            // The run of 16 ends here with count 8: 30294 + 16 = 30310, and 30310 + 8 = 30318 for
            // GetText2406.
            return CachedStrings[2405] ?? DecodeAndCache(2405, 30310, 8);
        }

        public static string GetText2406()
        {
            // The pattern comes again: 30318 + 14 = 30332, then three 15s to 30377, then a count
            // of 8 at GetText2410.
            return CachedStrings[2406] ?? DecodeAndCache(2406, 30318, 14);
        }

        public static string GetText2407()
        {
            return CachedStrings[2407] ?? DecodeAndCache(2407, 30332, 15);
        }

        public static string GetText2408()
        {
            return CachedStrings[2408] ?? DecodeAndCache(2408, 30347, 15);
        }

        public static string GetText2409()
        {
            return CachedStrings[2409] ?? DecodeAndCache(2409, 30362, 15);
        }

        public static string GetText2410()
        {
            // Two count-8 slices in a row: 30377, then 30385, then 30393.
            return CachedStrings[2410] ?? DecodeAndCache(2410, 30377, 8);
        }

        public static string GetText2411()
        {
            return CachedStrings[2411] ?? DecodeAndCache(2411, 30385, 8);
        }

        public static string GetText2412()
        {
            // Two-position slices: 30393, then 30395, which reaches 30397 for GetText2414.
            return CachedStrings[2412] ?? DecodeAndCache(2412, 30393, 2);
        }

        public static string GetText2413()
        {
            return CachedStrings[2413] ?? DecodeAndCache(2413, 30395, 2);
        }

        public static string GetText2414()
        {
            // 30397 + 38 = 30435 for GetText2415.
            return CachedStrings[2414] ?? DecodeAndCache(2414, 30397, 38);
        }

        public static string GetText2415()
        {
            return CachedStrings[2415] ?? DecodeAndCache(2415, 30435, 6);
        }

        public static string GetText2416()
        {
            return CachedStrings[2416] ?? DecodeAndCache(2416, 30441, 7);
        }

        public static string GetText2417()
        {
            // Count 1 at 30448; GetText2418's longer slice starts at 30449.
            return CachedStrings[2417] ?? DecodeAndCache(2417, 30448, 1);
        }

        public static string GetText2418()
        {
            // 30449 + 40 = 30489 for GetText2419.
            return CachedStrings[2418] ?? DecodeAndCache(2418, 30449, 40);
        }

        public static string GetText2419()
        {
            return CachedStrings[2419] ?? DecodeAndCache(2419, 30489, 8);
        }

        public static string GetText2420()
        {
            // 30497 + 33 = 30530 for GetText2421.
            return CachedStrings[2420] ?? DecodeAndCache(2420, 30497, 33);
        }

        public static string GetText2421()
        {
            // Counts 7, 4, 14, 15, 5 and 15 carry the chain from 30530 through 30537, 30541,
            // 30555, 30570 and 30575 to 30590.
            return CachedStrings[2421] ?? DecodeAndCache(2421, 30530, 7);
        }

        public static string GetText2422()
        {
            return CachedStrings[2422] ?? DecodeAndCache(2422, 30537, 4);
        }

        public static string GetText2423()
        {
            return CachedStrings[2423] ?? DecodeAndCache(2423, 30541, 14);
        }

        public static string GetText2424()
        {
            return CachedStrings[2424] ?? DecodeAndCache(2424, 30555, 15);
        }

        public static string GetText2425()
        {
            return CachedStrings[2425] ?? DecodeAndCache(2425, 30570, 5);
        }

        public static string GetText2426()
        {
            return CachedStrings[2426] ?? DecodeAndCache(2426, 30575, 15);
        }

        public static string GetText2427()
        {
            // Counts 15, 12, 5, 4, 15, 9, 5 and 4 go from 30590 to 30659, where the count-110
            // slice begins.
            return CachedStrings[2427] ?? DecodeAndCache(2427, 30590, 15);
        }

        public static string GetText2428()
        {
            return CachedStrings[2428] ?? DecodeAndCache(2428, 30605, 12);
        }

        public static string GetText2429()
        {
            return CachedStrings[2429] ?? DecodeAndCache(2429, 30617, 5);
        }

        public static string GetText2430()
        {
            return CachedStrings[2430] ?? DecodeAndCache(2430, 30622, 4);
        }

        public static string GetText2431()
        {
            return CachedStrings[2431] ?? DecodeAndCache(2431, 30626, 15);
        }

        public static string GetText2432()
        {
            return CachedStrings[2432] ?? DecodeAndCache(2432, 30641, 9);
        }

        public static string GetText2433()
        {
            return CachedStrings[2433] ?? DecodeAndCache(2433, 30650, 5);
        }

        public static string GetText2434()
        {
            return CachedStrings[2434] ?? DecodeAndCache(2434, 30655, 4);
        }

        public static string GetText2435()
        {
            // 30659 + 110 = 30769, the start of GetText2436.
            return CachedStrings[2435] ?? DecodeAndCache(2435, 30659, 110);
        }

        public static string GetText2436()
        {
            // GetText2436 through GetText2449 use fourteen counts that sum to 156, so 30769 + 156
            // = 30925, the start of the count-1 slice that follows.
            return CachedStrings[2436] ?? DecodeAndCache(2436, 30769, 20);
        }

        public static string GetText2437()
        {
            return CachedStrings[2437] ?? DecodeAndCache(2437, 30789, 14);
        }

        public static string GetText2438()
        {
            return CachedStrings[2438] ?? DecodeAndCache(2438, 30803, 13);
        }

        public static string GetText2439()
        {
            return CachedStrings[2439] ?? DecodeAndCache(2439, 30816, 16);
        }

        public static string GetText2440()
        {
            return CachedStrings[2440] ?? DecodeAndCache(2440, 30832, 11);
        }

        public static string GetText2441()
        {
            return CachedStrings[2441] ?? DecodeAndCache(2441, 30843, 11);
        }

        public static string GetText2442()
        {
            return CachedStrings[2442] ?? DecodeAndCache(2442, 30854, 5);
        }

        public static string GetText2443()
        {
            return CachedStrings[2443] ?? DecodeAndCache(2443, 30859, 10);
        }

        public static string GetText2444()
        {
            return CachedStrings[2444] ?? DecodeAndCache(2444, 30869, 9);
        }

        public static string GetText2445()
        {
            return CachedStrings[2445] ?? DecodeAndCache(2445, 30878, 11);
        }

        public static string GetText2446()
        {
            return CachedStrings[2446] ?? DecodeAndCache(2446, 30889, 13);
        }

        public static string GetText2447()
        {
            return CachedStrings[2447] ?? DecodeAndCache(2447, 30902, 10);
        }

        public static string GetText2448()
        {
            return CachedStrings[2448] ?? DecodeAndCache(2448, 30912, 8);
        }

        public static string GetText2449()
        {
            return CachedStrings[2449] ?? DecodeAndCache(2449, 30920, 5);
        }

        public static string GetText2450()
        {
            // Another single-position entry: 30925 + 1 = 30926 for GetText2451.
            return CachedStrings[2450] ?? DecodeAndCache(2450, 30925, 1);
        }

        public static string GetText2451()
        {
            // A two-position pair: 30926, then 30928, then 30930.
            return CachedStrings[2451] ?? DecodeAndCache(2451, 30926, 2);
        }

        public static string GetText2452()
        {
            return CachedStrings[2452] ?? DecodeAndCache(2452, 30928, 2);
        }

        public static string GetText2453()
        {
            // 30930 + 31 = 30961 for GetText2454.
            return CachedStrings[2453] ?? DecodeAndCache(2453, 30930, 31);
        }

        public static string GetText2454()
        {
            // Counts 4 and 7: 30961 to 30965, then 30972.
            return CachedStrings[2454] ?? DecodeAndCache(2454, 30961, 4);
        }

        public static string GetText2455()
        {
            return CachedStrings[2455] ?? DecodeAndCache(2455, 30965, 7);
        }

        public static string GetText2456()
        {
            // Counts 37 then 49: 30972 + 37 = 31009, and 31009 + 49 = 31058.
            return CachedStrings[2456] ?? DecodeAndCache(2456, 30972, 37);
        }

        public static string GetText2457()
        {
            return CachedStrings[2457] ?? DecodeAndCache(2457, 31009, 49);
        }

        public static string GetText2458()
        {
            return CachedStrings[2458] ?? DecodeAndCache(2458, 31058, 4);
        }


        public static string GetText2459()
        {
            // The chain is unbroken here: 31058 + 4 = 31062.
            return CachedStrings[2459] ?? DecodeAndCache(2459, 31062, 11);
        }

        public static string GetText2460()
        {
            // Counts 11, 17 and 6 reach 31096: 31062 to 31073, 31090, then 31096.
            return CachedStrings[2460] ?? DecodeAndCache(2460, 31073, 17);
        }

        public static string GetText2461()
        {
            return CachedStrings[2461] ?? DecodeAndCache(2461, 31090, 6);
        }

        public static string GetText2462()
        {
            // 31096 + 31 = 31127, and 31127 + 39 = 31166.
            return CachedStrings[2462] ?? DecodeAndCache(2462, 31096, 31);
        }

        public static string GetText2463()
        {
            return CachedStrings[2463] ?? DecodeAndCache(2463, 31127, 39);
        }

        public static string GetText2464()
        {
            return CachedStrings[2464] ?? DecodeAndCache(2464, 31166, 4);
        }

        public static string GetText2465()
        {
            // 31170 + 35 = 31205 for GetText2466.
            return CachedStrings[2465] ?? DecodeAndCache(2465, 31170, 35);
        }

        public static string GetText2466()
        {
            // Counts 22 and 4: 31205 to 31227, then 31231.
            return CachedStrings[2466] ?? DecodeAndCache(2466, 31205, 22);
        }

        public static string GetText2467()
        {
            return CachedStrings[2467] ?? DecodeAndCache(2467, 31227, 4);
        }

        public static string GetText2468()
        {
            // This is the last slice with a nonzero count: 31231 + 5 = 31236, the exact start
            // passed by GetText2533.
            return CachedStrings[2468] ?? DecodeAndCache(2468, 31231, 5);
        }

        /// <summary>
        /// The index jumps from 2468 to 2533, yet the start still follows the chain: 31236 is where
        /// GetText2468's slice ends. Count 0 makes this slice empty, so 31236 + 0 = 31236 leaves
        /// the end of the chain where GetText2468 put it. This getter reads CachedStrings[2533], so
        /// the collection must accept that index for the call to succeed.
        /// </summary>
        public static string GetText2533()
        {
            // Slot 2533 is read like every other. A non-null value there is returned without any
            // call to DecodeAndCache, just as in the getters above.
            return CachedStrings[2533] ?? DecodeAndCache(2533, 31236, 0);
        }

    }
}
