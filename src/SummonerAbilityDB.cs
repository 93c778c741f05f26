/// <summary>
/// Summoner ability data base.
/// </summary>

using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

/// <summary>
/// In-memory table of summoner rank entries, one instance per SummonerAbilityDBID, held in the
/// static _db dictionary and seeded with compiled-in values. Readers look entries up with Get or
/// GetRandom, or walk the id enum. Update overwrites the fields of each seeded entry whose row
/// appears in a sheet-shaped dictionary of row numbers to cell strings. Entries are shared
/// instances, so changes made through Update, the db property or a returned object are seen by
/// every later lookup.
/// </summary>
public class SummonerAbilityDB : GoogleDBTable
{
  #region Exported values
  /// <summary>
  /// These values are the lookup keys of _db and the ints that Get(int) accepts after a cast. They
  /// are not contiguous, so code must move between them with Next and Previous in the extension
  /// class rather than by adding one.
  /// </summary>
  public enum SummonerAbilityDBID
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
  }
    
  // Primary identifier
  public SummonerAbilityDBID Id { get; set; }
    
  // Summoner ID
  public int SummonerID { get; set; }
    
  // Summoner Profile Atlas Name
  public string ProfileAtlasName { get; set; }
    
  // Summoner Icon Atlas Name
  public string IconAtlasName { get; set; }
    
  // Description
  public string DescriptionEnglish { get; set; }
    
  // Base HP
  public int BaseHP { get; set; }
    
  // Add HP By Summoner Rank
  public float AddHP { get; set; }
    
  // HP Rate Grow By Summoner Rank
  public float HPRateRank { get; set; }
    
  // Base MP
  public int BaseMP { get; set; }
    
  // Add MP By Summoner Rank
  public float AddMP { get; set; }
    
  // MP Rate Per Grow By Summoner Rank
  public float MPRateRank { get; set; }
    
  // Base DEF
  public int BaseDEF { get; set; }
    
  // Add DEF By Summoner Rank
  public float AddDEF { get; set; }
    
  // DEF Rate Grow By Summoner Rank
  public float DEFRateRank { get; set; }
    
  // SuccessRates
  public int SuccessRates { get; set; }
    
  // Require Item ID
  public int RequireItemID { get; set; }
    
  // Require Item Amount
  public int RequireItemAmount { get; set; }
    
  // RecruitedID
  public int RecruitedID { get; set; }
    
  // Enable
  public int Enable { get; set; }
  #endregion

  #region Custom methods/values
  /// <summary>
  /// Public, static and writable, so any caller can change these descriptive values; nothing in
  /// this class reads them.
  /// </summary>
  public static string SourceDatabase = "Server(Client) - Summoner";
  /// <summary>
  /// Built from a raw tick count fixed at compile time; Update does not refresh it.
  /// </summary>
  public static DateTime ImportDate = (new DateTime(635530073507652720L));

  #region Database data container
  /// <summary>
  /// Each seed entry carries the row number that UpdateValues uses to find its cells, rows 3 to 17
  /// in key order. Within each group of five (SummonerIDs 101-105, 401-405, 701-705), the stat
  /// columns stay the same, SuccessRates drops by 1500 per step from 7000 to 1000, and
  /// RequireItemAmount rises by 3 from 3 to 15. Enable is 1 for the first three of each group and 0
  /// for the last two. RecruitedID is SummonerID plus one, so R1 (101) points to 102, the
  /// SummonerID of R2, while R5 points to 106, which no entry here has.
  /// </summary>
  static Dictionary<SummonerAbilityDBID, SummonerAbilityDB> _db = new Dictionary<SummonerAbilityDBID, SummonerAbilityDB>() {
    { SummonerAbilityDBID.R1, new SummonerAbilityDB() { row = 3, Id = SummonerAbilityDBID.R1, SummonerID = 101, ProfileAtlasName = "Summoner Profile_ClericRank1", IconAtlasName = "Summoner Icon_ClericRank1", DescriptionEnglish = "Appren Healer", BaseHP = 220, AddHP = 8, HPRateRank = 0.5f, BaseMP = 150, AddMP = 6, MPRateRank = 0.7f, BaseDEF = 40, AddDEF = 1, DEFRateRank = 0.1f, SuccessRates = 7000, RequireItemID = 26110, RequireItemAmount = 3, RecruitedID = 102, Enable = 1 } }, 
    { SummonerAbilityDBID.R2, new SummonerAbilityDB() { row = 4, Id = SummonerAbilityDBID.R2, SummonerID = 102, ProfileAtlasName = "Summoner Profile_ClericRank1", IconAtlasName = "Summoner Icon_ClericRank1", DescriptionEnglish = "Adept Healer", BaseHP = 220, AddHP = 8, HPRateRank = 0.5f, BaseMP = 150, AddMP = 6, MPRateRank = 0.7f, BaseDEF = 40, AddDEF = 1, DEFRateRank = 0.1f, SuccessRates = 5500, RequireItemID = 26110, RequireItemAmount = 6, RecruitedID = 103, Enable = 1 } }, 
    { SummonerAbilityDBID.R3, new SummonerAbilityDB() { row = 5, Id = SummonerAbilityDBID.R3, SummonerID = 103, ProfileAtlasName = "Summoner Profile_ClericRank3", IconAtlasName = "Summoner Icon_ClericRank3", DescriptionEnglish = "Expert Healer", BaseHP = 220, AddHP = 8, HPRateRank = 0.5f, BaseMP = 150, AddMP = 6, MPRateRank = 0.7f, BaseDEF = 40, AddDEF = 1, DEFRateRank = 0.1f, SuccessRates = 4000, RequireItemID = 26210, RequireItemAmount = 9, RecruitedID = 104, Enable = 1 } }, 
    { SummonerAbilityDBID.R4, new SummonerAbilityDB() { row = 6, Id = SummonerAbilityDBID.R4, SummonerID = 104, ProfileAtlasName = "Summoner Profile_ClericRank3", IconAtlasName = "Summoner Icon_ClericRank3", DescriptionEnglish = "Master Healer", BaseHP = 220, AddHP = 8, HPRateRank = 0.5f, BaseMP = 150, AddMP = 6, MPRateRank = 0.7f, BaseDEF = 40, AddDEF = 1, DEFRateRank = 0.1f, SuccessRates = 2500, RequireItemID = 26210, RequireItemAmount = 12, RecruitedID = 105, Enable = 0 } }, 
    { SummonerAbilityDBID.R5, new SummonerAbilityDB() { row = 7, Id = SummonerAbilityDBID.R5, SummonerID = 105, ProfileAtlasName = "Summoner Profile_ClericRank3", IconAtlasName = "Summoner Icon_ClericRank3", DescriptionEnglish = "Legend Healer", BaseHP = 220, AddHP = 8, HPRateRank = 0.5f, BaseMP = 150, AddMP = 6, MPRateRank = 0.7f, BaseDEF = 40, AddDEF = 1, DEFRateRank = 0.1f, SuccessRates = 1000, RequireItemID = 26310, RequireItemAmount = 15, RecruitedID = 106, Enable = 0 } }, 
    { SummonerAbilityDBID.R6, new SummonerAbilityDB() { row = 8, Id = SummonerAbilityDBID.R6, SummonerID = 401, ProfileAtlasName = "Summoner Profile_SorcererRank1", IconAtlasName = "Summoner Icon_SorcererRank1", DescriptionEnglish = "Appren Damager", BaseHP = 100, AddHP = 5, HPRateRank = 0.5f, BaseMP = 250, AddMP = 10, MPRateRank = 0.7f, BaseDEF = 50, AddDEF = 1.3f, DEFRateRank = 0.1f, SuccessRates = 7000, RequireItemID = 26110, RequireItemAmount = 3, RecruitedID = 402, Enable = 1 } }, 
    { SummonerAbilityDBID.R7, new SummonerAbilityDB() { row = 9, Id = SummonerAbilityDBID.R7, SummonerID = 402, ProfileAtlasName = "Summoner Profile_SorcererRank1", IconAtlasName = "Summoner Icon_SorcererRank1", DescriptionEnglish = "Adept Damager", BaseHP = 100, AddHP = 5, HPRateRank = 0.5f, BaseMP = 250, AddMP = 10, MPRateRank = 0.7f, BaseDEF = 50, AddDEF = 1.3f, DEFRateRank = 0.1f, SuccessRates = 5500, RequireItemID = 26110, RequireItemAmount = 6, RecruitedID = 403, Enable = 1 } }, 
    { SummonerAbilityDBID.R8, new SummonerAbilityDB() { row = 10, Id = SummonerAbilityDBID.R8, SummonerID = 403, ProfileAtlasName = "Summoner Profile_SorcererRank3", IconAtlasName = "Summoner Icon_SorcererRank3", DescriptionEnglish = "Expert Damager", BaseHP = 100, AddHP = 5, HPRateRank = 0.5f, BaseMP = 250, AddMP = 10, MPRateRank = 0.7f, BaseDEF = 50, AddDEF = 1.3f, DEFRateRank = 0.1f, SuccessRates = 4000, RequireItemID = 26210, RequireItemAmount = 9, RecruitedID = 404, Enable = 1 } }, 
    { SummonerAbilityDBID.R9, new SummonerAbilityDB() { row = 11, Id = SummonerAbilityDBID.R9, SummonerID = 404, ProfileAtlasName = "Summoner Profile_SorcererRank3", IconAtlasName = "Summoner Icon_SorcererRank3", DescriptionEnglish = "Master Damager", BaseHP = 100, AddHP = 5, HPRateRank = 0.5f, BaseMP = 250, AddMP = 10, MPRateRank = 0.7f, BaseDEF = 50, AddDEF = 1.3f, DEFRateRank = 0.1f, SuccessRates = 2500, RequireItemID = 26210, RequireItemAmount = 12, RecruitedID = 405, Enable = 0 } }, 
    { SummonerAbilityDBID.R10, new SummonerAbilityDB() { row = 12, Id = SummonerAbilityDBID.R10, SummonerID = 405, ProfileAtlasName = "Summoner Profile_SorcererRank3", IconAtlasName = "Summoner Icon_SorcererRank3", DescriptionEnglish = "Legend Damager", BaseHP = 100, AddHP = 5, HPRateRank = 0.5f, BaseMP = 250, AddMP = 10, MPRateRank = 0.7f, BaseDEF = 50, AddDEF = 1.3f, DEFRateRank = 0.1f, SuccessRates = 1000, RequireItemID = 26310, RequireItemAmount = 15, RecruitedID = 406, Enable = 0 } }, 
    { SummonerAbilityDBID.R11, new SummonerAbilityDB() { row = 13, Id = SummonerAbilityDBID.R11, SummonerID = 701, ProfileAtlasName = "Summoner Profile_WarlockRank1", IconAtlasName = "Summoner Icon_WarlockRank1", DescriptionEnglish = "Appren Hybrider", BaseHP = 160, AddHP = 6.5f, HPRateRank = 0.5f, BaseMP = 200, AddMP = 8, MPRateRank = 0.7f, BaseDEF = 30, AddDEF = 10.7f, DEFRateRank = 0.1f, SuccessRates = 7000, RequireItemID = 26110, RequireItemAmount = 3, RecruitedID = 702, Enable = 1 } }, 
    { SummonerAbilityDBID.R12, new SummonerAbilityDB() { row = 14, Id = SummonerAbilityDBID.R12, SummonerID = 702, ProfileAtlasName = "Summoner Profile_WarlockRank1", IconAtlasName = "Summoner Icon_WarlockRank1", DescriptionEnglish = "Adept Hybrider", BaseHP = 160, AddHP = 6.5f, HPRateRank = 0.5f, BaseMP = 200, AddMP = 8, MPRateRank = 0.7f, BaseDEF = 30, AddDEF = 10.7f, DEFRateRank = 0.1f, SuccessRates = 5500, RequireItemID = 26110, RequireItemAmount = 6, RecruitedID = 703, Enable = 1 } }, 
    { SummonerAbilityDBID.R13, new SummonerAbilityDB() { row = 15, Id = SummonerAbilityDBID.R13, SummonerID = 703, ProfileAtlasName = "Summoner Profile_WarlockRank3", IconAtlasName = "Summoner Icon_WarlockRank3", DescriptionEnglish = "Expert Hybrider", BaseHP = 160, AddHP = 6.5f, HPRateRank = 0.5f, BaseMP = 200, AddMP = 8, MPRateRank = 0.7f, BaseDEF = 30, AddDEF = 10.7f, DEFRateRank = 0.1f, SuccessRates = 4000, RequireItemID = 26210, RequireItemAmount = 9, RecruitedID = 704, Enable = 1 } }, 
    { SummonerAbilityDBID.R14, new SummonerAbilityDB() { row = 16, Id = SummonerAbilityDBID.R14, SummonerID = 704, ProfileAtlasName = "Summoner Profile_WarlockRank3", IconAtlasName = "Summoner Icon_WarlockRank3", DescriptionEnglish = "Master Hybrider", BaseHP = 160, AddHP = 6.5f, HPRateRank = 0.5f, BaseMP = 200, AddMP = 8, MPRateRank = 0.7f, BaseDEF = 30, AddDEF = 10.7f, DEFRateRank = 0.1f, SuccessRates = 2500, RequireItemID = 26210, RequireItemAmount = 12, RecruitedID = 705, Enable = 0 } }, 
    { SummonerAbilityDBID.R15, new SummonerAbilityDB() { row = 17, Id = SummonerAbilityDBID.R15, SummonerID = 705, ProfileAtlasName = "Summoner Profile_WarlockRank3", IconAtlasName = "Summoner Icon_WarlockRank3", DescriptionEnglish = "Legend Hybrider", BaseHP = 160, AddHP = 6.5f, HPRateRank = 0.5f, BaseMP = 200, AddMP = 8, MPRateRank = 0.7f, BaseDEF = 30, AddDEF = 10.7f, DEFRateRank = 0.1f, SuccessRates = 1000, RequireItemID = 26310, RequireItemAmount = 15, RecruitedID = 706, Enable = 0 } }, 
  };
  #endregion

  #region Public methods
  /// <summary>
  /// Returns the shared instance, not a copy, or null when the id has no entry; ContainsKey
  /// followed by the indexer costs two hash lookups per call.
  /// </summary>
  public static SummonerAbilityDB Get(SummonerAbilityDBID index)
  {
    return _db.ContainsKey(index) ? _db[index] : null;
  }

  /// <summary>
  /// Casts any int to the enum without a range check, so the argument must be the raw enum value
  /// rather than a position or a SummonerID. Get(2591) returns the R1 entry, while Get(1) or
  /// Get(101) returns null because no key has that value.
  /// </summary>
  public static SummonerAbilityDB Get(int index)
  {
    return _db.ContainsKey((SummonerAbilityDBID)index) ? _db[(SummonerAbilityDBID)index] : null;
  }

  /// <summary>
  /// Updates the data with given value collection.
  /// </summary>
  /// <param name='data'>
  /// Data, dictionary containing rows as Key. Each Key contains a List<> where elements represents value of each cell.
  /// </param>
  public static void Update(Dictionary<uint, List<string>> data)
  {
    // Visits each entry once and lets it pull its own row from data. Entries whose row is absent
    // keep their current values. A cell that fails to parse throws out of this loop, so earlier
    // entries stay updated and later ones are left untouched.
    using (IEnumerator<KeyValuePair<SummonerAbilityDBID, SummonerAbilityDB>> enumerator = _db.GetEnumerator())
    while (enumerator.MoveNext())
      enumerator.Current.Value.UpdateValues(data);
  }

  /// <summary>
  /// Gets the enumerator.
  /// </summary>
  /// <returns>
  /// The enumerator.
  /// </returns>
  public static IEnumerable<SummonerAbilityDBID> GetEnumerator()
  {
    // Lists enum members, not dictionary keys, so it yields all fifteen ids in ascending value
    // order, R1 through R15, even if entries have been removed from _db through the db property.
    foreach (var i in Enum.GetValues(typeof(SummonerAbilityDBID))) yield return (SummonerAbilityDBID)i;
  }

  /// <summary>
  /// Grab random element value
  /// </summary>
  /// <returns>
  /// Random element in SummonerAbilityDB.SummonerAbilityDBID
  /// </returns>
  public static SummonerAbilityDB GetRandom()
  {
    // Copies the keys into an array so that one can be picked by index; the copy is made on every
    // call.
    SummonerAbilityDBID[] sa = _db.Keys.ToArray();
    // Unity's integer Range excludes its upper bound, so with fifteen keys r runs from 0 to 14 and
    // each key is equally likely.
    int r = UnityEngine.Random.Range(0, sa.Length);
    // The key came from _db itself, so this lookup always finds an entry.
    return SummonerAbilityDB.Get(sa[r]);
  }

  /// <summary>
  /// Reference to internal DB
  /// </summary>
  public static Dictionary<SummonerAbilityDBID, SummonerAbilityDB> db { get { return _db; } }
  #endregion

  /// <summary>
  /// Updates the values of current entry with given value collection
  /// </summary>
  /// <param name='data'>
  /// Data.
  /// </param>
  public override void UpdateValues(Dictionary<uint, List<string>> data)
  {
    // Entries whose row number is not a key in data are left unchanged, so a partial sheet updates
    // only the rows it contains.
    if (!data.ContainsKey(row)) return;
        
    // Cells are read by fixed position: indexes 1 to 18 map to the fields in declaration order and
    // index 0 is not read, so the sheet's column order must match. A row with fewer than nineteen
    // cells throws when the missing index is reached, after the earlier fields have already been
    // assigned.
    SummonerID = Int32.Parse(data[row][1]);
        
    ProfileAtlasName = data[row][2];
        
    IconAtlasName = data[row][3];
        
    DescriptionEnglish = data[row][4];
        
    // Integer cells use Int32.Parse with the current culture and no fallback, so an empty or
    // non-numeric cell throws a FormatException and stops the update partway through this entry.
    BaseHP = Int32.Parse(data[row][5]);
        
    // The decimal cells are read with the invariant culture, so a dot is always the decimal
    // separator whatever the device setting.
    AddHP = Single.Parse(data[row][6], CultureInfo.InvariantCulture);
        
    HPRateRank = Single.Parse(data[row][7], CultureInfo.InvariantCulture);
        
    BaseMP = Int32.Parse(data[row][8]);
        
    AddMP = Single.Parse(data[row][9], CultureInfo.InvariantCulture);
        
    MPRateRank = Single.Parse(data[row][10], CultureInfo.InvariantCulture);
        
    BaseDEF = Int32.Parse(data[row][11]);
        
    AddDEF = Single.Parse(data[row][12], CultureInfo.InvariantCulture);
        
    DEFRateRank = Single.Parse(data[row][13], CultureInfo.InvariantCulture);
        
    // SuccessRates, RequireItemID, RequireItemAmount and RecruitedID are stored exactly as read;
    // nothing here checks them against ranges or against other entries.
    SuccessRates = Int32.Parse(data[row][14]);
        
    RequireItemID = Int32.Parse(data[row][15]);
        
    RequireItemAmount = Int32.Parse(data[row][16]);
        
    RecruitedID = Int32.Parse(data[row][17]);
        
    // The seed data holds only 0 or 1 here, but the parse accepts any integer.
    Enable = Int32.Parse(data[row][18]);
      }
  #endregion
}

