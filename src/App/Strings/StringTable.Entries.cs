namespace App.Strings
{
	internal partial class StringTable
	{
		/// <summary>
		/// One slot for each of the 1370 entries, 0 to 1369, filled by nothing in this source.
		/// </summary>
		private static readonly string?[] StringCache = new string?[1370];

		/// <summary>
		/// The packed data that the entries are decoded from is not part of this source, so no entry
		/// can be read: every call fails with a message that says so.
		/// </summary>
		private static string DecodeString(int index, int offset, int length)
		{
			// The throw is the whole body, so DecodeString never returns a value. Any accessor
			// that reaches it ends in an InvalidOperationException instead of a string, and the
			// caller has to be ready for that.
			throw new InvalidOperationException(
				$"String entry {index} cannot be read: the packed string data is not part of this source.");
		}

		/// <summary>
		/// The offsets and lengths of the entries below 1059 are not in this source, so these
		/// accessors pass 0 for both rather than invent numbers.
		/// </summary>
		public static string B()
		{
			// The right side of ?? runs only when the slot is null. A slot that already holds a
			// string is returned without calling DecodeString.
			return StringCache[2] ?? DecodeString(2, 0, 0);
		}

		/// <summary>
		/// Each accessor is a fixed pair: the slot it reads and the index it passes to
		/// DecodeString. Both numbers must change together if an entry is moved.
		/// </summary>
		public static string k()
		{
			// StringCache has 1370 slots, so every literal index must stay between 0 and 1369. An
			// index of 1370 or more fails with IndexOutOfRangeException on the array read, before
			// DecodeString is reached.
			return StringCache[21] ?? DecodeString(21, 0, 0);
		}

		/// <summary>
		/// StringCache is readonly, which fixes only the array reference. Its elements can still be
		/// assigned, so the value this returns depends on whatever has written slot 36 before the
		/// call.
		/// </summary>
		public static string S()
		{
			return StringCache[36] ?? DecodeString(36, 0, 0);
		}

		/// <summary>
		/// The accessors take no arguments and do nothing but read. Calling one twice gives the
		/// same result, as long as nothing writes its slot between the calls.
		/// </summary>
		public static string ai()
		{
			return StringCache[69] ?? DecodeString(69, 0, 0);
		}

		/// <summary>
		/// ai and aJ read the neighbouring slots 69 and 70. A swapped literal between neighbours
		/// like these still compiles and still reads a valid slot, so only the returned text would
		/// show it.
		/// </summary>
		public static string aJ()
		{
			return StringCache[70] ?? DecodeString(70, 0, 0);
		}

		public static string ak()
		{
			return StringCache[73] ?? DecodeString(73, 0, 0);
		}

		/// <summary>
		/// This is the first accessor whose name ends in a number, and that number equals the slot
		/// it reads and the index it passes. Keep all three in step if the entry is renumbered.
		/// </summary>
		public static string CachedString85()
		{
			// The slot and the index passed are both 85. A copy-edit that changes only one still
			// compiles, but the error message then names a different entry from the slot that was
			// null.
			return StringCache[85] ?? DecodeString(85, 0, 0);
		}

		public static string CachedString89()
		{
			return StringCache[89] ?? DecodeString(89, 0, 0);
		}

		/// <summary>
		/// Slots between the ones read here, for example 74 to 84 and 90 to 140, have no accessor
		/// in this file. They are still allocated in the array and simply stay unread.
		/// </summary>
		public static string Bs()
		{
			return StringCache[141] ?? DecodeString(141, 0, 0);
		}

		public static string Bw()
		{
			return StringCache[149] ?? DecodeString(149, 0, 0);
		}

		public static string CachedString150()
		{
			return StringCache[150] ?? DecodeString(150, 0, 0);
		}

		/// <summary>
		/// bI and bn are two separate members, because C# names are case-sensitive. The same holds
		/// for every pair below that differs only in letter case.
		/// </summary>
		public static string bI()
		{
			return StringCache[172] ?? DecodeString(172, 0, 0);
		}

		public static string bn()
		{
			return StringCache[183] ?? DecodeString(183, 0, 0);
		}

		public static string bv()
		{
			return StringCache[199] ?? DecodeString(199, 0, 0);
		}

		public static string bZ()
		{
			return StringCache[206] ?? DecodeString(206, 0, 0);
		}

		/// <summary>
		/// Cr, Cs and CT read 243, 245 and 246. The order of declaration follows the slot number,
		/// not the name, so slot order is the one to keep when adding entries.
		/// </summary>
		public static string Cr()
		{
			return StringCache[243] ?? DecodeString(243, 0, 0);
		}

		public static string Cs()
		{
			return StringCache[245] ?? DecodeString(245, 0, 0);
		}

		public static string CT()
		{
			return StringCache[246] ?? DecodeString(246, 0, 0);
		}

		/// <summary>
		/// This accessor reads slot 332, and DM follows at 336. Slots 333 to 335 are left without
		/// an accessor.
		/// </summary>
		public static string CachedString332()
		{
			return StringCache[332] ?? DecodeString(332, 0, 0);
		}

		/// <summary>
		/// DM and Dm read slots 336 and 337. From here up to slot 353, each uppercase/lowercase
		/// pair maps to an even slot for the uppercase name and the next odd slot for the lowercase
		/// one.
		/// </summary>
		public static string DM()
		{
			// Any tool or language that folds case would see DM and Dm as the same name. Only C#
			// callers that match case exactly can tell these two accessors apart.
			return StringCache[336] ?? DecodeString(336, 0, 0);
		}

		public static string Dm()
		{
			return StringCache[337] ?? DecodeString(337, 0, 0);
		}

		public static string DN()
		{
			return StringCache[338] ?? DecodeString(338, 0, 0);
		}

		public static string Dn()
		{
			return StringCache[339] ?? DecodeString(339, 0, 0);
		}

		/// <summary>
		/// DO and Do are distinct identifiers. Neither clashes with the lowercase keyword do, so
		/// neither needs the @ prefix.
		/// </summary>
		public static string DO()
		{
			return StringCache[340] ?? DecodeString(340, 0, 0);
		}

		public static string Do()
		{
			return StringCache[341] ?? DecodeString(341, 0, 0);
		}

		public static string DP()
		{
			return StringCache[342] ?? DecodeString(342, 0, 0);
		}

		public static string Dp()
		{
			return StringCache[343] ?? DecodeString(343, 0, 0);
		}

		public static string DQ()
		{
			return StringCache[344] ?? DecodeString(344, 0, 0);
		}

		public static string Dq()
		{
			return StringCache[345] ?? DecodeString(345, 0, 0);
		}

		public static string DR()
		{
			return StringCache[346] ?? DecodeString(346, 0, 0);
		}

		public static string Dr()
		{
			return StringCache[347] ?? DecodeString(347, 0, 0);
		}

		public static string DS()
		{
			return StringCache[348] ?? DecodeString(348, 0, 0);
		}

		/// <summary>
		/// This accessor breaks the letter pattern at slot 349 and takes the numbered form. DT then
		/// resumes the pattern at 350.
		/// </summary>
		public static string CachedString349()
		{
			return StringCache[349] ?? DecodeString(349, 0, 0);
		}

		public static string DT()
		{
			return StringCache[350] ?? DecodeString(350, 0, 0);
		}

		public static string Dt()
		{
			return StringCache[351] ?? DecodeString(351, 0, 0);
		}

		public static string DU()
		{
			return StringCache[352] ?? DecodeString(352, 0, 0);
		}

		public static string Du()
		{
			return StringCache[353] ?? DecodeString(353, 0, 0);
		}

		/// <summary>
		/// Slots 354 to 378 are read by numbered accessors in an unbroken run. Each name's number
		/// matches its slot.
		/// </summary>
		public static string CachedString354()
		{
			return StringCache[354] ?? DecodeString(354, 0, 0);
		}

		public static string CachedString355()
		{
			return StringCache[355] ?? DecodeString(355, 0, 0);
		}

		public static string CachedString356()
		{
			return StringCache[356] ?? DecodeString(356, 0, 0);
		}

		public static string CachedString357()
		{
			return StringCache[357] ?? DecodeString(357, 0, 0);
		}

		public static string CachedString358()
		{
			return StringCache[358] ?? DecodeString(358, 0, 0);
		}

		public static string CachedString359()
		{
			return StringCache[359] ?? DecodeString(359, 0, 0);
		}

		public static string CachedString360()
		{
			return StringCache[360] ?? DecodeString(360, 0, 0);
		}

		public static string CachedString361()
		{
			return StringCache[361] ?? DecodeString(361, 0, 0);
		}

		public static string CachedString362()
		{
			return StringCache[362] ?? DecodeString(362, 0, 0);
		}

		public static string CachedString363()
		{
			return StringCache[363] ?? DecodeString(363, 0, 0);
		}

		public static string CachedString364()
		{
			return StringCache[364] ?? DecodeString(364, 0, 0);
		}

		public static string CachedString365()
		{
			return StringCache[365] ?? DecodeString(365, 0, 0);
		}

		public static string CachedString366()
		{
			return StringCache[366] ?? DecodeString(366, 0, 0);
		}

		public static string CachedString367()
		{
			return StringCache[367] ?? DecodeString(367, 0, 0);
		}

		public static string CachedString368()
		{
			return StringCache[368] ?? DecodeString(368, 0, 0);
		}

		public static string CachedString369()
		{
			return StringCache[369] ?? DecodeString(369, 0, 0);
		}

		public static string CachedString370()
		{
			return StringCache[370] ?? DecodeString(370, 0, 0);
		}

		public static string CachedString371()
		{
			return StringCache[371] ?? DecodeString(371, 0, 0);
		}

		public static string CachedString372()
		{
			return StringCache[372] ?? DecodeString(372, 0, 0);
		}

		public static string CachedString373()
		{
			return StringCache[373] ?? DecodeString(373, 0, 0);
		}

		public static string CachedString374()
		{
			return StringCache[374] ?? DecodeString(374, 0, 0);
		}

		public static string CachedString375()
		{
			return StringCache[375] ?? DecodeString(375, 0, 0);
		}

		public static string CachedString376()
		{
			return StringCache[376] ?? DecodeString(376, 0, 0);
		}

		public static string CachedString377()
		{
			return StringCache[377] ?? DecodeString(377, 0, 0);
		}

		public static string CachedString378()
		{
			return StringCache[378] ?? DecodeString(378, 0, 0);
		}

		/// <summary>
		/// After slot 378 the next accessor reads 387. Slots 379 to 386 have no accessor here.
		/// </summary>
		public static string CachedString387()
		{
			return StringCache[387] ?? DecodeString(387, 0, 0);
		}

		public static string CachedString388()
		{
			return StringCache[388] ?? DecodeString(388, 0, 0);
		}

		/// <summary>
		/// From here the numbered accessors skip slots: 389, 391, 392, 394 and 396 to 400 are not
		/// read in this file.
		/// </summary>
		public static string CachedString390()
		{
			return StringCache[390] ?? DecodeString(390, 0, 0);
		}

		public static string CachedString393()
		{
			return StringCache[393] ?? DecodeString(393, 0, 0);
		}

		public static string CachedString395()
		{
			return StringCache[395] ?? DecodeString(395, 0, 0);
		}

		public static string CachedString401()
		{
			return StringCache[401] ?? DecodeString(401, 0, 0);
		}

		public static string CachedString404()
		{
			return StringCache[404] ?? DecodeString(404, 0, 0);
		}

		/// <summary>
		/// After 404 the next slot read is 429, and after 429 it is 445.
		/// </summary>
		public static string CachedString429()
		{
			return StringCache[429] ?? DecodeString(429, 0, 0);
		}

		public static string CachedString445()
		{
			return StringCache[445] ?? DecodeString(445, 0, 0);
		}

		public static string CachedString446()
		{
			return StringCache[446] ?? DecodeString(446, 0, 0);
		}

		/// <summary>
		/// From slot 452 the numbered accessors run without a gap up to 601.
		/// </summary>
		public static string CachedString452()
		{
			return StringCache[452] ?? DecodeString(452, 0, 0);
		}

		public static string CachedString453()
		{
			return StringCache[453] ?? DecodeString(453, 0, 0);
		}

		public static string CachedString454()
		{
			return StringCache[454] ?? DecodeString(454, 0, 0);
		}

		public static string CachedString455()
		{
			return StringCache[455] ?? DecodeString(455, 0, 0);
		}

		public static string CachedString456()
		{
			return StringCache[456] ?? DecodeString(456, 0, 0);
		}

		public static string CachedString457()
		{
			return StringCache[457] ?? DecodeString(457, 0, 0);
		}

		public static string CachedString458()
		{
			return StringCache[458] ?? DecodeString(458, 0, 0);
		}

		public static string CachedString459()
		{
			return StringCache[459] ?? DecodeString(459, 0, 0);
		}

		public static string CachedString460()
		{
			return StringCache[460] ?? DecodeString(460, 0, 0);
		}

		public static string CachedString461()
		{
			return StringCache[461] ?? DecodeString(461, 0, 0);
		}

		public static string CachedString462()
		{
			return StringCache[462] ?? DecodeString(462, 0, 0);
		}

		public static string CachedString463()
		{
			return StringCache[463] ?? DecodeString(463, 0, 0);
		}

		public static string CachedString464()
		{
			return StringCache[464] ?? DecodeString(464, 0, 0);
		}

		public static string CachedString465()
		{
			return StringCache[465] ?? DecodeString(465, 0, 0);
		}

		public static string CachedString466()
		{
			return StringCache[466] ?? DecodeString(466, 0, 0);
		}

		public static string CachedString467()
		{
			return StringCache[467] ?? DecodeString(467, 0, 0);
		}

		public static string CachedString468()
		{
			return StringCache[468] ?? DecodeString(468, 0, 0);
		}

		public static string CachedString469()
		{
			return StringCache[469] ?? DecodeString(469, 0, 0);
		}

		public static string CachedString470()
		{
			return StringCache[470] ?? DecodeString(470, 0, 0);
		}

		public static string CachedString471()
		{
			return StringCache[471] ?? DecodeString(471, 0, 0);
		}

		public static string CachedString472()
		{
			return StringCache[472] ?? DecodeString(472, 0, 0);
		}

		public static string CachedString473()
		{
			return StringCache[473] ?? DecodeString(473, 0, 0);
		}

		public static string CachedString474()
		{
			return StringCache[474] ?? DecodeString(474, 0, 0);
		}

		public static string CachedString475()
		{
			return StringCache[475] ?? DecodeString(475, 0, 0);
		}

		public static string CachedString476()
		{
			return StringCache[476] ?? DecodeString(476, 0, 0);
		}

		public static string CachedString477()
		{
			return StringCache[477] ?? DecodeString(477, 0, 0);
		}

		public static string CachedString478()
		{
			return StringCache[478] ?? DecodeString(478, 0, 0);
		}

		public static string CachedString479()
		{
			return StringCache[479] ?? DecodeString(479, 0, 0);
		}

		public static string CachedString480()
		{
			return StringCache[480] ?? DecodeString(480, 0, 0);
		}

		public static string CachedString481()
		{
			return StringCache[481] ?? DecodeString(481, 0, 0);
		}

		public static string CachedString482()
		{
			return StringCache[482] ?? DecodeString(482, 0, 0);
		}

		public static string CachedString483()
		{
			return StringCache[483] ?? DecodeString(483, 0, 0);
		}

		public static string CachedString484()
		{
			return StringCache[484] ?? DecodeString(484, 0, 0);
		}

		public static string CachedString485()
		{
			return StringCache[485] ?? DecodeString(485, 0, 0);
		}

		public static string CachedString486()
		{
			return StringCache[486] ?? DecodeString(486, 0, 0);
		}

		public static string CachedString487()
		{
			return StringCache[487] ?? DecodeString(487, 0, 0);
		}

		public static string CachedString488()
		{
			return StringCache[488] ?? DecodeString(488, 0, 0);
		}

		public static string CachedString489()
		{
			return StringCache[489] ?? DecodeString(489, 0, 0);
		}

		public static string CachedString490()
		{
			return StringCache[490] ?? DecodeString(490, 0, 0);
		}

		public static string CachedString491()
		{
			return StringCache[491] ?? DecodeString(491, 0, 0);
		}

		public static string CachedString492()
		{
			return StringCache[492] ?? DecodeString(492, 0, 0);
		}

		public static string CachedString493()
		{
			return StringCache[493] ?? DecodeString(493, 0, 0);
		}

		public static string CachedString494()
		{
			return StringCache[494] ?? DecodeString(494, 0, 0);
		}

		public static string CachedString495()
		{
			return StringCache[495] ?? DecodeString(495, 0, 0);
		}

		public static string CachedString496()
		{
			return StringCache[496] ?? DecodeString(496, 0, 0);
		}

		public static string CachedString497()
		{
			return StringCache[497] ?? DecodeString(497, 0, 0);
		}

		public static string CachedString498()
		{
			return StringCache[498] ?? DecodeString(498, 0, 0);
		}

		public static string CachedString499()
		{
			return StringCache[499] ?? DecodeString(499, 0, 0);
		}

		public static string CachedString500()
		{
			return StringCache[500] ?? DecodeString(500, 0, 0);
		}

		public static string CachedString501()
		{
			return StringCache[501] ?? DecodeString(501, 0, 0);
		}

		public static string CachedString502()
		{
			return StringCache[502] ?? DecodeString(502, 0, 0);
		}

		public static string CachedString503()
		{
			return StringCache[503] ?? DecodeString(503, 0, 0);
		}

		public static string CachedString504()
		{
			return StringCache[504] ?? DecodeString(504, 0, 0);
		}

		public static string CachedString505()
		{
			return StringCache[505] ?? DecodeString(505, 0, 0);
		}

		public static string CachedString506()
		{
			return StringCache[506] ?? DecodeString(506, 0, 0);
		}

		public static string CachedString507()
		{
			return StringCache[507] ?? DecodeString(507, 0, 0);
		}

		public static string CachedString508()
		{
			return StringCache[508] ?? DecodeString(508, 0, 0);
		}

		public static string CachedString509()
		{
			return StringCache[509] ?? DecodeString(509, 0, 0);
		}

		public static string CachedString510()
		{
			return StringCache[510] ?? DecodeString(510, 0, 0);
		}

		public static string CachedString511()
		{
			return StringCache[511] ?? DecodeString(511, 0, 0);
		}

		public static string CachedString512()
		{
			return StringCache[512] ?? DecodeString(512, 0, 0);
		}

		public static string CachedString513()
		{
			return StringCache[513] ?? DecodeString(513, 0, 0);
		}

		public static string CachedString514()
		{
			return StringCache[514] ?? DecodeString(514, 0, 0);
		}

		public static string CachedString515()
		{
			return StringCache[515] ?? DecodeString(515, 0, 0);
		}

		public static string CachedString516()
		{
			return StringCache[516] ?? DecodeString(516, 0, 0);
		}

		public static string CachedString517()
		{
			return StringCache[517] ?? DecodeString(517, 0, 0);
		}

		public static string CachedString518()
		{
			return StringCache[518] ?? DecodeString(518, 0, 0);
		}

		public static string CachedString519()
		{
			return StringCache[519] ?? DecodeString(519, 0, 0);
		}

		public static string CachedString520()
		{
			return StringCache[520] ?? DecodeString(520, 0, 0);
		}

		public static string CachedString521()
		{
			return StringCache[521] ?? DecodeString(521, 0, 0);
		}

		public static string CachedString522()
		{
			return StringCache[522] ?? DecodeString(522, 0, 0);
		}

		public static string CachedString523()
		{
			return StringCache[523] ?? DecodeString(523, 0, 0);
		}

		public static string CachedString524()
		{
			return StringCache[524] ?? DecodeString(524, 0, 0);
		}

		public static string CachedString525()
		{
			return StringCache[525] ?? DecodeString(525, 0, 0);
		}

		public static string CachedString526()
		{
			return StringCache[526] ?? DecodeString(526, 0, 0);
		}

		public static string CachedString527()
		{
			return StringCache[527] ?? DecodeString(527, 0, 0);
		}

		public static string CachedString528()
		{
			return StringCache[528] ?? DecodeString(528, 0, 0);
		}

		public static string CachedString529()
		{
			return StringCache[529] ?? DecodeString(529, 0, 0);
		}

		public static string CachedString530()
		{
			return StringCache[530] ?? DecodeString(530, 0, 0);
		}

		public static string CachedString531()
		{
			return StringCache[531] ?? DecodeString(531, 0, 0);
		}

		public static string CachedString532()
		{
			return StringCache[532] ?? DecodeString(532, 0, 0);
		}

		public static string CachedString533()
		{
			return StringCache[533] ?? DecodeString(533, 0, 0);
		}

		public static string CachedString534()
		{
			return StringCache[534] ?? DecodeString(534, 0, 0);
		}

		public static string CachedString535()
		{
			return StringCache[535] ?? DecodeString(535, 0, 0);
		}

		public static string CachedString536()
		{
			return StringCache[536] ?? DecodeString(536, 0, 0);
		}

		public static string CachedString537()
		{
			return StringCache[537] ?? DecodeString(537, 0, 0);
		}

		public static string CachedString538()
		{
			return StringCache[538] ?? DecodeString(538, 0, 0);
		}

		public static string CachedString539()
		{
			return StringCache[539] ?? DecodeString(539, 0, 0);
		}

		public static string CachedString540()
		{
			return StringCache[540] ?? DecodeString(540, 0, 0);
		}

		public static string CachedString541()
		{
			return StringCache[541] ?? DecodeString(541, 0, 0);
		}

		public static string CachedString542()
		{
			return StringCache[542] ?? DecodeString(542, 0, 0);
		}

		public static string CachedString543()
		{
			return StringCache[543] ?? DecodeString(543, 0, 0);
		}

		public static string CachedString544()
		{
			return StringCache[544] ?? DecodeString(544, 0, 0);
		}

		public static string CachedString545()
		{
			return StringCache[545] ?? DecodeString(545, 0, 0);
		}

		public static string CachedString546()
		{
			return StringCache[546] ?? DecodeString(546, 0, 0);
		}

		public static string CachedString547()
		{
			return StringCache[547] ?? DecodeString(547, 0, 0);
		}

		public static string CachedString548()
		{
			return StringCache[548] ?? DecodeString(548, 0, 0);
		}

		public static string CachedString549()
		{
			return StringCache[549] ?? DecodeString(549, 0, 0);
		}

		public static string CachedString550()
		{
			return StringCache[550] ?? DecodeString(550, 0, 0);
		}

		public static string CachedString551()
		{
			return StringCache[551] ?? DecodeString(551, 0, 0);
		}

		public static string CachedString552()
		{
			return StringCache[552] ?? DecodeString(552, 0, 0);
		}

		public static string CachedString553()
		{
			return StringCache[553] ?? DecodeString(553, 0, 0);
		}

		public static string CachedString554()
		{
			return StringCache[554] ?? DecodeString(554, 0, 0);
		}

		public static string CachedString555()
		{
			return StringCache[555] ?? DecodeString(555, 0, 0);
		}

		public static string CachedString556()
		{
			return StringCache[556] ?? DecodeString(556, 0, 0);
		}

		public static string CachedString557()
		{
			return StringCache[557] ?? DecodeString(557, 0, 0);
		}

		public static string CachedString558()
		{
			return StringCache[558] ?? DecodeString(558, 0, 0);
		}

		public static string CachedString559()
		{
			return StringCache[559] ?? DecodeString(559, 0, 0);
		}

		public static string CachedString560()
		{
			return StringCache[560] ?? DecodeString(560, 0, 0);
		}

		public static string CachedString561()
		{
			return StringCache[561] ?? DecodeString(561, 0, 0);
		}

		public static string CachedString562()
		{
			return StringCache[562] ?? DecodeString(562, 0, 0);
		}

		public static string CachedString563()
		{
			return StringCache[563] ?? DecodeString(563, 0, 0);
		}

		public static string CachedString564()
		{
			return StringCache[564] ?? DecodeString(564, 0, 0);
		}

		public static string CachedString565()
		{
			return StringCache[565] ?? DecodeString(565, 0, 0);
		}

		public static string CachedString566()
		{
			return StringCache[566] ?? DecodeString(566, 0, 0);
		}

		public static string CachedString567()
		{
			return StringCache[567] ?? DecodeString(567, 0, 0);
		}

		public static string CachedString568()
		{
			return StringCache[568] ?? DecodeString(568, 0, 0);
		}

		public static string CachedString569()
		{
			return StringCache[569] ?? DecodeString(569, 0, 0);
		}

		public static string CachedString570()
		{
			return StringCache[570] ?? DecodeString(570, 0, 0);
		}

		public static string CachedString571()
		{
			return StringCache[571] ?? DecodeString(571, 0, 0);
		}

		public static string CachedString572()
		{
			return StringCache[572] ?? DecodeString(572, 0, 0);
		}

		public static string CachedString573()
		{
			return StringCache[573] ?? DecodeString(573, 0, 0);
		}

		public static string CachedString574()
		{
			return StringCache[574] ?? DecodeString(574, 0, 0);
		}

		public static string CachedString575()
		{
			return StringCache[575] ?? DecodeString(575, 0, 0);
		}

		public static string CachedString576()
		{
			return StringCache[576] ?? DecodeString(576, 0, 0);
		}

		public static string CachedString577()
		{
			return StringCache[577] ?? DecodeString(577, 0, 0);
		}

		public static string CachedString578()
		{
			return StringCache[578] ?? DecodeString(578, 0, 0);
		}

		public static string CachedString579()
		{
			return StringCache[579] ?? DecodeString(579, 0, 0);
		}

		public static string CachedString580()
		{
			return StringCache[580] ?? DecodeString(580, 0, 0);
		}

		public static string CachedString581()
		{
			return StringCache[581] ?? DecodeString(581, 0, 0);
		}

		public static string CachedString582()
		{
			return StringCache[582] ?? DecodeString(582, 0, 0);
		}

		public static string CachedString583()
		{
			return StringCache[583] ?? DecodeString(583, 0, 0);
		}

		public static string CachedString584()
		{
			return StringCache[584] ?? DecodeString(584, 0, 0);
		}

		public static string CachedString585()
		{
			return StringCache[585] ?? DecodeString(585, 0, 0);
		}

		public static string CachedString586()
		{
			return StringCache[586] ?? DecodeString(586, 0, 0);
		}

		public static string CachedString587()
		{
			return StringCache[587] ?? DecodeString(587, 0, 0);
		}

		public static string CachedString588()
		{
			return StringCache[588] ?? DecodeString(588, 0, 0);
		}

		public static string CachedString589()
		{
			return StringCache[589] ?? DecodeString(589, 0, 0);
		}

		public static string CachedString590()
		{
			return StringCache[590] ?? DecodeString(590, 0, 0);
		}

		public static string CachedString591()
		{
			return StringCache[591] ?? DecodeString(591, 0, 0);
		}

		public static string CachedString592()
		{
			return StringCache[592] ?? DecodeString(592, 0, 0);
		}

		public static string CachedString593()
		{
			return StringCache[593] ?? DecodeString(593, 0, 0);
		}

		public static string CachedString594()
		{
			return StringCache[594] ?? DecodeString(594, 0, 0);
		}

		public static string CachedString595()
		{
			return StringCache[595] ?? DecodeString(595, 0, 0);
		}

		public static string CachedString596()
		{
			return StringCache[596] ?? DecodeString(596, 0, 0);
		}

		public static string CachedString597()
		{
			return StringCache[597] ?? DecodeString(597, 0, 0);
		}

		public static string CachedString598()
		{
			return StringCache[598] ?? DecodeString(598, 0, 0);
		}

		public static string CachedString599()
		{
			return StringCache[599] ?? DecodeString(599, 0, 0);
		}

		public static string CachedString600()
		{
			return StringCache[600] ?? DecodeString(600, 0, 0);
		}

		public static string CachedString601()
		{
			return StringCache[601] ?? DecodeString(601, 0, 0);
		}

		/// <summary>
		/// Slot 602 has no accessor. The run resumes at 603 and continues unbroken to 707.
		/// </summary>
		public static string CachedString603()
		{
			return StringCache[603] ?? DecodeString(603, 0, 0);
		}

		public static string CachedString604()
		{
			return StringCache[604] ?? DecodeString(604, 0, 0);
		}

		public static string CachedString605()
		{
			return StringCache[605] ?? DecodeString(605, 0, 0);
		}

		public static string CachedString606()
		{
			return StringCache[606] ?? DecodeString(606, 0, 0);
		}

		public static string CachedString607()
		{
			return StringCache[607] ?? DecodeString(607, 0, 0);
		}

		public static string CachedString608()
		{
			return StringCache[608] ?? DecodeString(608, 0, 0);
		}

		public static string CachedString609()
		{
			return StringCache[609] ?? DecodeString(609, 0, 0);
		}

		public static string CachedString610()
		{
			return StringCache[610] ?? DecodeString(610, 0, 0);
		}

		public static string CachedString611()
		{
			return StringCache[611] ?? DecodeString(611, 0, 0);
		}

		public static string CachedString612()
		{
			return StringCache[612] ?? DecodeString(612, 0, 0);
		}

		public static string CachedString613()
		{
			return StringCache[613] ?? DecodeString(613, 0, 0);
		}

		public static string CachedString614()
		{
			return StringCache[614] ?? DecodeString(614, 0, 0);
		}

		public static string CachedString615()
		{
			return StringCache[615] ?? DecodeString(615, 0, 0);
		}

		public static string CachedString616()
		{
			return StringCache[616] ?? DecodeString(616, 0, 0);
		}

		public static string CachedString617()
		{
			return StringCache[617] ?? DecodeString(617, 0, 0);
		}

		public static string CachedString618()
		{
			return StringCache[618] ?? DecodeString(618, 0, 0);
		}

		public static string CachedString619()
		{
			return StringCache[619] ?? DecodeString(619, 0, 0);
		}

		public static string CachedString620()
		{
			return StringCache[620] ?? DecodeString(620, 0, 0);
		}

		public static string CachedString621()
		{
			return StringCache[621] ?? DecodeString(621, 0, 0);
		}

		public static string CachedString622()
		{
			return StringCache[622] ?? DecodeString(622, 0, 0);
		}

		public static string CachedString623()
		{
			return StringCache[623] ?? DecodeString(623, 0, 0);
		}

		public static string CachedString624()
		{
			return StringCache[624] ?? DecodeString(624, 0, 0);
		}

		public static string CachedString625()
		{
			return StringCache[625] ?? DecodeString(625, 0, 0);
		}

		public static string CachedString626()
		{
			return StringCache[626] ?? DecodeString(626, 0, 0);
		}

		public static string CachedString627()
		{
			return StringCache[627] ?? DecodeString(627, 0, 0);
		}

		public static string CachedString628()
		{
			return StringCache[628] ?? DecodeString(628, 0, 0);
		}

		public static string CachedString629()
		{
			return StringCache[629] ?? DecodeString(629, 0, 0);
		}

		public static string CachedString630()
		{
			return StringCache[630] ?? DecodeString(630, 0, 0);
		}

		public static string CachedString631()
		{
			return StringCache[631] ?? DecodeString(631, 0, 0);
		}

		public static string CachedString632()
		{
			return StringCache[632] ?? DecodeString(632, 0, 0);
		}

		public static string CachedString633()
		{
			return StringCache[633] ?? DecodeString(633, 0, 0);
		}

		public static string CachedString634()
		{
			return StringCache[634] ?? DecodeString(634, 0, 0);
		}

		public static string CachedString635()
		{
			return StringCache[635] ?? DecodeString(635, 0, 0);
		}

		public static string CachedString636()
		{
			return StringCache[636] ?? DecodeString(636, 0, 0);
		}

		public static string CachedString637()
		{
			return StringCache[637] ?? DecodeString(637, 0, 0);
		}

		public static string CachedString638()
		{
			return StringCache[638] ?? DecodeString(638, 0, 0);
		}

		public static string CachedString639()
		{
			return StringCache[639] ?? DecodeString(639, 0, 0);
		}

		public static string CachedString640()
		{
			return StringCache[640] ?? DecodeString(640, 0, 0);
		}

		public static string CachedString641()
		{
			return StringCache[641] ?? DecodeString(641, 0, 0);
		}

		public static string CachedString642()
		{
			return StringCache[642] ?? DecodeString(642, 0, 0);
		}

		public static string CachedString643()
		{
			return StringCache[643] ?? DecodeString(643, 0, 0);
		}

		public static string CachedString644()
		{
			return StringCache[644] ?? DecodeString(644, 0, 0);
		}

		public static string CachedString645()
		{
			return StringCache[645] ?? DecodeString(645, 0, 0);
		}

		public static string CachedString646()
		{
			return StringCache[646] ?? DecodeString(646, 0, 0);
		}

		public static string CachedString647()
		{
			return StringCache[647] ?? DecodeString(647, 0, 0);
		}

		public static string CachedString648()
		{
			return StringCache[648] ?? DecodeString(648, 0, 0);
		}

		public static string CachedString649()
		{
			return StringCache[649] ?? DecodeString(649, 0, 0);
		}

		public static string CachedString650()
		{
			return StringCache[650] ?? DecodeString(650, 0, 0);
		}

		public static string CachedString651()
		{
			return StringCache[651] ?? DecodeString(651, 0, 0);
		}

		public static string CachedString652()
		{
			return StringCache[652] ?? DecodeString(652, 0, 0);
		}

		public static string CachedString653()
		{
			return StringCache[653] ?? DecodeString(653, 0, 0);
		}

		public static string CachedString654()
		{
			return StringCache[654] ?? DecodeString(654, 0, 0);
		}

		public static string CachedString655()
		{
			return StringCache[655] ?? DecodeString(655, 0, 0);
		}

		public static string CachedString656()
		{
			return StringCache[656] ?? DecodeString(656, 0, 0);
		}

		public static string CachedString657()
		{
			return StringCache[657] ?? DecodeString(657, 0, 0);
		}

		public static string CachedString658()
		{
			return StringCache[658] ?? DecodeString(658, 0, 0);
		}

		public static string CachedString659()
		{
			return StringCache[659] ?? DecodeString(659, 0, 0);
		}

		public static string CachedString660()
		{
			return StringCache[660] ?? DecodeString(660, 0, 0);
		}

		public static string CachedString661()
		{
			return StringCache[661] ?? DecodeString(661, 0, 0);
		}

		public static string CachedString662()
		{
			return StringCache[662] ?? DecodeString(662, 0, 0);
		}

		public static string CachedString663()
		{
			return StringCache[663] ?? DecodeString(663, 0, 0);
		}

		public static string CachedString664()
		{
			return StringCache[664] ?? DecodeString(664, 0, 0);
		}

		public static string CachedString665()
		{
			return StringCache[665] ?? DecodeString(665, 0, 0);
		}

		public static string CachedString666()
		{
			return StringCache[666] ?? DecodeString(666, 0, 0);
		}

		public static string CachedString667()
		{
			return StringCache[667] ?? DecodeString(667, 0, 0);
		}

		public static string CachedString668()
		{
			return StringCache[668] ?? DecodeString(668, 0, 0);
		}

		public static string CachedString669()
		{
			return StringCache[669] ?? DecodeString(669, 0, 0);
		}

		public static string CachedString670()
		{
			return StringCache[670] ?? DecodeString(670, 0, 0);
		}

		public static string CachedString671()
		{
			return StringCache[671] ?? DecodeString(671, 0, 0);
		}

		public static string CachedString672()
		{
			return StringCache[672] ?? DecodeString(672, 0, 0);
		}

		public static string CachedString673()
		{
			return StringCache[673] ?? DecodeString(673, 0, 0);
		}

		public static string CachedString674()
		{
			return StringCache[674] ?? DecodeString(674, 0, 0);
		}

		public static string CachedString675()
		{
			return StringCache[675] ?? DecodeString(675, 0, 0);
		}

		public static string CachedString676()
		{
			return StringCache[676] ?? DecodeString(676, 0, 0);
		}

		public static string CachedString677()
		{
			return StringCache[677] ?? DecodeString(677, 0, 0);
		}

		public static string CachedString678()
		{
			return StringCache[678] ?? DecodeString(678, 0, 0);
		}

		public static string CachedString679()
		{
			return StringCache[679] ?? DecodeString(679, 0, 0);
		}

		public static string CachedString680()
		{
			return StringCache[680] ?? DecodeString(680, 0, 0);
		}

		public static string CachedString681()
		{
			return StringCache[681] ?? DecodeString(681, 0, 0);
		}

		public static string CachedString682()
		{
			return StringCache[682] ?? DecodeString(682, 0, 0);
		}

		public static string CachedString683()
		{
			return StringCache[683] ?? DecodeString(683, 0, 0);
		}

		public static string CachedString684()
		{
			return StringCache[684] ?? DecodeString(684, 0, 0);
		}

		public static string CachedString685()
		{
			return StringCache[685] ?? DecodeString(685, 0, 0);
		}

		public static string CachedString686()
		{
			return StringCache[686] ?? DecodeString(686, 0, 0);
		}

		public static string CachedString687()
		{
			return StringCache[687] ?? DecodeString(687, 0, 0);
		}

		public static string CachedString688()
		{
			return StringCache[688] ?? DecodeString(688, 0, 0);
		}

		public static string CachedString689()
		{
			return StringCache[689] ?? DecodeString(689, 0, 0);
		}

		public static string CachedString690()
		{
			return StringCache[690] ?? DecodeString(690, 0, 0);
		}

		public static string CachedString691()
		{
			return StringCache[691] ?? DecodeString(691, 0, 0);
		}

		public static string CachedString692()
		{
			return StringCache[692] ?? DecodeString(692, 0, 0);
		}

		public static string CachedString693()
		{
			return StringCache[693] ?? DecodeString(693, 0, 0);
		}

		public static string CachedString694()
		{
			return StringCache[694] ?? DecodeString(694, 0, 0);
		}

		public static string CachedString695()
		{
			return StringCache[695] ?? DecodeString(695, 0, 0);
		}

		public static string CachedString696()
		{
			return StringCache[696] ?? DecodeString(696, 0, 0);
		}

		public static string CachedString697()
		{
			return StringCache[697] ?? DecodeString(697, 0, 0);
		}

		public static string CachedString698()
		{
			return StringCache[698] ?? DecodeString(698, 0, 0);
		}

		public static string CachedString699()
		{
			return StringCache[699] ?? DecodeString(699, 0, 0);
		}

		public static string CachedString700()
		{
			return StringCache[700] ?? DecodeString(700, 0, 0);
		}

		public static string CachedString701()
		{
			return StringCache[701] ?? DecodeString(701, 0, 0);
		}

		public static string CachedString702()
		{
			return StringCache[702] ?? DecodeString(702, 0, 0);
		}

		public static string CachedString703()
		{
			return StringCache[703] ?? DecodeString(703, 0, 0);
		}

		public static string CachedString704()
		{
			return StringCache[704] ?? DecodeString(704, 0, 0);
		}

		public static string CachedString705()
		{
			return StringCache[705] ?? DecodeString(705, 0, 0);
		}

		public static string CachedString706()
		{
			return StringCache[706] ?? DecodeString(706, 0, 0);
		}

		public static string CachedString707()
		{
			return StringCache[707] ?? DecodeString(707, 0, 0);
		}

		/// <summary>
		/// From slot 708 the names return to the letter-pair form. Each uppercase name reads an
		/// even slot and its lowercase twin reads the next odd slot, for example gQ at 708 and gq
		/// at 709.
		/// </summary>
		public static string gQ()
		{
			// gQ and gq differ only in the case of one letter, so calling the wrong one compiles
			// without warning and returns the neighbouring entry.
			return StringCache[708] ?? DecodeString(708, 0, 0);
		}

		public static string gq()
		{
			return StringCache[709] ?? DecodeString(709, 0, 0);
		}

		public static string gR()
		{
			return StringCache[710] ?? DecodeString(710, 0, 0);
		}

		public static string gr()
		{
			return StringCache[711] ?? DecodeString(711, 0, 0);
		}

		public static string gS()
		{
			return StringCache[712] ?? DecodeString(712, 0, 0);
		}

		public static string gs()
		{
			return StringCache[713] ?? DecodeString(713, 0, 0);
		}

		public static string gT()
		{
			return StringCache[714] ?? DecodeString(714, 0, 0);
		}

		public static string gt()
		{
			return StringCache[715] ?? DecodeString(715, 0, 0);
		}

		public static string gU()
		{
			return StringCache[716] ?? DecodeString(716, 0, 0);
		}

		public static string gu()
		{
			return StringCache[717] ?? DecodeString(717, 0, 0);
		}

		public static string gV()
		{
			return StringCache[718] ?? DecodeString(718, 0, 0);
		}

		public static string gv()
		{
			return StringCache[719] ?? DecodeString(719, 0, 0);
		}

		public static string gW()
		{
			return StringCache[720] ?? DecodeString(720, 0, 0);
		}

		public static string gw()
		{
			return StringCache[721] ?? DecodeString(721, 0, 0);
		}

		public static string gX()
		{
			return StringCache[722] ?? DecodeString(722, 0, 0);
		}

		public static string gx()
		{
			return StringCache[723] ?? DecodeString(723, 0, 0);
		}

		public static string gY()
		{
			return StringCache[724] ?? DecodeString(724, 0, 0);
		}

		public static string gy()
		{
			return StringCache[725] ?? DecodeString(725, 0, 0);
		}

		public static string gZ()
		{
			return StringCache[726] ?? DecodeString(726, 0, 0);
		}

		public static string gz()
		{
			return StringCache[727] ?? DecodeString(727, 0, 0);
		}

		/// <summary>
		/// HA and Ha read 728 and 729. The H-pairs continue through HZ and Hz at 778 and 779.
		/// </summary>
		public static string HA()
		{
			return StringCache[728] ?? DecodeString(728, 0, 0);
		}

		public static string Ha()
		{
			return StringCache[729] ?? DecodeString(729, 0, 0);
		}

		public static string HB()
		{
			return StringCache[730] ?? DecodeString(730, 0, 0);
		}

		public static string Hb()
		{
			return StringCache[731] ?? DecodeString(731, 0, 0);
		}

		public static string HC()
		{
			return StringCache[732] ?? DecodeString(732, 0, 0);
		}

		public static string Hc()
		{
			return StringCache[733] ?? DecodeString(733, 0, 0);
		}

		public static string HD()
		{
			return StringCache[734] ?? DecodeString(734, 0, 0);
		}

		public static string Hd()
		{
			return StringCache[735] ?? DecodeString(735, 0, 0);
		}

		public static string HE()
		{
			return StringCache[736] ?? DecodeString(736, 0, 0);
		}

		public static string He()
		{
			return StringCache[737] ?? DecodeString(737, 0, 0);
		}

		public static string HF()
		{
			return StringCache[738] ?? DecodeString(738, 0, 0);
		}

		public static string Hf()
		{
			return StringCache[739] ?? DecodeString(739, 0, 0);
		}

		public static string HG()
		{
			return StringCache[740] ?? DecodeString(740, 0, 0);
		}

		public static string Hg()
		{
			return StringCache[741] ?? DecodeString(741, 0, 0);
		}

		public static string HH()
		{
			return StringCache[742] ?? DecodeString(742, 0, 0);
		}

		public static string Hh()
		{
			return StringCache[743] ?? DecodeString(743, 0, 0);
		}

		public static string HI()
		{
			return StringCache[744] ?? DecodeString(744, 0, 0);
		}

		public static string Hi()
		{
			return StringCache[745] ?? DecodeString(745, 0, 0);
		}

		public static string HJ()
		{
			return StringCache[746] ?? DecodeString(746, 0, 0);
		}

		public static string Hj()
		{
			return StringCache[747] ?? DecodeString(747, 0, 0);
		}

		public static string HK()
		{
			return StringCache[748] ?? DecodeString(748, 0, 0);
		}

		public static string Hk()
		{
			return StringCache[749] ?? DecodeString(749, 0, 0);
		}

		public static string HL()
		{
			return StringCache[750] ?? DecodeString(750, 0, 0);
		}

		public static string Hl()
		{
			return StringCache[751] ?? DecodeString(751, 0, 0);
		}

		public static string HM()
		{
			return StringCache[752] ?? DecodeString(752, 0, 0);
		}

		public static string Hm()
		{
			return StringCache[753] ?? DecodeString(753, 0, 0);
		}

		public static string HN()
		{
			return StringCache[754] ?? DecodeString(754, 0, 0);
		}

		public static string Hn()
		{
			return StringCache[755] ?? DecodeString(755, 0, 0);
		}

		public static string HO()
		{
			return StringCache[756] ?? DecodeString(756, 0, 0);
		}

		public static string Ho()
		{
			return StringCache[757] ?? DecodeString(757, 0, 0);
		}

		public static string HP()
		{
			return StringCache[758] ?? DecodeString(758, 0, 0);
		}

		public static string Hp()
		{
			return StringCache[759] ?? DecodeString(759, 0, 0);
		}

		public static string HQ()
		{
			return StringCache[760] ?? DecodeString(760, 0, 0);
		}

		public static string Hq()
		{
			return StringCache[761] ?? DecodeString(761, 0, 0);
		}

		public static string HR()
		{
			return StringCache[762] ?? DecodeString(762, 0, 0);
		}

		public static string Hr()
		{
			return StringCache[763] ?? DecodeString(763, 0, 0);
		}

		public static string HS()
		{
			return StringCache[764] ?? DecodeString(764, 0, 0);
		}

		public static string Hs()
		{
			return StringCache[765] ?? DecodeString(765, 0, 0);
		}

		public static string HT()
		{
			return StringCache[766] ?? DecodeString(766, 0, 0);
		}

		public static string Ht()
		{
			return StringCache[767] ?? DecodeString(767, 0, 0);
		}

		public static string HU()
		{
			return StringCache[768] ?? DecodeString(768, 0, 0);
		}

		public static string Hu()
		{
			return StringCache[769] ?? DecodeString(769, 0, 0);
		}

		public static string HV()
		{
			return StringCache[770] ?? DecodeString(770, 0, 0);
		}

		public static string Hv()
		{
			return StringCache[771] ?? DecodeString(771, 0, 0);
		}

		public static string HW()
		{
			return StringCache[772] ?? DecodeString(772, 0, 0);
		}

		public static string Hw()
		{
			return StringCache[773] ?? DecodeString(773, 0, 0);
		}

		public static string HX()
		{
			return StringCache[774] ?? DecodeString(774, 0, 0);
		}

		public static string Hx()
		{
			return StringCache[775] ?? DecodeString(775, 0, 0);
		}

		public static string HY()
		{
			return StringCache[776] ?? DecodeString(776, 0, 0);
		}

		public static string Hy()
		{
			return StringCache[777] ?? DecodeString(777, 0, 0);
		}

		public static string HZ()
		{
			return StringCache[778] ?? DecodeString(778, 0, 0);
		}

		public static string Hz()
		{
			return StringCache[779] ?? DecodeString(779, 0, 0);
		}

		/// <summary>
		/// hA and ha continue at 780 and 781. In C# these members are distinct from HA and Ha
		/// above, although they share the same letters.
		/// </summary>
		public static string hA()
		{
			// Four accessors share the letters h and a in different cases: HA, Ha, hA and ha, at
			// slots 728, 729, 780 and 781. Case is the only thing that selects between them.
			return StringCache[780] ?? DecodeString(780, 0, 0);
		}

		public static string ha()
		{
			return StringCache[781] ?? DecodeString(781, 0, 0);
		}

		public static string hB()
		{
			return StringCache[782] ?? DecodeString(782, 0, 0);
		}

		public static string hb()
		{
			return StringCache[783] ?? DecodeString(783, 0, 0);
		}

		public static string hC()
		{
			return StringCache[784] ?? DecodeString(784, 0, 0);
		}

		public static string hc()
		{
			return StringCache[785] ?? DecodeString(785, 0, 0);
		}

		public static string hD()
		{
			return StringCache[786] ?? DecodeString(786, 0, 0);
		}

		public static string hd()
		{
			return StringCache[787] ?? DecodeString(787, 0, 0);
		}

		public static string hE()
		{
			return StringCache[788] ?? DecodeString(788, 0, 0);
		}

		public static string he()
		{
			return StringCache[789] ?? DecodeString(789, 0, 0);
		}

		public static string hF()
		{
			return StringCache[790] ?? DecodeString(790, 0, 0);
		}

		public static string hf()
		{
			return StringCache[791] ?? DecodeString(791, 0, 0);
		}

		public static string hG()
		{
			return StringCache[792] ?? DecodeString(792, 0, 0);
		}

		public static string hg()
		{
			return StringCache[793] ?? DecodeString(793, 0, 0);
		}

		public static string hH()
		{
			return StringCache[794] ?? DecodeString(794, 0, 0);
		}

		public static string hh()
		{
			return StringCache[795] ?? DecodeString(795, 0, 0);
		}

		public static string hI()
		{
			return StringCache[796] ?? DecodeString(796, 0, 0);
		}

		public static string hi()
		{
			return StringCache[797] ?? DecodeString(797, 0, 0);
		}

		public static string hJ()
		{
			return StringCache[798] ?? DecodeString(798, 0, 0);
		}

		public static string hj()
		{
			return StringCache[799] ?? DecodeString(799, 0, 0);
		}

		public static string hK()
		{
			return StringCache[800] ?? DecodeString(800, 0, 0);
		}

		public static string hk()
		{
			return StringCache[801] ?? DecodeString(801, 0, 0);
		}

		public static string hL()
		{
			return StringCache[802] ?? DecodeString(802, 0, 0);
		}

		public static string hl()
		{
			return StringCache[803] ?? DecodeString(803, 0, 0);
		}

		public static string hM()
		{
			return StringCache[804] ?? DecodeString(804, 0, 0);
		}

		public static string hm()
		{
			return StringCache[805] ?? DecodeString(805, 0, 0);
		}

		public static string hN()
		{
			return StringCache[806] ?? DecodeString(806, 0, 0);
		}

		public static string hn()
		{
			return StringCache[807] ?? DecodeString(807, 0, 0);
		}

		public static string hO()
		{
			return StringCache[808] ?? DecodeString(808, 0, 0);
		}

		public static string ho()
		{
			return StringCache[809] ?? DecodeString(809, 0, 0);
		}

		public static string hP()
		{
			return StringCache[810] ?? DecodeString(810, 0, 0);
		}

		public static string hp()
		{
			return StringCache[811] ?? DecodeString(811, 0, 0);
		}

		public static string hQ()
		{
			return StringCache[812] ?? DecodeString(812, 0, 0);
		}

		public static string hq()
		{
			return StringCache[813] ?? DecodeString(813, 0, 0);
		}

		public static string hR()
		{
			return StringCache[814] ?? DecodeString(814, 0, 0);
		}

		public static string hr()
		{
			return StringCache[815] ?? DecodeString(815, 0, 0);
		}

		public static string hS()
		{
			return StringCache[816] ?? DecodeString(816, 0, 0);
		}

		public static string hs()
		{
			return StringCache[817] ?? DecodeString(817, 0, 0);
		}

		public static string hT()
		{
			return StringCache[818] ?? DecodeString(818, 0, 0);
		}

		public static string ht()
		{
			return StringCache[819] ?? DecodeString(819, 0, 0);
		}

		public static string hU()
		{
			return StringCache[820] ?? DecodeString(820, 0, 0);
		}

		public static string hu()
		{
			return StringCache[821] ?? DecodeString(821, 0, 0);
		}

		public static string hV()
		{
			return StringCache[822] ?? DecodeString(822, 0, 0);
		}

		public static string hv()
		{
			return StringCache[823] ?? DecodeString(823, 0, 0);
		}

		public static string hW()
		{
			return StringCache[824] ?? DecodeString(824, 0, 0);
		}

		public static string hw()
		{
			return StringCache[825] ?? DecodeString(825, 0, 0);
		}

		public static string hX()
		{
			return StringCache[826] ?? DecodeString(826, 0, 0);
		}

		public static string hx()
		{
			return StringCache[827] ?? DecodeString(827, 0, 0);
		}

		public static string hY()
		{
			return StringCache[828] ?? DecodeString(828, 0, 0);
		}

		public static string hy()
		{
			return StringCache[829] ?? DecodeString(829, 0, 0);
		}

		public static string hZ()
		{
			return StringCache[830] ?? DecodeString(830, 0, 0);
		}

		public static string hz()
		{
			return StringCache[831] ?? DecodeString(831, 0, 0);
		}

		/// <summary>
		/// Slots 832 and 833 return to numbered names. The letter pairs resume with IB and Ib at
		/// 834 and 835.
		/// </summary>
		public static string CachedString832()
		{
			return StringCache[832] ?? DecodeString(832, 0, 0);
		}

		public static string CachedString833()
		{
			return StringCache[833] ?? DecodeString(833, 0, 0);
		}

		public static string IB()
		{
			return StringCache[834] ?? DecodeString(834, 0, 0);
		}

		public static string Ib()
		{
			return StringCache[835] ?? DecodeString(835, 0, 0);
		}

		public static string IC()
		{
			return StringCache[836] ?? DecodeString(836, 0, 0);
		}

		public static string Ic()
		{
			return StringCache[837] ?? DecodeString(837, 0, 0);
		}

		public static string ID()
		{
			return StringCache[838] ?? DecodeString(838, 0, 0);
		}

		public static string Id()
		{
			return StringCache[839] ?? DecodeString(839, 0, 0);
		}

		public static string IE()
		{
			return StringCache[840] ?? DecodeString(840, 0, 0);
		}

		public static string Ie()
		{
			return StringCache[841] ?? DecodeString(841, 0, 0);
		}

		/// <summary>
		/// IF and If are both valid member names. Only the all-lowercase if is a keyword, so
		/// neither needs the @ prefix.
		/// </summary>
		public static string IF()
		{
			return StringCache[842] ?? DecodeString(842, 0, 0);
		}

		/// <summary>
		/// A call written as StringTable.If() reads slot 843. StringTable.IF() reads slot 842.
		/// </summary>
		public static string If()
		{
			return StringCache[843] ?? DecodeString(843, 0, 0);
		}

		public static string IG()
		{
			return StringCache[844] ?? DecodeString(844, 0, 0);
		}

		public static string Ig()
		{
			return StringCache[845] ?? DecodeString(845, 0, 0);
		}

		public static string IH()
		{
			return StringCache[846] ?? DecodeString(846, 0, 0);
		}

		public static string Ih()
		{
			return StringCache[847] ?? DecodeString(847, 0, 0);
		}

		public static string II()
		{
			return StringCache[848] ?? DecodeString(848, 0, 0);
		}

		public static string Ii()
		{
			return StringCache[849] ?? DecodeString(849, 0, 0);
		}

		public static string IJ()
		{
			return StringCache[850] ?? DecodeString(850, 0, 0);
		}

		public static string Ij()
		{
			return StringCache[851] ?? DecodeString(851, 0, 0);
		}

		public static string IK()
		{
			return StringCache[852] ?? DecodeString(852, 0, 0);
		}

		public static string Ik()
		{
			return StringCache[853] ?? DecodeString(853, 0, 0);
		}

		public static string IL()
		{
			return StringCache[854] ?? DecodeString(854, 0, 0);
		}

		public static string Il()
		{
			return StringCache[855] ?? DecodeString(855, 0, 0);
		}

		public static string IM()
		{
			return StringCache[856] ?? DecodeString(856, 0, 0);
		}

		public static string Im()
		{
			return StringCache[857] ?? DecodeString(857, 0, 0);
		}

		/// <summary>
		/// IN and In read 858 and 859. Like IF and If, neither matches the lowercase keyword in.
		/// </summary>
		public static string IN()
		{
			return StringCache[858] ?? DecodeString(858, 0, 0);
		}

		public static string In()
		{
			return StringCache[859] ?? DecodeString(859, 0, 0);
		}

		public static string IO()
		{
			return StringCache[860] ?? DecodeString(860, 0, 0);
		}

		public static string Io()
		{
			return StringCache[861] ?? DecodeString(861, 0, 0);
		}

		public static string IP()
		{
			return StringCache[862] ?? DecodeString(862, 0, 0);
		}

		public static string Ip()
		{
			return StringCache[863] ?? DecodeString(863, 0, 0);
		}

		public static string IQ()
		{
			return StringCache[864] ?? DecodeString(864, 0, 0);
		}

		/// <summary>
		/// After IQ at 864 the letter pattern stops. Slot 865 is numbered, and slots 866 and 867
		/// have no accessor.
		/// </summary>
		public static string CachedString865()
		{
			return StringCache[865] ?? DecodeString(865, 0, 0);
		}

		public static string CachedString868()
		{
			return StringCache[868] ?? DecodeString(868, 0, 0);
		}

		public static string CachedString869()
		{
			return StringCache[869] ?? DecodeString(869, 0, 0);
		}

		public static string CachedString870()
		{
			return StringCache[870] ?? DecodeString(870, 0, 0);
		}

		public static string CachedString871()
		{
			return StringCache[871] ?? DecodeString(871, 0, 0);
		}

		public static string CachedString872()
		{
			return StringCache[872] ?? DecodeString(872, 0, 0);
		}

		public static string CachedString873()
		{
			return StringCache[873] ?? DecodeString(873, 0, 0);
		}

		public static string CachedString874()
		{
			return StringCache[874] ?? DecodeString(874, 0, 0);
		}

		public static string CachedString875()
		{
			return StringCache[875] ?? DecodeString(875, 0, 0);
		}

		public static string CachedString876()
		{
			return StringCache[876] ?? DecodeString(876, 0, 0);
		}

		public static string CachedString877()
		{
			return StringCache[877] ?? DecodeString(877, 0, 0);
		}

		public static string CachedString878()
		{
			return StringCache[878] ?? DecodeString(878, 0, 0);
		}

		public static string CachedString879()
		{
			return StringCache[879] ?? DecodeString(879, 0, 0);
		}

		public static string CachedString880()
		{
			return StringCache[880] ?? DecodeString(880, 0, 0);
		}

		/// <summary>
		/// IZ reads slot 882 between two numbered runs. Slot 881 has no accessor, and the numbered
		/// run resumes at 883.
		/// </summary>
		public static string IZ()
		{
			return StringCache[882] ?? DecodeString(882, 0, 0);
		}

		public static string CachedString883()
		{
			return StringCache[883] ?? DecodeString(883, 0, 0);
		}

		public static string CachedString884()
		{
			return StringCache[884] ?? DecodeString(884, 0, 0);
		}

		public static string CachedString885()
		{
			return StringCache[885] ?? DecodeString(885, 0, 0);
		}

		public static string CachedString886()
		{
			return StringCache[886] ?? DecodeString(886, 0, 0);
		}

		/// <summary>
		/// Slots 887 and 888 are skipped. The numbered run continues from 889 to 899.
		/// </summary>
		public static string CachedString889()
		{
			return StringCache[889] ?? DecodeString(889, 0, 0);
		}

		public static string CachedString890()
		{
			return StringCache[890] ?? DecodeString(890, 0, 0);
		}

		public static string CachedString891()
		{
			return StringCache[891] ?? DecodeString(891, 0, 0);
		}

		public static string CachedString892()
		{
			return StringCache[892] ?? DecodeString(892, 0, 0);
		}

		public static string CachedString893()
		{
			return StringCache[893] ?? DecodeString(893, 0, 0);
		}

		public static string CachedString894()
		{
			return StringCache[894] ?? DecodeString(894, 0, 0);
		}

		public static string CachedString895()
		{
			return StringCache[895] ?? DecodeString(895, 0, 0);
		}

		public static string CachedString896()
		{
			return StringCache[896] ?? DecodeString(896, 0, 0);
		}

		public static string CachedString897()
		{
			return StringCache[897] ?? DecodeString(897, 0, 0);
		}

		public static string CachedString898()
		{
			return StringCache[898] ?? DecodeString(898, 0, 0);
		}

		public static string CachedString899()
		{
			return StringCache[899] ?? DecodeString(899, 0, 0);
		}

		public static string im()
		{
			return StringCache[909] ?? DecodeString(909, 0, 0);
		}

		public static string iN()
		{
			return StringCache[910] ?? DecodeString(910, 0, 0);
		}

		public static string @in()
		{
			// The @ is not part of the member's name. StringTable.@in() reads slot 911, and the
			// name has no link to the keyword.
			return StringCache[911] ?? DecodeString(911, 0, 0);
		}

		public static string iO()
		{
			return StringCache[912] ?? DecodeString(912, 0, 0);
		}

		public static string io()
		{
			return StringCache[913] ?? DecodeString(913, 0, 0);
		}

		public static string iP()
		{
			return StringCache[914] ?? DecodeString(914, 0, 0);
		}

		public static string ip()
		{
			return StringCache[915] ?? DecodeString(915, 0, 0);
		}

		public static string iQ()
		{
			return StringCache[916] ?? DecodeString(916, 0, 0);
		}

		public static string iq()
		{
			return StringCache[917] ?? DecodeString(917, 0, 0);
		}

		public static string iR()
		{
			return StringCache[918] ?? DecodeString(918, 0, 0);
		}

		public static string ir()
		{
			return StringCache[919] ?? DecodeString(919, 0, 0);
		}

		public static string iS()
		{
			return StringCache[920] ?? DecodeString(920, 0, 0);
		}

		public static string @is()
		{
			return StringCache[921] ?? DecodeString(921, 0, 0);
		}

		/// <summary>
		/// iT and it read 922 and 923. Unlike in and is, it is not a keyword, so no prefix is
		/// needed.
		/// </summary>
		public static string iT()
		{
			return StringCache[922] ?? DecodeString(922, 0, 0);
		}

		public static string it()
		{
			return StringCache[923] ?? DecodeString(923, 0, 0);
		}

		public static string iU()
		{
			return StringCache[924] ?? DecodeString(924, 0, 0);
		}

		public static string iu()
		{
			return StringCache[925] ?? DecodeString(925, 0, 0);
		}

		public static string iV()
		{
			return StringCache[926] ?? DecodeString(926, 0, 0);
		}

		public static string iv()
		{
			return StringCache[927] ?? DecodeString(927, 0, 0);
		}

		public static string iW()
		{
			return StringCache[928] ?? DecodeString(928, 0, 0);
		}

		public static string iw()
		{
			return StringCache[929] ?? DecodeString(929, 0, 0);
		}

		public static string iX()
		{
			return StringCache[930] ?? DecodeString(930, 0, 0);
		}

		public static string ix()
		{
			return StringCache[931] ?? DecodeString(931, 0, 0);
		}

		public static string iY()
		{
			return StringCache[932] ?? DecodeString(932, 0, 0);
		}

		public static string iy()
		{
			return StringCache[933] ?? DecodeString(933, 0, 0);
		}

		public static string iZ()
		{
			return StringCache[934] ?? DecodeString(934, 0, 0);
		}

		public static string iz()
		{
			return StringCache[935] ?? DecodeString(935, 0, 0);
		}

		/// <summary>
		/// JA and Ja start the J-pairs at 936 and 937. These run unbroken to JO and Jo at 964 and
		/// 965.
		/// </summary>
		public static string JA()
		{
			return StringCache[936] ?? DecodeString(936, 0, 0);
		}

		public static string Ja()
		{
			return StringCache[937] ?? DecodeString(937, 0, 0);
		}

		public static string JB()
		{
			return StringCache[938] ?? DecodeString(938, 0, 0);
		}

		public static string Jb()
		{
			return StringCache[939] ?? DecodeString(939, 0, 0);
		}

		public static string JC()
		{
			return StringCache[940] ?? DecodeString(940, 0, 0);
		}

		public static string Jc()
		{
			return StringCache[941] ?? DecodeString(941, 0, 0);
		}

		public static string JD()
		{
			return StringCache[942] ?? DecodeString(942, 0, 0);
		}

		public static string Jd()
		{
			return StringCache[943] ?? DecodeString(943, 0, 0);
		}

		public static string JE()
		{
			return StringCache[944] ?? DecodeString(944, 0, 0);
		}

		public static string Je()
		{
			return StringCache[945] ?? DecodeString(945, 0, 0);
		}

		public static string JF()
		{
			return StringCache[946] ?? DecodeString(946, 0, 0);
		}

		public static string Jf()
		{
			return StringCache[947] ?? DecodeString(947, 0, 0);
		}

		public static string JG()
		{
			return StringCache[948] ?? DecodeString(948, 0, 0);
		}

		public static string Jg()
		{
			return StringCache[949] ?? DecodeString(949, 0, 0);
		}

		public static string JH()
		{
			return StringCache[950] ?? DecodeString(950, 0, 0);
		}

		public static string Jh()
		{
			return StringCache[951] ?? DecodeString(951, 0, 0);
		}

		public static string JI()
		{
			return StringCache[952] ?? DecodeString(952, 0, 0);
		}

		public static string Ji()
		{
			return StringCache[953] ?? DecodeString(953, 0, 0);
		}

		public static string JJ()
		{
			return StringCache[954] ?? DecodeString(954, 0, 0);
		}

		public static string Jj()
		{
			return StringCache[955] ?? DecodeString(955, 0, 0);
		}

		public static string JK()
		{
			return StringCache[956] ?? DecodeString(956, 0, 0);
		}

		public static string Jk()
		{
			return StringCache[957] ?? DecodeString(957, 0, 0);
		}

		public static string JL()
		{
			return StringCache[958] ?? DecodeString(958, 0, 0);
		}

		public static string Jl()
		{
			return StringCache[959] ?? DecodeString(959, 0, 0);
		}

		public static string JM()
		{
			return StringCache[960] ?? DecodeString(960, 0, 0);
		}

		public static string Jm()
		{
			return StringCache[961] ?? DecodeString(961, 0, 0);
		}

		public static string JN()
		{
			return StringCache[962] ?? DecodeString(962, 0, 0);
		}

		public static string Jn()
		{
			return StringCache[963] ?? DecodeString(963, 0, 0);
		}

		public static string JO()
		{
			return StringCache[964] ?? DecodeString(964, 0, 0);
		}

		public static string Jo()
		{
			return StringCache[965] ?? DecodeString(965, 0, 0);
		}

		/// <summary>
		/// Slots 966 to 970 have no accessor. Jr reads 971 with no uppercase partner before it, and
		/// JS follows at 972.
		/// </summary>
		public static string Jr()
		{
			return StringCache[971] ?? DecodeString(971, 0, 0);
		}

		/// <summary>
		/// JS reads 972 and is the last accessor before a long gap. The next slot read here is
		/// 1025.
		/// </summary>
		public static string JS()
		{
			return StringCache[972] ?? DecodeString(972, 0, 0);
		}

		/// <summary>
		/// js and JS differ only in case but read slots far apart: 1025 and 972. The even-odd
		/// pairing rule does not apply to this pair.
		/// </summary>
		public static string js()
		{
			// 1025 is the highest slot read in this file. It stays within the 1370-slot array, so
			// the read cannot go out of bounds.
			return StringCache[1025] ?? DecodeString(1025, 0, 0);
		}
	}
}
