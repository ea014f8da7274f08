/*
 * Hands out text entries by number through one public static accessor per entry, numbered 1059 to
 * 1369. Each accessor reads its own slot of the shared StringCache and returns that value when it
 * is not null. Only a null slot sends control to DecodeString, which receives the entry number and
 * two integers fixed in the code. The accessors hold no state of their own and never write to
 * StringCache, so whether a later call is served from the cache depends entirely on what
 * DecodeString or other code stores there. No call order is required between accessors.
 */
namespace App.Strings
{
	internal partial class StringTable
	{
		/// <summary>
		/// Reads StringCache[1059] and returns any non-null value unchanged, without calling
		/// DecodeString. On null, the ?? operator evaluates DecodeString(1059, 23186, 7) and
		/// returns its result directly, so a null from DecodeString would also reach the caller.
		/// 23186 is the smallest second argument passed by any accessor here.
		/// </summary>
		public static string GetString1059()
		{
			return StringCache[1059] ?? DecodeString(1059, 23186, 7);
		}

		/// <summary>
		/// The second argument 23193 is 1059's 23186 plus its third argument 7. That sum rule links
		/// every neighbouring pair down to 1369, so the second arguments climb with no gaps or
		/// overlaps between consecutive entries.
		/// </summary>
		public static string GetString1060()
		{
			return StringCache[1060] ?? DecodeString(1060, 23193, 7);
		}

		public static string GetString1061()
		{
			return StringCache[1061] ?? DecodeString(1061, 23200, 7);
		}

		public static string GetString1062()
		{
			return StringCache[1062] ?? DecodeString(1062, 23207, 7);
		}

		public static string GetString1063()
		{
			return StringCache[1063] ?? DecodeString(1063, 23214, 7);
		}

		public static string GetString1064()
		{
			return StringCache[1064] ?? DecodeString(1064, 23221, 7);
		}

		/// <summary>
		/// Entries 1059 through 1095 all pass 7 as the third argument, 37 entries in a row, so
		/// their second arguments step by 7. For 1064 that gives 23186 + 5 × 7 = 23221, and the run
		/// ends where 1096 begins, at 23186 + 37 × 7 = 23445.
		/// </summary>
		public static string GetString1065()
		{
			return StringCache[1065] ?? DecodeString(1065, 23228, 7);
		}

		public static string GetString1066()
		{
			return StringCache[1066] ?? DecodeString(1066, 23235, 7);
		}

		public static string GetString1067()
		{
			return StringCache[1067] ?? DecodeString(1067, 23242, 7);
		}

		public static string GetString1068()
		{
			return StringCache[1068] ?? DecodeString(1068, 23249, 7);
		}

		public static string GetString1069()
		{
			return StringCache[1069] ?? DecodeString(1069, 23256, 7);
		}

		public static string GetString1070()
		{
			return StringCache[1070] ?? DecodeString(1070, 23263, 7);
		}

		public static string GetString1071()
		{
			return StringCache[1071] ?? DecodeString(1071, 23270, 7);
		}

		public static string GetString1072()
		{
			return StringCache[1072] ?? DecodeString(1072, 23277, 7);
		}

		public static string GetString1073()
		{
			return StringCache[1073] ?? DecodeString(1073, 23284, 7);
		}

		public static string GetString1074()
		{
			return StringCache[1074] ?? DecodeString(1074, 23291, 7);
		}

		public static string GetString1075()
		{
			return StringCache[1075] ?? DecodeString(1075, 23298, 7);
		}

		public static string GetString1076()
		{
			return StringCache[1076] ?? DecodeString(1076, 23305, 7);
		}

		public static string GetString1077()
		{
			return StringCache[1077] ?? DecodeString(1077, 23312, 7);
		}

		/// <summary>
		/// Only null, not any particular non-null value, triggers the fallback. DecodeString(1078,
		/// 23319, 7) therefore runs solely while StringCache[1078] is null, and any stored value
		/// short-circuits it.
		/// </summary>
		public static string GetString1078()
		{
			return StringCache[1078] ?? DecodeString(1078, 23319, 7);
		}

		public static string GetString1079()
		{
			return StringCache[1079] ?? DecodeString(1079, 23326, 7);
		}

		public static string GetString1080()
		{
			return StringCache[1080] ?? DecodeString(1080, 23333, 7);
		}

		public static string GetString1081()
		{
			return StringCache[1081] ?? DecodeString(1081, 23340, 7);
		}

		public static string GetString1082()
		{
			return StringCache[1082] ?? DecodeString(1082, 23347, 7);
		}

		public static string GetString1083()
		{
			return StringCache[1083] ?? DecodeString(1083, 23354, 7);
		}

		public static string GetString1084()
		{
			return StringCache[1084] ?? DecodeString(1084, 23361, 7);
		}

		public static string GetString1085()
		{
			return StringCache[1085] ?? DecodeString(1085, 23368, 7);
		}

		public static string GetString1086()
		{
			return StringCache[1086] ?? DecodeString(1086, 23375, 7);
		}

		public static string GetString1087()
		{
			return StringCache[1087] ?? DecodeString(1087, 23382, 7);
		}

		public static string GetString1088()
		{
			return StringCache[1088] ?? DecodeString(1088, 23389, 7);
		}

		/// <summary>
		/// This entry is still inside the run of 7s: 23186 + 30 × 7 = 23396 matches the second
		/// argument written here. Either form can be used to check an entry in this run.
		/// </summary>
		public static string GetString1089()
		{
			return StringCache[1089] ?? DecodeString(1089, 23396, 7);
		}

		public static string GetString1090()
		{
			return StringCache[1090] ?? DecodeString(1090, 23403, 7);
		}

