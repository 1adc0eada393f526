/*
 * Serves texts 1779 through 2123, with one static accessor per number, and all of them share the
 * static CachedStrings store. Each accessor reads its own slot and returns it when it is non-null.
 * Only a null slot makes it call DecodeAndCache with the same number and two fixed arguments, and
 * the accessor then returns that call's result unchanged. No accessor depends on another, so they
 * can be called in any order. The second argument starts at 21381, and each later one equals the
 * previous second argument plus the previous third. The pairs therefore run back to back up to
 * 25424, a total of 4043.
 */
namespace Localization {
    internal partial class StringTable {
        /// <summary>
        /// For 1779, the slot index and the first argument both equal the number in the method
        /// name, and every accessor in this file keeps that match. If one changes without the
        /// others, the accessor reads one slot but delegates for another. Here the second argument
        /// 21381 plus the third, 3, gives 21384, which is exactly the second argument of
        /// GetText1780.
        /// </summary>
        public static string GetText1779() => CachedStrings[1779] ?? DecodeAndCache(1779, 21381, 3);
        /// <summary>
        /// The chain continues: 21384 plus 10 is 21394, the second argument of GetText1781.
        /// Inserting or widening an entry means shifting the second argument of every later
        /// accessor by the same amount. Otherwise neighbouring pairs would overlap or leave a gap.
        /// </summary>
        public static string GetText1780() => CachedStrings[1780] ?? DecodeAndCache(1780, 21384, 10);
        /// <summary>
        /// The ?? operator reads the slot once. A non-null value is returned directly, and
        /// DecodeAndCache is never reached, so its arguments are not even evaluated. If
        /// DecodeAndCache returns null, the accessor returns null too. If it throws, the exception
        /// goes straight to the caller.
        /// </summary>
        public static string GetText1781() => CachedStrings[1781] ?? DecodeAndCache(1781, 21394, 5);
        public static string GetText1782() => CachedStrings[1782] ?? DecodeAndCache(1782, 21399, 9);
        /// <summary>
        /// 21408 plus 5 is 21413, where GetText1784 begins with a width of 11 and runs to 21424.
        /// </summary>
        public static string GetText1783() => CachedStrings[1783] ?? DecodeAndCache(1783, 21408, 5);
        public static string GetText1784() => CachedStrings[1784] ?? DecodeAndCache(1784, 21413, 11);
        public static string GetText1785() => CachedStrings[1785] ?? DecodeAndCache(1785, 21424, 8);
        /// <summary>
        /// GetText1786 takes 6, from 21432 to 21438, which is where the run of sevens starts.
        /// </summary>
        public static string GetText1786() => CachedStrings[1786] ?? DecodeAndCache(1786, 21432, 6);
        /// <summary>
        /// GetText1787 through GetText1795 all pass 7 as the third argument, so their second
        /// arguments step by 7 from 21438 to 21494. Nine steps of 7 from 21438 reach 21501, the
        /// value GetText1796 uses.
        /// </summary>
        public static string GetText1787() => CachedStrings[1787] ?? DecodeAndCache(1787, 21438, 7);
        public static string GetText1788() => CachedStrings[1788] ?? DecodeAndCache(1788, 21445, 7);
        public static string GetText1789() => CachedStrings[1789] ?? DecodeAndCache(1789, 21452, 7);
        public static string GetText1790() => CachedStrings[1790] ?? DecodeAndCache(1790, 21459, 7);
        public static string GetText1791() => CachedStrings[1791] ?? DecodeAndCache(1791, 21466, 7);
        public static string GetText1792() => CachedStrings[1792] ?? DecodeAndCache(1792, 21473, 7);
        public static string GetText1793() => CachedStrings[1793] ?? DecodeAndCache(1793, 21480, 7);
        public static string GetText1794() => CachedStrings[1794] ?? DecodeAndCache(1794, 21487, 7);
        public static string GetText1795() => CachedStrings[1795] ?? DecodeAndCache(1795, 21494, 7);
        /// <summary>
        /// A run of five with third argument 8 follows: 21501, 21509, 21517, 21525 and 21533. Then
        /// 21533 plus 8 gives 21541 for GetText1801.
        /// </summary>
        public static string GetText1796() => CachedStrings[1796] ?? DecodeAndCache(1796, 21501, 8);
        public static string GetText1797() => CachedStrings[1797] ?? DecodeAndCache(1797, 21509, 8);
        public static string GetText1798() => CachedStrings[1798] ?? DecodeAndCache(1798, 21517, 8);
        public static string GetText1799() => CachedStrings[1799] ?? DecodeAndCache(1799, 21525, 8);
        public static string GetText1800() => CachedStrings[1800] ?? DecodeAndCache(1800, 21533, 8);
        /// <summary>
        /// The third argument 11 widens the step once: 21541 plus 11 is 21552. GetText1802 then
        /// returns to 8 and ends at 21560.
        /// </summary>
        public static string GetText1801() => CachedStrings[1801] ?? DecodeAndCache(1801, 21541, 11);
        public static string GetText1802() => CachedStrings[1802] ?? DecodeAndCache(1802, 21552, 8);
        /// <summary>
        /// GetText1803 to GetText1805 each take 2 and cover 21560 to 21566 in three equal steps.
        /// </summary>
        public static string GetText1803() => CachedStrings[1803] ?? DecodeAndCache(1803, 21560, 2);
        public static string GetText1804() => CachedStrings[1804] ?? DecodeAndCache(1804, 21562, 2);
        public static string GetText1805() => CachedStrings[1805] ?? DecodeAndCache(1805, 21564, 2);
        public static string GetText1806() => CachedStrings[1806] ?? DecodeAndCache(1806, 21566, 9);
        /// <summary>
        /// Here is a stretch of wider pairs. 21575 plus 22 is 21597, plus 17 is 21614, plus 22 is
        /// 21636, plus 21 is 21657, and plus 28 reaches 21685, the second argument of GetText1812.
        /// </summary>
        public static string GetText1807() => CachedStrings[1807] ?? DecodeAndCache(1807, 21575, 22);
        public static string GetText1808() => CachedStrings[1808] ?? DecodeAndCache(1808, 21597, 17);
        public static string GetText1809() => CachedStrings[1809] ?? DecodeAndCache(1809, 21614, 22);
        public static string GetText1810() => CachedStrings[1810] ?? DecodeAndCache(1810, 21636, 21);
        public static string GetText1811() => CachedStrings[1811] ?? DecodeAndCache(1811, 21657, 28);
        /// <summary>
        /// The widths 4, 4 and 5 carry the chain from 21685 through 21689 and 21693 to 21698.
        /// </summary>
        public static string GetText1812() => CachedStrings[1812] ?? DecodeAndCache(1812, 21685, 4);
        public static string GetText1813() => CachedStrings[1813] ?? DecodeAndCache(1813, 21689, 4);
        public static string GetText1814() => CachedStrings[1814] ?? DecodeAndCache(1814, 21693, 5);
        /// <summary>
        /// 21698 plus 15 is 21713, and GetText1816's width of 11 then reaches 21724.
        /// </summary>
        public static string GetText1815() => CachedStrings[1815] ?? DecodeAndCache(1815, 21698, 15);
        public static string GetText1816() => CachedStrings[1816] ?? DecodeAndCache(1816, 21713, 11);
        public static string GetText1817() => CachedStrings[1817] ?? DecodeAndCache(1817, 21724, 12);
        /// <summary>
        /// GetText1817 through GetText1825 use the third argument 12 nine times, so 21724 plus 108
        /// reaches 21832.
        /// </summary>
        public static string GetText1818() => CachedStrings[1818] ?? DecodeAndCache(1818, 21736, 12);
        public static string GetText1819() => CachedStrings[1819] ?? DecodeAndCache(1819, 21748, 12);
        public static string GetText1820() => CachedStrings[1820] ?? DecodeAndCache(1820, 21760, 12);
        public static string GetText1821() => CachedStrings[1821] ?? DecodeAndCache(1821, 21772, 12);
        public static string GetText1822() => CachedStrings[1822] ?? DecodeAndCache(1822, 21784, 12);
        public static string GetText1823() => CachedStrings[1823] ?? DecodeAndCache(1823, 21796, 12);
        public static string GetText1824() => CachedStrings[1824] ?? DecodeAndCache(1824, 21808, 12);
        public static string GetText1825() => CachedStrings[1825] ?? DecodeAndCache(1825, 21820, 12);
        /// <summary>
        /// The longest uniform run in the file starts here. Twenty-three accessors, GetText1826 to
        /// GetText1848, each take 13, so 21832 plus 23 times 13 (299) gives 22131 for GetText1849.
        /// </summary>
        public static string GetText1826() => CachedStrings[1826] ?? DecodeAndCache(1826, 21832, 13);
        public static string GetText1827() => CachedStrings[1827] ?? DecodeAndCache(1827, 21845, 13);
        public static string GetText1828() => CachedStrings[1828] ?? DecodeAndCache(1828, 21858, 13);
        public static string GetText1829() => CachedStrings[1829] ?? DecodeAndCache(1829, 21871, 13);
        public static string GetText1830() => CachedStrings[1830] ?? DecodeAndCache(1830, 21884, 13);
        public static string GetText1831() => CachedStrings[1831] ?? DecodeAndCache(1831, 21897, 13);
        public static string GetText1832() => CachedStrings[1832] ?? DecodeAndCache(1832, 21910, 13);
        public static string GetText1833() => CachedStrings[1833] ?? DecodeAndCache(1833, 21923, 13);
        public static string GetText1834() => CachedStrings[1834] ?? DecodeAndCache(1834, 21936, 13);
        public static string GetText1835() => CachedStrings[1835] ?? DecodeAndCache(1835, 21949, 13);
        public static string GetText1836() => CachedStrings[1836] ?? DecodeAndCache(1836, 21962, 13);
        public static string GetText1837() => CachedStrings[1837] ?? DecodeAndCache(1837, 21975, 13);
        public static string GetText1838() => CachedStrings[1838] ?? DecodeAndCache(1838, 21988, 13);
        public static string GetText1839() => CachedStrings[1839] ?? DecodeAndCache(1839, 22001, 13);
        public static string GetText1840() => CachedStrings[1840] ?? DecodeAndCache(1840, 22014, 13);
        public static string GetText1841() => CachedStrings[1841] ?? DecodeAndCache(1841, 22027, 13);
        public static string GetText1842() => CachedStrings[1842] ?? DecodeAndCache(1842, 22040, 13);
        public static string GetText1843() => CachedStrings[1843] ?? DecodeAndCache(1843, 22053, 13);
        public static string GetText1844() => CachedStrings[1844] ?? DecodeAndCache(1844, 22066, 13);
        public static string GetText1845() => CachedStrings[1845] ?? DecodeAndCache(1845, 22079, 13);
        public static string GetText1846() => CachedStrings[1846] ?? DecodeAndCache(1846, 22092, 13);
        public static string GetText1847() => CachedStrings[1847] ?? DecodeAndCache(1847, 22105, 13);
        public static string GetText1848() => CachedStrings[1848] ?? DecodeAndCache(1848, 22118, 13);
        /// <summary>
        /// After the run of thirteens the widths vary again: 22131 plus 5 is 22136, then 11 and 10
        /// carry the chain to 22157.
        /// </summary>
        public static string GetText1849() => CachedStrings[1849] ?? DecodeAndCache(1849, 22131, 5);
        public static string GetText1850() => CachedStrings[1850] ?? DecodeAndCache(1850, 22136, 11);
        public static string GetText1851() => CachedStrings[1851] ?? DecodeAndCache(1851, 22147, 10);
        /// <summary>
        /// GetText1852 takes 29, from 22157 to 22186, after which 11, 5 and 6 reach 22208.
        /// </summary>
        public static string GetText1852() => CachedStrings[1852] ?? DecodeAndCache(1852, 22157, 29);
        public static string GetText1853() => CachedStrings[1853] ?? DecodeAndCache(1853, 22186, 11);
        public static string GetText1854() => CachedStrings[1854] ?? DecodeAndCache(1854, 22197, 5);
        public static string GetText1855() => CachedStrings[1855] ?? DecodeAndCache(1855, 22202, 6);
        /// <summary>
        /// 22208 plus 21 is 22229, and GetText1857's 14 then ends at 22243.
        /// </summary>
        public static string GetText1856() => CachedStrings[1856] ?? DecodeAndCache(1856, 22208, 21);
        public static string GetText1857() => CachedStrings[1857] ?? DecodeAndCache(1857, 22229, 14);
        /// <summary>
        /// GetText1858 has the largest third argument in the file, 173. 22243 plus 173 is 22416, so
        /// GetText1859 starts there, and no other accessor here uses anything in between.
        /// </summary>
        public static string GetText1858() => CachedStrings[1858] ?? DecodeAndCache(1858, 22243, 173);
        public static string GetText1859() => CachedStrings[1859] ?? DecodeAndCache(1859, 22416, 8);
        public static string GetText1860() => CachedStrings[1860] ?? DecodeAndCache(1860, 22424, 7);
        public static string GetText1861() => CachedStrings[1861] ?? DecodeAndCache(1861, 22431, 8);
        /// <summary>
        /// Four accessors with third argument 12, at 22439, 22451, 22463 and 22475, end at 22487.
        /// </summary>
        public static string GetText1862() => CachedStrings[1862] ?? DecodeAndCache(1862, 22439, 12);
        public static string GetText1863() => CachedStrings[1863] ?? DecodeAndCache(1863, 22451, 12);
        public static string GetText1864() => CachedStrings[1864] ?? DecodeAndCache(1864, 22463, 12);
        public static string GetText1865() => CachedStrings[1865] ?? DecodeAndCache(1865, 22475, 12);
        public static string GetText1866() => CachedStrings[1866] ?? DecodeAndCache(1866, 22487, 3);
        public static string GetText1867() => CachedStrings[1867] ?? DecodeAndCache(1867, 22490, 3);
        /// <summary>
        /// GetText1868 passes 1, the smallest third argument used here, so its pair covers only
        /// 22493, and GetText1869 starts at 22494. No accessor in this file passes 0.
        /// </summary>
        public static string GetText1868() => CachedStrings[1868] ?? DecodeAndCache(1868, 22493, 1);
        public static string GetText1869() => CachedStrings[1869] ?? DecodeAndCache(1869, 22494, 4);
        public static string GetText1870() => CachedStrings[1870] ?? DecodeAndCache(1870, 22498, 4);
        /// <summary>
        /// This is another width-1 entry, from 22502 to 22503. GetText1872 begins right after it.
        /// </summary>
        public static string GetText1871() => CachedStrings[1871] ?? DecodeAndCache(1871, 22502, 1);
        public static string GetText1872() => CachedStrings[1872] ?? DecodeAndCache(1872, 22503, 5);
        public static string GetText1873() => CachedStrings[1873] ?? DecodeAndCache(1873, 22508, 8);
        public static string GetText1874() => CachedStrings[1874] ?? DecodeAndCache(1874, 22516, 5);
        /// <summary>
        /// The widths 15, 16, 9, 9, 9 appear here, and the pair 15, 16 recurs at GetText1882 and
        /// GetText1887. Each recurrence still has its own second argument, so equal widths never
        /// mean a shared range.
        /// </summary>
        public static string GetText1875() => CachedStrings[1875] ?? DecodeAndCache(1875, 22521, 15);
        public static string GetText1876() => CachedStrings[1876] ?? DecodeAndCache(1876, 22536, 16);
        public static string GetText1877() => CachedStrings[1877] ?? DecodeAndCache(1877, 22552, 9);
        public static string GetText1878() => CachedStrings[1878] ?? DecodeAndCache(1878, 22561, 9);
        public static string GetText1879() => CachedStrings[1879] ?? DecodeAndCache(1879, 22570, 9);
        public static string GetText1880() => CachedStrings[1880] ?? DecodeAndCache(1880, 22579, 5);
        public static string GetText1881() => CachedStrings[1881] ?? DecodeAndCache(1881, 22584, 9);
        public static string GetText1882() => CachedStrings[1882] ?? DecodeAndCache(1882, 22593, 15);
        public static string GetText1883() => CachedStrings[1883] ?? DecodeAndCache(1883, 22608, 16);
        public static string GetText1884() => CachedStrings[1884] ?? DecodeAndCache(1884, 22624, 9);
        public static string GetText1885() => CachedStrings[1885] ?? DecodeAndCache(1885, 22633, 8);
        public static string GetText1886() => CachedStrings[1886] ?? DecodeAndCache(1886, 22641, 5);
        public static string GetText1887() => CachedStrings[1887] ?? DecodeAndCache(1887, 22646, 15);
        public static string GetText1888() => CachedStrings[1888] ?? DecodeAndCache(1888, 22661, 16);
        public static string GetText1889() => CachedStrings[1889] ?? DecodeAndCache(1889, 22677, 9);
        public static string GetText1890() => CachedStrings[1890] ?? DecodeAndCache(1890, 22686, 9);
        public static string GetText1891() => CachedStrings[1891] ?? DecodeAndCache(1891, 22695, 11);
        /// <summary>
        /// 22706 plus 3 is 22709. GetText1893 and GetText1894 then take 8 each and reach 22725.
        /// </summary>
        public static string GetText1892() => CachedStrings[1892] ?? DecodeAndCache(1892, 22706, 3);
        public static string GetText1893() => CachedStrings[1893] ?? DecodeAndCache(1893, 22709, 8);
        public static string GetText1894() => CachedStrings[1894] ?? DecodeAndCache(1894, 22717, 8);
        public static string GetText1895() => CachedStrings[1895] ?? DecodeAndCache(1895, 22725, 9);
        public static string GetText1896() => CachedStrings[1896] ?? DecodeAndCache(1896, 22734, 9);
        /// <summary>
        /// The widths come in descending pairs: 12, 12, then 11, 11, then 10, 10. These carry the
        /// chain from 22743 through 22767 and 22789 to 22809.
        /// </summary>
        public static string GetText1897() => CachedStrings[1897] ?? DecodeAndCache(1897, 22743, 12);
        public static string GetText1898() => CachedStrings[1898] ?? DecodeAndCache(1898, 22755, 12);
        public static string GetText1899() => CachedStrings[1899] ?? DecodeAndCache(1899, 22767, 11);
        public static string GetText1900() => CachedStrings[1900] ?? DecodeAndCache(1900, 22778, 11);
        public static string GetText1901() => CachedStrings[1901] ?? DecodeAndCache(1901, 22789, 10);
        public static string GetText1902() => CachedStrings[1902] ?? DecodeAndCache(1902, 22799, 10);
        public static string GetText1903() => CachedStrings[1903] ?? DecodeAndCache(1903, 22809, 11);
        public static string GetText1904() => CachedStrings[1904] ?? DecodeAndCache(1904, 22820, 12);
        /// <summary>
        /// 22832 plus 16 is 22848, after which 5 and 6 reach 22859.
        /// </summary>
        public static string GetText1905() => CachedStrings[1905] ?? DecodeAndCache(1905, 22832, 16);
        public static string GetText1906() => CachedStrings[1906] ?? DecodeAndCache(1906, 22848, 5);
        public static string GetText1907() => CachedStrings[1907] ?? DecodeAndCache(1907, 22853, 6);
        /// <summary>
        /// GetText1908 takes 24, from 22859 to 22883.
        /// </summary>
        public static string GetText1908() => CachedStrings[1908] ?? DecodeAndCache(1908, 22859, 24);
        public static string GetText1909() => CachedStrings[1909] ?? DecodeAndCache(1909, 22883, 10);
        public static string GetText1910() => CachedStrings[1910] ?? DecodeAndCache(1910, 22893, 6);
        public static string GetText1911() => CachedStrings[1911] ?? DecodeAndCache(1911, 22899, 8);
        public static string GetText1912() => CachedStrings[1912] ?? DecodeAndCache(1912, 22907, 6);
        /// <summary>
        /// GetText1913 to GetText1929 form seventeen steps of 27: 22913 plus 459 is 23372.
        /// </summary>
        public static string GetText1913() => CachedStrings[1913] ?? DecodeAndCache(1913, 22913, 27);
        public static string GetText1914() => CachedStrings[1914] ?? DecodeAndCache(1914, 22940, 27);
        public static string GetText1915() => CachedStrings[1915] ?? DecodeAndCache(1915, 22967, 27);
        public static string GetText1916() => CachedStrings[1916] ?? DecodeAndCache(1916, 22994, 27);
        public static string GetText1917() => CachedStrings[1917] ?? DecodeAndCache(1917, 23021, 27);
        public static string GetText1918() => CachedStrings[1918] ?? DecodeAndCache(1918, 23048, 27);
        public static string GetText1919() => CachedStrings[1919] ?? DecodeAndCache(1919, 23075, 27);
        public static string GetText1920() => CachedStrings[1920] ?? DecodeAndCache(1920, 23102, 27);
        public static string GetText1921() => CachedStrings[1921] ?? DecodeAndCache(1921, 23129, 27);
        public static string GetText1922() => CachedStrings[1922] ?? DecodeAndCache(1922, 23156, 27);
        public static string GetText1923() => CachedStrings[1923] ?? DecodeAndCache(1923, 23183, 27);
        public static string GetText1924() => CachedStrings[1924] ?? DecodeAndCache(1924, 23210, 27);
        public static string GetText1925() => CachedStrings[1925] ?? DecodeAndCache(1925, 23237, 27);
        public static string GetText1926() => CachedStrings[1926] ?? DecodeAndCache(1926, 23264, 27);
        public static string GetText1927() => CachedStrings[1927] ?? DecodeAndCache(1927, 23291, 27);
        public static string GetText1928() => CachedStrings[1928] ?? DecodeAndCache(1928, 23318, 27);
        public static string GetText1929() => CachedStrings[1929] ?? DecodeAndCache(1929, 23345, 27);
        /// <summary>
        /// The width drops to 26 for GetText1930 to GetText1933, four steps from 23372 to 23476.
        /// </summary>
        public static string GetText1930() => CachedStrings[1930] ?? DecodeAndCache(1930, 23372, 26);
        public static string GetText1931() => CachedStrings[1931] ?? DecodeAndCache(1931, 23398, 26);
        public static string GetText1932() => CachedStrings[1932] ?? DecodeAndCache(1932, 23424, 26);
        public static string GetText1933() => CachedStrings[1933] ?? DecodeAndCache(1933, 23450, 26);
        /// <summary>
        /// The width returns to 27 for seven more accessors, ending at 23665 (23476 plus 189).
        /// </summary>
        public static string GetText1934() => CachedStrings[1934] ?? DecodeAndCache(1934, 23476, 27);
        public static string GetText1935() => CachedStrings[1935] ?? DecodeAndCache(1935, 23503, 27);
        public static string GetText1936() => CachedStrings[1936] ?? DecodeAndCache(1936, 23530, 27);
        public static string GetText1937() => CachedStrings[1937] ?? DecodeAndCache(1937, 23557, 27);
        public static string GetText1938() => CachedStrings[1938] ?? DecodeAndCache(1938, 23584, 27);
        public static string GetText1939() => CachedStrings[1939] ?? DecodeAndCache(1939, 23611, 27);
        public static string GetText1940() => CachedStrings[1940] ?? DecodeAndCache(1940, 23638, 27);
        /// <summary>
        /// 23665 plus 11 is 23676, and 9 and 6 follow to reach 23691.
        /// </summary>
        public static string GetText1941() => CachedStrings[1941] ?? DecodeAndCache(1941, 23665, 11);
        public static string GetText1942() => CachedStrings[1942] ?? DecodeAndCache(1942, 23676, 9);
        public static string GetText1943() => CachedStrings[1943] ?? DecodeAndCache(1943, 23685, 6);
        public static string GetText1944() => CachedStrings[1944] ?? DecodeAndCache(1944, 23691, 6);
        /// <summary>
        /// GetText1945 takes 2, from 23697 to 23699, and two width-4 entries then reach 23707.
        /// </summary>
        public static string GetText1945() => CachedStrings[1945] ?? DecodeAndCache(1945, 23697, 2);
        public static string GetText1946() => CachedStrings[1946] ?? DecodeAndCache(1946, 23699, 4);
        public static string GetText1947() => CachedStrings[1947] ?? DecodeAndCache(1947, 23703, 4);
        public static string GetText1948() => CachedStrings[1948] ?? DecodeAndCache(1948, 23707, 11);
        public static string GetText1949() => CachedStrings[1949] ?? DecodeAndCache(1949, 23718, 7);
        /// <summary>
        /// 23725 plus 14 is 23739.
        /// </summary>
        public static string GetText1950() => CachedStrings[1950] ?? DecodeAndCache(1950, 23725, 14);
        public static string GetText1951() => CachedStrings[1951] ?? DecodeAndCache(1951, 23739, 8);
        public static string GetText1952() => CachedStrings[1952] ?? DecodeAndCache(1952, 23747, 6);
        public static string GetText1953() => CachedStrings[1953] ?? DecodeAndCache(1953, 23753, 2);
        public static string GetText1954() => CachedStrings[1954] ?? DecodeAndCache(1954, 23755, 3);
        public static string GetText1955() => CachedStrings[1955] ?? DecodeAndCache(1955, 23758, 3);
        public static string GetText1956() => CachedStrings[1956] ?? DecodeAndCache(1956, 23761, 11);
        public static string GetText1957() => CachedStrings[1957] ?? DecodeAndCache(1957, 23772, 7);
        public static string GetText1958() => CachedStrings[1958] ?? DecodeAndCache(1958, 23779, 4);
        public static string GetText1959() => CachedStrings[1959] ?? DecodeAndCache(1959, 23783, 4);
        /// <summary>
        /// GetText1960 also takes 14, from 23787 to 23801.
        /// </summary>
        public static string GetText1960() => CachedStrings[1960] ?? DecodeAndCache(1960, 23787, 14);
        public static string GetText1961() => CachedStrings[1961] ?? DecodeAndCache(1961, 23801, 8);
        public static string GetText1962() => CachedStrings[1962] ?? DecodeAndCache(1962, 23809, 7);
        public static string GetText1963() => CachedStrings[1963] ?? DecodeAndCache(1963, 23816, 9);
        public static string GetText1964() => CachedStrings[1964] ?? DecodeAndCache(1964, 23825, 11);
        /// <summary>
        /// From here, short pairs of width 3 alternate with single wider entries. For instance,
        /// 23836, 23839 and 23842 each take 3 before GetText1968 takes 11, from 23845 to 23856.
        /// </summary>
        public static string GetText1965() => CachedStrings[1965] ?? DecodeAndCache(1965, 23836, 3);
        public static string GetText1966() => CachedStrings[1966] ?? DecodeAndCache(1966, 23839, 3);
        public static string GetText1967() => CachedStrings[1967] ?? DecodeAndCache(1967, 23842, 3);
        public static string GetText1968() => CachedStrings[1968] ?? DecodeAndCache(1968, 23845, 11);
        public static string GetText1969() => CachedStrings[1969] ?? DecodeAndCache(1969, 23856, 3);
        public static string GetText1970() => CachedStrings[1970] ?? DecodeAndCache(1970, 23859, 7);
        public static string GetText1971() => CachedStrings[1971] ?? DecodeAndCache(1971, 23866, 7);
        public static string GetText1972() => CachedStrings[1972] ?? DecodeAndCache(1972, 23873, 3);
        public static string GetText1973() => CachedStrings[1973] ?? DecodeAndCache(1973, 23876, 3);
        public static string GetText1974() => CachedStrings[1974] ?? DecodeAndCache(1974, 23879, 13);
        public static string GetText1975() => CachedStrings[1975] ?? DecodeAndCache(1975, 23892, 3);
        public static string GetText1976() => CachedStrings[1976] ?? DecodeAndCache(1976, 23895, 7);
        public static string GetText1977() => CachedStrings[1977] ?? DecodeAndCache(1977, 23902, 7);
        public static string GetText1978() => CachedStrings[1978] ?? DecodeAndCache(1978, 23909, 3);
        public static string GetText1979() => CachedStrings[1979] ?? DecodeAndCache(1979, 23912, 3);
        public static string GetText1980() => CachedStrings[1980] ?? DecodeAndCache(1980, 23915, 11);
        public static string GetText1981() => CachedStrings[1981] ?? DecodeAndCache(1981, 23926, 3);
        public static string GetText1982() => CachedStrings[1982] ?? DecodeAndCache(1982, 23929, 7);
        public static string GetText1983() => CachedStrings[1983] ?? DecodeAndCache(1983, 23936, 7);
        public static string GetText1984() => CachedStrings[1984] ?? DecodeAndCache(1984, 23943, 3);
        public static string GetText1985() => CachedStrings[1985] ?? DecodeAndCache(1985, 23946, 3);
        /// <summary>
        /// 23949 plus 13 is 23962, where another width-3 entry begins.
        /// </summary>
        public static string GetText1986() => CachedStrings[1986] ?? DecodeAndCache(1986, 23949, 13);
        public static string GetText1987() => CachedStrings[1987] ?? DecodeAndCache(1987, 23962, 3);
        public static string GetText1988() => CachedStrings[1988] ?? DecodeAndCache(1988, 23965, 7);
        public static string GetText1989() => CachedStrings[1989] ?? DecodeAndCache(1989, 23972, 3);
        public static string GetText1990() => CachedStrings[1990] ?? DecodeAndCache(1990, 23975, 3);
        /// <summary>
        /// 23978 plus 14 is 23992. Three width-3 entries then reach 24001, and GetText1995's 12
        /// ends at 24013.
        /// </summary>
        public static string GetText1991() => CachedStrings[1991] ?? DecodeAndCache(1991, 23978, 14);
        public static string GetText1992() => CachedStrings[1992] ?? DecodeAndCache(1992, 23992, 3);
        public static string GetText1993() => CachedStrings[1993] ?? DecodeAndCache(1993, 23995, 3);
        public static string GetText1994() => CachedStrings[1994] ?? DecodeAndCache(1994, 23998, 3);
        public static string GetText1995() => CachedStrings[1995] ?? DecodeAndCache(1995, 24001, 12);
        public static string GetText1996() => CachedStrings[1996] ?? DecodeAndCache(1996, 24013, 3);
        public static string GetText1997() => CachedStrings[1997] ?? DecodeAndCache(1997, 24016, 3);
        public static string GetText1998() => CachedStrings[1998] ?? DecodeAndCache(1998, 24019, 3);
        /// <summary>
        /// GetText1999 and GetText2000 both take 14, from 24022 to 24036 to 24050.
        /// </summary>
        public static string GetText1999() => CachedStrings[1999] ?? DecodeAndCache(1999, 24022, 14);
        public static string GetText2000() => CachedStrings[2000] ?? DecodeAndCache(2000, 24036, 14);
        public static string GetText2001() => CachedStrings[2001] ?? DecodeAndCache(2001, 24050, 8);
        public static string GetText2002() => CachedStrings[2002] ?? DecodeAndCache(2002, 24058, 3);
        public static string GetText2003() => CachedStrings[2003] ?? DecodeAndCache(2003, 24061, 3);
        public static string GetText2004() => CachedStrings[2004] ?? DecodeAndCache(2004, 24064, 3);
        /// <summary>
        /// GetText2005 takes 23, from 24067 to 24090, and GetText2006's 12 ends at 24102.
        /// </summary>
        public static string GetText2005() => CachedStrings[2005] ?? DecodeAndCache(2005, 24067, 23);
        public static string GetText2006() => CachedStrings[2006] ?? DecodeAndCache(2006, 24090, 12);
        /// <summary>
        /// Four width-1 accessors, GetText2007 to GetText2010, cover 24102 through 24105, and the
        /// chain resumes at 24106.
        /// </summary>
        public static string GetText2007() => CachedStrings[2007] ?? DecodeAndCache(2007, 24102, 1);
        public static string GetText2008() => CachedStrings[2008] ?? DecodeAndCache(2008, 24103, 1);
        public static string GetText2009() => CachedStrings[2009] ?? DecodeAndCache(2009, 24104, 1);
        public static string GetText2010() => CachedStrings[2010] ?? DecodeAndCache(2010, 24105, 1);
        /// <summary>
        /// Ten accessors of width 2 follow, from 24106 to 24126. Five of width 3 then end at 24141
        /// (24126 plus 15).
        /// </summary>
        public static string GetText2011() => CachedStrings[2011] ?? DecodeAndCache(2011, 24106, 2);
        public static string GetText2012() => CachedStrings[2012] ?? DecodeAndCache(2012, 24108, 2);
        public static string GetText2013() => CachedStrings[2013] ?? DecodeAndCache(2013, 24110, 2);
        public static string GetText2014() => CachedStrings[2014] ?? DecodeAndCache(2014, 24112, 2);
        public static string GetText2015() => CachedStrings[2015] ?? DecodeAndCache(2015, 24114, 2);
        public static string GetText2016() => CachedStrings[2016] ?? DecodeAndCache(2016, 24116, 2);
        public static string GetText2017() => CachedStrings[2017] ?? DecodeAndCache(2017, 24118, 2);
        public static string GetText2018() => CachedStrings[2018] ?? DecodeAndCache(2018, 24120, 2);
        public static string GetText2019() => CachedStrings[2019] ?? DecodeAndCache(2019, 24122, 2);
        public static string GetText2020() => CachedStrings[2020] ?? DecodeAndCache(2020, 24124, 2);
        public static string GetText2021() => CachedStrings[2021] ?? DecodeAndCache(2021, 24126, 3);
        public static string GetText2022() => CachedStrings[2022] ?? DecodeAndCache(2022, 24129, 3);
        public static string GetText2023() => CachedStrings[2023] ?? DecodeAndCache(2023, 24132, 3);
        public static string GetText2024() => CachedStrings[2024] ?? DecodeAndCache(2024, 24135, 3);
        public static string GetText2025() => CachedStrings[2025] ?? DecodeAndCache(2025, 24138, 3);
        /// <summary>
        /// Five more of width 2 carry the chain from 24141 to 24151.
        /// </summary>
        public static string GetText2026() => CachedStrings[2026] ?? DecodeAndCache(2026, 24141, 2);
        public static string GetText2027() => CachedStrings[2027] ?? DecodeAndCache(2027, 24143, 2);
        public static string GetText2028() => CachedStrings[2028] ?? DecodeAndCache(2028, 24145, 2);
        public static string GetText2029() => CachedStrings[2029] ?? DecodeAndCache(2029, 24147, 2);
        public static string GetText2030() => CachedStrings[2030] ?? DecodeAndCache(2030, 24149, 2);
        /// <summary>
        /// 24151 plus 10 is 24161, then 9, 6 and 18 reach 24194.
        /// </summary>
        public static string GetText2031() => CachedStrings[2031] ?? DecodeAndCache(2031, 24151, 10);
        public static string GetText2032() => CachedStrings[2032] ?? DecodeAndCache(2032, 24161, 9);
        public static string GetText2033() => CachedStrings[2033] ?? DecodeAndCache(2033, 24170, 6);
        public static string GetText2034() => CachedStrings[2034] ?? DecodeAndCache(2034, 24176, 18);
        /// <summary>
        /// GetText2035 is again width 1, from 24194 to 24195.
        /// </summary>
        public static string GetText2035() => CachedStrings[2035] ?? DecodeAndCache(2035, 24194, 1);
        public static string GetText2036() => CachedStrings[2036] ?? DecodeAndCache(2036, 24195, 8);
        public static string GetText2037() => CachedStrings[2037] ?? DecodeAndCache(2037, 24203, 7);
        public static string GetText2038() => CachedStrings[2038] ?? DecodeAndCache(2038, 24210, 8);
        /// <summary>
        /// 24218 plus 15 is 24233, then 12 and 14 reach 24259.
        /// </summary>
        public static string GetText2039() => CachedStrings[2039] ?? DecodeAndCache(2039, 24218, 15);
        public static string GetText2040() => CachedStrings[2040] ?? DecodeAndCache(2040, 24233, 12);
        public static string GetText2041() => CachedStrings[2041] ?? DecodeAndCache(2041, 24245, 14);
        /// <summary>
        /// Two width-20 accessors start at 24259 and 24279 and end at 24299.
        /// </summary>
        public static string GetText2042() => CachedStrings[2042] ?? DecodeAndCache(2042, 24259, 20);
        public static string GetText2043() => CachedStrings[2043] ?? DecodeAndCache(2043, 24279, 20);
        public static string GetText2044() => CachedStrings[2044] ?? DecodeAndCache(2044, 24299, 11);
        /// <summary>
        /// Three accessors of width 13 starting at 24310 advance 39 to 24349.
        /// </summary>
        public static string GetText2045() => CachedStrings[2045] ?? DecodeAndCache(2045, 24310, 13);
        public static string GetText2046() => CachedStrings[2046] ?? DecodeAndCache(2046, 24323, 13);
        public static string GetText2047() => CachedStrings[2047] ?? DecodeAndCache(2047, 24336, 13);
        public static string GetText2048() => CachedStrings[2048] ?? DecodeAndCache(2048, 24349, 6);
        /// <summary>
        /// GetText2049 takes 12, from 24355 to 24367.
        /// </summary>
        public static string GetText2049() => CachedStrings[2049] ?? DecodeAndCache(2049, 24355, 12);
        public static string GetText2050() => CachedStrings[2050] ?? DecodeAndCache(2050, 24367, 5);
        public static string GetText2051() => CachedStrings[2051] ?? DecodeAndCache(2051, 24372, 4);
        public static string GetText2052() => CachedStrings[2052] ?? DecodeAndCache(2052, 24376, 10);
        public static string GetText2053() => CachedStrings[2053] ?? DecodeAndCache(2053, 24386, 6);
        public static string GetText2054() => CachedStrings[2054] ?? DecodeAndCache(2054, 24392, 8);
        public static string GetText2055() => CachedStrings[2055] ?? DecodeAndCache(2055, 24400, 6);
        public static string GetText2056() => CachedStrings[2056] ?? DecodeAndCache(2056, 24406, 9);
        public static string GetText2057() => CachedStrings[2057] ?? DecodeAndCache(2057, 24415, 5);
        public static string GetText2058() => CachedStrings[2058] ?? DecodeAndCache(2058, 24420, 4);
        public static string GetText2059() => CachedStrings[2059] ?? DecodeAndCache(2059, 24424, 5);
        public static string GetText2060() => CachedStrings[2060] ?? DecodeAndCache(2060, 24429, 5);
        /// <summary>
        /// The widths 10, 9 and 10 step from 24434 through 24444 and 24453 to 24463.
        /// </summary>
        public static string GetText2061() => CachedStrings[2061] ?? DecodeAndCache(2061, 24434, 10);
        public static string GetText2062() => CachedStrings[2062] ?? DecodeAndCache(2062, 24444, 9);
        public static string GetText2063() => CachedStrings[2063] ?? DecodeAndCache(2063, 24453, 10);
        public static string GetText2064() => CachedStrings[2064] ?? DecodeAndCache(2064, 24463, 7);
        /// <summary>
        /// 24470 plus 13 is 24483.
        /// </summary>
        public static string GetText2065() => CachedStrings[2065] ?? DecodeAndCache(2065, 24470, 13);
        public static string GetText2066() => CachedStrings[2066] ?? DecodeAndCache(2066, 24483, 6);
        public static string GetText2067() => CachedStrings[2067] ?? DecodeAndCache(2067, 24489, 11);
        public static string GetText2068() => CachedStrings[2068] ?? DecodeAndCache(2068, 24500, 9);
        public static string GetText2069() => CachedStrings[2069] ?? DecodeAndCache(2069, 24509, 10);
        public static string GetText2070() => CachedStrings[2070] ?? DecodeAndCache(2070, 24519, 4);
        public static string GetText2071() => CachedStrings[2071] ?? DecodeAndCache(2071, 24523, 4);
        public static string GetText2072() => CachedStrings[2072] ?? DecodeAndCache(2072, 24527, 6);
        public static string GetText2073() => CachedStrings[2073] ?? DecodeAndCache(2073, 24533, 5);
        /// <summary>
        /// GetText2074 to GetText2077 take 6 each: 24538 plus 24 is 24562.
        /// </summary>
        public static string GetText2074() => CachedStrings[2074] ?? DecodeAndCache(2074, 24538, 6);
        public static string GetText2075() => CachedStrings[2075] ?? DecodeAndCache(2075, 24544, 6);
        public static string GetText2076() => CachedStrings[2076] ?? DecodeAndCache(2076, 24550, 6);
        public static string GetText2077() => CachedStrings[2077] ?? DecodeAndCache(2077, 24556, 6);
        public static string GetText2078() => CachedStrings[2078] ?? DecodeAndCache(2078, 24562, 8);
        public static string GetText2079() => CachedStrings[2079] ?? DecodeAndCache(2079, 24570, 10);
        /// <summary>
        /// GetText2080 and GetText2081 have the largest third arguments after GetText1858. 24580
        /// plus 115 is 24695, and 24695 plus 117 is 24812. GetText2082 then takes 38 to reach
        /// 24850.
        /// </summary>
        public static string GetText2080() => CachedStrings[2080] ?? DecodeAndCache(2080, 24580, 115);
        public static string GetText2081() => CachedStrings[2081] ?? DecodeAndCache(2081, 24695, 117);
        public static string GetText2082() => CachedStrings[2082] ?? DecodeAndCache(2082, 24812, 38);
        public static string GetText2083() => CachedStrings[2083] ?? DecodeAndCache(2083, 24850, 14);
        public static string GetText2084() => CachedStrings[2084] ?? DecodeAndCache(2084, 24864, 6);
        public static string GetText2085() => CachedStrings[2085] ?? DecodeAndCache(2085, 24870, 6);
        public static string GetText2086() => CachedStrings[2086] ?? DecodeAndCache(2086, 24876, 8);
        /// <summary>
        /// 24884 plus 22 is 24906, and two width-8 entries follow to 24922.
        /// </summary>
        public static string GetText2087() => CachedStrings[2087] ?? DecodeAndCache(2087, 24884, 22);
        public static string GetText2088() => CachedStrings[2088] ?? DecodeAndCache(2088, 24906, 8);
        public static string GetText2089() => CachedStrings[2089] ?? DecodeAndCache(2089, 24914, 8);
        public static string GetText2090() => CachedStrings[2090] ?? DecodeAndCache(2090, 24922, 13);
        /// <summary>
        /// After the 13 at GetText2090 the widths grow: 24935 plus 27 is 24962, then 17 and 18
        /// reach 24997.
        /// </summary>
        public static string GetText2091() => CachedStrings[2091] ?? DecodeAndCache(2091, 24935, 27);
        public static string GetText2092() => CachedStrings[2092] ?? DecodeAndCache(2092, 24962, 17);
        public static string GetText2093() => CachedStrings[2093] ?? DecodeAndCache(2093, 24979, 18);
        public static string GetText2094() => CachedStrings[2094] ?? DecodeAndCache(2094, 24997, 6);
        /// <summary>
        /// The widths 19, 23 and 24 step from 25003 through 25022 and 25045 to 25069.
        /// </summary>
        public static string GetText2095() => CachedStrings[2095] ?? DecodeAndCache(2095, 25003, 19);
        public static string GetText2096() => CachedStrings[2096] ?? DecodeAndCache(2096, 25022, 23);
        public static string GetText2097() => CachedStrings[2097] ?? DecodeAndCache(2097, 25045, 24);
        public static string GetText2098() => CachedStrings[2098] ?? DecodeAndCache(2098, 25069, 16);
        public static string GetText2099() => CachedStrings[2099] ?? DecodeAndCache(2099, 25085, 17);
        public static string GetText2100() => CachedStrings[2100] ?? DecodeAndCache(2100, 25102, 11);
        /// <summary>
        /// 25113 plus 20 is 25133.
        /// </summary>
        public static string GetText2101() => CachedStrings[2101] ?? DecodeAndCache(2101, 25113, 20);
        public static string GetText2102() => CachedStrings[2102] ?? DecodeAndCache(2102, 25133, 5);
        public static string GetText2103() => CachedStrings[2103] ?? DecodeAndCache(2103, 25138, 7);
        public static string GetText2104() => CachedStrings[2104] ?? DecodeAndCache(2104, 25145, 7);
        public static string GetText2105() => CachedStrings[2105] ?? DecodeAndCache(2105, 25152, 10);
        /// <summary>
        /// Two width-15 accessors go from 25162 through 25177 to 25192.
        /// </summary>
        public static string GetText2106() => CachedStrings[2106] ?? DecodeAndCache(2106, 25162, 15);
        public static string GetText2107() => CachedStrings[2107] ?? DecodeAndCache(2107, 25177, 15);
        public static string GetText2108() => CachedStrings[2108] ?? DecodeAndCache(2108, 25192, 9);
        public static string GetText2109() => CachedStrings[2109] ?? DecodeAndCache(2109, 25201, 17);
        public static string GetText2110() => CachedStrings[2110] ?? DecodeAndCache(2110, 25218, 10);
        public static string GetText2111() => CachedStrings[2111] ?? DecodeAndCache(2111, 25228, 5);
        public static string GetText2112() => CachedStrings[2112] ?? DecodeAndCache(2112, 25233, 4);
        /// <summary>
        /// 25237 plus 20 is 25257.
        /// </summary>
        public static string GetText2113() => CachedStrings[2113] ?? DecodeAndCache(2113, 25237, 20);
        /// <summary>
        /// The widths 27 and then 26 go from 25257 to 25284 to 25310.
        /// </summary>
        public static string GetText2114() => CachedStrings[2114] ?? DecodeAndCache(2114, 25257, 27);
        public static string GetText2115() => CachedStrings[2115] ?? DecodeAndCache(2115, 25284, 26);
        public static string GetText2116() => CachedStrings[2116] ?? DecodeAndCache(2116, 25310, 4);
        /// <summary>
        /// GetText2117 takes 29, matching GetText1852: 25314 plus 29 is 25343.
        /// </summary>
        public static string GetText2117() => CachedStrings[2117] ?? DecodeAndCache(2117, 25314, 29);
        /// <summary>
        /// 25343 plus 25 is 25368, and GetText2119's 12 then reaches 25380.
        /// </summary>
        public static string GetText2118() => CachedStrings[2118] ?? DecodeAndCache(2118, 25343, 25);
        public static string GetText2119() => CachedStrings[2119] ?? DecodeAndCache(2119, 25368, 12);
        /// <summary>
        /// Two width-14 accessors go from 25380 through 25394 to 25408.
        /// </summary>
        public static string GetText2120() => CachedStrings[2120] ?? DecodeAndCache(2120, 25380, 14);
        public static string GetText2121() => CachedStrings[2121] ?? DecodeAndCache(2121, 25394, 14);
        public static string GetText2122() => CachedStrings[2122] ?? DecodeAndCache(2122, 25408, 5);
        /// <summary>
        /// GetText2123 closes the chain: 25413 plus 11 is 25424. So the pairs here span 4043 from
        /// 21381, which equals the sum of every third argument in the file.
        /// </summary>
        public static string GetText2123() => CachedStrings[2123] ?? DecodeAndCache(2123, 25413, 11);
    }
}
