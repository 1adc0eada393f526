/*
 * Returns the text for each numbered slot from StringTable.CachedStrings, or calls
 * StringTable.DecodeAndCache with the slot number, a start value and a count when the slot holds
 * null. There are 621 parameterless accessors, and each differs from the others only in those
 * three numbers. Slots 730 through 1088 are all present, and their start values chain with no gap
 * or overlap: each start equals the previous start plus the previous count, so the run begins at
 * 7297 and reaches 12719. From slot 1097 on the numbering skips, and every call passes start 31236
 * with count 0. No accessor here assigns to CachedStrings.
 */
namespace Localization
{
	internal partial class StringTable
	{
		/// <summary>
		/// GetText730 begins the chain of start values. When its slot is null it calls
		/// DecodeAndCache(730, 7297, 12). Since 7297 + 12 = 7309 is exactly the start GetText731
		/// passes, the two neighbouring argument ranges meet without overlapping and without
		/// leaving anything between them.
		/// </summary>
		public static string GetText730()
		{
			// The ?? operator reads slot 730 of CachedStrings once. Any non-null value is returned
			// directly, and DecodeAndCache is not called. On null, whatever DecodeAndCache returns
			// is passed back unchanged; nothing here checks it, so a null result from that call
			// would reach the caller.
			return StringTable.CachedStrings[730] ?? StringTable.DecodeAndCache(730, 7297, 12);
		}

		/// <summary>
		/// Slots 730 to 737 all pass count 12, so their starts step by twelve: 7297, 7309, 7321,
		/// 7333, 7345, 7357, 7369 and 7381. Each step can be checked by adding 12 to the previous
		/// start.
		/// </summary>
		public static string GetText731()
		{
			// The slot number is written three times in each accessor: in the method name, as the
			// CachedStrings index, and as the first DecodeAndCache argument. In every accessor in
			// this file the three agree. An edit that changed only one of them would read one slot
			// while handing DecodeAndCache a different slot number.
			return StringTable.CachedStrings[731] ?? StringTable.DecodeAndCache(731, 7309, 12);
		}

		/// <summary>
		/// Slot 732 takes start 7321 = 7309 + 12. Moving any start inside the 730–1088 run without
		/// shifting every later start by the same amount would make two slots pass overlapping
		/// ranges, or leave values between them that no slot passes.
		/// </summary>
		public static string GetText732()
		{
			return StringTable.CachedStrings[732] ?? StringTable.DecodeAndCache(732, 7321, 12);
		}

		/// <summary>
		/// The read of slot 733 and the call are not ordered or locked against other threads. If
		/// two threads call GetText733 while the slot is still null, both may call
		/// DecodeAndCache(733, 7333, 12), and each returns the result of its own call.
		/// </summary>
		public static string GetText733()
		{
			return StringTable.CachedStrings[733] ?? StringTable.DecodeAndCache(733, 7333, 12);
		}

		/// <summary>
		/// These accessors are public, but the enclosing class is internal. Outside code can
		/// therefore reach them only where the assembly grants it access to its internals.
		/// </summary>
		public static string GetText734()
		{
			// The accessor takes no parameters, so the slot 734, start 7345 and count 12 are fixed
			// in the code and cannot be supplied by a caller. 7345 + 12 = 7357 is where GetText735
			// starts.
			return StringTable.CachedStrings[734] ?? StringTable.DecodeAndCache(734, 7345, 12);
		}

		public static string GetText735()
		{
			// Slot 735 starts at 7357. Adding 12 gives 7369, the start of GetText736, which keeps
			// the twelve-step progression going.
			return StringTable.CachedStrings[735] ?? StringTable.DecodeAndCache(735, 7357, 12);
		}

		public static string GetText736()
		{
			return StringTable.CachedStrings[736] ?? StringTable.DecodeAndCache(736, 7369, 12);
		}

		/// <summary>
		/// Slot 737 is the last of the eight twelve-count slots. Its start is 7297 + 7 × 12 = 7381,
		/// and 7381 + 12 = 7393 is where GetText738 begins.
		/// </summary>
		public static string GetText737()
		{
			return StringTable.CachedStrings[737] ?? StringTable.DecodeAndCache(737, 7381, 12);
		}

		/// <summary>
		/// GetText738 breaks the twelve-step pattern with count 7. As a result GetText739 must
		/// begin at 7393 + 7 = 7400, not at 7405 as the earlier step would suggest.
		/// </summary>
		public static string GetText738()
		{
			return StringTable.CachedStrings[738] ?? StringTable.DecodeAndCache(738, 7393, 7);
		}

		/// <summary>
		/// Count 1 is the smallest nonzero count in the file. Slot 739 covers only start 7400, and
		/// GetText740 begins at 7401. Slots 757, 821, 906 and 924 also pass count 1.
		/// </summary>
		public static string GetText739()
		{
			return StringTable.CachedStrings[739] ?? StringTable.DecodeAndCache(739, 7400, 1);
		}

		/// <summary>
		/// Slot 740 passes count 2 from 7401, so the next start is 7401 + 2 = 7403, used by
		/// GetText741.
		/// </summary>
		public static string GetText740()
		{
			return StringTable.CachedStrings[740] ?? StringTable.DecodeAndCache(740, 7401, 2);
		}

		/// <summary>
		/// Slot 741 passes count 5 from 7403, ending at 7408, where GetText742 begins with count 2
		/// and hands 7410 on to slot 743.
		/// </summary>
		public static string GetText741()
		{
			return StringTable.CachedStrings[741] ?? StringTable.DecodeAndCache(741, 7403, 5);
		}

		public static string GetText742()
		{
			return StringTable.CachedStrings[742] ?? StringTable.DecodeAndCache(742, 7408, 2);
		}

		/// <summary>
		/// Slot 743 passes count 6 from 7410. 7410 + 6 = 7416 is the start of GetText744.
		/// </summary>
		public static string GetText743()
		{
			return StringTable.CachedStrings[743] ?? StringTable.DecodeAndCache(743, 7410, 6);
		}

		/// <summary>
		/// Slots 744 and 745 both pass count 4. Their starts are 7416 and 7420, and GetText746
		/// starts at 7424.
		/// </summary>
		public static string GetText744()
		{
			return StringTable.CachedStrings[744] ?? StringTable.DecodeAndCache(744, 7416, 4);
		}

		public static string GetText745()
		{
			return StringTable.CachedStrings[745] ?? StringTable.DecodeAndCache(745, 7420, 4);
		}

		/// <summary>
		/// Slot 746 passes count 7 from 7424, giving 7431 as the start for GetText747.
		/// </summary>
		public static string GetText746()
		{
			return StringTable.CachedStrings[746] ?? StringTable.DecodeAndCache(746, 7424, 7);
		}

		/// <summary>
		/// Slot 747 passes count 10 from 7431, so GetText748 starts at 7441. Slot 748 then passes
		/// count 8, which leads to 7449.
		/// </summary>
		public static string GetText747()
		{
			return StringTable.CachedStrings[747] ?? StringTable.DecodeAndCache(747, 7431, 10);
		}

		public static string GetText748()
		{
			return StringTable.CachedStrings[748] ?? StringTable.DecodeAndCache(748, 7441, 8);
		}

		/// <summary>
		/// GetText749 passes count 18 from 7449. 7449 + 18 = 7467 is the start of GetText750.
		/// </summary>
		public static string GetText749()
		{
			return StringTable.CachedStrings[749] ?? StringTable.DecodeAndCache(749, 7449, 18);
		}

		/// <summary>
		/// Slot 750 (start 7467, count 5) ends at 7472. That is where the first three-digit count
		/// in the file begins.
		/// </summary>
		public static string GetText750()
		{
			return StringTable.CachedStrings[750] ?? StringTable.DecodeAndCache(750, 7467, 5);
		}

		/// <summary>
		/// GetText751 passes count 134, larger than any count before it, yet the method has the
		/// same shape as the short ones; only the argument values differ. 7472 + 134 = 7606 is the
		/// start GetText752 uses.
		/// </summary>
		public static string GetText751()
		{
			return StringTable.CachedStrings[751] ?? StringTable.DecodeAndCache(751, 7472, 134);
		}

		/// <summary>
		/// Slot 752 passes count 116 from 7606. 7606 + 116 = 7722, the start of GetText753.
		/// </summary>
		public static string GetText752()
		{
			return StringTable.CachedStrings[752] ?? StringTable.DecodeAndCache(752, 7606, 116);
		}

		/// <summary>
		/// Slot 753 passes count 109 from 7722, reaching 7831, where GetText754 begins.
		/// </summary>
		public static string GetText753()
		{
			return StringTable.CachedStrings[753] ?? StringTable.DecodeAndCache(753, 7722, 109);
		}

		/// <summary>
		/// Slot 754 (start 7831, count 102) closes a block of four large counts. Their sum, 134 +
		/// 116 + 109 + 102 = 461, matches 7933 − 7472, so the block sits exactly between slot 750
		/// and slot 755.
		/// </summary>
		public static string GetText754()
		{
			return StringTable.CachedStrings[754] ?? StringTable.DecodeAndCache(754, 7831, 102);
		}

		/// <summary>
		/// GetText755 returns to a short count, 10, from 7933, so GetText756 starts at 7943. Slot
		/// 756 passes count 5, which leads to 7948.
		/// </summary>
		public static string GetText755()
		{
			return StringTable.CachedStrings[755] ?? StringTable.DecodeAndCache(755, 7933, 10);
		}

		public static string GetText756()
		{
			return StringTable.CachedStrings[756] ?? StringTable.DecodeAndCache(756, 7943, 5);
		}

		/// <summary>
		/// Slot 757 passes count 1 at 7948, so GetText758 begins at 7949.
		/// </summary>
		public static string GetText757()
		{
			return StringTable.CachedStrings[757] ?? StringTable.DecodeAndCache(757, 7948, 1);
		}

		public static string GetText758()
		{
			return StringTable.CachedStrings[758] ?? StringTable.DecodeAndCache(758, 7949, 2);
		}

		/// <summary>
		/// Slot 759 passes count 4 from 7951, ending at 7955.
		/// </summary>
		public static string GetText759()
		{
			return StringTable.CachedStrings[759] ?? StringTable.DecodeAndCache(759, 7951, 4);
		}

		/// <summary>
		/// Slots 760, 761 and 762 each pass count 2, with starts 7955, 7957 and 7959. GetText763
		/// then starts at 7961.
		/// </summary>
		public static string GetText760()
		{
			return StringTable.CachedStrings[760] ?? StringTable.DecodeAndCache(760, 7955, 2);
		}

		public static string GetText761()
		{
			return StringTable.CachedStrings[761] ?? StringTable.DecodeAndCache(761, 7957, 2);
		}

		public static string GetText762()
		{
			return StringTable.CachedStrings[762] ?? StringTable.DecodeAndCache(762, 7959, 2);
		}

		/// <summary>
		/// Slot 763 passes count 3 from 7961. GetText764 follows at 7964 with count 4, reaching
		/// 7968.
		/// </summary>
		public static string GetText763()
		{
			return StringTable.CachedStrings[763] ?? StringTable.DecodeAndCache(763, 7961, 3);
		}

		public static string GetText764()
		{
			return StringTable.CachedStrings[764] ?? StringTable.DecodeAndCache(764, 7964, 4);
		}

		/// <summary>
		/// Slot 765 passes count 7 from 7968, giving 7975 for GetText766.
		/// </summary>
		public static string GetText765()
		{
			return StringTable.CachedStrings[765] ?? StringTable.DecodeAndCache(765, 7968, 7);
		}

		public static string GetText766()
		{
			return StringTable.CachedStrings[766] ?? StringTable.DecodeAndCache(766, 7975, 3);
		}

		public static string GetText767()
		{
			return StringTable.CachedStrings[767] ?? StringTable.DecodeAndCache(767, 7978, 4);
		}

		public static string GetText768()
		{
			return StringTable.CachedStrings[768] ?? StringTable.DecodeAndCache(768, 7982, 3);
		}

		/// <summary>
		/// Slot 769 passes count 9 from 7985. 7985 + 9 = 7994, the start of GetText770.
		/// </summary>
		public static string GetText769()
		{
			return StringTable.CachedStrings[769] ?? StringTable.DecodeAndCache(769, 7985, 9);
		}

		public static string GetText770()
		{
			return StringTable.CachedStrings[770] ?? StringTable.DecodeAndCache(770, 7994, 3);
		}

		/// <summary>
		/// Slot 771 passes count 8 from 7997. 7997 + 8 = 8005, where GetText772 begins.
		/// </summary>
		public static string GetText771()
		{
			return StringTable.CachedStrings[771] ?? StringTable.DecodeAndCache(771, 7997, 8);
		}

		/// <summary>
		/// Slots 772 and 773 both pass count 9, stepping 8005 → 8014 → 8023.
		/// </summary>
		public static string GetText772()
		{
			return StringTable.CachedStrings[772] ?? StringTable.DecodeAndCache(772, 8005, 9);
		}

		public static string GetText773()
		{
			return StringTable.CachedStrings[773] ?? StringTable.DecodeAndCache(773, 8014, 9);
		}

		/// <summary>
		/// Slots 774 and 775 both pass count 8, stepping 8023 → 8031 → 8039.
		/// </summary>
		public static string GetText774()
		{
			return StringTable.CachedStrings[774] ?? StringTable.DecodeAndCache(774, 8023, 8);
		}

		public static string GetText775()
		{
			return StringTable.CachedStrings[775] ?? StringTable.DecodeAndCache(775, 8031, 8);
		}

		/// <summary>
		/// Slot 776 passes count 10 from 8039. GetText777 therefore starts at 8049 and passes count
		/// 7 to reach 8056.
		/// </summary>
		public static string GetText776()
		{
			return StringTable.CachedStrings[776] ?? StringTable.DecodeAndCache(776, 8039, 10);
		}

		public static string GetText777()
		{
			return StringTable.CachedStrings[777] ?? StringTable.DecodeAndCache(777, 8049, 7);
		}

		/// <summary>
		/// Slot 778 passes count 2 from 8056, so GetText779 begins at 8058.
		/// </summary>
		public static string GetText778()
		{
			return StringTable.CachedStrings[778] ?? StringTable.DecodeAndCache(778, 8056, 2);
		}

		public static string GetText779()
		{
			return StringTable.CachedStrings[779] ?? StringTable.DecodeAndCache(779, 8058, 7);
		}