		public static string GetString1091()
		{
			return StringCache[1091] ?? DecodeString(1091, 23410, 7);
		}

		public static string GetString1092()
		{
			return StringCache[1092] ?? DecodeString(1092, 23417, 7);
		}

		public static string GetString1093()
		{
			return StringCache[1093] ?? DecodeString(1093, 23424, 7);
		}

		public static string GetString1094()
		{
			return StringCache[1094] ?? DecodeString(1094, 23431, 7);
		}

		public static string GetString1095()
		{
			return StringCache[1095] ?? DecodeString(1095, 23438, 7);
		}

		/// <summary>
		/// This is the first step away from the run of 7s. The third argument is 11, so 23445 + 11
		/// = 23456 is where 1097's second argument starts.
		/// </summary>
		public static string GetString1096()
		{
			return StringCache[1096] ?? DecodeString(1096, 23445, 11);
		}

		public static string GetString1097()
		{
			return StringCache[1097] ?? DecodeString(1097, 23456, 12);
		}

		public static string GetString1098()
		{
			return StringCache[1098] ?? DecodeString(1098, 23468, 11);
		}

		public static string GetString1099()
		{
			return StringCache[1099] ?? DecodeString(1099, 23479, 10);
		}

		public static string GetString1100()
		{
			return StringCache[1100] ?? DecodeString(1100, 23489, 11);
		}

		public static string GetString1101()
		{
			return StringCache[1101] ?? DecodeString(1101, 23500, 6);
		}

		/// <summary>
		/// A third argument of 4 makes this one of the shorter steps: 23506 + 4 = 23510, the second
		/// argument of 1103.
		/// </summary>
		public static string GetString1102()
		{
			return StringCache[1102] ?? DecodeString(1102, 23506, 4);
		}

		public static string GetString1103()
		{
			return StringCache[1103] ?? DecodeString(1103, 23510, 7);
		}

		public static string GetString1104()
		{
			return StringCache[1104] ?? DecodeString(1104, 23517, 5);
		}

		public static string GetString1105()
		{
			return StringCache[1105] ?? DecodeString(1105, 23522, 6);
		}

		public static string GetString1106()
		{
			return StringCache[1106] ?? DecodeString(1106, 23528, 3);
		}

		/// <summary>
		/// The third argument jumps to 84 after a stretch of values from 3 to 12, and 23531 + 84 =
		/// 23615 for 1108. The step size changes freely from entry to entry and cannot be inferred
		/// from neighbours.
		/// </summary>
		public static string GetString1107()
		{
			return StringCache[1107] ?? DecodeString(1107, 23531, 84);
		}

		public static string GetString1108()
		{
			return StringCache[1108] ?? DecodeString(1108, 23615, 74);
		}

		public static string GetString1109()
		{
			return StringCache[1109] ?? DecodeString(1109, 23689, 79);
		}

		public static string GetString1110()
		{
			return StringCache[1110] ?? DecodeString(1110, 23768, 66);
		}

		/// <summary>
		/// After the 66 of 1110, the steps for 1111 to 1117 shrink to 26, 16, 14, 17, 11, 8 and 12.
		/// Here 23834 + 26 = 23860 gives the start for 1112.
		/// </summary>
		public static string GetString1111()
		{
			return StringCache[1111] ?? DecodeString(1111, 23834, 26);
		}

		public static string GetString1112()
		{
			return StringCache[1112] ?? DecodeString(1112, 23860, 16);
		}

		public static string GetString1113()
		{
			return StringCache[1113] ?? DecodeString(1113, 23876, 14);
		}

		public static string GetString1114()
		{
			return StringCache[1114] ?? DecodeString(1114, 23890, 17);
		}

		public static string GetString1115()
		{
			return StringCache[1115] ?? DecodeString(1115, 23907, 11);
		}

		public static string GetString1116()
		{
			return StringCache[1116] ?? DecodeString(1116, 23918, 8);
		}

		public static string GetString1117()
		{
			return StringCache[1117] ?? DecodeString(1117, 23926, 12);
		}

		/// <summary>
		/// With 101 as the third argument, the next start is 23938 + 101 = 24039. If this number is
		/// edited, the second argument of 1119 and of every later accessor must shift by the same
		/// difference to keep the chain intact.
		/// </summary>
		public static string GetString1118()
		{
			return StringCache[1118] ?? DecodeString(1118, 23938, 101);
		}

		public static string GetString1119()
		{
			return StringCache[1119] ?? DecodeString(1119, 24039, 33);
		}

		public static string GetString1120()
		{
			return StringCache[1120] ?? DecodeString(1120, 24072, 23);
		}

		public static string GetString1121()
		{
			return StringCache[1121] ?? DecodeString(1121, 24095, 22);
		}

		public static string GetString1122()
		{
			return StringCache[1122] ?? DecodeString(1122, 24117, 9);
		}

		public static string GetString1123()
		{
			return StringCache[1123] ?? DecodeString(1123, 24126, 16);
		}

		public static string GetString1124()
		{
			return StringCache[1124] ?? DecodeString(1124, 24142, 18);
		}

		public static string GetString1125()
		{
			return StringCache[1125] ?? DecodeString(1125, 24160, 18);
		}

		public static string GetString1126()
		{
			return StringCache[1126] ?? DecodeString(1126, 24178, 8);
		}

		/// <summary>
		/// The number 1127 appears three times and must stay identical in all three places: the
		/// method name, the cache index and DecodeString's first argument. If the index and the
		/// first argument drifted apart, the null test would look at one slot while DecodeString
		/// was asked for another.
		/// </summary>
		public static string GetString1127()
		{
			return StringCache[1127] ?? DecodeString(1127, 24186, 9);
		}

