using System.Runtime.InteropServices;
using System.Text;

namespace StringTables
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		public static string GetString0()
		{
			return StringTable.CachedStrings[0] ?? StringTable.DecodeString(0, 0, 18);
		}

		public static string GetString1()
		{
			return StringTable.CachedStrings[1] ?? StringTable.DecodeString(1, 18, 65);
		}

		public static string GetString2()
		{
			return StringTable.CachedStrings[2] ?? StringTable.DecodeString(2, 83, 19);
		}

		public static string GetString3()
		{
			return StringTable.CachedStrings[3] ?? StringTable.DecodeString(3, 102, 73);
		}

		public static string GetString4()
		{
			return StringTable.CachedStrings[4] ?? StringTable.DecodeString(4, 175, 19);
		}

		public static string GetString5()
		{
			return StringTable.CachedStrings[5] ?? StringTable.DecodeString(5, 194, 62);
		}

		public static string GetString6()
		{
			return StringTable.CachedStrings[6] ?? StringTable.DecodeString(6, 256, 62);
		}

		public static string GetString7()
		{
			return StringTable.CachedStrings[7] ?? StringTable.DecodeString(7, 318, 19);
		}

		public static string GetString8()
		{
			return StringTable.CachedStrings[8] ?? StringTable.DecodeString(8, 337, 16);
		}

		public static string GetString9()
		{
			return StringTable.CachedStrings[9] ?? StringTable.DecodeString(9, 353, 43);
		}

		public static string GetString10()
		{
			return StringTable.CachedStrings[10] ?? StringTable.DecodeString(10, 396, 37);
		}

		public static string GetString11()
		{
			return StringTable.CachedStrings[11] ?? StringTable.DecodeString(11, 433, 36);
		}

		public static string GetString12()
		{
			return StringTable.CachedStrings[12] ?? StringTable.DecodeString(12, 469, 25);
		}

		public static string GetString13()
		{
			return StringTable.CachedStrings[13] ?? StringTable.DecodeString(13, 494, 24);
		}

		public static string GetString14()
		{
			return StringTable.CachedStrings[14] ?? StringTable.DecodeString(14, 518, 27);
		}

		public static string GetString15()
		{
			return StringTable.CachedStrings[15] ?? StringTable.DecodeString(15, 545, 77);
		}

		public static string GetString16()
		{
			return StringTable.CachedStrings[16] ?? StringTable.DecodeString(16, 622, 63);
		}

		public static string GetString17()
		{
			return StringTable.CachedStrings[17] ?? StringTable.DecodeString(17, 685, 23);
		}

		public static string GetString18()
		{
			return StringTable.CachedStrings[18] ?? StringTable.DecodeString(18, 708, 17);
		}

		public static string GetString19()
		{
			return StringTable.CachedStrings[19] ?? StringTable.DecodeString(19, 725, 31);
		}

		public static string GetString20()
		{
			return StringTable.CachedStrings[20] ?? StringTable.DecodeString(20, 756, 11);
		}

		public static string GetString21()
		{
			return StringTable.CachedStrings[21] ?? StringTable.DecodeString(21, 767, 30);
		}

		public static string GetString22()
		{
			return StringTable.CachedStrings[22] ?? StringTable.DecodeString(22, 797, 26);
		}

		public static string GetString23()
		{
			return StringTable.CachedStrings[23] ?? StringTable.DecodeString(23, 823, 16);
		}

		public static string GetString24()
		{
			return StringTable.CachedStrings[24] ?? StringTable.DecodeString(24, 839, 9);
		}

		public static string GetString25()
		{
			return StringTable.CachedStrings[25] ?? StringTable.DecodeString(25, 848, 1);
		}

		public static string GetString26()
		{
			return StringTable.CachedStrings[26] ?? StringTable.DecodeString(26, 849, 4);
		}

		public static string GetString27()
		{
			return StringTable.CachedStrings[27] ?? StringTable.DecodeString(27, 853, 4);
		}

		public static string GetString28()
		{
			return StringTable.CachedStrings[28] ?? StringTable.DecodeString(28, 857, 4);
		}

		public static string GetString29()
		{
			return StringTable.CachedStrings[29] ?? StringTable.DecodeString(29, 861, 0);
		}

		public static string GetString30()
		{
			return StringTable.CachedStrings[30] ?? StringTable.DecodeString(30, 861, 4);
		}

		public static string GetString31()
		{
			return StringTable.CachedStrings[31] ?? StringTable.DecodeString(31, 865, 5);
		}

		public static string GetString32()
		{
			return StringTable.CachedStrings[32] ?? StringTable.DecodeString(32, 870, 4);
		}

		public static string GetString33()
		{
			return StringTable.CachedStrings[33] ?? StringTable.DecodeString(33, 874, 3);
		}

		public static string GetString34()
		{
			return StringTable.CachedStrings[34] ?? StringTable.DecodeString(34, 877, 25);
		}

		public static string GetString35()
		{
			return StringTable.CachedStrings[35] ?? StringTable.DecodeString(35, 902, 42);
		}

		public static string GetString36()
		{
			return StringTable.CachedStrings[36] ?? StringTable.DecodeString(36, 944, 6);
		}

		public static string GetString37()
		{
			return StringTable.CachedStrings[37] ?? StringTable.DecodeString(37, 950, 4);
		}

		public static string GetString38()
		{
			return StringTable.CachedStrings[38] ?? StringTable.DecodeString(38, 954, 6);
		}

		public static string GetString39()
		{
			return StringTable.CachedStrings[39] ?? StringTable.DecodeString(39, 960, 16);
		}

		public static string GetString40()
		{
			return StringTable.CachedStrings[40] ?? StringTable.DecodeString(40, 976, 10);
		}

		public static string GetString41()
		{
			return StringTable.CachedStrings[41] ?? StringTable.DecodeString(41, 986, 22);
		}

		public static string GetString42()
		{
			return StringTable.CachedStrings[42] ?? StringTable.DecodeString(42, 1008, 8);
		}

		public static string GetString43()
		{
			return StringTable.CachedStrings[43] ?? StringTable.DecodeString(43, 1016, 7);
		}

		public static string GetString44()
		{
			return StringTable.CachedStrings[44] ?? StringTable.DecodeString(44, 1023, 3);
		}

		public static string GetString45()
		{
			return StringTable.CachedStrings[45] ?? StringTable.DecodeString(45, 1026, 4);
		}

		public static string GetString46()
		{
			return StringTable.CachedStrings[46] ?? StringTable.DecodeString(46, 1030, 6);
		}

		public static string GetString47()
		{
			return StringTable.CachedStrings[47] ?? StringTable.DecodeString(47, 1036, 8);
		}

		public static string GetString48()
		{
			return StringTable.CachedStrings[48] ?? StringTable.DecodeString(48, 1044, 10);
		}

		public static string GetString49()
		{
			return StringTable.CachedStrings[49] ?? StringTable.DecodeString(49, 1054, 10);
		}

		public static string GetString50()
		{
			return StringTable.CachedStrings[50] ?? StringTable.DecodeString(50, 1064, 10);
		}

		public static string GetString51()
		{
			return StringTable.CachedStrings[51] ?? StringTable.DecodeString(51, 1074, 14);
		}

		public static string GetString52()
		{
			return StringTable.CachedStrings[52] ?? StringTable.DecodeString(52, 1088, 14);
		}

		public static string GetString53()
		{
			return StringTable.CachedStrings[53] ?? StringTable.DecodeString(53, 1102, 29);
		}

		public static string GetString54()
		{
			return StringTable.CachedStrings[54] ?? StringTable.DecodeString(54, 1131, 29);
		}

		public static string GetString55()
		{
			return StringTable.CachedStrings[55] ?? StringTable.DecodeString(55, 1160, 34);
		}

		public static string GetString56()
		{
			return StringTable.CachedStrings[56] ?? StringTable.DecodeString(56, 1194, 9);
		}

		public static string GetString57()
		{
			return StringTable.CachedStrings[57] ?? StringTable.DecodeString(57, 1203, 8);
		}

		public static string GetString58()
		{
			return StringTable.CachedStrings[58] ?? StringTable.DecodeString(58, 1211, 13);
		}

		public static string GetString59()
		{
			return StringTable.CachedStrings[59] ?? StringTable.DecodeString(59, 1224, 21);
		}

		public static string GetString60()
		{
			return StringTable.CachedStrings[60] ?? StringTable.DecodeString(60, 1245, 34);
		}

		public static string GetString61()
		{
			return StringTable.CachedStrings[61] ?? StringTable.DecodeString(61, 1279, 23);
		}

		public static string GetString62()
		{
			return StringTable.CachedStrings[62] ?? StringTable.DecodeString(62, 1302, 33);
		}

		public static string GetString63()
		{
			return StringTable.CachedStrings[63] ?? StringTable.DecodeString(63, 1335, 44);
		}

		public static string GetString64()
		{
			return StringTable.CachedStrings[64] ?? StringTable.DecodeString(64, 1379, 35);
		}

		public static string GetString65()
		{
			return StringTable.CachedStrings[65] ?? StringTable.DecodeString(65, 1414, 26);
		}

		public static string GetString66()
		{
			return StringTable.CachedStrings[66] ?? StringTable.DecodeString(66, 1440, 16);
		}

		public static string GetString67()
		{
			return StringTable.CachedStrings[67] ?? StringTable.DecodeString(67, 1456, 32);
		}

		public static string GetString68()
		{
			return StringTable.CachedStrings[68] ?? StringTable.DecodeString(68, 1488, 18);
		}

		public static string GetString69()
		{
			return StringTable.CachedStrings[69] ?? StringTable.DecodeString(69, 1506, 49);
		}

		public static string GetString70()
		{
			return StringTable.CachedStrings[70] ?? StringTable.DecodeString(70, 1555, 30);
		}

		public static string GetString71()
		{
			return StringTable.CachedStrings[71] ?? StringTable.DecodeString(71, 1585, 32);
		}

		public static string GetString72()
		{
			return StringTable.CachedStrings[72] ?? StringTable.DecodeString(72, 1617, 18);
		}

		public static string GetString73()
		{
			return StringTable.CachedStrings[73] ?? StringTable.DecodeString(73, 1635, 48);
		}

		public static string GetString74()
		{
			return StringTable.CachedStrings[74] ?? StringTable.DecodeString(74, 1683, 65);
		}

		public static string GetString75()
		{
			return StringTable.CachedStrings[75] ?? StringTable.DecodeString(75, 1748, 25);
		}

		public static string GetString76()
		{
			return StringTable.CachedStrings[76] ?? StringTable.DecodeString(76, 1773, 13);
		}

		public static string GetString77()
		{
			return StringTable.CachedStrings[77] ?? StringTable.DecodeString(77, 1786, 2);
		}

		public static string GetString78()
		{
			return StringTable.CachedStrings[78] ?? StringTable.DecodeString(78, 1788, 31);
		}

		public static string GetString79()
		{
			return StringTable.CachedStrings[79] ?? StringTable.DecodeString(79, 1819, 30);
		}

		public static string GetString80()
		{
			return StringTable.CachedStrings[80] ?? StringTable.DecodeString(80, 1849, 31);
		}

		public static string GetString81()
		{
			return StringTable.CachedStrings[81] ?? StringTable.DecodeString(81, 1880, 38);
		}

		public static string GetString82()
		{
			return StringTable.CachedStrings[82] ?? StringTable.DecodeString(82, 1918, 16);
		}

		public static string GetString83()
		{
			return StringTable.CachedStrings[83] ?? StringTable.DecodeString(83, 1934, 18);
		}

		public static string GetString84()
		{
			return StringTable.CachedStrings[84] ?? StringTable.DecodeString(84, 1952, 1);
		}

		public static string GetString85()
		{
			return StringTable.CachedStrings[85] ?? StringTable.DecodeString(85, 1953, 21);
		}

		public static string GetString86()
		{
			return StringTable.CachedStrings[86] ?? StringTable.DecodeString(86, 1974, 14);
		}

		public static string GetString87()
		{
			return StringTable.CachedStrings[87] ?? StringTable.DecodeString(87, 1988, 16);
		}

		public static string GetString88()
		{
			return StringTable.CachedStrings[88] ?? StringTable.DecodeString(88, 2004, 28);
		}

		public static string GetString89()
		{
			return StringTable.CachedStrings[89] ?? StringTable.DecodeString(89, 2032, 42);
		}

		public static string GetString90()
		{
			return StringTable.CachedStrings[90] ?? StringTable.DecodeString(90, 2074, 43);
		}

		public static string GetString91()
		{
			return StringTable.CachedStrings[91] ?? StringTable.DecodeString(91, 2117, 44);
		}

		public static string GetString92()
		{
			return StringTable.CachedStrings[92] ?? StringTable.DecodeString(92, 2161, 3);
		}

		public static string GetString93()
		{
			return StringTable.CachedStrings[93] ?? StringTable.DecodeString(93, 2164, 47);
		}

		public static string GetString94()
		{
			return StringTable.CachedStrings[94] ?? StringTable.DecodeString(94, 2211, 64);
		}

		public static string GetString95()
		{
			return StringTable.CachedStrings[95] ?? StringTable.DecodeString(95, 2275, 40);
		}

		public static string GetString96()
		{
			return StringTable.CachedStrings[96] ?? StringTable.DecodeString(96, 2315, 56);
		}

		public static string GetString97()
		{
			return StringTable.CachedStrings[97] ?? StringTable.DecodeString(97, 2371, 64);
		}

		public static string GetString98()
		{
			return StringTable.CachedStrings[98] ?? StringTable.DecodeString(98, 2435, 96);
		}

		public static string GetString99()
		{
			return StringTable.CachedStrings[99] ?? StringTable.DecodeString(99, 2531, 128);
		}

		public static string GetString100()
		{
			return StringTable.CachedStrings[100] ?? StringTable.DecodeString(100, 2659, 31);
		}

		public static string GetString101()
		{
			return StringTable.CachedStrings[101] ?? StringTable.DecodeString(101, 2690, 27);
		}

		public static string GetString102()
		{
			return StringTable.CachedStrings[102] ?? StringTable.DecodeString(102, 2717, 36);
		}

		public static string GetString103()
		{
			return StringTable.CachedStrings[103] ?? StringTable.DecodeString(103, 2753, 21);
		}

		public static string GetString104()
		{
			return StringTable.CachedStrings[104] ?? StringTable.DecodeString(104, 2774, 1);
		}

		public static string GetString105()
		{
			return StringTable.CachedStrings[105] ?? StringTable.DecodeString(105, 2775, 59);
		}

		public static string GetString106()
		{
			return StringTable.CachedStrings[106] ?? StringTable.DecodeString(106, 2834, 9);
		}

		public static string GetString107()
		{
			return StringTable.CachedStrings[107] ?? StringTable.DecodeString(107, 2843, 12);
		}

		public static string GetString108()
		{
			return StringTable.CachedStrings[108] ?? StringTable.DecodeString(108, 2855, 1);
		}

		public static string GetString109()
		{
			return StringTable.CachedStrings[109] ?? StringTable.DecodeString(109, 2856, 47);
		}

		public static string GetString110()
		{
			return StringTable.CachedStrings[110] ?? StringTable.DecodeString(110, 2903, 25);
		}

		public static string GetString111()
		{
			return StringTable.CachedStrings[111] ?? StringTable.DecodeString(111, 2928, 7);
		}

		public static string GetString112()
		{
			return StringTable.CachedStrings[112] ?? StringTable.DecodeString(112, 2935, 44);
		}

		public static string GetString113()
		{
			return StringTable.CachedStrings[113] ?? StringTable.DecodeString(113, 2979, 26);
		}

		public static string GetString114()
		{
			return StringTable.CachedStrings[114] ?? StringTable.DecodeString(114, 3005, 30);
		}

		public static string GetString115()
		{
			return StringTable.CachedStrings[115] ?? StringTable.DecodeString(115, 3035, 33);
		}

		public static string GetString116()
		{
			return StringTable.CachedStrings[116] ?? StringTable.DecodeString(116, 3068, 48);
		}

		public static string GetString117()
		{
			return StringTable.CachedStrings[117] ?? StringTable.DecodeString(117, 3116, 38);
		}

		public static string GetString118()
		{
			return StringTable.CachedStrings[118] ?? StringTable.DecodeString(118, 3154, 35);
		}

		public static string GetString119()
		{
			return StringTable.CachedStrings[119] ?? StringTable.DecodeString(119, 3189, 20);
		}

		public static string GetString120()
		{
			return StringTable.CachedStrings[120] ?? StringTable.DecodeString(120, 3209, 55);
		}

		public static string GetString121()
		{
			return StringTable.CachedStrings[121] ?? StringTable.DecodeString(121, 3264, 5);
		}

		public static string GetString122()
		{
			return StringTable.CachedStrings[122] ?? StringTable.DecodeString(122, 3269, 10);
		}

		public static string GetString123()
		{
			return StringTable.CachedStrings[123] ?? StringTable.DecodeString(123, 3279, 21);
		}

		public static string GetString124()
		{
			return StringTable.CachedStrings[124] ?? StringTable.DecodeString(124, 3300, 19);
		}

		public static string GetString125()
		{
			return StringTable.CachedStrings[125] ?? StringTable.DecodeString(125, 3319, 15);
		}

		public static string GetString126()
		{
			return StringTable.CachedStrings[126] ?? StringTable.DecodeString(126, 3334, 21);
		}

		public static string GetString127()
		{
			return StringTable.CachedStrings[127] ?? StringTable.DecodeString(127, 3355, 40);
		}

		public static string GetString128()
		{
			return StringTable.CachedStrings[128] ?? StringTable.DecodeString(128, 3395, 1);
		}

		public static string GetString129()
		{
			return StringTable.CachedStrings[129] ?? StringTable.DecodeString(129, 3396, 51);
		}

		public static string GetString130()
		{
			return StringTable.CachedStrings[130] ?? StringTable.DecodeString(130, 3447, 29);
		}

		public static string GetString131()
		{
			return StringTable.CachedStrings[131] ?? StringTable.DecodeString(131, 3476, 23);
		}

		public static string GetString132()
		{
			return StringTable.CachedStrings[132] ?? StringTable.DecodeString(132, 3499, 35);
		}

		public static string GetString133()
		{
			return StringTable.CachedStrings[133] ?? StringTable.DecodeString(133, 3534, 21);
		}

		public static string GetString134()
		{
			return StringTable.CachedStrings[134] ?? StringTable.DecodeString(134, 3555, 54);
		}

		public static string GetString135()
		{
			return StringTable.CachedStrings[135] ?? StringTable.DecodeString(135, 3609, 40);
		}

		public static string GetString136()
		{
			return StringTable.CachedStrings[136] ?? StringTable.DecodeString(136, 3649, 5);
		}

		public static string GetString137()
		{
			return StringTable.CachedStrings[137] ?? StringTable.DecodeString(137, 3654, 4);
		}

		public static string GetString138()
		{
			return StringTable.CachedStrings[138] ?? StringTable.DecodeString(138, 3658, 34);
		}

		public static string GetString139()
		{
			return StringTable.CachedStrings[139] ?? StringTable.DecodeString(139, 3692, 24);
		}

		public static string GetString140()
		{
			return StringTable.CachedStrings[140] ?? StringTable.DecodeString(140, 3716, 33);
		}

		public static string GetString141()
		{
			return StringTable.CachedStrings[141] ?? StringTable.DecodeString(141, 3749, 46);
		}

		public static string GetString142()
		{
			return StringTable.CachedStrings[142] ?? StringTable.DecodeString(142, 3795, 39);
		}

		public static string GetString143()
		{
			return StringTable.CachedStrings[143] ?? StringTable.DecodeString(143, 3834, 54);
		}

		public static string GetString144()
		{
			return StringTable.CachedStrings[144] ?? StringTable.DecodeString(144, 3888, 26);
		}

		public static string GetString145()
		{
			return StringTable.CachedStrings[145] ?? StringTable.DecodeString(145, 3914, 25);
		}

		public static string GetString146()
		{
			return StringTable.CachedStrings[146] ?? StringTable.DecodeString(146, 3939, 45);
		}

		public static string GetString147()
		{
			return StringTable.CachedStrings[147] ?? StringTable.DecodeString(147, 3984, 33);
		}

		public static string GetString148()
		{
			return StringTable.CachedStrings[148] ?? StringTable.DecodeString(148, 4017, 42);
		}

		public static string GetString149()
		{
			return StringTable.CachedStrings[149] ?? StringTable.DecodeString(149, 4059, 28);
		}

		public static string GetString150()
		{
			return StringTable.CachedStrings[150] ?? StringTable.DecodeString(150, 4087, 41);
		}

		public static string GetString151()
		{
			return StringTable.CachedStrings[151] ?? StringTable.DecodeString(151, 4128, 27);
		}

		public static string GetString152()
		{
			return StringTable.CachedStrings[152] ?? StringTable.DecodeString(152, 4155, 30);
		}

		public static string GetString153()
		{
			return StringTable.CachedStrings[153] ?? StringTable.DecodeString(153, 4185, 25);
		}

		public static string GetString154()
		{
			return StringTable.CachedStrings[154] ?? StringTable.DecodeString(154, 4210, 14);
		}

		public static string GetString155()
		{
			return StringTable.CachedStrings[155] ?? StringTable.DecodeString(155, 4224, 12);
		}

		static StringTable()
		{
			StringTable.CachedStrings = new string[156];
			StringTable.EncodedBytes = new byte[]
			{
				249, 195, 199, 220, 194, 203, 140, 195, 205, 215, 128, 201, 199, 215, 212, 192, 212, 154, 204, 203, 144, 216, 211, 203, 156, 199, 197, 211, 223, 195, 213, 222,
				164, 254, 237, 226, 239, 234, 162, 232, 241, 250, 225, 175, 231, 247, 237, 171, 226, 246, 244, 234, 247, 248, 242, 252, 230, 230, 226, 244, 184, 231, 230, 250,
				156, 130, 140, 140, 156, 193, 175, 130, 140, 151, 129, 136, 136, 130, 150, 172, 151, 139, 148, 148, 159, 204, 157, 141, 155, 222, 136, 156, 154, 132, 157, 146,
				164, 170, 188, 188, 188, 170, 184, 191, 236, 164, 175, 183, 232, 179, 177, 167, 179, 175, 185, 178, 240, 170, 185, 182, 179, 182, 254, 180, 165, 174, 181, 251,
				75, 91, 65, 7, 77, 66, 95, 94, 75, 68, 78, 64, 82, 82, 86, 64, 20, 75, 74, 86, 72, 86, 88, 88, 64, 29, 115, 124, 101, 100, 93, 82,
				100, 106, 124, 124, 124, 106, 79, 98, 108, 119, 97, 104, 104, 98, 118, 104, 123, 40, 121, 105, 119, 50, 127, 112, 97, 96, 121, 118, 120, 118, 96, 96,
				24, 14, 28, 27, 64, 8, 3, 27, 76, 23, 21, 3, 15, 19, 5, 14, 84, 14, 29, 18, 31, 26, 82, 24, 1, 10, 17, 95, 23, 7, 29, 91,
				43, 56, 33, 42, 96, 14, 31, 36, 1, 27, 1, 37, 3, 20, 23, 44, 61, 53, 57, 45, 43, 45, 57, 30, 61, 61, 36, 48, 63, 57, 49, 39,
				222, 217, 134, 206, 193, 217, 130, 217, 215, 193, 201, 213, 199, 204, 138, 208, 223, 208, 217, 220, 144, 218, 207, 196, 211, 157, 209, 193, 223, 153, 213, 198,
				227, 232, 166, 200, 221, 230, 207, 206, 195, 231, 197, 210, 213, 238, 227, 235, 251, 239, 237, 235, 251, 220, 243, 243, 230, 242, 249, 255, 243, 229, 210, 250,
				159, 133, 140, 201, 158, 157, 131, 155, 139, 135, 133, 147, 198, 129, 139, 151, 218, 181, 151, 217, 142, 141, 147, 139, 155, 151, 149, 131, 214, 145, 155, 135,
				234, 136, 169, 167, 160, 160, 184, 237, 166, 166, 180, 164, 165, 179, 228, 182, 179, 188, 182, 184, 170, 170, 174, 184, 242, 181, 191, 163, 187, 182, 160, 245,
				76, 89, 71, 68, 14, 92, 88, 95, 71, 66, 77, 0, 101, 70, 74, 75, 85, 79, 24, 90, 76, 90, 93, 73, 87, 19, 99, 88, 81, 89, 85, 65,
				127, 121, 109, 74, 97, 97, 120, 108, 107, 109, 101, 115, 38, 97, 107, 119, 58, 85, 119, 57, 109, 118, 123, 115, 123, 125, 119, 49, 117, 114, 102, 97,
				3, 13, 1, 10, 15, 27, 9, 77, 4, 12, 21, 15, 2, 71, 13, 11, 90, 43, 62, 33, 95, 95, 41, 19, 57, 29, 31, 6, 24, 87, 16, 28,
				45, 46, 59, 61, 110, 46, 32, 42, 45, 49, 41, 53, 46, 42, 17, 43, 17, 53, 55, 46, 48, 127, 24, 52, 53, 54, 35, 37, 118, 22, 56, 50,
				197, 217, 193, 221, 198, 194, 140, 204, 206, 196, 207, 211, 207, 211, 204, 200, 154, 210, 203, 153, 208, 208, 200, 157, 193, 198, 192, 193, 217, 197, 192, 208,
				238, 219, 238, 241, 174, 230, 79, 42, 235, 237, 228, 228, 237, 238, 164, 246, 255, 233, 236, 240, 248, 246, 247, 252, 178, 250, 252, 244, 182, 254, 249, 239,
				139, 135, 137, 135, 131, 142, 135, 205, 139, 144, 148, 132, 136, 130, 138, 197, 137, 158, 138, 141, 151, 153, 149, 150, 147, 211, 146, 152, 132, 149, 157, 135,
				163, 165, 172, 172, 160, 239, 170, 172, 176, 168, 172, 5, 119, 233, 176, 183, 244, 188, 183, 175, 240, 171, 169, 191, 187, 167, 177, 186, 248, 162, 177, 190,
				75, 78, 6, 76, 93, 86, 77, 3, 67, 83, 73, 15, 71, 84, 77, 70, 20, 122, 107, 80, 125, 108, 85, 90, 92, 82, 68, 68, 68, 82, 100, 84,
				105, 96, 105, 110, 107, 95, 126, 98, 116, 106, 100, 100, 116, 87, 118, 106, 108, 114, 124, 124, 108, 63, 114, 114, 102, 51, 118, 126, 99, 121, 112, 53,
				12, 4, 26, 73, 40, 0, 25, 3, 6, 67, 16, 19, 9, 17, 13, 1, 31, 9, 88, 67, 94, 47, 14, 18, 4, 26, 20, 20, 4, 87, 29, 6,
				106, 37, 39, 61, 110, 38, 34, 109, 33, 47, 33, 50, 53, 55, 37, 49, 50, 123, 98, 121, 51, 62, 111, 60, 34, 58, 125, 48, 37, 62, 55, 22,
				197, 197, 220, 200, 199, 193, 201, 223, 130, 245, 193, 205, 207, 195, 197, 209, 211, 212, 214, 153, 236, 218, 207, 200, 222, 199, 144, 139, 150, 154, 153, 152,
				167, 166, 165, 164, 163, 162, 161, 160, 175, 174, 173, 172, 171, 170, 169, 168, 183, 182, 181, 180, 179, 178, 177, 222, 253, 230, 254, 229, 243, 229, 231, 252,
				141, 133, 141, 155, 206, 213, 204, 190, 139, 132, 142, 132, 148, 199, 222, 197, 240, 211, 211, 208, 222, 215, 195, 212, 210, 219, 221, 216, 214, 215, 212, 213,
				234, 189, 169, 165, 187, 170, 184, 191, 183, 166, 185, 164, 181, 162, 183, 188, 187, 246, 171, 176, 185, 177, 189, 169, 167, 161, 181, 252, 181, 184, 186, 179,
				67, 76, 6, 81, 67, 67, 68, 89, 86, 83, 26, 14, 9, 82, 65, 78, 91, 94, 22, 77, 75, 93, 85, 73, 83, 88, 30, 86, 89, 65, 26, 65,
				120, 36, 112, 100, 98, 32, 127, 100, 101, 109, 97, 117, 115, 117, 97, 38, 118, 116, 123, 120, 114, 122, 116, 105, 102, 99, 96, 112, 100, 118, 121, 102,
				30, 2, 5, 12, 29, 27, 13, 0, 18, 78, 19, 4, 20, 17, 1, 23, 27, 23, 31, 22, 12, 22, 8, 21, 31, 0, 19, 20, 4, 3, 29, 19,
				35, 40, 41, 61, 43, 98, 58, 44, 46, 42, 36, 32, 50, 46, 43, 43, 54, 58, 54, 62, 43, 62, 59, 56, 49, 60, 37, 63, 34, 37, 45, 51,
				197, 217, 192, 198, 221, 219, 217, 222, 199, 209, 201, 197, 214, 198, 215, 214, 205, 212, 202, 221, 218, 214, 219, 216, 193, 199, 157, 208, 218, 208, 196, 199,
				229, 243, 241, 164, 230, 224, 255, 249, 242, 241, 239, 249, 255, 170, 244, 234, 232, 239, 232, 235, 241, 231, 229, 176, 231, 224, 245, 227, 248, 246, 249, 240,
				154, 153, 135, 145, 151, 194, 156, 140, 145, 144, 151, 142, 148, 131, 134, 132, 137, 146, 155, 212, 159, 138, 136, 149, 151, 157, 132, 152, 149, 150, 128, 156,
				165, 165, 229, 188, 189, 170, 190, 163, 163, 174, 165, 163, 167, 180, 173, 166, 247, 186, 173, 173, 182, 186, 178, 169, 187, 176, 177, 165, 191, 184, 186, 248,
				90, 74, 91, 90, 89, 64, 94, 73, 65, 76, 78, 79, 67, 68, 80, 76, 85, 85, 21, 77, 87, 82, 89, 82, 71, 71, 29, 88, 88, 26, 89, 92,
				102, 103, 97, 122, 107, 108, 99, 99, 102, 112, 114, 100, 117, 104, 104, 115, 127, 105, 107, 107, 123, 108, 115, 113, 100, 118, 98, 98, 127, 112, 122, 116,
				30, 30, 26, 12, 67, 14, 0, 10, 13, 0, 19, 17, 75, 3, 13, 2, 31, 8, 12, 84, 31, 19, 27, 18, 0, 26, 4, 25, 27, 20, 17, 7,
				62, 34, 46, 32, 45, 46, 56, 40, 111, 53, 33, 45, 47, 35, 37, 49, 51, 52, 54, 116, 46, 48, 48, 52, 49, 42, 125, 55, 63, 59, 49, 50,
				216, 202, 203, 204, 131, 223, 201, 223, 203, 204, 196, 140, 207, 201, 137, 214, 223, 216, 215, 215, 218, 204, 208, 220, 193, 199, 157, 195, 211, 193, 219, 214,
				235, 255, 225, 230, 224, 162, 252, 232, 240, 234, 239, 229, 171, 238, 234, 168, 233, 254, 251, 246, 240, 251, 239, 232, 225, 246, 189, 231, 247, 251, 253, 241,
				139, 159, 129, 134, 128, 194, 136, 140, 150, 130, 205, 145, 147, 133, 136, 140, 137, 147, 157, 157, 211, 158, 154, 137, 151, 129, 221, 146, 132, 146, 149, 129,
				163, 164, 166, 191, 175, 163, 165, 169, 163, 183, 165, 236, 165, 162, 182, 177, 179, 189, 177, 186, 191, 171, 185, 240, 176, 182, 182, 190, 164, 178, 249, 166,
				67, 76, 70, 64, 64, 72, 74, 66, 80, 64, 69, 12, 85, 83, 86, 76, 89, 79, 21, 75, 91, 89, 89, 79, 87, 93, 83, 84, 27, 66, 71, 80,
				105, 99, 109, 106, 101, 34, 124, 98, 110, 106, 99, 120, 43, 114, 118, 108, 108, 122, 116, 112, 122, 126, 104, 120, 63, 103, 121, 124, 115, 100, 96, 116,
				7, 27, 69, 30, 6, 6, 0, 8, 79, 16, 9, 6, 8, 14, 10, 2, 14, 9, 13, 10, 10, 82, 15, 20, 21, 29, 25, 31, 17, 90, 0, 28,
				39, 46, 63, 59, 39, 59, 41, 96, 48, 38, 38, 36, 52, 34, 42, 38, 63, 63, 46, 56, 50, 54, 56, 60, 38, 58, 63, 63, 50, 54, 32, 52,
				135, 223, 199, 132, 200, 198, 192, 200, 143, 204, 206, 140, 211, 215, 195, 215, 219, 223, 221, 204, 205, 218, 145, 254, 243, 215, 245, 226, 155, 246, 198, 214,
				226, 226, 254, 236, 163, 219, 229, 224, 231, 208, 244, 224, 235, 247, 169, 211, 168, 239, 247, 245, 251, 237, 253, 233, 247, 190, 227, 248, 241, 249, 253, 251,
				141, 198, 156, 128, 131, 138, 193, 132, 140, 206, 147, 132, 133, 136, 138, 129, 137, 141, 153, 149, 151, 155, 157, 137, 155, 156, 158, 220, 134, 133, 155, 147,
				163, 167, 173, 135, 161, 239, 175, 168, 176, 183, 169, 167, 175, 164, 165, 177, 191, 251, 174, 184, 178, 182, 184, 188, 166, 186, 191, 191, 246, 167, 187, 185,
				67, 72, 81, 9, 92, 74, 75, 68, 81, 87, 69, 83, 67, 67, 4, 67, 85, 73, 24, 96, 81, 74, 28, 94, 83, 93, 68, 17, 94, 86, 66, 80,
				42, 102, 125, 101, 122, 102, 124, 97, 103, 35, 99, 100, 116, 115, 109, 99, 115, 120, 121, 109, 123, 63, 106, 124, 126, 122, 116, 112, 98, 126, 123, 123,
				74, 8, 7, 7, 8, 6, 11, 24, 16, 2, 20, 8, 9, 9, 23, 69, 28, 20, 10, 89, 43, 17, 23, 19, 29, 4, 30, 81, 21, 18, 6, 1,
				35, 45, 33, 42, 47, 59, 41, 109, 54, 58, 48, 36, 102, 105, 100, 16, 41, 62, 120, 54, 48, 58, 124, 50, 52, 115, 124, 113, 19, 37, 38, 58,
				216, 139, 218, 204, 221, 192, 192, 219, 203, 205, 199, 129, 197, 194, 214, 209, 154, 201, 221, 223, 219, 205, 217, 211, 209, 214, 144, 244, 196, 197, 219, 199,
				170, 249, 237, 250, 225, 227, 250, 228, 236, 228, 160, 194, 212, 203, 164, 247, 255, 253, 253, 235, 251, 241, 255, 248, 178, 214, 226, 227, 249, 229, 180, 231,
				143, 152, 135, 133, 152, 134, 130, 138, 194, 172, 163, 178, 182, 199, 150, 128, 156, 158, 138, 156, 144, 156, 153, 221, 177, 146, 158, 133, 214, 148, 156, 144,
				169, 160, 232, 173, 167, 168, 169, 190, 182, 227, 182, 160, 170, 178, 161, 229, 181, 189, 248, 186, 187, 173, 168, 180, 180, 186, 179, 176, 162, 178, 157, 166,
				89, 94, 77, 91, 14, 70, 66, 13, 97, 113, 108, 27, 6, 0, 3, 5, 94, 84, 93, 74, 30, 81, 83, 73, 18, 94, 81, 69, 85, 95, 20, 18,
				45, 95, 96, 96, 125, 47, 121, 125, 102, 98, 116, 100, 38, 110, 106, 37, 89, 73, 84, 35, 62, 56, 95, 79, 94, 51, 126, 100, 123, 117, 113, 103,
				74, 81, 72, 78, 42, 6, 11, 8, 17, 23, 64, 14, 0, 71, 39, 55, 54, 65, 88, 94, 89, 95, 24, 18, 23, 0, 80, 31, 25, 3, 84, 24,
				43, 63, 43, 33, 110, 61, 41, 43, 39, 49, 37, 47, 37, 34, 101, 101, 25, 41, 49, 45, 59, 45, 53, 60, 114, 62, 57, 34, 59, 54, 32, 54,
				194, 139, 223, 192, 218, 199, 140, 223, 199, 208, 208, 206, 200, 195, 193, 215, 154, 210, 220, 153, 220, 198, 156, 214, 215, 202, 243, 195, 223, 195, 209, 199,
				227, 234, 168, 228, 231, 252, 225, 236, 246, 224, 232, 161, 241, 238, 240, 237, 186, 233, 253, 234, 238, 240, 242, 249, 247, 225, 176, 248, 242, 183, 246, 236,
				202, 133, 137, 132, 139, 172, 158, 132, 150, 134, 146, 136, 135, 199, 137, 140, 137, 150, 153, 141, 157, 151, 220, 138, 155, 135, 152, 209, 132, 146, 135, 133,
				165, 165, 187, 172, 238, 191, 190, 162, 166, 182, 163, 164, 162, 231, 165, 177, 250, 251, 245, 249, 157, 173, 181, 169, 183, 161, 185, 176, 246, 179, 189, 178,
				79, 88, 92, 9, 67, 70, 95, 64, 67, 87, 67, 73, 6, 80, 77, 81, 82, 27, 74, 92, 77, 79, 83, 83, 65, 86, 16, 85, 95, 80, 81, 70,
				126, 42, 40, 97, 122, 123, 124, 55, 45, 44, 119, 118, 113, 41, 97, 108, 119, 97, 121, 55, 121, 112, 106, 51, 102, 97, 63, 84, 127, 122, 110, 116,
				58, 4, 4, 0, 26, 6, 7, 12, 14, 2, 18, 8, 73, 85, 85, 83, 77, 66, 74, 72, 72, 78, 76, 76, 71, 67, 71, 65, 69, 69, 69, 91,
				58, 47, 46, 126, 11, 124, 14, 120, 114, 7, 121, 113, 116, 119, 7, 115, 109, 109, 26, 27, 28, 25, 108, 106, 19, 106, 105, 105, 19, 96, 97, 16,
				156, 152, 159, 154, 154, 150, 156, 148, 225, 231, 152, 227, 144, 145, 148, 149, 252, 254, 143, 143, 255, 136, 249, 140, 139, 132, 131, 130, 128, 128, 135, 141,
				184, 207, 176, 184, 200, 189, 190, 185, 180, 177, 176, 179, 178, 181, 197, 180, 163, 174, 175, 172, 167, 170, 223, 175, 162, 208, 168, 169, 164, 214, 161, 208,
				169, 211, 174, 175, 168, 220, 213, 175, 166, 209, 217, 213, 208, 212, 215, 221, 201, 189, 206, 192, 188, 205, 204, 200, 192, 178, 179, 197, 193, 195, 199, 204,
				143, 251, 254, 138, 139, 248, 143, 254, 128, 251, 246, 245, 240, 130, 252, 253, 226, 153, 238, 156, 235, 158, 153, 238, 151, 231, 230, 147, 151, 231, 236, 228,
				27, 28, 105, 108, 25, 26, 28, 30, 97, 101, 24, 18, 98, 21, 21, 96, 120, 10, 15, 0, 125, 12, 125, 5, 11, 117, 116, 116, 14, 117, 114, 7,
				56, 58, 62, 76, 59, 73, 56, 75, 48, 55, 67, 56, 66, 70, 61, 50, 47, 41, 92, 33, 88, 90, 36, 43, 81, 43, 81, 41, 84, 32, 37, 81,
				94, 41, 44, 92, 86, 46, 93, 40, 36, 87, 82, 87, 36, 95, 38, 85, 74, 76, 73, 59, 70, 60, 77, 57, 66, 68, 69, 69, 53, 64, 69, 52,
				114, 122, 120, 8, 8, 118, 126, 120, 7, 6, 5, 118, 112, 114, 114, 119, 99, 99, 97, 26, 26, 106, 24, 28, 102, 99, 96, 97, 18, 22, 102, 22,
				153, 158, 238, 154, 234, 150, 233, 148, 151, 225, 227, 151, 144, 151, 144, 231, 248, 138, 139, 255, 251, 140, 133, 143, 134, 242, 134, 244, 132, 133, 135, 140,
				187, 191, 191, 188, 184, 205, 202, 184, 182, 197, 195, 196, 178, 196, 199, 195, 222, 169, 174, 168, 169, 219, 217, 164, 162, 165, 213, 208, 167, 164, 161, 215,
				211, 223, 223, 221, 173, 172, 174, 220, 166, 162, 216, 210, 160, 223, 208, 211, 194, 184, 202, 189, 188, 206, 196, 206, 198, 194, 181, 178, 193, 194, 193, 199,
				143, 143, 141, 141, 167, 168, 169, 190, 182, 227, 175, 167, 230, 183, 182, 170, 188, 178, 180, 188, 254, 190, 191, 190, 189, 161, 180, 184, 184, 176, 244, 161,
				69, 11, 8, 72, 66, 72, 67, 95, 75, 87, 72, 76, 6, 68, 69, 75, 26, 85, 87, 77, 30, 93, 89, 29, 84, 92, 69, 95, 82, 103, 70, 90,
				104, 103, 109, 100, 46, 110, 120, 45, 112, 102, 97, 101, 111, 105, 99, 37, 106, 105, 119, 127, 119, 115, 121, 61, 118, 124, 115, 100, 123, 114, 122, 97,
				68, 40, 9, 7, 26, 79, 8, 4, 5, 6, 19, 21, 70, 20, 13, 2, 20, 26, 26, 21, 27, 94, 83, 62, 19, 29, 30, 30, 2, 87, 23, 7,
				47, 42, 60, 44, 110, 46, 108, 54, 114, 62, 96, 39, 52, 40, 41, 101, 59, 123, 35, 104, 35, 127, 57, 49, 55, 62, 53, 63, 34, 121, 116, 28,
				196, 200, 199, 196, 199, 193, 203, 141, 212, 194, 204, 212, 195, 157, 132, 222, 136, 198, 252, 208, 217, 218, 207, 201, 243, 223, 215, 194, 223, 208, 218, 212,
				254, 254, 250, 236, 207, 227, 235, 209, 207, 246, 236, 245, 239, 247, 232, 224, 186, 248, 253, 235, 234, 246, 250, 244, 241, 242, 228, 244, 182, 231, 251, 249,
				131, 136, 129, 140, 157, 207, 136, 136, 132, 138, 142, 132, 130, 199, 130, 138, 136, 219, 140, 128, 142, 154, 220, 171, 147, 159, 153, 149, 151, 131, 157, 154,
				164, 235, 184, 166, 162, 166, 175, 180, 226, 165, 169, 173, 163, 231, 254, 229, 250, 189, 183, 171, 228, 255, 251, 250, 169, 227, 173, 246, 246, 185, 187, 161,
				10, 79, 77, 79, 71, 65, 73, 73, 2, 74, 78, 1, 117, 78, 67, 75, 91, 79, 77, 75, 91, 31, 95, 82, 92, 85, 89, 86, 67, 69, 85, 65,
				99, 100, 102, 78, 124, 110, 111, 104, 34, 115, 101, 115, 111, 104, 96, 37, 115, 117, 56, 106, 123, 124, 115, 115, 118, 96, 48, 43, 54, 116, 123, 123,
				12, 2, 15, 71, 7, 1, 15, 2, 12, 16, 9, 18, 18, 2, 10, 17, 61, 9, 25, 26, 27, 47, 25, 15, 27, 28, 20, 61, 23, 4, 0, 85,
				56, 46, 62, 38, 45, 46, 56, 36, 45, 45, 96, 49, 35, 53, 45, 42, 62, 123, 43, 60, 61, 48, 50, 57, 33, 115, 106, 113, 3, 36, 49, 117,
				220, 202, 196, 192, 202, 206, 216, 196, 205, 205, 128, 197, 199, 211, 197, 133, 202, 206, 218, 213, 215, 204, 212, 216, 214, 147, 144, 208, 208, 195, 209, 199,
				170, 232, 250, 236, 239, 251, 229, 226, 236, 163, 186, 161, 208, 230, 232, 236, 254, 250, 236, 252, 190, 252, 249, 239, 230, 250, 246, 248, 245, 246, 224, 240,
				202, 137, 141, 143, 129, 157, 137, 205, 145, 138, 135, 143, 143, 137, 131, 197, 192, 219, 171, 144, 153, 145, 149, 147, 149, 211, 132, 152, 155, 146, 212, 129,
				165, 167, 173, 187, 175, 161, 175, 168, 226, 170, 174, 225, 181, 162, 167, 170, 180, 191, 171, 227, 254, 137, 189, 177, 187, 183, 177, 165, 191, 184, 186, 245,
				122, 89, 71, 79, 71, 67, 73, 23, 2, 112, 73, 70, 72, 78, 74, 66, 26, 79, 81, 84, 91, 31, 72, 82, 94, 86, 66, 80, 88, 84, 81, 21,
				124, 106, 100, 124, 107, 47, 97, 120, 113, 119, 32, 99, 99, 39, 102, 96, 110, 108, 125, 124, 112, 63, 104, 117, 119, 51, 102, 112, 122, 98, 113, 102,
				74, 10, 6, 13, 78, 78, 56, 5, 7, 67, 22, 0, 10, 18, 1, 6, 21, 9, 10, 28, 13, 15, 19, 19, 22, 0, 80, 5, 25, 87, 69, 85,
				46, 42, 49, 104, 13, 46, 34, 57, 98, 47, 47, 32, 34, 103, 39, 42, 52, 61, 49, 62, 112, 113, 114, 62, 61, 61, 54, 56, 49, 121, 55, 52,
				196, 223, 228, 198, 207, 203, 239, 204, 204, 205, 207, 213, 134, 203, 203, 196, 222, 155, 219, 214, 208, 217, 213, 218, 156, 157, 158, 242, 215, 217, 192, 149,
				248, 238, 233, 237, 174, 236, 233, 255, 246, 234, 230, 232, 229, 230, 240, 224, 186, 237, 249, 245, 247, 251, 253, 233, 251, 252, 254, 177, 230, 248, 248, 252,
				137, 146, 200, 196, 173, 135, 141, 131, 133, 138, 142, 134, 198, 139, 139, 134, 155, 151, 157, 217, 141, 154, 136, 137, 155, 157, 151, 130, 214, 150, 151, 150,
				165, 185, 172, 160, 160, 168, 236, 185, 173, 227, 131, 174, 168, 161, 173, 162, 250, 189, 177, 181, 187, 229, 252, 155, 189, 161, 179, 180, 246, 164, 160, 167,
				67, 72, 92, 9, 92, 74, 74, 72, 80, 70, 78, 66, 67, 7, 81, 86, 95, 27, 2, 25, 125, 87, 89, 94, 89, 19, 86, 94, 68, 23, 68, 90,
				102, 98, 107, 112, 46, 90, 94, 68, 34, 57, 32, 87, 103, 107, 109, 97, 123, 111, 125, 57, 106, 118, 113, 120, 97, 103, 113, 124, 102, 55, 99, 125,
				3, 7, 13, 73, 29, 6, 11, 3, 11, 13, 7, 65, 92, 71, 48, 23, 15, 8, 12, 89, 13, 22, 27, 19, 27, 29, 23, 81, 2, 30, 25, 16,
				106, 113, 104, 30, 60, 38, 56, 40, 98, 49, 37, 39, 35, 53, 33, 43, 57, 62, 60, 121, 40, 62, 48, 52, 54, 50, 36, 56, 57, 57, 116, 49,
				203, 223, 201, 137, 218, 192, 140, 203, 203, 207, 197, 129, 201, 201, 132, 208, 202, 220, 202, 216, 218, 218, 156, 135, 146, 230, 195, 212, 150, 214, 198, 214,
				226, 226, 254, 236, 174, 251, 229, 224, 231, 240, 244, 224, 235, 247, 164, 243, 168, 187, 254, 246, 236, 191, 217, 206, 211, 179, 228, 232, 230, 242, 180, 175,
				202, 184, 160, 168, 195, 222, 191, 165, 163, 210, 180, 136, 139, 130, 196, 182, 142, 154, 149, 137, 222, 170, 143, 152, 128, 211, 185, 181, 214, 154, 129, 134,
				190, 235, 170, 172, 238, 166, 162, 185, 167, 164, 165, 179, 131, 191, 180, 160, 185, 175, 189, 189, 254, 172, 185, 188, 160, 176, 184, 241, 181, 165, 189, 161,
				79, 89, 65, 72, 125, 74, 94, 89, 75, 69, 73, 74, 71, 7, 64, 64, 74, 84, 75, 76, 80, 94, 28, 72, 94, 82, 245, 174, 242, 134, 88, 84,
				103, 106, 108, 205, 191, 107, 105, 125, 109, 103, 97, 111, 38, 116, 97, 119, 110, 114, 126, 112, 117, 126, 112, 124, 96, 51, 124, 120, 101, 99, 113, 121,
				15, 5, 1, 27, 5, 10, 2, 77, 10, 2, 20, 0, 70, 8, 8, 16, 9, 15, 13, 42, 27, 13, 8, 20, 20, 26, 27, 16, 26, 22, 6, 85,
				38, 34, 59, 61, 43, 35, 41, 35, 43, 49, 43, 36, 40, 103, 44, 36, 46, 58, 120, 54, 50, 42, 153, 194, 38, 38, 20, 52, 38, 56, 48, 52,
				196, 139, 201, 197, 106, 30, 194, 204, 204, 131, 211, 196, 212, 211, 205, 195, 211, 208, 217, 153, 209, 211, 201, 120, 45, 199, 197, 195, 195, 219, 193, 199,
				225, 238, 230, 169, 230, 238, 248, 236, 162, 236, 236, 244, 67, 24, 240, 240, 217, 244, 246, 247, 251, 252, 232, 244, 253, 253, 176, 242, 249, 226, 248, 241,
				132, 204, 156, 201, 141, 131, 131, 158, 135, 135, 165, 147, 148, 136, 150, 197, 158, 158, 155, 150, 154, 150, 146, 154, 210, 176, 162, 189, 214, 158, 135, 134,
				191, 174, 186, 141, 171, 191, 163, 169, 163, 173, 224, 160, 170, 174, 170, 164, 180, 251, 171, 176, 178, 255, 179, 177, 167, 160, 164, 164, 164, 162, 184, 160,
				88, 64, 77, 71, 14, 71, 77, 89, 67, 3, 79, 77, 83, 84, 80, 80, 105, 82, 84, 30, 82, 90, 78, 29, 94, 90, 67, 69, 83, 91, 81, 91,
				99, 121, 99, 108, 96, 47, 100, 108, 118, 98, 32, 110, 106, 114, 119, 113, 111, 82, 116, 114, 62, 123, 121, 109, 125, 51, 99, 120, 122, 55, 122, 112,
				25, 5, 13, 26, 7, 79, 13, 1, 11, 13, 9, 19, 13, 2, 10, 69, 18, 26, 12, 24, 94, 16, 16, 8, 1, 7, 5, 52, 4, 5, 27, 7,
				106, 47, 45, 42, 33, 43, 37, 35, 37, 99, 50, 36, 53, 55, 43, 43, 62, 62, 42, 121, 23, 27, 124, 25, 55, 35, 63, 53, 55, 57, 116, 58,
				201, 216, 216, 137, 205, 202, 218, 204, 192, 202, 128, 192, 202, 206, 202, 204, 200, 208, 221, 215, 158, 215, 221, 201, 211, 147, 223, 221, 195, 196, 192, 192,
				201, 228, 230, 231, 235, 236, 248, 228, 237, 237, 160, 226, 233, 242, 232, 225, 186, 245, 247, 237, 190, 252, 240, 242, 225, 246, 244, 212, 228, 229, 251, 231,
				202, 130, 134, 201, 157, 134, 139, 131, 131, 151, 149, 147, 131, 199, 146, 132, 150, 146, 156, 152, 138, 150, 147, 147, 210, 183, 153, 131, 147, 148, 128, 154,
				184, 178, 232, 170, 175, 161, 184, 237, 160, 166, 224, 178, 175, 160, 170, 160, 190, 250, 139, 176, 185, 177, 189, 191, 190, 182, 240, 183, 191, 187, 177, 245,
				10, 69, 71, 93, 14, 74, 84, 68, 81, 87, 83, 0
			};
			for (int i = 0; i < StringTable.EncodedBytes.Length; i++)
			{
				StringTable.EncodedBytes[i] = (byte)(StringTable.EncodedBytes[i] ^ i ^ 170);
			}
		}

		private static string DecodeString(int index, int offset, int length)
		{
			string text = Encoding.UTF8.GetString(StringTable.EncodedBytes, offset, length);
			StringTable.CachedStrings[index] = text;
			return text;
		}

		internal static byte[] EncodedBytes;

		internal static string[] CachedStrings;
	}
}
