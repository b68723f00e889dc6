/*
 * Holds text as UTF-8 bytes packed into one shared static byte array and returns each piece
 * through its own numbered getter. Each getter first reads its slot in a parallel static string
 * array. When the slot is null, it calls the private decoder with a fixed byte offset and byte
 * length; the decoder turns that slice into a string, stores it in the same slot and returns it.
 * Later calls return the stored string without decoding. Both arrays must be assigned before the
 * first call: the byte array needs at least 24074 bytes and the cache at least 249 slots.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace StringTables {
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]    internal partial class StringTable {
        /// <summary>
        /// The packed UTF-8 input for all getters. Its minimum size of 24074 bytes comes from the
        /// last range, which is 3 bytes at offset 24071. A getter reads this array only while its
        /// slot is empty, so replacing the array after a slot is filled does not change that
        /// getter's result. If the array is null, the first uncached call throws
        /// ArgumentNullException from the decoder.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// One cache slot per getter, indexed by the number in the getter's name. Indices 0 to 248
        /// require a length of at least 249. A null slot means the text has not been decoded yet.
        /// Assigning a new array makes every getter decode again on its next call. If the array
        /// itself is null, any getter throws NullReferenceException when it reads its slot.
        /// </summary>
        internal static string[] StringCache;
        /// <summary>
        /// Offset and length count bytes, not characters. A 12-byte slice gives 12 chars only when
        /// every byte is a single-byte character, and fewer when it holds multi-byte sequences. If
        /// offset plus length runs past the end of the byte array, decoding throws
        /// ArgumentOutOfRangeException before the store. The slot then stays null, and the next
        /// call tries again.
        /// </summary>
        private static string DecodeString(int index, int offset, int length) {
            // The shared UTF8 encoding puts the replacement character in place of malformed byte
            // sequences instead of throwing. So a range whose boundary falls inside a multi-byte
            // character still decodes, with that character altered at the edge.
            string value = UTF8Encoding.UTF8.GetString(EncodedData, offset, length);
            // Storing before returning is what lets later calls skip decoding. No lock is taken.
            // If two threads miss the same slot at once, both decode the same bytes and both
            // write; whichever write lands last remains, and the two strings have equal contents.
            StringCache[index] = value;
            // The decoder never yields null, so once this returns, the caller's ?? test takes the
            // cached value on every later call.
            return value;
        }
        public static string GetString0() {
            // Reads the first range, bytes 0 up to 34. The next getter's range starts at 34, so
            // the two share no byte.
            return StringCache[0] ?? DecodeString(0, 0, 34);
        }
        public static string GetString1() {
            // 34 + 78 = 112, which is where the next range starts. All 249 ranges chain this way
            // with no gap and no overlap. Making any one length longer or shorter therefore means
            // shifting every later offset by the same difference.
            return StringCache[1] ?? DecodeString(1, 34, 78);
        }
        public static string GetString2() {
            // The index passed to the decoder must equal the slot tested on the left of ??. If
            // they differed, this call would fill another getter's slot, and that getter would
            // return this text from then on. Meanwhile this slot would stay null, so this getter
            // would decode on every call.
            return StringCache[2] ?? DecodeString(2, 112, 12);
        }
        public static string GetString3() {
            return StringCache[3] ?? DecodeString(3, 124, 16);
        }
        public static string GetString4() {
            // 140 + 47 = 187, where index 5 begins. Its 73 bytes then end at 260, the start of
            // index 6.
            return StringCache[4] ?? DecodeString(4, 140, 47);
        }
        public static string GetString5() {
            return StringCache[5] ?? DecodeString(5, 187, 73);
        }
        public static string GetString6() {
            return StringCache[6] ?? DecodeString(6, 260, 28);
        }
        public static string GetString7() {
            return StringCache[7] ?? DecodeString(7, 288, 17);
        }
        public static string GetString8() {
            return StringCache[8] ?? DecodeString(8, 305, 27);
        }
        public static string GetString9() {
            // An odd byte length such as 59 is valid here, because UTF-8 characters take one to
            // four bytes and a range need not be a multiple of two.
            return StringCache[9] ?? DecodeString(9, 332, 59);
        }
        public static string GetString10() {
            return StringCache[10] ?? DecodeString(10, 391, 39);
        }
        public static string GetString11() {
            return StringCache[11] ?? DecodeString(11, 430, 9);
        }
        public static string GetString12() {
            return StringCache[12] ?? DecodeString(12, 439, 11);
        }
        public static string GetString13() {
            // 450 + 236 = 686. Larger ranges cost more to decode, but each one is decoded only
            // once per slot for as long as the cache array stays in place.
            return StringCache[13] ?? DecodeString(13, 450, 236);
        }
        public static string GetString14() {
            return StringCache[14] ?? DecodeString(14, 686, 9);
        }
        public static string GetString15() {
            return StringCache[15] ?? DecodeString(15, 695, 11);
        }
        public static string GetString16() {
            return StringCache[16] ?? DecodeString(16, 706, 234);
        }
        public static string GetString17() {
            return StringCache[17] ?? DecodeString(17, 940, 9);
        }
        public static string GetString18() {
            return StringCache[18] ?? DecodeString(18, 949, 12);
        }
        public static string GetString19() {
            return StringCache[19] ?? DecodeString(19, 961, 262);
        }
        public static string GetString20() {
            return StringCache[20] ?? DecodeString(20, 1223, 9);
        }
        public static string GetString21() {
            return StringCache[21] ?? DecodeString(21, 1232, 12);
        }
        public static string GetString22() {
            return StringCache[22] ?? DecodeString(22, 1244, 258);
        }
        public static string GetString23() {
            return StringCache[23] ?? DecodeString(23, 1502, 9);
        }
        public static string GetString24() {
            return StringCache[24] ?? DecodeString(24, 1511, 11);
        }
        public static string GetString25() {
            // Indices 23, 24 and 25 have lengths 9, 11 and 310. Indices 26 to 28 repeat those
            // lengths at offsets 1832, 1841 and 1852. Equal lengths only mean equal byte counts;
            // each getter still reads its own distinct bytes.
            return StringCache[25] ?? DecodeString(25, 1522, 310);
        }
        public static string GetString26() {
            return StringCache[26] ?? DecodeString(26, 1832, 9);
        }
        public static string GetString27() {
            return StringCache[27] ?? DecodeString(27, 1841, 11);
        }
        public static string GetString28() {
            return StringCache[28] ?? DecodeString(28, 1852, 310);
        }
        public static string GetString29() {
            return StringCache[29] ?? DecodeString(29, 2162, 9);
        }
        public static string GetString30() {
            return StringCache[30] ?? DecodeString(30, 2171, 12);
        }
        public static string GetString31() {
            return StringCache[31] ?? DecodeString(31, 2183, 310);
        }
        public static string GetString32() {
            return StringCache[32] ?? DecodeString(32, 2493, 9);
        }
        public static string GetString33() {
            return StringCache[33] ?? DecodeString(33, 2502, 12);
        }
        public static string GetString34() {
            // 2514 + 358 = 2872. The same length of 358 comes up again at indices 37, 58 and 61,
            // each with its own offset.
            return StringCache[34] ?? DecodeString(34, 2514, 358);
        }
        public static string GetString35() {
            return StringCache[35] ?? DecodeString(35, 2872, 40);
        }
        public static string GetString36() {
            return StringCache[36] ?? DecodeString(36, 2912, 19);
        }
        public static string GetString37() {
            return StringCache[37] ?? DecodeString(37, 2931, 358);
        }
        public static string GetString38() {
            return StringCache[38] ?? DecodeString(38, 3289, 9);
        }
        public static string GetString39() {
            return StringCache[39] ?? DecodeString(39, 3298, 12);
        }
        public static string GetString40() {
            // 3310 + 406 = 3716, the start of index 41. Index 43 takes another 406 bytes, starting
            // at 3750.
            return StringCache[40] ?? DecodeString(40, 3310, 406);
        }
        public static string GetString41() {
            return StringCache[41] ?? DecodeString(41, 3716, 22);
        }
        public static string GetString42() {
            return StringCache[42] ?? DecodeString(42, 3738, 12);
        }
        public static string GetString43() {
            return StringCache[43] ?? DecodeString(43, 3750, 406);
        }
        public static string GetString44() {
            return StringCache[44] ?? DecodeString(44, 4156, 9);
        }
        public static string GetString45() {
            return StringCache[45] ?? DecodeString(45, 4165, 12);
        }
        public static string GetString46() {
            return StringCache[46] ?? DecodeString(46, 4177, 454);
        }
        public static string GetString47() {
            return StringCache[47] ?? DecodeString(47, 4631, 40);
        }
        public static string GetString48() {
            return StringCache[48] ?? DecodeString(48, 4671, 19);
        }
        public static string GetString49() {
            return StringCache[49] ?? DecodeString(49, 4690, 454);
        }
        public static string GetString50() {
            return StringCache[50] ?? DecodeString(50, 5144, 22);
        }
        public static string GetString51() {
            return StringCache[51] ?? DecodeString(51, 5166, 12);
        }
        public static string GetString52() {
            // 5178 + 648 = 5826, where index 53 begins.
            return StringCache[52] ?? DecodeString(52, 5178, 648);
        }
        public static string GetString53() {
            return StringCache[53] ?? DecodeString(53, 5826, 22);
        }
        public static string GetString54() {
            return StringCache[54] ?? DecodeString(54, 5848, 12);
        }
        public static string GetString55() {
            // At 864 bytes, from 5860 to 6724, this is the longest range in the table. Because the
            // count is in bytes, the decoded string may hold fewer than 864 characters.
            return StringCache[55] ?? DecodeString(55, 5860, 864);
        }
        public static string GetString56() {
            return StringCache[56] ?? DecodeString(56, 6724, 16);
        }
        public static string GetString57() {
            return StringCache[57] ?? DecodeString(57, 6740, 19);
        }
        public static string GetString58() {
            return StringCache[58] ?? DecodeString(58, 6759, 358);
        }
        public static string GetString59() {
            return StringCache[59] ?? DecodeString(59, 7117, 16);
        }
        public static string GetString60() {
            return StringCache[60] ?? DecodeString(60, 7133, 19);
        }
        public static string GetString61() {
            return StringCache[61] ?? DecodeString(61, 7152, 358);
        }
        public static string GetString62() {
            return StringCache[62] ?? DecodeString(62, 7510, 16);
        }
        public static string GetString63() {
            return StringCache[63] ?? DecodeString(63, 7526, 19);
        }
        public static string GetString64() {
            // 7545 + 426 = 7971. The lengths 16, 19 and 426 come up again for indices 65 to 67 and
            // 68 to 70.
            return StringCache[64] ?? DecodeString(64, 7545, 426);
        }
        public static string GetString65() {
            return StringCache[65] ?? DecodeString(65, 7971, 16);
        }
        public static string GetString66() {
            return StringCache[66] ?? DecodeString(66, 7987, 19);
        }
        public static string GetString67() {
            return StringCache[67] ?? DecodeString(67, 8006, 426);
        }
        public static string GetString68() {
            return StringCache[68] ?? DecodeString(68, 8432, 16);
        }
        public static string GetString69() {
            return StringCache[69] ?? DecodeString(69, 8448, 19);
        }
        public static string GetString70() {
            return StringCache[70] ?? DecodeString(70, 8467, 426);
        }
        public static string GetString71() {
            return StringCache[71] ?? DecodeString(71, 8893, 9);
        }
        public static string GetString72() {
            return StringCache[72] ?? DecodeString(72, 8902, 11);
        }
        public static string GetString73() {
            return StringCache[73] ?? DecodeString(73, 8913, 248);
        }
        public static string GetString74() {
            return StringCache[74] ?? DecodeString(74, 9161, 9);
        }
        public static string GetString75() {
            return StringCache[75] ?? DecodeString(75, 9170, 11);
        }
        public static string GetString76() {
            return StringCache[76] ?? DecodeString(76, 9181, 248);
        }
        public static string GetString77() {
            return StringCache[77] ?? DecodeString(77, 9429, 9);
        }
        public static string GetString78() {
            return StringCache[78] ?? DecodeString(78, 9438, 12);
        }
        public static string GetString79() {
            return StringCache[79] ?? DecodeString(79, 9450, 288);
        }
        public static string GetString80() {
            return StringCache[80] ?? DecodeString(80, 9738, 9);
        }
        public static string GetString81() {
            return StringCache[81] ?? DecodeString(81, 9747, 12);
        }
        public static string GetString82() {
            return StringCache[82] ?? DecodeString(82, 9759, 288);
        }
        public static string GetString83() {
            // Index 83 goes back to a 22-byte range at 10047. It ends at 10069, where index 84
            // takes 11 bytes.
            return StringCache[83] ?? DecodeString(83, 10047, 22);
        }
        public static string GetString84() {
            return StringCache[84] ?? DecodeString(84, 10069, 11);
        }
        public static string GetString85() {
            return StringCache[85] ?? DecodeString(85, 10080, 328);
        }
        public static string GetString86() {
            return StringCache[86] ?? DecodeString(86, 10408, 9);
        }
        public static string GetString87() {
            return StringCache[87] ?? DecodeString(87, 10417, 11);
        }
        public static string GetString88() {
            return StringCache[88] ?? DecodeString(88, 10428, 328);
        }
        public static string GetString89() {
            return StringCache[89] ?? DecodeString(89, 10756, 22);
        }
        public static string GetString90() {
            return StringCache[90] ?? DecodeString(90, 10778, 12);
        }
        public static string GetString91() {
            return StringCache[91] ?? DecodeString(91, 10790, 328);
        }
        public static string GetString92() {
            return StringCache[92] ?? DecodeString(92, 11118, 9);
        }
        public static string GetString93() {
            return StringCache[93] ?? DecodeString(93, 11127, 12);
        }
        public static string GetString94() {
            // 11139 + 352 = 11491, and index 97 reads the same number of bytes from 11512 to
            // 11864.
            return StringCache[94] ?? DecodeString(94, 11139, 352);
        }
        public static string GetString95() {
            return StringCache[95] ?? DecodeString(95, 11491, 9);
        }
        public static string GetString96() {
            return StringCache[96] ?? DecodeString(96, 11500, 12);
        }
        public static string GetString97() {
            return StringCache[97] ?? DecodeString(97, 11512, 352);
        }
        public static string GetString98() {
            return StringCache[98] ?? DecodeString(98, 11864, 22);
        }
        public static string GetString99() {
            return StringCache[99] ?? DecodeString(99, 11886, 12);
        }
        public static string GetString100() {
            return StringCache[100] ?? DecodeString(100, 11898, 402);
        }
        public static string GetString101() {
            return StringCache[101] ?? DecodeString(101, 12300, 22);
        }
        public static string GetString102() {
            return StringCache[102] ?? DecodeString(102, 12322, 12);
        }
        public static string GetString103() {
            return StringCache[103] ?? DecodeString(103, 12334, 402);
        }
        public static string GetString104() {
            return StringCache[104] ?? DecodeString(104, 12736, 9);
        }
        public static string GetString105() {
            return StringCache[105] ?? DecodeString(105, 12745, 11);
        }
        public static string GetString106() {
            // 12756 + 404 = 13160. This is two bytes more than the 402-byte ranges at indices 100
            // and 103, because each getter carries its own length.
            return StringCache[106] ?? DecodeString(106, 12756, 404);
        }
        public static string GetString107() {
            return StringCache[107] ?? DecodeString(107, 13160, 22);
        }
        public static string GetString108() {
            return StringCache[108] ?? DecodeString(108, 13182, 12);
        }
        public static string GetString109() {
            return StringCache[109] ?? DecodeString(109, 13194, 478);
        }
        public static string GetString110() {
            return StringCache[110] ?? DecodeString(110, 13672, 22);
        }
        public static string GetString111() {
            return StringCache[111] ?? DecodeString(111, 13694, 12);
        }
        public static string GetString112() {
            return StringCache[112] ?? DecodeString(112, 13706, 478);
        }
        public static string GetString113() {
            return StringCache[113] ?? DecodeString(113, 14184, 22);
        }
        public static string GetString114() {
            return StringCache[114] ?? DecodeString(114, 14206, 12);
        }
        public static string GetString115() {
            // 14218 + 622 = 14840. Index 118 reads 624 bytes starting at 14874, so nearby long
            // ranges do not share one length.
            return StringCache[115] ?? DecodeString(115, 14218, 622);
        }
        public static string GetString116() {
            return StringCache[116] ?? DecodeString(116, 14840, 22);
        }
        public static string GetString117() {
            return StringCache[117] ?? DecodeString(117, 14862, 12);
        }
        public static string GetString118() {
            return StringCache[118] ?? DecodeString(118, 14874, 624);
        }
        public static string GetString119() {
            return StringCache[119] ?? DecodeString(119, 15498, 22);
        }
        public static string GetString120() {
            return StringCache[120] ?? DecodeString(120, 15520, 12);
        }
        public static string GetString121() {
            // 15532 + 844 = 16376. Index 124 also reads 844 bytes, from 16410 to 17254.
            return StringCache[121] ?? DecodeString(121, 15532, 844);
        }
        public static string GetString122() {
            return StringCache[122] ?? DecodeString(122, 16376, 22);
        }
        public static string GetString123() {
            return StringCache[123] ?? DecodeString(123, 16398, 12);
        }
        public static string GetString124() {
            return StringCache[124] ?? DecodeString(124, 16410, 844);
        }
        public static string GetString125() {
            return StringCache[125] ?? DecodeString(125, 17254, 16);
        }
        public static string GetString126() {
            return StringCache[126] ?? DecodeString(126, 17270, 19);
        }
        public static string GetString127() {
            return StringCache[127] ?? DecodeString(127, 17289, 342);
        }
        public static string GetString128() {
            return StringCache[128] ?? DecodeString(128, 17631, 16);
        }
        public static string GetString129() {
            return StringCache[129] ?? DecodeString(129, 17647, 19);
        }
        public static string GetString130() {
            return StringCache[130] ?? DecodeString(130, 17666, 342);
        }
        public static string GetString131() {
            return StringCache[131] ?? DecodeString(131, 18008, 16);
        }
        public static string GetString132() {
            return StringCache[132] ?? DecodeString(132, 18024, 19);
        }
        public static string GetString133() {
            return StringCache[133] ?? DecodeString(133, 18043, 342);
        }
        public static string GetString134() {
            return StringCache[134] ?? DecodeString(134, 18385, 16);
        }
        public static string GetString135() {
            // From index 135 the middle lengths are 20 instead of 19. Here 18401 + 20 = 18421,
            // which is where the 402-byte range of index 136 starts.
            return StringCache[135] ?? DecodeString(135, 18401, 20);
        }
        public static string GetString136() {
            return StringCache[136] ?? DecodeString(136, 18421, 402);
        }
        public static string GetString137() {
            return StringCache[137] ?? DecodeString(137, 18823, 16);
        }
        public static string GetString138() {
            return StringCache[138] ?? DecodeString(138, 18839, 20);
        }
        public static string GetString139() {
            return StringCache[139] ?? DecodeString(139, 18859, 402);
        }
        public static string GetString140() {
            return StringCache[140] ?? DecodeString(140, 19261, 16);
        }
        public static string GetString141() {
            return StringCache[141] ?? DecodeString(141, 19277, 20);
        }
        public static string GetString142() {
            return StringCache[142] ?? DecodeString(142, 19297, 402);
        }
        public static string GetString143() {
            return StringCache[143] ?? DecodeString(143, 19699, 16);
        }
        public static string GetString144() {
            return StringCache[144] ?? DecodeString(144, 19715, 20);
        }
        public static string GetString145() {
            // 19735 + 554 = 20289, where index 146 picks up with another 16-byte range.
            return StringCache[145] ?? DecodeString(145, 19735, 554);
        }
        public static string GetString146() {
            return StringCache[146] ?? DecodeString(146, 20289, 16);
        }
        public static string GetString147() {
            return StringCache[147] ?? DecodeString(147, 20305, 20);
        }
        public static string GetString148() {
            // 20325 + 644 = 20969. This ends the run of 16-byte leading ranges; index 149 starts a
            // run of 15-byte ones.
            return StringCache[148] ?? DecodeString(148, 20325, 644);
        }
        public static string GetString149() {
            return StringCache[149] ?? DecodeString(149, 20969, 15);
        }
        public static string GetString150() {
            return StringCache[150] ?? DecodeString(150, 20984, 20);
        }
        public static string GetString151() {
            return StringCache[151] ?? DecodeString(151, 21004, 310);
        }
        public static string GetString152() {
            return StringCache[152] ?? DecodeString(152, 21314, 15);
        }
        public static string GetString153() {
            return StringCache[153] ?? DecodeString(153, 21329, 20);
        }
        public static string GetString154() {
            return StringCache[154] ?? DecodeString(154, 21349, 310);
        }
        public static string GetString155() {
            return StringCache[155] ?? DecodeString(155, 21659, 15);
        }
        public static string GetString156() {
            return StringCache[156] ?? DecodeString(156, 21674, 20);
        }
        public static string GetString157() {
            return StringCache[157] ?? DecodeString(157, 21694, 454);
        }
        public static string GetString158() {
            return StringCache[158] ?? DecodeString(158, 22148, 15);
        }
        public static string GetString159() {
            return StringCache[159] ?? DecodeString(159, 22163, 20);
        }
        public static string GetString160() {
            return StringCache[160] ?? DecodeString(160, 22183, 454);
        }
        public static string GetString161() {
            // After index 160 ends at 22637, the ranges turn short and no longer follow a
            // three-length pattern. This one is 22 bytes, then come 4, 15 and 25.
            return StringCache[161] ?? DecodeString(161, 22637, 22);
        }
        public static string GetString162() {
            // 22659 + 4 = 22663. Four bytes decode to at most four characters.
            return StringCache[162] ?? DecodeString(162, 22659, 4);
        }
        public static string GetString163() {
            return StringCache[163] ?? DecodeString(163, 22663, 15);
        }
        public static string GetString164() {
            return StringCache[164] ?? DecodeString(164, 22678, 25);
        }
        public static string GetString165() {
            return StringCache[165] ?? DecodeString(165, 22703, 17);
        }
        public static string GetString166() {
            return StringCache[166] ?? DecodeString(166, 22720, 21);
        }
        public static string GetString167() {
            return StringCache[167] ?? DecodeString(167, 22741, 13);
        }
        public static string GetString168() {
            return StringCache[168] ?? DecodeString(168, 22754, 22);
        }
        public static string GetString169() {
            return StringCache[169] ?? DecodeString(169, 22776, 8);
        }
        public static string GetString170() {
            return StringCache[170] ?? DecodeString(170, 22784, 27);
        }
        public static string GetString171() {
            // 22811 + 44 = 22855. It is followed by two 3-byte ranges, at 22855 and 22858.
            return StringCache[171] ?? DecodeString(171, 22811, 44);
        }
        public static string GetString172() {
            return StringCache[172] ?? DecodeString(172, 22855, 3);
        }
        public static string GetString173() {
            return StringCache[173] ?? DecodeString(173, 22858, 3);
        }
        public static string GetString174() {
            return StringCache[174] ?? DecodeString(174, 22861, 5);
        }
        public static string GetString175() {
            return StringCache[175] ?? DecodeString(175, 22866, 33);
        }
        public static string GetString176() {
            return StringCache[176] ?? DecodeString(176, 22899, 13);
        }
        public static string GetString177() {
            // 22912 + 62 = 22974, where index 178 reads 54 bytes.
            return StringCache[177] ?? DecodeString(177, 22912, 62);
        }
        public static string GetString178() {
            return StringCache[178] ?? DecodeString(178, 22974, 54);
        }
        public static string GetString179() {
            // Indices 179 to 182 each take 16 bytes, at 23028, 23044, 23060 and 23076, and index
            // 183 takes 20. Indices 184 to 188 repeat that 16, 16, 16, 16, 20 run starting at
            // 23112.
            return StringCache[179] ?? DecodeString(179, 23028, 16);
        }
        public static string GetString180() {
            return StringCache[180] ?? DecodeString(180, 23044, 16);
        }
        public static string GetString181() {
            return StringCache[181] ?? DecodeString(181, 23060, 16);
        }
        public static string GetString182() {
            return StringCache[182] ?? DecodeString(182, 23076, 16);
        }
        public static string GetString183() {
            return StringCache[183] ?? DecodeString(183, 23092, 20);
        }
        public static string GetString184() {
            return StringCache[184] ?? DecodeString(184, 23112, 16);
        }
        public static string GetString185() {
            return StringCache[185] ?? DecodeString(185, 23128, 16);
        }
        public static string GetString186() {
            return StringCache[186] ?? DecodeString(186, 23144, 16);
        }
        public static string GetString187() {
            return StringCache[187] ?? DecodeString(187, 23160, 16);
        }
        public static string GetString188() {
            return StringCache[188] ?? DecodeString(188, 23176, 20);
        }
        public static string GetString189() {
            return StringCache[189] ?? DecodeString(189, 23196, 16);
        }
        public static string GetString190() {
            return StringCache[190] ?? DecodeString(190, 23212, 16);
        }
        public static string GetString191() {
            return StringCache[191] ?? DecodeString(191, 23228, 16);
        }
        public static string GetString192() {
            return StringCache[192] ?? DecodeString(192, 23244, 16);
        }
        public static string GetString193() {
            // Index 193 closes the third such run: 23260 + 20 = 23280.
            return StringCache[193] ?? DecodeString(193, 23260, 20);
        }
        public static string GetString194() {
            return StringCache[194] ?? DecodeString(194, 23280, 13);
        }
        public static string GetString195() {
            return StringCache[195] ?? DecodeString(195, 23293, 14);
        }
        public static string GetString196() {
            return StringCache[196] ?? DecodeString(196, 23307, 14);
        }
        public static string GetString197() {
            return StringCache[197] ?? DecodeString(197, 23321, 13);
        }
        public static string GetString198() {
            return StringCache[198] ?? DecodeString(198, 23334, 12);
        }
        public static string GetString199() {
            return StringCache[199] ?? DecodeString(199, 23346, 20);
        }
        public static string GetString200() {
            return StringCache[200] ?? DecodeString(200, 23366, 20);
        }
        public static string GetString201() {
            return StringCache[201] ?? DecodeString(201, 23386, 4);
        }
        public static string GetString202() {
            // Indices 202 to 205 each read 7 bytes, at 23390, 23397, 23404 and 23411.
            return StringCache[202] ?? DecodeString(202, 23390, 7);
        }
        public static string GetString203() {
            return StringCache[203] ?? DecodeString(203, 23397, 7);
        }
        public static string GetString204() {
            return StringCache[204] ?? DecodeString(204, 23404, 7);
        }
        public static string GetString205() {
            return StringCache[205] ?? DecodeString(205, 23411, 7);
        }
        public static string GetString206() {
            return StringCache[206] ?? DecodeString(206, 23418, 3);
        }
        public static string GetString207() {
            return StringCache[207] ?? DecodeString(207, 23421, 9);
        }
        public static string GetString208() {
            return StringCache[208] ?? DecodeString(208, 23430, 8);
        }
        public static string GetString209() {
            return StringCache[209] ?? DecodeString(209, 23438, 14);
        }
        public static string GetString210() {
            return StringCache[210] ?? DecodeString(210, 23452, 9);
        }
        public static string GetString211() {
            return StringCache[211] ?? DecodeString(211, 23461, 11);
        }
        public static string GetString212() {
            return StringCache[212] ?? DecodeString(212, 23472, 11);
        }
        public static string GetString213() {
            return StringCache[213] ?? DecodeString(213, 23483, 8);
        }
        public static string GetString214() {
            return StringCache[214] ?? DecodeString(214, 23491, 14);
        }
        public static string GetString215() {
            // 23505 + 56 = 23561, where index 216 reads 43 bytes.
            return StringCache[215] ?? DecodeString(215, 23505, 56);
        }
        public static string GetString216() {
            return StringCache[216] ?? DecodeString(216, 23561, 43);
        }
        public static string GetString217() {
            return StringCache[217] ?? DecodeString(217, 23604, 42);
        }
        public static string GetString218() {
            // A 2-byte range from 23646 to 23648, the shortest in the table.
            return StringCache[218] ?? DecodeString(218, 23646, 2);
        }
        public static string GetString219() {
            return StringCache[219] ?? DecodeString(219, 23648, 15);
        }
        public static string GetString220() {
            // Indices 220 to 223 each read 17 bytes, covering 23663 through 23730.
            return StringCache[220] ?? DecodeString(220, 23663, 17);
        }
        public static string GetString221() {
            return StringCache[221] ?? DecodeString(221, 23680, 17);
        }
        public static string GetString222() {
            return StringCache[222] ?? DecodeString(222, 23697, 17);
        }
        public static string GetString223() {
            return StringCache[223] ?? DecodeString(223, 23714, 17);
        }
        public static string GetString224() {
            return StringCache[224] ?? DecodeString(224, 23731, 13);
        }
        public static string GetString225() {
            return StringCache[225] ?? DecodeString(225, 23744, 15);
        }
        public static string GetString226() {
            return StringCache[226] ?? DecodeString(226, 23759, 13);
        }
        public static string GetString227() {
            return StringCache[227] ?? DecodeString(227, 23772, 12);
        }
        public static string GetString228() {
            return StringCache[228] ?? DecodeString(228, 23784, 13);
        }
        public static string GetString229() {
            return StringCache[229] ?? DecodeString(229, 23797, 15);
        }
        public static string GetString230() {
            return StringCache[230] ?? DecodeString(230, 23812, 15);
        }
        public static string GetString231() {
            return StringCache[231] ?? DecodeString(231, 23827, 15);
        }
        public static string GetString232() {
            return StringCache[232] ?? DecodeString(232, 23842, 15);
        }
        public static string GetString233() {
            return StringCache[233] ?? DecodeString(233, 23857, 6);
        }
        public static string GetString234() {
            // 23863 + 23 = 23886, where four 25-byte ranges begin; they end at 23986.
            return StringCache[234] ?? DecodeString(234, 23863, 23);
        }
        public static string GetString235() {
            return StringCache[235] ?? DecodeString(235, 23886, 25);
        }
        public static string GetString236() {
            return StringCache[236] ?? DecodeString(236, 23911, 25);
        }
        public static string GetString237() {
            return StringCache[237] ?? DecodeString(237, 23936, 25);
        }
        public static string GetString238() {
            return StringCache[238] ?? DecodeString(238, 23961, 25);
        }
        public static string GetString239() {
            // Indices 239 to 242 each read 6 bytes, from 23986 to 24010.
            return StringCache[239] ?? DecodeString(239, 23986, 6);
        }
        public static string GetString240() {
            return StringCache[240] ?? DecodeString(240, 23992, 6);
        }
        public static string GetString241() {
            return StringCache[241] ?? DecodeString(241, 23998, 6);
        }
        public static string GetString242() {
            return StringCache[242] ?? DecodeString(242, 24004, 6);
        }
        public static string GetString243() {
            return StringCache[243] ?? DecodeString(243, 24010, 5);
        }
        public static string GetString244() {
            // 24015 + 43 = 24058, where index 245 reads 7 bytes.
            return StringCache[244] ?? DecodeString(244, 24015, 43);
        }
        public static string GetString245() {
            return StringCache[245] ?? DecodeString(245, 24058, 7);
        }
        public static string GetString246() {
            return StringCache[246] ?? DecodeString(246, 24065, 3);
        }
        public static string GetString247() {
            return StringCache[247] ?? DecodeString(247, 24068, 3);
        }
        public static string GetString248() {
            // The last range: 24071 + 3 = 24074, which is the smallest length the byte array may
            // have. Index 248 is the highest slot, which is where the cache's minimum length of
            // 249 comes from.
            return StringCache[248] ?? DecodeString(248, 24071, 3);
        }
    }
}
