/*
 * Holds 433 UTF-8 strings packed into one byte array, and hands each one out through its own
 * numbered accessor, decoding it only on first use. The static constructor fills EncodedBytes and
 * then runs an XOR pass over it in place, so by the time any accessor runs the array holds plain
 * UTF-8. Each accessor checks its slot in CachedStrings. If the slot is still null, it calls
 * Decode with its slot index, start offset and byte count, and Decode builds the string, stores it
 * in the slot and returns it. Later calls return the stored instance without touching the bytes
 * again. The spans sit back to back, from byte 0 up to byte 8777.
 */
namespace Localization
{
   /// <summary>
   /// The layout attribute only affects how the runtime arranges the type for interop, and has no
   /// bearing on the decoding below.
   /// </summary>
   [global::System.Runtime.InteropServices.StructLayout
   (global::System.Runtime.InteropServices.LayoutKind.Auto,
    CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
   internal class StringTable
   {
      /// <summary>
      /// Holds the encoded literal until the static constructor rewrites it in place into UTF-8
      /// text, after which Decode reads spans from it by offset and byte count. It is internal and
      /// writable, so a change made to it later alters what not-yet-cached accessors return, while
      /// strings already cached stay as they were.
      /// </summary>
      internal static byte[] EncodedBytes;
      /// <summary>
      /// Has one slot per accessor, 433 in all, each starting null. A null entry means that string
      /// has not been decoded yet, and Decode is the only code here that fills a slot.
      /// </summary>
      internal static string[] CachedStrings;
      /// <summary>
      /// Builds the string for one slot from length bytes starting at offset, caches it, and
      /// returns it. Length counts bytes, not characters, so a span holding multi-byte UTF-8
      /// sequences yields a shorter string. If offset plus length runs past the array end,
      /// GetString throws ArgumentOutOfRangeException. An index of 433 or more throws when the slot
      /// is written.
      /// </summary>
      private static string Decode(int index, int offset, int length)
      {
         // UTF8.GetString substitutes replacement characters for invalid sequences rather than
         // throwing, so a span that cut a multi-byte sequence in half would still return a string.
         var value
         = global::System.Text.Encoding.UTF8.GetString
         (EncodedBytes, offset, length);
         // Storing the result is what lets each accessor's null check skip decoding next time. If
         // two threads miss the same slot at once, each decodes and stores an equal string, and
         // the later write stands.
         CachedStrings[index] = value;
         return value;
      }

      public static string GetString0()
      {
         // Reads bytes 0 through 59, 60 in all, the first span of the table.
         return CachedStrings[0] ?? Decode(0, 0, 60);
      }

      public static string GetString1()
      {
         // Reads bytes 60 through 118, starting right after slot 0 ends.
         return CachedStrings[1] ?? Decode(1, 60, 59);
      }

      public static string GetString2()
      {
         // Reads bytes 119 through 199, 81 bytes in all.
         return CachedStrings[2] ?? Decode(2, 119, 81);
      }

      public static string GetString3()
      {
         // Reads bytes 200 through 240, 41 bytes in all.
         return CachedStrings[3] ?? Decode(3, 200, 41);
      }

      public static string GetString4()
      {
         // Reads bytes 241 through 352, 112 bytes in all.
         return CachedStrings[4] ?? Decode(4, 241, 112);
      }

      public static string GetString5()
      {
         // Reads bytes 353 through 453, 101 bytes in all.
         return CachedStrings[5] ?? Decode(5, 353, 101);
      }

      public static string GetString6()
      {
         // Reads bytes 454 through 520, 67 bytes in all.
         return CachedStrings[6] ?? Decode(6, 454, 67);
      }

      public static string GetString7()
      {
         // Reads bytes 521 through 596, 76 bytes in all.
         return CachedStrings[7] ?? Decode(7, 521, 76);
      }

      public static string GetString8()
      {
         // Reads bytes 597 through 655, 59 bytes in all.
         return CachedStrings[8] ?? Decode(8, 597, 59);
      }

      public static string GetString9()
      {
         // Reads bytes 656 through 711, 56 bytes in all.
         return CachedStrings[9] ?? Decode(9, 656, 56);
      }

      public static string GetString10()
      {
         // Reads bytes 712 through 791, 80 bytes in all.
         return CachedStrings[10] ?? Decode(10, 712, 80);
      }

      public static string GetString11()
      {
         // Reads bytes 792 through 857, 66 bytes in all.
         return CachedStrings[11] ?? Decode(11, 792, 66);
      }

      public static string GetString12()
      {
         // Reads bytes 858 through 916, 59 bytes in all.
         return CachedStrings[12] ?? Decode(12, 858, 59);
      }

      public static string GetString13()
      {
         // Reads bytes 917 through 1012, 96 bytes in all.
         return CachedStrings[13] ?? Decode(13, 917, 96);
      }

      public static string GetString14()
      {
         // Reads bytes 1013 through 1022, 10 bytes in all.
         return CachedStrings[14] ?? Decode(14, 1013, 10);
      }

      public static string GetString15()
      {
         // Reads bytes 1023 through 1069, 47 bytes in all.
         return CachedStrings[15] ?? Decode(15, 1023, 47);
      }

      public static string GetString16()
      {
         // Reads bytes 1070 through 1144, 75 bytes in all.
         return CachedStrings[16] ?? Decode(16, 1070, 75);
      }

      public static string GetString17()
      {
         // Reads bytes 1145 through 1164, 20 bytes in all.
         return CachedStrings[17] ?? Decode(17, 1145, 20);
      }

      public static string GetString18()
      {
         // Reads bytes 1165 through 1252, 88 bytes in all.
         return CachedStrings[18] ?? Decode(18, 1165, 88);
      }

      public static string GetString19()
      {
         // Reads bytes 1253 through 1266, 14 bytes in all.
         return CachedStrings[19] ?? Decode(19, 1253, 14);
      }

      public static string GetString20()
      {
         // Reads bytes 1267 through 1308, 42 bytes in all.
         return CachedStrings[20] ?? Decode(20, 1267, 42);
      }

      public static string GetString21()
      {
         // The length is zero, so no bytes are read and Decode returns an empty string. That
         // result is not null, so it is cached after the first call. The offset 1309 is shared
         // with slot 22.
         return CachedStrings[21] ?? Decode(21, 1309, 0);
      }

      public static string GetString22()
      {
         // Reads the single byte at 1309, the same offset slot 21 names with length zero.
         return CachedStrings[22] ?? Decode(22, 1309, 1);
      }

      public static string GetString23()
      {
         // Reads bytes 1310 through 1323, 14 bytes in all.
         return CachedStrings[23] ?? Decode(23, 1310, 14);
      }

      public static string GetString24()
      {
         // Reads bytes 1324 through 1335, 12 bytes in all.
         return CachedStrings[24] ?? Decode(24, 1324, 12);
      }

      public static string GetString25()
      {
         // Reads bytes 1336 through 1339, 4 bytes in all.
         return CachedStrings[25] ?? Decode(25, 1336, 4);
      }

      public static string GetString26()
      {
         // Reads bytes 1340 through 1347, 8 bytes in all.
         return CachedStrings[26] ?? Decode(26, 1340, 8);
      }

      public static string GetString27()
      {
         // Reads bytes 1348 through 1356, 9 bytes in all.
         return CachedStrings[27] ?? Decode(27, 1348, 9);
      }

      public static string GetString28()
      {
         // Reads bytes 1357 through 1360, 4 bytes in all.
         return CachedStrings[28] ?? Decode(28, 1357, 4);
      }

      public static string GetString29()
      {
         // Reads bytes 1361 through 1366, 6 bytes in all.
         return CachedStrings[29] ?? Decode(29, 1361, 6);
      }

      public static string GetString30()
      {
         // Reads bytes 1367 through 1371, 5 bytes in all.
         return CachedStrings[30] ?? Decode(30, 1367, 5);
      }

      public static string GetString31()
      {
         // Reads bytes 1372 through 1379, 8 bytes in all.
         return CachedStrings[31] ?? Decode(31, 1372, 8);
      }

      public static string GetString32()
      {
         // Reads bytes 1380 through 1398, 19 bytes in all.
         return CachedStrings[32] ?? Decode(32, 1380, 19);
      }

      public static string GetString33()
      {
         // Reads bytes 1399 through 1409, 11 bytes in all.
         return CachedStrings[33] ?? Decode(33, 1399, 11);
      }

      public static string GetString34()
      {
         // Reads bytes 1410 through 1418, 9 bytes in all.
         return CachedStrings[34] ?? Decode(34, 1410, 9);
      }

      public static string GetString35()
      {
         // Reads bytes 1419 through 1424, 6 bytes in all.
         return CachedStrings[35] ?? Decode(35, 1419, 6);
      }

      public static string GetString36()
      {
         // Reads bytes 1425 and 1426, two bytes.
         return CachedStrings[36] ?? Decode(36, 1425, 2);
      }

      public static string GetString37()
      {
         // Reads bytes 1427 and 1428, two bytes.
         return CachedStrings[37] ?? Decode(37, 1427, 2);
      }

      public static string GetString38()
      {
         // Reads bytes 1429 through 1474, 46 bytes in all.
         return CachedStrings[38] ?? Decode(38, 1429, 46);
      }

      public static string GetString39()
      {
         // Reads bytes 1475 through 1481, 7 bytes in all.
         return CachedStrings[39] ?? Decode(39, 1475, 7);
      }

      public static string GetString40()
      {
         // Reads bytes 1482 through 1525, 44 bytes in all.
         return CachedStrings[40] ?? Decode(40, 1482, 44);
      }

      public static string GetString41()
      {
         // Reads the single byte at 1526, which gives at most one character.
         return CachedStrings[41] ?? Decode(41, 1526, 1);
      }

      public static string GetString42()
      {
         // Reads bytes 1527 through 1530, 4 bytes in all.
         return CachedStrings[42] ?? Decode(42, 1527, 4);
      }

      public static string GetString43()
      {
         // Reads bytes 1531 through 1543, 13 bytes in all.
         return CachedStrings[43] ?? Decode(43, 1531, 13);
      }

      public static string GetString44()
      {
         // Reads bytes 1544 and 1545, two bytes.
         return CachedStrings[44] ?? Decode(44, 1544, 2);
      }

      public static string GetString45()
      {
         // Reads bytes 1546 through 1553, 8 bytes in all.
         return CachedStrings[45] ?? Decode(45, 1546, 8);
      }

      public static string GetString46()
      {
         // Reads bytes 1554 through 1570, 17 bytes in all.
         return CachedStrings[46] ?? Decode(46, 1554, 17);
      }

      public static string GetString47()
      {
         // Reads bytes 1571 through 1579, 9 bytes in all.
         return CachedStrings[47] ?? Decode(47, 1571, 9);
      }

      public static string GetString48()
      {
         // Reads bytes 1580 and 1581, two bytes.
         return CachedStrings[48] ?? Decode(48, 1580, 2);
      }

      public static string GetString49()
      {
         // Reads bytes 1582 through 1640, 59 bytes in all.
         return CachedStrings[49] ?? Decode(49, 1582, 59);
      }

      public static string GetString50()
      {
         // Reads bytes 1641 through 1658, 18 bytes in all.
         return CachedStrings[50] ?? Decode(50, 1641, 18);
      }

      public static string GetString51()
      {
         // Reads bytes 1659 through 1675, 17 bytes in all.
         return CachedStrings[51] ?? Decode(51, 1659, 17);
      }

      public static string GetString52()
      {
         // Reads bytes 1676 and 1677, two bytes.
         return CachedStrings[52] ?? Decode(52, 1676, 2);
      }

      public static string GetString53()
      {
         // Reads bytes 1678 through 1681, 4 bytes in all.
         return CachedStrings[53] ?? Decode(53, 1678, 4);
      }

      public static string GetString54()
      {
         // Reads bytes 1682 through 1699, 18 bytes in all.
         return CachedStrings[54] ?? Decode(54, 1682, 18);
      }

      public static string GetString55()
      {
         // Reads bytes 1700 through 1702, 3 bytes in all.
         return CachedStrings[55] ?? Decode(55, 1700, 3);
      }

      public static string GetString56()
      {
         // Reads bytes 1703 through 1714, 12 bytes in all.
         return CachedStrings[56] ?? Decode(56, 1703, 12);
      }

      public static string GetString57()
      {
         // Reads bytes 1715 through 1726, 12 bytes in all.
         return CachedStrings[57] ?? Decode(57, 1715, 12);
      }

      public static string GetString58()
      {
         // Reads bytes 1727 through 1736, 10 bytes in all.
         return CachedStrings[58] ?? Decode(58, 1727, 10);
      }

      public static string GetString59()
      {
         // Reads bytes 1737 through 1745, 9 bytes in all.
         return CachedStrings[59] ?? Decode(59, 1737, 9);
      }

      public static string GetString60()
      {
         // Reads bytes 1746 through 1755, 10 bytes in all.
         return CachedStrings[60] ?? Decode(60, 1746, 10);
      }

      public static string GetString61()
      {
         // Reads bytes 1756 through 1763, 8 bytes in all.
         return CachedStrings[61] ?? Decode(61, 1756, 8);
      }

      public static string GetString62()
      {
         // Reads bytes 1764 through 1777, 14 bytes in all.
         return CachedStrings[62] ?? Decode(62, 1764, 14);
      }

      public static string GetString63()
      {
         // Reads bytes 1778 through 1794, 17 bytes in all.
         return CachedStrings[63] ?? Decode(63, 1778, 17);
      }

      public static string GetString64()
      {
         // Reads bytes 1795 through 1797, 3 bytes in all.
         return CachedStrings[64] ?? Decode(64, 1795, 3);
      }

      public static string GetString65()
      {
         // Reads bytes 1798 through 1801, 4 bytes in all.
         return CachedStrings[65] ?? Decode(65, 1798, 4);
      }

      public static string GetString66()
      {
         // Reads bytes 1802 through 1804, 3 bytes in all.
         return CachedStrings[66] ?? Decode(66, 1802, 3);
      }

      public static string GetString67()
      {
         // Reads bytes 1805 through 1843, 39 bytes in all.
         return CachedStrings[67] ?? Decode(67, 1805, 39);
      }

      public static string GetString68()
      {
         // Reads bytes 1844 through 1870, 27 bytes in all.
         return CachedStrings[68] ?? Decode(68, 1844, 27);
      }

      public static string GetString69()
      {
         // Reads bytes 1871 through 1910, 40 bytes in all.
         return CachedStrings[69] ?? Decode(69, 1871, 40);
      }

      public static string GetString70()
      {
         // Reads bytes 1911 and 1912, two bytes.
         return CachedStrings[70] ?? Decode(70, 1911, 2);
      }

      public static string GetString71()
      {
         // Reads bytes 1913 through 1919, 7 bytes in all.
         return CachedStrings[71] ?? Decode(71, 1913, 7);
      }

      public static string GetString72()
      {
         // Reads bytes 1920 through 1933, 14 bytes in all.
         return CachedStrings[72] ?? Decode(72, 1920, 14);
      }

      public static string GetString73()
      {
         // Reads the single byte at 1934.
         return CachedStrings[73] ?? Decode(73, 1934, 1);
      }

      public static string GetString74()
      {
         // Reads bytes 1935 through 1945, 11 bytes in all.
         return CachedStrings[74] ?? Decode(74, 1935, 11);
      }

      public static string GetString75()
      {
         // Reads bytes 1946 through 1952, 7 bytes in all.
         return CachedStrings[75] ?? Decode(75, 1946, 7);
      }

      public static string GetString76()
      {
         // Reads bytes 1953 through 1988, 36 bytes in all.
         return CachedStrings[76] ?? Decode(76, 1953, 36);
      }

      public static string GetString77()
      {
         // Reads bytes 1989 through 1991, 3 bytes in all.
         return CachedStrings[77] ?? Decode(77, 1989, 3);
      }

      public static string GetString78()
      {
         // Reads bytes 1992 through 2006, 15 bytes in all.
         return CachedStrings[78] ?? Decode(78, 1992, 15);
      }

      public static string GetString79()
      {
         // Reads bytes 2007 and 2008, two bytes.
         return CachedStrings[79] ?? Decode(79, 2007, 2);
      }

      public static string GetString80()
      {
         // Reads bytes 2009 and 2010, two bytes.
         return CachedStrings[80] ?? Decode(80, 2009, 2);
      }

      public static string GetString81()
      {
         // Reads bytes 2011 through 2017, 7 bytes in all.
         return CachedStrings[81] ?? Decode(81, 2011, 7);
      }

      public static string GetString82()
      {
         // Reads bytes 2018 through 2024, 7 bytes in all.
         return CachedStrings[82] ?? Decode(82, 2018, 7);
      }

      public static string GetString83()
      {
         // Reads bytes 2025 through 2031, 7 bytes in all.
         return CachedStrings[83] ?? Decode(83, 2025, 7);
      }

      public static string GetString84()
      {
         // Reads bytes 2032 through 2038, 7 bytes in all.
         return CachedStrings[84] ?? Decode(84, 2032, 7);
      }

      public static string GetString85()
      {
         // Reads bytes 2039 through 2042, 4 bytes in all.
         return CachedStrings[85] ?? Decode(85, 2039, 4);
      }

      public static string GetString86()
      {
         // Reads bytes 2043 through 2049, 7 bytes in all.
         return CachedStrings[86] ?? Decode(86, 2043, 7);
      }

      public static string GetString87()
      {
         // Reads bytes 2050 through 2056, 7 bytes in all.
         return CachedStrings[87] ?? Decode(87, 2050, 7);
      }

      public static string GetString88()
      {
         // Reads bytes 2057 through 2059, 3 bytes in all.
         return CachedStrings[88] ?? Decode(88, 2057, 3);
      }

      public static string GetString89()
      {
         // Reads bytes 2060 through 2062, 3 bytes in all.
         return CachedStrings[89] ?? Decode(89, 2060, 3);
      }

      public static string GetString90()
      {
         // Reads bytes 2063 through 2065, 3 bytes in all.
         return CachedStrings[90] ?? Decode(90, 2063, 3);
      }

      public static string GetString91()
      {
         // Reads bytes 2066 through 2072, 7 bytes in all.
         return CachedStrings[91] ?? Decode(91, 2066, 7);
      }

      public static string GetString92()
      {
         // Reads bytes 2073 through 2079, 7 bytes in all.
         return CachedStrings[92] ?? Decode(92, 2073, 7);
      }

      public static string GetString93()
      {
         // Reads bytes 2080 through 2085, 6 bytes in all.
         return CachedStrings[93] ?? Decode(93, 2080, 6);
      }

      public static string GetString94()
      {
         // Reads bytes 2086 through 2091, 6 bytes in all.
         return CachedStrings[94] ?? Decode(94, 2086, 6);
      }

      public static string GetString95()
      {
         // Reads bytes 2092 through 2098, 7 bytes in all.
         return CachedStrings[95] ?? Decode(95, 2092, 7);
      }

      public static string GetString96()
      {
         // Reads bytes 2099 through 2105, 7 bytes in all.
         return CachedStrings[96] ?? Decode(96, 2099, 7);
      }

      public static string GetString97()
      {
         // Reads bytes 2106 through 2108, 3 bytes in all.
         return CachedStrings[97] ?? Decode(97, 2106, 3);
      }

      public static string GetString98()
      {
         // Reads bytes 2109 through 2111, 3 bytes in all.
         return CachedStrings[98] ?? Decode(98, 2109, 3);
      }

      public static string GetString99()
      {
         // Reads bytes 2112 through 2114, 3 bytes in all.
         return CachedStrings[99] ?? Decode(99, 2112, 3);
      }

      public static string GetString100()
      {
         // Reads bytes 2115 and 2116, two bytes.
         return CachedStrings[100] ?? Decode(100, 2115, 2);
      }

      public static string GetString101()
      {
         // Reads bytes 2117 through 2123, 7 bytes in all.
         return CachedStrings[101] ?? Decode(101, 2117, 7);
      }

      public static string GetString102()
      {
         // Reads bytes 2124 through 2131, 8 bytes in all.
         return CachedStrings[102] ?? Decode(102, 2124, 8);
      }

      public static string GetString103()
      {
         // Reads bytes 2132 through 2139, 8 bytes in all.
         return CachedStrings[103] ?? Decode(103, 2132, 8);
      }

      public static string GetString104()
      {
         // Reads bytes 2140 through 2144, 5 bytes in all.
         return CachedStrings[104] ?? Decode(104, 2140, 5);
      }

      public static string GetString105()
      {
         // Reads bytes 2145 through 2149, 5 bytes in all.
         return CachedStrings[105] ?? Decode(105, 2145, 5);
      }

      public static string GetString106()
      {
         // Reads bytes 2150 through 2156, 7 bytes in all.
         return CachedStrings[106] ?? Decode(106, 2150, 7);
      }

      public static string GetString107()
      {
         // Reads bytes 2157 through 2163, 7 bytes in all.
         return CachedStrings[107] ?? Decode(107, 2157, 7);
      }

      public static string GetString108()
      {
         // Reads bytes 2164 through 2175, 12 bytes in all.
         return CachedStrings[108] ?? Decode(108, 2164, 12);
      }

      public static string GetString109()
      {
         // Reads bytes 2176 through 2189, 14 bytes in all.
         return CachedStrings[109] ?? Decode(109, 2176, 14);
      }

      public static string GetString110()
      {
         // Reads bytes 2190 through 2205, 16 bytes in all.
         return CachedStrings[110] ?? Decode(110, 2190, 16);
      }

      public static string GetString111()
      {
         // Reads the single byte at 2206.
         return CachedStrings[111] ?? Decode(111, 2206, 1);
      }

      public static string GetString112()
      {
         // Reads bytes 2207 and 2208, two bytes.
         return CachedStrings[112] ?? Decode(112, 2207, 2);
      }

      public static string GetString113()
      {
         // Reads bytes 2209 through 2221, 13 bytes in all.
         return CachedStrings[113] ?? Decode(113, 2209, 13);
      }

      public static string GetString114()
      {
         // Reads bytes 2222 through 2299, 78 bytes in all.
         return CachedStrings[114] ?? Decode(114, 2222, 78);
      }

      public static string GetString115()
      {
         // Reads bytes 2300 through 2318, 19 bytes in all.
         return CachedStrings[115] ?? Decode(115, 2300, 19);
      }

      public static string GetString116()
      {
         // Reads bytes 2319 through 2341, 23 bytes in all.
         return CachedStrings[116] ?? Decode(116, 2319, 23);
      }

      public static string GetString117()
      {
         // Reads bytes 2342 through 2410, 69 bytes in all.
         return CachedStrings[117] ?? Decode(117, 2342, 69);
      }

      public static string GetString118()
      {
         // Reads bytes 2411 through 2432, 22 bytes in all.
         return CachedStrings[118] ?? Decode(118, 2411, 22);
      }

      public static string GetString119()
      {
         // Reads bytes 2433 through 2497, 65 bytes in all.
         return CachedStrings[119] ?? Decode(119, 2433, 65);
      }

      public static string GetString120()
      {
         // Reads bytes 2498 through 2516, 19 bytes in all.
         return CachedStrings[120] ?? Decode(120, 2498, 19);
      }

      public static string GetString121()
      {
         // Reads bytes 2517 through 2543, 27 bytes in all.
         return CachedStrings[121] ?? Decode(121, 2517, 27);
      }

      public static string GetString122()
      {
         // Reads bytes 2544 through 2590, 47 bytes in all.
         return CachedStrings[122] ?? Decode(122, 2544, 47);
      }

      public static string GetString123()
      {
         // Reads bytes 2591 through 2613, 23 bytes in all.
         return CachedStrings[123] ?? Decode(123, 2591, 23);
      }

      public static string GetString124()
      {
         // Reads bytes 2614 through 2629, 16 bytes in all.
         return CachedStrings[124] ?? Decode(124, 2614, 16);
      }

      public static string GetString125()
      {
         // Reads bytes 2630 through 2697, 68 bytes in all.
         return CachedStrings[125] ?? Decode(125, 2630, 68);
      }

      public static string GetString126()
      {
         // Reads bytes 2698 through 2712, 15 bytes in all.
         return CachedStrings[126] ?? Decode(126, 2698, 15);
      }

      public static string GetString127()
      {
         // Reads bytes 2713 through 2723, 11 bytes in all.
         return CachedStrings[127] ?? Decode(127, 2713, 11);
      }

      public static string GetString128()
      {
         // Reads bytes 2724 through 2792, 69 bytes in all.
         return CachedStrings[128] ?? Decode(128, 2724, 69);
      }

      public static string GetString129()
      {
         // Reads bytes 2793 through 2802, 10 bytes in all.
         return CachedStrings[129] ?? Decode(129, 2793, 10);
      }

      public static string GetString130()
      {
         // Reads bytes 2803 through 2849, 47 bytes in all.
         return CachedStrings[130] ?? Decode(130, 2803, 47);
      }

      public static string GetString131()
      {
         // Reads bytes 2850 through 2872, 23 bytes in all.
         return CachedStrings[131] ?? Decode(131, 2850, 23);
      }

      public static string GetString132()
      {
         // Reads bytes 2873 through 2891, 19 bytes in all.
         return CachedStrings[132] ?? Decode(132, 2873, 19);
      }

      public static string GetString133()
      {
         // Reads bytes 2892 through 2946, 55 bytes in all.
         return CachedStrings[133] ?? Decode(133, 2892, 55);
      }

      public static string GetString134()
      {
         // Reads bytes 2947 through 2966, 20 bytes in all.
         return CachedStrings[134] ?? Decode(134, 2947, 20);
      }

      public static string GetString135()
      {
         // Reads bytes 2967 through 2986, 20 bytes in all.
         return CachedStrings[135] ?? Decode(135, 2967, 20);
      }

      public static string GetString136()
      {
         // Reads bytes 2987 through 3005, 19 bytes in all.
         return CachedStrings[136] ?? Decode(136, 2987, 19);
      }

      public static string GetString137()
      {
         // Reads bytes 3006 through 3062, 57 bytes in all.
         return CachedStrings[137] ?? Decode(137, 3006, 57);
      }

      public static string GetString138()
      {
         // Reads bytes 3063 through 3088, 26 bytes in all.
         return CachedStrings[138] ?? Decode(138, 3063, 26);
      }

      public static string GetString139()
      {
         // Reads bytes 3089 through 3095, 7 bytes in all.
         return CachedStrings[139] ?? Decode(139, 3089, 7);
      }

      public static string GetString140()
      {
         // Reads bytes 3096 through 3142, 47 bytes in all.
         return CachedStrings[140] ?? Decode(140, 3096, 47);
      }

      public static string GetString141()
      {
         // Reads bytes 3143 through 3159, 17 bytes in all.
         return CachedStrings[141] ?? Decode(141, 3143, 17);
      }

      public static string GetString142()
      {
         // Reads bytes 3160 through 3172, 13 bytes in all.
         return CachedStrings[142] ?? Decode(142, 3160, 13);
      }

      public static string GetString143()
      {
         // Reads bytes 3173 through 3188, 16 bytes in all.
         return CachedStrings[143] ?? Decode(143, 3173, 16);
      }

      public static string GetString144()
      {
         // Reads bytes 3189 through 3250, 62 bytes in all.
         return CachedStrings[144] ?? Decode(144, 3189, 62);
      }

      public static string GetString145()
      {
         // Reads bytes 3251 through 3265, 15 bytes in all.
         return CachedStrings[145] ?? Decode(145, 3251, 15);
      }

      public static string GetString146()
      {
         // Reads bytes 3266 through 3277, 12 bytes in all.
         return CachedStrings[146] ?? Decode(146, 3266, 12);
      }

      public static string GetString147()
      {
         // Reads bytes 3278 through 3317, 40 bytes in all.
         return CachedStrings[147] ?? Decode(147, 3278, 40);
      }

      public static string GetString148()
      {
         // Reads bytes 3318 through 3334, 17 bytes in all.
         return CachedStrings[148] ?? Decode(148, 3318, 17);
      }

      public static string GetString149()
      {
         // Reads bytes 3335 through 3373, 39 bytes in all.
         return CachedStrings[149] ?? Decode(149, 3335, 39);
      }

      public static string GetString150()
      {
         // Reads bytes 3374 through 3398, 25 bytes in all.
         return CachedStrings[150] ?? Decode(150, 3374, 25);
      }

      public static string GetString151()
      {
         // Reads bytes 3399 through 3419, 21 bytes in all.
         return CachedStrings[151] ?? Decode(151, 3399, 21);
      }

      public static string GetString152()
      {
         // Reads bytes 3420 through 3481, 62 bytes in all.
         return CachedStrings[152] ?? Decode(152, 3420, 62);
      }

      public static string GetString153()
      {
         // Reads bytes 3482 through 3517, 36 bytes in all.
         return CachedStrings[153] ?? Decode(153, 3482, 36);
      }

      public static string GetString154()
      {
         // Reads bytes 3518 through 3615, 98 bytes in all.
         return CachedStrings[154] ?? Decode(154, 3518, 98);
      }

      public static string GetString155()
      {
         // Reads bytes 3616 through 3626, 11 bytes in all.
         return CachedStrings[155] ?? Decode(155, 3616, 11);
      }

      public static string GetString156()
      {
         // Reads bytes 3627 through 3648, 22 bytes in all.
         return CachedStrings[156] ?? Decode(156, 3627, 22);
      }

      public static string GetString157()
      {
         // Reads bytes 3649 through 3728, 80 bytes in all.
         return CachedStrings[157] ?? Decode(157, 3649, 80);
      }

      public static string GetString158()
      {
         // Reads bytes 3729 through 3732, 4 bytes in all.
         return CachedStrings[158] ?? Decode(158, 3729, 4);
      }

      public static string GetString159()
      {
         // Reads bytes 3733 through 3752, 20 bytes in all.
         return CachedStrings[159] ?? Decode(159, 3733, 20);
      }

      public static string GetString160()
      {
         // Reads bytes 3753 through 3805, 53 bytes in all.
         return CachedStrings[160] ?? Decode(160, 3753, 53);
      }

      public static string GetString161()
      {
         // Reads bytes 3806 through 3840, 35 bytes in all.
         return CachedStrings[161] ?? Decode(161, 3806, 35);
      }

      public static string GetString162()
      {
         // Reads bytes 3841 through 3900, 60 bytes in all.
         return CachedStrings[162] ?? Decode(162, 3841, 60);
      }

      public static string GetString163()
      {
         // Reads bytes 3901 through 3929, 29 bytes in all.
         return CachedStrings[163] ?? Decode(163, 3901, 29);
      }

      public static string GetString164()
      {
         // Reads bytes 3930 through 3942, 13 bytes in all.
         return CachedStrings[164] ?? Decode(164, 3930, 13);
      }

      public static string GetString165()
      {
         // Reads bytes 3943 through 3957, 15 bytes in all.
         return CachedStrings[165] ?? Decode(165, 3943, 15);
      }

      public static string GetString166()
      {
         // Reads bytes 3958 through 3976, 19 bytes in all.
         return CachedStrings[166] ?? Decode(166, 3958, 19);
      }

      public static string GetString167()
      {
         // Reads bytes 3977 through 3981, 5 bytes in all.
         return CachedStrings[167] ?? Decode(167, 3977, 5);
      }

      public static string GetString168()
      {
         // Reads bytes 3982 and 3983, two bytes.
         return CachedStrings[168] ?? Decode(168, 3982, 2);
      }

      public static string GetString169()
      {
         // Reads the single byte at 3984.
         return CachedStrings[169] ?? Decode(169, 3984, 1);
      }

      public static string GetString170()
      {
         // Reads bytes 3985 through 3992, 8 bytes in all.
         return CachedStrings[170] ?? Decode(170, 3985, 8);
      }

      public static string GetString171()
      {
         // Reads bytes 3993 through 3997, 5 bytes in all.
         return CachedStrings[171] ?? Decode(171, 3993, 5);
      }

      public static string GetString172()
      {
         // Reads bytes 3998 through 4007, 10 bytes in all.
         return CachedStrings[172] ?? Decode(172, 3998, 10);
      }

      public static string GetString173()
      {
         // Reads bytes 4008 through 4021, 14 bytes in all.
         return CachedStrings[173] ?? Decode(173, 4008, 14);
      }

      public static string GetString174()
      {
         // Reads bytes 4022 through 4032, 11 bytes in all.
         return CachedStrings[174] ?? Decode(174, 4022, 11);
      }

      public static string GetString175()
      {
         // Reads bytes 4033 through 4042, 10 bytes in all.
         return CachedStrings[175] ?? Decode(175, 4033, 10);
      }

      public static string GetString176()
      {
         // Reads bytes 4043 through 4056, 14 bytes in all.
         return CachedStrings[176] ?? Decode(176, 4043, 14);
      }

      public static string GetString177()
      {
         // Reads bytes 4057 through 4069, 13 bytes in all.
         return CachedStrings[177] ?? Decode(177, 4057, 13);
      }

      public static string GetString178()
      {
         // Reads bytes 4070 through 4079, 10 bytes in all.
         return CachedStrings[178] ?? Decode(178, 4070, 10);
      }

      public static string GetString179()
      {
         // Reads bytes 4080 through 4083, 4 bytes in all.
         return CachedStrings[179] ?? Decode(179, 4080, 4);
      }

      public static string GetString180()
      {
         // Reads bytes 4084 through 4099, 16 bytes in all.
         return CachedStrings[180] ?? Decode(180, 4084, 16);
      }

      public static string GetString181()
      {
         // Reads bytes 4100 through 4114, 15 bytes in all.
         return CachedStrings[181] ?? Decode(181, 4100, 15);
      }

      public static string GetString182()
      {
         // Reads bytes 4115 through 4125, 11 bytes in all.
         return CachedStrings[182] ?? Decode(182, 4115, 11);
      }

      public static string GetString183()
      {
         // Reads bytes 4126 through 4135, 10 bytes in all.
         return CachedStrings[183] ?? Decode(183, 4126, 10);
      }

      public static string GetString184()
      {
         // Reads bytes 4136 through 4139, 4 bytes in all.
         return CachedStrings[184] ?? Decode(184, 4136, 4);
      }

      public static string GetString185()
      {
         // Reads bytes 4140 through 4200, 61 bytes in all.
         return CachedStrings[185] ?? Decode(185, 4140, 61);
      }

      public static string GetString186()
      {
         // Reads the single byte at 4201.
         return CachedStrings[186] ?? Decode(186, 4201, 1);
      }

      public static string GetString187()
      {
         // Reads bytes 4202 through 4250, 49 bytes in all.
         return CachedStrings[187] ?? Decode(187, 4202, 49);
      }

      public static string GetString188()
      {
         // Reads bytes 4251 through 4261, 11 bytes in all.
         return CachedStrings[188] ?? Decode(188, 4251, 11);
      }

      public static string GetString189()
      {
         // Reads bytes 4262 through 4268, 7 bytes in all.
         return CachedStrings[189] ?? Decode(189, 4262, 7);
      }

      public static string GetString190()
      {
         // Reads bytes 4269 through 4277, 9 bytes in all.
         return CachedStrings[190] ?? Decode(190, 4269, 9);
      }

      public static string GetString191()
      {
         // Reads bytes 4278 through 4285, 8 bytes in all.
         return CachedStrings[191] ?? Decode(191, 4278, 8);
      }

      public static string GetString192()
      {
         // Reads bytes 4286 through 4295, 10 bytes in all.
         return CachedStrings[192] ?? Decode(192, 4286, 10);
      }

      public static string GetString193()
      {
         // Reads bytes 4296 through 4306, 11 bytes in all.
         return CachedStrings[193] ?? Decode(193, 4296, 11);
      }

      public static string GetString194()
      {
         // Reads bytes 4307 through 4313, 7 bytes in all.
         return CachedStrings[194] ?? Decode(194, 4307, 7);
      }

      public static string GetString195()
      {
         // Reads bytes 4314 through 4331, 18 bytes in all.
         return CachedStrings[195] ?? Decode(195, 4314, 18);
      }

      public static string GetString196()
      {
         // Reads bytes 4332 through 4344, 13 bytes in all.
         return CachedStrings[196] ?? Decode(196, 4332, 13);
      }

      public static string GetString197()
      {
         // Reads bytes 4345 through 4354, 10 bytes in all.
         return CachedStrings[197] ?? Decode(197, 4345, 10);
      }

      public static string GetString198()
      {
         // Reads bytes 4355 through 4364, 10 bytes in all.
         return CachedStrings[198] ?? Decode(198, 4355, 10);
      }

      public static string GetString199()
      {
         // Reads bytes 4365 through 4371, 7 bytes in all.
         return CachedStrings[199] ?? Decode(199, 4365, 7);
      }

      public static string GetString200()
      {
         // Reads bytes 4372 through 4406, 35 bytes in all.
         return CachedStrings[200] ?? Decode(200, 4372, 35);
      }

      public static string GetString201()
      {
         // Reads bytes 4407 through 4417, 11 bytes in all.
         return CachedStrings[201] ?? Decode(201, 4407, 11);
      }

      public static string GetString202()
      {
         // Reads bytes 4418 through 4428, 11 bytes in all.
         return CachedStrings[202] ?? Decode(202, 4418, 11);
      }

      public static string GetString203()
      {
         // Reads bytes 4429 through 4443, 15 bytes in all.
         return CachedStrings[203] ?? Decode(203, 4429, 15);
      }

      public static string GetString204()
      {
         // Reads bytes 4444 through 4552, 109 bytes in all.
         return CachedStrings[204] ?? Decode(204, 4444, 109);
      }

      public static string GetString205()
      {
         // Reads bytes 4553 through 4590, 38 bytes in all.
         return CachedStrings[205] ?? Decode(205, 4553, 38);
      }

      public static string GetString206()
      {
         // Reads bytes 4591 through 4605, 15 bytes in all.
         return CachedStrings[206] ?? Decode(206, 4591, 15);
      }

      public static string GetString207()
      {
         // Reads bytes 4606 through 4625, 20 bytes in all.
         return CachedStrings[207] ?? Decode(207, 4606, 20);
      }

      public static string GetString208()
      {
         // Reads bytes 4626 through 4686, 61 bytes in all.
         return CachedStrings[208] ?? Decode(208, 4626, 61);
      }

      public static string GetString209()
      {
         // Reads bytes 4687 through 4709, 23 bytes in all.
         return CachedStrings[209] ?? Decode(209, 4687, 23);
      }

      public static string GetString210()
      {
         // Reads bytes 4710 through 4722, 13 bytes in all.
         return CachedStrings[210] ?? Decode(210, 4710, 13);
      }

      public static string GetString211()
      {
         // Reads bytes 4723 through 4727, 5 bytes in all.
         return CachedStrings[211] ?? Decode(211, 4723, 5);
      }

      public static string GetString212()
      {
         // Reads bytes 4728 through 4744, 17 bytes in all.
         return CachedStrings[212] ?? Decode(212, 4728, 17);
      }

      public static string GetString213()
      {
         // Reads bytes 4745 through 4756, 12 bytes in all.
         return CachedStrings[213] ?? Decode(213, 4745, 12);
      }

      public static string GetString214()
      {
         // Reads bytes 4757 through 4781, 25 bytes in all.
         return CachedStrings[214] ?? Decode(214, 4757, 25);
      }

      public static string GetString215()
      {
         // Reads bytes 4782 through 4794, 13 bytes in all.
         return CachedStrings[215] ?? Decode(215, 4782, 13);
      }

      public static string GetString216()
      {
         // Reads bytes 4795 through 4809, 15 bytes in all.
         return CachedStrings[216] ?? Decode(216, 4795, 15);
      }

      public static string GetString217()
      {
         // Reads bytes 4810 through 4828, 19 bytes in all.
         return CachedStrings[217] ?? Decode(217, 4810, 19);
      }

      public static string GetString218()
      {
         // Reads bytes 4829 through 4842, 14 bytes in all.
         return CachedStrings[218] ?? Decode(218, 4829, 14);
      }

      public static string GetString219()
      {
         // Reads bytes 4843 through 4867, 25 bytes in all.
         return CachedStrings[219] ?? Decode(219, 4843, 25);
      }

      public static string GetString220()
      {
         // Reads bytes 4868 through 4902, 35 bytes in all.
         return CachedStrings[220] ?? Decode(220, 4868, 35);
      }

      public static string GetString221()
      {
         // Reads bytes 4903 through 4961, 59 bytes in all.
         return CachedStrings[221] ?? Decode(221, 4903, 59);
      }

      public static string GetString222()
      {
         // Reads bytes 4962 through 5008, 47 bytes in all.
         return CachedStrings[222] ?? Decode(222, 4962, 47);
      }

      public static string GetString223()
      {
         // Reads bytes 5009 through 5038, 30 bytes in all.
         return CachedStrings[223] ?? Decode(223, 5009, 30);
      }

      public static string GetString224()
      {
         // Reads bytes 5039 and 5040, two bytes.
         return CachedStrings[224] ?? Decode(224, 5039, 2);
      }

      public static string GetString225()
      {
         // Reads bytes 5041 through 5076, 36 bytes in all.
         return CachedStrings[225] ?? Decode(225, 5041, 36);
      }

      public static string GetString226()
      {
         // Reads bytes 5077 and 5078, two bytes.
         return CachedStrings[226] ?? Decode(226, 5077, 2);
      }

      public static string GetString227()
      {
         // Reads bytes 5079 through 5119, 41 bytes in all.
         return CachedStrings[227] ?? Decode(227, 5079, 41);
      }

      public static string GetString228()
      {
         // Reads bytes 5120 through 5149, 30 bytes in all.
         return CachedStrings[228] ?? Decode(228, 5120, 30);
      }

      public static string GetString229()
      {
         // Reads bytes 5150 through 5188, 39 bytes in all.
         return CachedStrings[229] ?? Decode(229, 5150, 39);
      }

      public static string GetString230()
      {
         // Reads bytes 5189 through 5216, 28 bytes in all.
         return CachedStrings[230] ?? Decode(230, 5189, 28);
      }

      public static string GetString231()
      {
         // Reads bytes 5217 through 5251, 35 bytes in all.
         return CachedStrings[231] ?? Decode(231, 5217, 35);
      }

      public static string GetString232()
      {
         // Reads bytes 5252 through 5263, 12 bytes in all.
         return CachedStrings[232] ?? Decode(232, 5252, 12);
      }

      public static string GetString233()
      {
         // Reads bytes 5264 and 5265, two bytes.
         return CachedStrings[233] ?? Decode(233, 5264, 2);
      }

      public static string GetString234()
      {
         // Reads bytes 5266 through 5278, 13 bytes in all.
         return CachedStrings[234] ?? Decode(234, 5266, 13);
      }

      public static string GetString235()
      {
         // Reads bytes 5279 through 5338, 60 bytes in all.
         return CachedStrings[235] ?? Decode(235, 5279, 60);
      }

      public static string GetString236()
      {
         // Reads bytes 5339 through 5371, 33 bytes in all.
         return CachedStrings[236] ?? Decode(236, 5339, 33);
      }

      public static string GetString237()
      {
         // Reads bytes 5372 and 5373, two bytes.
         return CachedStrings[237] ?? Decode(237, 5372, 2);
      }

      public static string GetString238()
      {
         // Reads bytes 5374 through 5403, 30 bytes in all.
         return CachedStrings[238] ?? Decode(238, 5374, 30);
      }

      public static string GetString239()
      {
         // Reads bytes 5404 through 5427, 24 bytes in all.
         return CachedStrings[239] ?? Decode(239, 5404, 24);
      }

      public static string GetString240()
      {
         // Reads the single byte at 5428.
         return CachedStrings[240] ?? Decode(240, 5428, 1);
      }

      public static string GetString241()
      {
         // Reads bytes 5429 through 5456, 28 bytes in all.
         return CachedStrings[241] ?? Decode(241, 5429, 28);
      }

      public static string GetString242()
      {
         // Reads bytes 5457 through 5494, 38 bytes in all.
         return CachedStrings[242] ?? Decode(242, 5457, 38);
      }

      public static string GetString243()
      {
         // Reads bytes 5495 through 5512, 18 bytes in all.
         return CachedStrings[243] ?? Decode(243, 5495, 18);
      }

      public static string GetString244()
      {
         // Reads bytes 5513 through 5623, 111 bytes in all.
         return CachedStrings[244] ?? Decode(244, 5513, 111);
      }

      public static string GetString245()
      {
         // Reads bytes 5624 through 5626, 3 bytes in all.
         return CachedStrings[245] ?? Decode(245, 5624, 3);
      }

      public static string GetString246()
      {
         // Reads bytes 5627 through 5644, 18 bytes in all.
         return CachedStrings[246] ?? Decode(246, 5627, 18);
      }

      public static string GetString247()
      {
         // Reads bytes 5645 through 5655, 11 bytes in all.
         return CachedStrings[247] ?? Decode(247, 5645, 11);
      }

      public static string GetString248()
      {
         // Reads bytes 5656 through 5737, 82 bytes in all.
         return CachedStrings[248] ?? Decode(248, 5656, 82);
      }

      public static string GetString249()
      {
         // Reads bytes 5738 through 5753, 16 bytes in all.
         return CachedStrings[249] ?? Decode(249, 5738, 16);
      }

      public static string GetString250()
      {
         // Reads bytes 5754 through 5811, 58 bytes in all.
         return CachedStrings[250] ?? Decode(250, 5754, 58);
      }

      public static string GetString251()
      {
         // Reads bytes 5812 through 5855, 44 bytes in all.
         return CachedStrings[251] ?? Decode(251, 5812, 44);
      }

      public static string GetString252()
      {
         // Reads bytes 5856 through 5941, 86 bytes in all.
         return CachedStrings[252] ?? Decode(252, 5856, 86);
      }

      public static string GetString253()
      {
         // Reads bytes 5942 through 6026, 85 bytes in all.
         return CachedStrings[253] ?? Decode(253, 5942, 85);
      }

      public static string GetString254()
      {
         // Reads bytes 6027 through 6040, 14 bytes in all.
         return CachedStrings[254] ?? Decode(254, 6027, 14);
      }

      public static string GetString255()
      {
         // Reads bytes 6041 through 6077, 37 bytes in all.
         return CachedStrings[255] ?? Decode(255, 6041, 37);
      }

      public static string GetString256()
      {
         // Reads bytes 6078 through 6089, 12 bytes in all.
         return CachedStrings[256] ?? Decode(256, 6078, 12);
      }

      public static string GetString257()
      {
         // Reads bytes 6090 through 6213, 124 bytes in all, the longest span in the table.
         return CachedStrings[257] ?? Decode(257, 6090, 124);
      }

      public static string GetString258()
      {
         // Reads bytes 6214 through 6258, 45 bytes in all.
         return CachedStrings[258] ?? Decode(258, 6214, 45);
      }

      public static string GetString259()
      {
         // Reads bytes 6259 through 6282, 24 bytes in all.
         return CachedStrings[259] ?? Decode(259, 6259, 24);
      }

      public static string GetString260()
      {
         // Reads bytes 6283 through 6332, 50 bytes in all.
         return CachedStrings[260] ?? Decode(260, 6283, 50);
      }

      public static string GetString261()
      {
         // Reads bytes 6333 through 6347, 15 bytes in all.
         return CachedStrings[261] ?? Decode(261, 6333, 15);
      }

      public static string GetString262()
      {
         // Reads bytes 6348 through 6371, 24 bytes in all.
         return CachedStrings[262] ?? Decode(262, 6348, 24);
      }

      public static string GetString263()
      {
         // Reads bytes 6372 through 6376, 5 bytes in all.
         return CachedStrings[263] ?? Decode(263, 6372, 5);
      }

      public static string GetString264()
      {
         // Reads bytes 6377 through 6384, 8 bytes in all.
         return CachedStrings[264] ?? Decode(264, 6377, 8);
      }

      public static string GetString265()
      {
         // Reads bytes 6385 through 6394, 10 bytes in all.
         return CachedStrings[265] ?? Decode(265, 6385, 10);
      }

      public static string GetString266()
      {
         // Reads bytes 6395 through 6404, 10 bytes in all.
         return CachedStrings[266] ?? Decode(266, 6395, 10);
      }

      public static string GetString267()
      {
         // Reads bytes 6405 through 6410, 6 bytes in all.
         return CachedStrings[267] ?? Decode(267, 6405, 6);
      }

      public static string GetString268()
      {
         // Reads bytes 6411 through 6416, 6 bytes in all.
         return CachedStrings[268] ?? Decode(268, 6411, 6);
      }

      public static string GetString269()
      {
         // Reads bytes 6417 through 6424, 8 bytes in all.
         return CachedStrings[269] ?? Decode(269, 6417, 8);
      }

      public static string GetString270()
      {
         // Reads bytes 6425 through 6439, 15 bytes in all.
         return CachedStrings[270] ?? Decode(270, 6425, 15);
      }

      public static string GetString271()
      {
         // Reads bytes 6440 through 6446, 7 bytes in all.
         return CachedStrings[271] ?? Decode(271, 6440, 7);
      }

      public static string GetString272()
      {
         // Reads bytes 6447 through 6461, 15 bytes in all.
         return CachedStrings[272] ?? Decode(272, 6447, 15);
      }

      public static string GetString273()
      {
         // Reads bytes 6462 through 6477, 16 bytes in all.
         return CachedStrings[273] ?? Decode(273, 6462, 16);
      }

      public static string GetString274()
      {
         // Reads bytes 6478 through 6492, 15 bytes in all.
         return CachedStrings[274] ?? Decode(274, 6478, 15);
      }

      public static string GetString275()
      {
         // Reads bytes 6493 through 6503, 11 bytes in all.
         return CachedStrings[275] ?? Decode(275, 6493, 11);
      }

      public static string GetString276()
      {
         // Reads bytes 6504 through 6552, 49 bytes in all.
         return CachedStrings[276] ?? Decode(276, 6504, 49);
      }

      public static string GetString277()
      {
         // Reads bytes 6553 through 6567, 15 bytes in all.
         return CachedStrings[277] ?? Decode(277, 6553, 15);
      }

      public static string GetString278()
      {
         // Reads bytes 6568 through 6575, 8 bytes in all.
         return CachedStrings[278] ?? Decode(278, 6568, 8);
      }

      public static string GetString279()
      {
         // Reads bytes 6576 through 6586, 11 bytes in all.
         return CachedStrings[279] ?? Decode(279, 6576, 11);
      }

      public static string GetString280()
      {
         // Reads bytes 6587 through 6603, 17 bytes in all.
         return CachedStrings[280] ?? Decode(280, 6587, 17);
      }

      public static string GetString281()
      {
         // Reads bytes 6604 through 6631, 28 bytes in all.
         return CachedStrings[281] ?? Decode(281, 6604, 28);
      }

      public static string GetString282()
      {
         // Reads bytes 6632 through 6638, 7 bytes in all.
         return CachedStrings[282] ?? Decode(282, 6632, 7);
      }

      public static string GetString283()
      {
         // Reads bytes 6639 through 6641, 3 bytes in all.
         return CachedStrings[283] ?? Decode(283, 6639, 3);
      }

      public static string GetString284()
      {
         // Reads bytes 6642 through 6647, 6 bytes in all.
         return CachedStrings[284] ?? Decode(284, 6642, 6);
      }

      public static string GetString285()
      {
         // Reads bytes 6648 through 6651, 4 bytes in all.
         return CachedStrings[285] ?? Decode(285, 6648, 4);
      }

      public static string GetString286()
      {
         // Reads bytes 6652 through 6656, 5 bytes in all.
         return CachedStrings[286] ?? Decode(286, 6652, 5);
      }

      public static string GetString287()
      {
         // Reads bytes 6657 through 6664, 8 bytes in all.
         return CachedStrings[287] ?? Decode(287, 6657, 8);
      }

      public static string GetString288()
      {
         // Reads bytes 6665 through 6673, 9 bytes in all.
         return CachedStrings[288] ?? Decode(288, 6665, 9);
      }

      public static string GetString289()
      {
         // Reads bytes 6674 through 6694, 21 bytes in all.
         return CachedStrings[289] ?? Decode(289, 6674, 21);
      }

      public static string GetString290()
      {
         // Reads bytes 6695 through 6719, 25 bytes in all.
         return CachedStrings[290] ?? Decode(290, 6695, 25);
      }

      public static string GetString291()
      {
         // Reads bytes 6720 through 6729, 10 bytes in all.
         return CachedStrings[291] ?? Decode(291, 6720, 10);
      }

      public static string GetString292()
      {
         // Reads bytes 6730 through 6736, 7 bytes in all.
         return CachedStrings[292] ?? Decode(292, 6730, 7);
      }

      public static string GetString293()
      {
         // Reads bytes 6737 and 6738, two bytes.
         return CachedStrings[293] ?? Decode(293, 6737, 2);
      }

      public static string GetString294()
      {
         // Reads bytes 6739 through 6752, 14 bytes in all.
         return CachedStrings[294] ?? Decode(294, 6739, 14);
      }

      public static string GetString295()
      {
         // Reads bytes 6753 through 6762, 10 bytes in all.
         return CachedStrings[295] ?? Decode(295, 6753, 10);
      }

      public static string GetString296()
      {
         // Reads bytes 6763 through 6770, 8 bytes in all.
         return CachedStrings[296] ?? Decode(296, 6763, 8);
      }

      public static string GetString297()
      {
         // Reads bytes 6771 through 6781, 11 bytes in all.
         return CachedStrings[297] ?? Decode(297, 6771, 11);
      }

      public static string GetString298()
      {
         // Reads bytes 6782 through 6790, 9 bytes in all.
         return CachedStrings[298] ?? Decode(298, 6782, 9);
      }

      public static string GetString299()
      {
         // Reads bytes 6791 through 6800, 10 bytes in all.
         return CachedStrings[299] ?? Decode(299, 6791, 10);
      }

      public static string GetString300()
      {
         // Reads bytes 6801 through 6813, 13 bytes in all.
         return CachedStrings[300] ?? Decode(300, 6801, 13);
      }

      public static string GetString301()
      {
         // Reads bytes 6814 through 6831, 18 bytes in all.
         return CachedStrings[301] ?? Decode(301, 6814, 18);
      }

      public static string GetString302()
      {
         // Reads bytes 6832 through 6918, 87 bytes in all.
         return CachedStrings[302] ?? Decode(302, 6832, 87);
      }

      public static string GetString303()
      {
         // Reads bytes 6919 through 6933, 15 bytes in all.
         return CachedStrings[303] ?? Decode(303, 6919, 15);
      }

      public static string GetString304()
      {
         // Reads bytes 6934 through 6947, 14 bytes in all.
         return CachedStrings[304] ?? Decode(304, 6934, 14);
      }

      public static string GetString305()
      {
         // Reads bytes 6948 through 6971, 24 bytes in all.
         return CachedStrings[305] ?? Decode(305, 6948, 24);
      }

      public static string GetString306()
      {
         // Reads bytes 6972 through 6974, 3 bytes in all.
         return CachedStrings[306] ?? Decode(306, 6972, 3);
      }

      public static string GetString307()
      {
         // Reads bytes 6975 through 6982, 8 bytes in all.
         return CachedStrings[307] ?? Decode(307, 6975, 8);
      }

      public static string GetString308()
      {
         // Reads bytes 6983 through 7008, 26 bytes in all.
         return CachedStrings[308] ?? Decode(308, 6983, 26);
      }

      public static string GetString309()
      {
         // Reads bytes 7009 through 7018, 10 bytes in all.
         return CachedStrings[309] ?? Decode(309, 7009, 10);
      }

      public static string GetString310()
      {
         // Reads bytes 7019 through 7030, 12 bytes in all.
         return CachedStrings[310] ?? Decode(310, 7019, 12);
      }

      public static string GetString311()
      {
         // Reads bytes 7031 through 7045, 15 bytes in all.
         return CachedStrings[311] ?? Decode(311, 7031, 15);
      }

      public static string GetString312()
      {
         // Reads bytes 7046 through 7060, 15 bytes in all.
         return CachedStrings[312] ?? Decode(312, 7046, 15);
      }

      public static string GetString313()
      {
         // Reads bytes 7061 through 7070, 10 bytes in all.
         return CachedStrings[313] ?? Decode(313, 7061, 10);
      }

      public static string GetString314()
      {
         // Reads bytes 7071 through 7079, 9 bytes in all.
         return CachedStrings[314] ?? Decode(314, 7071, 9);
      }

      public static string GetString315()
      {
         // Reads bytes 7080 through 7091, 12 bytes in all.
         return CachedStrings[315] ?? Decode(315, 7080, 12);
      }

      public static string GetString316()
      {
         // Reads bytes 7092 through 7099, 8 bytes in all.
         return CachedStrings[316] ?? Decode(316, 7092, 8);
      }

      public static string GetString317()
      {
         // Reads bytes 7100 through 7134, 35 bytes in all.
         return CachedStrings[317] ?? Decode(317, 7100, 35);
      }

      public static string GetString318()
      {
         // Reads bytes 7135 through 7143, 9 bytes in all.
         return CachedStrings[318] ?? Decode(318, 7135, 9);
      }

      public static string GetString319()
      {
         // Reads bytes 7144 through 7157, 14 bytes in all.
         return CachedStrings[319] ?? Decode(319, 7144, 14);
      }

      public static string GetString320()
      {
         // Reads bytes 7158 through 7166, 9 bytes in all.
         return CachedStrings[320] ?? Decode(320, 7158, 9);
      }

      public static string GetString321()
      {
         // Reads bytes 7167 through 7195, 29 bytes in all.
         return CachedStrings[321] ?? Decode(321, 7167, 29);
      }

      public static string GetString322()
      {
         // Reads bytes 7196 through 7218, 23 bytes in all.
         return CachedStrings[322] ?? Decode(322, 7196, 23);
      }

      public static string GetString323()
      {
         // Reads bytes 7219 through 7240, 22 bytes in all.
         return CachedStrings[323] ?? Decode(323, 7219, 22);
      }

      public static string GetString324()
      {
         // Reads bytes 7241 through 7262, 22 bytes in all.
         return CachedStrings[324] ?? Decode(324, 7241, 22);
      }

      public static string GetString325()
      {
         // Reads bytes 7263 through 7265, 3 bytes in all.
         return CachedStrings[325] ?? Decode(325, 7263, 3);
      }

      public static string GetString326()
      {
         // Reads bytes 7266 and 7267, two bytes.
         return CachedStrings[326] ?? Decode(326, 7266, 2);
      }

      public static string GetString327()
      {
         // Reads bytes 7268 through 7272, 5 bytes in all.
         return CachedStrings[327] ?? Decode(327, 7268, 5);
      }

      public static string GetString328()
      {
         // Reads bytes 7273 through 7278, 6 bytes in all.
         return CachedStrings[328] ?? Decode(328, 7273, 6);
      }

      public static string GetString329()
      {
         // Reads bytes 7279 and 7280, two bytes.
         return CachedStrings[329] ?? Decode(329, 7279, 2);
      }

      public static string GetString330()
      {
         // Reads bytes 7281 through 7318, 38 bytes in all.
         return CachedStrings[330] ?? Decode(330, 7281, 38);
      }

      public static string GetString331()
      {
         // Reads bytes 7319 through 7343, 25 bytes in all.
         return CachedStrings[331] ?? Decode(331, 7319, 25);
      }

      public static string GetString332()
      {
         // Reads bytes 7344 through 7398, 55 bytes in all.
         return CachedStrings[332] ?? Decode(332, 7344, 55);
      }

      public static string GetString333()
      {
         // Reads bytes 7399 through 7437, 39 bytes in all.
         return CachedStrings[333] ?? Decode(333, 7399, 39);
      }

      public static string GetString334()
      {
         // Reads bytes 7438 through 7455, 18 bytes in all.
         return CachedStrings[334] ?? Decode(334, 7438, 18);
      }

      public static string GetString335()
      {
         // Reads bytes 7456 through 7485, 30 bytes in all.
         return CachedStrings[335] ?? Decode(335, 7456, 30);
      }

      public static string GetString336()
      {
         // Reads bytes 7486 through 7505, 20 bytes in all.
         return CachedStrings[336] ?? Decode(336, 7486, 20);
      }

      public static string GetString337()
      {
         // Reads bytes 7506 through 7520, 15 bytes in all.
         return CachedStrings[337] ?? Decode(337, 7506, 15);
      }

      public static string GetString338()
      {
         // Reads bytes 7521 through 7542, 22 bytes in all.
         return CachedStrings[338] ?? Decode(338, 7521, 22);
      }

      public static string GetString339()
      {
         // Reads bytes 7543 through 7567, 25 bytes in all.
         return CachedStrings[339] ?? Decode(339, 7543, 25);
      }

      public static string GetString340()
      {
         // Reads bytes 7568 through 7579, 12 bytes in all.
         return CachedStrings[340] ?? Decode(340, 7568, 12);
      }

      public static string GetString341()
      {
         // Reads bytes 7580 through 7593, 14 bytes in all.
         return CachedStrings[341] ?? Decode(341, 7580, 14);
      }

      public static string GetString342()
      {
         // Reads bytes 7594 through 7613, 20 bytes in all.
         return CachedStrings[342] ?? Decode(342, 7594, 20);
      }

      public static string GetString343()
      {
         // Reads bytes 7614 through 7624, 11 bytes in all.
         return CachedStrings[343] ?? Decode(343, 7614, 11);
      }

      public static string GetString344()
      {
         // Reads bytes 7625 through 7632, 8 bytes in all.
         return CachedStrings[344] ?? Decode(344, 7625, 8);
      }

      public static string GetString345()
      {
         // Reads bytes 7633 through 7641, 9 bytes in all.
         return CachedStrings[345] ?? Decode(345, 7633, 9);
      }

      public static string GetString346()
      {
         // Reads bytes 7642 through 7655, 14 bytes in all.
         return CachedStrings[346] ?? Decode(346, 7642, 14);
      }

      public static string GetString347()
      {
         // Reads bytes 7656 through 7663, 8 bytes in all.
         return CachedStrings[347] ?? Decode(347, 7656, 8);
      }

      public static string GetString348()
      {
         // Reads bytes 7664 through 7673, 10 bytes in all.
         return CachedStrings[348] ?? Decode(348, 7664, 10);
      }

      public static string GetString349()
      {
         // Reads bytes 7674 through 7694, 21 bytes in all.
         return CachedStrings[349] ?? Decode(349, 7674, 21);
      }

      public static string GetString350()
      {
         // Reads bytes 7695 through 7711, 17 bytes in all.
         return CachedStrings[350] ?? Decode(350, 7695, 17);
      }

      public static string GetString351()
      {
         // Reads bytes 7712 through 7719, 8 bytes in all.
         return CachedStrings[351] ?? Decode(351, 7712, 8);
      }

      public static string GetString352()
      {
         // Reads bytes 7720 through 7732, 13 bytes in all.
         return CachedStrings[352] ?? Decode(352, 7720, 13);
      }

      public static string GetString353()
      {
         // Reads bytes 7733 through 7743, 11 bytes in all.
         return CachedStrings[353] ?? Decode(353, 7733, 11);
      }

      public static string GetString354()
      {
         // Reads bytes 7744 through 7756, 13 bytes in all.
         return CachedStrings[354] ?? Decode(354, 7744, 13);
      }

      public static string GetString355()
      {
         // Reads bytes 7757 through 7764, 8 bytes in all.
         return CachedStrings[355] ?? Decode(355, 7757, 8);
      }

      public static string GetString356()
      {
         // Reads bytes 7765 through 7780, 16 bytes in all.
         return CachedStrings[356] ?? Decode(356, 7765, 16);
      }

      public static string GetString357()
      {
         // Reads bytes 7781 through 7791, 11 bytes in all.
         return CachedStrings[357] ?? Decode(357, 7781, 11);
      }

      public static string GetString358()
      {
         // Reads bytes 7792 through 7801, 10 bytes in all.
         return CachedStrings[358] ?? Decode(358, 7792, 10);
      }

      public static string GetString359()
      {
         // Reads bytes 7802 through 7815, 14 bytes in all.
         return CachedStrings[359] ?? Decode(359, 7802, 14);
      }

      public static string GetString360()
      {
         // Reads bytes 7816 through 7825, 10 bytes in all.
         return CachedStrings[360] ?? Decode(360, 7816, 10);
      }

      public static string GetString361()
      {
         // Reads bytes 7826 through 7844, 19 bytes in all.
         return CachedStrings[361] ?? Decode(361, 7826, 19);
      }

      public static string GetString362()
      {
         // Reads bytes 7845 through 7856, 12 bytes in all.
         return CachedStrings[362] ?? Decode(362, 7845, 12);
      }

      public static string GetString363()
      {
         // Reads bytes 7857 through 7866, 10 bytes in all.
         return CachedStrings[363] ?? Decode(363, 7857, 10);
      }

      public static string GetString364()
      {
         // Reads bytes 7867 through 7877, 11 bytes in all.
         return CachedStrings[364] ?? Decode(364, 7867, 11);
      }

      public static string GetString365()
      {
         // Reads bytes 7878 through 7887, 10 bytes in all.
         return CachedStrings[365] ?? Decode(365, 7878, 10);
      }

      public static string GetString366()
      {
         // Reads bytes 7888 through 7891, 4 bytes in all.
         return CachedStrings[366] ?? Decode(366, 7888, 4);
      }

      public static string GetString367()
      {
         // Reads bytes 7892 through 7894, 3 bytes in all.
         return CachedStrings[367] ?? Decode(367, 7892, 3);
      }

      public static string GetString368()
      {
         // Reads bytes 7895 through 7897, 3 bytes in all.
         return CachedStrings[368] ?? Decode(368, 7895, 3);
      }

      public static string GetString369()
      {
         // Reads bytes 7898 through 7901, 4 bytes in all.
         return CachedStrings[369] ?? Decode(369, 7898, 4);
      }

      public static string GetString370()
      {
         // Reads bytes 7902 and 7903, two bytes.
         return CachedStrings[370] ?? Decode(370, 7902, 2);
      }

      public static string GetString371()
      {
         // Reads bytes 7904 through 7906, 3 bytes in all.
         return CachedStrings[371] ?? Decode(371, 7904, 3);
      }

      public static string GetString372()
      {
         // Reads bytes 7907 through 7914, 8 bytes in all.
         return CachedStrings[372] ?? Decode(372, 7907, 8);
      }

      public static string GetString373()
      {
         // Reads bytes 7915 through 7927, 13 bytes in all.
         return CachedStrings[373] ?? Decode(373, 7915, 13);
      }

      public static string GetString374()
      {
         // Reads bytes 7928 through 7932, 5 bytes in all.
         return CachedStrings[374] ?? Decode(374, 7928, 5);
      }

      public static string GetString375()
      {
         // Reads bytes 7933 through 7939, 7 bytes in all.
         return CachedStrings[375] ?? Decode(375, 7933, 7);
      }

      public static string GetString376()
      {
         // Reads bytes 7940 through 7953, 14 bytes in all.
         return CachedStrings[376] ?? Decode(376, 7940, 14);
      }

      public static string GetString377()
      {
         // Reads bytes 7954 through 7956, 3 bytes in all.
         return CachedStrings[377] ?? Decode(377, 7954, 3);
      }

      public static string GetString378()
      {
         // Reads bytes 7957 through 7959, 3 bytes in all.
         return CachedStrings[378] ?? Decode(378, 7957, 3);
      }

      public static string GetString379()
      {
         // Reads bytes 7960 through 7971, 12 bytes in all.
         return CachedStrings[379] ?? Decode(379, 7960, 12);
      }

      public static string GetString380()
      {
         // Reads bytes 7972 through 7979, 8 bytes in all.
         return CachedStrings[380] ?? Decode(380, 7972, 8);
      }

      public static string GetString381()
      {
         // Reads bytes 7980 through 7990, 11 bytes in all.
         return CachedStrings[381] ?? Decode(381, 7980, 11);
      }

      public static string GetString382()
      {
         // Reads bytes 7991 through 8003, 13 bytes in all.
         return CachedStrings[382] ?? Decode(382, 7991, 13);
      }

      public static string GetString383()
      {
         // Reads bytes 8004 through 8020, 17 bytes in all.
         return CachedStrings[383] ?? Decode(383, 8004, 17);
      }

      public static string GetString384()
      {
         // Reads bytes 8021 through 8049, 29 bytes in all.
         return CachedStrings[384] ?? Decode(384, 8021, 29);
      }

      public static string GetString385()
      {
         // Reads bytes 8050 through 8077, 28 bytes in all.
         return CachedStrings[385] ?? Decode(385, 8050, 28);
      }

      public static string GetString386()
      {
         // Reads bytes 8078 through 8095, 18 bytes in all.
         return CachedStrings[386] ?? Decode(386, 8078, 18);
      }

      public static string GetString387()
      {
         // Reads bytes 8096 through 8111, 16 bytes in all.
         return CachedStrings[387] ?? Decode(387, 8096, 16);
      }

      public static string GetString388()
      {
         // Reads bytes 8112 through 8122, 11 bytes in all.
         return CachedStrings[388] ?? Decode(388, 8112, 11);
      }

      public static string GetString389()
      {
         // Reads bytes 8123 through 8139, 17 bytes in all.
         return CachedStrings[389] ?? Decode(389, 8123, 17);
      }

      public static string GetString390()
      {
         // Reads bytes 8140 through 8153, 14 bytes in all.
         return CachedStrings[390] ?? Decode(390, 8140, 14);
      }

      public static string GetString391()
      {
         // Reads bytes 8154 through 8180, 27 bytes in all.
         return CachedStrings[391] ?? Decode(391, 8154, 27);
      }

      public static string GetString392()
      {
         // Reads bytes 8181 through 8195, 15 bytes in all.
         return CachedStrings[392] ?? Decode(392, 8181, 15);
      }

      public static string GetString393()
      {
         // Reads bytes 8196 through 8202, 7 bytes in all.
         return CachedStrings[393] ?? Decode(393, 8196, 7);
      }

      public static string GetString394()
      {
         // Reads bytes 8203 through 8209, 7 bytes in all.
         return CachedStrings[394] ?? Decode(394, 8203, 7);
      }

      public static string GetString395()
      {
         // Reads bytes 8210 through 8216, 7 bytes in all.
         return CachedStrings[395] ?? Decode(395, 8210, 7);
      }

      public static string GetString396()
      {
         // Reads bytes 8217 through 8221, 5 bytes in all.
         return CachedStrings[396] ?? Decode(396, 8217, 5);
      }

      public static string GetString397()
      {
         // Reads bytes 8222 through 8226, 5 bytes in all.
         return CachedStrings[397] ?? Decode(397, 8222, 5);
      }

      public static string GetString398()
      {
         // Reads bytes 8227 through 8234, 8 bytes in all.
         return CachedStrings[398] ?? Decode(398, 8227, 8);
      }

      public static string GetString399()
      {
         // Reads bytes 8235 through 8244, 10 bytes in all.
         return CachedStrings[399] ?? Decode(399, 8235, 10);
      }

      public static string GetString400()
      {
         // Reads bytes 8245 through 8255, 11 bytes in all.
         return CachedStrings[400] ?? Decode(400, 8245, 11);
      }

      public static string GetString401()
      {
         // Reads bytes 8256 through 8266, 11 bytes in all.
         return CachedStrings[401] ?? Decode(401, 8256, 11);
      }

      public static string GetString402()
      {
         // Reads bytes 8267 through 8278, 12 bytes in all.
         return CachedStrings[402] ?? Decode(402, 8267, 12);
      }

      public static string GetString403()
      {
         // Reads bytes 8279 through 8289, 11 bytes in all.
         return CachedStrings[403] ?? Decode(403, 8279, 11);
      }

      public static string GetString404()
      {
         // Reads bytes 8290 through 8300, 11 bytes in all.
         return CachedStrings[404] ?? Decode(404, 8290, 11);
      }

      public static string GetString405()
      {
         // Reads bytes 8301 through 8313, 13 bytes in all.
         return CachedStrings[405] ?? Decode(405, 8301, 13);
      }

      public static string GetString406()
      {
         // Reads bytes 8314 through 8329, 16 bytes in all.
         return CachedStrings[406] ?? Decode(406, 8314, 16);
      }

      public static string GetString407()
      {
         // Reads bytes 8330 through 8341, 12 bytes in all.
         return CachedStrings[407] ?? Decode(407, 8330, 12);
      }

      public static string GetString408()
      {
         // Reads bytes 8342 through 8360, 19 bytes in all.
         return CachedStrings[408] ?? Decode(408, 8342, 19);
      }

      public static string GetString409()
      {
         // Reads bytes 8361 through 8369, 9 bytes in all.
         return CachedStrings[409] ?? Decode(409, 8361, 9);
      }

      public static string GetString410()
      {
         // Reads bytes 8370 through 8399, 30 bytes in all.
         return CachedStrings[410] ?? Decode(410, 8370, 30);
      }

      public static string GetString411()
      {
         // Reads bytes 8400 through 8427, 28 bytes in all.
         return CachedStrings[411] ?? Decode(411, 8400, 28);
      }

      public static string GetString412()
      {
         // Reads bytes 8428 through 8431, 4 bytes in all.
         return CachedStrings[412] ?? Decode(412, 8428, 4);
      }

      public static string GetString413()
      {
         // Reads bytes 8432 through 8437, 6 bytes in all.
         return CachedStrings[413] ?? Decode(413, 8432, 6);
      }

      public static string GetString414()
      {
         // Reads bytes 8438 through 8470, 33 bytes in all.
         return CachedStrings[414] ?? Decode(414, 8438, 33);
      }

      public static string GetString415()
      {
         // Reads bytes 8471 through 8508, 38 bytes in all.
         return CachedStrings[415] ?? Decode(415, 8471, 38);
      }

      public static string GetString416()
      {
         // Reads bytes 8509 through 8522, 14 bytes in all.
         return CachedStrings[416] ?? Decode(416, 8509, 14);
      }

      public static string GetString417()
      {
         // Reads bytes 8523 through 8534, 12 bytes in all.
         return CachedStrings[417] ?? Decode(417, 8523, 12);
      }

      public static string GetString418()
      {
         // Reads bytes 8535 through 8560, 26 bytes in all.
         return CachedStrings[418] ?? Decode(418, 8535, 26);
      }

      public static string GetString419()
      {
         // Reads bytes 8561 through 8564, 4 bytes in all.
         return CachedStrings[419] ?? Decode(419, 8561, 4);
      }

      public static string GetString420()
      {
         // Reads bytes 8565 through 8579, 15 bytes in all.
         return CachedStrings[420] ?? Decode(420, 8565, 15);
      }

      public static string GetString421()
      {
         // Reads bytes 8580 and 8581, two bytes.
         return CachedStrings[421] ?? Decode(421, 8580, 2);
      }

      public static string GetString422()
      {
         // Reads bytes 8582 and 8583, two bytes.
         return CachedStrings[422] ?? Decode(422, 8582, 2);
      }

      public static string GetString423()
      {
         // Reads bytes 8584 through 8591, 8 bytes in all.
         return CachedStrings[423] ?? Decode(423, 8584, 8);
      }

      public static string GetString424()
      {
         // Reads bytes 8592 through 8607, 16 bytes in all.
         return CachedStrings[424] ?? Decode(424, 8592, 16);
      }

      public static string GetString425()
      {
         // Reads bytes 8608 through 8616, 9 bytes in all.
         return CachedStrings[425] ?? Decode(425, 8608, 9);
      }

      public static string GetString426()
      {
         // Reads bytes 8617 through 8628, 12 bytes in all.
         return CachedStrings[426] ?? Decode(426, 8617, 12);
      }

      public static string GetString427()
      {
         // Reads bytes 8629 through 8641, 13 bytes in all.
         return CachedStrings[427] ?? Decode(427, 8629, 13);
      }

      public static string GetString428()
      {
         // Reads bytes 8642 through 8653, 12 bytes in all.
         return CachedStrings[428] ?? Decode(428, 8642, 12);
      }

      public static string GetString429()
      {
         // Reads bytes 8654 through 8667, 14 bytes in all.
         return CachedStrings[429] ?? Decode(429, 8654, 14);
      }

      public static string GetString430()
      {
         // Reads bytes 8668 through 8689, 22 bytes in all.
         return CachedStrings[430] ?? Decode(430, 8668, 22);
      }

      public static string GetString431()
      {
         // Reads bytes 8690 through 8733, 44 bytes in all.
         return CachedStrings[431] ?? Decode(431, 8690, 44);
      }

      public static string GetString432()
      {
         // Reads bytes 8734 through 8777, 44 bytes in all. This is the last slot, so EncodedBytes
         // must hold at least 8778 bytes or this call throws.
         return CachedStrings[432] ?? Decode(432, 8734, 44);
      }

      /// <summary>
      /// The runtime runs this once, before the first access to any static member, so every
      /// accessor sees an allocated cache and decoded bytes. The order inside matters. The cache
      /// must exist before any accessor reads it, and the XOR loop must run exactly once, because
      /// running it again would turn the bytes back into their encoded form.
      /// </summary>
      static StringTable()
      {
         // Allocates 433 slots to match the accessor indexes 0 through 432. Every slot starts
         // null, which is what makes the first call to each accessor go through Decode.
         CachedStrings = new string[433];
         // The literal is still encoded here, so none of the spans read as UTF-8 text until the
         // loop below has rewritten every byte.
         EncodedBytes
         = new byte[]
         {249, 219, 193, 199, 142, 236, 195, 195, 214, 209, 207, 205, 134, 233,
         203, 209, 154, 250, 200, 201, 210, 214, 223, 220, 208, 223, 213, 145,
         84, 55, 32, 149, 196, 221, 197, 236, 174, 235, 254, 228, 244, 230, 243,
         161, 238, 230, 242, 224, 186, 245, 247, 185, 237, 239, 245, 243, 246,
         255, 245, 191, 197, 231, 253, 251, 202, 168, 135, 135, 154, 157, 131,
         129, 194, 173, 143, 149, 198, 166, 148, 149, 150, 146, 155, 152, 156,
         147, 153, 221, 16, 115, 100, 209, 144, 155, 149, 134, 162, 235, 165,
         172, 170, 166, 173, 237, 170, 162, 179, 225, 168, 168, 228, 182, 170,
         178, 182, 189, 178, 186, 242, 147, 189, 167, 240, 176, 246, 179, 189,
         167, 79, 72, 92, 69, 87, 15, 77, 89, 86, 66, 67, 73, 67, 67, 4, 85, 82,
         66, 75, 80, 93, 94, 80, 29, 86, 65, 89, 71, 83, 23, 28, 67, 99, 121,
         124, 124, 111, 99, 32, 45, 81, 119, 111, 115, 103, 96, 97, 37, 73, 107,
         121, 122, 123, 108, 60, 114, 96, 51, 126, 116, 98, 96, 123, 103, 1, 75,
         12, 0, 29, 4, 69, 67, 45, 19, 20, 8, 5, 6, 8, 74, 59, 47, 57, 41, 55,
         95, 24, 24, 4, 26, 19, 20, 86, 149, 244, 225, 106, 37, 39, 61, 110, 46,
         108, 37, 35, 49, 36, 97, 34, 46, 55, 46, 116, 9, 25, 16, 26, 127, 61,
         47, 32, 50, 41, 113, 126, 51, 38, 60, 220, 206, 219, 137, 205, 192, 193,
         207, 203, 205, 197, 197, 134, 197, 221, 133, 206, 211, 221, 153, 221,
         208, 210, 201, 192, 220, 220, 221, 211, 197, 157, 153, 170, 229, 231,
         253, 174, 238, 172, 254, 235, 237, 231, 237, 227, 167, 224, 247, 243,
         237, 253, 185, 124, 31, 8, 189, 225, 227, 249, 255, 182, 244, 251, 251,
         158, 153, 135, 133, 206, 152, 131, 159, 137, 144, 192, 142, 136, 199,
         151, 140, 148, 156, 148, 156, 222, 155, 142, 148, 132, 150, 131, 209,
         153, 153, 152, 140, 228, 152, 184, 160, 160, 239, 175, 162, 172, 183,
         178, 174, 170, 231, 173, 182, 250, 180, 182, 181, 167, 255, 189, 171,
         179, 186, 188, 176, 180, 187, 177, 245, 76, 68, 90, 9, 93, 90, 92, 93,
         77, 81, 84, 68, 66, 7, 86, 74, 78, 90, 76, 80, 81, 81, 93, 81, 18, 87,
         66, 88, 64, 82, 71, 27, 42, 95, 96, 96, 125, 47, 104, 127, 107, 117,
         101, 33, 116, 98, 116, 106, 104, 111, 107, 57, 109, 112, 112, 116, 118,
         62, 99, 101, 119, 99, 113, 53, 7, 14, 12, 0, 15, 65, 62, 8, 15, 12, 22,
         0, 4, 11, 1, 72, 23, 30, 28, 16, 31, 95, 24, 24, 4, 26, 19, 20, 86, 95,
         18, 25, 43, 56, 32, 105, 42, 61, 37, 59, 39, 99, 47, 51, 102, 36, 37,
         55, 62, 123, 42, 60, 63, 59, 57, 47, 123, 115, 178, 209, 194, 119, 58,
         58, 138, 216, 216, 192, 192, 203, 192, 200, 140, 244, 201, 207, 194,
         200, 211, 214, 154, 200, 193, 202, 202, 218, 209, 157, 214, 218, 195,
         218, 150, 85, 52, 33, 170, 248, 248, 224, 224, 162, 232, 226, 245, 237,
         160, 232, 245, 167, 224, 236, 233, 250, 250, 245, 251, 251, 188, 233,
         253, 179, 224, 227, 249, 227, 241, 246, 158, 203, 156, 129, 139, 207,
         158, 152, 140, 141, 137, 143, 129, 199, 151, 156, 137, 143, 157, 148,
         208, 187, 142, 148, 132, 150, 208, 149, 153, 146, 135, 213, 164, 164,
         188, 233, 188, 170, 188, 162, 176, 183, 224, 181, 174, 162, 228, 132,
         142, 154, 248, 137, 177, 168, 185, 175, 242, 158, 177, 191, 183, 176,
         177, 184, 79, 69, 92, 9, 72, 74, 77, 89, 87, 81, 69, 1, 85, 66, 80, 11,
         126, 82, 74, 92, 93, 75, 28, 110, 115, 103, 113, 30, 119, 99, 117, 15,
         42, 74, 92, 72, 46, 92, 88, 76, 76, 71, 66, 88, 38, 78, 73, 72, 95, 95,
         81, 88, 74, 90, 60, 50, 50, 90, 84, 93, 83, 55, 93, 88, 39, 46, 44, 32,
         47, 59, 41, 67, 47, 6, 4, 8, 7, 71, 16, 28, 10, 30, 88, 23, 17, 11, 92,
         15, 23, 3, 31, 3, 2, 18, 16, 85, 40, 50, 104, 30, 39, 33, 40, 34, 53,
         48, 123, 97, 39, 103, 52, 55, 53, 57, 61, 121, 41, 54, 48, 49, 114, 33,
         53, 48, 50, 119, 32, 61, 207, 139, 204, 219, 199, 217, 201, 138, 209,
         131, 210, 206, 210, 198, 208, 204, 213, 213, 152, 203, 223, 203, 217,
         147, 231, 224, 242, 139, 150, 211, 209, 197, 239, 229, 236, 250, 174,
         224, 226, 173, 246, 235, 229, 161, 211, 212, 198, 168, 238, 244, 181,
         202, 223, 203, 221, 189, 240, 225, 249, 245, 241, 242, 186, 181, 190,
         153, 145, 201, 189, 159, 133, 131, 194, 167, 143, 150, 136, 199, 144,
         138, 218, 157, 145, 151, 154, 223, 147, 136, 134, 221, 163, 176, 165,
         216, 167, 182, 153, 130, 242, 233, 170, 170, 188, 168, 172, 167, 179,
         225, 169, 169, 228, 177, 178, 190, 248, 186, 177, 177, 168, 175, 189,
         191, 188, 180, 164, 247, 252, 134, 105, 120, 97, 9, 125, 123, 109, 127,
         118, 3, 115, 117, 105, 119, 4, 112, 116, 114, 108, 16, 16, 109, 125,
         116, 118, 30, 93, 94, 82, 82, 20, 86, 101, 101, 124, 123, 97, 99, 96,
         104, 112, 57, 32, 118, 105, 117, 111, 118, 58, 114, 126, 57, 106, 119,
         121, 61, 118, 97, 121, 103, 115, 101, 52, 101, 11, 24, 27, 12, 29, 79,
         45, 57, 35, 67, 72, 50, 39, 51, 37, 76, 90, 20, 10, 89, 45, 60, 47, 52,
         82, 91, 35, 48, 37, 94, 84, 22, 37, 38, 37, 40, 32, 43, 63, 109, 54,
         44, 96, 53, 46, 34, 100, 33, 40, 50, 46, 60, 112, 22, 50, 41, 55, 33,
         54, 48, 53, 50, 116, 111, 138, 197, 199, 137, 197, 193, 195, 218, 204,
         131, 211, 209, 207, 201, 137, 198, 213, 213, 204, 203, 209, 211, 156,
         205, 211, 199, 216, 138, 150, 214, 148, 197, 248, 228, 234, 236, 174,
         248, 229, 225, 238, 163, 244, 243, 255, 169, 202, 234, 238, 187, 203,
         236, 238, 239, 243, 239, 230, 246, 244, 177, 244, 238, 180, 214, 133,
         133, 156, 155, 129, 131, 128, 136, 144, 195, 207, 193, 164, 149, 141,
         129, 157, 158, 216, 27, 126, 107, 220, 147, 157, 211, 147, 158, 155,
         154, 149, 155, 174, 235, 184, 168, 186, 167, 236, 191, 167, 162, 163,
         169, 163, 163, 228, 177, 178, 190, 248, 189, 172, 182, 170, 184, 252,
         144, 191, 188, 187, 182, 186, 177, 10, 91, 73, 93, 70, 15, 74, 66, 87,
         77, 68, 1, 14, 14, 4, 71, 79, 79, 24, 77, 86, 90, 28, 89, 64, 90, 70,
         84, 17, 68, 20, 88, 111, 111, 97, 104, 46, 123, 117, 125, 103, 35, 105,
         114, 38, 114, 106, 110, 116, 116, 111, 119, 48, 63, 95, 114, 124, 117,
         121, 99, 123, 55, 125, 97, 74, 2, 27, 73, 15, 79, 4, 12, 16, 7, 64, 5,
         15, 20, 15, 69, 24, 30, 30, 22, 12, 26, 92, 14, 2, 26, 30, 31, 31, 25,
         19, 85, 46, 36, 63, 39, 96, 12, 35, 32, 47, 34, 46, 37, 102, 55, 37,
         49, 50, 97, 120, 121, 118, 47, 51, 42, 55, 33, 112, 34, 34, 54, 32, 48,
         138, 200, 201, 199, 192, 192, 216, 141, 192, 198, 128, 211, 195, 198,
         192, 133, 213, 213, 152, 205, 214, 214, 207, 157, 194, 210, 196, 217,
         159, 151, 248, 250, 205, 194, 203, 200, 194, 175, 218, 194, 206, 214,
         205, 196, 208, 206, 214, 209, 207, 218, 212, 185, 218, 214, 207, 214,
         196, 220, 220, 178, 219, 210, 211, 212, 184, 170, 161, 173, 189, 170,
         190, 187, 167, 177, 161, 168, 162, 181, 165, 172, 190, 173, 183, 181,
         171, 178, 185, 188, 160, 161, 177, 168, 152, 152, 128, 213, 184, 174,
         169, 173, 146, 173, 156, 136, 144, 128, 156, 163, 186, 155, 166, 136,
         136, 226, 132, 189, 165, 236, 161, 240, 255, 160, 160, 184, 184, 250,
         176, 186, 93, 69, 5, 4, 93, 95, 69, 67, 15, 86, 80, 12, 11, 79, 65, 73,
         74, 20, 7, 20, 86, 106, 79, 88, 18, 86, 89, 69, 94, 82, 70, 21, 39, 38,
         123, 121, 103, 97, 33, 105, 109, 116, 110, 33, 105, 117, 36, 40, 55,
         104, 104, 112, 112, 50, 105, 109, 62, 51, 126, 126, 98, 55, 118, 122,
         30, 3, 70, 68, 67, 9, 3, 31, 1, 6, 46, 0, 11, 2, 68, 4, 14, 91, 20, 28,
         31, 12, 8, 93, 29, 29, 21, 81, 18, 5, 29, 3, 47, 103, 104, 44, 96, 40,
         98, 109, 111, 110, 51, 49, 47, 41, 105, 33, 53, 44, 54, 121, 24, 101,
         102, 1, 14, 125, 12, 1, 62, 46, 39, 60, 201, 202, 196, 237, 220, 198,
         218, 200, 242, 231, 211, 196, 212, 206, 197, 201, 154, 153, 154, 153,
         215, 204, 156, 207, 215, 195, 223, 195, 194, 210, 208, 149, 232, 242,
         168, 169, 234, 253, 229, 251, 231, 240, 160, 169, 170, 167, 173, 190,
         186, 245, 249, 244, 251, 191, 232, 245, 247, 179, 244, 227, 255, 225,
         241, 181, 136, 146, 200, 133, 139, 155, 152, 136, 144, 195, 143, 147,
         198, 183, 140, 156, 137, 146, 155, 152, 146, 187, 142, 148, 132, 150,
         208, 159, 131, 154, 150, 144, 184, 235, 161, 167, 189, 187, 169, 172,
         166, 173, 175, 225, 162, 181, 173, 179, 191, 251, 181, 184, 170, 188,
         180, 184, 161, 243, 242, 243, 248, 247, 144, 167, 67, 93, 77, 90, 14,
         73, 67, 88, 76, 71, 26, 1, 29, 7, 74, 74, 84, 94, 123, 86, 83, 82, 93,
         83, 86, 127, 89, 95, 83, 101, 81, 68, 127, 110, 123, 125, 46, 116, 44,
         66, 114, 102, 114, 96, 114, 110, 107, 107, 58, 38, 56, 53, 62, 75, 125,
         111, 117, 118, 100, 98, 54, 42, 52, 57, 74, 45, 7, 27, 13, 10, 76, 80,
         66, 79, 64, 41, 3, 11, 20, 69, 71, 91, 84, 89, 59, 13, 14, 18, 0, 83,
         77, 81, 37, 28, 29, 5, 58, 46, 44, 105, 116, 111, 27, 36, 44, 112, 114,
         97, 35, 53, 54, 42, 40, 123, 4, 5, 112, 3, 12, 53, 43, 32, 57, 50, 55,
         59, 16, 39, 195, 221, 205, 232, 250, 238, 226, 251, 239, 198, 227, 155,
         250, 241, 203, 201, 207, 214, 221, 153, 219, 209, 201, 208, 215, 193,
         209, 197, 223, 216, 218, 149, 236, 234, 225, 229, 235, 235, 172, 165,
         213, 234, 238, 178, 180, 167, 225, 247, 232, 244, 234, 185, 183, 164,
         188, 249, 224, 250, 230, 244, 182, 251, 241, 225, 158, 142, 154, 154,
         206, 129, 131, 153, 194, 144, 136, 142, 145, 137, 202, 182, 159, 143,
         141, 137, 186, 150, 187, 152, 134, 176, 156, 144, 133, 132, 176, 144,
         188, 184, 232, 175, 175, 166, 160, 168, 166, 227, 232, 150, 175, 169,
         247, 247, 250, 190, 170, 171, 177, 173, 252, 244, 252, 134, 190, 186,
         184, 184, 163, 187, 122, 89, 71, 75, 66, 74, 65, 13, 10, 64, 79, 69,
         67, 7, 13, 107, 85, 79, 24, 74, 74, 94, 78, 73, 87, 87, 99, 69, 87, 69,
         64, 80, 110, 62, 59, 111, 59, 57, 63, 61, 53, 46, 98, 55, 100, 97, 41,
         52, 43, 127, 40, 52, 39, 43, 122, 47, 63, 35, 32, 112, 38, 116, 45, 36,
         15, 13, 10, 81, 12, 56, 40, 46, 53, 6, 19, 21, 3, 21, 10, 69, 62, 18,
         31, 16, 10, 30, 16, 42, 54, 32, 36, 34, 19, 22, 19, 20, 62, 46, 27, 12,
         15, 8, 13, 25, 7, 23, 15, 18, 14, 14, 6, 4, 14, 52, 43, 49, 55, 61, 61,
         21, 21, 0, 4, 25, 31, 3, 21, 22, 226, 226, 224, 192, 218, 206, 207,
         197, 203, 235, 228, 242, 238, 227, 240, 237, 238, 232, 235, 248, 243,
         236, 233, 243, 245, 224, 209, 220, 197, 194, 218, 210, 199, 202, 208,
         221, 193, 221, 193, 236, 250, 247, 239, 243, 192, 210, 206, 204, 206,
         200, 205, 223, 235, 245, 245, 233, 225, 230, 221, 217, 192, 218, 220,
         194, 167, 163, 178, 170, 186, 172, 158, 152, 129, 138, 129, 141, 173,
         174, 170, 162, 169, 175, 183, 183, 181, 150, 146, 154, 129, 135, 159,
         159, 191, 185, 160, 176, 134, 130, 166, 189, 171, 163, 159, 140, 140,
         135, 137, 146, 141, 148, 165, 171, 158, 178, 171, 178, 144, 176, 168,
         253, 160, 182, 177, 181, 246, 174, 177, 161, 102, 74, 91, 93, 14, 93,
         73, 76, 70, 74, 78, 70, 6, 15, 13, 5, 83, 72, 24, 86, 82, 91, 89, 79,
         18, 71, 88, 80, 88, 23, 4, 21, 121, 74, 107, 106, 107, 124, 127, 45,
         70, 102, 110, 104, 99, 99, 69, 97, 119, 114, 118, 112, 109, 107, 110,
         124, 102, 124, 98, 49, 102, 101, 125, 99, 3, 7, 13, 14, 11, 28, 76, 12,
         16, 6, 64, 19, 3, 22, 17, 12, 8, 30, 28, 89, 10, 16, 92, 30, 29, 30,
         29, 4, 24, 30, 23, 20, 62, 46, 104, 62, 39, 59, 36, 109, 54, 43, 41,
         50, 102, 52, 48, 42, 40, 58, 63, 60, 126, 59, 57, 43, 59, 48, 53, 127,
         19, 5, 6, 26, 248, 244, 233, 234, 237, 234, 255, 254, 253, 231, 229,
         239, 239, 226, 224, 234, 202, 222, 202, 216, 202, 214, 211, 211, 146,
         253, 223, 197, 150, 228, 193, 197, 250, 228, 250, 253, 235, 235, 216,
         229, 231, 163, 243, 245, 233, 245, 229, 226, 255, 187, 252, 235, 247,
         233, 249, 239, 178, 245, 255, 227, 182, 227, 252, 252, 153, 203, 140,
         140, 152, 134, 143, 136, 194, 135, 143, 132, 149, 199, 138, 138, 142,
         219, 153, 154, 157, 154, 140, 137, 210, 135, 152, 152, 133, 215, 151,
         154, 167, 166, 169, 167, 170, 239, 188, 172, 182, 171, 238, 132, 148,
         149, 139, 151, 133, 146, 150, 143, 159, 147, 149, 153, 141, 149, 133,
         159, 149, 131, 157, 154, 100, 127, 64, 76, 14, 92, 88, 66, 80, 66, 71,
         68, 6, 67, 86, 76, 76, 94, 74, 25, 88, 80, 78, 29, 70, 91, 89, 66, 22,
         83, 81, 67, 99, 104, 109, 41, 106, 96, 105, 126, 34, 109, 111, 117, 38,
         116, 113, 117, 106, 116, 106, 109, 62, 107, 116, 116, 97, 51, 98, 116,
         103, 98, 113, 102, 30, 69, 45, 59, 60, 32, 62, 50, 44, 44, 52, 62, 53,
         50, 52, 53, 53, 41, 44, 60, 58, 60, 19, 19, 6, 1, 31, 29, 26, 18, 6,
         85, 24, 46, 34, 44, 45, 59, 41, 41, 98, 0, 47, 44, 43, 38, 42, 33, 14,
         51, 61, 121, 45, 43, 51, 47, 51, 52, 53, 113, 50, 37, 61, 35, 207, 217,
         136, 219, 203, 197, 201, 206, 214, 198, 196, 129, 210, 207, 193, 133,
         200, 222, 201, 204, 219, 204, 200, 157, 212, 220, 194, 220, 215, 195,
         154, 240, 216, 217, 199, 219, 209, 198, 194, 219, 195, 207, 201, 197,
         217, 215, 197, 215, 219, 214, 221, 205, 219, 205, 216, 248, 228, 250,
         243, 244, 182, 217, 251, 225, 202, 185, 141, 136, 138, 150, 184, 133,
         135, 195, 132, 147, 143, 145, 129, 197, 147, 136, 216, 151, 145, 139,
         220, 143, 151, 146, 148, 136, 216, 215, 189, 129, 234, 166, 169, 176,
         238, 188, 184, 164, 174, 175, 224, 163, 163, 231, 183, 177, 187, 169,
         172, 176, 176, 184, 240, 253, 189, 161, 240, 185, 183, 161, 177, 245,
         68, 68, 8, 68, 75, 75, 69, 88, 79, 13, 101, 115, 116, 104, 118, 122,
         116, 116, 108, 102, 108, 122, 125, 121, 107, 119, 85, 71, 95, 84, 81,
         21, 72, 126, 123, 112, 90, 103, 105, 45, 102, 113, 105, 119, 99, 39,
         109, 118, 58, 121, 109, 106, 103, 49, 60, 74, 115, 122, 100, 49, 112,
         120, 102, 53, 9, 30, 26, 27, 11, 1, 24, 77, 3, 0, 20, 8, 16, 14, 16,
         28, 90, 15, 23, 89, 24, 22, 18, 20, 1, 27, 80, 16, 24, 19, 84, 1, 56,
         50, 104, 40, 41, 46, 37, 35, 108, 6, 18, 19, 9, 21, 27, 7, 15, 8, 1,
         24, 48, 48, 40, 53, 55, 33, 112, 33, 36, 56, 51, 39, 203, 198, 136,
         193, 207, 220, 140, 217, 202, 198, 128, 197, 212, 206, 210, 192, 154,
         212, 200, 220, 208, 159, 217, 197, 209, 223, 197, 194, 223, 193, 209,
         217, 243, 165, 205, 219, 220, 192, 222, 210, 209, 203, 193, 211, 207,
         201, 195, 218, 204, 210, 215, 213, 223, 203, 213, 210, 220, 215, 245,
         231, 255, 244, 241, 181, 174, 130, 155, 138, 129, 129, 130, 136, 129,
         151, 133, 133, 178, 143, 129, 197, 158, 137, 145, 143, 155, 223, 149,
         142, 210, 157, 159, 209, 154, 152, 154, 146, 175, 185, 232, 185, 188,
         170, 191, 168, 172, 183, 238, 225, 148, 162, 162, 183, 191, 168, 176,
         249, 170, 183, 185, 253, 182, 161, 185, 167, 179, 247, 184, 188, 89,
         95, 6, 108, 124, 125, 99, 127, 125, 115, 97, 117, 110, 120, 106, 106,
         110, 100, 126, 118, 107, 113, 120, 120, 96, 97, 127, 99, 105, 113, 125,
         121, 79, 84, 70, 70, 90, 80, 74, 66, 87, 77, 68, 68, 84, 85, 75, 87,
         69, 95, 93, 79, 65, 81, 83, 73, 77, 86, 72, 88, 69, 67, 64, 125, 15,
         75, 12, 27, 7, 25, 9, 77, 11, 16, 64, 15, 9, 71, 8, 10, 20, 28, 29, 11,
         94, 28, 19, 19, 28, 22, 19, 5, 19, 19, 90, 85, 24, 46, 46, 59, 43, 60,
         36, 109, 54, 43, 37, 97, 34, 53, 45, 51, 63, 123, 52, 48, 45, 43, 114,
         24, 0, 1, 31, 3, 9, 19, 17, 3, 227, 232, 237, 246, 224, 224, 248, 242,
         225, 236, 238, 239, 227, 228, 240, 224, 254, 239, 209, 212, 219, 208,
         201, 201, 230, 219, 213, 145, 210, 197, 221, 195, 239, 171, 236, 224,
         234, 175, 226, 226, 246, 163, 227, 238, 235, 247, 232, 224, 238, 254,
         184, 237, 246, 250, 188, 254, 253, 254, 253, 240, 248, 243, 180, 252,
         132, 203, 156, 128, 131, 138, 194, 168, 176, 177, 175, 179, 185, 180,
         161, 168, 165, 175, 177, 180, 187, 176, 169, 169, 183, 161, 162, 190,
         164, 168, 160, 188, 135, 142, 135, 156, 154, 139, 169, 187, 171, 160,
         165, 225, 143, 232, 139, 229, 159, 169, 170, 182, 172, 139, 180, 184,
         242, 183, 181, 167, 191, 180, 177, 245, 88, 78, 88, 70, 92, 91, 73, 73,
         2, 66, 78, 1, 111, 8, 107, 5, 95, 73, 74, 86, 76, 31, 75, 85, 91, 95,
         85, 17, 70, 69, 91, 86, 111, 120, 123, 96, 96, 104, 44, 121, 106, 102,
         32, 98, 105, 106, 105, 100, 116, 127, 54, 92, 76, 77, 83, 79, 77, 90,
         95, 78, 82, 82, 66, 92, 41, 46, 44, 12, 24, 6, 15, 8, 66, 38, 18, 19,
         9, 21, 48, 13, 31, 91, 28, 28, 8, 22, 31, 24, 82, 26, 3, 81, 24, 24, 0,
         85, 44, 62, 38, 42, 58, 38, 35, 35, 43, 45, 39, 97, 37, 40, 54, 55, 63,
         56, 44, 53, 39, 113, 25, 15, 0, 28, 2, 14, 17, 18, 26, 10, 236, 234,
         225, 229, 251, 253, 233, 249, 202, 198, 128, 197, 212, 206, 210, 192,
         200, 155, 202, 220, 212, 218, 223, 201, 215, 215, 144, 197, 222, 210,
         148, 214, 229, 230, 229, 232, 224, 235, 172, 239, 247, 229, 230, 228,
         244, 169, 193, 215, 200, 212, 202, 198, 215, 209, 202, 220, 222, 218,
         212, 206, 195, 196, 209, 199, 181, 169, 189, 175, 168, 170, 190, 184,
         140, 136, 142, 142, 145, 137, 196, 182, 142, 148, 138, 152, 153, 154,
         220, 184, 128, 129, 159, 131, 161, 158, 154, 145, 165, 188, 187, 233,
         188, 170, 184, 184, 176, 173, 165, 165, 230, 166, 170, 229, 175, 181,
         189, 161, 174, 186, 191, 169, 183, 183, 240, 180, 164, 165, 187, 167,
         10, 77, 71, 91, 14, 91, 68, 68, 81, 3, 83, 85, 73, 85, 69, 66, 95, 27,
         74, 92, 79, 74, 89, 78, 70, 29, 126, 94, 66, 23, 103, 64, 122, 123,
         103, 123, 122, 106, 104, 45, 96, 122, 32, 66, 105, 105, 112, 119, 117,
         119, 116, 124, 108, 63, 51, 61, 80, 97, 121, 117, 113, 114, 64, 125, 3,
         24, 72, 13, 28, 6, 26, 8, 69, 16, 64, 2, 9, 9, 16, 23, 21, 23, 20, 28,
         12, 95, 19, 15, 82, 38, 35, 51, 86, 21, 6, 28, 46, 44, 45, 105, 42, 32,
         41, 62, 98, 45, 47, 53, 102, 55, 37, 54, 41, 123, 44, 49, 59, 127, 47,
         45, 59, 61, 125, 50, 57, 57, 32, 39, 197, 199, 136, 202, 193, 194, 193,
         204, 204, 199, 128, 213, 206, 213, 203, 208, 221, 211, 152, 205, 209,
         159, 200, 213, 215, 147, 212, 195, 223, 193, 209, 155, 222, 249, 233,
         231, 253, 255, 227, 255, 246, 185, 160, 197, 244, 238, 242, 224, 186,
         201, 253, 243, 251, 252, 232, 248, 246, 179, 211, 254, 251, 250, 245,
         251, 142, 191, 128, 140, 206, 139, 158, 132, 148, 134, 192, 128, 132,
         136, 150, 145, 159, 159, 216, 141, 150, 154, 220, 158, 157, 158, 157,
         144, 152, 147, 212, 221, 139, 159, 137, 233, 143, 141, 158, 153, 235,
         237, 224, 136, 178, 231, 169, 164, 163, 251, 182, 182, 170, 255, 175,
         168, 162, 163, 191, 163, 162, 247, 160, 189, 67, 88, 8, 89, 65, 88, 73,
         95, 2, 64, 79, 76, 75, 70, 74, 65, 20, 122, 108, 120, 30, 123, 78, 84,
         68, 86, 16, 99, 83, 71, 91, 71, 126, 110, 108, 41, 75, 125, 126, 98,
         112, 87, 104, 100, 38, 99, 118, 108, 108, 126, 56, 122, 113, 114, 108,
         113, 119, 103, 117, 117, 54, 99, 124, 112, 74, 8, 7, 4, 3, 14, 2, 9,
         66, 20, 9, 21, 14, 71, 5, 11, 90, 30, 10, 11, 17, 13, 92, 14, 6, 18, 4,
         4, 5, 89, 32, 29, 47, 107, 44, 59, 39, 57, 41, 109, 48, 38, 48, 46, 52,
         51, 33, 33, 122, 50, 44, 121, 55, 44, 124, 51, 61, 39, 112, 35, 51, 54,
         48, 44, 132, 255, 192, 204, 142, 204, 195, 195, 214, 209, 207, 205, 202,
         194, 214, 133, 213, 201, 152, 219, 204, 214, 216, 218, 215, 147, 194,
         212, 194, 194, 198, 219, 239, 239, 168, 232, 224, 175, 233, 255, 240,
         236, 242, 161, 224, 232, 246, 165, 238, 243, 241, 234, 190, 252, 243,
         240, 255, 242, 254, 245, 184, 195, 252, 240, 202, 136, 135, 132, 131,
         142, 130, 137, 194, 148, 129, 146, 198, 137, 139, 145, 218, 154, 155,
         154, 155, 143, 136, 152, 150, 221, 158, 158, 214, 132, 145, 155, 185,
         174, 232, 173, 175, 187, 173, 154, 171, 173, 164, 174, 177, 180, 228,
         128, 168, 169, 183, 171, 228, 255, 165, 164, 171, 170, 253, 156, 155,
         250, 176, 177, 10, 99, 96, 19, 67, 66, 22, 94, 81, 3, 194, 161, 178, 7,
         4, 126, 103, 119, 87, 94, 123, 81, 72, 79, 75, 114, 68, 17, 11, 23, 24,
         21, 78, 121, 97, 127, 107, 47, 49, 45, 46, 35, 79, 113, 99, 117, 101,
         113, 115, 116, 118, 57, 35, 63, 48, 61, 64, 118, 99, 100, 122, 99, 52,
         40, 74, 71, 72, 37, 11, 25, 9, 1, 66, 94, 64, 77, 70, 51, 1, 6, 18, 21,
         17, 26, 31, 19, 92, 64, 82, 55, 17, 5, 23, 52, 21, 7, 47, 107, 4, 40,
         44, 60, 4, 9, 6, 99, 19, 54, 47, 51, 39, 45, 22, 52, 63, 42, 22, 27,
         24, 125, 1, 36, 57, 37, 53, 63, 116, 127, 132, 199, 199, 206, 230, 203,
         200, 254, 213, 202, 212, 194, 206, 138, 142, 139, 214, 212, 223, 241,
         250, 251, 156, 238, 197, 218, 196, 210, 222, 151, 205, 204, 243, 242,
         165, 196, 195, 162, 232, 233, 172, 239, 239, 230, 210, 239, 225, 165,
         238, 254, 245, 233, 190, 249, 243, 241, 246, 246, 226, 177, 255, 228,
         180, 231, 143, 143, 129, 155, 139, 140, 152, 136, 134, 216, 192, 149,
         142, 130, 196, 144, 138, 159, 153, 141, 155, 223, 139, 156, 129, 211,
         158, 158, 130, 215, 144, 154, 189, 165, 164, 166, 175, 171, 169, 169,
         236, 237, 131, 174, 179, 171, 160, 229, 180, 180, 172, 249, 189, 173,
         185, 188, 166, 182, 240, 176, 246, 167, 166, 188, 92, 74, 92, 76, 14,
         73, 67, 65, 70, 70, 82, 1, 64, 72, 86, 5, 78, 83, 93, 25, 75, 79, 88,
         92, 70, 86, 30, 114, 89, 90, 89, 84, 100, 111, 88, 104, 122, 103, 71,
         100, 108, 103, 32, 60, 38, 43, 36, 75, 123, 118, 125, 57, 35, 63, 48,
         61, 83, 103, 113, 49, 43, 55, 56, 53, 35, 24, 41, 29, 15, 79, 81, 77,
         50, 17, 15, 3, 3, 53, 1, 22, 15, 23, 12, 41, 31, 11, 20, 93, 79, 83,
         92, 81, 37, 3, 21, 1, 47, 25, 45, 40, 42, 46, 46, 33, 39, 99, 125, 97,
         106, 103, 13, 33, 63, 53, 44, 48, 56, 38, 124, 96, 114, 127, 112, 2,
         34, 54, 32, 48, 138, 150, 136, 133, 142, 252, 216, 200, 210, 208, 128,
         156, 134, 139, 132, 228, 206, 155, 133, 153, 237, 252, 239, 244, 237,
         227, 241, 226, 229, 232, 224, 253, 216, 196, 221, 206, 198, 175, 167,
         173, 209, 215, 193, 211, 210, 167, 215, 209, 213, 203, 184, 204, 208,
         214, 200, 210, 226, 246, 254, 177, 242, 242, 226, 252, 137, 142, 135,
         153, 139, 129, 204, 139, 131, 138, 140, 132, 130, 207, 148, 132, 142,
         147, 216, 139, 155, 149, 153, 158, 134, 150, 148, 216, 180, 133, 157,
         145, 173, 174, 232, 168, 160, 188, 187, 168, 176, 166, 164, 225, 129,
         136, 139, 129, 250, 185, 173, 173, 254, 173, 185, 169, 167, 161, 190,
         180, 178, 247, 186, 176, 67, 95, 64, 76, 92, 15, 109, 121, 99, 3, 82,
         68, 65, 78, 87, 81, 95, 73, 75, 25, 80, 80, 78, 29, 123, 119, 117, 127,
         98, 126, 114, 108, 42, 111, 105, 125, 111, 47, 238, 141, 150, 35, 105,
         117, 38, 99, 109, 97, 58, 117, 119, 109, 62, 121, 115, 111, 101, 114,
         98, 117, 54, 99, 124, 112, 74, 8, 7, 4, 3, 14, 2, 9, 76, 13, 15, 65,
         20, 2, 3, 12, 9, 15, 29, 11, 13, 95, 19, 15, 82, 58, 52, 52, 56, 35,
         61, 51, 19, 107, 44, 40, 58, 46, 108, 63, 39, 55, 53, 51, 40, 34, 32,
         17, 31, 8, 12, 121, 11, 17, 21, 9, 114, 1, 21, 16, 18, 14, 0, 16, 249,
         255, 136, 252, 224, 230, 248, 141, 240, 230, 225, 229, 255, 135, 210,
         204, 219, 155, 236, 209, 215, 204, 156, 222, 221, 221, 196, 195, 217,
         219, 216, 208, 248, 164, 234, 251, 231, 235, 235, 232, 162, 224, 225,
         239, 232, 232, 240, 165, 232, 254, 232, 246, 236, 235, 188, 233, 250,
         246, 176, 245, 228, 254, 226, 240, 205, 152, 200, 153, 129, 152, 137,
         159, 194, 144, 148, 128, 146, 130, 202, 139, 149, 149, 157, 217, 152,
         144, 142, 221, 134, 155, 153, 130, 214, 158, 154, 129, 175, 185, 174,
         168, 173, 170, 160, 172, 177, 183, 224, 179, 163, 180, 177, 169, 174,
         225, 248, 169, 172, 176, 190, 184, 242, 251, 163, 165, 183, 163, 177,
         245, 76, 74, 68, 69, 76, 78, 79, 70, 11, 24, 0, 83, 73, 83, 69, 81, 83,
         84, 86, 3, 30, 4, 28, 83, 93, 19, 69, 66, 87, 85, 88, 80, 42, 66, 76,
         76, 64, 91, 69, 75, 91, 35, 100, 96, 114, 102, 74, 106, 110, 59, 75,
         108, 110, 111, 115, 111, 102, 118, 116, 95, 121, 55, 119, 122, 7, 6, 9,
         7, 10, 79, 28, 12, 22, 11, 51, 21, 7, 19, 1, 95, 90, 46, 22, 18, 16,
         16, 11, 19, 82, 145, 240, 229, 86, 51, 6, 28, 60, 46, 104, 59, 43, 63,
         35, 63, 54, 48, 96, 0, 18, 6, 100, 6, 18, 30, 27, 18, 126, 15, 19, 10,
         23, 1, 112, 28, 25, 19, 17, 117, 220, 194, 201, 137, 237, 231, 233,
         238, 233, 131, 240, 238, 241, 226, 246, 133, 247, 244, 252, 252, 158,
         219, 213, 217, 146, 221, 223, 197, 150, 212, 219, 216, 250, 231, 237,
         253, 235, 175, 164, 217, 234, 230, 160, 226, 233, 233, 240, 247, 245,
         247, 244, 252, 236, 176, 254, 239, 251, 247, 247, 244, 182, 243, 253,
         241, 202, 133, 135, 157, 206, 157, 137, 153, 151, 145, 142, 193, 146,
         143, 129, 197, 158, 137, 145, 143, 155, 216, 143, 221, 128, 150, 151,
         152, 133, 131, 145, 135, 185, 229, 154, 172, 186, 186, 190, 163, 167,
         167, 224, 179, 163, 160, 173, 182, 174, 190, 170, 170, 254, 190, 174,
         184, 242, 189, 191, 165, 246, 182, 244, 163, 75, 71, 65, 77, 14, 76,
         67, 64, 82, 79, 69, 85, 79, 72, 74, 5, 18, 110, 86, 75, 91, 92, 83, 90,
         92, 90, 67, 84, 82, 23, 68, 90, 125, 110, 122, 41, 99, 96, 104, 104,
         34, 117, 97, 109, 115, 98, 36, 93, 40, 115, 56, 49, 108, 122, 123, 116,
         97, 103, 117, 99, 101, 55, 100, 103, 5, 9, 9, 11, 2, 22, 76, 3, 13, 23,
         64, 19, 3, 19, 17, 23, 20, 30, 28, 80, 80, 23, 33, 46, 49, 32, 57, 81,
         34, 50, 39, 33, 106, 30, 6, 0, 26, 111, 30, 8, 3, 7, 25, 97, 105, 103,
         22, 0, 11, 14, 29, 10, 10, 127, 15, 24, 28, 0, 21, 113, 32, 62, 53,
         117, 254, 238, 251, 253, 142, 250, 226, 228, 246, 131, 242, 228, 231,
         227, 253, 133, 220, 218, 209, 213, 219, 219, 156, 149, 229, 218, 222,
         130, 132, 151, 231, 193, 229, 251, 248, 236, 234, 175, 164, 228, 236,
         234, 244, 232, 231, 235, 237, 255, 243, 245, 255, 185, 253, 240, 241,
         240, 243, 253, 244, 177, 228, 242, 229, 224, 131, 153, 141, 141, 199,
         173, 137, 142, 141, 142, 137, 143, 129, 199, 150, 128, 155, 159, 129,
         217, 214, 140, 140, 148, 156, 157, 153, 159, 145, 215, 129, 133, 227,
         136, 128, 140, 141, 132, 236, 142, 141, 141, 132, 136, 146, 142, 139,
         139, 250, 172, 177, 173, 182, 176, 169, 169, 242, 160, 181, 191, 165,
         178, 244, 177, 75, 95, 73, 7, 125, 108, 127, 100, 2, 80, 84, 64, 82,
         82, 87, 5, 82, 21, 106, 124, 111, 106, 121, 110, 102, 19, 99, 116, 120,
         100, 113, 96, 100, 98, 124, 41, 103, 124, 44, 127, 103, 98, 100, 120,
         42, 39, 102, 112, 110, 59, 74, 92, 79, 74, 89, 78, 70, 51, 67, 84, 88,
         68, 81, 53, 14, 2, 12, 73, 0, 0, 24, 77, 16, 6, 20, 20, 20, 9, 68, 16,
         9, 26, 26, 21, 27, 95, 24, 28, 6, 18, 94, 61, 25, 0, 89, 5, 37, 60, 45,
         59, 110, 60, 56, 44, 44, 39, 34, 56, 102, 36, 43, 43, 62, 50, 44, 48,
         49, 49, 124, 117, 103, 22, 56, 126, 62, 126, 24, 58, 221, 134, 216,
         198, 217, 202, 222, 141, 203, 199, 204, 196, 134, 196, 203, 203, 222,
         210, 204, 208, 209, 209, 156, 149, 135, 246, 216, 158, 250, 216, 195,
         149, 250, 228, 255, 236, 252, 175, 239, 226, 236, 231, 233, 245, 239,
         232, 234, 165, 175, 222, 240, 182, 246, 205, 249, 252, 246, 234, 188,
         177, 247, 244, 224, 252, 156, 142, 200, 193, 155, 129, 133, 153, 194,
         144, 148, 128, 148, 147, 129, 129, 211, 174, 150, 144, 138, 223, 149,
         142, 210, 129, 149, 144, 146, 142, 207, 213, 152, 142, 153, 156, 139,
         156, 152, 237, 145, 134, 142, 146, 131, 231, 182, 160, 170, 180, 170,
         173, 187, 187, 252, 144, 183, 183, 185, 176, 246, 131, 173, 165, 79,
         11, 125, 71, 69, 65, 67, 90, 76, 116, 73, 79, 66, 72, 83, 86, 26, 90,
         86, 93, 30, 75, 84, 88, 18, 87, 66, 88, 64, 82, 20, 81, 99, 111, 40,
         103, 97, 123, 44, 127, 103, 115, 111, 115, 114, 39, 115, 109, 127, 111,
         112, 124, 108, 63, 104, 117, 123, 96, 48, 120, 101, 55, 117, 53, 2, 10,
         26, 13, 78, 11, 5, 30, 9, 77, 64, 34, 9, 9, 2, 12, 8, 22, 88, 16, 10,
         95, 21, 14, 82, 18, 30, 81, 62, 51, 48, 85, 40, 46, 46, 38, 60, 42,
         108, 62, 50, 42, 46, 47, 47, 41, 35, 101, 51, 47, 120, 61, 49, 40, 50,
         115, 114, 124, 112, 19, 58, 56, 55, 62, 207, 207, 136, 207, 193, 221,
         140, 254, 195, 197, 197, 213, 223, 233, 203, 209, 154, 216, 208, 216,
         208, 216, 217, 217, 225, 195, 217, 223, 150, 243, 219, 194, 228, 171,
         235, 232, 224, 236, 233, 225, 238, 230, 228, 187, 166, 193, 200, 208,
         201, 211, 184, 218, 223, 220, 212, 216, 178, 247, 249, 245, 182, 249,
         251, 225, 202, 136, 135, 132, 158, 131, 137, 153, 135, 207, 192, 146,
         137, 199, 144, 141, 159, 219, 156, 139, 151, 137, 153, 221, 133, 146,
         131, 209, 154, 146, 146, 129, 234, 184, 184, 160, 160, 161, 165, 163,
         165, 237, 147, 177, 175, 169, 228, 129, 181, 172, 182, 249, 152, 190,
         181, 177, 183, 183, 131, 161, 191, 185, 244, 145, 69, 92, 70, 9, 93,
         90, 79, 78, 71, 80, 83, 71, 83, 75, 4, 199, 186, 175, 24, 93, 76, 86,
         74, 88, 18, 65, 85, 65, 89, 69, 64, 70, 42, 88, 124, 104, 96, 107, 110,
         116, 34, 43, 118, 100, 116, 110, 98, 108, 127, 127, 49, 55, 93, 112,
         113, 112, 115, 125, 116, 49, 119, 116, 119, 112, 26, 31, 13, 13, 66,
         79, 14, 24, 22, 67, 20, 9, 3, 71, 0, 23, 19, 13, 29, 89, 16, 16, 11,
         93, 0, 22, 0, 30, 4, 3, 7, 85, 100, 107, 27, 38, 35, 42, 56, 37, 43,
         45, 39, 97, 39, 36, 39, 32, 41, 40, 61, 61, 126, 43, 52, 56, 114, 55,
         34, 56, 32, 50, 116, 52, 196, 207, 136, 222, 193, 196, 201, 141, 203,
         215, 140, 129, 201, 213, 132, 209, 210, 222, 152, 219, 204, 214, 216,
         218, 215, 147, 212, 216, 210, 151, 218, 218, 254, 171, 238, 230, 252,
         248, 237, 255, 230, 163, 244, 233, 227, 167, 231, 234, 247, 246, 249,
         247, 250, 177, 223, 242, 255, 254, 241, 255, 242, 183, 245, 246, 137,
         142, 152, 157, 139, 139, 204, 143, 155, 195, 148, 137, 131, 199, 128,
         151, 147, 141, 157, 215, 222, 172, 136, 156, 134, 150, 202, 209, 163,
         153, 159, 155, 165, 188, 166, 233, 44, 79, 88, 237, 171, 183, 224, 162,
         167, 169, 170, 170, 174, 251, 186, 188, 254, 169, 185, 175, 187, 181,
         185, 180, 178, 247, 187, 187, 10, 95, 64, 64, 93, 15, 92, 76, 86, 75,
         14, 114, 86, 78, 74, 5, 111, 75, 24, 127, 95, 86, 80, 88, 86, 96, 64,
         88, 88, 23, 97, 69, 42, 120, 125, 106, 109, 106, 127, 126, 100, 118,
         108, 33, 228, 135, 144, 37, 126, 105, 113, 111, 123, 63, 110, 120, 98,
         124, 98, 101, 101, 55, 52, 61, 28, 14, 26, 0, 8, 6, 9, 9, 75, 77, 35,
         14, 11, 10, 5, 11, 30, 91, 25, 26, 29, 26, 12, 9, 23, 23, 92, 81, 20,
         2, 0, 85, 62, 35, 45, 105, 42, 61, 37, 59, 39, 99, 51, 53, 47, 43, 40,
         101, 40, 62, 40, 54, 44, 43, 47, 125, 1, 39, 49, 63, 50, 53, 45, 123,
         138, 226, 220, 137, 217, 198, 192, 193, 130, 208, 208, 200, 200, 135,
         209, 213, 154, 212, 214, 153, 215, 203, 207, 157, 220, 214, 200, 197,
         150, 197, 209, 212, 238, 167, 168, 230, 252, 175, 249, 254, 231, 163,
         244, 233, 227, 167, 214, 192, 219, 223, 184, 207, 219, 205, 213, 219,
         203, 179, 231, 240, 253, 242, 180, 250, 154, 159, 129, 134, 128, 193,
         184, 133, 135, 195, 131, 142, 136, 147, 150, 138, 150, 151, 157, 139,
         222, 141, 153, 137, 135, 129, 158, 148, 146, 215, 149, 155, 234, 190,
         166, 172, 182, 191, 169, 174, 182, 166, 164, 225, 181, 179, 165, 177,
         175, 168, 246, 141, 182, 186, 252, 185, 160, 186, 166, 180, 246, 165,
         177, 165, 69, 89, 92, 76, 74, 15, 110, 120, 113, 122, 14, 117, 78, 66,
         4, 70, 85, 85, 76, 75, 81, 83, 80, 88, 64, 19, 66, 84, 66, 66, 70, 91,
         111, 111, 40, 104, 96, 47, 121, 99, 103, 123, 112, 100, 101, 115, 97,
         97, 58, 72, 91, 74, 87, 63, 111, 105, 115, 103, 101, 98, 56, 89, 123,
         53, 9, 4, 5, 4, 15, 1, 8, 77, 17, 6, 14, 21, 51, 9, 15, 11, 21, 12, 22,
         89, 27, 7, 25, 30, 7, 7, 17, 19, 26, 18, 84, 5, 43, 63, 32, 103, 60,
         58, 34, 44, 49, 20, 41, 47, 34, 40, 51, 54, 122, 12, 49, 55, 58, 48,
         43, 46, 114, 98, 96, 6, 63, 57, 48, 58, 221, 216, 136, 152, 159, 156,
         158, 128, 192, 202, 212, 151, 146, 138, 198, 204, 206, 155, 144, 219,
         203, 214, 208, 217, 146, 242, 211, 197, 223, 193, 221, 193, 243, 217,
         237, 232, 234, 230, 226, 234, 192, 246, 243, 248, 166, 186, 164, 169,
         186, 201, 253, 248, 250, 236, 216, 248, 254, 231, 241, 177, 171, 183,
         184, 181, 189, 153, 129, 157, 139, 156, 168, 136, 142, 151, 129, 193,
         219, 199, 200, 197, 171, 142, 157, 140, 155, 187, 153, 141, 134, 155,
         208, 204, 214, 219, 212, 177, 175, 191, 169, 160, 162, 239, 241, 237,
         149, 170, 174, 165, 169, 176, 183, 229, 190, 178, 171, 178, 254, 188,
         179, 168, 188, 167, 181, 163, 165, 247, 161, 187, 75, 93, 73, 64, 66,
         78, 78, 65, 71, 3, 70, 78, 84, 7, 80, 77, 83, 72, 24, 93, 76, 86, 74,
         88, 28, 125, 95, 17, 127, 24, 123, 21, 101, 105, 123, 108, 124, 121,
         105, 105, 34, 113, 101, 96, 98, 116, 40, 37, 58, 108, 106, 112, 106,
         122, 111, 61, 123, 125, 48, 49, 123, 100, 56, 53, 27, 30, 13, 28, 11,
         79, 8, 8, 18, 23, 8, 65, 37, 8, 17, 9, 30, 91, 22, 22, 10, 95, 19, 13,
         23, 29, 80, 21, 4, 30, 2, 16, 106, 99, 31, 32, 32, 124, 126, 109, 52,
         38, 50, 50, 47, 40, 42, 48, 40, 55, 43, 49, 63, 109, 105, 107, 33, 58,
         42, 52, 56, 56, 32, 48, 217, 217, 205, 197, 203, 206, 223, 200, 198,
         208, 201, 198, 200, 198, 208, 208, 200, 222, 203, 208, 217, 209, 213,
         211, 213, 147, 219, 212, 207, 151, 192, 218, 229, 171, 251, 228, 239,
         227, 224, 254, 235, 228, 238, 224, 242, 242, 246, 224, 186, 255, 247,
         252, 237, 191, 242, 242, 230, 179, 230, 244, 228, 254, 242, 236, 136,
         138, 140, 201, 157, 135, 141, 223, 215, 213, 130, 128, 130, 199, 145,
         151, 150, 193, 216, 172, 142, 155, 157, 137, 151, 190, 145, 159, 159,
         145, 145, 134, 190, 157, 173, 187, 189, 166, 163, 163, 226, 254, 224,
         237, 230, 146, 182, 169, 250, 230, 248, 245, 254, 140, 180, 188, 224,
         230, 230, 241, 235, 247, 248, 245, 121, 66, 82, 76, 14, 18, 12, 1, 2,
         109, 79, 85, 67, 84, 4, 24, 26, 23, 24, 107, 91, 83, 89, 92, 65, 86,
         84, 17, 11, 23, 24, 21, 90, 106, 122, 122, 107, 107, 90, 104, 112, 112,
         105, 110, 104, 39, 57, 37, 82, 95, 92, 57, 77, 104, 117, 105, 113, 123,
         48, 124, 99, 100, 96, 53, 24, 30, 6, 73, 15, 28, 76, 12, 66, 85, 84,
         76, 4, 14, 16, 69, 10, 9, 23, 26, 27, 12, 15, 93, 90, 3, 17, 2, 5, 90,
         0, 29, 56, 36, 61, 46, 38, 111, 63, 57, 48, 54, 35, 53, 51, 53, 33, 54,
         122, 58, 42, 60, 126, 51, 61, 52, 54, 115, 63, 36, 34, 119, 50, 58,
         216, 139, 208, 159, 154, 134, 130, 238, 205, 214, 204, 197, 134, 201,
         203, 209, 154, 212, 200, 220, 208, 159, 156, 149, 229, 218, 222, 130,
         132, 151, 209, 199, 248, 228, 250, 169, 205, 203, 206, 173, 238, 230,
         238, 230, 242, 239, 164, 232, 239, 232, 236, 185, 252, 250, 188, 171,
         188, 189, 161, 167, 245, 243, 246, 185, 202, 152, 141, 135, 157, 138,
         204, 164, 173, 160, 180, 173, 198, 129, 133, 140, 150, 158, 156, 213,
         222, 168, 149, 147, 193, 193, 208, 148, 132, 133, 155, 135, 234, 152,
         171, 186, 167, 157, 169, 190, 183, 175, 180, 133, 163, 171, 173, 179,
         191, 169, 189, 189, 254, 226, 252, 241, 242, 132, 185, 191, 229, 229,
         145, 167, 88, 68, 90, 9, 19, 15, 0, 13, 113, 64, 83, 72, 117, 83, 69,
         81, 79, 72, 24, 4, 30, 19, 28, 110, 87, 93, 67, 84, 22, 10, 20, 25, 42,
         79, 105, 125, 111, 47, 49, 45, 46, 35, 69, 109, 103, 119, 119, 96, 126,
         59, 37, 57, 50, 63, 78, 124, 101, 51, 45, 49, 100, 114, 115, 124, 25,
         31, 13, 27, 29, 79, 2, 2, 22, 67, 18, 4, 18, 18, 22, 11, 31, 31, 88,
         27, 7, 95, 8, 21, 27, 0, 80, 1, 23, 3, 28, 52, 62, 42, 26, 44, 61, 58,
         32, 57, 110, 99, 18, 36, 33, 46, 55, 49, 63, 41, 43, 121, 99, 127, 112,
         125, 1, 48, 35, 56, 118, 106, 116, 6, 254, 234, 250, 253, 142, 252,
         248, 226, 242, 131, 245, 239, 239, 243, 132, 141, 233, 239, 247, 233,
         146, 159, 245, 240, 255, 246, 244, 152, 229, 227, 245, 231, 222, 171,
         219, 221, 193, 223, 172, 216, 204, 202, 212, 161, 174, 212, 208, 196,
         200, 207, 177, 216, 202, 222, 188, 205, 211, 192, 195, 188, 194, 223,
         198, 218, 191, 172, 160, 193, 223, 217, 197, 215, 194, 162, 180, 160,
         198, 183, 165, 182, 169, 214, 172, 177, 172, 176, 169, 186, 186, 219,
         193, 195, 223, 205, 212, 166, 129, 246, 144, 248, 238, 142, 159, 142,
         255, 227, 129, 146, 133, 150, 249, 229, 242, 154, 140, 152, 254, 175,
         189, 174, 161, 254, 164, 185, 164, 184, 161, 178, 66, 11, 65, 71, 72,
         64, 94, 64, 67, 87, 73, 78, 72, 7, 69, 83, 91, 82, 84, 88, 92, 83, 89,
         115, 93, 71, 16, 67, 83, 86, 80, 76, 48, 43, 106, 108, 109, 96, 97,
         100, 108, 100, 32, 115, 99, 102, 96, 124, 84, 116, 108, 57, 108, 122,
         125, 121, 107, 41, 48, 120, 120, 126, 96, 124, 11, 7, 1, 19, 7, 1, 11,
         77, 1, 12, 13, 12, 7, 9, 0, 69, 8, 30, 9, 12, 23, 13, 25, 25, 82, 91,
         5, 31, 31, 3, 84, 6, 62, 36, 56, 57, 43, 43, 101, 3, 45, 55, 96, 51,
         35, 38, 32, 60, 96, 123, 53, 56, 48, 42, 61, 49, 114, 58, 62, 37, 51,
         37, 34, 48, 196, 223, 193, 198, 192, 143, 222, 200, 211, 214, 201, 211,
         195, 195, 233, 192, 222, 210, 205, 212, 158, 209, 211, 201, 146, 195,
         194, 212, 197, 210, 218, 193, 195, 229, 254, 232, 226, 230, 232, 173,
         225, 236, 237, 236, 231, 233, 224, 165, 245, 235, 253, 235, 255, 235,
         245, 242, 252, 179, 243, 254, 242, 242, 221, 251, 156, 138, 132, 128,
         138, 207, 138, 132, 135, 143, 132, 193, 143, 137, 196, 166, 190, 185,
         187, 150, 147, 146, 157, 147, 150, 211, 145, 147, 153, 133, 128, 144,
         174, 135, 167, 190, 238, 191, 163, 186, 167, 177, 224, 162, 169, 169,
         160, 172, 174, 178, 183, 183, 254, 176, 178, 141, 189, 164, 181, 163,
         246, 184, 186, 245, 5, 11, 90, 76, 93, 74, 88, 13, 77, 64, 67, 84, 84,
         85, 65, 65, 119, 94, 92, 80, 75, 82, 28, 88, 64, 65, 95, 67, 126, 86,
         70, 81, 125, 106, 122, 108, 46, 106, 126, 127, 109, 113, 115, 100, 99,
         39, 87, 70, 73, 82, 56, 106, 123, 113, 111, 120, 50, 112, 127, 117,
         115, 100, 71, 112, 4, 24, 13, 34, 11, 22, 76, 80, 66, 79, 64, 32, 21,
         4, 68, 88, 90, 87, 88, 56, 13, 28, 13, 93, 79, 83, 92, 81, 55, 3, 21,
         39, 47, 63, 61, 59, 32, 111, 113, 109, 110, 99, 8, 36, 62, 103, 121,
         101, 118, 123, 14, 56, 50, 54, 56, 125, 111, 115, 124, 113, 31, 36, 29,
         57, 198, 206, 207, 200, 194, 253, 201, 220, 215, 198, 211, 213, 134,
         154, 132, 245, 213, 204, 221, 203, 237, 203, 221, 201, 215, 225, 213,
         208, 210, 222, 218, 210, 217, 255, 233, 253, 235, 175, 177, 173, 174,
         163, 214, 228, 244, 238, 226, 236, 255, 255, 184, 164, 190, 179, 188,
         206, 253, 230, 226, 242, 243, 183, 169, 181, 172, 153, 129, 140, 128,
         139, 128, 148, 167, 145, 146, 142, 148, 179, 141, 145, 150, 158, 216,
         196, 222, 211, 220, 184, 138, 131, 156, 144, 152, 150, 128, 156, 165,
         165, 232, 244, 238, 140, 163, 160, 175, 162, 174, 165, 149, 179, 161,
         181, 153, 180, 181, 180, 191, 177, 184, 253, 239, 243, 252, 241, 130,
         165, 181, 187, 89, 91, 71, 91, 90, 15, 17, 13, 14, 3, 115, 85, 71, 64,
         65, 5, 7, 27, 107, 73, 87, 81, 115, 77, 87, 65, 81, 69, 95, 88, 90, 103,
         111, 120, 125, 101, 122, 35, 44, 94, 119, 110, 109, 96, 116, 126, 36,
         56, 58, 72, 89, 74, 62, 55, 78, 92, 91, 87, 57, 66, 87, 67, 85, 53, 66,
         57, 41, 32, 42, 70, 63, 44, 54, 34, 64, 73, 46, 37, 37, 76, 41, 58, 44,
         56, 43, 44, 62, 46, 51, 32, 35, 50, 37, 62, 39, 49, 7, 6, 11, 15, 39,
         61, 41, 26, 43, 49, 37, 7, 47, 37, 54, 32, 122, 24, 48, 56, 48, 49, 57,
         49, 59, 0, 19, 2, 31, 1, 61, 39, 222, 222, 201, 197, 253, 219, 195,
         223, 195, 196, 197, 129, 245, 215, 197, 198, 223, 200, 240, 253, 250,
         236, 239, 249, 251, 215, 213, 223, 194, 222, 210, 204, 195, 229, 238,
         230, 195, 224, 232, 232, 238, 163, 189, 161, 170, 167, 215, 224, 232,
         242, 249, 245, 190, 162, 188, 177, 178, 213, 249, 227, 251, 224, 245,
         231, 143, 203, 213, 201, 194, 207, 190, 130, 150, 130, 148, 136, 137,
         137, 182, 132, 142, 158, 216, 196, 222, 211, 220, 173, 157, 132, 149,
         131, 187, 150, 154, 148, 173, 174, 165, 172, 160, 187, 159, 184, 178,
         179, 175, 179, 178, 162, 160, 229, 231, 251, 244, 249, 142, 176, 171,
         184, 160, 134, 160, 152, 184, 132, 160, 180, 68, 79, 74, 80, 107, 65,
         77, 79, 78, 70, 68, 1, 27, 7, 8, 5, 121, 90, 72, 88, 93, 86, 72, 68,
         112, 74, 68, 84, 69, 23, 9, 21, 73, 67, 77, 74, 69, 47, 92, 66, 85, 70,
         82, 33, 75, 72, 64, 64, 92, 87, 77, 74, 86, 63, 95, 92, 81, 91, 85, 66,
         66, 86, 90, 81, 40, 50, 72, 32, 35, 34, 41, 41, 43, 34, 52, 36, 47, 35,
         40, 32, 90, 50, 53, 52, 59, 59, 53, 60, 38, 54, 34, 52, 55, 51, 84, 35,
         15, 25, 1, 15, 23, 111, 31, 8, 1, 23, 15, 19, 110, 20, 109, 101, 22,
         25, 25, 121, 110, 22, 24, 24, 28, 7, 25, 23, 15, 119, 16, 16, 252, 226,
         235, 236, 253, 251, 237, 249, 247, 240, 157, 129, 227, 245, 246, 234,
         232, 134, 152, 250, 241, 234, 242, 233, 143, 147, 252, 243, 247, 138,
         148, 241, 207, 221, 181, 204, 252, 253, 227, 255, 162, 190, 160, 173,
         166, 196, 235, 240, 244, 239, 184, 164, 190, 179, 188, 209, 240, 242,
         220, 254, 225, 183, 169, 181, 198, 203, 164, 139, 143, 162, 133, 137,
         194, 222, 192, 205, 198, 171, 134, 132, 178, 146, 159, 145, 222, 194,
         220, 209, 210, 183, 149, 135, 159, 148, 145, 213, 247, 235, 228, 233,
         157, 187, 173, 185, 183, 176, 224, 252, 230, 235, 228, 141, 187, 168,
         157, 171, 172, 176, 174, 253, 239, 243, 252, 241, 130, 165, 161, 166,
         94, 92, 71, 91, 90, 71, 85, 13, 31, 3, 12, 1, 103, 69, 75, 87, 78, 94,
         92, 25, 3, 31, 111, 73, 83, 93, 84, 83, 79, 23, 28, 102, 126, 106, 102,
         109, 108, 118, 83, 119, 43, 80, 116, 96, 104, 99, 102, 124, 69, 98, 86,
         79, 62, 92, 125, 126, 122, 118, 48, 97, 121, 96, 113, 103, 74, 6, 7,
         13, 11, 67, 76, 30, 18, 22, 14, 65, 2, 8, 19, 11, 52, 45, 88, 58, 31,
         28, 20, 24, 82, 3, 31, 6, 19, 5, 84, 24, 37, 47, 45, 101, 110, 60, 60,
         56, 44, 99, 53, 49, 15, 35, 40, 32, 19, 63, 52, 60, 1, 62, 21, 57, 62,
         54, 15, 51, 118, 127, 60, 48, 203, 207, 219, 137, 219, 193, 192, 194,
         195, 199, 197, 197, 138, 135, 215, 213, 211, 213, 214, 208, 208, 216,
         149, 244, 214, 223, 213, 238, 213, 151, 156, 221, 239, 234, 236, 250,
         174, 250, 226, 225, 237, 226, 228, 228, 226, 171, 164, 247, 255, 255,
         237, 250, 251, 251, 188, 238, 226, 246, 245, 245, 191, 214, 247, 225,
         131, 157, 141, 201, 129, 157, 204, 164, 134, 143, 133, 143, 137, 147,
         196, 151, 159, 139, 151, 139, 138, 154, 152, 147, 157, 157, 221, 131,
         153, 131, 149, 129, 163, 165, 175, 233, 230, 188, 163, 161, 171, 167,
         224, 178, 178, 166, 176, 160, 243, 251, 138, 137, 147, 173, 185, 174,
         183, 161, 166, 180, 178, 247, 162, 180, 70, 94, 77, 9, 118, 27, 1, 0,
         2, 80, 69, 83, 79, 70, 72, 5, 126, 94, 78, 80, 93, 90, 120, 88, 65, 80,
         66, 88, 70, 67, 91, 71, 92, 110, 102, 109, 97, 125, 44, 48, 34, 47, 32,
         81, 116, 104, 96, 112, 121, 111, 56, 36, 62, 51, 60, 79, 119, 101, 121,
         98, 127, 120, 122, 53, 87, 75, 68, 73, 44, 26, 31, 57, 27, 19, 5, 65,
         91, 71, 72, 69, 40, 30, 21, 22, 8, 30, 30, 17, 23, 83, 77, 81, 63, 56,
         55, 33, 6, 20, 9, 29, 15, 16, 28, 12, 17, 16, 31, 21, 14, 21, 11, 16,
         29, 19, 11, 26, 13, 22, 3, 13, 19, 0, 3, 14, 2, 31, 6, 26, 255, 236,
         224, 137, 133, 143, 255, 236, 246, 131, 225, 245, 231, 135, 244, 228,
         233, 232, 149, 237, 246, 237, 243, 232, 245, 251, 152, 128, 132, 158,
         231, 246, 217, 194, 215, 217, 207, 220, 223, 210, 214, 203, 210, 206,
         211, 192, 204, 165, 177, 187, 203, 216, 202, 191, 221, 201, 211, 179,
         192, 208, 197, 196, 185, 193, 162, 185, 167, 188, 169, 167, 196, 220,
         212, 202};
         // XORs each byte with its own index and with 170, in place. The int result is cast back
         // to byte, which keeps only the low eight bits, so from index 256 up only the low byte of
         // the index counts: index 300 contributes 44, the same as index 44. Because XOR undoes
         // itself, a second run over the array would restore the encoded bytes.
         for (int i = 0; i < EncodedBytes.Length; i++)
         EncodedBytes[i] = (byte)((int)EncodedBytes[i] ^ i ^ 170);
      }
   }
}