/// <summary>
/// Ordering helpers for the id enum, needed because its values jump from 2599 to 80369 and cannot
/// be stepped arithmetically. The receiver is used only for its value, and First and Last ignore it
/// entirely.
/// </summary>
public static class SummonerAbilityDBExtensions
{
    /// <summary>
    /// Returns R1 for any receiver, including a cast value that names no member.
    /// </summary>
    public static SummonerAbilityDB.SummonerAbilityDBID First(this SummonerAbilityDB.SummonerAbilityDBID e)
    {
        return SummonerAbilityDB.SummonerAbilityDBID.R1;
    }
    
    /// <summary>
    /// Returns R15 for any receiver, so it must change if members are added after R15.
    /// </summary>
    public static SummonerAbilityDB.SummonerAbilityDBID Last(this SummonerAbilityDB.SummonerAbilityDBID e)
    {
        return SummonerAbilityDB.SummonerAbilityDBID.R15;
    }
    
    /// <summary>
    /// Steps forward in declaration order, which here matches ascending value: R9.Next() gives R10
    /// even though their values are 2599 and 80369.
    /// </summary>
    public static SummonerAbilityDB.SummonerAbilityDBID Next(this SummonerAbilityDB.SummonerAbilityDBID e)
    {
        switch (e)
        {
            case SummonerAbilityDB.SummonerAbilityDBID.R1:
                return SummonerAbilityDB.SummonerAbilityDBID.R2;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R2:
                return SummonerAbilityDB.SummonerAbilityDBID.R3;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R3:
                return SummonerAbilityDB.SummonerAbilityDBID.R4;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R4:
                return SummonerAbilityDB.SummonerAbilityDBID.R5;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R5:
                return SummonerAbilityDB.SummonerAbilityDBID.R6;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R6:
                return SummonerAbilityDB.SummonerAbilityDBID.R7;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R7:
                return SummonerAbilityDB.SummonerAbilityDBID.R8;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R8:
                return SummonerAbilityDB.SummonerAbilityDBID.R9;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R9:
                return SummonerAbilityDB.SummonerAbilityDBID.R10;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R10:
                return SummonerAbilityDB.SummonerAbilityDBID.R11;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R11:
                return SummonerAbilityDB.SummonerAbilityDBID.R12;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R12:
                return SummonerAbilityDB.SummonerAbilityDBID.R13;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R13:
                return SummonerAbilityDB.SummonerAbilityDBID.R14;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R14:
                return SummonerAbilityDB.SummonerAbilityDBID.R15;
                
            // The last member maps to itself, so repeated Next calls stop at R15 rather than
            // wrapping to R1. A loop that runs until Next returns its own input ends here.
            case SummonerAbilityDB.SummonerAbilityDBID.R15:
                return SummonerAbilityDB.SummonerAbilityDBID.R15;
                
        }
        // Reached only for an int cast to the enum that matches no member; that value comes back
        // unchanged.
        return e;
    }
    
