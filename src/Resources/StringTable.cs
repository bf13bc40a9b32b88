/*
 * Turns slices of one shared UTF-8 byte buffer into strings on demand and keeps each result so its
 * bytes are decoded only once. Each public getter is bound to a fixed slot number, a starting byte
 * offset and a byte count. It returns the slot's stored string when one is present. Otherwise it
 * hands its three numbers to the private decoder, which converts the bytes, stores the string in
 * the slot and returns it. The byte buffer and the slot array are static and shared by all
 * getters, and code outside this class must assign both before the first getter runs.
 */
namespace Resources {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal class StringTable {
        /// <summary>
        /// Holds the UTF-8 bytes of all entries back to back, and each getter's offset and length
        /// pick its slice. Nothing in this class assigns the array, so it stays null until outside
        /// code sets it; a getter whose slot is still empty then fails inside the decoding call.
        /// The range of the last getter ends at byte 66585 (66442 plus 143), so the array needs at
        /// least that many bytes for that getter to succeed. Replacing the array after some slots
        /// are filled does not refresh those slots.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per getter, indexed by the number each getter passes as id; a null slot means
        /// that entry has not been decoded yet. The getters use indexes 0 through 739, so the array
        /// must be created with at least 740 elements before first use. Otherwise the lookup throws
        /// IndexOutOfRangeException, or NullReferenceException if the array itself is still null.
        /// This class only writes decoded strings into it and never clears a slot.
        /// </summary>
        internal static string[] Cache;

        /// <summary>
        /// Slow path shared by the getters: decodes length bytes starting at offset, stores the
        /// string under id and returns it. It does not look at the slot first; the caller's ?? does
        /// that, so a direct call decodes again and overwrites the slot. Arguments are not checked
        /// here. A range running past the end of the buffer makes the decoding call throw
        /// ArgumentOutOfRangeException before anything is stored, which leaves the slot null, so a
        /// later call tries again.
        /// </summary>
        private static string Decode(int id, int offset, int length) {
            // Encoding.UTF8 works in bytes, so length is a byte count and the string can come out
            // shorter. For example, a three-byte character inside the slice yields a single char.
            // This encoding replaces invalid or cut-off byte sequences with U+FFFD instead of
            // throwing.
            string result = System.Text.Encoding.UTF8.GetString(EncodedBytes, offset, length);
            // Storing before returning is what lets the getter's ?? skip decoding on the next
            // call. A zero-length slice yields an empty string, which is not null, so it is kept
            // as well. If two threads reach an empty slot at the same time, each one decodes and
            // writes; both store strings with equal contents and the last write stays.
            Cache[id] = result;
            // Returns the same instance that was stored, so later callers receive the same string
            // object as the first caller, unless another thread wrote the slot in between.
            return result;
        }

