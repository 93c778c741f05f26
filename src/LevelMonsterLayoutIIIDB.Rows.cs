/*
 * Keeps a fixed set of monster-layout rows in one static dictionary keyed by the
 * LevelMonsterLayoutIIIDBID enum, filled with default values worked out from an index when the
 * class is first used. Both Get overloads, GetRandom and the db property read that same
 * dictionary, and GetEnumerator lists the declared enum members instead. Update hands a table of
 * string rows to every entry, and each entry's UpdateValues overwrites its fields from columns 1
 * to 18 of the list stored under its `row` key. Until Update runs, only the values set in the
 * initializer are present.
 */
using System.Collections.Generic;
using System.Linq;

public partial class LevelMonsterLayoutIIIDB : GoogleDBTable
{
    /// <summary>
    /// Built once by the static initializer the first time the class is touched. For each generated
    /// id the lambda receives k and derives the layout from it by integer arithmetic: Mode is
    /// k/250, Stage cycles 1 to 10 through k/25%10+1, Position is k%25, and Level is always 3. For
    /// example, k = 260 gives Mode 1, Stage 1 (260/25 = 10, 10%10 = 0, plus 1) and Position 10,
    /// while k = 25 gives Mode 0, Stage 2, Position 0. Only Position 0 rows get MonsterLv 1 and the
    /// MonsterID of whichever MonsterAbilityDB value enumerates first, and First throws if that
    /// table is empty.
    /// </summary>
    private static Dictionary<LevelMonsterLayoutIIIDBID, LevelMonsterLayoutIIIDB> _db = Rows<LevelMonsterLayoutIIIDBID, LevelMonsterLayoutIIIDB>((id, k) => new LevelMonsterLayoutIIIDB { Id = id, Mode = k / 250, Level = 3, Stage = k / 25 % 10 + 1, Position = k % 25, MonsterType = k % 25 == 0 ? MonsterAbilityDB.db.Values.First().MonsterID : 0, MonsterLv = k % 25 == 0 ? 1 : 0 });
    /// <summary>
    /// Set from the id passed to the row initializer; UpdateValues never assigns it, so it keeps
    /// that value after every Update.
    /// </summary>
    public LevelMonsterLayoutIIIDBID Id { get; set; }
    public int Mode { get; set; }
    /// <summary>
    /// Fixed at 3 by the initializer for every row, until UpdateValues replaces it with column 2.
    /// </summary>
    public int Level { get; set; }
    public int Stage { get; set; }
    public int Position { get; set; }
    public int MonsterType { get; set; }
    public int MonsterLv { get; set; }
    /// <summary>
    /// The gear, skill and summoner fields from here down are never set by the initializer, so they
    /// stay 0 until UpdateValues fills them from columns 7 to 18.
    /// </summary>
    public int GearSlot1 { get; set; }
    public int GearSlot2 { get; set; }
    public int GearSlot3 { get; set; }
    public int GearSlot4 { get; set; }
    public int GearSlot5 { get; set; }
    public int GearSlot6 { get; set; }
    public int SkillLv1 { get; set; }
    public int SkillLv2 { get; set; }
    public int SkillLv3 { get; set; }
    public int SummonerType { get; set; }
    public int SummonerLv { get; set; }
    public int SummonerArraySize { get; set; }