		public static string GetString1128()
		{
			return StringCache[1128] ?? DecodeString(1128, 24195, 9);
		}

		public static string GetString1129()
		{
			return StringCache[1129] ?? DecodeString(1129, 24204, 9);
		}

		public static string GetString1130()
		{
			return StringCache[1130] ?? DecodeString(1130, 24213, 9);
		}

		public static string GetString1131()
		{
			return StringCache[1131] ?? DecodeString(1131, 24222, 13);
		}

		public static string GetString1132()
		{
			return StringCache[1132] ?? DecodeString(1132, 24235, 14);
		}

		public static string GetString1133()
		{
			return StringCache[1133] ?? DecodeString(1133, 24249, 14);
		}

		public static string GetString1134()
		{
			return StringCache[1134] ?? DecodeString(1134, 24263, 8);
		}

		/// <summary>
		/// Entries 1127 to 1130 share a third argument of 9 (24186, 24195, 24204, 24213), then 1131
		/// to 1134 pass 13, 14, 14 and 8. Here at 1135 the step is 25, taking 24271 to 24296.
		/// </summary>
		public static string GetString1135()
		{
			return StringCache[1135] ?? DecodeString(1135, 24271, 25);
		}

		public static string GetString1136()
		{
			return StringCache[1136] ?? DecodeString(1136, 24296, 17);
		}

		public static string GetString1137()
		{
			return StringCache[1137] ?? DecodeString(1137, 24313, 14);
		}

		public static string GetString1138()
		{
			return StringCache[1138] ?? DecodeString(1138, 24327, 17);
		}

		public static string GetString1139()
		{
			return StringCache[1139] ?? DecodeString(1139, 24344, 17);
		}

		public static string GetString1140()
		{
			return StringCache[1140] ?? DecodeString(1140, 24361, 7);
		}

		public static string GetString1141()
		{
			return StringCache[1141] ?? DecodeString(1141, 24368, 8);
		}

		public static string GetString1142()
		{
			return StringCache[1142] ?? DecodeString(1142, 24376, 12);
		}

		/// <summary>
		/// The third argument is 94, so 24388 + 94 = 24482 becomes the second argument of 1144.
		/// </summary>
		public static string GetString1143()
		{
			return StringCache[1143] ?? DecodeString(1143, 24388, 94);
		}

		public static string GetString1144()
		{
			return StringCache[1144] ?? DecodeString(1144, 24482, 9);
		}

		public static string GetString1145()
		{
			return StringCache[1145] ?? DecodeString(1145, 24491, 8);
		}

		public static string GetString1146()
		{
			return StringCache[1146] ?? DecodeString(1146, 24499, 8);
		}

		public static string GetString1147()
		{
			return StringCache[1147] ?? DecodeString(1147, 24507, 10);
		}

		public static string GetString1148()
		{
			return StringCache[1148] ?? DecodeString(1148, 24517, 64);
		}

		/// <summary>
		/// At 128, this is the largest third argument up to this point: 24581 + 128 = 24709, which
		/// is 1150's second argument. Together with 1148's 64, the two entries advance the chain by
		/// 192 from 24517.
		/// </summary>
		public static string GetString1149()
		{
			return StringCache[1149] ?? DecodeString(1149, 24581, 128);
		}

		public static string GetString1150()
		{
			return StringCache[1150] ?? DecodeString(1150, 24709, 4);
		}

		public static string GetString1151()
		{
			return StringCache[1151] ?? DecodeString(1151, 24713, 19);
		}

		public static string GetString1152()
		{
			return StringCache[1152] ?? DecodeString(1152, 24732, 40);
		}

		public static string GetString1153()
		{
			return StringCache[1153] ?? DecodeString(1153, 24772, 14);
		}

		public static string GetString1154()
		{
			return StringCache[1154] ?? DecodeString(1154, 24786, 30);
		}

		public static string GetString1155()
		{
			return StringCache[1155] ?? DecodeString(1155, 24816, 17);
		}

		public static string GetString1156()
		{
			return StringCache[1156] ?? DecodeString(1156, 24833, 19);
		}

		public static string GetString1157()
		{
			return StringCache[1157] ?? DecodeString(1157, 24852, 18);
		}

		/// <summary>
		/// No lock surrounds the read of StringCache[1158] and the DecodeString call. Two threads
		/// that both find the slot null will each call DecodeString(1158, 24870, 24), and each
		/// returns the result of its own call.
		/// </summary>
		public static string GetString1158()
		{
			return StringCache[1158] ?? DecodeString(1158, 24870, 24);
		}

		public static string GetString1159()
		{
			return StringCache[1159] ?? DecodeString(1159, 24894, 6);
		}

		public static string GetString1160()
		{
			return StringCache[1160] ?? DecodeString(1160, 24900, 6);
		}

		public static string GetString1161()
		{
			return StringCache[1161] ?? DecodeString(1161, 24906, 8);
		}

		public static string GetString1162()
		{
			return StringCache[1162] ?? DecodeString(1162, 24914, 11);
		}

		public static string GetString1163()
		{
			return StringCache[1163] ?? DecodeString(1163, 24925, 24);
		}

		public static string GetString1164()
		{
			return StringCache[1164] ?? DecodeString(1164, 24949, 25);
		}

		public static string GetString1165()
		{
			return StringCache[1165] ?? DecodeString(1165, 24974, 10);
		}

		public static string GetString1166()
		{
			return StringCache[1166] ?? DecodeString(1166, 24984, 11);
		}