		public static string GetText780()
		{
			return StringTable.CachedStrings[780] ?? StringTable.DecodeAndCache(780, 8065, 8);
		}

		public static string GetText781()
		{
			return StringTable.CachedStrings[781] ?? StringTable.DecodeAndCache(781, 8073, 7);
		}

		/// <summary>
		/// Slot 782 passes count 12 from 8080, ending at 8092, which is the start of GetText783.
		/// </summary>
		public static string GetText782()
		{
			return StringTable.CachedStrings[782] ?? StringTable.DecodeAndCache(782, 8080, 12);
		}

		public static string GetText783()
		{
			return StringTable.CachedStrings[783] ?? StringTable.DecodeAndCache(783, 8092, 9);
		}

		/// <summary>
		/// Slot 784 passes count 11 from 8101. 8101 + 11 = 8112, the start of GetText785.
		/// </summary>
		public static string GetText784()
		{
			return StringTable.CachedStrings[784] ?? StringTable.DecodeAndCache(784, 8101, 11);
		}

		public static string GetText785()
		{
			return StringTable.CachedStrings[785] ?? StringTable.DecodeAndCache(785, 8112, 6);
		}

		public static string GetText786()
		{
			return StringTable.CachedStrings[786] ?? StringTable.DecodeAndCache(786, 8118, 8);
		}

		/// <summary>
		/// GetText787 passes count 16 from 8126. 8126 + 16 = 8142, where GetText788 starts.
		/// </summary>
		public static string GetText787()
		{
			return StringTable.CachedStrings[787] ?? StringTable.DecodeAndCache(787, 8126, 16);
		}

		/// <summary>
		/// GetText788 passes count 20 from 8142, ending at 8162, where GetText789 starts with count
		/// 14 and reaches 8176.
		/// </summary>
		public static string GetText788()
		{
			return StringTable.CachedStrings[788] ?? StringTable.DecodeAndCache(788, 8142, 20);
		}

		public static string GetText789()
		{
			return StringTable.CachedStrings[789] ?? StringTable.DecodeAndCache(789, 8162, 14);
		}

		public static string GetText790()
		{
			return StringTable.CachedStrings[790] ?? StringTable.DecodeAndCache(790, 8176, 9);
		}

		public static string GetText791()
		{
			return StringTable.CachedStrings[791] ?? StringTable.DecodeAndCache(791, 8185, 10);
		}

		/// <summary>
		/// Slot 792 passes count 12 from 8195. 8195 + 12 = 8207, the start of GetText793.
		/// </summary>
		public static string GetText792()
		{
			return StringTable.CachedStrings[792] ?? StringTable.DecodeAndCache(792, 8195, 12);
		}

		public static string GetText793()
		{
			return StringTable.CachedStrings[793] ?? StringTable.DecodeAndCache(793, 8207, 8);
		}

		public static string GetText794()
		{
			return StringTable.CachedStrings[794] ?? StringTable.DecodeAndCache(794, 8215, 12);
		}

		public static string GetText795()
		{
			return StringTable.CachedStrings[795] ?? StringTable.DecodeAndCache(795, 8227, 6);
		}

		/// <summary>
		/// Slot 796 passes count 15 from 8233. GetText797 starts at 8248 and passes count 11,
		/// reaching 8259.
		/// </summary>
		public static string GetText796()
		{
			return StringTable.CachedStrings[796] ?? StringTable.DecodeAndCache(796, 8233, 15);
		}

		public static string GetText797()
		{
			return StringTable.CachedStrings[797] ?? StringTable.DecodeAndCache(797, 8248, 11);
		}

		/// <summary>
		/// Slots 798 and 799 both pass count 13, stepping 8259 → 8272 → 8285.
		/// </summary>
		public static string GetText798()
		{
			return StringTable.CachedStrings[798] ?? StringTable.DecodeAndCache(798, 8259, 13);
		}

		public static string GetText799()
		{
			return StringTable.CachedStrings[799] ?? StringTable.DecodeAndCache(799, 8272, 13);
		}

		/// <summary>
		/// Slot 800 passes count 9 from 8285, so GetText801 starts at 8294.
		/// </summary>
		public static string GetText800()
		{
			return StringTable.CachedStrings[800] ?? StringTable.DecodeAndCache(800, 8285, 9);
		}

		public static string GetText801()
		{
			return StringTable.CachedStrings[801] ?? StringTable.DecodeAndCache(801, 8294, 7);
		}

		public static string GetText802()
		{
			return StringTable.CachedStrings[802] ?? StringTable.DecodeAndCache(802, 8301, 8);
		}

		public static string GetText803()
		{
			return StringTable.CachedStrings[803] ?? StringTable.DecodeAndCache(803, 8309, 6);
		}

		/// <summary>
		/// Slot 804 passes count 5 from 8315. GetText805 starts at 8320 and passes count 6,
		/// reaching 8326.
		/// </summary>
		public static string GetText804()
		{
			return StringTable.CachedStrings[804] ?? StringTable.DecodeAndCache(804, 8315, 5);
		}

		public static string GetText805()
		{
			return StringTable.CachedStrings[805] ?? StringTable.DecodeAndCache(805, 8320, 6);
		}

		/// <summary>
		/// Slots 806 and 807 both pass count 4, stepping 8326 → 8330 → 8334.
		/// </summary>
		public static string GetText806()
		{
			return StringTable.CachedStrings[806] ?? StringTable.DecodeAndCache(806, 8326, 4);
		}

		public static string GetText807()
		{
			return StringTable.CachedStrings[807] ?? StringTable.DecodeAndCache(807, 8330, 4);
		}

		public static string GetText808()
		{
			return StringTable.CachedStrings[808] ?? StringTable.DecodeAndCache(808, 8334, 9);
		}

		/// <summary>
		/// Slot 809 passes count 10 from 8343. Slot 810 then passes count 2 from 8353, so
		/// GetText811 starts at 8355.
		/// </summary>
		public static string GetText809()
		{
			return StringTable.CachedStrings[809] ?? StringTable.DecodeAndCache(809, 8343, 10);
		}

		public static string GetText810()
		{
			return StringTable.CachedStrings[810] ?? StringTable.DecodeAndCache(810, 8353, 2);
		}

		public static string GetText811()
		{
			return StringTable.CachedStrings[811] ?? StringTable.DecodeAndCache(811, 8355, 7);
		}

		public static string GetText812()
		{
			return StringTable.CachedStrings[812] ?? StringTable.DecodeAndCache(812, 8362, 6);
		}

		/// <summary>
		/// Slot 813 passes count 9 from 8368. 8368 + 9 = 8377, the start of GetText814.
		/// </summary>
		public static string GetText813()
		{
			return StringTable.CachedStrings[813] ?? StringTable.DecodeAndCache(813, 8368, 9);
		}

		public static string GetText814()
		{
			return StringTable.CachedStrings[814] ?? StringTable.DecodeAndCache(814, 8377, 4);
		}

		/// <summary>
		/// Slot 815 passes count 2 from 8381, so GetText816 begins at 8383.
		/// </summary>
		public static string GetText815()
		{
			return StringTable.CachedStrings[815] ?? StringTable.DecodeAndCache(815, 8381, 2);
		}

		public static string GetText816()
		{
			return StringTable.CachedStrings[816] ?? StringTable.DecodeAndCache(816, 8383, 3);
		}

		/// <summary>
		/// Slots 817 and 818 both pass count 4, stepping 8386 → 8390 → 8394.
		/// </summary>
		public static string GetText817()
		{
			return StringTable.CachedStrings[817] ?? StringTable.DecodeAndCache(817, 8386, 4);
		}

		public static string GetText818()
		{
			return StringTable.CachedStrings[818] ?? StringTable.DecodeAndCache(818, 8390, 4);
		}

		public static string GetText819()
		{
			return StringTable.CachedStrings[819] ?? StringTable.DecodeAndCache(819, 8394, 2);
		}

		/// <summary>
		/// Slot 820 passes count 4 from 8396, ending at 8400.
		/// </summary>
		public static string GetText820()
		{
			return StringTable.CachedStrings[820] ?? StringTable.DecodeAndCache(820, 8396, 4);
		}

		/// <summary>
		/// Slot 821 passes count 1 at 8400, so GetText822 starts at 8401.
		/// </summary>
		public static string GetText821()
		{
			return StringTable.CachedStrings[821] ?? StringTable.DecodeAndCache(821, 8400, 1);
		}

		/// <summary>
		/// Slot 822 passes count 12 from 8401. 8401 + 12 = 8413, where GetText823 begins with count
		/// 4.
		/// </summary>
		public static string GetText822()
		{
			return StringTable.CachedStrings[822] ?? StringTable.DecodeAndCache(822, 8401, 12);
		}

		public static string GetText823()
		{
			return StringTable.CachedStrings[823] ?? StringTable.DecodeAndCache(823, 8413, 4);
		}

		/// <summary>
		/// GetText824 passes count 24 from 8417. 8417 + 24 = 8441 is where GetText825 starts.
		/// </summary>
		public static string GetText824()
		{
			return StringTable.CachedStrings[824] ?? StringTable.DecodeAndCache(824, 8417, 24);
		}

		/// <summary>
		/// Slots 825 and 826 both pass count 8, stepping 8441 → 8449 → 8457.
		/// </summary>
		public static string GetText825()
		{
			return StringTable.CachedStrings[825] ?? StringTable.DecodeAndCache(825, 8441, 8);
		}

		public static string GetText826()
		{
			return StringTable.CachedStrings[826] ?? StringTable.DecodeAndCache(826, 8449, 8);
		}

		public static string GetText827()
		{
			return StringTable.CachedStrings[827] ?? StringTable.DecodeAndCache(827, 8457, 4);
		}

		public static string GetText828()
		{
			return StringTable.CachedStrings[828] ?? StringTable.DecodeAndCache(828, 8461, 3);
		}

		/// <summary>
		/// Slot 829 passes count 14 from 8464. 8464 + 14 = 8478, the first of six equal steps.
		/// </summary>
		public static string GetText829()
		{
			return StringTable.CachedStrings[829] ?? StringTable.DecodeAndCache(829, 8464, 14);
		}

		/// <summary>
		/// Slots 830 to 835 each pass count 7, with starts 8478, 8485, 8492, 8499, 8506 and 8513.
		/// 8513 + 7 = 8520 is where GetText836 begins with count 5.
		/// </summary>
		public static string GetText830()
		{
			return StringTable.CachedStrings[830] ?? StringTable.DecodeAndCache(830, 8478, 7);
		}

		public static string GetText831()
		{
			return StringTable.CachedStrings[831] ?? StringTable.DecodeAndCache(831, 8485, 7);
		}

		public static string GetText832()
		{
			return StringTable.CachedStrings[832] ?? StringTable.DecodeAndCache(832, 8492, 7);
		}

		public static string GetText833()
		{
			return StringTable.CachedStrings[833] ?? StringTable.DecodeAndCache(833, 8499, 7);
		}

		public static string GetText834()
		{
			return StringTable.CachedStrings[834] ?? StringTable.DecodeAndCache(834, 8506, 7);
		}

		public static string GetText835()
		{
			return StringTable.CachedStrings[835] ?? StringTable.DecodeAndCache(835, 8513, 7);
		}

		/// <summary>
		/// Slot 836 passes count 5 from 8520. GetText837 starts at 8525 and passes count 3,
		/// reaching 8528.
		/// </summary>
		public static string GetText836()
		{
			return StringTable.CachedStrings[836] ?? StringTable.DecodeAndCache(836, 8520, 5);
		}

		public static string GetText837()
		{
			return StringTable.CachedStrings[837] ?? StringTable.DecodeAndCache(837, 8525, 3);
		}

		/// <summary>
		/// Slot 838 passes count 2 from 8528, so GetText839 begins at 8530.
		/// </summary>
		public static string GetText838()
		{
			return StringTable.CachedStrings[838] ?? StringTable.DecodeAndCache(838, 8528, 2);
		}

		public static string GetText839()
		{
			return StringTable.CachedStrings[839] ?? StringTable.DecodeAndCache(839, 8530, 4);
		}

		/// <summary>
		/// Slot 840 passes count 12 from 8534, reaching 8546. Slot 841 then passes count 13,
		/// reaching 8559.
		/// </summary>
		public static string GetText840()
		{
			return StringTable.CachedStrings[840] ?? StringTable.DecodeAndCache(840, 8534, 12);
		}

		public static string GetText841()
		{
			return StringTable.CachedStrings[841] ?? StringTable.DecodeAndCache(841, 8546, 13);
		}

		public static string GetText842()
		{
			return StringTable.CachedStrings[842] ?? StringTable.DecodeAndCache(842, 8559, 5);
		}

		public static string GetText843()
		{
			return StringTable.CachedStrings[843] ?? StringTable.DecodeAndCache(843, 8564, 2);
		}

		/// <summary>
		/// Slots 844 and 845 both pass count 4, stepping 8566 → 8570 → 8574.
		/// </summary>
		public static string GetText844()
		{
			return StringTable.CachedStrings[844] ?? StringTable.DecodeAndCache(844, 8566, 4);
		}

		public static string GetText845()
		{
			return StringTable.CachedStrings[845] ?? StringTable.DecodeAndCache(845, 8570, 4);
		}

		public static string GetText846()
		{
			return StringTable.CachedStrings[846] ?? StringTable.DecodeAndCache(846, 8574, 9);
		}

		public static string GetText847()
		{
			return StringTable.CachedStrings[847] ?? StringTable.DecodeAndCache(847, 8583, 7);
		}

		/// <summary>
		/// GetText848 passes count 35 from 8590, ending at 8625. GetText851 passes the same count,
		/// 35, and steps 8725 → 8760.
		/// </summary>
		public static string GetText848()
		{
			return StringTable.CachedStrings[848] ?? StringTable.DecodeAndCache(848, 8590, 35);
		}

		public static string GetText849()
		{
			return StringTable.CachedStrings[849] ?? StringTable.DecodeAndCache(849, 8625, 5);
		}

		/// <summary>
		/// GetText850 passes count 95 from 8630, which is 8625 + 5 after slot 849. 8630 + 95 =
		/// 8725.
		/// </summary>
		public static string GetText850()
		{
			return StringTable.CachedStrings[850] ?? StringTable.DecodeAndCache(850, 8630, 95);
		}

		public static string GetText851()
		{
			return StringTable.CachedStrings[851] ?? StringTable.DecodeAndCache(851, 8725, 35);
		}