    /// <summary>
    /// Each named value is a key that Get, Update and GetRandom reach only if the initializer
    /// stored a row under it, and Get(int) accepts the same numbers. The values rise mostly in runs
    /// of ten, and GetEnumerator yields them in this ascending order.
    /// </summary>
    public enum LevelMonsterLayoutIIIDBID
    {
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
        R361 = 2493596,
        R362 = 2493597,
        R363 = 2493598,
        R364 = 2493599,
        R365 = 2493600,
        R366 = 2493601,
        R367 = 2493602,
        R368 = 2493603,
        R369 = 2493604,
        R370 = 2493626,
        R371 = 2493627,
        R372 = 2493628,
        R373 = 2493629,
        R374 = 2493630,
        R375 = 2493631,
        R376 = 2493632,
        R377 = 2493633,
        R378 = 2493634,
        R379 = 2493635,
        R380 = 2493657,
        R381 = 2493658,
        R382 = 2493659,
        R383 = 2493660,
        R384 = 2493661,
        R385 = 2493662,
        R386 = 2493663,
        R387 = 2493664,
        R388 = 2493665,
        R389 = 2493666,
        R390 = 2493688,
        R391 = 2493689,
        R392 = 2493690,
        R393 = 2493691,
        R394 = 2493692,
        R395 = 2493693,
        R396 = 2493694,
        R397 = 2493695,
        R398 = 2493696,
        R399 = 2493697,
        R400 = 2494370,
        R401 = 2494371,
        R402 = 2494372,
        R403 = 2494373,
        R404 = 2494374,
        R405 = 2494375,
        R406 = 2494376,
        R407 = 2494377,
        R408 = 2494378,
        R409 = 2494379,
        R410 = 2494401,
        R411 = 2494402,
        R412 = 2494403,
        R413 = 2494404,
        R414 = 2494405,
        R415 = 2494406,
        R416 = 2494407,
        R417 = 2494408,
        R418 = 2494409,
        R419 = 2494410,
        R420 = 2494432,
        R421 = 2494433,
        R422 = 2494434,
        R423 = 2494435,
        R424 = 2494436,
        R425 = 2494437,
        R426 = 2494438,
        R427 = 2494439,
        R428 = 2494440,
        R429 = 2494441,
        R430 = 2494463,
        R431 = 2494464,
        R432 = 2494465,
        R433 = 2494466,
        R434 = 2494467,
        R435 = 2494468,
        R436 = 2494469,
        R437 = 2494470,
        R438 = 2494471,
        R439 = 2494472,
        R440 = 2494494,
        R441 = 2494495,
        R442 = 2494496,
        R443 = 2494497,
        R444 = 2494498,
        R445 = 2494499,
        R446 = 2494500,
        R447 = 2494501,
        R448 = 2494502,
        R449 = 2494503,
        R450 = 2494525,
        R451 = 2494526,
        R452 = 2494527,
        R453 = 2494528,
        R454 = 2494529,
        R455 = 2494530,
        R456 = 2494531,
        R457 = 2494532,
        R458 = 2494533,
        R459 = 2494534,
        R460 = 2494556,
        R461 = 2494557,
        R462 = 2494558,
        R463 = 2494559,
        R464 = 2494560,
        R465 = 2494561,
        R466 = 2494562,
        R467 = 2494563,
        R468 = 2494564,
        R469 = 2494565,
        R470 = 2494587,
        R471 = 2494588,
        R472 = 2494589,
        R473 = 2494590,
        R474 = 2494591,
        R475 = 2494592,
        R476 = 2494593,
        R477 = 2494594,
        R478 = 2494595,
        R479 = 2494596,
        R480 = 2494618,
        R481 = 2494619,
        R482 = 2494620,
        R483 = 2494621,
        R484 = 2494622,
        R485 = 2494623,
        R486 = 2494624,
        R487 = 2494625,
        R488 = 2494626,
        R489 = 2494627,
        R490 = 2494649,
        R491 = 2494650,
        R492 = 2494651,
        R493 = 2494652,
        R494 = 2494653,
        R495 = 2494654,
        R496 = 2494655,
        R497 = 2494656,
        R498 = 2494657,
        R499 = 2494658,
        R500 = 2495331,
    }

    /// <summary>
    /// Checking ContainsKey before indexing means an id with no stored row yields null rather than
    /// a KeyNotFoundException, so callers must handle null.
    /// </summary>
    public static LevelMonsterLayoutIIIDB Get(LevelMonsterLayoutIIIDBID index)
    {
        if (_db.ContainsKey(index))
            return _db[index];

        return null;
    }

    /// <summary>
    /// The cast accepts any int without checking that it is a declared member, so an undeclared
    /// number such as 2600 just misses the lookup and returns null, the same as a declared id with
    /// no stored row.
    /// </summary>
    public static LevelMonsterLayoutIIIDB Get(int index)
    {
        if (_db.ContainsKey((LevelMonsterLayoutIIIDBID)index))
            return _db[(LevelMonsterLayoutIIIDBID)index];

        return null;
    }

