/*
 * Holds monster skill ability rows in one shared static dictionary keyed by the
 * MonsterSkillAbilityDBID enum, and fills each entry from row data. The dictionary is built when
 * the class is first used, and every entry starts with only its Id set. Update passes the same
 * data map to every entry, and each entry's UpdateValues copies its row's cells into its
 * properties, parsing numbers and enum names. Get, GetRandom and db all read that one dictionary,
 * so callers see whatever the last Update wrote.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using System.Xml.Serialization;
using System.Globalization;

public partial class MonsterSkillAbilityDB : GoogleDBTable
{
	/// <summary>
	/// The lambda passed to Rows creates each entry with only Id set. Every other property keeps
	/// its default (0, null, or the enum member with value 0) until UpdateValues fills it.
	/// </summary>
	static Dictionary<MonsterSkillAbilityDBID, MonsterSkillAbilityDB> _db = Rows<MonsterSkillAbilityDBID, MonsterSkillAbilityDB>((id, k) => new MonsterSkillAbilityDB { Id = id });

	//=================================================================================
	// Define class member here
	//=================================================================================
	public MonsterSkillAbilityDBID	Id{ get; set;}
	/// <summary>
	/// Properties map to row cells in the order UpdateValues reads them: SkillID is cell 1 and
	/// DescriptionUpgrade is cell 21. Cell 0 is not read here.
	/// </summary>
	public int		SkillID{ get; set;}
	public int		SkillLevel{ get; set;}
	public eUseType		UseType{ get; set;}
	public int		UseValue{ get; set;}
	public eTargetType		TargetType{ get; set;}
	public float		TargetRange{ get; set;}
	public int		TargetCount{ get; set;}
	public float		HitRange{ get; set;}
	public int		HitRate{ get; set;}
	public int		HitCount{ get; set;}
	public eEffect1Type		Effect1Type{ get; set;}
	public eEffect1Mode		Effect1Mode{ get; set;}
	public int		Effect1Value{ get; set;}
	public eEffect2Type		Effect2Type{ get; set;}
	public eEffect2Mode		Effect2Mode{ get; set;}
	public int		Effect2Value{ get; set;}
	public int		TimeCasting{ get; set;}
	public int		TimeEffect{ get; set;}
	public int		TimeColdDown{ get; set;}
	/// <summary>
	/// Both descriptions are stored as the raw cell strings, with no parsing.
	/// </summary>
	public string		DescriptionCurrent{ get; set;}
	public string		DescriptionUpgrade{ get; set;}

	//=================================================================================
	// Define static method for accessing database
	//=================================================================================
	public static MonsterSkillAbilityDB Get(MonsterSkillAbilityDBID index)
	{
		// Returns null for a key that is not in the dictionary, so callers must check the result
		// before reading properties.
		if(_db.ContainsKey(index))
		{
			return _db[index];
		}
		return null;
	}

	public static MonsterSkillAbilityDB Get(int index)
	{
		// Any int can be cast to the enum, even one that matches no member, so this overload
		// depends only on the dictionary lookup. Get(2591) finds the R1 entry, while Get(2600)
		// returns null unless the dictionary holds that key.
		if(_db.ContainsKey((MonsterSkillAbilityDBID)index))
		{
			return _db[(MonsterSkillAbilityDBID)index];
		}
		return null;
	}

	public static void Update(Dictionary<uint,List<string>> data)
	{
		// Every entry receives the whole data map and picks out its own row. An entry whose row is
		// absent keeps its previous values.
		foreach(KeyValuePair<MonsterSkillAbilityDBID,MonsterSkillAbilityDB> entry in _db)
		{
			entry.Value.UpdateValues(data);
		}
	}
	public static IEnumerable<MonsterSkillAbilityDBID> GetEnumerator()
	{
		// Walks the enum's declared members rather than the dictionary keys, so it lists every
		// defined ID whether or not the dictionary holds an entry for it. Enum.GetValues returns
		// them sorted by numeric value.
		foreach (MonsterSkillAbilityDBID index in Enum.GetValues(typeof(MonsterSkillAbilityDBID)))
		    yield return index;
	}
	public static MonsterSkillAbilityDB GetRandom()
	{	
		MonsterSkillAbilityDBID[] temp = _db.Keys.ToArray ();
		// UnityEngine.Random.Range with int arguments excludes the upper bound, so the index runs
		// from 0 to Length-1 and each key is equally likely.
		int randomIndex = UnityEngine.Random.Range (0, temp.Length);
		return Get (temp [randomIndex]);
	}
	public static Dictionary<MonsterSkillAbilityDBID, MonsterSkillAbilityDB> db
	{
		get 
		{ 
			// Returns the dictionary itself, so adding or removing entries through this property
			// changes what Get and GetRandom see.
			return _db; 
		}
	}
	//=================================================================================
	//  Parse data from Google Doc to class members
	//=================================================================================
	public override void UpdateValues(Dictionary<uint,List<string>> data)
	{
		// Returning here leaves every property at its earlier value when data has no list for row,
		// instead of letting the indexer below throw.
		if(!data.ContainsKey(row)) { return; }
		// int.Parse throws on empty or non-numeric text. Because properties are assigned in order,
		// a bad cell midway leaves the earlier properties updated and the later ones unchanged.
		SkillID			= int.Parse(data[row][1]);
		SkillLevel			= int.Parse(data[row][2]);
		// Enum.Parse matches member names case-sensitively. Since eUseType's only member is
		// Chance, any other name in cell 3 throws.
		UseType			= (eUseType)Enum.Parse(typeof(eUseType),data[row][3]);
		UseValue			= int.Parse(data[row][4]);
		// Example: the text "Enemy" parses to eTargetType.Enemy, whose value is 1 by declaration
		// order.
		TargetType			= (eTargetType)Enum.Parse(typeof(eTargetType),data[row][5]);
		// float.Parse uses the invariant culture, so a decimal point is read the same on every device.
		TargetRange			= float.Parse(data[row][6], CultureInfo.InvariantCulture);
		TargetCount			= int.Parse(data[row][7]);
		HitRange			= float.Parse(data[row][8], CultureInfo.InvariantCulture);
		HitRate			= int.Parse(data[row][9]);
		HitCount			= int.Parse(data[row][10]);
		Effect1Type			= (eEffect1Type)Enum.Parse(typeof(eEffect1Type),data[row][11]);
		Effect1Mode			= (eEffect1Mode)Enum.Parse(typeof(eEffect1Mode),data[row][12]);
		Effect1Value			= int.Parse(data[row][13]);
		// Null is a member name of eEffect2Type and eEffect2Mode, so a cell reading Null parses to
		// that member, not to a null reference.
		Effect2Type			= (eEffect2Type)Enum.Parse(typeof(eEffect2Type),data[row][14]);
		Effect2Mode			= (eEffect2Mode)Enum.Parse(typeof(eEffect2Mode),data[row][15]);
		Effect2Value			= int.Parse(data[row][16]);
		// The three times parse as whole ints, so fractional text such as "1.5" throws here.
		TimeCasting			= int.Parse(data[row][17]);
		TimeEffect			= int.Parse(data[row][18]);
		TimeColdDown			= int.Parse(data[row][19]);
		DescriptionCurrent			= data[row][20];
		DescriptionUpgrade			= data[row][21];
	}

	//=================================================================================
	//   Define enum here
	//=================================================================================
	public enum MonsterSkillAbilityDBID
	{
		/// <summary>
		/// Each member's number is what Get(int) casts back to, so Get(2591) reaches R1. Changing a
		/// number changes which integer finds that entry.
		/// </summary>
		R1 = 2591,
		R2 = 2592,
		R3 = 2593,
		R4 = 2594,
		R5 = 2595,
		R6 = 2596,
		R7 = 2597,
		R8 = 2598,
		R9 = 2599,
		R10 = 80369,
		R11 = 80370,
		R12 = 80371,
		R13 = 80372,
		R14 = 80373,
		R15 = 80374,
		R16 = 80375,
		R17 = 80376,
		R18 = 80377,
		R19 = 80378,
		R20 = 80400,
		R21 = 80401,
		R22 = 80402,
		R23 = 80403,
		R24 = 80404,
		R25 = 80405,
		R26 = 80406,
		R27 = 80407,
		R28 = 80408,
		R29 = 80409,
		R30 = 80431,
		R31 = 80432,
		R32 = 80433,
		R33 = 80434,
		R34 = 80435,
		R35 = 80436,
		R36 = 80437,
		R37 = 80438,
		R38 = 80439,
		R39 = 80440,
		R40 = 80462,
		R41 = 80463,
		R42 = 80464,
		R43 = 80465,
		R44 = 80466,
		R45 = 80467,
		R46 = 80468,
		R47 = 80469,
		R48 = 80470,
		R49 = 80471,
		R50 = 80493,
		R51 = 80494,
		R52 = 80495,
		R53 = 80496,
		R54 = 80497,
		R55 = 80498,
		R56 = 80499,
		R57 = 80500,
		R58 = 80501,
		R59 = 80502,
		R60 = 80524,
		R61 = 80525,
		R62 = 80526,
		R63 = 80527,
		R64 = 80528,
		R65 = 80529,
		R66 = 80530,
		R67 = 80531,
		R68 = 80532,
		R69 = 80533,
		R70 = 80555,
		R71 = 80556,
		R72 = 80557,
		R73 = 80558,
		R74 = 80559,
		R75 = 80560,
		R76 = 80561,
		R77 = 80562,
		R78 = 80563,
		R79 = 80564,
		R80 = 80586,
		R81 = 80587,
		R82 = 80588,
		R83 = 80589,
		R84 = 80590,
		R85 = 80591,
		R86 = 80592,
		R87 = 80593,
		R88 = 80594,
		R89 = 80595,
		R90 = 80617,
		R91 = 80618,
		R92 = 80619,
		R93 = 80620,
		R94 = 80621,
		R95 = 80622,
		R96 = 80623,
		R97 = 80624,
		R98 = 80625,
		R99 = 80626,
		R100 = 2491487,
		R101 = 2491488,
		R102 = 2491489,
		R103 = 2491490,
		R104 = 2491491,
		R105 = 2491492,
		R106 = 2491493,
		R107 = 2491494,
		R108 = 2491495,
		R109 = 2491496,
		R110 = 2491518,
		R111 = 2491519,
		R112 = 2491520,
		R113 = 2491521,
		R114 = 2491522,
		R115 = 2491523,
		R116 = 2491524,
		R117 = 2491525,
		R118 = 2491526,
		R119 = 2491527,
		R120 = 2491549,
		R121 = 2491550,
		R122 = 2491551,
		R123 = 2491552,
		R124 = 2491553,
		R125 = 2491554,
		R126 = 2491555,
		R127 = 2491556,
		R128 = 2491557,
		R129 = 2491558,
		R130 = 2491580,
		R131 = 2491581,
		R132 = 2491582,
		R133 = 2491583,
		R134 = 2491584,
		R135 = 2491585,
		R136 = 2491586,
		R137 = 2491587,
		R138 = 2491588,
		R139 = 2491589,
		R140 = 2491611,
		R141 = 2491612,
		R142 = 2491613,
		R143 = 2491614,
		R144 = 2491615,
		R145 = 2491616,
		R146 = 2491617,
		R147 = 2491618,
		R148 = 2491619,
		R149 = 2491620,
		R150 = 2491642,
		R151 = 2491643,
		R152 = 2491644,
		R153 = 2491645,
		R154 = 2491646,
		R155 = 2491647,
		R156 = 2491648,
		R157 = 2491649,
		R158 = 2491650,
		R159 = 2491651,
		R160 = 2491673,
		R161 = 2491674,
		R162 = 2491675,
		R163 = 2491676,
		R164 = 2491677,
		R165 = 2491678,
		R166 = 2491679,
		R167 = 2491680,
		R168 = 2491681,
		R169 = 2491682,
		R170 = 2491704,
		R171 = 2491705,
		R172 = 2491706,
		R173 = 2491707,
		R174 = 2491708,
		R175 = 2491709,
		R176 = 2491710,
		R177 = 2491711,
		R178 = 2491712,
		R179 = 2491713,
		R180 = 2491735,
		R181 = 2491736,
		R182 = 2491737,
		R183 = 2491738,
		R184 = 2491739,
		R185 = 2491740,
		R186 = 2491741,
		R187 = 2491742,
		R188 = 2491743,
		R189 = 2491744,
		R190 = 2491766,
		R191 = 2491767,
		R192 = 2491768,
		R193 = 2491769,
		R194 = 2491770,
		R195 = 2491771,
		R196 = 2491772,
		R197 = 2491773,
		R198 = 2491774,
		R199 = 2491775,
		R200 = 2492448,
		R201 = 2492449,
		R202 = 2492450,
		R203 = 2492451,
		R204 = 2492452,
		R205 = 2492453,
		R206 = 2492454,
		R207 = 2492455,
		R208 = 2492456,
		R209 = 2492457,
		R210 = 2492479,
		R211 = 2492480,
		R212 = 2492481,
		R213 = 2492482,
		R214 = 2492483,
		R215 = 2492484,
		R216 = 2492485,
		R217 = 2492486,
		R218 = 2492487,
		R219 = 2492488,
		R220 = 2492510,
		R221 = 2492511,
		R222 = 2492512,
		R223 = 2492513,
		R224 = 2492514,
		R225 = 2492515,
		R226 = 2492516,
		R227 = 2492517,
		R228 = 2492518,
		R229 = 2492519,
		R230 = 2492541,
		R231 = 2492542,
		R232 = 2492543,
		R233 = 2492544,
		R234 = 2492545,
		R235 = 2492546,
		R236 = 2492547,
		R237 = 2492548,
		R238 = 2492549,
		R239 = 2492550,
		R240 = 2492572,
		R241 = 2492573,
		R242 = 2492574,
		R243 = 2492575,
		R244 = 2492576,
		R245 = 2492577,
		R246 = 2492578,
		R247 = 2492579,
		R248 = 2492580,
		R249 = 2492581,
		R250 = 2492603,
		R251 = 2492604,
		R252 = 2492605,
		R253 = 2492606,
		R254 = 2492607,
		R255 = 2492608,
		R256 = 2492609,
		R257 = 2492610,
		R258 = 2492611,
		R259 = 2492612,
		R260 = 2492634,
		R261 = 2492635,
		R262 = 2492636,
		R263 = 2492637,
		R264 = 2492638,
		R265 = 2492639,
		R266 = 2492640,
		R267 = 2492641,
		R268 = 2492642,
		R269 = 2492643,
		R270 = 2492665,
		R271 = 2492666,
		R272 = 2492667,
		R273 = 2492668,
		R274 = 2492669,
		R275 = 2492670,
		R276 = 2492671,
		R277 = 2492672,
		R278 = 2492673,
		R279 = 2492674,
		R280 = 2492696,
		R281 = 2492697,
		R282 = 2492698,
		R283 = 2492699,
		R284 = 2492700,
		R285 = 2492701,
		R286 = 2492702,
		R287 = 2492703,
		R288 = 2492704,
		R289 = 2492705,
		R290 = 2492727,
		R291 = 2492728,
		R292 = 2492729,
		R293 = 2492730,
		R294 = 2492731,
		R295 = 2492732,
		R296 = 2492733,
		R297 = 2492734,
		R298 = 2492735,
		R299 = 2492736,
		R300 = 2493409,
		R301 = 2493410,
		R302 = 2493411,
		R303 = 2493412,
		R304 = 2493413,
		R305 = 2493414,
		R306 = 2493415,
		R307 = 2493416,
		R308 = 2493417,
		R309 = 2493418,
		R310 = 2493440,
		R311 = 2493441,
		R312 = 2493442,
		R313 = 2493443,
		R314 = 2493444,
		R315 = 2493445,
		R316 = 2493446,
		R317 = 2493447,
		R318 = 2493448,
		R319 = 2493449,
		R320 = 2493471,
		R321 = 2493472,
		R322 = 2493473,
		R323 = 2493474,
		R324 = 2493475,
		R325 = 2493476,
		R326 = 2493477,
		R327 = 2493478,
		R328 = 2493479,
		R329 = 2493480,
		R330 = 2493502,
		R331 = 2493503,
		R332 = 2493504,
		R333 = 2493505,
		R334 = 2493506,
		R335 = 2493507,
		R336 = 2493508,
		R337 = 2493509,
		R338 = 2493510,
		R339 = 2493511,
		R340 = 2493533,
		R341 = 2493534,
		R342 = 2493535,
		R343 = 2493536,
		R344 = 2493537,
		R345 = 2493538,
		R346 = 2493539,
		R347 = 2493540,
		R348 = 2493541,
		R349 = 2493542,
		R350 = 2493564,
		R351 = 2493565,
		R352 = 2493566,
		R353 = 2493567,
		R354 = 2493568,
		R355 = 2493569,
		R356 = 2493570,
		R357 = 2493571,
		R358 = 2493572,
		R359 = 2493573,
		R360 = 2493595,
	}
	public enum eUseType
	{
		/// <summary>
		/// Chance is the only name cell 3 can hold without Enum.Parse throwing.
		/// </summary>
		Chance,
	}
	public enum eTargetType
	{
		/// <summary>
		/// Members take implicit values 0 to 3 in declaration order, so Self is the TargetType of a
		/// new entry until its row is parsed.
		/// </summary>
		Self,
		Enemy,
		EnemyMonster,
		Location,
	}
	public enum eEffect1Type
	{
		Buff,
		Damage,
	}
	public enum eEffect1Mode
	{
		/// <summary>
		/// Cell 12 must use exactly this spelling, AttackPrecent, for Enum.Parse to match it.
		/// </summary>
		AttackPrecent,
		HP,
	}
	public enum eEffect2Type
	{
		Buff,
		/// <summary>
		/// Null is the second member, with value 1, so a fresh entry's Effect2Type is Buff rather
		/// than Null until its row is parsed.
		/// </summary>
		Null,
	}
	public enum eEffect2Mode
	{
		/// <summary>
		/// As with AttackPrecent, cell 15 must spell DefencePrecent exactly as declared here.
		/// </summary>
		DefencePrecent,
		Null,
	}
}