		/// <summary>
		/// GetText852 passes count 187, the largest count in this file, from 8760. 8760 + 187 =
		/// 8947 is where GetText853 starts.
		/// </summary>
		public static string GetText852()
		{
			return StringTable.CachedStrings[852] ?? StringTable.DecodeAndCache(852, 8760, 187);
		}

		public static string GetText853()
		{
			return StringTable.CachedStrings[853] ?? StringTable.DecodeAndCache(853, 8947, 7);
		}

		/// <summary>
		/// Slot 854 passes count 144 from 8954, reaching 9098. Slot 855 then passes count 94 and
		/// ends at 9192.
		/// </summary>
		public static string GetText854()
		{
			return StringTable.CachedStrings[854] ?? StringTable.DecodeAndCache(854, 8954, 144);
		}

		public static string GetText855()
		{
			return StringTable.CachedStrings[855] ?? StringTable.DecodeAndCache(855, 9098, 94);
		}

		/// <summary>
		/// Slot 856 passes count 167 from 9192. 9192 + 167 = 9359, the start of GetText857.
		/// </summary>
		public static string GetText856()
		{
			return StringTable.CachedStrings[856] ?? StringTable.DecodeAndCache(856, 9192, 167);
		}

		public static string GetText857()
		{
			return StringTable.CachedStrings[857] ?? StringTable.DecodeAndCache(857, 9359, 34);
		}

		/// <summary>
		/// Slot 858 passes count 103 from 9393. 9393 + 103 = 9496, where GetText859 starts with
		/// count 39.
		/// </summary>
		public static string GetText858()
		{
			return StringTable.CachedStrings[858] ?? StringTable.DecodeAndCache(858, 9393, 103);
		}

		public static string GetText859()
		{
			return StringTable.CachedStrings[859] ?? StringTable.DecodeAndCache(859, 9496, 39);
		}

		/// <summary>
		/// Slot 860 passes count 20 from 9535, reaching 9555. Slot 861 then passes count 45,
		/// reaching 9600.
		/// </summary>
		public static string GetText860()
		{
			return StringTable.CachedStrings[860] ?? StringTable.DecodeAndCache(860, 9535, 20);
		}

		public static string GetText861()
		{
			return StringTable.CachedStrings[861] ?? StringTable.DecodeAndCache(861, 9555, 45);
		}

		/// <summary>
		/// Slot 862 passes count 85 from 9600, ending at 9685.
		/// </summary>
		public static string GetText862()
		{
			return StringTable.CachedStrings[862] ?? StringTable.DecodeAndCache(862, 9600, 85);
		}

		/// <summary>
		/// Slots 863 to 868 pass counts 60, 64, 62, 64, 70 and 60 in turn. These add up to 380, and
		/// 9685 + 380 = 10065 is the start of GetText869.
		/// </summary>
		public static string GetText863()
		{
			return StringTable.CachedStrings[863] ?? StringTable.DecodeAndCache(863, 9685, 60);
		}

		public static string GetText864()
		{
			return StringTable.CachedStrings[864] ?? StringTable.DecodeAndCache(864, 9745, 64);
		}

		public static string GetText865()
		{
			return StringTable.CachedStrings[865] ?? StringTable.DecodeAndCache(865, 9809, 62);
		}

		public static string GetText866()
		{
			return StringTable.CachedStrings[866] ?? StringTable.DecodeAndCache(866, 9871, 64);
		}

		public static string GetText867()
		{
			return StringTable.CachedStrings[867] ?? StringTable.DecodeAndCache(867, 9935, 70);
		}

		public static string GetText868()
		{
			return StringTable.CachedStrings[868] ?? StringTable.DecodeAndCache(868, 10005, 60);
		}

		/// <summary>
		/// Slot 869 passes count 8 from 10065. GetText870 starts at 10073 and passes count 13,
		/// reaching 10086.
		/// </summary>
		public static string GetText869()
		{
			return StringTable.CachedStrings[869] ?? StringTable.DecodeAndCache(869, 10065, 8);
		}

		public static string GetText870()
		{
			return StringTable.CachedStrings[870] ?? StringTable.DecodeAndCache(870, 10073, 13);
		}

		/// <summary>
		/// Slots 871 to 876 alternate counts 4 and 5, with starts 10086, 10090, 10095, 10099, 10104
		/// and 10108. GetText877 then begins at 10113.
		/// </summary>
		public static string GetText871()
		{
			return StringTable.CachedStrings[871] ?? StringTable.DecodeAndCache(871, 10086, 4);
		}

		public static string GetText872()
		{
			return StringTable.CachedStrings[872] ?? StringTable.DecodeAndCache(872, 10090, 5);
		}

		public static string GetText873()
		{
			return StringTable.CachedStrings[873] ?? StringTable.DecodeAndCache(873, 10095, 4);
		}

		public static string GetText874()
		{
			return StringTable.CachedStrings[874] ?? StringTable.DecodeAndCache(874, 10099, 5);
		}

		public static string GetText875()
		{
			return StringTable.CachedStrings[875] ?? StringTable.DecodeAndCache(875, 10104, 4);
		}

		public static string GetText876()
		{
			return StringTable.CachedStrings[876] ?? StringTable.DecodeAndCache(876, 10108, 5);
		}

		/// <summary>
		/// Slot 877 passes count 12 from 10113, so GetText878 starts at 10125.
		/// </summary>
		public static string GetText877()
		{
			return StringTable.CachedStrings[877] ?? StringTable.DecodeAndCache(877, 10113, 12);
		}

		/// <summary>
		/// Slot 878 passes count 15 from 10125. 10125 + 15 = 10140, the start of GetText879.
		/// </summary>
		public static string GetText878()
		{
			return StringTable.CachedStrings[878] ?? StringTable.DecodeAndCache(878, 10125, 15);
		}

		public static string GetText879()
		{
			return StringTable.CachedStrings[879] ?? StringTable.DecodeAndCache(879, 10140, 9);
		}

		public static string GetText880()
		{
			return StringTable.CachedStrings[880] ?? StringTable.DecodeAndCache(880, 10149, 13);
		}

		/// <summary>
		/// Slot 881 passes count 14 from 10162. 10162 + 14 = 10176, where GetText882 starts.
		/// </summary>
		public static string GetText881()
		{
			return StringTable.CachedStrings[881] ?? StringTable.DecodeAndCache(881, 10162, 14);
		}

		public static string GetText882()
		{
			return StringTable.CachedStrings[882] ?? StringTable.DecodeAndCache(882, 10176, 13);
		}

		public static string GetText883()
		{
			return StringTable.CachedStrings[883] ?? StringTable.DecodeAndCache(883, 10189, 10);
		}

		public static string GetText884()
		{
			return StringTable.CachedStrings[884] ?? StringTable.DecodeAndCache(884, 10199, 9);
		}

		public static string GetText885()
		{
			return StringTable.CachedStrings[885] ?? StringTable.DecodeAndCache(885, 10208, 11);
		}

		/// <summary>
		/// Slot 886 passes count 4 from 10219, so GetText887 begins at 10223.
		/// </summary>
		public static string GetText886()
		{
			return StringTable.CachedStrings[886] ?? StringTable.DecodeAndCache(886, 10219, 4);
		}

		/// <summary>
		/// Slots 887 and 888 both pass count 5, stepping 10223 → 10228 → 10233.
		/// </summary>
		public static string GetText887()
		{
			return StringTable.CachedStrings[887] ?? StringTable.DecodeAndCache(887, 10223, 5);
		}

		public static string GetText888()
		{
			return StringTable.CachedStrings[888] ?? StringTable.DecodeAndCache(888, 10228, 5);
		}

		public static string GetText889()
		{
			return StringTable.CachedStrings[889] ?? StringTable.DecodeAndCache(889, 10233, 6);
		}

		/// <summary>
		/// Slot 890 passes count 10 from 10239. 10239 + 10 = 10249, the start of GetText891.
		/// </summary>
		public static string GetText890()
		{
			return StringTable.CachedStrings[890] ?? StringTable.DecodeAndCache(890, 10239, 10);
		}

		public static string GetText891()
		{
			return StringTable.CachedStrings[891] ?? StringTable.DecodeAndCache(891, 10249, 8);
		}

		public static string GetText892()
		{
			return StringTable.CachedStrings[892] ?? StringTable.DecodeAndCache(892, 10257, 9);
		}

		public static string GetText893()
		{
			return StringTable.CachedStrings[893] ?? StringTable.DecodeAndCache(893, 10266, 10);
		}

		/// <summary>
		/// Slots 894 and 895 both pass count 4, stepping 10276 → 10280 → 10284.
		/// </summary>
		public static string GetText894()
		{
			return StringTable.CachedStrings[894] ?? StringTable.DecodeAndCache(894, 10276, 4);
		}

		public static string GetText895()
		{
			return StringTable.CachedStrings[895] ?? StringTable.DecodeAndCache(895, 10280, 4);
		}

		public static string GetText896()
		{
			return StringTable.CachedStrings[896] ?? StringTable.DecodeAndCache(896, 10284, 5);
		}

		/// <summary>
		/// Slot 897 passes count 20 from 10289, reaching 10309. Slot 898 then passes count 27,
		/// reaching 10336.
		/// </summary>
		public static string GetText897()
		{
			return StringTable.CachedStrings[897] ?? StringTable.DecodeAndCache(897, 10289, 20);
		}

		public static string GetText898()
		{
			return StringTable.CachedStrings[898] ?? StringTable.DecodeAndCache(898, 10309, 27);
		}

		public static string GetText899()
		{
			return StringTable.CachedStrings[899] ?? StringTable.DecodeAndCache(899, 10336, 8);
		}

		public static string GetText900()
		{
			return StringTable.CachedStrings[900] ?? StringTable.DecodeAndCache(900, 10344, 14);
		}

		public static string GetText901()
		{
			return StringTable.CachedStrings[901] ?? StringTable.DecodeAndCache(901, 10358, 8);
		}

		/// <summary>
		/// GetText902 passes count 30 from 10366. 10366 + 30 = 10396, where GetText903 starts with
		/// count 3.
		/// </summary>
		public static string GetText902()
		{
			return StringTable.CachedStrings[902] ?? StringTable.DecodeAndCache(902, 10366, 30);
		}

		public static string GetText903()
		{
			return StringTable.CachedStrings[903] ?? StringTable.DecodeAndCache(903, 10396, 3);
		}

		public static string GetText904()
		{
			return StringTable.CachedStrings[904] ?? StringTable.DecodeAndCache(904, 10399, 11);
		}

		public static string GetText905()
		{
			return StringTable.CachedStrings[905] ?? StringTable.DecodeAndCache(905, 10410, 10);
		}

		/// <summary>
		/// Slot 906 passes count 1 at 10420, so GetText907 begins at 10421.
		/// </summary>
		public static string GetText906()
		{
			return StringTable.CachedStrings[906] ?? StringTable.DecodeAndCache(906, 10420, 1);
		}

		public static string GetText907()
		{
			return StringTable.CachedStrings[907] ?? StringTable.DecodeAndCache(907, 10421, 4);
		}

		public static string GetText908()
		{
			return StringTable.CachedStrings[908] ?? StringTable.DecodeAndCache(908, 10425, 2);
		}

		public static string GetText909()
		{
			return StringTable.CachedStrings[909] ?? StringTable.DecodeAndCache(909, 10427, 3);
		}

		/// <summary>
		/// Slot 910 passes count 28 from 10430. 10430 + 28 = 10458, the start of GetText911.
		/// </summary>
		public static string GetText910()
		{
			return StringTable.CachedStrings[910] ?? StringTable.DecodeAndCache(910, 10430, 28);
		}

		public static string GetText911()
		{
			return StringTable.CachedStrings[911] ?? StringTable.DecodeAndCache(911, 10458, 10);
		}

		public static string GetText912()
		{
			return StringTable.CachedStrings[912] ?? StringTable.DecodeAndCache(912, 10468, 4);
		}

		public static string GetText913()
		{
			return StringTable.CachedStrings[913] ?? StringTable.DecodeAndCache(913, 10472, 12);
		}

		public static string GetText914()
		{
			return StringTable.CachedStrings[914] ?? StringTable.DecodeAndCache(914, 10484, 6);
		}

		/// <summary>
		/// Slot 915 passes count 18 from 10490, so GetText916 starts at 10508.
		/// </summary>
		public static string GetText915()
		{
			return StringTable.CachedStrings[915] ?? StringTable.DecodeAndCache(915, 10490, 18);
		}

		public static string GetText916()
		{
			return StringTable.CachedStrings[916] ?? StringTable.DecodeAndCache(916, 10508, 9);
		}

		public static string GetText917()
		{
			return StringTable.CachedStrings[917] ?? StringTable.DecodeAndCache(917, 10517, 8);
		}

		public static string GetText918()
		{
			return StringTable.CachedStrings[918] ?? StringTable.DecodeAndCache(918, 10525, 14);
		}

		public static string GetText919()
		{
			return StringTable.CachedStrings[919] ?? StringTable.DecodeAndCache(919, 10539, 3);
		}

		public static string GetText920()
		{
			return StringTable.CachedStrings[920] ?? StringTable.DecodeAndCache(920, 10542, 13);
		}

		/// <summary>
		/// GetText921 passes count 60 from 10555, ending at 10615, where GetText922 starts with
		/// count 17.
		/// </summary>
		public static string GetText921()
		{
			return StringTable.CachedStrings[921] ?? StringTable.DecodeAndCache(921, 10555, 60);
		}

		public static string GetText922()
		{
			return StringTable.CachedStrings[922] ?? StringTable.DecodeAndCache(922, 10615, 17);
		}

		/// <summary>
		/// Slot 923 passes count 29 from 10632. 10632 + 29 = 10661.
		/// </summary>
		public static string GetText923()
		{
			return StringTable.CachedStrings[923] ?? StringTable.DecodeAndCache(923, 10632, 29);
		}

		/// <summary>
		/// Slot 924 is the last count-1 slot in the file. It starts at 10661, and GetText925 begins
		/// at 10662.
		/// </summary>
		public static string GetText924()
		{
			return StringTable.CachedStrings[924] ?? StringTable.DecodeAndCache(924, 10661, 1);
		}

		/// <summary>
		/// Slot 925 passes count 53 from 10662. 10662 + 53 = 10715, the start of GetText926.
		/// </summary>
		public static string GetText925()
		{
			return StringTable.CachedStrings[925] ?? StringTable.DecodeAndCache(925, 10662, 53);
		}