		/// <summary>
		/// The steps for 1167 to 1169 are 34, 29 and 21: 24995 + 34 = 25029, then 25029 + 29 =
		/// 25058, then 25058 + 21 = 25079.
		/// </summary>
		public static string GetString1167()
		{
			return StringCache[1167] ?? DecodeString(1167, 24995, 34);
		}

		public static string GetString1168()
		{
			return StringCache[1168] ?? DecodeString(1168, 25029, 29);
		}

		public static string GetString1169()
		{
			return StringCache[1169] ?? DecodeString(1169, 25058, 21);
		}

		public static string GetString1170()
		{
			return StringCache[1170] ?? DecodeString(1170, 25079, 15);
		}

		public static string GetString1171()
		{
			return StringCache[1171] ?? DecodeString(1171, 25094, 9);
		}

		public static string GetString1172()
		{
			return StringCache[1172] ?? DecodeString(1172, 25103, 6);
		}

		public static string GetString1173()
		{
			return StringCache[1173] ?? DecodeString(1173, 25109, 8);
		}

		public static string GetString1174()
		{
			return StringCache[1174] ?? DecodeString(1174, 25117, 10);
		}

		public static string GetString1175()
		{
			return StringCache[1175] ?? DecodeString(1175, 25127, 15);
		}

		public static string GetString1176()
		{
			return StringCache[1176] ?? DecodeString(1176, 25142, 10);
		}

		public static string GetString1177()
		{
			return StringCache[1177] ?? DecodeString(1177, 25152, 8);
		}

		/// <summary>
		/// The third argument is 4 here and 7 in 1179, so 25160 + 4 = 25164 and 25164 + 7 = 25171.
		/// </summary>
		public static string GetString1178()
		{
			return StringCache[1178] ?? DecodeString(1178, 25160, 4);
		}

		public static string GetString1179()
		{
			return StringCache[1179] ?? DecodeString(1179, 25164, 7);
		}

		public static string GetString1180()
		{
			return StringCache[1180] ?? DecodeString(1180, 25171, 15);
		}

		public static string GetString1181()
		{
			return StringCache[1181] ?? DecodeString(1181, 25186, 20);
		}

		public static string GetString1182()
		{
			return StringCache[1182] ?? DecodeString(1182, 25206, 26);
		}

		public static string GetString1183()
		{
			return StringCache[1183] ?? DecodeString(1183, 25232, 21);
		}

		public static string GetString1184()
		{
			return StringCache[1184] ?? DecodeString(1184, 25253, 18);
		}

		/// <summary>
		/// This entry passes 2, taking 25271 to 25273, after which 1186 passes 91. Raising this 2
		/// to 3 would make 25274 the expected start for 1186, which still passes 25273, so the two
		/// would then overlap by one.
		/// </summary>
		public static string GetString1185()
		{
			return StringCache[1185] ?? DecodeString(1185, 25271, 2);
		}

		public static string GetString1186()
		{
			return StringCache[1186] ?? DecodeString(1186, 25273, 91);
		}

		public static string GetString1187()
		{
			return StringCache[1187] ?? DecodeString(1187, 25364, 3);
		}

		public static string GetString1188()
		{
			return StringCache[1188] ?? DecodeString(1188, 25367, 2);
		}

		public static string GetString1189()
		{
			return StringCache[1189] ?? DecodeString(1189, 25369, 82);
		}

		/// <summary>
		/// The steps 82 for 1189 and 83 for 1190 sit back to back: 25369 + 82 = 25451 and 25451 +
		/// 83 = 25534.
		/// </summary>
		public static string GetString1190()
		{
			return StringCache[1190] ?? DecodeString(1190, 25451, 83);
		}

		public static string GetString1191()
		{
			return StringCache[1191] ?? DecodeString(1191, 25534, 19);
		}

		public static string GetString1192()
		{
			return StringCache[1192] ?? DecodeString(1192, 25553, 18);
		}

		public static string GetString1193()
		{
			return StringCache[1193] ?? DecodeString(1193, 25571, 2);
		}

		public static string GetString1194()
		{
			return StringCache[1194] ?? DecodeString(1194, 25573, 5);
		}

		public static string GetString1195()
		{
			return StringCache[1195] ?? DecodeString(1195, 25578, 20);
		}

		public static string GetString1196()
		{
			return StringCache[1196] ?? DecodeString(1196, 25598, 19);
		}

		public static string GetString1197()
		{
			return StringCache[1197] ?? DecodeString(1197, 25617, 11);
		}

		public static string GetString1198()
		{
			return StringCache[1198] ?? DecodeString(1198, 25628, 12);
		}

		/// <summary>
		/// Entries 1199 to 1202 pass 18, 30, 31 and 34, giving the sequence 25640, 25658, 25688,
		/// 25719 and then 25753 for 1203.
		/// </summary>
		public static string GetString1199()
		{
			return StringCache[1199] ?? DecodeString(1199, 25640, 18);
		}

		public static string GetString1200()
		{
			return StringCache[1200] ?? DecodeString(1200, 25658, 30);
		}

		public static string GetString1201()
		{
			return StringCache[1201] ?? DecodeString(1201, 25688, 31);
		}

		public static string GetString1202()
		{
			return StringCache[1202] ?? DecodeString(1202, 25719, 34);
		}

		/// <summary>
		/// A third argument of 2 also appears in 1185, 1188 and 1193. Here 25753 + 2 = 25755 for
		/// 1204.
		/// </summary>
		public static string GetString1203()
		{
			return StringCache[1203] ?? DecodeString(1203, 25753, 2);
		}

		public static string GetString1204()
		{
			return StringCache[1204] ?? DecodeString(1204, 25755, 4);
		}

		public static string GetString1205()
		{
			return StringCache[1205] ?? DecodeString(1205, 25759, 17);
		}

