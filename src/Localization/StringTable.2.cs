namespace Localization
{
	internal partial class StringTable
	{
		/// <summary>
		/// Every accessor below has the same shape. It reads slot N of CachedStrings and calls
		/// DecodeAndCache(N, start, count) only when that slot is null. The method suffix, the slot
		/// read and the first argument are always the same N. Keep all three in step when an
		/// accessor is added or copied. If they drift apart, the slot that is checked is not the id
		/// that is passed on.
		/// </summary>
		public static string GetString730()
		{
			// Worked numbers: entry 730 starts at 7297 and spans 12. Entry 731 therefore starts at
			// 7297 + 12 = 7309. The same pattern holds for 731 to 732: 7309 + 12 = 7321.
			return StringTable.CachedStrings[730] ?? StringTable.DecodeAndCache(730, 7297, 12);
		}

		public static string GetString731()
		{
			return StringTable.CachedStrings[731] ?? StringTable.DecodeAndCache(731, 7309, 12);
		}

		public static string GetString732()
		{
			return StringTable.CachedStrings[732] ?? StringTable.DecodeAndCache(732, 7321, 12);
		}

		public static string GetString733()
		{
			return StringTable.CachedStrings[733] ?? StringTable.DecodeAndCache(733, 7333, 12);
		}

		public static string GetString734()
		{
			return StringTable.CachedStrings[734] ?? StringTable.DecodeAndCache(734, 7345, 12);
		}

		public static string GetString735()
		{
			return StringTable.CachedStrings[735] ?? StringTable.DecodeAndCache(735, 7357, 12);
		}

		public static string GetString736()
		{
			return StringTable.CachedStrings[736] ?? StringTable.DecodeAndCache(736, 7369, 12);
		}

		public static string GetString737()
		{
			return StringTable.CachedStrings[737] ?? StringTable.DecodeAndCache(737, 7381, 12);
		}

		public static string GetString738()
		{
			// The counts do not follow the index. Here 738 spans 7 from 7393, so 739 starts at
			// 7393 + 7 = 7400.
			return StringTable.CachedStrings[738] ?? StringTable.DecodeAndCache(738, 7393, 7);
		}

		public static string GetString739()
		{
			// A count of 1 is the smallest in this listing, and no entry uses 0. This one ends at
			// 7400 + 1 = 7401, which is exactly where 740 begins.
			return StringTable.CachedStrings[739] ?? StringTable.DecodeAndCache(739, 7400, 1);
		}

		public static string GetString740()
		{
			return StringTable.CachedStrings[740] ?? StringTable.DecodeAndCache(740, 7401, 2);
		}

		public static string GetString741()
		{
			return StringTable.CachedStrings[741] ?? StringTable.DecodeAndCache(741, 7403, 5);
		}

		public static string GetString742()
		{
			return StringTable.CachedStrings[742] ?? StringTable.DecodeAndCache(742, 7408, 2);
		}

		public static string GetString743()
		{
			return StringTable.CachedStrings[743] ?? StringTable.DecodeAndCache(743, 7410, 6);
		}

		public static string GetString744()
		{
			return StringTable.CachedStrings[744] ?? StringTable.DecodeAndCache(744, 7416, 4);
		}

		public static string GetString745()
		{
			return StringTable.CachedStrings[745] ?? StringTable.DecodeAndCache(745, 7420, 4);
		}

		public static string GetString746()
		{
			return StringTable.CachedStrings[746] ?? StringTable.DecodeAndCache(746, 7424, 7);
		}

		public static string GetString747()
		{
			return StringTable.CachedStrings[747] ?? StringTable.DecodeAndCache(747, 7431, 10);
		}

		public static string GetString748()
		{
			return StringTable.CachedStrings[748] ?? StringTable.DecodeAndCache(748, 7441, 8);
		}

		public static string GetString749()
		{
			return StringTable.CachedStrings[749] ?? StringTable.DecodeAndCache(749, 7449, 18);
		}

		public static string GetString750()
		{
			return StringTable.CachedStrings[750] ?? StringTable.DecodeAndCache(750, 7467, 5);
		}

		public static string GetString751()
		{
			// This is the first long span: 134 units from 7472, ending at 7606, where 752 starts.
			// Long and short entries follow the same chaining rule, so a length change anywhere
			// shifts every later start by the difference.
			return StringTable.CachedStrings[751] ?? StringTable.DecodeAndCache(751, 7472, 134);
		}

		public static string GetString752()
		{
			return StringTable.CachedStrings[752] ?? StringTable.DecodeAndCache(752, 7606, 116);
		}

		public static string GetString753()
		{
			return StringTable.CachedStrings[753] ?? StringTable.DecodeAndCache(753, 7722, 109);
		}

		public static string GetString754()
		{
			return StringTable.CachedStrings[754] ?? StringTable.DecodeAndCache(754, 7831, 102);
		}

		public static string GetString755()
		{
			return StringTable.CachedStrings[755] ?? StringTable.DecodeAndCache(755, 7933, 10);
		}

		public static string GetString756()
		{
			return StringTable.CachedStrings[756] ?? StringTable.DecodeAndCache(756, 7943, 5);
		}

		public static string GetString757()
		{
			return StringTable.CachedStrings[757] ?? StringTable.DecodeAndCache(757, 7948, 1);
		}

		public static string GetString758()
		{
			return StringTable.CachedStrings[758] ?? StringTable.DecodeAndCache(758, 7949, 2);
		}

		public static string GetString759()
		{
			return StringTable.CachedStrings[759] ?? StringTable.DecodeAndCache(759, 7951, 4);
		}

		public static string GetString760()
		{
			return StringTable.CachedStrings[760] ?? StringTable.DecodeAndCache(760, 7955, 2);
		}

		public static string GetString761()
		{
			return StringTable.CachedStrings[761] ?? StringTable.DecodeAndCache(761, 7957, 2);
		}

		public static string GetString762()
		{
			return StringTable.CachedStrings[762] ?? StringTable.DecodeAndCache(762, 7959, 2);
		}

		public static string GetString763()
		{
			return StringTable.CachedStrings[763] ?? StringTable.DecodeAndCache(763, 7961, 3);
		}

		public static string GetString764()
		{
			return StringTable.CachedStrings[764] ?? StringTable.DecodeAndCache(764, 7964, 4);
		}

		public static string GetString765()
		{
			return StringTable.CachedStrings[765] ?? StringTable.DecodeAndCache(765, 7968, 7);
		}

		public static string GetString766()
		{
			return StringTable.CachedStrings[766] ?? StringTable.DecodeAndCache(766, 7975, 3);
		}

		public static string GetString767()
		{
			return StringTable.CachedStrings[767] ?? StringTable.DecodeAndCache(767, 7978, 4);
		}

		public static string GetString768()
		{
			return StringTable.CachedStrings[768] ?? StringTable.DecodeAndCache(768, 7982, 3);
		}

		public static string GetString769()
		{
			return StringTable.CachedStrings[769] ?? StringTable.DecodeAndCache(769, 7985, 9);
		}

		public static string GetString770()
		{
			return StringTable.CachedStrings[770] ?? StringTable.DecodeAndCache(770, 7994, 3);
		}

		public static string GetString771()
		{
			return StringTable.CachedStrings[771] ?? StringTable.DecodeAndCache(771, 7997, 8);
		}

		public static string GetString772()
		{
			return StringTable.CachedStrings[772] ?? StringTable.DecodeAndCache(772, 8005, 9);
		}

		public static string GetString773()
		{
			return StringTable.CachedStrings[773] ?? StringTable.DecodeAndCache(773, 8014, 9);
		}

		public static string GetString774()
		{
			return StringTable.CachedStrings[774] ?? StringTable.DecodeAndCache(774, 8023, 8);
		}

		public static string GetString775()
		{
			return StringTable.CachedStrings[775] ?? StringTable.DecodeAndCache(775, 8031, 8);
		}

		public static string GetString776()
		{
			return StringTable.CachedStrings[776] ?? StringTable.DecodeAndCache(776, 8039, 10);
		}

		public static string GetString777()
		{
			return StringTable.CachedStrings[777] ?? StringTable.DecodeAndCache(777, 8049, 7);
		}

		public static string GetString778()
		{
			return StringTable.CachedStrings[778] ?? StringTable.DecodeAndCache(778, 8056, 2);
		}

		public static string GetString779()
		{
			return StringTable.CachedStrings[779] ?? StringTable.DecodeAndCache(779, 8058, 7);
		}

		public static string GetString780()
		{
			return StringTable.CachedStrings[780] ?? StringTable.DecodeAndCache(780, 8065, 8);
		}

		public static string GetString781()
		{
			return StringTable.CachedStrings[781] ?? StringTable.DecodeAndCache(781, 8073, 7);
		}

		public static string GetString782()
		{
			return StringTable.CachedStrings[782] ?? StringTable.DecodeAndCache(782, 8080, 12);
		}

		public static string GetString783()
		{
			return StringTable.CachedStrings[783] ?? StringTable.DecodeAndCache(783, 8092, 9);
		}

		public static string GetString784()
		{
			return StringTable.CachedStrings[784] ?? StringTable.DecodeAndCache(784, 8101, 11);
		}

		public static string GetString785()
		{
			return StringTable.CachedStrings[785] ?? StringTable.DecodeAndCache(785, 8112, 6);
		}

		public static string GetString786()
		{
			return StringTable.CachedStrings[786] ?? StringTable.DecodeAndCache(786, 8118, 8);
		}

		public static string GetString787()
		{
			return StringTable.CachedStrings[787] ?? StringTable.DecodeAndCache(787, 8126, 16);
		}

		public static string GetString788()
		{
			return StringTable.CachedStrings[788] ?? StringTable.DecodeAndCache(788, 8142, 20);
		}

		public static string GetString789()
		{
			return StringTable.CachedStrings[789] ?? StringTable.DecodeAndCache(789, 8162, 14);
		}

		public static string GetString790()
		{
			return StringTable.CachedStrings[790] ?? StringTable.DecodeAndCache(790, 8176, 9);
		}

		public static string GetString791()
		{
			return StringTable.CachedStrings[791] ?? StringTable.DecodeAndCache(791, 8185, 10);
		}

		public static string GetString792()
		{
			return StringTable.CachedStrings[792] ?? StringTable.DecodeAndCache(792, 8195, 12);
		}

		public static string GetString793()
		{
			return StringTable.CachedStrings[793] ?? StringTable.DecodeAndCache(793, 8207, 8);
		}

		public static string GetString794()
		{
			return StringTable.CachedStrings[794] ?? StringTable.DecodeAndCache(794, 8215, 12);
		}

		public static string GetString795()
		{
			return StringTable.CachedStrings[795] ?? StringTable.DecodeAndCache(795, 8227, 6);
		}

		public static string GetString796()
		{
			return StringTable.CachedStrings[796] ?? StringTable.DecodeAndCache(796, 8233, 15);
		}

		public static string GetString797()
		{
			return StringTable.CachedStrings[797] ?? StringTable.DecodeAndCache(797, 8248, 11);
		}

		public static string GetString798()
		{
			return StringTable.CachedStrings[798] ?? StringTable.DecodeAndCache(798, 8259, 13);
		}

		public static string GetString799()
		{
			return StringTable.CachedStrings[799] ?? StringTable.DecodeAndCache(799, 8272, 13);
		}

		public static string GetString800()
		{
			return StringTable.CachedStrings[800] ?? StringTable.DecodeAndCache(800, 8285, 9);
		}

		public static string GetString801()
		{
			return StringTable.CachedStrings[801] ?? StringTable.DecodeAndCache(801, 8294, 7);
		}

		public static string GetString802()
		{
			return StringTable.CachedStrings[802] ?? StringTable.DecodeAndCache(802, 8301, 8);
		}

		public static string GetString803()
		{
			return StringTable.CachedStrings[803] ?? StringTable.DecodeAndCache(803, 8309, 6);
		}

		public static string GetString804()
		{
			return StringTable.CachedStrings[804] ?? StringTable.DecodeAndCache(804, 8315, 5);
		}

		public static string GetString805()
		{
			return StringTable.CachedStrings[805] ?? StringTable.DecodeAndCache(805, 8320, 6);
		}

		public static string GetString806()
		{
			return StringTable.CachedStrings[806] ?? StringTable.DecodeAndCache(806, 8326, 4);
		}

		public static string GetString807()
		{
			return StringTable.CachedStrings[807] ?? StringTable.DecodeAndCache(807, 8330, 4);
		}

		public static string GetString808()
		{
			return StringTable.CachedStrings[808] ?? StringTable.DecodeAndCache(808, 8334, 9);
		}

		public static string GetString809()
		{
			return StringTable.CachedStrings[809] ?? StringTable.DecodeAndCache(809, 8343, 10);
		}

		public static string GetString810()
		{
			return StringTable.CachedStrings[810] ?? StringTable.DecodeAndCache(810, 8353, 2);
		}

		public static string GetString811()
		{
			return StringTable.CachedStrings[811] ?? StringTable.DecodeAndCache(811, 8355, 7);
		}

		public static string GetString812()
		{
			return StringTable.CachedStrings[812] ?? StringTable.DecodeAndCache(812, 8362, 6);
		}

		public static string GetString813()
		{
			return StringTable.CachedStrings[813] ?? StringTable.DecodeAndCache(813, 8368, 9);
		}

		public static string GetString814()
		{
			return StringTable.CachedStrings[814] ?? StringTable.DecodeAndCache(814, 8377, 4);
		}

		public static string GetString815()
		{
			return StringTable.CachedStrings[815] ?? StringTable.DecodeAndCache(815, 8381, 2);
		}

		public static string GetString816()
		{
			return StringTable.CachedStrings[816] ?? StringTable.DecodeAndCache(816, 8383, 3);
		}

		public static string GetString817()
		{
			return StringTable.CachedStrings[817] ?? StringTable.DecodeAndCache(817, 8386, 4);
		}

		public static string GetString818()
		{
			return StringTable.CachedStrings[818] ?? StringTable.DecodeAndCache(818, 8390, 4);
		}

		public static string GetString819()
		{
			return StringTable.CachedStrings[819] ?? StringTable.DecodeAndCache(819, 8394, 2);
		}

		public static string GetString820()
		{
			return StringTable.CachedStrings[820] ?? StringTable.DecodeAndCache(820, 8396, 4);
		}

		public static string GetString821()
		{
			return StringTable.CachedStrings[821] ?? StringTable.DecodeAndCache(821, 8400, 1);
		}

		public static string GetString822()
		{
			return StringTable.CachedStrings[822] ?? StringTable.DecodeAndCache(822, 8401, 12);
		}

		public static string GetString823()
		{
			return StringTable.CachedStrings[823] ?? StringTable.DecodeAndCache(823, 8413, 4);
		}

		public static string GetString824()
		{
			return StringTable.CachedStrings[824] ?? StringTable.DecodeAndCache(824, 8417, 24);
		}

		public static string GetString825()
		{
			return StringTable.CachedStrings[825] ?? StringTable.DecodeAndCache(825, 8441, 8);
		}

		public static string GetString826()
		{
			return StringTable.CachedStrings[826] ?? StringTable.DecodeAndCache(826, 8449, 8);
		}

		public static string GetString827()
		{
			return StringTable.CachedStrings[827] ?? StringTable.DecodeAndCache(827, 8457, 4);
		}

		public static string GetString828()
		{
			return StringTable.CachedStrings[828] ?? StringTable.DecodeAndCache(828, 8461, 3);
		}

		public static string GetString829()
		{
			return StringTable.CachedStrings[829] ?? StringTable.DecodeAndCache(829, 8464, 14);
		}

		public static string GetString830()
		{
			return StringTable.CachedStrings[830] ?? StringTable.DecodeAndCache(830, 8478, 7);
		}

		public static string GetString831()
		{
			return StringTable.CachedStrings[831] ?? StringTable.DecodeAndCache(831, 8485, 7);
		}

		public static string GetString832()
		{
			return StringTable.CachedStrings[832] ?? StringTable.DecodeAndCache(832, 8492, 7);
		}

		public static string GetString833()
		{
			return StringTable.CachedStrings[833] ?? StringTable.DecodeAndCache(833, 8499, 7);
		}

		public static string GetString834()
		{
			return StringTable.CachedStrings[834] ?? StringTable.DecodeAndCache(834, 8506, 7);
		}

		public static string GetString835()
		{
			return StringTable.CachedStrings[835] ?? StringTable.DecodeAndCache(835, 8513, 7);
		}

		public static string GetString836()
		{
			return StringTable.CachedStrings[836] ?? StringTable.DecodeAndCache(836, 8520, 5);
		}

		public static string GetString837()
		{
			return StringTable.CachedStrings[837] ?? StringTable.DecodeAndCache(837, 8525, 3);
		}

		public static string GetString838()
		{
			return StringTable.CachedStrings[838] ?? StringTable.DecodeAndCache(838, 8528, 2);
		}

		public static string GetString839()
		{
			return StringTable.CachedStrings[839] ?? StringTable.DecodeAndCache(839, 8530, 4);
		}

		public static string GetString840()
		{
			return StringTable.CachedStrings[840] ?? StringTable.DecodeAndCache(840, 8534, 12);
		}

		public static string GetString841()
		{
			return StringTable.CachedStrings[841] ?? StringTable.DecodeAndCache(841, 8546, 13);
		}

		public static string GetString842()
		{
			return StringTable.CachedStrings[842] ?? StringTable.DecodeAndCache(842, 8559, 5);
		}

		public static string GetString843()
		{
			return StringTable.CachedStrings[843] ?? StringTable.DecodeAndCache(843, 8564, 2);
		}

		public static string GetString844()
		{
			return StringTable.CachedStrings[844] ?? StringTable.DecodeAndCache(844, 8566, 4);
		}

		public static string GetString845()
		{
			return StringTable.CachedStrings[845] ?? StringTable.DecodeAndCache(845, 8570, 4);
		}

		public static string GetString846()
		{
			return StringTable.CachedStrings[846] ?? StringTable.DecodeAndCache(846, 8574, 9);
		}

		public static string GetString847()
		{
			return StringTable.CachedStrings[847] ?? StringTable.DecodeAndCache(847, 8583, 7);
		}

		public static string GetString848()
		{
			// 848 spans 35 from 8590, so 849 starts at 8590 + 35 = 8625.
			return StringTable.CachedStrings[848] ?? StringTable.DecodeAndCache(848, 8590, 35);
		}

		public static string GetString849()
		{
			return StringTable.CachedStrings[849] ?? StringTable.DecodeAndCache(849, 8625, 5);
		}

		public static string GetString850()
		{
			return StringTable.CachedStrings[850] ?? StringTable.DecodeAndCache(850, 8630, 95);
		}

		public static string GetString851()
		{
			return StringTable.CachedStrings[851] ?? StringTable.DecodeAndCache(851, 8725, 35);
		}

		public static string GetString852()
		{
			// This is the largest span in this listing: 187 units from 8760, so 853 starts at 8760
			// + 187 = 8947. The count is a plain int argument, so no special path exists for long
			// entries.
			return StringTable.CachedStrings[852] ?? StringTable.DecodeAndCache(852, 8760, 187);
		}

		public static string GetString853()
		{
			return StringTable.CachedStrings[853] ?? StringTable.DecodeAndCache(853, 8947, 7);
		}

		public static string GetString854()
		{
			return StringTable.CachedStrings[854] ?? StringTable.DecodeAndCache(854, 8954, 144);
		}

		public static string GetString855()
		{
			return StringTable.CachedStrings[855] ?? StringTable.DecodeAndCache(855, 9098, 94);
		}

		public static string GetString856()
		{
			return StringTable.CachedStrings[856] ?? StringTable.DecodeAndCache(856, 9192, 167);
		}

		public static string GetString857()
		{
			return StringTable.CachedStrings[857] ?? StringTable.DecodeAndCache(857, 9359, 34);
		}

		public static string GetString858()
		{
			return StringTable.CachedStrings[858] ?? StringTable.DecodeAndCache(858, 9393, 103);
		}

		public static string GetString859()
		{
			return StringTable.CachedStrings[859] ?? StringTable.DecodeAndCache(859, 9496, 39);
		}

		public static string GetString860()
		{
			return StringTable.CachedStrings[860] ?? StringTable.DecodeAndCache(860, 9535, 20);
		}

		public static string GetString861()
		{
			return StringTable.CachedStrings[861] ?? StringTable.DecodeAndCache(861, 9555, 45);
		}

		public static string GetString862()
		{
			return StringTable.CachedStrings[862] ?? StringTable.DecodeAndCache(862, 9600, 85);
		}

		public static string GetString863()
		{
			return StringTable.CachedStrings[863] ?? StringTable.DecodeAndCache(863, 9685, 60);
		}

		public static string GetString864()
		{
			return StringTable.CachedStrings[864] ?? StringTable.DecodeAndCache(864, 9745, 64);
		}

		public static string GetString865()
		{
			return StringTable.CachedStrings[865] ?? StringTable.DecodeAndCache(865, 9809, 62);
		}

		public static string GetString866()
		{
			return StringTable.CachedStrings[866] ?? StringTable.DecodeAndCache(866, 9871, 64);
		}

		public static string GetString867()
		{
			return StringTable.CachedStrings[867] ?? StringTable.DecodeAndCache(867, 9935, 70);
		}

		public static string GetString868()
		{
			// The starts pass 10000 here (10005) without any change in form. They are int
			// literals, so values of this size need no wider type.
			return StringTable.CachedStrings[868] ?? StringTable.DecodeAndCache(868, 10005, 60);
		}

		public static string GetString869()
		{
			return StringTable.CachedStrings[869] ?? StringTable.DecodeAndCache(869, 10065, 8);
		}

		public static string GetString870()
		{
			return StringTable.CachedStrings[870] ?? StringTable.DecodeAndCache(870, 10073, 13);
		}

		public static string GetString871()
		{
			return StringTable.CachedStrings[871] ?? StringTable.DecodeAndCache(871, 10086, 4);
		}

		public static string GetString872()
		{
			return StringTable.CachedStrings[872] ?? StringTable.DecodeAndCache(872, 10090, 5);
		}

		public static string GetString873()
		{
			return StringTable.CachedStrings[873] ?? StringTable.DecodeAndCache(873, 10095, 4);
		}

		public static string GetString874()
		{
			return StringTable.CachedStrings[874] ?? StringTable.DecodeAndCache(874, 10099, 5);
		}

		public static string GetString875()
		{
			return StringTable.CachedStrings[875] ?? StringTable.DecodeAndCache(875, 10104, 4);
		}

		public static string GetString876()
		{
			return StringTable.CachedStrings[876] ?? StringTable.DecodeAndCache(876, 10108, 5);
		}

		public static string GetString877()
		{
			return StringTable.CachedStrings[877] ?? StringTable.DecodeAndCache(877, 10113, 12);
		}

		public static string GetString878()
		{
			return StringTable.CachedStrings[878] ?? StringTable.DecodeAndCache(878, 10125, 15);
		}

		public static string GetString879()
		{
			return StringTable.CachedStrings[879] ?? StringTable.DecodeAndCache(879, 10140, 9);
		}

		public static string GetString880()
		{
			return StringTable.CachedStrings[880] ?? StringTable.DecodeAndCache(880, 10149, 13);
		}

		public static string GetString881()
		{
			return StringTable.CachedStrings[881] ?? StringTable.DecodeAndCache(881, 10162, 14);
		}

		public static string GetString882()
		{
			return StringTable.CachedStrings[882] ?? StringTable.DecodeAndCache(882, 10176, 13);
		}

		public static string GetString883()
		{
			return StringTable.CachedStrings[883] ?? StringTable.DecodeAndCache(883, 10189, 10);
		}

		public static string GetString884()
		{
			return StringTable.CachedStrings[884] ?? StringTable.DecodeAndCache(884, 10199, 9);
		}

		public static string GetString885()
		{
			return StringTable.CachedStrings[885] ?? StringTable.DecodeAndCache(885, 10208, 11);
		}

		public static string GetString886()
		{
			return StringTable.CachedStrings[886] ?? StringTable.DecodeAndCache(886, 10219, 4);
		}

		public static string GetString887()
		{
			return StringTable.CachedStrings[887] ?? StringTable.DecodeAndCache(887, 10223, 5);
		}

		public static string GetString888()
		{
			return StringTable.CachedStrings[888] ?? StringTable.DecodeAndCache(888, 10228, 5);
		}

		public static string GetString889()
		{
			return StringTable.CachedStrings[889] ?? StringTable.DecodeAndCache(889, 10233, 6);
		}

		public static string GetString890()
		{
			return StringTable.CachedStrings[890] ?? StringTable.DecodeAndCache(890, 10239, 10);
		}

		public static string GetString891()
		{
			return StringTable.CachedStrings[891] ?? StringTable.DecodeAndCache(891, 10249, 8);
		}

		public static string GetString892()
		{
			return StringTable.CachedStrings[892] ?? StringTable.DecodeAndCache(892, 10257, 9);
		}

		public static string GetString893()
		{
			return StringTable.CachedStrings[893] ?? StringTable.DecodeAndCache(893, 10266, 10);
		}

		public static string GetString894()
		{
			return StringTable.CachedStrings[894] ?? StringTable.DecodeAndCache(894, 10276, 4);
		}

		public static string GetString895()
		{
			return StringTable.CachedStrings[895] ?? StringTable.DecodeAndCache(895, 10280, 4);
		}

		public static string GetString896()
		{
			return StringTable.CachedStrings[896] ?? StringTable.DecodeAndCache(896, 10284, 5);
		}

		public static string GetString897()
		{
			return StringTable.CachedStrings[897] ?? StringTable.DecodeAndCache(897, 10289, 20);
		}

		public static string GetString898()
		{
			return StringTable.CachedStrings[898] ?? StringTable.DecodeAndCache(898, 10309, 27);
		}

		public static string GetString899()
		{
			return StringTable.CachedStrings[899] ?? StringTable.DecodeAndCache(899, 10336, 8);
		}

		public static string GetString900()
		{
			return StringTable.CachedStrings[900] ?? StringTable.DecodeAndCache(900, 10344, 14);
		}

		public static string GetString901()
		{
			return StringTable.CachedStrings[901] ?? StringTable.DecodeAndCache(901, 10358, 8);
		}

		public static string GetString902()
		{
			return StringTable.CachedStrings[902] ?? StringTable.DecodeAndCache(902, 10366, 30);
		}

		public static string GetString903()
		{
			return StringTable.CachedStrings[903] ?? StringTable.DecodeAndCache(903, 10396, 3);
		}

		public static string GetString904()
		{
			return StringTable.CachedStrings[904] ?? StringTable.DecodeAndCache(904, 10399, 11);
		}

		public static string GetString905()
		{
			return StringTable.CachedStrings[905] ?? StringTable.DecodeAndCache(905, 10410, 10);
		}

		public static string GetString906()
		{
			return StringTable.CachedStrings[906] ?? StringTable.DecodeAndCache(906, 10420, 1);
		}

		public static string GetString907()
		{
			return StringTable.CachedStrings[907] ?? StringTable.DecodeAndCache(907, 10421, 4);
		}

		public static string GetString908()
		{
			return StringTable.CachedStrings[908] ?? StringTable.DecodeAndCache(908, 10425, 2);
		}

		public static string GetString909()
		{
			return StringTable.CachedStrings[909] ?? StringTable.DecodeAndCache(909, 10427, 3);
		}

		public static string GetString910()
		{
			return StringTable.CachedStrings[910] ?? StringTable.DecodeAndCache(910, 10430, 28);
		}

		public static string GetString911()
		{
			return StringTable.CachedStrings[911] ?? StringTable.DecodeAndCache(911, 10458, 10);
		}

		public static string GetString912()
		{
			return StringTable.CachedStrings[912] ?? StringTable.DecodeAndCache(912, 10468, 4);
		}

		public static string GetString913()
		{
			return StringTable.CachedStrings[913] ?? StringTable.DecodeAndCache(913, 10472, 12);
		}

		public static string GetString914()
		{
			return StringTable.CachedStrings[914] ?? StringTable.DecodeAndCache(914, 10484, 6);
		}

		public static string GetString915()
		{
			return StringTable.CachedStrings[915] ?? StringTable.DecodeAndCache(915, 10490, 18);
		}

		public static string GetString916()
		{
			return StringTable.CachedStrings[916] ?? StringTable.DecodeAndCache(916, 10508, 9);
		}

		public static string GetString917()
		{
			return StringTable.CachedStrings[917] ?? StringTable.DecodeAndCache(917, 10517, 8);
		}

		public static string GetString918()
		{
			return StringTable.CachedStrings[918] ?? StringTable.DecodeAndCache(918, 10525, 14);
		}

		public static string GetString919()
		{
			return StringTable.CachedStrings[919] ?? StringTable.DecodeAndCache(919, 10539, 3);
		}

		public static string GetString920()
		{
			return StringTable.CachedStrings[920] ?? StringTable.DecodeAndCache(920, 10542, 13);
		}

		public static string GetString921()
		{
			return StringTable.CachedStrings[921] ?? StringTable.DecodeAndCache(921, 10555, 60);
		}

		public static string GetString922()
		{
			return StringTable.CachedStrings[922] ?? StringTable.DecodeAndCache(922, 10615, 17);
		}

		public static string GetString923()
		{
			return StringTable.CachedStrings[923] ?? StringTable.DecodeAndCache(923, 10632, 29);
		}

		public static string GetString924()
		{
			return StringTable.CachedStrings[924] ?? StringTable.DecodeAndCache(924, 10661, 1);
		}

		public static string GetString925()
		{
			return StringTable.CachedStrings[925] ?? StringTable.DecodeAndCache(925, 10662, 53);
		}

		public static string GetString926()
		{
			return StringTable.CachedStrings[926] ?? StringTable.DecodeAndCache(926, 10715, 4);
		}

		public static string GetString927()
		{
			return StringTable.CachedStrings[927] ?? StringTable.DecodeAndCache(927, 10719, 18);
		}

		public static string GetString928()
		{
			return StringTable.CachedStrings[928] ?? StringTable.DecodeAndCache(928, 10737, 10);
		}

		public static string GetString929()
		{
			return StringTable.CachedStrings[929] ?? StringTable.DecodeAndCache(929, 10747, 4);
		}

		public static string GetString930()
		{
			return StringTable.CachedStrings[930] ?? StringTable.DecodeAndCache(930, 10751, 3);
		}

		public static string GetString931()
		{
			return StringTable.CachedStrings[931] ?? StringTable.DecodeAndCache(931, 10754, 2);
		}

		public static string GetString932()
		{
			return StringTable.CachedStrings[932] ?? StringTable.DecodeAndCache(932, 10756, 7);
		}

		public static string GetString933()
		{
			return StringTable.CachedStrings[933] ?? StringTable.DecodeAndCache(933, 10763, 4);
		}

		public static string GetString934()
		{
			return StringTable.CachedStrings[934] ?? StringTable.DecodeAndCache(934, 10767, 3);
		}

		public static string GetString935()
		{
			return StringTable.CachedStrings[935] ?? StringTable.DecodeAndCache(935, 10770, 5);
		}

		public static string GetString936()
		{
			return StringTable.CachedStrings[936] ?? StringTable.DecodeAndCache(936, 10775, 3);
		}

		public static string GetString937()
		{
			return StringTable.CachedStrings[937] ?? StringTable.DecodeAndCache(937, 10778, 4);
		}

		public static string GetString938()
		{
			return StringTable.CachedStrings[938] ?? StringTable.DecodeAndCache(938, 10782, 4);
		}

		public static string GetString939()
		{
			return StringTable.CachedStrings[939] ?? StringTable.DecodeAndCache(939, 10786, 10);
		}

		public static string GetString940()
		{
			return StringTable.CachedStrings[940] ?? StringTable.DecodeAndCache(940, 10796, 4);
		}

		public static string GetString941()
		{
			return StringTable.CachedStrings[941] ?? StringTable.DecodeAndCache(941, 10800, 17);
		}

		public static string GetString942()
		{
			return StringTable.CachedStrings[942] ?? StringTable.DecodeAndCache(942, 10817, 7);
		}

		public static string GetString943()
		{
			return StringTable.CachedStrings[943] ?? StringTable.DecodeAndCache(943, 10824, 6);
		}

		public static string GetString944()
		{
			return StringTable.CachedStrings[944] ?? StringTable.DecodeAndCache(944, 10830, 14);
		}

		public static string GetString945()
		{
			return StringTable.CachedStrings[945] ?? StringTable.DecodeAndCache(945, 10844, 7);
		}

		public static string GetString946()
		{
			return StringTable.CachedStrings[946] ?? StringTable.DecodeAndCache(946, 10851, 15);
		}

		public static string GetString947()
		{
			return StringTable.CachedStrings[947] ?? StringTable.DecodeAndCache(947, 10866, 11);
		}

		public static string GetString948()
		{
			return StringTable.CachedStrings[948] ?? StringTable.DecodeAndCache(948, 10877, 19);
		}

		public static string GetString949()
		{
			return StringTable.CachedStrings[949] ?? StringTable.DecodeAndCache(949, 10896, 7);
		}

		public static string GetString950()
		{
			return StringTable.CachedStrings[950] ?? StringTable.DecodeAndCache(950, 10903, 8);
		}

		public static string GetString951()
		{
			return StringTable.CachedStrings[951] ?? StringTable.DecodeAndCache(951, 10911, 8);
		}

		public static string GetString952()
		{
			return StringTable.CachedStrings[952] ?? StringTable.DecodeAndCache(952, 10919, 7);
		}

		public static string GetString953()
		{
			return StringTable.CachedStrings[953] ?? StringTable.DecodeAndCache(953, 10926, 7);
		}

		public static string GetString954()
		{
			return StringTable.CachedStrings[954] ?? StringTable.DecodeAndCache(954, 10933, 8);
		}

		public static string GetString955()
		{
			return StringTable.CachedStrings[955] ?? StringTable.DecodeAndCache(955, 10941, 8);
		}

		public static string GetString956()
		{
			return StringTable.CachedStrings[956] ?? StringTable.DecodeAndCache(956, 10949, 6);
		}

		public static string GetString957()
		{
			return StringTable.CachedStrings[957] ?? StringTable.DecodeAndCache(957, 10955, 14);
		}

		public static string GetString958()
		{
			return StringTable.CachedStrings[958] ?? StringTable.DecodeAndCache(958, 10969, 13);
		}

		public static string GetString959()
		{
			return StringTable.CachedStrings[959] ?? StringTable.DecodeAndCache(959, 10982, 21);
		}

		public static string GetString960()
		{
			return StringTable.CachedStrings[960] ?? StringTable.DecodeAndCache(960, 11003, 14);
		}

		public static string GetString961()
		{
			return StringTable.CachedStrings[961] ?? StringTable.DecodeAndCache(961, 11017, 10);
		}

		public static string GetString962()
		{
			return StringTable.CachedStrings[962] ?? StringTable.DecodeAndCache(962, 11027, 18);
		}

		public static string GetString963()
		{
			return StringTable.CachedStrings[963] ?? StringTable.DecodeAndCache(963, 11045, 8);
		}

		public static string GetString964()
		{
			return StringTable.CachedStrings[964] ?? StringTable.DecodeAndCache(964, 11053, 16);
		}

		public static string GetString965()
		{
			return StringTable.CachedStrings[965] ?? StringTable.DecodeAndCache(965, 11069, 7);
		}

		public static string GetString966()
		{
			return StringTable.CachedStrings[966] ?? StringTable.DecodeAndCache(966, 11076, 15);
		}

		public static string GetString967()
		{
			return StringTable.CachedStrings[967] ?? StringTable.DecodeAndCache(967, 11091, 7);
		}

		public static string GetString968()
		{
			return StringTable.CachedStrings[968] ?? StringTable.DecodeAndCache(968, 11098, 15);
		}

		public static string GetString969()
		{
			return StringTable.CachedStrings[969] ?? StringTable.DecodeAndCache(969, 11113, 8);
		}

		public static string GetString970()
		{
			return StringTable.CachedStrings[970] ?? StringTable.DecodeAndCache(970, 11121, 16);
		}

		public static string GetString971()
		{
			return StringTable.CachedStrings[971] ?? StringTable.DecodeAndCache(971, 11137, 17);
		}

		public static string GetString972()
		{
			return StringTable.CachedStrings[972] ?? StringTable.DecodeAndCache(972, 11154, 18);
		}

		public static string GetString973()
		{
			return StringTable.CachedStrings[973] ?? StringTable.DecodeAndCache(973, 11172, 18);
		}

		public static string GetString974()
		{
			return StringTable.CachedStrings[974] ?? StringTable.DecodeAndCache(974, 11190, 11);
		}

		public static string GetString975()
		{
			return StringTable.CachedStrings[975] ?? StringTable.DecodeAndCache(975, 11201, 19);
		}

		public static string GetString976()
		{
			return StringTable.CachedStrings[976] ?? StringTable.DecodeAndCache(976, 11220, 8);
		}

		public static string GetString977()
		{
			return StringTable.CachedStrings[977] ?? StringTable.DecodeAndCache(977, 11228, 16);
		}

		public static string GetString978()
		{
			return StringTable.CachedStrings[978] ?? StringTable.DecodeAndCache(978, 11244, 8);
		}

		public static string GetString979()
		{
			return StringTable.CachedStrings[979] ?? StringTable.DecodeAndCache(979, 11252, 16);
		}

		public static string GetString980()
		{
			return StringTable.CachedStrings[980] ?? StringTable.DecodeAndCache(980, 11268, 8);
		}

		public static string GetString981()
		{
			// From here on, spans of 8 and 16 often alternate. Each entry still carries its own
			// explicit start: 981 starts at 11276 and spans 16, and 982 starts at 11276 + 16 =
			// 11292.
			return StringTable.CachedStrings[981] ?? StringTable.DecodeAndCache(981, 11276, 16);
		}

		public static string GetString982()
		{
			return StringTable.CachedStrings[982] ?? StringTable.DecodeAndCache(982, 11292, 8);
		}

		public static string GetString983()
		{
			return StringTable.CachedStrings[983] ?? StringTable.DecodeAndCache(983, 11300, 16);
		}

		public static string GetString984()
		{
			return StringTable.CachedStrings[984] ?? StringTable.DecodeAndCache(984, 11316, 9);
		}

		public static string GetString985()
		{
			return StringTable.CachedStrings[985] ?? StringTable.DecodeAndCache(985, 11325, 17);
		}

		public static string GetString986()
		{
			return StringTable.CachedStrings[986] ?? StringTable.DecodeAndCache(986, 11342, 16);
		}

		public static string GetString987()
		{
			return StringTable.CachedStrings[987] ?? StringTable.DecodeAndCache(987, 11358, 6);
		}

		public static string GetString988()
		{
			return StringTable.CachedStrings[988] ?? StringTable.DecodeAndCache(988, 11364, 14);
		}

		public static string GetString989()
		{
			return StringTable.CachedStrings[989] ?? StringTable.DecodeAndCache(989, 11378, 10);
		}

		public static string GetString990()
		{
			return StringTable.CachedStrings[990] ?? StringTable.DecodeAndCache(990, 11388, 18);
		}

		public static string GetString991()
		{
			return StringTable.CachedStrings[991] ?? StringTable.DecodeAndCache(991, 11406, 8);
		}

		public static string GetString992()
		{
			return StringTable.CachedStrings[992] ?? StringTable.DecodeAndCache(992, 11414, 16);
		}

		public static string GetString993()
		{
			return StringTable.CachedStrings[993] ?? StringTable.DecodeAndCache(993, 11430, 8);
		}

		public static string GetString994()
		{
			return StringTable.CachedStrings[994] ?? StringTable.DecodeAndCache(994, 11438, 16);
		}

		public static string GetString995()
		{
			return StringTable.CachedStrings[995] ?? StringTable.DecodeAndCache(995, 11454, 8);
		}

		public static string GetString996()
		{
			return StringTable.CachedStrings[996] ?? StringTable.DecodeAndCache(996, 11462, 16);
		}

		public static string GetString997()
		{
			return StringTable.CachedStrings[997] ?? StringTable.DecodeAndCache(997, 11478, 8);
		}

		public static string GetString998()
		{
			return StringTable.CachedStrings[998] ?? StringTable.DecodeAndCache(998, 11486, 16);
		}

		public static string GetString999()
		{
			return StringTable.CachedStrings[999] ?? StringTable.DecodeAndCache(999, 11502, 21);
		}

		public static string GetString1000()
		{
			return StringTable.CachedStrings[1000] ?? StringTable.DecodeAndCache(1000, 11523, 26);
		}

		public static string GetString1001()
		{
			return StringTable.CachedStrings[1001] ?? StringTable.DecodeAndCache(1001, 11549, 27);
		}

		public static string GetString1002()
		{
			return StringTable.CachedStrings[1002] ?? StringTable.DecodeAndCache(1002, 11576, 16);
		}

		public static string GetString1003()
		{
			return StringTable.CachedStrings[1003] ?? StringTable.DecodeAndCache(1003, 11592, 24);
		}

		public static string GetString1004()
		{
			return StringTable.CachedStrings[1004] ?? StringTable.DecodeAndCache(1004, 11616, 15);
		}

		public static string GetString1005()
		{
			return StringTable.CachedStrings[1005] ?? StringTable.DecodeAndCache(1005, 11631, 15);
		}

		public static string GetString1006()
		{
			return StringTable.CachedStrings[1006] ?? StringTable.DecodeAndCache(1006, 11646, 11);
		}

		public static string GetString1007()
		{
			return StringTable.CachedStrings[1007] ?? StringTable.DecodeAndCache(1007, 11657, 19);
		}

		public static string GetString1008()
		{
			return StringTable.CachedStrings[1008] ?? StringTable.DecodeAndCache(1008, 11676, 8);
		}

		public static string GetString1009()
		{
			return StringTable.CachedStrings[1009] ?? StringTable.DecodeAndCache(1009, 11684, 16);
		}

		public static string GetString1010()
		{
			return StringTable.CachedStrings[1010] ?? StringTable.DecodeAndCache(1010, 11700, 7);
		}

		public static string GetString1011()
		{
			return StringTable.CachedStrings[1011] ?? StringTable.DecodeAndCache(1011, 11707, 15);
		}

		public static string GetString1012()
		{
			return StringTable.CachedStrings[1012] ?? StringTable.DecodeAndCache(1012, 11722, 7);
		}

		public static string GetString1013()
		{
			return StringTable.CachedStrings[1013] ?? StringTable.DecodeAndCache(1013, 11729, 15);
		}

		public static string GetString1014()
		{
			return StringTable.CachedStrings[1014] ?? StringTable.DecodeAndCache(1014, 11744, 8);
		}

		public static string GetString1015()
		{
			return StringTable.CachedStrings[1015] ?? StringTable.DecodeAndCache(1015, 11752, 16);
		}

		public static string GetString1016()
		{
			return StringTable.CachedStrings[1016] ?? StringTable.DecodeAndCache(1016, 11768, 8);
		}

		public static string GetString1017()
		{
			return StringTable.CachedStrings[1017] ?? StringTable.DecodeAndCache(1017, 11776, 16);
		}

		public static string GetString1018()
		{
			return StringTable.CachedStrings[1018] ?? StringTable.DecodeAndCache(1018, 11792, 9);
		}

		public static string GetString1019()
		{
			return StringTable.CachedStrings[1019] ?? StringTable.DecodeAndCache(1019, 11801, 17);
		}

		public static string GetString1020()
		{
			return StringTable.CachedStrings[1020] ?? StringTable.DecodeAndCache(1020, 11818, 7);
		}

		public static string GetString1021()
		{
			return StringTable.CachedStrings[1021] ?? StringTable.DecodeAndCache(1021, 11825, 15);
		}

		public static string GetString1022()
		{
			return StringTable.CachedStrings[1022] ?? StringTable.DecodeAndCache(1022, 11840, 8);
		}

		public static string GetString1023()
		{
			return StringTable.CachedStrings[1023] ?? StringTable.DecodeAndCache(1023, 11848, 16);
		}

		public static string GetString1024()
		{
			return StringTable.CachedStrings[1024] ?? StringTable.DecodeAndCache(1024, 11864, 8);
		}

		public static string GetString1025()
		{
			return StringTable.CachedStrings[1025] ?? StringTable.DecodeAndCache(1025, 11872, 16);
		}

		public static string GetString1026()
		{
			return StringTable.CachedStrings[1026] ?? StringTable.DecodeAndCache(1026, 11888, 8);
		}

		public static string GetString1027()
		{
			return StringTable.CachedStrings[1027] ?? StringTable.DecodeAndCache(1027, 11896, 16);
		}

		public static string GetString1028()
		{
			return StringTable.CachedStrings[1028] ?? StringTable.DecodeAndCache(1028, 11912, 8);
		}

		public static string GetString1029()
		{
			return StringTable.CachedStrings[1029] ?? StringTable.DecodeAndCache(1029, 11920, 16);
		}

		public static string GetString1030()
		{
			return StringTable.CachedStrings[1030] ?? StringTable.DecodeAndCache(1030, 11936, 8);
		}

		public static string GetString1031()
		{
			return StringTable.CachedStrings[1031] ?? StringTable.DecodeAndCache(1031, 11944, 16);
		}

		public static string GetString1032()
		{
			return StringTable.CachedStrings[1032] ?? StringTable.DecodeAndCache(1032, 11960, 8);
		}

		public static string GetString1033()
		{
			return StringTable.CachedStrings[1033] ?? StringTable.DecodeAndCache(1033, 11968, 16);
		}

		public static string GetString1034()
		{
			// 1034 and 1036 span 10 and 1035 spans 18, so the 8/16 rhythm is not a rule the code
			// relies on. Only the start-plus-count chain is, for example 11984 + 10 = 11994 for
			// 1035.
			return StringTable.CachedStrings[1034] ?? StringTable.DecodeAndCache(1034, 11984, 10);
		}

		public static string GetString1035()
		{
			return StringTable.CachedStrings[1035] ?? StringTable.DecodeAndCache(1035, 11994, 18);
		}

		public static string GetString1036()
		{
			return StringTable.CachedStrings[1036] ?? StringTable.DecodeAndCache(1036, 12012, 10);
		}

		public static string GetString1037()
		{
			return StringTable.CachedStrings[1037] ?? StringTable.DecodeAndCache(1037, 12022, 18);
		}

		public static string GetString1038()
		{
			return StringTable.CachedStrings[1038] ?? StringTable.DecodeAndCache(1038, 12040, 8);
		}

		public static string GetString1039()
		{
			return StringTable.CachedStrings[1039] ?? StringTable.DecodeAndCache(1039, 12048, 16);
		}

		public static string GetString1040()
		{
			return StringTable.CachedStrings[1040] ?? StringTable.DecodeAndCache(1040, 12064, 8);
		}

		public static string GetString1041()
		{
			return StringTable.CachedStrings[1041] ?? StringTable.DecodeAndCache(1041, 12072, 16);
		}

		public static string GetString1042()
		{
			return StringTable.CachedStrings[1042] ?? StringTable.DecodeAndCache(1042, 12088, 8);
		}

		public static string GetString1043()
		{
			return StringTable.CachedStrings[1043] ?? StringTable.DecodeAndCache(1043, 12096, 16);
		}

		public static string GetString1044()
		{
			return StringTable.CachedStrings[1044] ?? StringTable.DecodeAndCache(1044, 12112, 8);
		}

		public static string GetString1045()
		{
			return StringTable.CachedStrings[1045] ?? StringTable.DecodeAndCache(1045, 12120, 16);
		}

		public static string GetString1046()
		{
			return StringTable.CachedStrings[1046] ?? StringTable.DecodeAndCache(1046, 12136, 8);
		}

		public static string GetString1047()
		{
			// 1046 through 1053 each span 8. Their starts therefore step by 8 from 12136 to 12192,
			// and 1054 begins at 12192 + 8 = 12200. Equal counts do not let entries share a start.
			return StringTable.CachedStrings[1047] ?? StringTable.DecodeAndCache(1047, 12144, 8);
		}

		public static string GetString1048()
		{
			return StringTable.CachedStrings[1048] ?? StringTable.DecodeAndCache(1048, 12152, 8);
		}

		public static string GetString1049()
		{
			return StringTable.CachedStrings[1049] ?? StringTable.DecodeAndCache(1049, 12160, 8);
		}

		public static string GetString1050()
		{
			return StringTable.CachedStrings[1050] ?? StringTable.DecodeAndCache(1050, 12168, 8);
		}

		public static string GetString1051()
		{
			return StringTable.CachedStrings[1051] ?? StringTable.DecodeAndCache(1051, 12176, 8);
		}

		public static string GetString1052()
		{
			return StringTable.CachedStrings[1052] ?? StringTable.DecodeAndCache(1052, 12184, 8);
		}

		public static string GetString1053()
		{
			return StringTable.CachedStrings[1053] ?? StringTable.DecodeAndCache(1053, 12192, 8);
		}

		public static string GetString1054()
		{
			// After the run of 8s, the counts vary again. 1054 spans 19 from 12200, so 1055 starts
			// at 12219.
			return StringTable.CachedStrings[1054] ?? StringTable.DecodeAndCache(1054, 12200, 19);
		}

		public static string GetString1055()
		{
			return StringTable.CachedStrings[1055] ?? StringTable.DecodeAndCache(1055, 12219, 22);
		}

		public static string GetString1056()
		{
			return StringTable.CachedStrings[1056] ?? StringTable.DecodeAndCache(1056, 12241, 18);
		}

		public static string GetString1057()
		{
			return StringTable.CachedStrings[1057] ?? StringTable.DecodeAndCache(1057, 12259, 7);
		}

		public static string GetString1058()
		{
			return StringTable.CachedStrings[1058] ?? StringTable.DecodeAndCache(1058, 12266, 6);
		}

		public static string GetString1059()
		{
			return StringTable.CachedStrings[1059] ?? StringTable.DecodeAndCache(1059, 12272, 6);
		}

		public static string GetString1060()
		{
			return StringTable.CachedStrings[1060] ?? StringTable.DecodeAndCache(1060, 12278, 6);
		}

		public static string GetString1061()
		{
			return StringTable.CachedStrings[1061] ?? StringTable.DecodeAndCache(1061, 12284, 7);
		}

		public static string GetString1062()
		{
			return StringTable.CachedStrings[1062] ?? StringTable.DecodeAndCache(1062, 12291, 6);
		}

		public static string GetString1063()
		{
			return StringTable.CachedStrings[1063] ?? StringTable.DecodeAndCache(1063, 12297, 6);
		}

		public static string GetString1064()
		{
			return StringTable.CachedStrings[1064] ?? StringTable.DecodeAndCache(1064, 12303, 12);
		}

		public static string GetString1065()
		{
			return StringTable.CachedStrings[1065] ?? StringTable.DecodeAndCache(1065, 12315, 11);
		}

		public static string GetString1066()
		{
			return StringTable.CachedStrings[1066] ?? StringTable.DecodeAndCache(1066, 12326, 13);
		}

		public static string GetString1067()
		{
			return StringTable.CachedStrings[1067] ?? StringTable.DecodeAndCache(1067, 12339, 13);
		}

		public static string GetString1068()
		{
			return StringTable.CachedStrings[1068] ?? StringTable.DecodeAndCache(1068, 12352, 9);
		}

		public static string GetString1069()
		{
			return StringTable.CachedStrings[1069] ?? StringTable.DecodeAndCache(1069, 12361, 6);
		}

		public static string GetString1070()
		{
			return StringTable.CachedStrings[1070] ?? StringTable.DecodeAndCache(1070, 12367, 7);
		}

		public static string GetString1071()
		{
			return StringTable.CachedStrings[1071] ?? StringTable.DecodeAndCache(1071, 12374, 6);
		}

		public static string GetString1072()
		{
			return StringTable.CachedStrings[1072] ?? StringTable.DecodeAndCache(1072, 12380, 9);
		}

		public static string GetString1073()
		{
			return StringTable.CachedStrings[1073] ?? StringTable.DecodeAndCache(1073, 12389, 7);
		}

		public static string GetString1074()
		{
			return StringTable.CachedStrings[1074] ?? StringTable.DecodeAndCache(1074, 12396, 7);
		}

		public static string GetString1075()
		{
			return StringTable.CachedStrings[1075] ?? StringTable.DecodeAndCache(1075, 12403, 9);
		}

		public static string GetString1076()
		{
			return StringTable.CachedStrings[1076] ?? StringTable.DecodeAndCache(1076, 12412, 8);
		}

		public static string GetString1077()
		{
			return StringTable.CachedStrings[1077] ?? StringTable.DecodeAndCache(1077, 12420, 5);
		}

		public static string GetString1078()
		{
			return StringTable.CachedStrings[1078] ?? StringTable.DecodeAndCache(1078, 12425, 4);
		}

		public static string GetString1079()
		{
			return StringTable.CachedStrings[1079] ?? StringTable.DecodeAndCache(1079, 12429, 8);
		}

		public static string GetString1080()
		{
			return StringTable.CachedStrings[1080] ?? StringTable.DecodeAndCache(1080, 12437, 5);
		}

		public static string GetString1081()
		{
			// This is the second-longest span in this listing: 149 units from 12442, so 1082
			// starts at 12442 + 149 = 12591.
			return StringTable.CachedStrings[1081] ?? StringTable.DecodeAndCache(1081, 12442, 149);
		}

		public static string GetString1082()
		{
			return StringTable.CachedStrings[1082] ?? StringTable.DecodeAndCache(1082, 12591, 62);
		}

		public static string GetString1083()
		{
			return StringTable.CachedStrings[1083] ?? StringTable.DecodeAndCache(1083, 12653, 20);
		}

		public static string GetString1084()
		{
			return StringTable.CachedStrings[1084] ?? StringTable.DecodeAndCache(1084, 12673, 18);
		}

		public static string GetString1085()
		{
			return StringTable.CachedStrings[1085] ?? StringTable.DecodeAndCache(1085, 12691, 5);
		}

		public static string GetString1086()
		{
			return StringTable.CachedStrings[1086] ?? StringTable.DecodeAndCache(1086, 12696, 6);
		}

		public static string GetString1087()
		{
			return StringTable.CachedStrings[1087] ?? StringTable.DecodeAndCache(1087, 12702, 5);
		}

		public static string GetString1088()
		{
			// This is the last accessor here. Its span ends at 12707 + 12 = 12719, so an entry
			// appended after it would start at 12719 to keep the chain unbroken. That entry would
			// also need index 1089 in its method name, slot read and first argument.
			return StringTable.CachedStrings[1088] ?? StringTable.DecodeAndCache(1088, 12707, 12);
		}
	}
}