    /// <summary>
    /// Every row receives the whole table and picks out its own list by its `row` key, so rows
    /// whose key is absent from data keep their current values.
    /// </summary>
    public static void Update(Dictionary<uint, List<string>> data)
    {
        // A parse failure inside one row ends this loop with the exception: rows visited before it
        // are already updated and the rest are not. Only field values change, never the dictionary
        // itself, so enumerating it here is allowed.
        foreach (KeyValuePair<LevelMonsterLayoutIIIDBID, LevelMonsterLayoutIIIDB> curData in _db)
        {
            curData.Value.UpdateValues(data);
        }
    }

    /// <summary>
    /// Walks the declared enum members, not the dictionary keys, so it can yield an id for which
    /// Get returns null. Enum.GetValues returns the members sorted by value, which here runs from
    /// R1 to R500 in order.
    /// </summary>
    public static IEnumerable<LevelMonsterLayoutIIIDBID> GetEnumerator()
    {
        foreach (LevelMonsterLayoutIIIDBID index in System.Enum.GetValues(typeof(LevelMonsterLayoutIIIDBID)))
        {
            yield return index;
        }
    }

    public static LevelMonsterLayoutIIIDB GetRandom()
    {
        // The keys are copied to a new array on every call so they can be indexed by position, so
        // each call's cost grows with the number of rows.
        LevelMonsterLayoutIIIDBID[] keys = _db.Keys.ToArray();
        // With int arguments UnityEngine.Random.Range excludes the upper bound, so index runs from
        // 0 to Length - 1. With an empty dictionary it returns 0, and the array access below
        // throws IndexOutOfRangeException.
        int index = UnityEngine.Random.Range(0, keys.Length);
        // Goes back through Get, so the chosen key is looked up in the dictionary a second time.
        return Get(keys[index]);
    }

    /// <summary>
    /// Returns the same dictionary instance, not a copy, so entries added or removed through it
    /// change what Get, Update and GetRandom see.
    /// </summary>
    public static Dictionary<LevelMonsterLayoutIIIDBID, LevelMonsterLayoutIIIDB> db
    {
        get
        {
            return _db;
        }
    }

    /// <summary>
    /// Update calls this for each stored row. If data has no list under this row's `row` key, it
    /// returns at once and every field keeps its earlier value, whether that came from the
    /// initializer or an earlier Update.
    /// </summary>
    public override void UpdateValues(Dictionary<uint, List<string>> data)
    {
        if (!data.ContainsKey(row))
            return;

        // Column 0 is never read, and columns 1 to 18 map in order to the fields from Mode to
        // SummonerArraySize. int.Parse throws FormatException on text that is not an integer, and
        // a list with fewer than 19 entries throws ArgumentOutOfRangeException. The assignments
        // run top to bottom, so fields before a failing column are already overwritten and later
        // ones keep their old values.
        this.Mode = int.Parse(data[row][1]);
        this.Level = int.Parse(data[row][2]);
        this.Stage = int.Parse(data[row][3]);
        this.Position = int.Parse(data[row][4]);
        this.MonsterType = int.Parse(data[row][5]);
        this.MonsterLv = int.Parse(data[row][6]);
        this.GearSlot1 = int.Parse(data[row][7]);
        this.GearSlot2 = int.Parse(data[row][8]);
        this.GearSlot3 = int.Parse(data[row][9]);
        this.GearSlot4 = int.Parse(data[row][10]);
        this.GearSlot5 = int.Parse(data[row][11]);
        this.GearSlot6 = int.Parse(data[row][12]);
        this.SkillLv1 = int.Parse(data[row][13]);
        this.SkillLv2 = int.Parse(data[row][14]);
        this.SkillLv3 = int.Parse(data[row][15]);
        this.SummonerType = int.Parse(data[row][16]);
        this.SummonerLv = int.Parse(data[row][17]);
        this.SummonerArraySize = int.Parse(data[row][18]);
    }
}