		public static string GetText926()
		{
			return StringTable.CachedStrings[926] ?? StringTable.DecodeAndCache(926, 10715, 4);
		}

		public static string GetText927()
		{
			return StringTable.CachedStrings[927] ?? StringTable.DecodeAndCache(927, 10719, 18);
		}

		public static string GetText928()
		{
			return StringTable.CachedStrings[928] ?? StringTable.DecodeAndCache(928, 10737, 10);
		}

		/// <summary>
		/// Slot 929 passes count 4 from 10747, reaching 10751. Slot 930 then passes count 3,
		/// reaching 10754.
		/// </summary>
		public static string GetText929()
		{
			return StringTable.CachedStrings[929] ?? StringTable.DecodeAndCache(929, 10747, 4);
		}

		public static string GetText930()
		{
			return StringTable.CachedStrings[930] ?? StringTable.DecodeAndCache(930, 10751, 3);
		}

		/// <summary>
		/// Slot 931 passes count 2 from 10754, so GetText932 begins at 10756.
		/// </summary>
		public static string GetText931()
		{
			return StringTable.CachedStrings[931] ?? StringTable.DecodeAndCache(931, 10754, 2);
		}

		public static string GetText932()
		{
			return StringTable.CachedStrings[932] ?? StringTable.DecodeAndCache(932, 10756, 7);
		}

		public static string GetText933()
		{
			return StringTable.CachedStrings[933] ?? StringTable.DecodeAndCache(933, 10763, 4);
		}

		public static string GetText934()
		{
			return StringTable.CachedStrings[934] ?? StringTable.DecodeAndCache(934, 10767, 3);
		}

		public static string GetText935()
		{
			return StringTable.CachedStrings[935] ?? StringTable.DecodeAndCache(935, 10770, 5);
		}

		/// <summary>
		/// Slot 936 passes count 3 from 10775, so GetText937 starts at 10778.
		/// </summary>
		public static string GetText936()
		{
			return StringTable.CachedStrings[936] ?? StringTable.DecodeAndCache(936, 10775, 3);
		}

		/// <summary>
		/// Slots 937 and 938 both pass count 4, stepping 10778 → 10782 → 10786.
		/// </summary>
		public static string GetText937()
		{
			return StringTable.CachedStrings[937] ?? StringTable.DecodeAndCache(937, 10778, 4);
		}

		public static string GetText938()
		{
			return StringTable.CachedStrings[938] ?? StringTable.DecodeAndCache(938, 10782, 4);
		}

		public static string GetText939()
		{
			return StringTable.CachedStrings[939] ?? StringTable.DecodeAndCache(939, 10786, 10);
		}

		public static string GetText940()
		{
			return StringTable.CachedStrings[940] ?? StringTable.DecodeAndCache(940, 10796, 4);
		}

		/// <summary>
		/// Slot 941 passes count 17 from 10800. 10800 + 17 = 10817, the start of GetText942.
		/// </summary>
		public static string GetText941()
		{
			return StringTable.CachedStrings[941] ?? StringTable.DecodeAndCache(941, 10800, 17);
		}

		public static string GetText942()
		{
			return StringTable.CachedStrings[942] ?? StringTable.DecodeAndCache(942, 10817, 7);
		}

		public static string GetText943()
		{
			return StringTable.CachedStrings[943] ?? StringTable.DecodeAndCache(943, 10824, 6);
		}

		public static string GetText944()
		{
			return StringTable.CachedStrings[944] ?? StringTable.DecodeAndCache(944, 10830, 14);
		}

		public static string GetText945()
		{
			return StringTable.CachedStrings[945] ?? StringTable.DecodeAndCache(945, 10844, 7);
		}

		public static string GetText946()
		{
			return StringTable.CachedStrings[946] ?? StringTable.DecodeAndCache(946, 10851, 15);
		}

		public static string GetText947()
		{
			return StringTable.CachedStrings[947] ?? StringTable.DecodeAndCache(947, 10866, 11);
		}

		/// <summary>
		/// Slot 948 passes count 19 from 10877. 10877 + 19 = 10896, where GetText949 begins.
		/// </summary>
		public static string GetText948()
		{
			return StringTable.CachedStrings[948] ?? StringTable.DecodeAndCache(948, 10877, 19);
		}

		public static string GetText949()
		{
			return StringTable.CachedStrings[949] ?? StringTable.DecodeAndCache(949, 10896, 7);
		}

		/// <summary>
		/// Slots 950 and 951 pass count 8, stepping 10903 → 10911 → 10919. Slots 952 and 953 then
		/// pass count 7, stepping on to 10926 and 10933.
		/// </summary>
		public static string GetText950()
		{
			return StringTable.CachedStrings[950] ?? StringTable.DecodeAndCache(950, 10903, 8);
		}

		public static string GetText951()
		{
			return StringTable.CachedStrings[951] ?? StringTable.DecodeAndCache(951, 10911, 8);
		}

		public static string GetText952()
		{
			return StringTable.CachedStrings[952] ?? StringTable.DecodeAndCache(952, 10919, 7);
		}

		public static string GetText953()
		{
			return StringTable.CachedStrings[953] ?? StringTable.DecodeAndCache(953, 10926, 7);
		}

		/// <summary>
		/// Slots 954 and 955 both pass count 8, stepping 10933 → 10941 → 10949.
		/// </summary>
		public static string GetText954()
		{
			return StringTable.CachedStrings[954] ?? StringTable.DecodeAndCache(954, 10933, 8);
		}

		public static string GetText955()
		{
			return StringTable.CachedStrings[955] ?? StringTable.DecodeAndCache(955, 10941, 8);
		}

		public static string GetText956()
		{
			return StringTable.CachedStrings[956] ?? StringTable.DecodeAndCache(956, 10949, 6);
		}

		public static string GetText957()
		{
			return StringTable.CachedStrings[957] ?? StringTable.DecodeAndCache(957, 10955, 14);
		}

		public static string GetText958()
		{
			return StringTable.CachedStrings[958] ?? StringTable.DecodeAndCache(958, 10969, 13);
		}

		/// <summary>
		/// Slot 959 passes count 21 from 10982. 10982 + 21 = 11003, the start of GetText960.
		/// </summary>
		public static string GetText959()
		{
			return StringTable.CachedStrings[959] ?? StringTable.DecodeAndCache(959, 10982, 21);
		}

		public static string GetText960()
		{
			return StringTable.CachedStrings[960] ?? StringTable.DecodeAndCache(960, 11003, 14);
		}

		public static string GetText961()
		{
			return StringTable.CachedStrings[961] ?? StringTable.DecodeAndCache(961, 11017, 10);
		}

		public static string GetText962()
		{
			return StringTable.CachedStrings[962] ?? StringTable.DecodeAndCache(962, 11027, 18);
		}

		/// <summary>
		/// From GetText963 the counts come in short–long pairs: 8 + 16, 7 + 15, 7 + 15, 8 + 16.
		/// Slots 963 to 970 therefore span 24 + 22 + 22 + 24 = 92, taking 11045 to 11137.
		/// </summary>
		public static string GetText963()
		{
			return StringTable.CachedStrings[963] ?? StringTable.DecodeAndCache(963, 11045, 8);
		}

		public static string GetText964()
		{
			return StringTable.CachedStrings[964] ?? StringTable.DecodeAndCache(964, 11053, 16);
		}

		public static string GetText965()
		{
			return StringTable.CachedStrings[965] ?? StringTable.DecodeAndCache(965, 11069, 7);
		}

		public static string GetText966()
		{
			return StringTable.CachedStrings[966] ?? StringTable.DecodeAndCache(966, 11076, 15);
		}

		public static string GetText967()
		{
			return StringTable.CachedStrings[967] ?? StringTable.DecodeAndCache(967, 11091, 7);
		}

		public static string GetText968()
		{
			return StringTable.CachedStrings[968] ?? StringTable.DecodeAndCache(968, 11098, 15);
		}

		public static string GetText969()
		{
			return StringTable.CachedStrings[969] ?? StringTable.DecodeAndCache(969, 11113, 8);
		}

		public static string GetText970()
		{
			return StringTable.CachedStrings[970] ?? StringTable.DecodeAndCache(970, 11121, 16);
		}

		/// <summary>
		/// Slot 971 passes count 17, and slots 972 and 973 pass count 18, stepping 11137 → 11154 →
		/// 11172 → 11190.
		/// </summary>
		public static string GetText971()
		{
			return StringTable.CachedStrings[971] ?? StringTable.DecodeAndCache(971, 11137, 17);
		}

		public static string GetText972()
		{
			return StringTable.CachedStrings[972] ?? StringTable.DecodeAndCache(972, 11154, 18);
		}

		public static string GetText973()
		{
			return StringTable.CachedStrings[973] ?? StringTable.DecodeAndCache(973, 11172, 18);
		}

		public static string GetText974()
		{
			return StringTable.CachedStrings[974] ?? StringTable.DecodeAndCache(974, 11190, 11);
		}

		public static string GetText975()
		{
			return StringTable.CachedStrings[975] ?? StringTable.DecodeAndCache(975, 11201, 19);
		}

		/// <summary>
		/// Slots 976 to 983 repeat the pair 8 + 16 four times. 11220 + 4 × 24 = 11316 is where
		/// GetText984 starts.
		/// </summary>
		public static string GetText976()
		{
			return StringTable.CachedStrings[976] ?? StringTable.DecodeAndCache(976, 11220, 8);
		}

		public static string GetText977()
		{
			return StringTable.CachedStrings[977] ?? StringTable.DecodeAndCache(977, 11228, 16);
		}

		public static string GetText978()
		{
			return StringTable.CachedStrings[978] ?? StringTable.DecodeAndCache(978, 11244, 8);
		}

		public static string GetText979()
		{
			return StringTable.CachedStrings[979] ?? StringTable.DecodeAndCache(979, 11252, 16);
		}

		public static string GetText980()
		{
			return StringTable.CachedStrings[980] ?? StringTable.DecodeAndCache(980, 11268, 8);
		}

		public static string GetText981()
		{
			return StringTable.CachedStrings[981] ?? StringTable.DecodeAndCache(981, 11276, 16);
		}

		public static string GetText982()
		{
			return StringTable.CachedStrings[982] ?? StringTable.DecodeAndCache(982, 11292, 8);
		}

		public static string GetText983()
		{
			return StringTable.CachedStrings[983] ?? StringTable.DecodeAndCache(983, 11300, 16);
		}

		/// <summary>
		/// Slots 984 and 985 pass 9 and 17, another short–long pair. 11316 + 26 = 11342.
		/// </summary>
		public static string GetText984()
		{
			return StringTable.CachedStrings[984] ?? StringTable.DecodeAndCache(984, 11316, 9);
		}

		public static string GetText985()
		{
			return StringTable.CachedStrings[985] ?? StringTable.DecodeAndCache(985, 11325, 17);
		}

		/// <summary>
		/// Slot 986 passes count 16 from 11342. Slot 987 passes count 6 from 11358, ending at
		/// 11364.
		/// </summary>
		public static string GetText986()
		{
			return StringTable.CachedStrings[986] ?? StringTable.DecodeAndCache(986, 11342, 16);
		}

		public static string GetText987()
		{
			return StringTable.CachedStrings[987] ?? StringTable.DecodeAndCache(987, 11358, 6);
		}

		public static string GetText988()
		{
			return StringTable.CachedStrings[988] ?? StringTable.DecodeAndCache(988, 11364, 14);
		}

		public static string GetText989()
		{
			return StringTable.CachedStrings[989] ?? StringTable.DecodeAndCache(989, 11378, 10);
		}

		/// <summary>
		/// Slot 990 passes count 18 from 11388. 11388 + 18 = 11406, the start of the next pair
		/// block.
		/// </summary>
		public static string GetText990()
		{
			return StringTable.CachedStrings[990] ?? StringTable.DecodeAndCache(990, 11388, 18);
		}

		/// <summary>
		/// Slots 991 to 998 again repeat 8 + 16 four times. 11406 + 96 = 11502 is the start of
		/// GetText999.
		/// </summary>
		public static string GetText991()
		{
			return StringTable.CachedStrings[991] ?? StringTable.DecodeAndCache(991, 11406, 8);
		}

		public static string GetText992()
		{
			return StringTable.CachedStrings[992] ?? StringTable.DecodeAndCache(992, 11414, 16);
		}

		public static string GetText993()
		{
			return StringTable.CachedStrings[993] ?? StringTable.DecodeAndCache(993, 11430, 8);
		}

		public static string GetText994()
		{
			return StringTable.CachedStrings[994] ?? StringTable.DecodeAndCache(994, 11438, 16);
		}

		public static string GetText995()
		{
			return StringTable.CachedStrings[995] ?? StringTable.DecodeAndCache(995, 11454, 8);
		}

		public static string GetText996()
		{
			return StringTable.CachedStrings[996] ?? StringTable.DecodeAndCache(996, 11462, 16);
		}

		public static string GetText997()
		{
			return StringTable.CachedStrings[997] ?? StringTable.DecodeAndCache(997, 11478, 8);
		}

		public static string GetText998()
		{
			return StringTable.CachedStrings[998] ?? StringTable.DecodeAndCache(998, 11486, 16);
		}

		/// <summary>
		/// Slots 999, 1000 and 1001 pass counts 21, 26 and 27, stepping 11502 → 11523 → 11549 →
		/// 11576.
		/// </summary>
		public static string GetText999()
		{
			return StringTable.CachedStrings[999] ?? StringTable.DecodeAndCache(999, 11502, 21);
		}

		public static string GetText1000()
		{
			return StringTable.CachedStrings[1000] ?? StringTable.DecodeAndCache(1000, 11523, 26);
		}

		public static string GetText1001()
		{
			return StringTable.CachedStrings[1001] ?? StringTable.DecodeAndCache(1001, 11549, 27);
		}

		public static string GetText1002()
		{
			return StringTable.CachedStrings[1002] ?? StringTable.DecodeAndCache(1002, 11576, 16);
		}

		/// <summary>
		/// Slot 1003 passes count 24 from 11592. 11592 + 24 = 11616.
		/// </summary>
		public static string GetText1003()
		{
			return StringTable.CachedStrings[1003] ?? StringTable.DecodeAndCache(1003, 11592, 24);
		}

		/// <summary>
		/// Slots 1004 and 1005 both pass count 15, stepping 11616 → 11631 → 11646.
		/// </summary>
		public static string GetText1004()
		{
			return StringTable.CachedStrings[1004] ?? StringTable.DecodeAndCache(1004, 11616, 15);
		}