		public static string GetString1206()
		{
			return StringCache[1206] ?? DecodeString(1206, 25776, 4);
		}

		/// <summary>
		/// A step of 56 is followed by 44 in 1208: 25780 + 56 = 25836, then 25836 + 44 = 25880.
		/// </summary>
		public static string GetString1207()
		{
			return StringCache[1207] ?? DecodeString(1207, 25780, 56);
		}

		public static string GetString1208()
		{
			return StringCache[1208] ?? DecodeString(1208, 25836, 44);
		}

		public static string GetString1209()
		{
			return StringCache[1209] ?? DecodeString(1209, 25880, 2);
		}

		public static string GetString1210()
		{
			return StringCache[1210] ?? DecodeString(1210, 25882, 34);
		}

		public static string GetString1211()
		{
			return StringCache[1211] ?? DecodeString(1211, 25916, 31);
		}

		public static string GetString1212()
		{
			return StringCache[1212] ?? DecodeString(1212, 25947, 33);
		}

		public static string GetString1213()
		{
			return StringCache[1213] ?? DecodeString(1213, 25980, 42);
		}

		public static string GetString1214()
		{
			return StringCache[1214] ?? DecodeString(1214, 26022, 15);
		}

		public static string GetString1215()
		{
			return StringCache[1215] ?? DecodeString(1215, 26037, 4);
		}

		public static string GetString1216()
		{
			return StringCache[1216] ?? DecodeString(1216, 26041, 10);
		}

		public static string GetString1217()
		{
			return StringCache[1217] ?? DecodeString(1217, 26051, 11);
		}

		public static string GetString1218()
		{
			return StringCache[1218] ?? DecodeString(1218, 26062, 9);
		}

		public static string GetString1219()
		{
			return StringCache[1219] ?? DecodeString(1219, 26071, 9);
		}

		public static string GetString1220()
		{
			return StringCache[1220] ?? DecodeString(1220, 26080, 5);
		}

		public static string GetString1221()
		{
			return StringCache[1221] ?? DecodeString(1221, 26085, 10);
		}

		/// <summary>
		/// The third argument is 48, so 26095 + 48 = 26143 for 1223, which then adds 24 to reach
		/// 26167.
		/// </summary>
		public static string GetString1222()
		{
			return StringCache[1222] ?? DecodeString(1222, 26095, 48);
		}

		public static string GetString1223()
		{
			return StringCache[1223] ?? DecodeString(1223, 26143, 24);
		}

		public static string GetString1224()
		{
			return StringCache[1224] ?? DecodeString(1224, 26167, 2);
		}

		public static string GetString1225()
		{
			return StringCache[1225] ?? DecodeString(1225, 26169, 31);
		}

		public static string GetString1226()
		{
			return StringCache[1226] ?? DecodeString(1226, 26200, 5);
		}

		public static string GetString1227()
		{
			return StringCache[1227] ?? DecodeString(1227, 26205, 19);
		}

		public static string GetString1228()
		{
			return StringCache[1228] ?? DecodeString(1228, 26224, 18);
		}

		public static string GetString1229()
		{
			return StringCache[1229] ?? DecodeString(1229, 26242, 23);
		}

		public static string GetString1230()
		{
			return StringCache[1230] ?? DecodeString(1230, 26265, 45);
		}

		/// <summary>
		/// A step of 107 moves the chain from 26310 to 26417, where 1232 begins with 26.
		/// </summary>
		public static string GetString1231()
		{
			return StringCache[1231] ?? DecodeString(1231, 26310, 107);
		}

		public static string GetString1232()
		{
			return StringCache[1232] ?? DecodeString(1232, 26417, 26);
		}

		public static string GetString1233()
		{
			return StringCache[1233] ?? DecodeString(1233, 26443, 17);
		}

		public static string GetString1234()
		{
			return StringCache[1234] ?? DecodeString(1234, 26460, 43);
		}

		public static string GetString1235()
		{
			return StringCache[1235] ?? DecodeString(1235, 26503, 20);
		}

		public static string GetString1236()
		{
			return StringCache[1236] ?? DecodeString(1236, 26523, 33);
		}

		/// <summary>
		/// At 1, this is the smallest third argument anywhere here, shared with 1289, 1313 and
		/// 1365; no accessor passes 0. The chain still advances: 26556 + 1 = 26557 for 1238.
		/// </summary>
		public static string GetString1237()
		{
			return StringCache[1237] ?? DecodeString(1237, 26556, 1);
		}

		public static string GetString1238()
		{
			return StringCache[1238] ?? DecodeString(1238, 26557, 14);
		}

		public static string GetString1239()
		{
			return StringCache[1239] ?? DecodeString(1239, 26571, 5);
		}

		public static string GetString1240()
		{
			return StringCache[1240] ?? DecodeString(1240, 26576, 10);
		}

		public static string GetString1241()
		{
			return StringCache[1241] ?? DecodeString(1241, 26586, 17);
		}

		public static string GetString1242()
		{
			return StringCache[1242] ?? DecodeString(1242, 26603, 4);
		}

		public static string GetString1243()
		{
			return StringCache[1243] ?? DecodeString(1243, 26607, 4);
		}

		public static string GetString1244()
		{
			return StringCache[1244] ?? DecodeString(1244, 26611, 9);
		}

		public static string GetString1245()
		{
			return StringCache[1245] ?? DecodeString(1245, 26620, 21);
		}

		public static string GetString1246()
		{
			return StringCache[1246] ?? DecodeString(1246, 26641, 15);
		}

		public static string GetString1247()
		{
			return StringCache[1247] ?? DecodeString(1247, 26656, 38);
		}