    /// <summary>
    /// Mirror of Next, stepping back one member in declaration order.
    /// </summary>
    public static SummonerAbilityDB.SummonerAbilityDBID Previous(this SummonerAbilityDB.SummonerAbilityDBID e)
    {
        switch (e)
        {
            // R1 maps to itself, so Previous stops at the first member instead of wrapping to R15.
            case SummonerAbilityDB.SummonerAbilityDBID.R1:
                return SummonerAbilityDB.SummonerAbilityDBID.R1;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R2:
                return SummonerAbilityDB.SummonerAbilityDBID.R1;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R3:
                return SummonerAbilityDB.SummonerAbilityDBID.R2;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R4:
                return SummonerAbilityDB.SummonerAbilityDBID.R3;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R5:
                return SummonerAbilityDB.SummonerAbilityDBID.R4;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R6:
                return SummonerAbilityDB.SummonerAbilityDBID.R5;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R7:
                return SummonerAbilityDB.SummonerAbilityDBID.R6;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R8:
                return SummonerAbilityDB.SummonerAbilityDBID.R7;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R9:
                return SummonerAbilityDB.SummonerAbilityDBID.R8;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R10:
                return SummonerAbilityDB.SummonerAbilityDBID.R9;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R11:
                return SummonerAbilityDB.SummonerAbilityDBID.R10;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R12:
                return SummonerAbilityDB.SummonerAbilityDBID.R11;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R13:
                return SummonerAbilityDB.SummonerAbilityDBID.R12;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R14:
                return SummonerAbilityDB.SummonerAbilityDBID.R13;
                
            case SummonerAbilityDB.SummonerAbilityDBID.R15:
                return SummonerAbilityDB.SummonerAbilityDBID.R14;
                
        }
        // As in Next, a value that names no member comes back unchanged.
        return e;
    }
}