		public static string GetText1005()
		{
			return StringTable.CachedStrings[1005] ?? StringTable.DecodeAndCache(1005, 11631, 15);
		}

		public static string GetText1006()
		{
			return StringTable.CachedStrings[1006] ?? StringTable.DecodeAndCache(1006, 11646, 11);
		}

		public static string GetText1007()
		{
			return StringTable.CachedStrings[1007] ?? StringTable.DecodeAndCache(1007, 11657, 19);
		}

		/// <summary>
		/// Slots 1008 to 1017 pass counts 8, 16, 7, 15, 7, 15, 8, 16, 8 and 16. The five pairs sum
		/// to 116, so they take 11676 to 11792.
		/// </summary>
		public static string GetText1008()
		{
			return StringTable.CachedStrings[1008] ?? StringTable.DecodeAndCache(1008, 11676, 8);
		}

		public static string GetText1009()
		{
			return StringTable.CachedStrings[1009] ?? StringTable.DecodeAndCache(1009, 11684, 16);
		}

		public static string GetText1010()
		{
			return StringTable.CachedStrings[1010] ?? StringTable.DecodeAndCache(1010, 11700, 7);
		}

		public static string GetText1011()
		{
			return StringTable.CachedStrings[1011] ?? StringTable.DecodeAndCache(1011, 11707, 15);
		}

		public static string GetText1012()
		{
			return StringTable.CachedStrings[1012] ?? StringTable.DecodeAndCache(1012, 11722, 7);
		}

		public static string GetText1013()
		{
			return StringTable.CachedStrings[1013] ?? StringTable.DecodeAndCache(1013, 11729, 15);
		}

		public static string GetText1014()
		{
			return StringTable.CachedStrings[1014] ?? StringTable.DecodeAndCache(1014, 11744, 8);
		}

		public static string GetText1015()
		{
			return StringTable.CachedStrings[1015] ?? StringTable.DecodeAndCache(1015, 11752, 16);
		}

		public static string GetText1016()
		{
			return StringTable.CachedStrings[1016] ?? StringTable.DecodeAndCache(1016, 11768, 8);
		}

		public static string GetText1017()
		{
			return StringTable.CachedStrings[1017] ?? StringTable.DecodeAndCache(1017, 11776, 16);
		}

		/// <summary>
		/// Slots 1018 and 1019 pass 9 and 17. 11792 + 26 = 11818, the start of GetText1020.
		/// </summary>
		public static string GetText1018()
		{
			return StringTable.CachedStrings[1018] ?? StringTable.DecodeAndCache(1018, 11792, 9);
		}

		public static string GetText1019()
		{
			return StringTable.CachedStrings[1019] ?? StringTable.DecodeAndCache(1019, 11801, 17);
		}

		/// <summary>
		/// Slots 1020 and 1021 pass 7 and 15. 11818 + 22 = 11840.
		/// </summary>
		public static string GetText1020()
		{
			return StringTable.CachedStrings[1020] ?? StringTable.DecodeAndCache(1020, 11818, 7);
		}

		public static string GetText1021()
		{
			return StringTable.CachedStrings[1021] ?? StringTable.DecodeAndCache(1021, 11825, 15);
		}

		/// <summary>
		/// Slots 1022 to 1033 repeat 8 + 16 six times. 11840 + 6 × 24 = 11984 is the start of
		/// GetText1034.
		/// </summary>
		public static string GetText1022()
		{
			return StringTable.CachedStrings[1022] ?? StringTable.DecodeAndCache(1022, 11840, 8);
		}

		public static string GetText1023()
		{
			return StringTable.CachedStrings[1023] ?? StringTable.DecodeAndCache(1023, 11848, 16);
		}

		public static string GetText1024()
		{
			return StringTable.CachedStrings[1024] ?? StringTable.DecodeAndCache(1024, 11864, 8);
		}

		public static string GetText1025()
		{
			return StringTable.CachedStrings[1025] ?? StringTable.DecodeAndCache(1025, 11872, 16);
		}

		public static string GetText1026()
		{
			return StringTable.CachedStrings[1026] ?? StringTable.DecodeAndCache(1026, 11888, 8);
		}

		public static string GetText1027()
		{
			return StringTable.CachedStrings[1027] ?? StringTable.DecodeAndCache(1027, 11896, 16);
		}

		public static string GetText1028()
		{
			return StringTable.CachedStrings[1028] ?? StringTable.DecodeAndCache(1028, 11912, 8);
		}

		public static string GetText1029()
		{
			return StringTable.CachedStrings[1029] ?? StringTable.DecodeAndCache(1029, 11920, 16);
		}

		public static string GetText1030()
		{
			return StringTable.CachedStrings[1030] ?? StringTable.DecodeAndCache(1030, 11936, 8);
		}

		public static string GetText1031()
		{
			return StringTable.CachedStrings[1031] ?? StringTable.DecodeAndCache(1031, 11944, 16);
		}

		public static string GetText1032()
		{
			return StringTable.CachedStrings[1032] ?? StringTable.DecodeAndCache(1032, 11960, 8);
		}

		public static string GetText1033()
		{
			return StringTable.CachedStrings[1033] ?? StringTable.DecodeAndCache(1033, 11968, 16);
		}

		/// <summary>
		/// Slots 1034 to 1037 use the longer pair 10 + 18 twice. 11984 + 56 = 12040.
		/// </summary>
		public static string GetText1034()
		{
			return StringTable.CachedStrings[1034] ?? StringTable.DecodeAndCache(1034, 11984, 10);
		}

		public static string GetText1035()
		{
			return StringTable.CachedStrings[1035] ?? StringTable.DecodeAndCache(1035, 11994, 18);
		}

		public static string GetText1036()
		{
			return StringTable.CachedStrings[1036] ?? StringTable.DecodeAndCache(1036, 12012, 10);
		}

		public static string GetText1037()
		{
			return StringTable.CachedStrings[1037] ?? StringTable.DecodeAndCache(1037, 12022, 18);
		}

		/// <summary>
		/// Slots 1038 to 1045 return to 8 + 16, four times. 12040 + 96 = 12136.
		/// </summary>
		public static string GetText1038()
		{
			return StringTable.CachedStrings[1038] ?? StringTable.DecodeAndCache(1038, 12040, 8);
		}

		public static string GetText1039()
		{
			return StringTable.CachedStrings[1039] ?? StringTable.DecodeAndCache(1039, 12048, 16);
		}

		public static string GetText1040()
		{
			return StringTable.CachedStrings[1040] ?? StringTable.DecodeAndCache(1040, 12064, 8);
		}

		public static string GetText1041()
		{
			return StringTable.CachedStrings[1041] ?? StringTable.DecodeAndCache(1041, 12072, 16);
		}

		public static string GetText1042()
		{
			return StringTable.CachedStrings[1042] ?? StringTable.DecodeAndCache(1042, 12088, 8);
		}

		public static string GetText1043()
		{
			return StringTable.CachedStrings[1043] ?? StringTable.DecodeAndCache(1043, 12096, 16);
		}

		public static string GetText1044()
		{
			return StringTable.CachedStrings[1044] ?? StringTable.DecodeAndCache(1044, 12112, 8);
		}

		public static string GetText1045()
		{
			return StringTable.CachedStrings[1045] ?? StringTable.DecodeAndCache(1045, 12120, 16);
		}

		/// <summary>
		/// Slots 1046 to 1053 each pass count 8, with starts 12136 through 12192. 12136 + 8 × 8 =
		/// 12200 starts GetText1054.
		/// </summary>
		public static string GetText1046()
		{
			return StringTable.CachedStrings[1046] ?? StringTable.DecodeAndCache(1046, 12136, 8);
		}

		public static string GetText1047()
		{
			return StringTable.CachedStrings[1047] ?? StringTable.DecodeAndCache(1047, 12144, 8);
		}

		public static string GetText1048()
		{
			return StringTable.CachedStrings[1048] ?? StringTable.DecodeAndCache(1048, 12152, 8);
		}

		public static string GetText1049()
		{
			return StringTable.CachedStrings[1049] ?? StringTable.DecodeAndCache(1049, 12160, 8);
		}

		public static string GetText1050()
		{
			return StringTable.CachedStrings[1050] ?? StringTable.DecodeAndCache(1050, 12168, 8);
		}

		public static string GetText1051()
		{
			return StringTable.CachedStrings[1051] ?? StringTable.DecodeAndCache(1051, 12176, 8);
		}

		public static string GetText1052()
		{
			return StringTable.CachedStrings[1052] ?? StringTable.DecodeAndCache(1052, 12184, 8);
		}

		public static string GetText1053()
		{
			return StringTable.CachedStrings[1053] ?? StringTable.DecodeAndCache(1053, 12192, 8);
		}

		/// <summary>
		/// Slots 1054, 1055 and 1056 pass counts 19, 22 and 18. 12200 + 59 = 12259, the start of
		/// GetText1057.
		/// </summary>
		public static string GetText1054()
		{
			return StringTable.CachedStrings[1054] ?? StringTable.DecodeAndCache(1054, 12200, 19);
		}

		public static string GetText1055()
		{
			return StringTable.CachedStrings[1055] ?? StringTable.DecodeAndCache(1055, 12219, 22);
		}

		public static string GetText1056()
		{
			return StringTable.CachedStrings[1056] ?? StringTable.DecodeAndCache(1056, 12241, 18);
		}

		public static string GetText1057()
		{
			return StringTable.CachedStrings[1057] ?? StringTable.DecodeAndCache(1057, 12259, 7);
		}

		/// <summary>
		/// Slots 1058, 1059 and 1060 each pass count 6, stepping 12266 → 12272 → 12278 → 12284.
		/// </summary>
		public static string GetText1058()
		{
			return StringTable.CachedStrings[1058] ?? StringTable.DecodeAndCache(1058, 12266, 6);
		}

		public static string GetText1059()
		{
			return StringTable.CachedStrings[1059] ?? StringTable.DecodeAndCache(1059, 12272, 6);
		}

		public static string GetText1060()
		{
			return StringTable.CachedStrings[1060] ?? StringTable.DecodeAndCache(1060, 12278, 6);
		}

		public static string GetText1061()
		{
			return StringTable.CachedStrings[1061] ?? StringTable.DecodeAndCache(1061, 12284, 7);
		}

		public static string GetText1062()
		{
			return StringTable.CachedStrings[1062] ?? StringTable.DecodeAndCache(1062, 12291, 6);
		}

		public static string GetText1063()
		{
			return StringTable.CachedStrings[1063] ?? StringTable.DecodeAndCache(1063, 12297, 6);
		}

		/// <summary>
		/// Slot 1064 passes count 12 from 12303, reaching 12315. Slot 1065 then passes count 11,
		/// reaching 12326.
		/// </summary>
		public static string GetText1064()
		{
			return StringTable.CachedStrings[1064] ?? StringTable.DecodeAndCache(1064, 12303, 12);
		}

		public static string GetText1065()
		{
			return StringTable.CachedStrings[1065] ?? StringTable.DecodeAndCache(1065, 12315, 11);
		}

		/// <summary>
		/// Slots 1066 and 1067 both pass count 13, stepping 12326 → 12339 → 12352.
		/// </summary>
		public static string GetText1066()
		{
			return StringTable.CachedStrings[1066] ?? StringTable.DecodeAndCache(1066, 12326, 13);
		}

		public static string GetText1067()
		{
			return StringTable.CachedStrings[1067] ?? StringTable.DecodeAndCache(1067, 12339, 13);
		}

		public static string GetText1068()
		{
			return StringTable.CachedStrings[1068] ?? StringTable.DecodeAndCache(1068, 12352, 9);
		}

		public static string GetText1069()
		{
			return StringTable.CachedStrings[1069] ?? StringTable.DecodeAndCache(1069, 12361, 6);
		}

		public static string GetText1070()
		{
			return StringTable.CachedStrings[1070] ?? StringTable.DecodeAndCache(1070, 12367, 7);
		}

		public static string GetText1071()
		{
			return StringTable.CachedStrings[1071] ?? StringTable.DecodeAndCache(1071, 12374, 6);
		}

		public static string GetText1072()
		{
			return StringTable.CachedStrings[1072] ?? StringTable.DecodeAndCache(1072, 12380, 9);
		}

		public static string GetText1073()
		{
			return StringTable.CachedStrings[1073] ?? StringTable.DecodeAndCache(1073, 12389, 7);
		}

		public static string GetText1074()
		{
			return StringTable.CachedStrings[1074] ?? StringTable.DecodeAndCache(1074, 12396, 7);
		}

		public static string GetText1075()
		{
			return StringTable.CachedStrings[1075] ?? StringTable.DecodeAndCache(1075, 12403, 9);
		}

		public static string GetText1076()
		{
			return StringTable.CachedStrings[1076] ?? StringTable.DecodeAndCache(1076, 12412, 8);
		}

		public static string GetText1077()
		{
			return StringTable.CachedStrings[1077] ?? StringTable.DecodeAndCache(1077, 12420, 5);
		}

		public static string GetText1078()
		{
			return StringTable.CachedStrings[1078] ?? StringTable.DecodeAndCache(1078, 12425, 4);
		}

		public static string GetText1079()
		{
			return StringTable.CachedStrings[1079] ?? StringTable.DecodeAndCache(1079, 12429, 8);
		}

		public static string GetText1080()
		{
			return StringTable.CachedStrings[1080] ?? StringTable.DecodeAndCache(1080, 12437, 5);
		}

		/// <summary>
		/// GetText1081 passes count 149 from 12442. 12442 + 149 = 12591, where GetText1082 starts
		/// with count 62.
		/// </summary>
		public static string GetText1081()
		{
			return StringTable.CachedStrings[1081] ?? StringTable.DecodeAndCache(1081, 12442, 149);
		}

		public static string GetText1082()
		{
			return StringTable.CachedStrings[1082] ?? StringTable.DecodeAndCache(1082, 12591, 62);
		}

		/// <summary>
		/// Slot 1083 passes count 20 from 12653, reaching 12673. Slot 1084 then passes count 18,
		/// reaching 12691.
		/// </summary>
		public static string GetText1083()
		{
			return StringTable.CachedStrings[1083] ?? StringTable.DecodeAndCache(1083, 12653, 20);
		}

		public static string GetText1084()
		{
			return StringTable.CachedStrings[1084] ?? StringTable.DecodeAndCache(1084, 12673, 18);
		}

		public static string GetText1085()
		{
			return StringTable.CachedStrings[1085] ?? StringTable.DecodeAndCache(1085, 12691, 5);
		}