		/// <summary>
		/// The steps 38 and 39 in 1247 and 1248 give 26656 + 38 = 26694, then 26694 + 39 = 26733.
		/// </summary>
		public static string GetString1248()
		{
			return StringCache[1248] ?? DecodeString(1248, 26694, 39);
		}

		public static string GetString1249()
		{
			return StringCache[1249] ?? DecodeString(1249, 26733, 19);
		}

		public static string GetString1250()
		{
			return StringCache[1250] ?? DecodeString(1250, 26752, 16);
		}

		public static string GetString1251()
		{
			return StringCache[1251] ?? DecodeString(1251, 26768, 27);
		}

		public static string GetString1252()
		{
			return StringCache[1252] ?? DecodeString(1252, 26795, 24);
		}

		public static string GetString1253()
		{
			return StringCache[1253] ?? DecodeString(1253, 26819, 6);
		}

		public static string GetString1254()
		{
			return StringCache[1254] ?? DecodeString(1254, 26825, 16);
		}

		public static string GetString1255()
		{
			return StringCache[1255] ?? DecodeString(1255, 26841, 13);
		}

		public static string GetString1256()
		{
			return StringCache[1256] ?? DecodeString(1256, 26854, 4);
		}

		/// <summary>
		/// The steps are 80 then 78: 26858 + 80 = 26938, and 26938 + 78 = 27016 for 1259.
		/// </summary>
		public static string GetString1257()
		{
			return StringCache[1257] ?? DecodeString(1257, 26858, 80);
		}

		public static string GetString1258()
		{
			return StringCache[1258] ?? DecodeString(1258, 26938, 78);
		}

		public static string GetString1259()
		{
			return StringCache[1259] ?? DecodeString(1259, 27016, 4);
		}

		/// <summary>
		/// The steps 53 and 52 carry the chain from 27020 to 27073, then to 27125 for 1262.
		/// </summary>
		public static string GetString1260()
		{
			return StringCache[1260] ?? DecodeString(1260, 27020, 53);
		}

		public static string GetString1261()
		{
			return StringCache[1261] ?? DecodeString(1261, 27073, 52);
		}

		public static string GetString1262()
		{
			return StringCache[1262] ?? DecodeString(1262, 27125, 21);
		}

		public static string GetString1263()
		{
			return StringCache[1263] ?? DecodeString(1263, 27146, 14);
		}

		public static string GetString1264()
		{
			return StringCache[1264] ?? DecodeString(1264, 27160, 37);
		}

		public static string GetString1265()
		{
			return StringCache[1265] ?? DecodeString(1265, 27197, 10);
		}

		public static string GetString1266()
		{
			return StringCache[1266] ?? DecodeString(1266, 27207, 7);
		}

		public static string GetString1267()
		{
			return StringCache[1267] ?? DecodeString(1267, 27214, 7);
		}

		public static string GetString1268()
		{
			return StringCache[1268] ?? DecodeString(1268, 27221, 8);
		}

		public static string GetString1269()
		{
			return StringCache[1269] ?? DecodeString(1269, 27229, 9);
		}

		public static string GetString1270()
		{
			return StringCache[1270] ?? DecodeString(1270, 27238, 11);
		}

		public static string GetString1271()
		{
			return StringCache[1271] ?? DecodeString(1271, 27249, 34);
		}

		public static string GetString1272()
		{
			return StringCache[1272] ?? DecodeString(1272, 27283, 32);
		}

		/// <summary>
		/// At 161, this is the largest third argument of all 311 accessors. It carries the chain
		/// from 27315 to 27476, the start of 1274.
		/// </summary>
		public static string GetString1273()
		{
			return StringCache[1273] ?? DecodeString(1273, 27315, 161);
		}

		public static string GetString1274()
		{
			return StringCache[1274] ?? DecodeString(1274, 27476, 49);
		}

		public static string GetString1275()
		{
			return StringCache[1275] ?? DecodeString(1275, 27525, 77);
		}

		public static string GetString1276()
		{
			return StringCache[1276] ?? DecodeString(1276, 27602, 57);
		}

		public static string GetString1277()
		{
			return StringCache[1277] ?? DecodeString(1277, 27659, 9);
		}

		public static string GetString1278()
		{
			return StringCache[1278] ?? DecodeString(1278, 27668, 2);
		}

		/// <summary>
		/// The step of 146 is second only to 1273's 161: 27670 + 146 = 27816, then 1280 adds 87 to
		/// reach 27903.
		/// </summary>
		public static string GetString1279()
		{
			return StringCache[1279] ?? DecodeString(1279, 27670, 146);
		}

		public static string GetString1280()
		{
			return StringCache[1280] ?? DecodeString(1280, 27816, 87);
		}

		public static string GetString1281()
		{
			return StringCache[1281] ?? DecodeString(1281, 27903, 52);
		}

		public static string GetString1282()
		{
			return StringCache[1282] ?? DecodeString(1282, 27955, 36);
		}

		public static string GetString1283()
		{
			return StringCache[1283] ?? DecodeString(1283, 27991, 39);
		}

		/// <summary>
		/// Entries 1284 to 1286 pass 6, 2 and 13, giving the sequence 28030, 28036, 28038 and then
		/// 28051.
		/// </summary>
		public static string GetString1284()
		{
			return StringCache[1284] ?? DecodeString(1284, 28030, 6);
		}

		public static string GetString1285()
		{
			return StringCache[1285] ?? DecodeString(1285, 28036, 2);
		}

		public static string GetString1286()
		{
			return StringCache[1286] ?? DecodeString(1286, 28038, 13);
		}

		public static string GetString1287()
		{
			return StringCache[1287] ?? DecodeString(1287, 28051, 27);
		}

