/*
 * Supplies text to the rest of the program from one shared UTF-8 byte buffer, decoding each piece
 * only on its first request. Each public accessor owns a fixed slot number and a fixed byte range.
 * It returns the string already cached in that slot of agw, or else calls LoadString, which
 * decodes the range from agv, stores the result in the slot and returns it. The two static arrays
 * are the only state, and both must be assigned before any accessor runs: agv needs at least 8841
 * bytes and agw at least 529 elements. The byte ranges sit end to end starting at 0, and the
 * accessors from slot 374 on read zero bytes at offset 8841, so they yield empty strings.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ua
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal partial class vp
	{
		/// <summary>
		/// Holds the UTF-8 bytes that the slots are cut from, and is read only through LoadString.
		/// The ranges used here run from byte 0 up to byte 8841, so the array needs at least 8841
		/// bytes. A shorter array makes Encoding.GetString throw ArgumentOutOfRangeException for
		/// any range past its end, and a null array makes it throw ArgumentNullException on the
		/// first decode.
		/// </summary>
		internal static byte[] agv;

		/// <summary>
		/// Cache of decoded strings, one element per slot, where a null element means that slot has
		/// not been decoded yet. The highest slot used is 528, so the array needs at least 529
		/// elements, or the highest accessors throw IndexOutOfRangeException. If agw itself is
		/// null, any accessor fails on its first read with NullReferenceException, before decoding
		/// is tried.
		/// </summary>
		internal static string[] agw;

		/// <summary>
		/// Decodes one slot and records it. Index picks the cache element to fill, and offset and
		/// length give the byte range inside agv, with length counting bytes, not characters. It
		/// does not check whether the slot is already filled, so it relies on the accessors calling
		/// it only after they see null. Example: A passes (0, 0, 13), so bytes 0 through 12 are
		/// decoded and cached in agw[0].
		/// </summary>
		private static string LoadString(int index, int offset, int length)
		{
			// Decoding follows UTF-8 rules. A multi-byte character counts as several bytes, so the
			// returned string can be shorter than length. A byte sequence that is not valid UTF-8
			// becomes the replacement character rather than raising an error. A zero length yields
			// an empty string, even at offset 8841, the very end of the ranges used.
			string text = Encoding.UTF8.GetString(vp.agv, offset, length);
			// Storing before returning lets later calls for this slot skip decoding. GetString
			// never returns null, so the stored value is non-null, and the accessors' ?? test then
			// stops calling LoadString for this slot, empty strings included. Without a lock, two
			// threads asking for a fresh slot at once may both decode it; each writes an equal
			// string, and the later write replaces the earlier.
			agw[index] = text;
			// Returns the same instance that was just cached, so the first caller and later
			// callers of a slot normally share one string reference.
			return text;
		}

		/// <summary>
		/// Pairs slot 0 with bytes 0 to 12, 13 bytes in all. The slot number used for the cache
		/// read matches the one passed to LoadString, which keeps the check and the fill on the
		/// same element; a mismatch would decode again on each call or overwrite another slot.
		/// </summary>
		public static string A()
		{
			// The ?? operator returns the cached string when there is one and decodes only
			// otherwise, so in single-threaded use each slot's bytes become text at most once.
			return agw[0] ?? LoadString(0, 0, 13);
		}

		public static string a()
		{
			// The ranges follow one another. Slot 0 ends at 0 + 13 = 13, which is where slot 1
			// starts, and slot 1 ends at 13 + 19 = 32, where slot 2 begins. Changing one length
			// means shifting the offsets of all later slots to match.
			return agw[1] ?? LoadString(1, 13, 19);
		}

		public static string B()
		{
			// Slot 2 reads 7 bytes from 32, so it ends at 39, the offset slot 3 uses.
			return agw[2] ?? LoadString(2, 32, 7);
		}

		public static string b()
		{
			// Slot 3 starts at 32 + 7 = 39, right after slot 2's seven bytes, and its 37 bytes end
			// at 76, the start of slot 4.
			return agw[3] ?? LoadString(3, 39, 37);
		}

		public static string C()
		{
			// Slot 4 decodes 25 bytes from 76; 76 + 25 = 101 is where slot 5 starts.
			return agw[4] ?? LoadString(4, 76, 25);
		}

		public static string c()
		{
			return agw[5] ?? LoadString(5, 101, 60);
		}

		public static string D()
		{
			// Slot 6 begins at 101 + 60 = 161 because slot 5 spans 60 bytes from 101, and its own
			// 43 bytes end at 204.
			return agw[6] ?? LoadString(6, 161, 43);
		}

		public static string d()
		{
			return agw[7] ?? LoadString(7, 204, 19);
		}

		public static string E()
		{
			// Slot 8 takes 54 bytes from 223 and ends at 277, the offset of slot 9.
			return agw[8] ?? LoadString(8, 223, 54);
		}

		public static string e()
		{
			return agw[9] ?? LoadString(9, 277, 39);
		}

		public static string F()
		{
			return agw[10] ?? LoadString(10, 316, 31);
		}

		public static string f()
		{
			// Slot 11 takes 81 bytes from offset 347 and ends at 428, where slot 12 starts. As
			// with the other slots, the text may hold fewer than 81 characters if any of them are
			// multi-byte.
			return agw[11] ?? LoadString(11, 347, 81);
		}

		public static string G()
		{
			return agw[12] ?? LoadString(12, 428, 55);
		}

		public static string g()
		{
			// Slot 13 reads 20 bytes from 483 and ends at 503, the offset shared by slots 14 and
			// 15.
			return agw[13] ?? LoadString(13, 483, 20);
		}

		public static string H()
		{
			// Slot 14 has a zero-length range: it decodes no bytes at offset 503 and caches an
			// empty string. An empty string is not null, so later calls return it straight from
			// agw[14] without decoding again.
			return agw[14] ?? LoadString(14, 503, 0);
		}

		public static string h()
		{
			// Slot 15 also starts at 503, since the empty slot 14 uses up no bytes. Its 18 bytes
			// end at 521.
			return agw[15] ?? LoadString(15, 503, 18);
		}

		public static string I()
		{
			return agw[16] ?? LoadString(16, 521, 12);
		}

		public static string i()
		{
			return agw[17] ?? LoadString(17, 533, 51);
		}

		public static string J()
		{
			// A single-byte range at offset 584. It decodes to one character when that byte is a
			// complete UTF-8 character and to the replacement character otherwise. Slot 19 then
			// starts at 585.
			return agw[18] ?? LoadString(18, 584, 1);
		}

		public static string j()
		{
			return agw[19] ?? LoadString(19, 585, 7);
		}

		public static string K()
		{
			return agw[20] ?? LoadString(20, 592, 6);
		}

		public static string k()
		{
			return agw[21] ?? LoadString(21, 598, 34);
		}

		public static string L()
		{
			// Slot 22 is one byte at 632, so slot 23 begins at 633 and runs 60 bytes to 693.
			return agw[22] ?? LoadString(22, 632, 1);
		}

		public static string l()
		{
			return agw[23] ?? LoadString(23, 633, 60);
		}

		public static string M()
		{
			// Slot 24 reads 14 bytes from 693; 693 + 14 = 707 is the start of slot 25.
			return agw[24] ?? LoadString(24, 693, 14);
		}

		public static string m()
		{
			return agw[25] ?? LoadString(25, 707, 18);
		}

		public static string N()
		{
			return agw[26] ?? LoadString(26, 725, 48);
		}

		public static string n()
		{
			return agw[27] ?? LoadString(27, 773, 17);
		}

		public static string O()
		{
			// Slot 28 spans 78 bytes, from 790 to 867, so slot 29 opens at 868.
			return agw[28] ?? LoadString(28, 790, 78);
		}

		public static string o()
		{
			return agw[29] ?? LoadString(29, 868, 18);
		}

		public static string P()
		{
			// Slot 30 takes 18 bytes from 886 and ends at 904, where slot 31's 75-byte range
			// begins.
			return agw[30] ?? LoadString(30, 886, 18);
		}

		public static string p()
		{
			return agw[31] ?? LoadString(31, 904, 75);
		}

		public static string Q()
		{
			return agw[32] ?? LoadString(32, 979, 41);
		}

		public static string q()
		{
			return agw[33] ?? LoadString(33, 1020, 23);
		}

		public static string R()
		{
			return agw[34] ?? LoadString(34, 1043, 28);
		}

		public static string r()
		{
			// Slot 35 reads 11 bytes from 1071, ending at 1082, the offset of slot 36.
			return agw[35] ?? LoadString(35, 1071, 11);
		}

		public static string S()
		{
			return agw[36] ?? LoadString(36, 1082, 12);
		}

		public static string s()
		{
			return agw[37] ?? LoadString(37, 1094, 16);
		}

		public static string T()
		{
			return agw[38] ?? LoadString(38, 1110, 65);
		}

		public static string t()
		{
			return agw[39] ?? LoadString(39, 1175, 12);
		}

		public static string U()
		{
			// Slot 40 runs 88 bytes from 1187, and 1187 + 88 = 1275 gives the start of slot 41.
			return agw[40] ?? LoadString(40, 1187, 88);
		}

		public static string u()
		{
			return agw[41] ?? LoadString(41, 1275, 12);
		}

		public static string V()
		{
			// Slots 42 to 45 are one byte each, at offsets 1287, 1288, 1289 and 1290, so slot 46
			// begins at 1291.
			return agw[42] ?? LoadString(42, 1287, 1);
		}

		public static string v()
		{
			return agw[43] ?? LoadString(43, 1288, 1);
		}

		public static string W()
		{
			return agw[44] ?? LoadString(44, 1289, 1);
		}

		public static string w()
		{
			return agw[45] ?? LoadString(45, 1290, 1);
		}

		public static string X()
		{
			return agw[46] ?? LoadString(46, 1291, 7);
		}

		public static string x()
		{
			return agw[47] ?? LoadString(47, 1298, 13);
		}

		public static string Y()
		{
			return agw[48] ?? LoadString(48, 1311, 7);
		}

		public static string y()
		{
			// Slot 49 reads 11 bytes from 1318, ending at 1329, where slot 50 takes its 6 bytes.
			return agw[49] ?? LoadString(49, 1318, 11);
		}

		public static string Z()
		{
			return agw[50] ?? LoadString(50, 1329, 6);
		}

		public static string z()
		{
			return agw[51] ?? LoadString(51, 1335, 6);
		}

		public static string aA()
		{
			// Slot 52 covers 5 bytes from 1341, and slot 53 follows at 1346.
			return agw[52] ?? LoadString(52, 1341, 5);
		}

		public static string aa()
		{
			return agw[53] ?? LoadString(53, 1346, 11);
		}

		public static string aB()
		{
			return agw[54] ?? LoadString(54, 1357, 5);
		}

		public static string ab()
		{
			return agw[55] ?? LoadString(55, 1362, 8);
		}

		public static string aC()
		{
			return agw[56] ?? LoadString(56, 1370, 4);
		}

		public static string ac()
		{
			return agw[57] ?? LoadString(57, 1374, 6);
		}

		public static string aD()
		{
			return agw[58] ?? LoadString(58, 1380, 9);
		}

		public static string ad()
		{
			return agw[59] ?? LoadString(59, 1389, 12);
		}

		public static string aE()
		{
			return agw[60] ?? LoadString(60, 1401, 18);
		}

		public static string ae()
		{
			return agw[61] ?? LoadString(61, 1419, 8);
		}

		public static string aF()
		{
			return agw[62] ?? LoadString(62, 1427, 11);
		}

		public static string af()
		{
			return agw[63] ?? LoadString(63, 1438, 6);
		}

		public static string aG()
		{
			return agw[64] ?? LoadString(64, 1444, 8);
		}

		public static string ag()
		{
			return agw[65] ?? LoadString(65, 1452, 43);
		}

		public static string aH()
		{
			return agw[66] ?? LoadString(66, 1495, 2);
		}

		public static string ah()
		{
			// One of the longer ranges: 213 bytes from 1497 end at 1710, the offset of slot 68. A
			// longer range only costs more decoding on the first call; after that the cached
			// string is returned.
			return agw[67] ?? LoadString(67, 1497, 213);
		}

		public static string aI()
		{
			return agw[68] ?? LoadString(68, 1710, 7);
		}

		public static string ai()
		{
			return agw[69] ?? LoadString(69, 1717, 7);
		}

		public static string aJ()
		{
			return agw[70] ?? LoadString(70, 1724, 18);
		}

		public static string aj()
		{
			// Slot 71 takes 204 bytes from 1742, so slot 72 begins at 1742 + 204 = 1946.
			return agw[71] ?? LoadString(71, 1742, 204);
		}

		public static string aK()
		{
			return agw[72] ?? LoadString(72, 1946, 53);
		}

		public static string ak()
		{
			// Slot 73 reads 41 bytes from 1999 and ends at 2040, where slot 74 starts.
			return agw[73] ?? LoadString(73, 1999, 41);
		}

		public static string aL()
		{
			return agw[74] ?? LoadString(74, 2040, 8);
		}

		public static string al()
		{
			return agw[75] ?? LoadString(75, 2048, 5);
		}

		public static string aM()
		{
			return agw[76] ?? LoadString(76, 2053, 8);
		}

		public static string am()
		{
			return agw[77] ?? LoadString(77, 2061, 7);
		}

		public static string aN()
		{
			return agw[78] ?? LoadString(78, 2068, 12);
		}

		public static string an()
		{
			return agw[79] ?? LoadString(79, 2080, 4);
		}

		public static string aO()
		{
			return agw[80] ?? LoadString(80, 2084, 5);
		}

		public static string ao()
		{
			return agw[81] ?? LoadString(81, 2089, 7);
		}

		public static string aP()
		{
			// Slot 82 holds two bytes at 2096 and 2097, so slot 83 starts at 2098.
			return agw[82] ?? LoadString(82, 2096, 2);
		}

		public static string ap()
		{
			return agw[83] ?? LoadString(83, 2098, 3);
		}

		public static string aQ()
		{
			return agw[84] ?? LoadString(84, 2101, 3);
		}

		public static string aq()
		{
			return agw[85] ?? LoadString(85, 2104, 9);
		}

		public static string aR()
		{
			return agw[86] ?? LoadString(86, 2113, 6);
		}

		public static string ar()
		{
			return agw[87] ?? LoadString(87, 2119, 11);
		}

		public static string aS()
		{
			return agw[88] ?? LoadString(88, 2130, 8);
		}

		/// <summary>
		/// The name is written with @ because as is a C# keyword. The accessor itself keeps the
		/// same pattern: slot 89, five bytes at 2138.
		/// </summary>
		public static string @as()
		{
			return agw[89] ?? LoadString(89, 2138, 5);
		}

		public static string aT()
		{
			return agw[90] ?? LoadString(90, 2143, 5);
		}

		public static string at()
		{
			return agw[91] ?? LoadString(91, 2148, 50);
		}

		public static string aU()
		{
			// Slot 92 uses the same 213-byte length as slot 67 but at its own offset, 2198, so the
			// two ranges do not overlap. Slot 93 starts at 2198 + 213 = 2411.
			return agw[92] ?? LoadString(92, 2198, 213);
		}

		public static string au()
		{
			return agw[93] ?? LoadString(93, 2411, 15);
		}

		public static string aV()
		{
			return agw[94] ?? LoadString(94, 2426, 15);
		}

		public static string av()
		{
			// Slot 95 reads 38 bytes from 2441; its end, 2479, is slot 96's offset.
			return agw[95] ?? LoadString(95, 2441, 38);
		}

		public static string aW()
		{
			return agw[96] ?? LoadString(96, 2479, 46);
		}

		public static string aw()
		{
			return agw[97] ?? LoadString(97, 2525, 1);
		}

		public static string aX()
		{
			return agw[98] ?? LoadString(98, 2526, 27);
		}

		public static string ax()
		{
			return agw[99] ?? LoadString(99, 2553, 73);
		}

		public static string aY()
		{
			return agw[100] ?? LoadString(100, 2626, 1);
		}

		public static string ay()
		{
			// Slot 101 covers 61 bytes from 2627, ending at 2688, where slot 102 begins.
			return agw[101] ?? LoadString(101, 2627, 61);
		}

		public static string aZ()
		{
			return agw[102] ?? LoadString(102, 2688, 18);
		}

		public static string az()
		{
			return agw[103] ?? LoadString(103, 2706, 27);
		}

		public static string BA()
		{
			return agw[104] ?? LoadString(104, 2733, 28);
		}

		public static string Ba()
		{
			return agw[105] ?? LoadString(105, 2761, 33);
		}

		public static string BB()
		{
			return agw[106] ?? LoadString(106, 2794, 1);
		}

		public static string Bb()
		{
			return agw[107] ?? LoadString(107, 2795, 7);
		}

		public static string BC()
		{
			return agw[108] ?? LoadString(108, 2802, 34);
		}

		public static string Bc()
		{
			return agw[109] ?? LoadString(109, 2836, 4);
		}

		public static string BD()
		{
			return agw[110] ?? LoadString(110, 2840, 3);
		}

		public static string Bd()
		{
			return agw[111] ?? LoadString(111, 2843, 7);
		}

		public static string BE()
		{
			return agw[112] ?? LoadString(112, 2850, 31);
		}

		public static string Be()
		{
			return agw[113] ?? LoadString(113, 2881, 8);
		}

		public static string BF()
		{
			return agw[114] ?? LoadString(114, 2889, 5);
		}

		public static string Bf()
		{
			// Slot 115 reads 8 bytes from 2894 and ends at 2902.
			return agw[115] ?? LoadString(115, 2894, 8);
		}

		public static string BG()
		{
			// Slots 116 and 117 are one byte each, at 2902 and 2903, which puts slot 118 at 2904.
			return agw[116] ?? LoadString(116, 2902, 1);
		}

		public static string Bg()
		{
			return agw[117] ?? LoadString(117, 2903, 1);
		}

		public static string BH()
		{
			return agw[118] ?? LoadString(118, 2904, 13);
		}

		public static string Bh()
		{
			return agw[119] ?? LoadString(119, 2917, 41);
		}

		public static string BI()
		{
			return agw[120] ?? LoadString(120, 2958, 11);
		}

		public static string Bi()
		{
			return agw[121] ?? LoadString(121, 2969, 6);
		}

		public static string BJ()
		{
			return agw[122] ?? LoadString(122, 2975, 6);
		}

		public static string Bj()
		{
			return agw[123] ?? LoadString(123, 2981, 9);
		}

		public static string BK()
		{
			return agw[124] ?? LoadString(124, 2990, 28);
		}

		public static string Bk()
		{
			return agw[125] ?? LoadString(125, 3018, 3);
		}

		public static string BL()
		{
			return agw[126] ?? LoadString(126, 3021, 14);
		}

		public static string Bl()
		{
			return agw[127] ?? LoadString(127, 3035, 38);
		}

		public static string BM()
		{
			return agw[128] ?? LoadString(128, 3073, 19);
		}

		public static string Bm()
		{
			// Slot 129 reads 81 bytes from 3092; 3092 + 81 = 3173 is the start of slot 130.
			return agw[129] ?? LoadString(129, 3092, 81);
		}

		public static string BN()
		{
			return agw[130] ?? LoadString(130, 3173, 3);
		}

		public static string Bn()
		{
			return agw[131] ?? LoadString(131, 3176, 7);
		}

		public static string BO()
		{
			return agw[132] ?? LoadString(132, 3183, 46);
		}

		public static string Bo()
		{
			return agw[133] ?? LoadString(133, 3229, 43);
		}

		public static string BP()
		{
			return agw[134] ?? LoadString(134, 3272, 46);
		}

		public static string Bp()
		{
			return agw[135] ?? LoadString(135, 3318, 54);
		}

		public static string BQ()
		{
			return agw[136] ?? LoadString(136, 3372, 8);
		}

		public static string Bq()
		{
			return agw[137] ?? LoadString(137, 3380, 1);
		}

		public static string BR()
		{
			// Slot 138 covers 7 bytes from 3381, so slot 139 starts at 3388.
			return agw[138] ?? LoadString(138, 3381, 7);
		}

		public static string Br()
		{
			return agw[139] ?? LoadString(139, 3388, 3);
		}

		public static string BS()
		{
			return agw[140] ?? LoadString(140, 3391, 5);
		}

		public static string Bs()
		{
			return agw[141] ?? LoadString(141, 3396, 7);
		}

		public static string BT()
		{
			return agw[142] ?? LoadString(142, 3403, 10);
		}

		public static string Bt()
		{
			return agw[143] ?? LoadString(143, 3413, 10);
		}

		public static string BU()
		{
			return agw[144] ?? LoadString(144, 3423, 3);
		}

		public static string Bu()
		{
			return agw[145] ?? LoadString(145, 3426, 1);
		}

		public static string BV()
		{
			return agw[146] ?? LoadString(146, 3427, 1);
		}

		public static string Bv()
		{
			return agw[147] ?? LoadString(147, 3428, 3);
		}

		public static string BW()
		{
			return agw[148] ?? LoadString(148, 3431, 4);
		}

		public static string Bw()
		{
			return agw[149] ?? LoadString(149, 3435, 3);
		}

		public static string BX()
		{
			return agw[150] ?? LoadString(150, 3438, 33);
		}

		public static string Bx()
		{
			return agw[151] ?? LoadString(151, 3471, 16);
		}

		public static string BY()
		{
			return agw[152] ?? LoadString(152, 3487, 10);
		}

		public static string By()
		{
			return agw[153] ?? LoadString(153, 3497, 1);
		}

		public static string BZ()
		{
			return agw[154] ?? LoadString(154, 3498, 13);
		}

		public static string Bz()
		{
			// Slot 155 takes 6 bytes from 3511 and ends at 3517, the offset of slot 156.
			return agw[155] ?? LoadString(155, 3511, 6);
		}

		public static string bA()
		{
			return agw[156] ?? LoadString(156, 3517, 7);
		}

		public static string ba()
		{
			return agw[157] ?? LoadString(157, 3524, 4);
		}

		public static string bB()
		{
			return agw[158] ?? LoadString(158, 3528, 13);
		}

		public static string bb()
		{
			return agw[159] ?? LoadString(159, 3541, 3);
		}

		public static string bC()
		{
			return agw[160] ?? LoadString(160, 3544, 12);
		}

		public static string bc()
		{
			return agw[161] ?? LoadString(161, 3556, 10);
		}

		public static string bD()
		{
			return agw[162] ?? LoadString(162, 3566, 2);
		}

		public static string bd()
		{
			return agw[163] ?? LoadString(163, 3568, 7);
		}

		public static string bE()
		{
			return agw[164] ?? LoadString(164, 3575, 9);
		}

		public static string be()
		{
			return agw[165] ?? LoadString(165, 3584, 9);
		}

		public static string bF()
		{
			return agw[166] ?? LoadString(166, 3593, 8);
		}

		public static string bf()
		{
			return agw[167] ?? LoadString(167, 3601, 1);
		}

		public static string bG()
		{
			return agw[168] ?? LoadString(168, 3602, 4);
		}

		public static string bg()
		{
			// Slot 169 reads 15 bytes from 3606, ending at 3621.
			return agw[169] ?? LoadString(169, 3606, 15);
		}

		public static string bH()
		{
			return agw[170] ?? LoadString(170, 3621, 8);
		}

		public static string bh()
		{
			return agw[171] ?? LoadString(171, 3629, 11);
		}

		public static string bI()
		{
			return agw[172] ?? LoadString(172, 3640, 4);
		}

		public static string bi()
		{
			return agw[173] ?? LoadString(173, 3644, 12);
		}

		public static string bJ()
		{
			return agw[174] ?? LoadString(174, 3656, 13);
		}

		public static string bj()
		{
			return agw[175] ?? LoadString(175, 3669, 10);
		}

		public static string bK()
		{
			return agw[176] ?? LoadString(176, 3679, 17);
		}

		public static string bk()
		{
			return agw[177] ?? LoadString(177, 3696, 18);
		}

		public static string bL()
		{
			return agw[178] ?? LoadString(178, 3714, 12);
		}

		public static string bl()
		{
			return agw[179] ?? LoadString(179, 3726, 11);
		}

		public static string bM()
		{
			return agw[180] ?? LoadString(180, 3737, 7);
		}

		public static string bm()
		{
			return agw[181] ?? LoadString(181, 3744, 15);
		}

		public static string bN()
		{
			return agw[182] ?? LoadString(182, 3759, 5);
		}

		public static string bn()
		{
			// Slot 183 reads 9 bytes from 3764; slot 184 starts at 3773.
			return agw[183] ?? LoadString(183, 3764, 9);
		}

		public static string bO()
		{
			return agw[184] ?? LoadString(184, 3773, 10);
		}

		public static string bo()
		{
			return agw[185] ?? LoadString(185, 3783, 15);
		}

		public static string bP()
		{
			return agw[186] ?? LoadString(186, 3798, 21);
		}

		public static string bp()
		{
			return agw[187] ?? LoadString(187, 3819, 13);
		}

		public static string bQ()
		{
			return agw[188] ?? LoadString(188, 3832, 33);
		}

		public static string bq()
		{
			return agw[189] ?? LoadString(189, 3865, 10);
		}

		public static string bR()
		{
			return agw[190] ?? LoadString(190, 3875, 9);
		}

		public static string br()
		{
			return agw[191] ?? LoadString(191, 3884, 34);
		}

		public static string bS()
		{
			return agw[192] ?? LoadString(192, 3918, 17);
		}

		public static string bs()
		{
			return agw[193] ?? LoadString(193, 3935, 41);
		}

		public static string bT()
		{
			return agw[194] ?? LoadString(194, 3976, 7);
		}

		public static string bt()
		{
			return agw[195] ?? LoadString(195, 3983, 9);
		}

		public static string bU()
		{
			return agw[196] ?? LoadString(196, 3992, 6);
		}

		public static string bu()
		{
			// Slot 197 holds 4 bytes from 3998, so slot 198 begins at 4002.
			return agw[197] ?? LoadString(197, 3998, 4);
		}

		public static string bV()
		{
			return agw[198] ?? LoadString(198, 4002, 5);
		}

		public static string bv()
		{
			return agw[199] ?? LoadString(199, 4007, 54);
		}

		public static string bW()
		{
			return agw[200] ?? LoadString(200, 4061, 14);
		}

		public static string bw()
		{
			// Slots 201 and 202 take two bytes each, at 4075 and 4077, and slot 203 follows at
			// 4079.
			return agw[201] ?? LoadString(201, 4075, 2);
		}

		public static string bX()
		{
			return agw[202] ?? LoadString(202, 4077, 2);
		}

		public static string bx()
		{
			return agw[203] ?? LoadString(203, 4079, 76);
		}

		public static string bY()
		{
			return agw[204] ?? LoadString(204, 4155, 26);
		}

		public static string by()
		{
			return agw[205] ?? LoadString(205, 4181, 21);
		}

		public static string bZ()
		{
			// Slot 206 reads 127 bytes from 4202; they end at 4329, the offset of slot 207.
			return agw[206] ?? LoadString(206, 4202, 127);
		}

		public static string bz()
		{
			return agw[207] ?? LoadString(207, 4329, 12);
		}

		public static string CA()
		{
			return agw[208] ?? LoadString(208, 4341, 72);
		}

		public static string Ca()
		{
			return agw[209] ?? LoadString(209, 4413, 57);
		}

		public static string CB()
		{
			return agw[210] ?? LoadString(210, 4470, 16);
		}

		public static string Cb()
		{
			return agw[211] ?? LoadString(211, 4486, 13);
		}

		public static string CC()
		{
			// Slot 212 is a single byte at 4499, and slot 213 starts one byte later at 4500.
			return agw[212] ?? LoadString(212, 4499, 1);
		}

		public static string Cc()
		{
			return agw[213] ?? LoadString(213, 4500, 14);
		}

		public static string CD()
		{
			return agw[214] ?? LoadString(214, 4514, 22);
		}

		public static string Cd()
		{
			return agw[215] ?? LoadString(215, 4536, 14);
		}

		public static string CE()
		{
			return agw[216] ?? LoadString(216, 4550, 12);
		}

		public static string Ce()
		{
			return agw[217] ?? LoadString(217, 4562, 37);
		}

		public static string CF()
		{
			return agw[218] ?? LoadString(218, 4599, 33);
		}

		public static string Cf()
		{
			// Slot 219 reads 32 bytes from 4632 and ends at 4664.
			return agw[219] ?? LoadString(219, 4632, 32);
		}

		public static string CG()
		{
			return agw[220] ?? LoadString(220, 4664, 17);
		}

		public static string Cg()
		{
			return agw[221] ?? LoadString(221, 4681, 19);
		}

		public static string CH()
		{
			return agw[222] ?? LoadString(222, 4700, 4);
		}

		public static string Ch()
		{
			return agw[223] ?? LoadString(223, 4704, 4);
		}

		public static string CI()
		{
			return agw[224] ?? LoadString(224, 4708, 4);
		}

		public static string Ci()
		{
			return agw[225] ?? LoadString(225, 4712, 12);
		}

		public static string CJ()
		{
			return agw[226] ?? LoadString(226, 4724, 10);
		}

		public static string Cj()
		{
			return agw[227] ?? LoadString(227, 4734, 17);
		}

		public static string CK()
		{
			// Slots 228 and 229 both span 88 bytes, at 4751 and 4839. Since 4751 + 88 = 4839 and
			// 4839 + 88 = 4927, slot 230 starts at 4927.
			return agw[228] ?? LoadString(228, 4751, 88);
		}

		public static string Ck()
		{
			return agw[229] ?? LoadString(229, 4839, 88);
		}

		public static string CL()
		{
			return agw[230] ?? LoadString(230, 4927, 92);
		}

		public static string Cl()
		{
			// Slot 231 takes 14 bytes from 5019, ending at 5033, the start of slot 232.
			return agw[231] ?? LoadString(231, 5019, 14);
		}

		public static string CM()
		{
			return agw[232] ?? LoadString(232, 5033, 14);
		}

		public static string Cm()
		{
			return agw[233] ?? LoadString(233, 5047, 1);
		}

		public static string CN()
		{
			return agw[234] ?? LoadString(234, 5048, 5);
		}

		public static string Cn()
		{
			return agw[235] ?? LoadString(235, 5053, 5);
		}

		public static string CO()
		{
			return agw[236] ?? LoadString(236, 5058, 10);
		}

		public static string Co()
		{
			return agw[237] ?? LoadString(237, 5068, 33);
		}

		public static string CP()
		{
			return agw[238] ?? LoadString(238, 5101, 13);
		}

		public static string Cp()
		{
			return agw[239] ?? LoadString(239, 5114, 13);
		}

		public static string CQ()
		{
			return agw[240] ?? LoadString(240, 5127, 10);
		}

		public static string Cq()
		{
			return agw[241] ?? LoadString(241, 5137, 3);
		}

		public static string CR()
		{
			return agw[242] ?? LoadString(242, 5140, 10);
		}

		public static string Cr()
		{
			return agw[243] ?? LoadString(243, 5150, 8);
		}

		public static string CS()
		{
			return agw[244] ?? LoadString(244, 5158, 9);
		}

		public static string Cs()
		{
			return agw[245] ?? LoadString(245, 5167, 8);
		}

		public static string CT()
		{
			return agw[246] ?? LoadString(246, 5175, 4);
		}

		public static string Ct()
		{
			return agw[247] ?? LoadString(247, 5179, 12);
		}

		public static string CU()
		{
			return agw[248] ?? LoadString(248, 5191, 10);
		}

		public static string Cu()
		{
			return agw[249] ?? LoadString(249, 5201, 6);
		}

		public static string CV()
		{
			// Slot 250 reads two bytes from 5207, so slot 251 begins at 5209.
			return agw[250] ?? LoadString(250, 5207, 2);
		}

		public static string Cv()
		{
			return agw[251] ?? LoadString(251, 5209, 21);
		}

		public static string CW()
		{
			return agw[252] ?? LoadString(252, 5230, 9);
		}

		public static string Cw()
		{
			return agw[253] ?? LoadString(253, 5239, 18);
		}

		public static string CX()
		{
			return agw[254] ?? LoadString(254, 5257, 14);
		}

		public static string Cx()
		{
			return agw[255] ?? LoadString(255, 5271, 28);
		}

		public static string CY()
		{
			return agw[256] ?? LoadString(256, 5299, 40);
		}

		public static string Cy()
		{
			return agw[257] ?? LoadString(257, 5339, 10);
		}

		public static string CZ()
		{
			return agw[258] ?? LoadString(258, 5349, 37);
		}

		public static string Cz()
		{
			return agw[259] ?? LoadString(259, 5386, 25);
		}

		public static string cA()
		{
			return agw[260] ?? LoadString(260, 5411, 24);
		}

		public static string ca()
		{
			// Slot 261 holds 124 bytes starting at 5435, and its end, 5559, is the start of slot
			// 262.
			return agw[261] ?? LoadString(261, 5435, 124);
		}

		public static string cB()
		{
			return agw[262] ?? LoadString(262, 5559, 17);
		}

		public static string cb()
		{
			return agw[263] ?? LoadString(263, 5576, 27);
		}

		public static string cC()
		{
			return agw[264] ?? LoadString(264, 5603, 5);
		}

		public static string cc()
		{
			return agw[265] ?? LoadString(265, 5608, 6);
		}

		public static string cD()
		{
			return agw[266] ?? LoadString(266, 5614, 43);
		}

		public static string cd()
		{
			return agw[267] ?? LoadString(267, 5657, 12);
		}

		public static string cE()
		{
			return agw[268] ?? LoadString(268, 5669, 12);
		}

		public static string ce()
		{
			// Slot 269 reads 8 bytes from 5681, ending at 5689.
			return agw[269] ?? LoadString(269, 5681, 8);
		}

		public static string cF()
		{
			return agw[270] ?? LoadString(270, 5689, 5);
		}

		public static string cf()
		{
			return agw[271] ?? LoadString(271, 5694, 6);
		}

		public static string cG()
		{
			return agw[272] ?? LoadString(272, 5700, 10);
		}

		public static string cg()
		{
			return agw[273] ?? LoadString(273, 5710, 5);
		}

		public static string cH()
		{
			return agw[274] ?? LoadString(274, 5715, 4);
		}

		public static string ch()
		{
			return agw[275] ?? LoadString(275, 5719, 14);
		}

		public static string cI()
		{
			return agw[276] ?? LoadString(276, 5733, 17);
		}

		public static string ci()
		{
			return agw[277] ?? LoadString(277, 5750, 45);
		}

		public static string cJ()
		{
			return agw[278] ?? LoadString(278, 5795, 43);
		}

		public static string cj()
		{
			// Slot 279 reads 128 bytes from 5838; they end at 5966, the offset used by slot 280.
			return agw[279] ?? LoadString(279, 5838, 128);
		}

		public static string cK()
		{
			return agw[280] ?? LoadString(280, 5966, 14);
		}

		public static string ck()
		{
			return agw[281] ?? LoadString(281, 5980, 16);
		}

		public static string cL()
		{
			return agw[282] ?? LoadString(282, 5996, 7);
		}

		public static string cl()
		{
			return agw[283] ?? LoadString(283, 6003, 14);
		}

		public static string cM()
		{
			return agw[284] ?? LoadString(284, 6017, 10);
		}

		public static string cm()
		{
			return agw[285] ?? LoadString(285, 6027, 5);
		}

		public static string cN()
		{
			return agw[286] ?? LoadString(286, 6032, 9);
		}

		public static string cn()
		{
			return agw[287] ?? LoadString(287, 6041, 7);
		}

		public static string cO()
		{
			return agw[288] ?? LoadString(288, 6048, 11);
		}

		public static string co()
		{
			return agw[289] ?? LoadString(289, 6059, 13);
		}

		public static string cP()
		{
			return agw[290] ?? LoadString(290, 6072, 57);
		}

		public static string cp()
		{
			// Slot 291 is one byte at 6129, and slot 292 follows at 6130.
			return agw[291] ?? LoadString(291, 6129, 1);
		}

		public static string cQ()
		{
			return agw[292] ?? LoadString(292, 6130, 8);
		}

		public static string cq()
		{
			return agw[293] ?? LoadString(293, 6138, 54);
		}

		public static string cR()
		{
			return agw[294] ?? LoadString(294, 6192, 10);
		}

		public static string cr()
		{
			return agw[295] ?? LoadString(295, 6202, 14);
		}

		public static string cS()
		{
			return agw[296] ?? LoadString(296, 6216, 13);
		}

		public static string cs()
		{
			return agw[297] ?? LoadString(297, 6229, 7);
		}

		public static string cT()
		{
			return agw[298] ?? LoadString(298, 6236, 7);
		}

		public static string ct()
		{
			return agw[299] ?? LoadString(299, 6243, 6);
		}

		public static string cU()
		{
			return agw[300] ?? LoadString(300, 6249, 6);
		}

		public static string cu()
		{
			return agw[301] ?? LoadString(301, 6255, 6);
		}

		public static string cV()
		{
			return agw[302] ?? LoadString(302, 6261, 5);
		}

		public static string cv()
		{
			return agw[303] ?? LoadString(303, 6266, 7);
		}

		public static string cW()
		{
			return agw[304] ?? LoadString(304, 6273, 36);
		}

		public static string cw()
		{
			return agw[305] ?? LoadString(305, 6309, 3);
		}

		public static string cX()
		{
			// Slot 306 reads 60 bytes from 6312, ending at 6372.
			return agw[306] ?? LoadString(306, 6312, 60);
		}

		public static string cx()
		{
			return agw[307] ?? LoadString(307, 6372, 16);
		}

		public static string cY()
		{
			return agw[308] ?? LoadString(308, 6388, 49);
		}

		public static string cy()
		{
			return agw[309] ?? LoadString(309, 6437, 45);
		}

		public static string cZ()
		{
			return agw[310] ?? LoadString(310, 6482, 21);
		}

		public static string cz()
		{
			return agw[311] ?? LoadString(311, 6503, 10);
		}

		public static string DA()
		{
			return agw[312] ?? LoadString(312, 6513, 10);
		}

		public static string Da()
		{
			return agw[313] ?? LoadString(313, 6523, 13);
		}

		public static string DB()
		{
			return agw[314] ?? LoadString(314, 6536, 45);
		}

		public static string Db()
		{
			return agw[315] ?? LoadString(315, 6581, 12);
		}

		public static string DC()
		{
			// Slot 316 covers 10 bytes from 6593, so slot 317 starts at 6603.
			return agw[316] ?? LoadString(316, 6593, 10);
		}

		public static string Dc()
		{
			return agw[317] ?? LoadString(317, 6603, 8);
		}

		public static string DD()
		{
			return agw[318] ?? LoadString(318, 6611, 12);
		}

		public static string Dd()
		{
			return agw[319] ?? LoadString(319, 6623, 8);
		}

		public static string DE()
		{
			return agw[320] ?? LoadString(320, 6631, 11);
		}

		public static string De()
		{
			return agw[321] ?? LoadString(321, 6642, 11);
		}

		public static string DF()
		{
			return agw[322] ?? LoadString(322, 6653, 42);
		}

		public static string Df()
		{
			// Slot 323 spans 278 bytes from 6695, and slot 324 starts where it ends, at 6973. Slot
			// 324 then takes 155 bytes and ends at 7128.
			return agw[323] ?? LoadString(323, 6695, 278);
		}

		public static string DG()
		{
			return agw[324] ?? LoadString(324, 6973, 155);
		}

		public static string Dg()
		{
			return agw[325] ?? LoadString(325, 7128, 54);
		}

		public static string DH()
		{
			return agw[326] ?? LoadString(326, 7182, 73);
		}

		public static string Dh()
		{
			return agw[327] ?? LoadString(327, 7255, 10);
		}

		public static string DI()
		{
			return agw[328] ?? LoadString(328, 7265, 10);
		}

		public static string Di()
		{
			return agw[329] ?? LoadString(329, 7275, 11);
		}

		public static string DJ()
		{
			return agw[330] ?? LoadString(330, 7286, 10);
		}

		public static string Dj()
		{
			return agw[331] ?? LoadString(331, 7296, 7);
		}

		public static string DK()
		{
			return agw[332] ?? LoadString(332, 7303, 15);
		}

		public static string Dk()
		{
			return agw[333] ?? LoadString(333, 7318, 24);
		}

		public static string DL()
		{
			// Slot 334 is one byte at 7342, and slot 335 starts at 7343.
			return agw[334] ?? LoadString(334, 7342, 1);
		}

		public static string Dl()
		{
			return agw[335] ?? LoadString(335, 7343, 11);
		}

		public static string DM()
		{
			return agw[336] ?? LoadString(336, 7354, 4);
		}

		public static string Dm()
		{
			return agw[337] ?? LoadString(337, 7358, 4);
		}

		public static string DN()
		{
			return agw[338] ?? LoadString(338, 7362, 12);
		}

		public static string Dn()
		{
			return agw[339] ?? LoadString(339, 7374, 10);
		}

		public static string DO()
		{
			return agw[340] ?? LoadString(340, 7384, 13);
		}

		public static string Do()
		{
			return agw[341] ?? LoadString(341, 7397, 20);
		}

		public static string DP()
		{
			// Slot 342 covers 214 bytes from 7417 and ends at 7631, the start of slot 343.
			return agw[342] ?? LoadString(342, 7417, 214);
		}

		public static string Dp()
		{
			return agw[343] ?? LoadString(343, 7631, 73);
		}

		public static string DQ()
		{
			// Slot 344 reads 67 bytes from 7704, ending at 7771.
			return agw[344] ?? LoadString(344, 7704, 67);
		}

		public static string Dq()
		{
			return agw[345] ?? LoadString(345, 7771, 6);
		}

		public static string DR()
		{
			return agw[346] ?? LoadString(346, 7777, 6);
		}

		public static string Dr()
		{
			return agw[347] ?? LoadString(347, 7783, 21);
		}

		public static string DS()
		{
			return agw[348] ?? LoadString(348, 7804, 20);
		}

		public static string Ds()
		{
			// The two largest ranges sit side by side. Slot 349 reads 331 bytes from 7824, and
			// slot 350 reads 360 bytes from 8155, since 7824 + 331 = 8155. Slot 350 ends at 8515.
			return agw[349] ?? LoadString(349, 7824, 331);
		}

		public static string DT()
		{
			return agw[350] ?? LoadString(350, 8155, 360);
		}

		public static string Dt()
		{
			// Slot 351 reads three bytes from 8515, so slot 352 starts at 8518.
			return agw[351] ?? LoadString(351, 8515, 3);
		}

		public static string DU()
		{
			return agw[352] ?? LoadString(352, 8518, 10);
		}

		public static string Du()
		{
			return agw[353] ?? LoadString(353, 8528, 14);
		}

		public static string DV()
		{
			return agw[354] ?? LoadString(354, 8542, 12);
		}

		public static string Dv()
		{
			return agw[355] ?? LoadString(355, 8554, 11);
		}

		public static string DW()
		{
			return agw[356] ?? LoadString(356, 8565, 11);
		}

		public static string Dw()
		{
			return agw[357] ?? LoadString(357, 8576, 5);
		}

		public static string DX()
		{
			return agw[358] ?? LoadString(358, 8581, 4);
		}

		public static string Dx()
		{
			return agw[359] ?? LoadString(359, 8585, 12);
		}

		public static string DY()
		{
			return agw[360] ?? LoadString(360, 8597, 15);
		}

		public static string Dy()
		{
			return agw[361] ?? LoadString(361, 8612, 42);
		}

		public static string DZ()
		{
			return agw[362] ?? LoadString(362, 8654, 49);
		}

		public static string Dz()
		{
			return agw[363] ?? LoadString(363, 8703, 17);
		}

		public static string dA()
		{
			return agw[364] ?? LoadString(364, 8720, 12);
		}

		public static string da()
		{
			// Slot 365 reads 7 bytes from 8732, ending at 8739.
			return agw[365] ?? LoadString(365, 8732, 7);
		}

		public static string dB()
		{
			return agw[366] ?? LoadString(366, 8739, 15);
		}

		public static string db()
		{
			return agw[367] ?? LoadString(367, 8754, 8);
		}

		public static string dC()
		{
			return agw[368] ?? LoadString(368, 8762, 14);
		}

		public static string dc()
		{
			return agw[369] ?? LoadString(369, 8776, 11);
		}

		public static string dD()
		{
			return agw[370] ?? LoadString(370, 8787, 5);
		}

		public static string dd()
		{
			return agw[371] ?? LoadString(371, 8792, 13);
		}

		public static string dE()
		{
			return agw[372] ?? LoadString(372, 8805, 22);
		}

		public static string de()
		{
			// Slot 373 is the last slot with bytes: its 14 bytes from 8827 end at 8841, the total
			// byte count the table draws on.
			return agw[373] ?? LoadString(373, 8827, 14);
		}

		public static string @do()
		{
			// From slot 374 to the end, each accessor asks for zero bytes at offset 8841, the end
			// of the used range, and so returns an empty string. GetString accepts an offset equal
			// to the array length when the count is zero, so these calls still work when agv is
			// exactly 8841 bytes long. The @ escapes the keyword do.
			return agw[374] ?? LoadString(374, 8841, 0);
		}

		public static string dF()
		{
			// Like slot 374, slot 375 yields an empty string. The first call still goes through
			// LoadString, which stores that empty string, so later calls find a non-null value.
			return agw[375] ?? LoadString(375, 8841, 0);
		}

		public static string df()
		{
			return agw[376] ?? LoadString(376, 8841, 0);
		}

		public static string dG()
		{
			// Slot 377 repeats the zero-length read at 8841 and caches an empty string on its
			// first call.
			return agw[377] ?? LoadString(377, 8841, 0);
		}

		public static string dg()
		{
			return agw[378] ?? LoadString(378, 8841, 0);
		}

		public static string dH()
		{
			return agw[379] ?? LoadString(379, 8841, 0);
		}

		public static string dh()
		{
			return agw[380] ?? LoadString(380, 8841, 0);
		}

		public static string dI()
		{
			return agw[381] ?? LoadString(381, 8841, 0);
		}

		public static string di()
		{
			return agw[382] ?? LoadString(382, 8841, 0);
		}

		public static string dJ()
		{
			return agw[383] ?? LoadString(383, 8841, 0);
		}

		public static string dj()
		{
			return agw[384] ?? LoadString(384, 8841, 0);
		}

		public static string dK()
		{
			return agw[385] ?? LoadString(385, 8841, 0);
		}

		public static string dk()
		{
			return agw[386] ?? LoadString(386, 8841, 0);
		}

		public static string dL()
		{
			return agw[387] ?? LoadString(387, 8841, 0);
		}

		public static string dl()
		{
			return agw[388] ?? LoadString(388, 8841, 0);
		}

		public static string dM()
		{
			return agw[389] ?? LoadString(389, 8841, 0);
		}

		public static string dm()
		{
			return agw[390] ?? LoadString(390, 8841, 0);
		}

		public static string dN()
		{
			return agw[391] ?? LoadString(391, 8841, 0);
		}

		public static string dn()
		{
			return agw[392] ?? LoadString(392, 8841, 0);
		}

		public static string dO()
		{
			return agw[393] ?? LoadString(393, 8841, 0);
		}

		public static string dP()
		{
			return agw[394] ?? LoadString(394, 8841, 0);
		}

		public static string dp()
		{
			return agw[395] ?? LoadString(395, 8841, 0);
		}

		public static string dQ()
		{
			return agw[396] ?? LoadString(396, 8841, 0);
		}

		public static string dq()
		{
			return agw[397] ?? LoadString(397, 8841, 0);
		}

		public static string dR()
		{
			return agw[398] ?? LoadString(398, 8841, 0);
		}

		public static string dT()
		{
			return agw[399] ?? LoadString(399, 8841, 0);
		}

		public static string ek()
		{
			// Slot numbers keep rising by one per accessor here, and the range stays at zero bytes
			// from 8841, giving an empty string.
			return agw[400] ?? LoadString(400, 8841, 0);
		}

		public static string fp()
		{
			return agw[401] ?? LoadString(401, 8841, 0);
		}

		public static string GD()
		{
			return agw[402] ?? LoadString(402, 8841, 0);
		}

		public static string GI()
		{
			return agw[403] ?? LoadString(403, 8841, 0);
		}

		public static string Gl()
		{
			return agw[404] ?? LoadString(404, 8841, 0);
		}

		public static string Gn()
		{
			return agw[405] ?? LoadString(405, 8841, 0);
		}

		public static string GO()
		{
			return agw[406] ?? LoadString(406, 8841, 0);
		}

		public static string Hf()
		{
			return agw[407] ?? LoadString(407, 8841, 0);
		}

		public static string Hh()
		{
			return agw[408] ?? LoadString(408, 8841, 0);
		}

		public static string hh()
		{
			return agw[409] ?? LoadString(409, 8841, 0);
		}

		public static string hJ()
		{
			return agw[410] ?? LoadString(410, 8841, 0);
		}

		public static string hL()
		{
			return agw[411] ?? LoadString(411, 8841, 0);
		}

		public static string hz()
		{
			return agw[412] ?? LoadString(412, 8841, 0);
		}

		public static string IA()
		{
			return agw[413] ?? LoadString(413, 8841, 0);
		}

		public static string Ia()
		{
			return agw[414] ?? LoadString(414, 8841, 0);
		}

		public static string jE()
		{
			return agw[415] ?? LoadString(415, 8841, 0);
		}

		public static string jF()
		{
			return agw[416] ?? LoadString(416, 8841, 0);
		}

		public static string jf()
		{
			return agw[417] ?? LoadString(417, 8841, 0);
		}

		public static string jG()
		{
			return agw[418] ?? LoadString(418, 8841, 0);
		}

		public static string JO()
		{
			return agw[419] ?? LoadString(419, 8841, 0);
		}

		public static string JT()
		{
			// Slot 420 also decodes nothing, so its accessor returns an empty string, never null.
			return agw[420] ?? LoadString(420, 8841, 0);
		}

		public static string Jt()
		{
			return agw[421] ?? LoadString(421, 8841, 0);
		}

		public static string JV()
		{
			return agw[422] ?? LoadString(422, 8841, 0);
		}

		public static string Jv()
		{
			return agw[423] ?? LoadString(423, 8841, 0);
		}

		public static string JW()
		{
			return agw[424] ?? LoadString(424, 8841, 0);
		}

		public static string Jw()
		{
			return agw[425] ?? LoadString(425, 8841, 0);
		}

		public static string KE()
		{
			return agw[426] ?? LoadString(426, 8841, 0);
		}

		public static string Kg()
		{
			return agw[427] ?? LoadString(427, 8841, 0);
		}

		public static string KH()
		{
			return agw[428] ?? LoadString(428, 8841, 0);
		}

		public static string Kh()
		{
			return agw[429] ?? LoadString(429, 8841, 0);
		}

		public static string KI()
		{
			return agw[430] ?? LoadString(430, 8841, 0);
		}

		public static string Ki()
		{
			return agw[431] ?? LoadString(431, 8841, 0);
		}

		public static string KJ()
		{
			return agw[432] ?? LoadString(432, 8841, 0);
		}

		public static string Kj()
		{
			return agw[433] ?? LoadString(433, 8841, 0);
		}

		public static string KK()
		{
			return agw[434] ?? LoadString(434, 8841, 0);
		}

		public static string Kk()
		{
			return agw[435] ?? LoadString(435, 8841, 0);
		}

		public static string KL()
		{
			return agw[436] ?? LoadString(436, 8841, 0);
		}

		public static string Kl()
		{
			return agw[437] ?? LoadString(437, 8841, 0);
		}

		public static string kt()
		{
			return agw[438] ?? LoadString(438, 8841, 0);
		}

		public static string LQ()
		{
			return agw[439] ?? LoadString(439, 8841, 0);
		}

		public static string py()
		{
			return agw[440] ?? LoadString(440, 8841, 0);
		}

		public static string QA()
		{
			return agw[441] ?? LoadString(441, 8841, 0);
		}

		public static string Qa()
		{
			return agw[442] ?? LoadString(442, 8841, 0);
		}

		public static string qA()
		{
			return agw[443] ?? LoadString(443, 8841, 0);
		}

		public static string QB()
		{
			return agw[444] ?? LoadString(444, 8841, 0);
		}

		public static string Qb()
		{
			return agw[445] ?? LoadString(445, 8841, 0);
		}

		public static string QC()
		{
			return agw[446] ?? LoadString(446, 8841, 0);
		}

		public static string Qc()
		{
			return agw[447] ?? LoadString(447, 8841, 0);
		}

		public static string QD()
		{
			return agw[448] ?? LoadString(448, 8841, 0);
		}

		public static string Qd()
		{
			return agw[449] ?? LoadString(449, 8841, 0);
		}

		public static string QE()
		{
			return agw[450] ?? LoadString(450, 8841, 0);
		}

		public static string Qe()
		{
			return agw[451] ?? LoadString(451, 8841, 0);
		}

		public static string QF()
		{
			return agw[452] ?? LoadString(452, 8841, 0);
		}

		public static string Qf()
		{
			return agw[453] ?? LoadString(453, 8841, 0);
		}

		public static string QG()
		{
			return agw[454] ?? LoadString(454, 8841, 0);
		}

		public static string Qg()
		{
			return agw[455] ?? LoadString(455, 8841, 0);
		}

		public static string QH()
		{
			return agw[456] ?? LoadString(456, 8841, 0);
		}

		public static string Qh()
		{
			return agw[457] ?? LoadString(457, 8841, 0);
		}

		public static string QI()
		{
			return agw[458] ?? LoadString(458, 8841, 0);
		}

		public static string Qi()
		{
			return agw[459] ?? LoadString(459, 8841, 0);
		}

		public static string QJ()
		{
			return agw[460] ?? LoadString(460, 8841, 0);
		}

		public static string Qj()
		{
			return agw[461] ?? LoadString(461, 8841, 0);
		}

		public static string QK()
		{
			return agw[462] ?? LoadString(462, 8841, 0);
		}

		public static string Qk()
		{
			return agw[463] ?? LoadString(463, 8841, 0);
		}

		public static string QL()
		{
			// Slot 464 follows the same zero-length rule; agw must still be long enough to hold
			// this index.
			return agw[464] ?? LoadString(464, 8841, 0);
		}

		public static string Ql()
		{
			return agw[465] ?? LoadString(465, 8841, 0);
		}

		public static string QM()
		{
			return agw[466] ?? LoadString(466, 8841, 0);
		}

		public static string Qm()
		{
			return agw[467] ?? LoadString(467, 8841, 0);
		}

		public static string QN()
		{
			return agw[468] ?? LoadString(468, 8841, 0);
		}

		public static string Qn()
		{
			return agw[469] ?? LoadString(469, 8841, 0);
		}

		public static string QO()
		{
			return agw[470] ?? LoadString(470, 8841, 0);
		}

		public static string Qo()
		{
			return agw[471] ?? LoadString(471, 8841, 0);
		}

		public static string QP()
		{
			return agw[472] ?? LoadString(472, 8841, 0);
		}

		public static string Qp()
		{
			return agw[473] ?? LoadString(473, 8841, 0);
		}

		public static string QQ()
		{
			return agw[474] ?? LoadString(474, 8841, 0);
		}

		public static string Qq()
		{
			return agw[475] ?? LoadString(475, 8841, 0);
		}

		public static string QR()
		{
			return agw[476] ?? LoadString(476, 8841, 0);
		}

		public static string Qr()
		{
			return agw[477] ?? LoadString(477, 8841, 0);
		}

		public static string QS()
		{
			return agw[478] ?? LoadString(478, 8841, 0);
		}

		public static string Qs()
		{
			return agw[479] ?? LoadString(479, 8841, 0);
		}

		public static string QT()
		{
			return agw[480] ?? LoadString(480, 8841, 0);
		}

		public static string Qt()
		{
			return agw[481] ?? LoadString(481, 8841, 0);
		}

		public static string QU()
		{
			return agw[482] ?? LoadString(482, 8841, 0);
		}

		public static string Qu()
		{
			return agw[483] ?? LoadString(483, 8841, 0);
		}

		public static string QV()
		{
			return agw[484] ?? LoadString(484, 8841, 0);
		}

		public static string Qv()
		{
			return agw[485] ?? LoadString(485, 8841, 0);
		}

		public static string QW()
		{
			return agw[486] ?? LoadString(486, 8841, 0);
		}

		public static string Qw()
		{
			return agw[487] ?? LoadString(487, 8841, 0);
		}

		public static string QX()
		{
			return agw[488] ?? LoadString(488, 8841, 0);
		}

		public static string Qx()
		{
			return agw[489] ?? LoadString(489, 8841, 0);
		}

		public static string QY()
		{
			return agw[490] ?? LoadString(490, 8841, 0);
		}

		public static string Qy()
		{
			return agw[491] ?? LoadString(491, 8841, 0);
		}

		public static string QZ()
		{
			return agw[492] ?? LoadString(492, 8841, 0);
		}

		public static string Qz()
		{
			return agw[493] ?? LoadString(493, 8841, 0);
		}

		public static string Rz()
		{
			return agw[494] ?? LoadString(494, 8841, 0);
		}

		public static string tA()
		{
			return agw[495] ?? LoadString(495, 8841, 0);
		}

		public static string ta()
		{
			return agw[496] ?? LoadString(496, 8841, 0);
		}

		public static string tB()
		{
			return agw[497] ?? LoadString(497, 8841, 0);
		}

		public static string tb()
		{
			return agw[498] ?? LoadString(498, 8841, 0);
		}

		public static string tC()
		{
			return agw[499] ?? LoadString(499, 8841, 0);
		}

		public static string tc()
		{
			// Slot 500 caches an empty string on first use, like its neighbours.
			return agw[500] ?? LoadString(500, 8841, 0);
		}

		public static string tD()
		{
			return agw[501] ?? LoadString(501, 8841, 0);
		}

		public static string td()
		{
			return agw[502] ?? LoadString(502, 8841, 0);
		}

		public static string tE()
		{
			return agw[503] ?? LoadString(503, 8841, 0);
		}

		public static string te()
		{
			return agw[504] ?? LoadString(504, 8841, 0);
		}

		public static string tF()
		{
			return agw[505] ?? LoadString(505, 8841, 0);
		}

		public static string tf()
		{
			return agw[506] ?? LoadString(506, 8841, 0);
		}

		public static string tG()
		{
			return agw[507] ?? LoadString(507, 8841, 0);
		}

		public static string tg()
		{
			return agw[508] ?? LoadString(508, 8841, 0);
		}

		public static string tH()
		{
			return agw[509] ?? LoadString(509, 8841, 0);
		}

		public static string th()
		{
			return agw[510] ?? LoadString(510, 8841, 0);
		}

		public static string tI()
		{
			return agw[511] ?? LoadString(511, 8841, 0);
		}

		public static string ti()
		{
			return agw[512] ?? LoadString(512, 8841, 0);
		}

		public static string tJ()
		{
			return agw[513] ?? LoadString(513, 8841, 0);
		}

		public static string tj()
		{
			return agw[514] ?? LoadString(514, 8841, 0);
		}

		public static string tK()
		{
			return agw[515] ?? LoadString(515, 8841, 0);
		}

		public static string tk()
		{
			return agw[516] ?? LoadString(516, 8841, 0);
		}

		public static string tL()
		{
			return agw[517] ?? LoadString(517, 8841, 0);
		}

		public static string tl()
		{
			return agw[518] ?? LoadString(518, 8841, 0);
		}

		public static string tM()
		{
			return agw[519] ?? LoadString(519, 8841, 0);
		}

		public static string Ty()
		{
			return agw[520] ?? LoadString(520, 8841, 0);
		}

		public static string tY()
		{
			return agw[521] ?? LoadString(521, 8841, 0);
		}

		public static string ty()
		{
			return agw[522] ?? LoadString(522, 8841, 0);
		}

		public static string TZ()
		{
			return agw[523] ?? LoadString(523, 8841, 0);
		}

		public static string Tz()
		{
			return agw[524] ?? LoadString(524, 8841, 0);
		}

		public static string tz()
		{
			return agw[525] ?? LoadString(525, 8841, 0);
		}

		public static string UA()
		{
			return agw[526] ?? LoadString(526, 8841, 0);
		}

		public static string Ua()
		{
			return agw[527] ?? LoadString(527, 8841, 0);
		}

		public static string UB()
		{
			// UB uses slot 528, the highest in the class, which is why agw needs at least 529
			// elements. Like the other slots from 374 on, it caches and returns an empty string.
			return agw[528] ?? LoadString(528, 8841, 0);
		}
	}
}