		public static string GetText1086()
		{
			return StringTable.CachedStrings[1086] ?? StringTable.DecodeAndCache(1086, 12696, 6);
		}

		public static string GetText1087()
		{
			return StringTable.CachedStrings[1087] ?? StringTable.DecodeAndCache(1087, 12702, 5);
		}

		/// <summary>
		/// GetText1088 is the last slot of the contiguous run. 12707 + 12 = 12719 closes it, so the
		/// 359 slots from 730 to 1088 together span 12719 − 7297 = 5422.
		/// </summary>
		public static string GetText1088()
		{
			return StringTable.CachedStrings[1088] ?? StringTable.DecodeAndCache(1088, 12707, 12);
		}

		/// <summary>
		/// GetText1097 opens the second group, where the numbering jumps from 1088 to 1097. Every
		/// call from here to the end of the file passes the same start, 31236, and count 0, so only
		/// the slot number differs.
		/// </summary>
		public static string GetText1097()
		{
			// Start 31236 does not equal 12719, the previous start plus count, so these calls do
			// not extend the chain above. Because the count is zero, start plus count stays at
			// 31236 for every one of them.
			return StringTable.CachedStrings[1097] ?? StringTable.DecodeAndCache(1097, 31236, 0);
		}

		/// <summary>
		/// Slot 1102 follows 1097 directly in this file. As in every accessor here, its slot number
		/// matches in the name, the index and the first argument.
		/// </summary>
		public static string GetText1102()
		{
			return StringTable.CachedStrings[1102] ?? StringTable.DecodeAndCache(1102, 31236, 0);
		}

		/// <summary>
		/// From 1117 to 1125 the slot numbers are consecutive again, and each of these calls
		/// differs only in the slot number.
		/// </summary>
		public static string GetText1117()
		{
			return StringTable.CachedStrings[1117] ?? StringTable.DecodeAndCache(1117, 31236, 0);
		}

		public static string GetText1118()
		{
			return StringTable.CachedStrings[1118] ?? StringTable.DecodeAndCache(1118, 31236, 0);
		}

		public static string GetText1119()
		{
			return StringTable.CachedStrings[1119] ?? StringTable.DecodeAndCache(1119, 31236, 0);
		}

		public static string GetText1120()
		{
			return StringTable.CachedStrings[1120] ?? StringTable.DecodeAndCache(1120, 31236, 0);
		}

		public static string GetText1121()
		{
			return StringTable.CachedStrings[1121] ?? StringTable.DecodeAndCache(1121, 31236, 0);
		}

		public static string GetText1122()
		{
			return StringTable.CachedStrings[1122] ?? StringTable.DecodeAndCache(1122, 31236, 0);
		}

		public static string GetText1123()
		{
			return StringTable.CachedStrings[1123] ?? StringTable.DecodeAndCache(1123, 31236, 0);
		}

		public static string GetText1124()
		{
			return StringTable.CachedStrings[1124] ?? StringTable.DecodeAndCache(1124, 31236, 0);
		}

		public static string GetText1125()
		{
			return StringTable.CachedStrings[1125] ?? StringTable.DecodeAndCache(1125, 31236, 0);
		}

		/// <summary>
		/// Slots 1127, 1128 and 1129 resume after 1125, each passing 31236 and 0.
		/// </summary>
		public static string GetText1127()
		{
			return StringTable.CachedStrings[1127] ?? StringTable.DecodeAndCache(1127, 31236, 0);
		}

		public static string GetText1128()
		{
			return StringTable.CachedStrings[1128] ?? StringTable.DecodeAndCache(1128, 31236, 0);
		}

		public static string GetText1129()
		{
			return StringTable.CachedStrings[1129] ?? StringTable.DecodeAndCache(1129, 31236, 0);
		}

		/// <summary>
		/// Slot 1140 follows 1129, and slots 1183 to 1186 come next, all with the same start and
		/// zero count.
		/// </summary>
		public static string GetText1140()
		{
			return StringTable.CachedStrings[1140] ?? StringTable.DecodeAndCache(1140, 31236, 0);
		}

		public static string GetText1183()
		{
			return StringTable.CachedStrings[1183] ?? StringTable.DecodeAndCache(1183, 31236, 0);
		}

		public static string GetText1184()
		{
			return StringTable.CachedStrings[1184] ?? StringTable.DecodeAndCache(1184, 31236, 0);
		}

		public static string GetText1185()
		{
			return StringTable.CachedStrings[1185] ?? StringTable.DecodeAndCache(1185, 31236, 0);
		}

		public static string GetText1186()
		{
			return StringTable.CachedStrings[1186] ?? StringTable.DecodeAndCache(1186, 31236, 0);
		}

		/// <summary>
		/// Slots 1194 and 1199 stand alone, and slots 1201 to 1204 and 1206 to 1222 follow in two
		/// consecutive runs.
		/// </summary>
		public static string GetText1194()
		{
			return StringTable.CachedStrings[1194] ?? StringTable.DecodeAndCache(1194, 31236, 0);
		}

		public static string GetText1199()
		{
			return StringTable.CachedStrings[1199] ?? StringTable.DecodeAndCache(1199, 31236, 0);
		}

		public static string GetText1201()
		{
			return StringTable.CachedStrings[1201] ?? StringTable.DecodeAndCache(1201, 31236, 0);
		}

		public static string GetText1202()
		{
			return StringTable.CachedStrings[1202] ?? StringTable.DecodeAndCache(1202, 31236, 0);
		}

		public static string GetText1203()
		{
			return StringTable.CachedStrings[1203] ?? StringTable.DecodeAndCache(1203, 31236, 0);
		}

		public static string GetText1204()
		{
			return StringTable.CachedStrings[1204] ?? StringTable.DecodeAndCache(1204, 31236, 0);
		}

		public static string GetText1206()
		{
			return StringTable.CachedStrings[1206] ?? StringTable.DecodeAndCache(1206, 31236, 0);
		}

		public static string GetText1207()
		{
			return StringTable.CachedStrings[1207] ?? StringTable.DecodeAndCache(1207, 31236, 0);
		}

		public static string GetText1208()
		{
			return StringTable.CachedStrings[1208] ?? StringTable.DecodeAndCache(1208, 31236, 0);
		}

		public static string GetText1209()
		{
			return StringTable.CachedStrings[1209] ?? StringTable.DecodeAndCache(1209, 31236, 0);
		}

		public static string GetText1210()
		{
			return StringTable.CachedStrings[1210] ?? StringTable.DecodeAndCache(1210, 31236, 0);
		}

		public static string GetText1211()
		{
			return StringTable.CachedStrings[1211] ?? StringTable.DecodeAndCache(1211, 31236, 0);
		}

		public static string GetText1212()
		{
			return StringTable.CachedStrings[1212] ?? StringTable.DecodeAndCache(1212, 31236, 0);
		}

		public static string GetText1213()
		{
			return StringTable.CachedStrings[1213] ?? StringTable.DecodeAndCache(1213, 31236, 0);
		}

		public static string GetText1214()
		{
			return StringTable.CachedStrings[1214] ?? StringTable.DecodeAndCache(1214, 31236, 0);
		}

		public static string GetText1215()
		{
			return StringTable.CachedStrings[1215] ?? StringTable.DecodeAndCache(1215, 31236, 0);
		}

		public static string GetText1216()
		{
			return StringTable.CachedStrings[1216] ?? StringTable.DecodeAndCache(1216, 31236, 0);
		}

		public static string GetText1217()
		{
			return StringTable.CachedStrings[1217] ?? StringTable.DecodeAndCache(1217, 31236, 0);
		}

		public static string GetText1218()
		{
			return StringTable.CachedStrings[1218] ?? StringTable.DecodeAndCache(1218, 31236, 0);
		}

		public static string GetText1219()
		{
			return StringTable.CachedStrings[1219] ?? StringTable.DecodeAndCache(1219, 31236, 0);
		}

		public static string GetText1220()
		{
			return StringTable.CachedStrings[1220] ?? StringTable.DecodeAndCache(1220, 31236, 0);
		}

		public static string GetText1221()
		{
			return StringTable.CachedStrings[1221] ?? StringTable.DecodeAndCache(1221, 31236, 0);
		}

		public static string GetText1222()
		{
			return StringTable.CachedStrings[1222] ?? StringTable.DecodeAndCache(1222, 31236, 0);
		}

		/// <summary>
		/// Slots 1226 and 1244 each stand alone between the run ending at 1222 and the run starting
		/// at 1290.
		/// </summary>
		public static string GetText1226()
		{
			return StringTable.CachedStrings[1226] ?? StringTable.DecodeAndCache(1226, 31236, 0);
		}

		public static string GetText1244()
		{
			return StringTable.CachedStrings[1244] ?? StringTable.DecodeAndCache(1244, 31236, 0);
		}

		/// <summary>
		/// Slots 1290 to 1388 form the longest consecutive run in this file, 99 accessors, all
		/// passing 31236 and 0.
		/// </summary>
		public static string GetText1290()
		{
			return StringTable.CachedStrings[1290] ?? StringTable.DecodeAndCache(1290, 31236, 0);
		}

		public static string GetText1291()
		{
			return StringTable.CachedStrings[1291] ?? StringTable.DecodeAndCache(1291, 31236, 0);
		}

		public static string GetText1292()
		{
			return StringTable.CachedStrings[1292] ?? StringTable.DecodeAndCache(1292, 31236, 0);
		}

		public static string GetText1293()
		{
			return StringTable.CachedStrings[1293] ?? StringTable.DecodeAndCache(1293, 31236, 0);
		}

		public static string GetText1294()
		{
			return StringTable.CachedStrings[1294] ?? StringTable.DecodeAndCache(1294, 31236, 0);
		}

		public static string GetText1295()
		{
			return StringTable.CachedStrings[1295] ?? StringTable.DecodeAndCache(1295, 31236, 0);
		}

		public static string GetText1296()
		{
			return StringTable.CachedStrings[1296] ?? StringTable.DecodeAndCache(1296, 31236, 0);
		}

		public static string GetText1297()
		{
			return StringTable.CachedStrings[1297] ?? StringTable.DecodeAndCache(1297, 31236, 0);
		}

		public static string GetText1298()
		{
			return StringTable.CachedStrings[1298] ?? StringTable.DecodeAndCache(1298, 31236, 0);
		}

		public static string GetText1299()
		{
			return StringTable.CachedStrings[1299] ?? StringTable.DecodeAndCache(1299, 31236, 0);
		}

		public static string GetText1300()
		{
			return StringTable.CachedStrings[1300] ?? StringTable.DecodeAndCache(1300, 31236, 0);
		}

		public static string GetText1301()
		{
			return StringTable.CachedStrings[1301] ?? StringTable.DecodeAndCache(1301, 31236, 0);
		}

		public static string GetText1302()
		{
			return StringTable.CachedStrings[1302] ?? StringTable.DecodeAndCache(1302, 31236, 0);
		}

		public static string GetText1303()
		{
			return StringTable.CachedStrings[1303] ?? StringTable.DecodeAndCache(1303, 31236, 0);
		}

		public static string GetText1304()
		{
			return StringTable.CachedStrings[1304] ?? StringTable.DecodeAndCache(1304, 31236, 0);
		}

		public static string GetText1305()
		{
			return StringTable.CachedStrings[1305] ?? StringTable.DecodeAndCache(1305, 31236, 0);
		}

		public static string GetText1306()
		{
			return StringTable.CachedStrings[1306] ?? StringTable.DecodeAndCache(1306, 31236, 0);
		}

		public static string GetText1307()
		{
			return StringTable.CachedStrings[1307] ?? StringTable.DecodeAndCache(1307, 31236, 0);
		}

		public static string GetText1308()
		{
			return StringTable.CachedStrings[1308] ?? StringTable.DecodeAndCache(1308, 31236, 0);
		}

		public static string GetText1309()
		{
			return StringTable.CachedStrings[1309] ?? StringTable.DecodeAndCache(1309, 31236, 0);
		}

		public static string GetText1310()
		{
			return StringTable.CachedStrings[1310] ?? StringTable.DecodeAndCache(1310, 31236, 0);
		}

		public static string GetText1311()
		{
			return StringTable.CachedStrings[1311] ?? StringTable.DecodeAndCache(1311, 31236, 0);
		}

		public static string GetText1312()
		{
			return StringTable.CachedStrings[1312] ?? StringTable.DecodeAndCache(1312, 31236, 0);
		}

		public static string GetText1313()
		{
			return StringTable.CachedStrings[1313] ?? StringTable.DecodeAndCache(1313, 31236, 0);
		}

		public static string GetText1314()
		{
			return StringTable.CachedStrings[1314] ?? StringTable.DecodeAndCache(1314, 31236, 0);
		}

		public static string GetText1315()
		{
			return StringTable.CachedStrings[1315] ?? StringTable.DecodeAndCache(1315, 31236, 0);
		}

		public static string GetText1316()
		{
			return StringTable.CachedStrings[1316] ?? StringTable.DecodeAndCache(1316, 31236, 0);
		}

		public static string GetText1317()
		{
			return StringTable.CachedStrings[1317] ?? StringTable.DecodeAndCache(1317, 31236, 0);
		}

		public static string GetText1318()
		{
			return StringTable.CachedStrings[1318] ?? StringTable.DecodeAndCache(1318, 31236, 0);
		}

		public static string GetText1319()
		{
			return StringTable.CachedStrings[1319] ?? StringTable.DecodeAndCache(1319, 31236, 0);
		}

		public static string GetText1320()
		{
			return StringTable.CachedStrings[1320] ?? StringTable.DecodeAndCache(1320, 31236, 0);
		}

		public static string GetText1321()
		{
			return StringTable.CachedStrings[1321] ?? StringTable.DecodeAndCache(1321, 31236, 0);
		}

		public static string GetText1322()
		{
			return StringTable.CachedStrings[1322] ?? StringTable.DecodeAndCache(1322, 31236, 0);
		}

		public static string GetText1323()
		{
			return StringTable.CachedStrings[1323] ?? StringTable.DecodeAndCache(1323, 31236, 0);
		}

		public static string GetText1324()
		{
			return StringTable.CachedStrings[1324] ?? StringTable.DecodeAndCache(1324, 31236, 0);
		}

		public static string GetText1325()
		{
			return StringTable.CachedStrings[1325] ?? StringTable.DecodeAndCache(1325, 31236, 0);
		}