		public static string GetString1288()
		{
			return StringCache[1288] ?? DecodeString(1288, 28078, 17);
		}

		public static string GetString1289()
		{
			return StringCache[1289] ?? DecodeString(1289, 28095, 1);
		}

		public static string GetString1290()
		{
			return StringCache[1290] ?? DecodeString(1290, 28096, 19);
		}

		/// <summary>
		/// The steps are 62 then 59: 28115 to 28177, then to 28236 for 1293.
		/// </summary>
		public static string GetString1291()
		{
			return StringCache[1291] ?? DecodeString(1291, 28115, 62);
		}

		public static string GetString1292()
		{
			return StringCache[1292] ?? DecodeString(1292, 28177, 59);
		}

		public static string GetString1293()
		{
			return StringCache[1293] ?? DecodeString(1293, 28236, 24);
		}

		public static string GetString1294()
		{
			return StringCache[1294] ?? DecodeString(1294, 28260, 29);
		}

		public static string GetString1295()
		{
			return StringCache[1295] ?? DecodeString(1295, 28289, 20);
		}

		public static string GetString1296()
		{
			return StringCache[1296] ?? DecodeString(1296, 28309, 4);
		}

		public static string GetString1297()
		{
			return StringCache[1297] ?? DecodeString(1297, 28313, 38);
		}

		public static string GetString1298()
		{
			return StringCache[1298] ?? DecodeString(1298, 28351, 9);
		}

		public static string GetString1299()
		{
			return StringCache[1299] ?? DecodeString(1299, 28360, 15);
		}

		public static string GetString1300()
		{
			return StringCache[1300] ?? DecodeString(1300, 28375, 6);
		}

		public static string GetString1301()
		{
			return StringCache[1301] ?? DecodeString(1301, 28381, 24);
		}

		public static string GetString1302()
		{
			return StringCache[1302] ?? DecodeString(1302, 28405, 14);
		}

		public static string GetString1303()
		{
			return StringCache[1303] ?? DecodeString(1303, 28419, 13);
		}

		public static string GetString1304()
		{
			return StringCache[1304] ?? DecodeString(1304, 28432, 14);
		}

		public static string GetString1305()
		{
			return StringCache[1305] ?? DecodeString(1305, 28446, 10);
		}

		public static string GetString1306()
		{
			return StringCache[1306] ?? DecodeString(1306, 28456, 19);
		}

		public static string GetString1307()
		{
			return StringCache[1307] ?? DecodeString(1307, 28475, 7);
		}

		public static string GetString1308()
		{
			return StringCache[1308] ?? DecodeString(1308, 28482, 13);
		}

		public static string GetString1309()
		{
			return StringCache[1309] ?? DecodeString(1309, 28495, 12);
		}

		public static string GetString1310()
		{
			return StringCache[1310] ?? DecodeString(1310, 28507, 28);
		}

		public static string GetString1311()
		{
			return StringCache[1311] ?? DecodeString(1311, 28535, 14);
		}

		public static string GetString1312()
		{
			return StringCache[1312] ?? DecodeString(1312, 28549, 22);
		}

		public static string GetString1313()
		{
			return StringCache[1313] ?? DecodeString(1313, 28571, 1);
		}

		public static string GetString1314()
		{
			return StringCache[1314] ?? DecodeString(1314, 28572, 22);
		}

		public static string GetString1315()
		{
			return StringCache[1315] ?? DecodeString(1315, 28594, 39);
		}

		public static string GetString1316()
		{
			return StringCache[1316] ?? DecodeString(1316, 28633, 6);
		}

		/// <summary>
		/// A step of 67 sits between neighbours of 6 and 5: 28639 + 67 = 28706 for 1318, which adds
		/// 5 to reach 28711.
		/// </summary>
		public static string GetString1317()
		{
			return StringCache[1317] ?? DecodeString(1317, 28639, 67);
		}

		public static string GetString1318()
		{
			return StringCache[1318] ?? DecodeString(1318, 28706, 5);
		}

		public static string GetString1319()
		{
			return StringCache[1319] ?? DecodeString(1319, 28711, 65);
		}

		public static string GetString1320()
		{
			return StringCache[1320] ?? DecodeString(1320, 28776, 34);
		}

		public static string GetString1321()
		{
			return StringCache[1321] ?? DecodeString(1321, 28810, 58);
		}

		public static string GetString1322()
		{
			return StringCache[1322] ?? DecodeString(1322, 28868, 8);
		}

		public static string GetString1323()
		{
			return StringCache[1323] ?? DecodeString(1323, 28876, 7);
		}

		public static string GetString1324()
		{
			return StringCache[1324] ?? DecodeString(1324, 28883, 10);
		}

		/// <summary>
		/// From 1322 to 1350 the third arguments stay between 3 and 37, mostly 10 to 13. Here 1325
		/// steps 12, from 28893 to 28905.
		/// </summary>
		public static string GetString1325()
		{
			return StringCache[1325] ?? DecodeString(1325, 28893, 12);
		}

		public static string GetString1326()
		{
			return StringCache[1326] ?? DecodeString(1326, 28905, 12);
		}

		public static string GetString1327()
		{
			return StringCache[1327] ?? DecodeString(1327, 28917, 10);
		}

		public static string GetString1328()
		{
			return StringCache[1328] ?? DecodeString(1328, 28927, 12);
		}

		public static string GetString1329()
		{
			return StringCache[1329] ?? DecodeString(1329, 28939, 13);
		}

		public static string GetString1330()
		{
			return StringCache[1330] ?? DecodeString(1330, 28952, 37);
		}

		public static string GetString1331()
		{
			return StringCache[1331] ?? DecodeString(1331, 28989, 10);
		}