        /// <summary>
        /// Slot 0 covers bytes 0 to 2. The first call finds Cache[0] null, decodes those three
        /// bytes and stores the result. Later calls return Cache[0] straight from the ?? without
        /// touching EncodedBytes. The next range starts at 0 + 3 = 3, where GetString1 begins.
        /// </summary>
        public static string GetString0() { return Cache[0] ?? Decode(0, 0, 3); }
        /// <summary>
        /// Three bytes from offset 3. Since 3 + 3 = 6 is the start of GetString2, these two short
        /// slices sit side by side with no gap.
        /// </summary>
        public static string GetString1() { return Cache[1] ?? Decode(1, 3, 3); }
        /// <summary>
        /// 125 bytes from offset 6, ending just before 131, where GetString3 starts. The decoded
        /// string has 125 characters only if every byte is a single-byte UTF-8 character;
        /// multi-byte characters make it shorter.
        /// </summary>
        public static string GetString2() { return Cache[2] ?? Decode(2, 6, 125); }
        /// <summary>
        /// 172 bytes from 131; 131 + 172 = 303, the offset GetString4 uses.
        /// </summary>
        public static string GetString3() { return Cache[3] ?? Decode(3, 131, 172); }
        /// <summary>
        /// 60 bytes from 303, ending at 363. GetString5 and GetString6 both start at 363 because
        /// the next entry takes no bytes.
        /// </summary>
        public static string GetString4() { return Cache[4] ?? Decode(4, 303, 60); }
        /// <summary>
        /// Length 0 at offset 363. Encoding.UTF8.GetString returns an empty string without reading
        /// a byte, but the offset must still be no greater than the buffer's length or the call
        /// throws. The empty string is not null, so it is stored, and the next call returns it from
        /// Cache[5] without decoding.
        /// </summary>
        public static string GetString5() { return Cache[5] ?? Decode(5, 363, 0); }
        /// <summary>
        /// 30 bytes from 363, the same offset as GetString5. That entry is empty, so the two share
        /// no byte. 363 + 30 = 393.
        /// </summary>
        public static string GetString6() { return Cache[6] ?? Decode(6, 363, 30); }
        /// <summary>
        /// Six bytes from 393, ending at 399.
        /// </summary>
        public static string GetString7() { return Cache[7] ?? Decode(7, 393, 6); }
        /// <summary>
        /// Two bytes, 399 and 400; GetString9 begins at 401.
        /// </summary>
        public static string GetString8() { return Cache[8] ?? Decode(8, 399, 2); }
        /// <summary>
        /// First of four 25-byte entries in a row, at 401, 426, 451 and 476. Each offset is the
        /// previous one plus 25, and the run ends at 476 + 25 = 501, where GetString13 starts.
        /// </summary>
        public static string GetString9() { return Cache[9] ?? Decode(9, 401, 25); }
        public static string GetString10() { return Cache[10] ?? Decode(10, 426, 25); }
        public static string GetString11() { return Cache[11] ?? Decode(11, 451, 25); }
        public static string GetString12() { return Cache[12] ?? Decode(12, 476, 25); }
        /// <summary>
        /// 48 bytes from 501 to 548; 501 + 48 = 549 for GetString14.
        /// </summary>
        public static string GetString13() { return Cache[13] ?? Decode(13, 501, 48); }
        /// <summary>
        /// 42 bytes from 549 to 590. GetString15 then takes 33 bytes from 591 to 623.
        /// </summary>
        public static string GetString14() { return Cache[14] ?? Decode(14, 549, 42); }
        public static string GetString15() { return Cache[15] ?? Decode(15, 591, 33); }
        /// <summary>
        /// Three bytes at 624 to 626. GetString17 follows at 627 with 12 bytes, ending at 639.
        /// </summary>
        public static string GetString16() { return Cache[16] ?? Decode(16, 624, 3); }
        public static string GetString17() { return Cache[17] ?? Decode(17, 627, 12); }
        public static string GetString18() { return Cache[18] ?? Decode(18, 639, 6); }
        public static string GetString19() { return Cache[19] ?? Decode(19, 645, 12); }
        public static string GetString20() { return Cache[20] ?? Decode(20, 657, 3); }
        public static string GetString21() { return Cache[21] ?? Decode(21, 660, 18); }
        /// <summary>
        /// A single byte at 678. A byte below 0x80 decodes to one character. A lone byte of 0x80 or
        /// above is not a complete UTF-8 sequence and comes back as U+FFFD. 678 + 1 = 679 for
        /// GetString23.
        /// </summary>
        public static string GetString22() { return Cache[22] ?? Decode(22, 678, 1); }
        public static string GetString23() { return Cache[23] ?? Decode(23, 679, 17); }
        public static string GetString24() { return Cache[24] ?? Decode(24, 696, 20); }
        public static string GetString25() { return Cache[25] ?? Decode(25, 716, 15); }
        public static string GetString26() { return Cache[26] ?? Decode(26, 731, 9); }
        public static string GetString27() { return Cache[27] ?? Decode(27, 740, 11); }
        public static string GetString28() { return Cache[28] ?? Decode(28, 751, 5); }
        public static string GetString29() { return Cache[29] ?? Decode(29, 756, 12); }
        /// <summary>
        /// Twelve bytes from 768 to 779, right after the twelve bytes of GetString29 at 756 to 767.
        /// </summary>
        public static string GetString30() { return Cache[30] ?? Decode(30, 768, 12); }
        public static string GetString31() { return Cache[31] ?? Decode(31, 780, 6); }
        public static string GetString32() { return Cache[32] ?? Decode(32, 786, 8); }
        public static string GetString33() { return Cache[33] ?? Decode(33, 794, 7); }
        public static string GetString34() { return Cache[34] ?? Decode(34, 801, 5); }
        /// <summary>
        /// 63 bytes from 806; 806 + 63 = 869, the start of GetString36.
        /// </summary>
        public static string GetString35() { return Cache[35] ?? Decode(35, 806, 63); }
        public static string GetString36() { return Cache[36] ?? Decode(36, 869, 48); }
        public static string GetString37() { return Cache[37] ?? Decode(37, 917, 3); }
        /// <summary>
        /// One byte at 920, directly after the three bytes of GetString37 at 917 to 919.
        /// </summary>
        public static string GetString38() { return Cache[38] ?? Decode(38, 920, 1); }
        /// <summary>
        /// 44 bytes from 921; 921 + 44 = 965, where GetString40 begins.
        /// </summary>
        public static string GetString39() { return Cache[39] ?? Decode(39, 921, 44); }
        public static string GetString40() { return Cache[40] ?? Decode(40, 965, 6); }
        /// <summary>
        /// 47 bytes from 971; 971 + 47 = 1018.
        /// </summary>
        public static string GetString41() { return Cache[41] ?? Decode(41, 971, 47); }
        public static string GetString42() { return Cache[42] ?? Decode(42, 1018, 10); }
        public static string GetString43() { return Cache[43] ?? Decode(43, 1028, 20); }
        public static string GetString44() { return Cache[44] ?? Decode(44, 1048, 4); }
        public static string GetString45() { return Cache[45] ?? Decode(45, 1052, 8); }
        public static string GetString46() { return Cache[46] ?? Decode(46, 1060, 16); }
        public static string GetString47() { return Cache[47] ?? Decode(47, 1076, 2); }
        public static string GetString48() { return Cache[48] ?? Decode(48, 1078, 6); }
        public static string GetString49() { return Cache[49] ?? Decode(49, 1084, 6); }
        public static string GetString50() { return Cache[50] ?? Decode(50, 1090, 9); }
        public static string GetString51() { return Cache[51] ?? Decode(51, 1099, 7); }
        public static string GetString52() { return Cache[52] ?? Decode(52, 1106, 13); }
        public static string GetString53() { return Cache[53] ?? Decode(53, 1119, 30); }
        public static string GetString54() { return Cache[54] ?? Decode(54, 1149, 3); }
        public static string GetString55() { return Cache[55] ?? Decode(55, 1152, 39); }
        /// <summary>
        /// Start of fifteen two-byte entries, GetString56 through GetString70, at 1191, 1193 and so
        /// on up to 1219. Fifteen entries of 2 bytes span 30 bytes, and 1191 + 30 = 1221 is where
        /// GetString71 starts. A two-byte slice holds either one two-byte character or two
        /// single-byte ones, so these strings are one or two characters long.
        /// </summary>
        public static string GetString56() { return Cache[56] ?? Decode(56, 1191, 2); }
        public static string GetString57() { return Cache[57] ?? Decode(57, 1193, 2); }
        public static string GetString58() { return Cache[58] ?? Decode(58, 1195, 2); }
        public static string GetString59() { return Cache[59] ?? Decode(59, 1197, 2); }
        public static string GetString60() { return Cache[60] ?? Decode(60, 1199, 2); }
        public static string GetString61() { return Cache[61] ?? Decode(61, 1201, 2); }
        public static string GetString62() { return Cache[62] ?? Decode(62, 1203, 2); }
        public static string GetString63() { return Cache[63] ?? Decode(63, 1205, 2); }
        public static string GetString64() { return Cache[64] ?? Decode(64, 1207, 2); }
        public static string GetString65() { return Cache[65] ?? Decode(65, 1209, 2); }
        public static string GetString66() { return Cache[66] ?? Decode(66, 1211, 2); }
        public static string GetString67() { return Cache[67] ?? Decode(67, 1213, 2); }
        public static string GetString68() { return Cache[68] ?? Decode(68, 1215, 2); }
        public static string GetString69() { return Cache[69] ?? Decode(69, 1217, 2); }
        public static string GetString70() { return Cache[70] ?? Decode(70, 1219, 2); }
        /// <summary>
        /// 53 bytes from 1221, the first longer entry after the two-byte run; it ends at 1274.
        /// </summary>
        public static string GetString71() { return Cache[71] ?? Decode(71, 1221, 53); }
        public static string GetString72() { return Cache[72] ?? Decode(72, 1274, 60); }
        /// <summary>
        /// 69 bytes from 1334; 1334 + 69 = 1403.
        /// </summary>
        public static string GetString73() { return Cache[73] ?? Decode(73, 1334, 69); }
        public static string GetString74() { return Cache[74] ?? Decode(74, 1403, 62); }
        public static string GetString75() { return Cache[75] ?? Decode(75, 1465, 29); }
        public static string GetString76() { return Cache[76] ?? Decode(76, 1494, 39); }
        public static string GetString77() { return Cache[77] ?? Decode(77, 1533, 42); }
        public static string GetString78() { return Cache[78] ?? Decode(78, 1575, 35); }
        public static string GetString79() { return Cache[79] ?? Decode(79, 1610, 62); }
        public static string GetString80() { return Cache[80] ?? Decode(80, 1672, 38); }
        public static string GetString81() { return Cache[81] ?? Decode(81, 1710, 24); }
        public static string GetString82() { return Cache[82] ?? Decode(82, 1734, 48); }
        public static string GetString83() { return Cache[83] ?? Decode(83, 1782, 38); }
        public static string GetString84() { return Cache[84] ?? Decode(84, 1820, 41); }
        /// <summary>
        /// 114 bytes from 1861, ending at 1975, where GetString86 begins.
        /// </summary>
        public static string GetString85() { return Cache[85] ?? Decode(85, 1861, 114); }
        /// <summary>
        /// 200 bytes from 1975 to 2174; 1975 + 200 = 2175 for GetString87. A larger slice costs
        /// more only on its first call, because the string is kept in Cache[86] afterwards.
        /// </summary>
        public static string GetString86() { return Cache[86] ?? Decode(86, 1975, 200); }
        public static string GetString87() { return Cache[87] ?? Decode(87, 2175, 41); }
        /// <summary>
        /// 107 bytes from 2216; 2216 + 107 = 2323.
        /// </summary>
        public static string GetString88() { return Cache[88] ?? Decode(88, 2216, 107); }
        public static string GetString89() { return Cache[89] ?? Decode(89, 2323, 51); }
        public static string GetString90() { return Cache[90] ?? Decode(90, 2374, 2); }
        public static string GetString91() { return Cache[91] ?? Decode(91, 2376, 21); }
        public static string GetString92() { return Cache[92] ?? Decode(92, 2397, 5); }
        public static string GetString93() { return Cache[93] ?? Decode(93, 2402, 5); }
        public static string GetString94() { return Cache[94] ?? Decode(94, 2407, 4); }
        public static string GetString95() { return Cache[95] ?? Decode(95, 2411, 23); }
        public static string GetString96() { return Cache[96] ?? Decode(96, 2434, 6); }
        public static string GetString97() { return Cache[97] ?? Decode(97, 2440, 4); }
        public static string GetString98() { return Cache[98] ?? Decode(98, 2444, 9); }
        public static string GetString99() { return Cache[99] ?? Decode(99, 2453, 5); }
        public static string GetString100() { return Cache[100] ?? Decode(100, 2458, 9); }
        public static string GetString101() { return Cache[101] ?? Decode(101, 2467, 16); }
        public static string GetString102() { return Cache[102] ?? Decode(102, 2483, 2); }
        /// <summary>
        /// Two consecutive one-byte entries at 2485 and 2486, each with its own slot; GetString105
        /// starts at 2487.
        /// </summary>
        public static string GetString103() { return Cache[103] ?? Decode(103, 2485, 1); }
        public static string GetString104() { return Cache[104] ?? Decode(104, 2486, 1); }
        public static string GetString105() { return Cache[105] ?? Decode(105, 2487, 17); }
        public static string GetString106() { return Cache[106] ?? Decode(106, 2504, 22); }
        public static string GetString107() { return Cache[107] ?? Decode(107, 2526, 19); }
        public static string GetString108() { return Cache[108] ?? Decode(108, 2545, 8); }
        public static string GetString109() { return Cache[109] ?? Decode(109, 2553, 24); }
        public static string GetString110() { return Cache[110] ?? Decode(110, 2577, 2); }
        public static string GetString111() { return Cache[111] ?? Decode(111, 2579, 13); }
        public static string GetString112() { return Cache[112] ?? Decode(112, 2592, 10); }
        public static string GetString113() { return Cache[113] ?? Decode(113, 2602, 2); }
        public static string GetString114() { return Cache[114] ?? Decode(114, 2604, 2); }
        public static string GetString115() { return Cache[115] ?? Decode(115, 2606, 9); }
        public static string GetString116() { return Cache[116] ?? Decode(116, 2615, 9); }
        public static string GetString117() { return Cache[117] ?? Decode(117, 2624, 11); }
        public static string GetString118() { return Cache[118] ?? Decode(118, 2635, 33); }
        /// <summary>
        /// Three bytes at 2668, then three more at 2671 for GetString120; 2671 + 3 = 2674.
        /// </summary>
        public static string GetString119() { return Cache[119] ?? Decode(119, 2668, 3); }
        public static string GetString120() { return Cache[120] ?? Decode(120, 2671, 3); }
        public static string GetString121() { return Cache[121] ?? Decode(121, 2674, 12); }
        public static string GetString122() { return Cache[122] ?? Decode(122, 2686, 11); }
        public static string GetString123() { return Cache[123] ?? Decode(123, 2697, 30); }
        public static string GetString124() { return Cache[124] ?? Decode(124, 2727, 9); }
        public static string GetString125() { return Cache[125] ?? Decode(125, 2736, 12); }
        public static string GetString126() { return Cache[126] ?? Decode(126, 2748, 23); }
        public static string GetString127() { return Cache[127] ?? Decode(127, 2771, 7); }
        public static string GetString128() { return Cache[128] ?? Decode(128, 2778, 8); }
        public static string GetString129() { return Cache[129] ?? Decode(129, 2786, 11); }
        public static string GetString130() { return Cache[130] ?? Decode(130, 2797, 3); }
        public static string GetString131() { return Cache[131] ?? Decode(131, 2800, 1); }
        public static string GetString132() { return Cache[132] ?? Decode(132, 2801, 3); }
        public static string GetString133() { return Cache[133] ?? Decode(133, 2804, 25); }
        public static string GetString134() { return Cache[134] ?? Decode(134, 2829, 9); }
        public static string GetString135() { return Cache[135] ?? Decode(135, 2838, 7); }
        public static string GetString136() { return Cache[136] ?? Decode(136, 2845, 11); }
        public static string GetString137() { return Cache[137] ?? Decode(137, 2856, 3); }
        public static string GetString138() { return Cache[138] ?? Decode(138, 2859, 8); }
        public static string GetString139() { return Cache[139] ?? Decode(139, 2867, 17); }
        public static string GetString140() { return Cache[140] ?? Decode(140, 2884, 2); }
        public static string GetString141() { return Cache[141] ?? Decode(141, 2886, 12); }
        public static string GetString142() { return Cache[142] ?? Decode(142, 2898, 20); }
        public static string GetString143() { return Cache[143] ?? Decode(143, 2918, 7); }
        public static string GetString144() { return Cache[144] ?? Decode(144, 2925, 17); }
        public static string GetString145() { return Cache[145] ?? Decode(145, 2942, 8); }
        public static string GetString146() { return Cache[146] ?? Decode(146, 2950, 7); }
        public static string GetString147() { return Cache[147] ?? Decode(147, 2957, 7); }
        public static string GetString148() { return Cache[148] ?? Decode(148, 2964, 24); }
        public static string GetString149() { return Cache[149] ?? Decode(149, 2988, 12); }
        public static string GetString150() { return Cache[150] ?? Decode(150, 3000, 4); }
        public static string GetString151() { return Cache[151] ?? Decode(151, 3004, 12); }
        public static string GetString152() { return Cache[152] ?? Decode(152, 3016, 12); }
        public static string GetString153() { return Cache[153] ?? Decode(153, 3028, 17); }
        public static string GetString154() { return Cache[154] ?? Decode(154, 3045, 24); }
        public static string GetString155() { return Cache[155] ?? Decode(155, 3069, 14); }
        public static string GetString156() { return Cache[156] ?? Decode(156, 3083, 3); }
        public static string GetString157() { return Cache[157] ?? Decode(157, 3086, 7); }
        public static string GetString158() { return Cache[158] ?? Decode(158, 3093, 9); }
        public static string GetString159() { return Cache[159] ?? Decode(159, 3102, 2); }
        public static string GetString160() { return Cache[160] ?? Decode(160, 3104, 2); }
        /// <summary>
        /// 82 bytes from 3106; 3106 + 82 = 3188.
        /// </summary>
        public static string GetString161() { return Cache[161] ?? Decode(161, 3106, 82); }
        public static string GetString162() { return Cache[162] ?? Decode(162, 3188, 15); }
        public static string GetString163() { return Cache[163] ?? Decode(163, 3203, 12); }
        public static string GetString164() { return Cache[164] ?? Decode(164, 3215, 1); }
        public static string GetString165() { return Cache[165] ?? Decode(165, 3216, 1); }
        public static string GetString166() { return Cache[166] ?? Decode(166, 3217, 3); }
        public static string GetString167() { return Cache[167] ?? Decode(167, 3220, 4); }
        public static string GetString168() { return Cache[168] ?? Decode(168, 3224, 3); }
        public static string GetString169() { return Cache[169] ?? Decode(169, 3227, 6); }
        public static string GetString170() { return Cache[170] ?? Decode(170, 3233, 6); }
        public static string GetString171() { return Cache[171] ?? Decode(171, 3239, 6); }
        public static string GetString172() { return Cache[172] ?? Decode(172, 3245, 6); }
        public static string GetString173() { return Cache[173] ?? Decode(173, 3251, 8); }
        public static string GetString174() { return Cache[174] ?? Decode(174, 3259, 4); }
        public static string GetString175() { return Cache[175] ?? Decode(175, 3263, 2); }
        public static string GetString176() { return Cache[176] ?? Decode(176, 3265, 1); }
        public static string GetString177() { return Cache[177] ?? Decode(177, 3266, 7); }
        public static string GetString178() { return Cache[178] ?? Decode(178, 3273, 8); }
        public static string GetString179() { return Cache[179] ?? Decode(179, 3281, 3); }
        public static string GetString180() { return Cache[180] ?? Decode(180, 3284, 13); }
        public static string GetString181() { return Cache[181] ?? Decode(181, 3297, 11); }
        public static string GetString182() { return Cache[182] ?? Decode(182, 3308, 11); }
        public static string GetString183() { return Cache[183] ?? Decode(183, 3319, 11); }
        public static string GetString184() { return Cache[184] ?? Decode(184, 3330, 16); }
        public static string GetString185() { return Cache[185] ?? Decode(185, 3346, 11); }
        public static string GetString186() { return Cache[186] ?? Decode(186, 3357, 5); }
        public static string GetString187() { return Cache[187] ?? Decode(187, 3362, 15); }
        /// <summary>
        /// 32 bytes from 3377; 3377 + 32 = 3409, where GetString189 reads its 45 bytes.
        /// </summary>
        public static string GetString188() { return Cache[188] ?? Decode(188, 3377, 32); }
        public static string GetString189() { return Cache[189] ?? Decode(189, 3409, 45); }
        /// <summary>
        /// 126 bytes from 3454, ending at 3580, where GetString191 starts.
        /// </summary>
        public static string GetString190() { return Cache[190] ?? Decode(190, 3454, 126); }
        public static string GetString191() { return Cache[191] ?? Decode(191, 3580, 36); }
        public static string GetString192() { return Cache[192] ?? Decode(192, 3616, 33); }
        public static string GetString193() { return Cache[193] ?? Decode(193, 3649, 15); }
        public static string GetString194() { return Cache[194] ?? Decode(194, 3664, 11); }
        public static string GetString195() { return Cache[195] ?? Decode(195, 3675, 16); }
        public static string GetString196() { return Cache[196] ?? Decode(196, 3691, 15); }
        public static string GetString197() { return Cache[197] ?? Decode(197, 3706, 18); }
        public static string GetString198() { return Cache[198] ?? Decode(198, 3724, 18); }
        public static string GetString199() { return Cache[199] ?? Decode(199, 3742, 18); }
        public static string GetString200() { return Cache[200] ?? Decode(200, 3760, 23); }
        public static string GetString201() { return Cache[201] ?? Decode(201, 3783, 9); }
        public static string GetString202() { return Cache[202] ?? Decode(202, 3792, 10); }
        public static string GetString203() { return Cache[203] ?? Decode(203, 3802, 19); }
        public static string GetString204() { return Cache[204] ?? Decode(204, 3821, 16); }
        public static string GetString205() { return Cache[205] ?? Decode(205, 3837, 10); }
        /// <summary>
        /// Four one-byte entries, GetString206 to GetString209, at 3847, 3848, 3849 and 3850; the
        /// next entry starts at 3851.
        /// </summary>
        public static string GetString206() { return Cache[206] ?? Decode(206, 3847, 1); }
        public static string GetString207() { return Cache[207] ?? Decode(207, 3848, 1); }
        public static string GetString208() { return Cache[208] ?? Decode(208, 3849, 1); }
        public static string GetString209() { return Cache[209] ?? Decode(209, 3850, 1); }
        public static string GetString210() { return Cache[210] ?? Decode(210, 3851, 16); }
        public static string GetString211() { return Cache[211] ?? Decode(211, 3867, 18); }
        public static string GetString212() { return Cache[212] ?? Decode(212, 3885, 3); }
        public static string GetString213() { return Cache[213] ?? Decode(213, 3888, 3); }
        public static string GetString214() { return Cache[214] ?? Decode(214, 3891, 7); }
        public static string GetString215() { return Cache[215] ?? Decode(215, 3898, 1); }
        public static string GetString216() { return Cache[216] ?? Decode(216, 3899, 4); }
        public static string GetString217() { return Cache[217] ?? Decode(217, 3903, 18); }
        public static string GetString218() { return Cache[218] ?? Decode(218, 3921, 5); }
        public static string GetString219() { return Cache[219] ?? Decode(219, 3926, 1); }
        public static string GetString220() { return Cache[220] ?? Decode(220, 3927, 16); }
        public static string GetString221() { return Cache[221] ?? Decode(221, 3943, 6); }
        public static string GetString222() { return Cache[222] ?? Decode(222, 3949, 4); }
        public static string GetString223() { return Cache[223] ?? Decode(223, 3953, 19); }
        public static string GetString224() { return Cache[224] ?? Decode(224, 3972, 11); }
        public static string GetString225() { return Cache[225] ?? Decode(225, 3983, 6); }
        public static string GetString226() { return Cache[226] ?? Decode(226, 3989, 7); }
        public static string GetString227() { return Cache[227] ?? Decode(227, 3996, 6); }
        public static string GetString228() { return Cache[228] ?? Decode(228, 4002, 6); }
        public static string GetString229() { return Cache[229] ?? Decode(229, 4008, 6); }
        public static string GetString230() { return Cache[230] ?? Decode(230, 4014, 9); }
        public static string GetString231() { return Cache[231] ?? Decode(231, 4023, 4); }
        public static string GetString232() { return Cache[232] ?? Decode(232, 4027, 1); }
        public static string GetString233() { return Cache[233] ?? Decode(233, 4028, 6); }
        /// <summary>
        /// 55 bytes from 4034; 4034 + 55 = 4089.
        /// </summary>
        public static string GetString234() { return Cache[234] ?? Decode(234, 4034, 55); }
        public static string GetString235() { return Cache[235] ?? Decode(235, 4089, 7); }
        /// <summary>
        /// 44 bytes from 4096 to 4139; GetString237 begins at 4140.
        /// </summary>
        public static string GetString236() { return Cache[236] ?? Decode(236, 4096, 44); }
        public static string GetString237() { return Cache[237] ?? Decode(237, 4140, 11); }
        public static string GetString238() { return Cache[238] ?? Decode(238, 4151, 10); }
        public static string GetString239() { return Cache[239] ?? Decode(239, 4161, 8); }
        public static string GetString240() { return Cache[240] ?? Decode(240, 4169, 8); }
        public static string GetString241() { return Cache[241] ?? Decode(241, 4177, 8); }
        public static string GetString242() { return Cache[242] ?? Decode(242, 4185, 8); }
        public static string GetString243() { return Cache[243] ?? Decode(243, 4193, 12); }
        public static string GetString244() { return Cache[244] ?? Decode(244, 4205, 4); }
        public static string GetString245() { return Cache[245] ?? Decode(245, 4209, 3); }
        public static string GetString246() { return Cache[246] ?? Decode(246, 4212, 3); }
        public static string GetString247() { return Cache[247] ?? Decode(247, 4215, 4); }
        public static string GetString248() { return Cache[248] ?? Decode(248, 4219, 4); }
        public static string GetString249() { return Cache[249] ?? Decode(249, 4223, 3); }
        public static string GetString250() { return Cache[250] ?? Decode(250, 4226, 4); }
        public static string GetString251() { return Cache[251] ?? Decode(251, 4230, 23); }
        public static string GetString252() { return Cache[252] ?? Decode(252, 4253, 8); }
        public static string GetString253() { return Cache[253] ?? Decode(253, 4261, 4); }
        public static string GetString254() { return Cache[254] ?? Decode(254, 4265, 33); }
        public static string GetString255() { return Cache[255] ?? Decode(255, 4298, 3); }
        public static string GetString256() { return Cache[256] ?? Decode(256, 4301, 3); }
        public static string GetString257() { return Cache[257] ?? Decode(257, 4304, 2); }
        public static string GetString258() { return Cache[258] ?? Decode(258, 4306, 3); }
        public static string GetString259() { return Cache[259] ?? Decode(259, 4309, 3); }
        public static string GetString260() { return Cache[260] ?? Decode(260, 4312, 3); }
        public static string GetString261() { return Cache[261] ?? Decode(261, 4315, 3); }
        public static string GetString262() { return Cache[262] ?? Decode(262, 4318, 3); }
        public static string GetString263() { return Cache[263] ?? Decode(263, 4321, 3); }
        public static string GetString264() { return Cache[264] ?? Decode(264, 4324, 4); }
        public static string GetString265() { return Cache[265] ?? Decode(265, 4328, 4); }
        public static string GetString266() { return Cache[266] ?? Decode(266, 4332, 13); }
        public static string GetString267() { return Cache[267] ?? Decode(267, 4345, 2); }
        public static string GetString268() { return Cache[268] ?? Decode(268, 4347, 11); }
        /// <summary>
        /// 34 bytes from 4358; 4358 + 34 = 4392.
        /// </summary>
        public static string GetString269() { return Cache[269] ?? Decode(269, 4358, 34); }
        public static string GetString270() { return Cache[270] ?? Decode(270, 4392, 12); }
        public static string GetString271() { return Cache[271] ?? Decode(271, 4404, 14); }
        public static string GetString272() { return Cache[272] ?? Decode(272, 4418, 12); }
        public static string GetString273() { return Cache[273] ?? Decode(273, 4430, 32); }
        /// <summary>
        /// From here shorter and longer entries alternate. GetString274 takes 11 bytes at 4462 and
        /// GetString275 takes 30 at 4473, ending at 4503, where GetString276 starts. Each slot is
        /// separate, so reading one of a pair does not decode the other.
        /// </summary>
        public static string GetString274() { return Cache[274] ?? Decode(274, 4462, 11); }
        public static string GetString275() { return Cache[275] ?? Decode(275, 4473, 30); }
        public static string GetString276() { return Cache[276] ?? Decode(276, 4503, 11); }
        public static string GetString277() { return Cache[277] ?? Decode(277, 4514, 30); }
        public static string GetString278() { return Cache[278] ?? Decode(278, 4544, 12); }
        public static string GetString279() { return Cache[279] ?? Decode(279, 4556, 29); }
        public static string GetString280() { return Cache[280] ?? Decode(280, 4585, 11); }
        public static string GetString281() { return Cache[281] ?? Decode(281, 4596, 30); }
        public static string GetString282() { return Cache[282] ?? Decode(282, 4626, 11); }
        public static string GetString283() { return Cache[283] ?? Decode(283, 4637, 30); }
        public static string GetString284() { return Cache[284] ?? Decode(284, 4667, 12); }
        public static string GetString285() { return Cache[285] ?? Decode(285, 4679, 28); }
        public static string GetString286() { return Cache[286] ?? Decode(286, 4707, 11); }
        public static string GetString287() { return Cache[287] ?? Decode(287, 4718, 30); }
        public static string GetString288() { return Cache[288] ?? Decode(288, 4748, 11); }
        public static string GetString289() { return Cache[289] ?? Decode(289, 4759, 30); }
        public static string GetString290() { return Cache[290] ?? Decode(290, 4789, 12); }
        public static string GetString291() { return Cache[291] ?? Decode(291, 4801, 29); }
        public static string GetString292() { return Cache[292] ?? Decode(292, 4830, 11); }
        public static string GetString293() { return Cache[293] ?? Decode(293, 4841, 30); }
        public static string GetString294() { return Cache[294] ?? Decode(294, 4871, 11); }
        public static string GetString295() { return Cache[295] ?? Decode(295, 4882, 30); }
        public static string GetString296() { return Cache[296] ?? Decode(296, 4912, 12); }
        public static string GetString297() { return Cache[297] ?? Decode(297, 4924, 29); }
        public static string GetString298() { return Cache[298] ?? Decode(298, 4953, 11); }
        /// <summary>
        /// 30 bytes from 4964, ending at 4994 for GetString300.
        /// </summary>
        public static string GetString299() { return Cache[299] ?? Decode(299, 4964, 30); }
        public static string GetString300() { return Cache[300] ?? Decode(300, 4994, 11); }
        public static string GetString301() { return Cache[301] ?? Decode(301, 5005, 30); }
        public static string GetString302() { return Cache[302] ?? Decode(302, 5035, 12); }
        public static string GetString303() { return Cache[303] ?? Decode(303, 5047, 29); }
        public static string GetString304() { return Cache[304] ?? Decode(304, 5076, 11); }
        public static string GetString305() { return Cache[305] ?? Decode(305, 5087, 30); }
        public static string GetString306() { return Cache[306] ?? Decode(306, 5117, 11); }
        public static string GetString307() { return Cache[307] ?? Decode(307, 5128, 30); }
        public static string GetString308() { return Cache[308] ?? Decode(308, 5158, 12); }
        public static string GetString309() { return Cache[309] ?? Decode(309, 5170, 29); }
        public static string GetString310() { return Cache[310] ?? Decode(310, 5199, 11); }
        public static string GetString311() { return Cache[311] ?? Decode(311, 5210, 30); }
        public static string GetString312() { return Cache[312] ?? Decode(312, 5240, 11); }
        public static string GetString313() { return Cache[313] ?? Decode(313, 5251, 30); }
        public static string GetString314() { return Cache[314] ?? Decode(314, 5281, 8); }
        public static string GetString315() { return Cache[315] ?? Decode(315, 5289, 15); }
        public static string GetString316() { return Cache[316] ?? Decode(316, 5304, 2); }
        public static string GetString317() { return Cache[317] ?? Decode(317, 5306, 17); }
        public static string GetString318() { return Cache[318] ?? Decode(318, 5323, 19); }
        public static string GetString319() { return Cache[319] ?? Decode(319, 5342, 19); }
        public static string GetString320() { return Cache[320] ?? Decode(320, 5361, 3); }
        public static string GetString321() { return Cache[321] ?? Decode(321, 5364, 3); }
        public static string GetString322() { return Cache[322] ?? Decode(322, 5367, 17); }
        public static string GetString323() { return Cache[323] ?? Decode(323, 5384, 4); }
        public static string GetString324() { return Cache[324] ?? Decode(324, 5388, 2); }
        public static string GetString325() { return Cache[325] ?? Decode(325, 5390, 8); }
        public static string GetString326() { return Cache[326] ?? Decode(326, 5398, 8); }
        public static string GetString327() { return Cache[327] ?? Decode(327, 5406, 8); }
        public static string GetString328() { return Cache[328] ?? Decode(328, 5414, 10); }
        public static string GetString329() { return Cache[329] ?? Decode(329, 5424, 3); }
        public static string GetString330() { return Cache[330] ?? Decode(330, 5427, 8); }
        public static string GetString331() { return Cache[331] ?? Decode(331, 5435, 8); }
        public static string GetString332() { return Cache[332] ?? Decode(332, 5443, 8); }
        public static string GetString333() { return Cache[333] ?? Decode(333, 5451, 3); }
        /// <summary>
        /// 42 bytes from 5454 to 5495.
        /// </summary>
        public static string GetString334() { return Cache[334] ?? Decode(334, 5454, 42); }
        public static string GetString335() { return Cache[335] ?? Decode(335, 5496, 10); }
        public static string GetString336() { return Cache[336] ?? Decode(336, 5506, 5); }
        public static string GetString337() { return Cache[337] ?? Decode(337, 5511, 4); }
        public static string GetString338() { return Cache[338] ?? Decode(338, 5515, 16); }
        public static string GetString339() { return Cache[339] ?? Decode(339, 5531, 14); }
        public static string GetString340() { return Cache[340] ?? Decode(340, 5545, 11); }
        public static string GetString341() { return Cache[341] ?? Decode(341, 5556, 3); }
        /// <summary>
        /// 36 bytes from 5559; 5559 + 36 = 5595.
        /// </summary>
        public static string GetString342() { return Cache[342] ?? Decode(342, 5559, 36); }
        public static string GetString343() { return Cache[343] ?? Decode(343, 5595, 14); }
        public static string GetString344() { return Cache[344] ?? Decode(344, 5609, 10); }
        public static string GetString345() { return Cache[345] ?? Decode(345, 5619, 9); }
        public static string GetString346() { return Cache[346] ?? Decode(346, 5628, 16); }
        public static string GetString347() { return Cache[347] ?? Decode(347, 5644, 11); }
        public static string GetString348() { return Cache[348] ?? Decode(348, 5655, 11); }
        public static string GetString349() { return Cache[349] ?? Decode(349, 5666, 12); }
        public static string GetString350() { return Cache[350] ?? Decode(350, 5678, 4); }
        public static string GetString351() { return Cache[351] ?? Decode(351, 5682, 21); }
        public static string GetString352() { return Cache[352] ?? Decode(352, 5703, 10); }
        public static string GetString353() { return Cache[353] ?? Decode(353, 5713, 7); }
        public static string GetString354() { return Cache[354] ?? Decode(354, 5720, 11); }
        public static string GetString355() { return Cache[355] ?? Decode(355, 5731, 3); }
        public static string GetString356() { return Cache[356] ?? Decode(356, 5734, 6); }
        public static string GetString357() { return Cache[357] ?? Decode(357, 5740, 8); }
        public static string GetString358() { return Cache[358] ?? Decode(358, 5748, 5); }
        public static string GetString359() { return Cache[359] ?? Decode(359, 5753, 5); }
        public static string GetString360() { return Cache[360] ?? Decode(360, 5758, 7); }
        public static string GetString361() { return Cache[361] ?? Decode(361, 5765, 17); }
        public static string GetString362() { return Cache[362] ?? Decode(362, 5782, 3); }
        public static string GetString363() { return Cache[363] ?? Decode(363, 5785, 3); }
        public static string GetString364() { return Cache[364] ?? Decode(364, 5788, 15); }
        public static string GetString365() { return Cache[365] ?? Decode(365, 5803, 4); }
        public static string GetString366() { return Cache[366] ?? Decode(366, 5807, 4); }
        public static string GetString367() { return Cache[367] ?? Decode(367, 5811, 4); }
        public static string GetString368() { return Cache[368] ?? Decode(368, 5815, 10); }
        public static string GetString369() { return Cache[369] ?? Decode(369, 5825, 15); }
        public static string GetString370() { return Cache[370] ?? Decode(370, 5840, 6); }
        public static string GetString371() { return Cache[371] ?? Decode(371, 5846, 17); }
        public static string GetString372() { return Cache[372] ?? Decode(372, 5863, 14); }
        public static string GetString373() { return Cache[373] ?? Decode(373, 5877, 17); }
        public static string GetString374() { return Cache[374] ?? Decode(374, 5894, 17); }
        public static string GetString375() { return Cache[375] ?? Decode(375, 5911, 16); }
        public static string GetString376() { return Cache[376] ?? Decode(376, 5927, 14); }
        public static string GetString377() { return Cache[377] ?? Decode(377, 5941, 19); }
        public static string GetString378() { return Cache[378] ?? Decode(378, 5960, 18); }
        public static string GetString379() { return Cache[379] ?? Decode(379, 5978, 21); }
        public static string GetString380() { return Cache[380] ?? Decode(380, 5999, 22); }
        public static string GetString381() { return Cache[381] ?? Decode(381, 6021, 19); }
        public static string GetString382() { return Cache[382] ?? Decode(382, 6040, 5); }
        public static string GetString383() { return Cache[383] ?? Decode(383, 6045, 10); }
        public static string GetString384() { return Cache[384] ?? Decode(384, 6055, 3); }
        public static string GetString385() { return Cache[385] ?? Decode(385, 6058, 3); }
        /// <summary>
        /// 45 bytes from 6061; 6061 + 45 = 6106.
        /// </summary>
        public static string GetString386() { return Cache[386] ?? Decode(386, 6061, 45); }
        public static string GetString387() { return Cache[387] ?? Decode(387, 6106, 29); }
        public static string GetString388() { return Cache[388] ?? Decode(388, 6135, 27); }
        public static string GetString389() { return Cache[389] ?? Decode(389, 6162, 3); }
        public static string GetString390() { return Cache[390] ?? Decode(390, 6165, 13); }
        public static string GetString391() { return Cache[391] ?? Decode(391, 6178, 27); }
        public static string GetString392() { return Cache[392] ?? Decode(392, 6205, 9); }
        public static string GetString393() { return Cache[393] ?? Decode(393, 6214, 25); }
        public static string GetString394() { return Cache[394] ?? Decode(394, 6239, 9); }
        public static string GetString395() { return Cache[395] ?? Decode(395, 6248, 12); }
        public static string GetString396() { return Cache[396] ?? Decode(396, 6260, 6); }
        public static string GetString397() { return Cache[397] ?? Decode(397, 6266, 12); }
        public static string GetString398() { return Cache[398] ?? Decode(398, 6278, 6); }
        public static string GetString399() { return Cache[399] ?? Decode(399, 6284, 42); }
        public static string GetString400() { return Cache[400] ?? Decode(400, 6326, 12); }
        public static string GetString401() { return Cache[401] ?? Decode(401, 6338, 6); }
        public static string GetString402() { return Cache[402] ?? Decode(402, 6344, 27); }
        public static string GetString403() { return Cache[403] ?? Decode(403, 6371, 8); }
        public static string GetString404() { return Cache[404] ?? Decode(404, 6379, 12); }
        public static string GetString405() { return Cache[405] ?? Decode(405, 6391, 9); }
        public static string GetString406() { return Cache[406] ?? Decode(406, 6400, 14); }
        public static string GetString407() { return Cache[407] ?? Decode(407, 6414, 14); }
        public static string GetString408() { return Cache[408] ?? Decode(408, 6428, 8); }
        public static string GetString409() { return Cache[409] ?? Decode(409, 6436, 16); }
        public static string GetString410() { return Cache[410] ?? Decode(410, 6452, 12); }
        public static string GetString411() { return Cache[411] ?? Decode(411, 6464, 6); }
        public static string GetString412() { return Cache[412] ?? Decode(412, 6470, 9); }
        public static string GetString413() { return Cache[413] ?? Decode(413, 6479, 6); }
        public static string GetString414() { return Cache[414] ?? Decode(414, 6485, 6); }
        public static string GetString415() { return Cache[415] ?? Decode(415, 6491, 6); }
        public static string GetString416() { return Cache[416] ?? Decode(416, 6497, 11); }
        public static string GetString417() { return Cache[417] ?? Decode(417, 6508, 6); }
        public static string GetString418() { return Cache[418] ?? Decode(418, 6514, 9); }
        public static string GetString419() { return Cache[419] ?? Decode(419, 6523, 6); }
        public static string GetString420() { return Cache[420] ?? Decode(420, 6529, 15); }
        public static string GetString421() { return Cache[421] ?? Decode(421, 6544, 12); }
        public static string GetString422() { return Cache[422] ?? Decode(422, 6556, 6); }
        public static string GetString423() { return Cache[423] ?? Decode(423, 6562, 12); }
        public static string GetString424() { return Cache[424] ?? Decode(424, 6574, 6); }
        public static string GetString425() { return Cache[425] ?? Decode(425, 6580, 12); }
        public static string GetString426() { return Cache[426] ?? Decode(426, 6592, 6); }
        public static string GetString427() { return Cache[427] ?? Decode(427, 6598, 15); }
        public static string GetString428() { return Cache[428] ?? Decode(428, 6613, 9); }
        public static string GetString429() { return Cache[429] ?? Decode(429, 6622, 6); }
        public static string GetString430() { return Cache[430] ?? Decode(430, 6628, 15); }
        public static string GetString431() { return Cache[431] ?? Decode(431, 6643, 16); }
        public static string GetString432() { return Cache[432] ?? Decode(432, 6659, 10); }
        public static string GetString433() { return Cache[433] ?? Decode(433, 6669, 6); }
        public static string GetString434() { return Cache[434] ?? Decode(434, 6675, 21); }
        public static string GetString435() { return Cache[435] ?? Decode(435, 6696, 10); }
        public static string GetString436() { return Cache[436] ?? Decode(436, 6706, 5); }
        public static string GetString437() { return Cache[437] ?? Decode(437, 6711, 9); }
        public static string GetString438() { return Cache[438] ?? Decode(438, 6720, 7); }
        public static string GetString439() { return Cache[439] ?? Decode(439, 6727, 15); }
        public static string GetString440() { return Cache[440] ?? Decode(440, 6742, 7); }
        public static string GetString441() { return Cache[441] ?? Decode(441, 6749, 6); }
        public static string GetString442() { return Cache[442] ?? Decode(442, 6755, 5); }
        public static string GetString443() { return Cache[443] ?? Decode(443, 6760, 21); }
        public static string GetString444() { return Cache[444] ?? Decode(444, 6781, 9); }
        /// <summary>
        /// 91 bytes from 6790; 6790 + 91 = 6881.
        /// </summary>
        public static string GetString445() { return Cache[445] ?? Decode(445, 6790, 91); }
        public static string GetString446() { return Cache[446] ?? Decode(446, 6881, 7); }
        public static string GetString447() { return Cache[447] ?? Decode(447, 6888, 18); }
        public static string GetString448() { return Cache[448] ?? Decode(448, 6906, 7); }
        public static string GetString449() { return Cache[449] ?? Decode(449, 6913, 7); }
        public static string GetString450() { return Cache[450] ?? Decode(450, 6920, 12); }
        /// <summary>
        /// 48 bytes from 6932; 6932 + 48 = 6980.
        /// </summary>
        public static string GetString451() { return Cache[451] ?? Decode(451, 6932, 48); }
        public static string GetString452() { return Cache[452] ?? Decode(452, 6980, 12); }
        /// <summary>
        /// 108 bytes from 6992; 6992 + 108 = 7100 for GetString454. Its 9 bytes end at 7109, where
        /// the 107-byte GetString455 begins.
        /// </summary>
        public static string GetString453() { return Cache[453] ?? Decode(453, 6992, 108); }
        public static string GetString454() { return Cache[454] ?? Decode(454, 7100, 9); }
        public static string GetString455() { return Cache[455] ?? Decode(455, 7109, 107); }
        public static string GetString456() { return Cache[456] ?? Decode(456, 7216, 5); }
        public static string GetString457() { return Cache[457] ?? Decode(457, 7221, 6); }
        public static string GetString458() { return Cache[458] ?? Decode(458, 7227, 8); }
        public static string GetString459() { return Cache[459] ?? Decode(459, 7235, 14); }
        public static string GetString460() { return Cache[460] ?? Decode(460, 7249, 15); }
        public static string GetString461() { return Cache[461] ?? Decode(461, 7264, 6); }
        public static string GetString462() { return Cache[462] ?? Decode(462, 7270, 5); }
        public static string GetString463() { return Cache[463] ?? Decode(463, 7275, 9); }
        public static string GetString464() { return Cache[464] ?? Decode(464, 7284, 9); }
        public static string GetString465() { return Cache[465] ?? Decode(465, 7293, 7); }
        public static string GetString466() { return Cache[466] ?? Decode(466, 7300, 2); }
        public static string GetString467() { return Cache[467] ?? Decode(467, 7302, 7); }
        public static string GetString468() { return Cache[468] ?? Decode(468, 7309, 2); }
        public static string GetString469() { return Cache[469] ?? Decode(469, 7311, 10); }
        public static string GetString470() { return Cache[470] ?? Decode(470, 7321, 30); }
        public static string GetString471() { return Cache[471] ?? Decode(471, 7351, 11); }
        public static string GetString472() { return Cache[472] ?? Decode(472, 7362, 5); }
        public static string GetString473() { return Cache[473] ?? Decode(473, 7367, 21); }
        public static string GetString474() { return Cache[474] ?? Decode(474, 7388, 8); }
        /// <summary>
        /// 101 bytes from 7396 to 7496; GetString476 begins at 7497.
        /// </summary>
        public static string GetString475() { return Cache[475] ?? Decode(475, 7396, 101); }
        public static string GetString476() { return Cache[476] ?? Decode(476, 7497, 5); }
        public static string GetString477() { return Cache[477] ?? Decode(477, 7502, 12); }
        public static string GetString478() { return Cache[478] ?? Decode(478, 7514, 6); }
        public static string GetString479() { return Cache[479] ?? Decode(479, 7520, 8); }
        public static string GetString480() { return Cache[480] ?? Decode(480, 7528, 7); }
        public static string GetString481() { return Cache[481] ?? Decode(481, 7535, 9); }
        public static string GetString482() { return Cache[482] ?? Decode(482, 7544, 10); }
        public static string GetString483() { return Cache[483] ?? Decode(483, 7554, 5); }
        public static string GetString484() { return Cache[484] ?? Decode(484, 7559, 6); }
        public static string GetString485() { return Cache[485] ?? Decode(485, 7565, 14); }
        public static string GetString486() { return Cache[486] ?? Decode(486, 7579, 6); }
        public static string GetString487() { return Cache[487] ?? Decode(487, 7585, 24); }
        public static string GetString488() { return Cache[488] ?? Decode(488, 7609, 11); }
        public static string GetString489() { return Cache[489] ?? Decode(489, 7620, 15); }
        public static string GetString490() { return Cache[490] ?? Decode(490, 7635, 8); }
        public static string GetString491() { return Cache[491] ?? Decode(491, 7643, 8); }
        public static string GetString492() { return Cache[492] ?? Decode(492, 7651, 8); }
        public static string GetString493() { return Cache[493] ?? Decode(493, 7659, 9); }
        public static string GetString494() { return Cache[494] ?? Decode(494, 7668, 10); }
        public static string GetString495() { return Cache[495] ?? Decode(495, 7678, 8); }
        public static string GetString496() { return Cache[496] ?? Decode(496, 7686, 15); }
        public static string GetString497() { return Cache[497] ?? Decode(497, 7701, 8); }
        public static string GetString498() { return Cache[498] ?? Decode(498, 7709, 9); }
        public static string GetString499() { return Cache[499] ?? Decode(499, 7718, 8); }
        public static string GetString500() { return Cache[500] ?? Decode(500, 7726, 6); }
        public static string GetString501() { return Cache[501] ?? Decode(501, 7732, 18); }
        public static string GetString502() { return Cache[502] ?? Decode(502, 7750, 8); }
        public static string GetString503() { return Cache[503] ?? Decode(503, 7758, 21); }
        public static string GetString504() { return Cache[504] ?? Decode(504, 7779, 6); }
        public static string GetString505() { return Cache[505] ?? Decode(505, 7785, 13); }
        public static string GetString506() { return Cache[506] ?? Decode(506, 7798, 30); }
        public static string GetString507() { return Cache[507] ?? Decode(507, 7828, 7); }
        public static string GetString508() { return Cache[508] ?? Decode(508, 7835, 20); }
        public static string GetString509() { return Cache[509] ?? Decode(509, 7855, 7); }
        public static string GetString510() { return Cache[510] ?? Decode(510, 7862, 24); }
        public static string GetString511() { return Cache[511] ?? Decode(511, 7886, 7); }
        public static string GetString512() { return Cache[512] ?? Decode(512, 7893, 21); }
        public static string GetString513() { return Cache[513] ?? Decode(513, 7914, 8); }
        public static string GetString514() { return Cache[514] ?? Decode(514, 7922, 17); }
        public static string GetString515() { return Cache[515] ?? Decode(515, 7939, 11); }
        public static string GetString516() { return Cache[516] ?? Decode(516, 7950, 7); }
        public static string GetString517() { return Cache[517] ?? Decode(517, 7957, 9); }
        public static string GetString518() { return Cache[518] ?? Decode(518, 7966, 8); }
        /// <summary>
        /// 717 bytes from 7974; 7974 + 717 = 8691, the offset of GetString520. The first call
        /// builds a string of at most 717 characters, fewer if the slice holds multi-byte
        /// characters.
        /// </summary>
        public static string GetString519() { return Cache[519] ?? Decode(519, 7974, 717); }
        public static string GetString520() { return Cache[520] ?? Decode(520, 8691, 9); }
        public static string GetString521() { return Cache[521] ?? Decode(521, 8700, 24); }
        public static string GetString522() { return Cache[522] ?? Decode(522, 8724, 15); }
        public static string GetString523() { return Cache[523] ?? Decode(523, 8739, 2); }
        public static string GetString524() { return Cache[524] ?? Decode(524, 8741, 1); }
        public static string GetString525() { return Cache[525] ?? Decode(525, 8742, 11); }
        /// <summary>
        /// 93 bytes from 8753; 8753 + 93 = 8846.
        /// </summary>
        public static string GetString526() { return Cache[526] ?? Decode(526, 8753, 93); }
        public static string GetString527() { return Cache[527] ?? Decode(527, 8846, 18); }
        /// <summary>
        /// 89 bytes from 8864; 8864 + 89 = 8953.
        /// </summary>
        public static string GetString528() { return Cache[528] ?? Decode(528, 8864, 89); }
        public static string GetString529() { return Cache[529] ?? Decode(529, 8953, 24); }
        public static string GetString530() { return Cache[530] ?? Decode(530, 8977, 106); }
        /// <summary>
        /// 182 bytes from 9083; 9083 + 182 = 9265.
        /// </summary>
        public static string GetString531() { return Cache[531] ?? Decode(531, 9083, 182); }
        public static string GetString532() { return Cache[532] ?? Decode(532, 9265, 51); }
        public static string GetString533() { return Cache[533] ?? Decode(533, 9316, 50); }
        public static string GetString534() { return Cache[534] ?? Decode(534, 9366, 53); }
        public static string GetString535() { return Cache[535] ?? Decode(535, 9419, 56); }
        public static string GetString536() { return Cache[536] ?? Decode(536, 9475, 51); }
        public static string GetString537() { return Cache[537] ?? Decode(537, 9526, 56); }
        public static string GetString538() { return Cache[538] ?? Decode(538, 9582, 51); }
        /// <summary>
        /// 135 bytes from 9633 to 9767. GetString540 then reads 7 bytes from 9768.
        /// </summary>
        public static string GetString539() { return Cache[539] ?? Decode(539, 9633, 135); }
        public static string GetString540() { return Cache[540] ?? Decode(540, 9768, 7); }
        /// <summary>
        /// 85 bytes from 9775; 9775 + 85 = 9860.
        /// </summary>
        public static string GetString541() { return Cache[541] ?? Decode(541, 9775, 85); }
        public static string GetString542() { return Cache[542] ?? Decode(542, 9860, 61); }
        public static string GetString543() { return Cache[543] ?? Decode(543, 9921, 75); }
        public static string GetString544() { return Cache[544] ?? Decode(544, 9996, 13); }
        public static string GetString545() { return Cache[545] ?? Decode(545, 10009, 47); }
        public static string GetString546() { return Cache[546] ?? Decode(546, 10056, 19); }
        public static string GetString547() { return Cache[547] ?? Decode(547, 10075, 23); }
        public static string GetString548() { return Cache[548] ?? Decode(548, 10098, 23); }
        public static string GetString549() { return Cache[549] ?? Decode(549, 10121, 70); }
        public static string GetString550() { return Cache[550] ?? Decode(550, 10191, 3); }
        public static string GetString551() { return Cache[551] ?? Decode(551, 10194, 29); }
        public static string GetString552() { return Cache[552] ?? Decode(552, 10223, 8); }
        public static string GetString553() { return Cache[553] ?? Decode(553, 10231, 12); }
        public static string GetString554() { return Cache[554] ?? Decode(554, 10243, 52); }
        public static string GetString555() { return Cache[555] ?? Decode(555, 10295, 23); }
        public static string GetString556() { return Cache[556] ?? Decode(556, 10318, 7); }
        public static string GetString557() { return Cache[557] ?? Decode(557, 10325, 4); }
        public static string GetString558() { return Cache[558] ?? Decode(558, 10329, 20); }
        public static string GetString559() { return Cache[559] ?? Decode(559, 10349, 4); }
        public static string GetString560() { return Cache[560] ?? Decode(560, 10353, 3); }
        public static string GetString561() { return Cache[561] ?? Decode(561, 10356, 26); }
        public static string GetString562() { return Cache[562] ?? Decode(562, 10382, 19); }
        public static string GetString563() { return Cache[563] ?? Decode(563, 10401, 6); }
        /// <summary>
        /// 208 bytes from 10407; 10407 + 208 = 10615, where the two-byte GetString565 sits.
        /// </summary>
        public static string GetString564() { return Cache[564] ?? Decode(564, 10407, 208); }
        public static string GetString565() { return Cache[565] ?? Decode(565, 10615, 2); }
        public static string GetString566() { return Cache[566] ?? Decode(566, 10617, 46); }
        public static string GetString567() { return Cache[567] ?? Decode(567, 10663, 160); }
        public static string GetString568() { return Cache[568] ?? Decode(568, 10823, 40); }
        public static string GetString569() { return Cache[569] ?? Decode(569, 10863, 46); }
        /// <summary>
        /// 182 bytes from 10909; 10909 + 182 = 11091.
        /// </summary>
        public static string GetString570() { return Cache[570] ?? Decode(570, 10909, 182); }
        public static string GetString571() { return Cache[571] ?? Decode(571, 11091, 35); }
        public static string GetString572() { return Cache[572] ?? Decode(572, 11126, 60); }
        public static string GetString573() { return Cache[573] ?? Decode(573, 11186, 59); }
        public static string GetString574() { return Cache[574] ?? Decode(574, 11245, 10); }
        public static string GetString575() { return Cache[575] ?? Decode(575, 11255, 15); }
        public static string GetString576() { return Cache[576] ?? Decode(576, 11270, 19); }
        /// <summary>
        /// Two 101-byte entries back to back: GetString577 at 11289 and GetString578 at 11390,
        /// since 11289 + 101 = 11390. The second ends at 11491.
        /// </summary>
        public static string GetString577() { return Cache[577] ?? Decode(577, 11289, 101); }
        public static string GetString578() { return Cache[578] ?? Decode(578, 11390, 101); }
        public static string GetString579() { return Cache[579] ?? Decode(579, 11491, 4); }
        public static string GetString580() { return Cache[580] ?? Decode(580, 11495, 21); }
        public static string GetString581() { return Cache[581] ?? Decode(581, 11516, 24); }
        public static string GetString582() { return Cache[582] ?? Decode(582, 11540, 75); }
        public static string GetString583() { return Cache[583] ?? Decode(583, 11615, 102); }
        /// <summary>
        /// 186 bytes from 11717; 11717 + 186 = 11903.
        /// </summary>
        public static string GetString584() { return Cache[584] ?? Decode(584, 11717, 186); }
        public static string GetString585() { return Cache[585] ?? Decode(585, 11903, 113); }
        public static string GetString586() { return Cache[586] ?? Decode(586, 12016, 1); }
        public static string GetString587() { return Cache[587] ?? Decode(587, 12017, 36); }
        public static string GetString588() { return Cache[588] ?? Decode(588, 12053, 8); }
        public static string GetString589() { return Cache[589] ?? Decode(589, 12061, 2); }
        public static string GetString590() { return Cache[590] ?? Decode(590, 12063, 38); }
        public static string GetString591() { return Cache[591] ?? Decode(591, 12101, 36); }
        public static string GetString592() { return Cache[592] ?? Decode(592, 12137, 35); }
        public static string GetString593() { return Cache[593] ?? Decode(593, 12172, 37); }
        public static string GetString594() { return Cache[594] ?? Decode(594, 12209, 10); }
        /// <summary>
        /// 101 bytes from 12219; 12219 + 101 = 12320, where the 1705-byte GetString596 starts.
        /// </summary>
        public static string GetString595() { return Cache[595] ?? Decode(595, 12219, 101); }
        /// <summary>
        /// 1705 bytes from 12320; 12320 + 1705 = 14025, the start of GetString597. Only the first
        /// call pays for decoding this slice, and Cache[596] holds the string afterwards.
        /// </summary>
        public static string GetString596() { return Cache[596] ?? Decode(596, 12320, 1705); }
        public static string GetString597() { return Cache[597] ?? Decode(597, 14025, 15); }
        public static string GetString598() { return Cache[598] ?? Decode(598, 14040, 8); }
        public static string GetString599() { return Cache[599] ?? Decode(599, 14048, 7); }
        /// <summary>
        /// Start of 21 three-byte entries, GetString600 to GetString620, at 14055, 14058 and so on
        /// up to 14115. 21 × 3 = 63, and 14055 + 63 = 14118, where the four-byte GetString621
        /// begins. GetString622 and GetString623 go back to three bytes at 14122 and 14125.
        /// </summary>
        public static string GetString600() { return Cache[600] ?? Decode(600, 14055, 3); }
        public static string GetString601() { return Cache[601] ?? Decode(601, 14058, 3); }
        public static string GetString602() { return Cache[602] ?? Decode(602, 14061, 3); }
        public static string GetString603() { return Cache[603] ?? Decode(603, 14064, 3); }
        public static string GetString604() { return Cache[604] ?? Decode(604, 14067, 3); }
        public static string GetString605() { return Cache[605] ?? Decode(605, 14070, 3); }
        public static string GetString606() { return Cache[606] ?? Decode(606, 14073, 3); }
        public static string GetString607() { return Cache[607] ?? Decode(607, 14076, 3); }
        public static string GetString608() { return Cache[608] ?? Decode(608, 14079, 3); }
        public static string GetString609() { return Cache[609] ?? Decode(609, 14082, 3); }
        public static string GetString610() { return Cache[610] ?? Decode(610, 14085, 3); }
        public static string GetString611() { return Cache[611] ?? Decode(611, 14088, 3); }
        public static string GetString612() { return Cache[612] ?? Decode(612, 14091, 3); }
        public static string GetString613() { return Cache[613] ?? Decode(613, 14094, 3); }
        public static string GetString614() { return Cache[614] ?? Decode(614, 14097, 3); }
        public static string GetString615() { return Cache[615] ?? Decode(615, 14100, 3); }
        public static string GetString616() { return Cache[616] ?? Decode(616, 14103, 3); }
        public static string GetString617() { return Cache[617] ?? Decode(617, 14106, 3); }
        public static string GetString618() { return Cache[618] ?? Decode(618, 14109, 3); }
        public static string GetString619() { return Cache[619] ?? Decode(619, 14112, 3); }
        public static string GetString620() { return Cache[620] ?? Decode(620, 14115, 3); }
        public static string GetString621() { return Cache[621] ?? Decode(621, 14118, 4); }
        public static string GetString622() { return Cache[622] ?? Decode(622, 14122, 3); }
        public static string GetString623() { return Cache[623] ?? Decode(623, 14125, 3); }
        /// <summary>
        /// 84 bytes from 14128; 14128 + 84 = 14212.
        /// </summary>
        public static string GetString624() { return Cache[624] ?? Decode(624, 14128, 84); }
        public static string GetString625() { return Cache[625] ?? Decode(625, 14212, 3); }
        public static string GetString626() { return Cache[626] ?? Decode(626, 14215, 4); }
        public static string GetString627() { return Cache[627] ?? Decode(627, 14219, 60); }
        public static string GetString628() { return Cache[628] ?? Decode(628, 14279, 62); }
        public static string GetString629() { return Cache[629] ?? Decode(629, 14341, 45); }
        public static string GetString630() { return Cache[630] ?? Decode(630, 14386, 6); }
        public static string GetString631() { return Cache[631] ?? Decode(631, 14392, 5); }
        public static string GetString632() { return Cache[632] ?? Decode(632, 14397, 3); }
        public static string GetString633() { return Cache[633] ?? Decode(633, 14400, 5); }
        public static string GetString634() { return Cache[634] ?? Decode(634, 14405, 20); }
        public static string GetString635() { return Cache[635] ?? Decode(635, 14425, 45); }
        /// <summary>
        /// 159 bytes from 14470; 14470 + 159 = 14629.
        /// </summary>
        public static string GetString636() { return Cache[636] ?? Decode(636, 14470, 159); }
        public static string GetString637() { return Cache[637] ?? Decode(637, 14629, 22); }
        public static string GetString638() { return Cache[638] ?? Decode(638, 14651, 18); }
        public static string GetString639() { return Cache[639] ?? Decode(639, 14669, 4); }
        public static string GetString640() { return Cache[640] ?? Decode(640, 14673, 43); }
        public static string GetString641() { return Cache[641] ?? Decode(641, 14716, 42); }
        public static string GetString642() { return Cache[642] ?? Decode(642, 14758, 7); }
        /// <summary>
        /// 121 bytes from 14765, ending at 14886.
        /// </summary>
        public static string GetString643() { return Cache[643] ?? Decode(643, 14765, 121); }
        public static string GetString644() { return Cache[644] ?? Decode(644, 14886, 18); }
        public static string GetString645() { return Cache[645] ?? Decode(645, 14904, 34); }
        public static string GetString646() { return Cache[646] ?? Decode(646, 14938, 42); }
        public static string GetString647() { return Cache[647] ?? Decode(647, 14980, 18); }
        public static string GetString648() { return Cache[648] ?? Decode(648, 14998, 20); }
        /// <summary>
        /// 81 bytes from 15018; 15018 + 81 = 15099.
        /// </summary>
        public static string GetString649() { return Cache[649] ?? Decode(649, 15018, 81); }
        public static string GetString650() { return Cache[650] ?? Decode(650, 15099, 20); }
        public static string GetString651() { return Cache[651] ?? Decode(651, 15119, 101); }
        public static string GetString652() { return Cache[652] ?? Decode(652, 15220, 78); }
        public static string GetString653() { return Cache[653] ?? Decode(653, 15298, 22); }
        public static string GetString654() { return Cache[654] ?? Decode(654, 15320, 81); }
        public static string GetString655() { return Cache[655] ?? Decode(655, 15401, 21); }
        /// <summary>
        /// 128 bytes from 15422; 15422 + 128 = 15550.
        /// </summary>
        public static string GetString656() { return Cache[656] ?? Decode(656, 15422, 128); }
        public static string GetString657() { return Cache[657] ?? Decode(657, 15550, 58); }
        public static string GetString658() { return Cache[658] ?? Decode(658, 15608, 40); }
        public static string GetString659() { return Cache[659] ?? Decode(659, 15648, 21); }
        public static string GetString660() { return Cache[660] ?? Decode(660, 15669, 42); }
        public static string GetString661() { return Cache[661] ?? Decode(661, 15711, 23); }
        public static string GetString662() { return Cache[662] ?? Decode(662, 15734, 42); }
        public static string GetString663() { return Cache[663] ?? Decode(663, 15776, 7); }
        public static string GetString664() { return Cache[664] ?? Decode(664, 15783, 13); }
        public static string GetString665() { return Cache[665] ?? Decode(665, 15796, 8); }
        /// <summary>
        /// 102 bytes from 15804; 15804 + 102 = 15906.
        /// </summary>
        public static string GetString666() { return Cache[666] ?? Decode(666, 15804, 102); }
        public static string GetString667() { return Cache[667] ?? Decode(667, 15906, 73); }
        public static string GetString668() { return Cache[668] ?? Decode(668, 15979, 9); }
        public static string GetString669() { return Cache[669] ?? Decode(669, 15988, 38); }
        public static string GetString670() { return Cache[670] ?? Decode(670, 16026, 16); }
        /// <summary>
        /// Another 1705-byte entry, this time at 16042 instead of 12320. It reads a different range
        /// from GetString596 and is stored in its own slot; 16042 + 1705 = 17747. The matching byte
        /// counts say nothing here about matching contents.
        /// </summary>
        public static string GetString671() { return Cache[671] ?? Decode(671, 16042, 1705); }
        public static string GetString672() { return Cache[672] ?? Decode(672, 17747, 5); }
        public static string GetString673() { return Cache[673] ?? Decode(673, 17752, 50); }
        public static string GetString674() { return Cache[674] ?? Decode(674, 17802, 13); }
        public static string GetString675() { return Cache[675] ?? Decode(675, 17815, 28); }
        public static string GetString676() { return Cache[676] ?? Decode(676, 17843, 46); }
        public static string GetString677() { return Cache[677] ?? Decode(677, 17889, 44); }
        public static string GetString678() { return Cache[678] ?? Decode(678, 17933, 47); }
        /// <summary>
        /// 71 bytes from 17980; 17980 + 71 = 18051.
        /// </summary>
        public static string GetString679() { return Cache[679] ?? Decode(679, 17980, 71); }
        public static string GetString680() { return Cache[680] ?? Decode(680, 18051, 19); }
        public static string GetString681() { return Cache[681] ?? Decode(681, 18070, 3); }
        public static string GetString682() { return Cache[682] ?? Decode(682, 18073, 11); }
        public static string GetString683() { return Cache[683] ?? Decode(683, 18084, 21); }
        /// <summary>
        /// 954 bytes from 18105; 18105 + 954 = 19059, exactly where the next, much larger entry
        /// begins.
        /// </summary>
        public static string GetString684() { return Cache[684] ?? Decode(684, 18105, 954); }
        /// <summary>
        /// 16039 bytes from 19059 to 35097, so GetString686 starts at 35098. The whole slice is
        /// decoded into one string on the first call and kept in Cache[685]; this class never
        /// clears that slot.
        /// </summary>
        public static string GetString685() { return Cache[685] ?? Decode(685, 19059, 16039); }
        public static string GetString686() { return Cache[686] ?? Decode(686, 35098, 49); }
        public static string GetString687() { return Cache[687] ?? Decode(687, 35147, 11); }
        public static string GetString688() { return Cache[688] ?? Decode(688, 35158, 34); }
        public static string GetString689() { return Cache[689] ?? Decode(689, 35192, 129); }
        /// <summary>
        /// 269 bytes from 35321; 35321 + 269 = 35590.
        /// </summary>
        public static string GetString690() { return Cache[690] ?? Decode(690, 35321, 269); }
        public static string GetString691() { return Cache[691] ?? Decode(691, 35590, 77); }
        public static string GetString692() { return Cache[692] ?? Decode(692, 35667, 82); }
        /// <summary>
        /// 196 bytes from 35749; 35749 + 196 = 35945.
        /// </summary>
        public static string GetString693() { return Cache[693] ?? Decode(693, 35749, 196); }
        public static string GetString694() { return Cache[694] ?? Decode(694, 35945, 68); }
        public static string GetString695() { return Cache[695] ?? Decode(695, 36013, 34); }
        public static string GetString696() { return Cache[696] ?? Decode(696, 36047, 29); }
        public static string GetString697() { return Cache[697] ?? Decode(697, 36076, 129); }
        public static string GetString698() { return Cache[698] ?? Decode(698, 36205, 45); }
        /// <summary>
        /// 16015 bytes from 36250; 36250 + 16015 = 52265, the offset of GetString700. Offsets have
        /// passed 32767 here and pass 65535 a little further on. An int holds these values easily:
        /// the last range ends at 66585, far below int.MaxValue.
        /// </summary>
        public static string GetString699() { return Cache[699] ?? Decode(699, 36250, 16015); }
        public static string GetString700() { return Cache[700] ?? Decode(700, 52265, 45); }
        public static string GetString701() { return Cache[701] ?? Decode(701, 52310, 30); }
        public static string GetString702() { return Cache[702] ?? Decode(702, 52340, 73); }
        public static string GetString703() { return Cache[703] ?? Decode(703, 52413, 40); }
        public static string GetString704() { return Cache[704] ?? Decode(704, 52453, 45); }
        /// <summary>
        /// 153 bytes from 52498 to 52650.
        /// </summary>
        public static string GetString705() { return Cache[705] ?? Decode(705, 52498, 153); }
        public static string GetString706() { return Cache[706] ?? Decode(706, 52651, 41); }
        public static string GetString707() { return Cache[707] ?? Decode(707, 52692, 73); }
        public static string GetString708() { return Cache[708] ?? Decode(708, 52765, 78); }
        public static string GetString709() { return Cache[709] ?? Decode(709, 52843, 36); }
        /// <summary>
        /// 187 bytes from 52879; 52879 + 187 = 53066.
        /// </summary>
        public static string GetString710() { return Cache[710] ?? Decode(710, 52879, 187); }
        /// <summary>
        /// 92 bytes from 53066; 53066 + 92 = 53158.
        /// </summary>
        public static string GetString711() { return Cache[711] ?? Decode(711, 53066, 92); }
        public static string GetString712() { return Cache[712] ?? Decode(712, 53158, 44); }
        public static string GetString713() { return Cache[713] ?? Decode(713, 53202, 39); }
        public static string GetString714() { return Cache[714] ?? Decode(714, 53241, 79); }
        public static string GetString715() { return Cache[715] ?? Decode(715, 53320, 23); }
        public static string GetString716() { return Cache[716] ?? Decode(716, 53343, 22); }
        /// <summary>
        /// 12040 bytes from 53365; 53365 + 12040 = 65405, the start of GetString718.
        /// </summary>
        public static string GetString717() { return Cache[717] ?? Decode(717, 53365, 12040); }
        public static string GetString718() { return Cache[718] ?? Decode(718, 65405, 36); }
        public static string GetString719() { return Cache[719] ?? Decode(719, 65441, 8); }
        public static string GetString720() { return Cache[720] ?? Decode(720, 65449, 24); }
        /// <summary>
        /// 168 bytes from 65473; 65473 + 168 = 65641.
        /// </summary>
        public static string GetString721() { return Cache[721] ?? Decode(721, 65473, 168); }
        public static string GetString722() { return Cache[722] ?? Decode(722, 65641, 8); }
        public static string GetString723() { return Cache[723] ?? Decode(723, 65649, 18); }
        public static string GetString724() { return Cache[724] ?? Decode(724, 65667, 105); }
        public static string GetString725() { return Cache[725] ?? Decode(725, 65772, 8); }
        public static string GetString726() { return Cache[726] ?? Decode(726, 65780, 20); }
        /// <summary>
        /// 99 bytes from 65800; 65800 + 99 = 65899, where an eight-byte entry starts. Eight-byte
        /// entries recur through this stretch: GetString722 at 65641, GetString725 at 65772,
        /// GetString728 at 65899, GetString731 at 66081, GetString734 at 66235 and GetString737 at
        /// 66416.
        /// </summary>
        public static string GetString727() { return Cache[727] ?? Decode(727, 65800, 99); }
        public static string GetString728() { return Cache[728] ?? Decode(728, 65899, 8); }
        public static string GetString729() { return Cache[729] ?? Decode(729, 65907, 15); }
        /// <summary>
        /// 159 bytes from 65922; 65922 + 159 = 66081.
        /// </summary>
        public static string GetString730() { return Cache[730] ?? Decode(730, 65922, 159); }
        public static string GetString731() { return Cache[731] ?? Decode(731, 66081, 8); }
        public static string GetString732() { return Cache[732] ?? Decode(732, 66089, 4); }
        /// <summary>
        /// 142 bytes from 66093; 66093 + 142 = 66235.
        /// </summary>
        public static string GetString733() { return Cache[733] ?? Decode(733, 66093, 142); }
        public static string GetString734() { return Cache[734] ?? Decode(734, 66235, 8); }
        public static string GetString735() { return Cache[735] ?? Decode(735, 66243, 17); }
        /// <summary>
        /// 156 bytes from 66260; 66260 + 156 = 66416.
        /// </summary>
        public static string GetString736() { return Cache[736] ?? Decode(736, 66260, 156); }
        public static string GetString737() { return Cache[737] ?? Decode(737, 66416, 8); }
        public static string GetString738() { return Cache[738] ?? Decode(738, 66424, 18); }
        /// <summary>
        /// Last getter: slot 739 and bytes 66442 to 66584, since 66442 + 143 = 66585. Cache
        /// therefore needs at least 740 elements and EncodedBytes at least 66585 bytes. With a
        /// shorter buffer this getter throws ArgumentOutOfRangeException on its first call, while
        /// getters whose ranges fit still work.
        /// </summary>
        public static string GetString739() { return Cache[739] ?? Decode(739, 66442, 143); }
    }
}