		public static string GetText1326()
		{
			return StringTable.CachedStrings[1326] ?? StringTable.DecodeAndCache(1326, 31236, 0);
		}

		public static string GetText1327()
		{
			return StringTable.CachedStrings[1327] ?? StringTable.DecodeAndCache(1327, 31236, 0);
		}

		public static string GetText1328()
		{
			return StringTable.CachedStrings[1328] ?? StringTable.DecodeAndCache(1328, 31236, 0);
		}

		public static string GetText1329()
		{
			return StringTable.CachedStrings[1329] ?? StringTable.DecodeAndCache(1329, 31236, 0);
		}

		public static string GetText1330()
		{
			return StringTable.CachedStrings[1330] ?? StringTable.DecodeAndCache(1330, 31236, 0);
		}

		public static string GetText1331()
		{
			return StringTable.CachedStrings[1331] ?? StringTable.DecodeAndCache(1331, 31236, 0);
		}

		public static string GetText1332()
		{
			return StringTable.CachedStrings[1332] ?? StringTable.DecodeAndCache(1332, 31236, 0);
		}

		public static string GetText1333()
		{
			return StringTable.CachedStrings[1333] ?? StringTable.DecodeAndCache(1333, 31236, 0);
		}

		public static string GetText1334()
		{
			return StringTable.CachedStrings[1334] ?? StringTable.DecodeAndCache(1334, 31236, 0);
		}

		public static string GetText1335()
		{
			return StringTable.CachedStrings[1335] ?? StringTable.DecodeAndCache(1335, 31236, 0);
		}

		public static string GetText1336()
		{
			return StringTable.CachedStrings[1336] ?? StringTable.DecodeAndCache(1336, 31236, 0);
		}

		public static string GetText1337()
		{
			return StringTable.CachedStrings[1337] ?? StringTable.DecodeAndCache(1337, 31236, 0);
		}

		public static string GetText1338()
		{
			return StringTable.CachedStrings[1338] ?? StringTable.DecodeAndCache(1338, 31236, 0);
		}

		public static string GetText1339()
		{
			return StringTable.CachedStrings[1339] ?? StringTable.DecodeAndCache(1339, 31236, 0);
		}

		public static string GetText1340()
		{
			return StringTable.CachedStrings[1340] ?? StringTable.DecodeAndCache(1340, 31236, 0);
		}

		public static string GetText1341()
		{
			return StringTable.CachedStrings[1341] ?? StringTable.DecodeAndCache(1341, 31236, 0);
		}

		public static string GetText1342()
		{
			return StringTable.CachedStrings[1342] ?? StringTable.DecodeAndCache(1342, 31236, 0);
		}

		public static string GetText1343()
		{
			return StringTable.CachedStrings[1343] ?? StringTable.DecodeAndCache(1343, 31236, 0);
		}

		public static string GetText1344()
		{
			return StringTable.CachedStrings[1344] ?? StringTable.DecodeAndCache(1344, 31236, 0);
		}

		public static string GetText1345()
		{
			return StringTable.CachedStrings[1345] ?? StringTable.DecodeAndCache(1345, 31236, 0);
		}

		public static string GetText1346()
		{
			return StringTable.CachedStrings[1346] ?? StringTable.DecodeAndCache(1346, 31236, 0);
		}

		public static string GetText1347()
		{
			return StringTable.CachedStrings[1347] ?? StringTable.DecodeAndCache(1347, 31236, 0);
		}

		public static string GetText1348()
		{
			return StringTable.CachedStrings[1348] ?? StringTable.DecodeAndCache(1348, 31236, 0);
		}

		public static string GetText1349()
		{
			return StringTable.CachedStrings[1349] ?? StringTable.DecodeAndCache(1349, 31236, 0);
		}

		public static string GetText1350()
		{
			return StringTable.CachedStrings[1350] ?? StringTable.DecodeAndCache(1350, 31236, 0);
		}

		public static string GetText1351()
		{
			return StringTable.CachedStrings[1351] ?? StringTable.DecodeAndCache(1351, 31236, 0);
		}

		public static string GetText1352()
		{
			return StringTable.CachedStrings[1352] ?? StringTable.DecodeAndCache(1352, 31236, 0);
		}

		public static string GetText1353()
		{
			return StringTable.CachedStrings[1353] ?? StringTable.DecodeAndCache(1353, 31236, 0);
		}

		public static string GetText1354()
		{
			return StringTable.CachedStrings[1354] ?? StringTable.DecodeAndCache(1354, 31236, 0);
		}

		public static string GetText1355()
		{
			return StringTable.CachedStrings[1355] ?? StringTable.DecodeAndCache(1355, 31236, 0);
		}

		public static string GetText1356()
		{
			return StringTable.CachedStrings[1356] ?? StringTable.DecodeAndCache(1356, 31236, 0);
		}

		public static string GetText1357()
		{
			return StringTable.CachedStrings[1357] ?? StringTable.DecodeAndCache(1357, 31236, 0);
		}

		public static string GetText1358()
		{
			return StringTable.CachedStrings[1358] ?? StringTable.DecodeAndCache(1358, 31236, 0);
		}

		public static string GetText1359()
		{
			return StringTable.CachedStrings[1359] ?? StringTable.DecodeAndCache(1359, 31236, 0);
		}

		public static string GetText1360()
		{
			return StringTable.CachedStrings[1360] ?? StringTable.DecodeAndCache(1360, 31236, 0);
		}

		public static string GetText1361()
		{
			return StringTable.CachedStrings[1361] ?? StringTable.DecodeAndCache(1361, 31236, 0);
		}

		public static string GetText1362()
		{
			return StringTable.CachedStrings[1362] ?? StringTable.DecodeAndCache(1362, 31236, 0);
		}

		public static string GetText1363()
		{
			return StringTable.CachedStrings[1363] ?? StringTable.DecodeAndCache(1363, 31236, 0);
		}

		public static string GetText1364()
		{
			return StringTable.CachedStrings[1364] ?? StringTable.DecodeAndCache(1364, 31236, 0);
		}

		public static string GetText1365()
		{
			return StringTable.CachedStrings[1365] ?? StringTable.DecodeAndCache(1365, 31236, 0);
		}

		public static string GetText1366()
		{
			return StringTable.CachedStrings[1366] ?? StringTable.DecodeAndCache(1366, 31236, 0);
		}

		public static string GetText1367()
		{
			return StringTable.CachedStrings[1367] ?? StringTable.DecodeAndCache(1367, 31236, 0);
		}

		public static string GetText1368()
		{
			return StringTable.CachedStrings[1368] ?? StringTable.DecodeAndCache(1368, 31236, 0);
		}

		public static string GetText1369()
		{
			return StringTable.CachedStrings[1369] ?? StringTable.DecodeAndCache(1369, 31236, 0);
		}

		public static string GetText1370()
		{
			return StringTable.CachedStrings[1370] ?? StringTable.DecodeAndCache(1370, 31236, 0);
		}

		public static string GetText1371()
		{
			return StringTable.CachedStrings[1371] ?? StringTable.DecodeAndCache(1371, 31236, 0);
		}

		public static string GetText1372()
		{
			return StringTable.CachedStrings[1372] ?? StringTable.DecodeAndCache(1372, 31236, 0);
		}

		public static string GetText1373()
		{
			return StringTable.CachedStrings[1373] ?? StringTable.DecodeAndCache(1373, 31236, 0);
		}

		public static string GetText1374()
		{
			return StringTable.CachedStrings[1374] ?? StringTable.DecodeAndCache(1374, 31236, 0);
		}

		public static string GetText1375()
		{
			return StringTable.CachedStrings[1375] ?? StringTable.DecodeAndCache(1375, 31236, 0);
		}

		public static string GetText1376()
		{
			return StringTable.CachedStrings[1376] ?? StringTable.DecodeAndCache(1376, 31236, 0);
		}

		public static string GetText1377()
		{
			return StringTable.CachedStrings[1377] ?? StringTable.DecodeAndCache(1377, 31236, 0);
		}

		public static string GetText1378()
		{
			return StringTable.CachedStrings[1378] ?? StringTable.DecodeAndCache(1378, 31236, 0);
		}

		public static string GetText1379()
		{
			return StringTable.CachedStrings[1379] ?? StringTable.DecodeAndCache(1379, 31236, 0);
		}

		public static string GetText1380()
		{
			return StringTable.CachedStrings[1380] ?? StringTable.DecodeAndCache(1380, 31236, 0);
		}

		public static string GetText1381()
		{
			return StringTable.CachedStrings[1381] ?? StringTable.DecodeAndCache(1381, 31236, 0);
		}

		public static string GetText1382()
		{
			return StringTable.CachedStrings[1382] ?? StringTable.DecodeAndCache(1382, 31236, 0);
		}

		public static string GetText1383()
		{
			return StringTable.CachedStrings[1383] ?? StringTable.DecodeAndCache(1383, 31236, 0);
		}

		public static string GetText1384()
		{
			return StringTable.CachedStrings[1384] ?? StringTable.DecodeAndCache(1384, 31236, 0);
		}

		public static string GetText1385()
		{
			return StringTable.CachedStrings[1385] ?? StringTable.DecodeAndCache(1385, 31236, 0);
		}

		public static string GetText1386()
		{
			return StringTable.CachedStrings[1386] ?? StringTable.DecodeAndCache(1386, 31236, 0);
		}

		public static string GetText1387()
		{
			return StringTable.CachedStrings[1387] ?? StringTable.DecodeAndCache(1387, 31236, 0);
		}

		public static string GetText1388()
		{
			return StringTable.CachedStrings[1388] ?? StringTable.DecodeAndCache(1388, 31236, 0);
		}

		/// <summary>
		/// Slots 1413, 1414, 1417 and 1419 come after the jump from 1388, each with the shared
		/// start and zero count.
		/// </summary>
		public static string GetText1413()
		{
			return StringTable.CachedStrings[1413] ?? StringTable.DecodeAndCache(1413, 31236, 0);
		}

		public static string GetText1414()
		{
			return StringTable.CachedStrings[1414] ?? StringTable.DecodeAndCache(1414, 31236, 0);
		}

		public static string GetText1417()
		{
			return StringTable.CachedStrings[1417] ?? StringTable.DecodeAndCache(1417, 31236, 0);
		}

		public static string GetText1419()
		{
			return StringTable.CachedStrings[1419] ?? StringTable.DecodeAndCache(1419, 31236, 0);
		}

		/// <summary>
		/// Slots 1436 to 1438 and then 1441 follow, all passing 31236 and 0.
		/// </summary>
		public static string GetText1436()
		{
			return StringTable.CachedStrings[1436] ?? StringTable.DecodeAndCache(1436, 31236, 0);
		}

		public static string GetText1437()
		{
			return StringTable.CachedStrings[1437] ?? StringTable.DecodeAndCache(1437, 31236, 0);
		}

		public static string GetText1438()
		{
			return StringTable.CachedStrings[1438] ?? StringTable.DecodeAndCache(1438, 31236, 0);
		}

		public static string GetText1441()
		{
			return StringTable.CachedStrings[1441] ?? StringTable.DecodeAndCache(1441, 31236, 0);
		}

		/// <summary>
		/// Slots 1472, 1474, 1489, 1492 and 1493 are spaced irregularly. Their arguments still
		/// differ only in the slot number.
		/// </summary>
		public static string GetText1472()
		{
			return StringTable.CachedStrings[1472] ?? StringTable.DecodeAndCache(1472, 31236, 0);
		}

		public static string GetText1474()
		{
			return StringTable.CachedStrings[1474] ?? StringTable.DecodeAndCache(1474, 31236, 0);
		}

		public static string GetText1489()
		{
			return StringTable.CachedStrings[1489] ?? StringTable.DecodeAndCache(1489, 31236, 0);
		}

		public static string GetText1492()
		{
			return StringTable.CachedStrings[1492] ?? StringTable.DecodeAndCache(1492, 31236, 0);
		}

		public static string GetText1493()
		{
			return StringTable.CachedStrings[1493] ?? StringTable.DecodeAndCache(1493, 31236, 0);
		}

		/// <summary>
		/// Slots 1496 to 1572 form a consecutive run of 77 accessors, the second longest here.
		/// </summary>
		public static string GetText1496()
		{
			return StringTable.CachedStrings[1496] ?? StringTable.DecodeAndCache(1496, 31236, 0);
		}

		public static string GetText1497()
		{
			return StringTable.CachedStrings[1497] ?? StringTable.DecodeAndCache(1497, 31236, 0);
		}

		public static string GetText1498()
		{
			return StringTable.CachedStrings[1498] ?? StringTable.DecodeAndCache(1498, 31236, 0);
		}

		public static string GetText1499()
		{
			return StringTable.CachedStrings[1499] ?? StringTable.DecodeAndCache(1499, 31236, 0);
		}

		public static string GetText1500()
		{
			return StringTable.CachedStrings[1500] ?? StringTable.DecodeAndCache(1500, 31236, 0);
		}

		public static string GetText1501()
		{
			return StringTable.CachedStrings[1501] ?? StringTable.DecodeAndCache(1501, 31236, 0);
		}

		public static string GetText1502()
		{
			return StringTable.CachedStrings[1502] ?? StringTable.DecodeAndCache(1502, 31236, 0);
		}

		public static string GetText1503()
		{
			return StringTable.CachedStrings[1503] ?? StringTable.DecodeAndCache(1503, 31236, 0);
		}

		public static string GetText1504()
		{
			return StringTable.CachedStrings[1504] ?? StringTable.DecodeAndCache(1504, 31236, 0);
		}

		public static string GetText1505()
		{
			return StringTable.CachedStrings[1505] ?? StringTable.DecodeAndCache(1505, 31236, 0);
		}

		public static string GetText1506()
		{
			return StringTable.CachedStrings[1506] ?? StringTable.DecodeAndCache(1506, 31236, 0);
		}

		public static string GetText1507()
		{
			return StringTable.CachedStrings[1507] ?? StringTable.DecodeAndCache(1507, 31236, 0);
		}

		public static string GetText1508()
		{
			return StringTable.CachedStrings[1508] ?? StringTable.DecodeAndCache(1508, 31236, 0);
		}

		public static string GetText1509()
		{
			return StringTable.CachedStrings[1509] ?? StringTable.DecodeAndCache(1509, 31236, 0);
		}

		public static string GetText1510()
		{
			return StringTable.CachedStrings[1510] ?? StringTable.DecodeAndCache(1510, 31236, 0);
		}