		public static string GetString1332()
		{
			return StringCache[1332] ?? DecodeString(1332, 28999, 7);
		}

		public static string GetString1333()
		{
			return StringCache[1333] ?? DecodeString(1333, 29006, 13);
		}

		public static string GetString1334()
		{
			return StringCache[1334] ?? DecodeString(1334, 29019, 10);
		}

		public static string GetString1335()
		{
			return StringCache[1335] ?? DecodeString(1335, 29029, 11);
		}

		public static string GetString1336()
		{
			return StringCache[1336] ?? DecodeString(1336, 29040, 11);
		}

		/// <summary>
		/// Three entries in a row (1335, 1336, 1337) pass 11, starting at 29029, 29040 and 29051,
		/// then 29062 for 1338.
		/// </summary>
		public static string GetString1337()
		{
			return StringCache[1337] ?? DecodeString(1337, 29051, 11);
		}

		public static string GetString1338()
		{
			return StringCache[1338] ?? DecodeString(1338, 29062, 9);
		}

		public static string GetString1339()
		{
			return StringCache[1339] ?? DecodeString(1339, 29071, 10);
		}

		public static string GetString1340()
		{
			return StringCache[1340] ?? DecodeString(1340, 29081, 11);
		}

		public static string GetString1341()
		{
			return StringCache[1341] ?? DecodeString(1341, 29092, 12);
		}

		public static string GetString1342()
		{
			return StringCache[1342] ?? DecodeString(1342, 29104, 11);
		}

		public static string GetString1343()
		{
			return StringCache[1343] ?? DecodeString(1343, 29115, 12);
		}

		public static string GetString1344()
		{
			return StringCache[1344] ?? DecodeString(1344, 29127, 10);
		}

		public static string GetString1345()
		{
			return StringCache[1345] ?? DecodeString(1345, 29137, 13);
		}

		public static string GetString1346()
		{
			return StringCache[1346] ?? DecodeString(1346, 29150, 10);
		}

		public static string GetString1347()
		{
			return StringCache[1347] ?? DecodeString(1347, 29160, 14);
		}

		public static string GetString1348()
		{
			return StringCache[1348] ?? DecodeString(1348, 29174, 17);
		}

		public static string GetString1349()
		{
			return StringCache[1349] ?? DecodeString(1349, 29191, 11);
		}

		public static string GetString1350()
		{
			return StringCache[1350] ?? DecodeString(1350, 29202, 3);
		}

		/// <summary>
		/// The steps are 50 and 63: 29205 + 50 = 29255, then 29255 + 63 = 29318.
		/// </summary>
		public static string GetString1351()
		{
			return StringCache[1351] ?? DecodeString(1351, 29205, 50);
		}

		public static string GetString1352()
		{
			return StringCache[1352] ?? DecodeString(1352, 29255, 63);
		}

		public static string GetString1353()
		{
			return StringCache[1353] ?? DecodeString(1353, 29318, 23);
		}

		public static string GetString1354()
		{
			return StringCache[1354] ?? DecodeString(1354, 29341, 27);
		}

		public static string GetString1355()
		{
			return StringCache[1355] ?? DecodeString(1355, 29368, 27);
		}

		/// <summary>
		/// Entries 1353 to 1360 pass 23, 27, 27, 43, 38, 33, 37 and 39. Here 29395 + 43 = 29438.
		/// </summary>
		public static string GetString1356()
		{
			return StringCache[1356] ?? DecodeString(1356, 29395, 43);
		}

		public static string GetString1357()
		{
			return StringCache[1357] ?? DecodeString(1357, 29438, 38);
		}

		public static string GetString1358()
		{
			return StringCache[1358] ?? DecodeString(1358, 29476, 33);
		}

		public static string GetString1359()
		{
			return StringCache[1359] ?? DecodeString(1359, 29509, 37);
		}

		public static string GetString1360()
		{
			return StringCache[1360] ?? DecodeString(1360, 29546, 39);
		}

		public static string GetString1361()
		{
			return StringCache[1361] ?? DecodeString(1361, 29585, 16);
		}

		public static string GetString1362()
		{
			return StringCache[1362] ?? DecodeString(1362, 29601, 7);
		}

		public static string GetString1363()
		{
			return StringCache[1363] ?? DecodeString(1363, 29608, 7);
		}

		public static string GetString1364()
		{
			return StringCache[1364] ?? DecodeString(1364, 29615, 2);
		}

		/// <summary>
		/// This is the last of the four accessors passing 1: 29617 + 1 = 29618, where 1366 begins
		/// with a step of 66.
		/// </summary>
		public static string GetString1365()
		{
			return StringCache[1365] ?? DecodeString(1365, 29617, 1);
		}

		public static string GetString1366()
		{
			return StringCache[1366] ?? DecodeString(1366, 29618, 66);
		}

		/// <summary>
		/// The steps are 58 then 91: 29684 + 58 = 29742, and 29742 + 91 = 29833, where 1369 starts.
		/// </summary>
		public static string GetString1367()
		{
			return StringCache[1367] ?? DecodeString(1367, 29684, 58);
		}

		public static string GetString1368()
		{
			return StringCache[1368] ?? DecodeString(1368, 29742, 91);
		}

		/// <summary>
		/// This entry closes the chain: 29833 + 70 = 29903, which no accessor here uses as a second
		/// argument. The third arguments from 1059 to 1369 sum to 6717, exactly 29903 − 23186. That
		/// sum confirms the 311 pairs neither skip nor repeat any integer in between.
		/// </summary>
		public static string GetString1369()
		{
			return StringCache[1369] ?? DecodeString(1369, 29833, 70);
		}
	}
}