		public static string GetText1511()
		{
			return StringTable.CachedStrings[1511] ?? StringTable.DecodeAndCache(1511, 31236, 0);
		}

		public static string GetText1512()
		{
			return StringTable.CachedStrings[1512] ?? StringTable.DecodeAndCache(1512, 31236, 0);
		}

		public static string GetText1513()
		{
			return StringTable.CachedStrings[1513] ?? StringTable.DecodeAndCache(1513, 31236, 0);
		}

		public static string GetText1514()
		{
			return StringTable.CachedStrings[1514] ?? StringTable.DecodeAndCache(1514, 31236, 0);
		}

		public static string GetText1515()
		{
			return StringTable.CachedStrings[1515] ?? StringTable.DecodeAndCache(1515, 31236, 0);
		}

		public static string GetText1516()
		{
			return StringTable.CachedStrings[1516] ?? StringTable.DecodeAndCache(1516, 31236, 0);
		}

		public static string GetText1517()
		{
			return StringTable.CachedStrings[1517] ?? StringTable.DecodeAndCache(1517, 31236, 0);
		}

		public static string GetText1518()
		{
			return StringTable.CachedStrings[1518] ?? StringTable.DecodeAndCache(1518, 31236, 0);
		}

		public static string GetText1519()
		{
			return StringTable.CachedStrings[1519] ?? StringTable.DecodeAndCache(1519, 31236, 0);
		}

		public static string GetText1520()
		{
			return StringTable.CachedStrings[1520] ?? StringTable.DecodeAndCache(1520, 31236, 0);
		}

		public static string GetText1521()
		{
			return StringTable.CachedStrings[1521] ?? StringTable.DecodeAndCache(1521, 31236, 0);
		}

		public static string GetText1522()
		{
			return StringTable.CachedStrings[1522] ?? StringTable.DecodeAndCache(1522, 31236, 0);
		}

		public static string GetText1523()
		{
			return StringTable.CachedStrings[1523] ?? StringTable.DecodeAndCache(1523, 31236, 0);
		}

		public static string GetText1524()
		{
			return StringTable.CachedStrings[1524] ?? StringTable.DecodeAndCache(1524, 31236, 0);
		}

		public static string GetText1525()
		{
			return StringTable.CachedStrings[1525] ?? StringTable.DecodeAndCache(1525, 31236, 0);
		}

		public static string GetText1526()
		{
			return StringTable.CachedStrings[1526] ?? StringTable.DecodeAndCache(1526, 31236, 0);
		}

		public static string GetText1527()
		{
			return StringTable.CachedStrings[1527] ?? StringTable.DecodeAndCache(1527, 31236, 0);
		}

		public static string GetText1528()
		{
			return StringTable.CachedStrings[1528] ?? StringTable.DecodeAndCache(1528, 31236, 0);
		}

		public static string GetText1529()
		{
			return StringTable.CachedStrings[1529] ?? StringTable.DecodeAndCache(1529, 31236, 0);
		}

		public static string GetText1530()
		{
			return StringTable.CachedStrings[1530] ?? StringTable.DecodeAndCache(1530, 31236, 0);
		}

		public static string GetText1531()
		{
			return StringTable.CachedStrings[1531] ?? StringTable.DecodeAndCache(1531, 31236, 0);
		}

		public static string GetText1532()
		{
			return StringTable.CachedStrings[1532] ?? StringTable.DecodeAndCache(1532, 31236, 0);
		}

		public static string GetText1533()
		{
			return StringTable.CachedStrings[1533] ?? StringTable.DecodeAndCache(1533, 31236, 0);
		}

		public static string GetText1534()
		{
			return StringTable.CachedStrings[1534] ?? StringTable.DecodeAndCache(1534, 31236, 0);
		}

		public static string GetText1535()
		{
			return StringTable.CachedStrings[1535] ?? StringTable.DecodeAndCache(1535, 31236, 0);
		}

		public static string GetText1536()
		{
			return StringTable.CachedStrings[1536] ?? StringTable.DecodeAndCache(1536, 31236, 0);
		}

		public static string GetText1537()
		{
			return StringTable.CachedStrings[1537] ?? StringTable.DecodeAndCache(1537, 31236, 0);
		}

		public static string GetText1538()
		{
			return StringTable.CachedStrings[1538] ?? StringTable.DecodeAndCache(1538, 31236, 0);
		}

		public static string GetText1539()
		{
			return StringTable.CachedStrings[1539] ?? StringTable.DecodeAndCache(1539, 31236, 0);
		}

		public static string GetText1540()
		{
			return StringTable.CachedStrings[1540] ?? StringTable.DecodeAndCache(1540, 31236, 0);
		}

		public static string GetText1541()
		{
			return StringTable.CachedStrings[1541] ?? StringTable.DecodeAndCache(1541, 31236, 0);
		}

		public static string GetText1542()
		{
			return StringTable.CachedStrings[1542] ?? StringTable.DecodeAndCache(1542, 31236, 0);
		}

		public static string GetText1543()
		{
			return StringTable.CachedStrings[1543] ?? StringTable.DecodeAndCache(1543, 31236, 0);
		}

		public static string GetText1544()
		{
			return StringTable.CachedStrings[1544] ?? StringTable.DecodeAndCache(1544, 31236, 0);
		}

		public static string GetText1545()
		{
			return StringTable.CachedStrings[1545] ?? StringTable.DecodeAndCache(1545, 31236, 0);
		}

		public static string GetText1546()
		{
			return StringTable.CachedStrings[1546] ?? StringTable.DecodeAndCache(1546, 31236, 0);
		}

		public static string GetText1547()
		{
			return StringTable.CachedStrings[1547] ?? StringTable.DecodeAndCache(1547, 31236, 0);
		}

		public static string GetText1548()
		{
			return StringTable.CachedStrings[1548] ?? StringTable.DecodeAndCache(1548, 31236, 0);
		}

		public static string GetText1549()
		{
			return StringTable.CachedStrings[1549] ?? StringTable.DecodeAndCache(1549, 31236, 0);
		}

		public static string GetText1550()
		{
			return StringTable.CachedStrings[1550] ?? StringTable.DecodeAndCache(1550, 31236, 0);
		}

		public static string GetText1551()
		{
			return StringTable.CachedStrings[1551] ?? StringTable.DecodeAndCache(1551, 31236, 0);
		}

		public static string GetText1552()
		{
			return StringTable.CachedStrings[1552] ?? StringTable.DecodeAndCache(1552, 31236, 0);
		}

		public static string GetText1553()
		{
			return StringTable.CachedStrings[1553] ?? StringTable.DecodeAndCache(1553, 31236, 0);
		}

		public static string GetText1554()
		{
			return StringTable.CachedStrings[1554] ?? StringTable.DecodeAndCache(1554, 31236, 0);
		}

		public static string GetText1555()
		{
			return StringTable.CachedStrings[1555] ?? StringTable.DecodeAndCache(1555, 31236, 0);
		}

		public static string GetText1556()
		{
			return StringTable.CachedStrings[1556] ?? StringTable.DecodeAndCache(1556, 31236, 0);
		}

		public static string GetText1557()
		{
			return StringTable.CachedStrings[1557] ?? StringTable.DecodeAndCache(1557, 31236, 0);
		}

		public static string GetText1558()
		{
			return StringTable.CachedStrings[1558] ?? StringTable.DecodeAndCache(1558, 31236, 0);
		}

		public static string GetText1559()
		{
			return StringTable.CachedStrings[1559] ?? StringTable.DecodeAndCache(1559, 31236, 0);
		}

		public static string GetText1560()
		{
			return StringTable.CachedStrings[1560] ?? StringTable.DecodeAndCache(1560, 31236, 0);
		}

		public static string GetText1561()
		{
			return StringTable.CachedStrings[1561] ?? StringTable.DecodeAndCache(1561, 31236, 0);
		}

		public static string GetText1562()
		{
			return StringTable.CachedStrings[1562] ?? StringTable.DecodeAndCache(1562, 31236, 0);
		}

		public static string GetText1563()
		{
			return StringTable.CachedStrings[1563] ?? StringTable.DecodeAndCache(1563, 31236, 0);
		}

		public static string GetText1564()
		{
			return StringTable.CachedStrings[1564] ?? StringTable.DecodeAndCache(1564, 31236, 0);
		}

		public static string GetText1565()
		{
			return StringTable.CachedStrings[1565] ?? StringTable.DecodeAndCache(1565, 31236, 0);
		}

		public static string GetText1566()
		{
			return StringTable.CachedStrings[1566] ?? StringTable.DecodeAndCache(1566, 31236, 0);
		}

		public static string GetText1567()
		{
			return StringTable.CachedStrings[1567] ?? StringTable.DecodeAndCache(1567, 31236, 0);
		}

		public static string GetText1568()
		{
			return StringTable.CachedStrings[1568] ?? StringTable.DecodeAndCache(1568, 31236, 0);
		}

		public static string GetText1569()
		{
			return StringTable.CachedStrings[1569] ?? StringTable.DecodeAndCache(1569, 31236, 0);
		}

		public static string GetText1570()
		{
			return StringTable.CachedStrings[1570] ?? StringTable.DecodeAndCache(1570, 31236, 0);
		}

		public static string GetText1571()
		{
			return StringTable.CachedStrings[1571] ?? StringTable.DecodeAndCache(1571, 31236, 0);
		}

		public static string GetText1572()
		{
			return StringTable.CachedStrings[1572] ?? StringTable.DecodeAndCache(1572, 31236, 0);
		}

		/// <summary>
		/// Slots 1574 and 1575 follow 1572, and 1573 is not among the slots in this file.
		/// </summary>
		public static string GetText1574()
		{
			return StringTable.CachedStrings[1574] ?? StringTable.DecodeAndCache(1574, 31236, 0);
		}

		public static string GetText1575()
		{
			return StringTable.CachedStrings[1575] ?? StringTable.DecodeAndCache(1575, 31236, 0);
		}

		/// <summary>
		/// Slots 1587 to 1589 are followed by a consecutive run from 1592 to 1606, fifteen
		/// accessors long.
		/// </summary>
		public static string GetText1587()
		{
			return StringTable.CachedStrings[1587] ?? StringTable.DecodeAndCache(1587, 31236, 0);
		}

		public static string GetText1588()
		{
			return StringTable.CachedStrings[1588] ?? StringTable.DecodeAndCache(1588, 31236, 0);
		}

		public static string GetText1589()
		{
			return StringTable.CachedStrings[1589] ?? StringTable.DecodeAndCache(1589, 31236, 0);
		}

		public static string GetText1592()
		{
			return StringTable.CachedStrings[1592] ?? StringTable.DecodeAndCache(1592, 31236, 0);
		}

		public static string GetText1593()
		{
			return StringTable.CachedStrings[1593] ?? StringTable.DecodeAndCache(1593, 31236, 0);
		}

		public static string GetText1594()
		{
			return StringTable.CachedStrings[1594] ?? StringTable.DecodeAndCache(1594, 31236, 0);
		}

		public static string GetText1595()
		{
			return StringTable.CachedStrings[1595] ?? StringTable.DecodeAndCache(1595, 31236, 0);
		}

		public static string GetText1596()
		{
			return StringTable.CachedStrings[1596] ?? StringTable.DecodeAndCache(1596, 31236, 0);
		}

		public static string GetText1597()
		{
			return StringTable.CachedStrings[1597] ?? StringTable.DecodeAndCache(1597, 31236, 0);
		}

		public static string GetText1598()
		{
			return StringTable.CachedStrings[1598] ?? StringTable.DecodeAndCache(1598, 31236, 0);
		}

		public static string GetText1599()
		{
			return StringTable.CachedStrings[1599] ?? StringTable.DecodeAndCache(1599, 31236, 0);
		}

		public static string GetText1600()
		{
			return StringTable.CachedStrings[1600] ?? StringTable.DecodeAndCache(1600, 31236, 0);
		}

		public static string GetText1601()
		{
			return StringTable.CachedStrings[1601] ?? StringTable.DecodeAndCache(1601, 31236, 0);
		}

		public static string GetText1602()
		{
			return StringTable.CachedStrings[1602] ?? StringTable.DecodeAndCache(1602, 31236, 0);
		}

		public static string GetText1603()
		{
			return StringTable.CachedStrings[1603] ?? StringTable.DecodeAndCache(1603, 31236, 0);
		}

		public static string GetText1604()
		{
			return StringTable.CachedStrings[1604] ?? StringTable.DecodeAndCache(1604, 31236, 0);
		}

		public static string GetText1605()
		{
			return StringTable.CachedStrings[1605] ?? StringTable.DecodeAndCache(1605, 31236, 0);
		}

		public static string GetText1606()
		{
			return StringTable.CachedStrings[1606] ?? StringTable.DecodeAndCache(1606, 31236, 0);
		}

		/// <summary>
		/// Slots 1754, 1768, 1770 and 1771 are the last scattered ones before the final run from
		/// 1774 to 1778.
		/// </summary>
		public static string GetText1754()
		{
			return StringTable.CachedStrings[1754] ?? StringTable.DecodeAndCache(1754, 31236, 0);
		}

		public static string GetText1768()
		{
			return StringTable.CachedStrings[1768] ?? StringTable.DecodeAndCache(1768, 31236, 0);
		}

		public static string GetText1770()
		{
			return StringTable.CachedStrings[1770] ?? StringTable.DecodeAndCache(1770, 31236, 0);
		}

		public static string GetText1771()
		{
			return StringTable.CachedStrings[1771] ?? StringTable.DecodeAndCache(1771, 31236, 0);
		}

		public static string GetText1774()
		{
			return StringTable.CachedStrings[1774] ?? StringTable.DecodeAndCache(1774, 31236, 0);
		}

		public static string GetText1775()
		{
			return StringTable.CachedStrings[1775] ?? StringTable.DecodeAndCache(1775, 31236, 0);
		}

		public static string GetText1776()
		{
			return StringTable.CachedStrings[1776] ?? StringTable.DecodeAndCache(1776, 31236, 0);
		}

		public static string GetText1777()
		{
			return StringTable.CachedStrings[1777] ?? StringTable.DecodeAndCache(1777, 31236, 0);
		}

		/// <summary>
		/// GetText1778 reads the highest index in this file. CachedStrings must accept index 1778,
		/// or this lookup throws before DecodeAndCache can be called.
		/// </summary>
		public static string GetText1778()
		{
			return StringTable.CachedStrings[1778] ?? StringTable.DecodeAndCache(1778, 31236, 0);
		}
	}
}
